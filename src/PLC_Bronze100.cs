/*
 * Part of the PLC_Bronze100 window, a Windows Forms Form declared partial so other parts of the
 * same class can add members. This part declares two UDP port constants, one Socket reference that
 * starts as null, and fields for the window's controls: tab controls and tab pages, buttons,
 * labels, text boxes, combo boxes, check boxes, a data grid with five columns, three charts, an
 * open-file dialog and a progress bar. Every field is private, so only members of this class, in
 * any of its parts, can reach these controls. Apart from udpSocket, no field has an initializer
 * here, so each stays null until something assigns it.
 */
#region

using System.Windows.Forms;
using System.Net.Sockets;

#endregion

namespace IxsaNor
{
    public partial class PLC_Bronze100 : Form
    {
        //UDP
        private const ushort SEND_PORT = 10006;
        /// <summary>
        /// Both port constants are compile-time ushort values, and the compiler substitutes them at
        /// each use. SEND_PORT is 10006 and this one is 10008, so sending and receiving use two
        /// different port numbers. Code that binds a socket for receiving has to use this value,
        /// not SEND_PORT. Any value in ushort's 0 to 65535 range is a valid UDP port number.
        /// </summary>
        private const ushort RECEIVE_PORT = 10008;
        /// <summary>
        /// Explicitly set to null, so any code that calls a method on it must first assign a Socket
        /// or check for null. Otherwise the call throws NullReferenceException.
        /// </summary>
        private Socket udpSocket = null;
        /// <summary>
        /// A TabPage shows only after it is added to a TabControl's TabPages collection. The
        /// tabPage fields that follow have no effect on screen until some code adds them.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Declaring a Button does not give it a click action. A Click handler has to be attached
        /// before pressing it does anything.
        /// </summary>
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button button_CANET410Get;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button button_CANET410Recover;
        private System.Windows.Forms.Button button_CANET410Search;
        private System.Windows.Forms.Button button_CANET410Reset;
        private System.Windows.Forms.Button button_CANET410Cfg;
        /// <summary>
        /// A ComboBox starts with an empty Items collection. When nothing is selected,
        /// SelectedIndex is -1 and SelectedItem is null, so code that reads the choice should
        /// handle that case.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_NetCard;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// A ListBox also reports SelectedIndex -1 and SelectedItem null when nothing is selected,
        /// which is the state of an empty list.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_PLC;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// A TextBox holds only a string. Each numeric field in this form, this one included, has
        /// to be parsed before use, and empty or non-numeric text makes int.Parse or double.Parse
        /// throw FormatException, while TryParse returns false.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_CycleMaxMs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_PowerFilter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_SwitchFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_GetSenior;
        private System.Windows.Forms.Button button_SetSenior;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// textBox_Ip4, textBox_Msk and textBox_Gw are three separate string fields with no format
        /// rule applied here. Any check that the text is a valid address, such as
        /// IPAddress.TryParse, has to happen where the text is read.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Ip4;
        private System.Windows.Forms.TextBox textBox_Msk;
        private System.Windows.Forms.TextBox textBox_Gw;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Button button_SetNameIP;
        private System.Windows.Forms.Button button_GetNameIP;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button button_SetPcTime;
        private System.Windows.Forms.Button button_SetTime;
        private System.Windows.Forms.Button button_GetTime;
        /// <summary>
        /// The date and time parts (year, month, date, week, hour, minute, second) are seven
        /// separate text boxes, each parsed on its own. A combined DateTime built from them throws
        /// ArgumentOutOfRangeException if, for example, month is 13 or the day does not exist in
        /// that month.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Minute;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_Hour;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_Second;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_Week;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_Month;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_Date;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_Year;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// A DataGridViewComboBoxColumn cell only accepts a value that appears in the column's
        /// Items or DataSource. If a cell holds anything else, the grid raises its DataError event,
        /// and without a handler for that event it shows a default error dialog.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_ModbusSlvMap;
        /// <summary>
        /// The column fields are declared in the order Column6, Column1, Column3, Column8, Column4.
        /// Their order on screen is the order they are added to the grid's Columns collection, not
        /// their numbers. Column1 and Column8 are the two combo-box columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Button button_SetModbus;
        private System.Windows.Forms.Button button_GetModbus;
        private System.Windows.Forms.TextBox textBox_FwVer;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button_GetFwVer;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button button_Restart;
        private System.Windows.Forms.Button button_Download;
        /// <summary>
        /// An OpenFileDialog returns DialogResult.OK from ShowDialog only when the user picks a
        /// file. FileName should be read only after that result is checked.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog_App;
        /// <summary>
        /// Setting a ProgressBar's Value outside its Minimum to Maximum range throws
        /// ArgumentOutOfRangeException. With the default range of 0 to 100, a step count that can
        /// pass 100 must be scaled first; for example, block 30 of 60 maps to 50.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_Download;
        private System.Windows.Forms.Button button_ResetOrigin;
        private System.Windows.Forms.Button button_ResetNameIP;
        private System.Windows.Forms.Button button_ResetModbus;
        private System.Windows.Forms.Button button_ResetSenior;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Button button_Run;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// A text box with no built-in parsing. Whatever it displays is whatever string code last
        /// assigned to Text.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_RunStatus;
        private System.Windows.Forms.Button button_GetRunStatus;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button button_GetCycle;
        private System.Windows.Forms.TextBox textBox_GetCycle;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabPage8;
        /// <summary>
        /// This is one of four TabControl fields (tabControl1 to tabControl4). Each one has its own
        /// SelectedIndex, so switching pages in one does not change any of the others.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        /// <summary>
        /// The MC0 fields that start here are a set of reset, set and get buttons, combo boxes,
        /// text boxes, check boxes and unit labels. The MC1 and MC2 sets further down repeat the
        /// same field names with only the prefix changed, so a change meant for all three sets has
        /// to be made in each one.
        /// </summary>
        private System.Windows.Forms.Button button_ResetMC0;
        private System.Windows.Forms.Button button_SetMC0;
        private System.Windows.Forms.Button button_GetMC0;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBox_MC0_BasicMode;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.Label label_MC0_OutMode;
        /// <summary>
        /// The label_MC0_UserUnit, UserUnitVelo and UserUnitAcce fields are separate Label
        /// controls. Updating the text of one does not update the others, so code that changes the
        /// unit shown must set each label.
        /// </summary>
        private System.Windows.Forms.Label label_MC0_UserUnit1;
        private System.Windows.Forms.TextBox textBox_MC0_UnitPosition;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_MC0_UnitPluse;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBox_MC0_UnitUnit;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox comboBox_MC0_ModeMode;
        /// <summary>
        /// The Chart type comes from System.Windows.Forms.DataVisualization.Charting, so the
        /// project must reference that assembly for this declaration to compile. The same applies
        /// to the other two Chart fields.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_OneMcCurve;
        private System.Windows.Forms.Button button_McCurve;
        /// <summary>
        /// The OneMcCurve text boxes (S, Jerk, Dece, Acce, VConst, VEnd, VStart, Len) are each
        /// separate strings, read together with comboBox_OneMcCurve_Type. No range or ordering
        /// between them is enforced at the field level.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_OneMcCurve_S;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox_OneMcCurve_Jerk;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox_OneMcCurve_Dece;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox_OneMcCurve_Acce;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox_OneMcCurve_VConst;
        private System.Windows.Forms.ComboBox comboBox_OneMcCurve_Type;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox_OneMcCurve_VEnd;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox_OneMcCurve_VStart;
        private System.Windows.Forms.TextBox textBox_OneMcCurve_Len;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label_MC0_UserUnit4;
        private System.Windows.Forms.TextBox textBox_MC0_ModeCirclePeriod;
        private System.Windows.Forms.Label label_MC0_UserUnitAcce2;
        private System.Windows.Forms.Label label_MC0_UserUnitAcce1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_MC0_ModeErrorDece;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_MC0_ModeSoftLimitDece;
        private System.Windows.Forms.Label label_MC0_UserUnit2;
        private System.Windows.Forms.Label label_MC0_UserUnit3;
        private System.Windows.Forms.TextBox textBox_MC0_ModeSoftLimitN;
        /// <summary>
        /// CheckBox.Checked is a bool, and with ThreeState off it can only be true or false. A
        /// soft-limit value box and its enable check box are separate controls, so each has to be
        /// read on its own.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_MC0_ModeEnSoftLimitN;
        private System.Windows.Forms.CheckBox checkBox_MC0_ModeEnSoftLimitP;
        private System.Windows.Forms.TextBox textBox_MC0_ModeSoftLimitP;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox_MC0_HomeTimoMs;
        private System.Windows.Forms.Label label_MC0_UserUnitAcce3;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox_MC0_HomeAcce;
        private System.Windows.Forms.Label label_MC0_UserUnitVelo2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox_MC0_HomeVeloNear;
        private System.Windows.Forms.Label label_MC0_UserUnitVelo1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox_MC0_HomeVelo;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox comboBox_MC0_HomeMode;
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// The HomePin, HomeLimitN_Pin and HomeLimitP_Pin combo boxes are independent. Nothing here
        /// stops two of them from selecting the same entry.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_MC0_HomeLimitP_Pin;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox comboBox_MC0_HomeLimitN_Pin;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox comboBox_MC0_HomePin;
        private System.Windows.Forms.CheckBox checkBox_MC0_ModeNotError;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage15;
        /// <summary>
        /// The MC1 set starts here and lines up field for field with the MC0 set above. Only the
        /// numbers of the generic labels (label45, label51 and so on) differ.
        /// </summary>
        private System.Windows.Forms.Label label_MC1_OutMode;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox comboBox_MC1_BasicMode;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.Label label_MC1_UserUnit1;
        private System.Windows.Forms.TextBox textBox_MC1_UnitPosition;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox_MC1_UnitPluse;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox comboBox_MC1_UnitUnit;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.CheckBox checkBox_MC1_ModeNotError;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label_MC1_UserUnit4;
        private System.Windows.Forms.TextBox textBox_MC1_ModeCirclePeriod;
        private System.Windows.Forms.Label label_MC1_UserUnitAcce2;
        private System.Windows.Forms.Label label_MC1_UserUnitAcce1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox_MC1_ModeErrorDece;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox textBox_MC1_ModeSoftLimitDece;
        private System.Windows.Forms.Label label_MC1_UserUnit2;
        private System.Windows.Forms.Label label_MC1_UserUnit3;
        private System.Windows.Forms.TextBox textBox_MC1_ModeSoftLimitN;
        private System.Windows.Forms.CheckBox checkBox_MC1_ModeEnSoftLimitN;
        private System.Windows.Forms.CheckBox checkBox_MC1_ModeEnSoftLimitP;
        private System.Windows.Forms.TextBox textBox_MC1_ModeSoftLimitP;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox comboBox_MC1_ModeMode;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBox_MC1_HomeTimoMs;
        private System.Windows.Forms.Label label_MC1_UserUnitAcce3;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBox_MC1_HomeAcce;
        private System.Windows.Forms.Label label_MC1_UserUnitVelo2;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox_MC1_HomeVeloNear;
        private System.Windows.Forms.Label label_MC1_UserUnitVelo1;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox textBox_MC1_HomeVelo;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ComboBox comboBox_MC1_HomeMode;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox comboBox_MC1_HomeLimitP_Pin;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox comboBox_MC1_HomeLimitN_Pin;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox comboBox_MC1_HomePin;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage19;
        /// <summary>
        /// The MC2 set starts here, mirroring MC0 and MC1 with the MC2 prefix.
        /// </summary>
        private System.Windows.Forms.Label label_MC2_OutMode;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.ComboBox comboBox_MC2_BasicMode;
        private System.Windows.Forms.TabPage tabPage20;
        private System.Windows.Forms.Label label_MC2_UserUnit1;
        private System.Windows.Forms.TextBox textBox_MC2_UnitPosition;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox textBox_MC2_UnitPluse;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.ComboBox comboBox_MC2_UnitUnit;
        private System.Windows.Forms.TabPage tabPage21;
        private System.Windows.Forms.CheckBox checkBox_MC2_ModeNotError;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label_MC2_UserUnit4;
        private System.Windows.Forms.TextBox textBox_MC2_ModeCirclePeriod;
        private System.Windows.Forms.Label label_MC2_UserUnitAcce2;
        private System.Windows.Forms.Label label_MC2_UserUnitAcce1;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox textBox_MC2_ModeErrorDece;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox textBox_MC2_ModeSoftLimitDece;
        private System.Windows.Forms.Label label_MC2_UserUnit2;
        private System.Windows.Forms.Label label_MC2_UserUnit3;
        private System.Windows.Forms.TextBox textBox_MC2_ModeSoftLimitN;
        private System.Windows.Forms.CheckBox checkBox_MC2_ModeEnSoftLimitN;
        private System.Windows.Forms.CheckBox checkBox_MC2_ModeEnSoftLimitP;
        private System.Windows.Forms.TextBox textBox_MC2_ModeSoftLimitP;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.ComboBox comboBox_MC2_ModeMode;
        private System.Windows.Forms.TabPage tabPage22;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox textBox_MC2_HomeTimoMs;
        private System.Windows.Forms.Label label_MC2_UserUnitAcce3;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox textBox_MC2_HomeAcce;
        private System.Windows.Forms.Label label_MC2_UserUnitVelo2;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox textBox_MC2_HomeVeloNear;
        private System.Windows.Forms.Label label_MC2_UserUnitVelo1;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox textBox_MC2_HomeVelo;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.ComboBox comboBox_MC2_HomeMode;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.ComboBox comboBox_MC2_HomeLimitP_Pin;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox comboBox_MC2_HomeLimitN_Pin;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.ComboBox comboBox_MC2_HomePin;
        /// <summary>
        /// The reset, set and get buttons for MC1 and MC2 are declared here, after both sets of
        /// fields, while the MC0 buttons come before the MC0 fields. Declaration order has no
        /// effect on where the buttons appear or on their tab order.
        /// </summary>
        private System.Windows.Forms.Button button_ResetMC1;
        private System.Windows.Forms.Button button_SetMC1;
        private System.Windows.Forms.Button button_GetMC1;
        private System.Windows.Forms.Button button_ResetMC2;
        private System.Windows.Forms.Button button_SetMC2;
        private System.Windows.Forms.Button button_GetMC2;
        private System.Windows.Forms.TabPage tabPage24;
        private System.Windows.Forms.TabPage tabPage26;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label60;
        /// <summary>
        /// checkBox_MG0_EN is declared with three combo boxes, X, Y and Z. Each combo box keeps its
        /// own selection, so all three can hold the same item unless code checks for that.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_MG0_EN;
        private System.Windows.Forms.ComboBox comboBox_MG0_Y;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox comboBox_MG0_Z;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox comboBox_MG0_X;
        private System.Windows.Forms.Button button_ResetMG;
        private System.Windows.Forms.Button button_SetMG;
        private System.Windows.Forms.Button button_GetMG;
        private System.Windows.Forms.TabPage tabPage23;
        private System.Windows.Forms.TabPage tabPage25;
        private System.Windows.Forms.Label label91;
        /// <summary>
        /// The MgLineCurve fields hold three S text boxes, three V text boxes and three Ratio text
        /// boxes for X, Y and Z. They also hold the shared Len, Acce, Dece, VConst, VEnd and Jerk
        /// boxes, a Type combo box and chart_MgLineCurve.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_MgLineCurve_VX;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_SX;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_VY;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_SY;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_VZ;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_SZ;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_MgLineCurve;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_Len;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_Acce;
        private System.Windows.Forms.Button button_MgLineCurve;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_VConst;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_Dece;
        private System.Windows.Forms.ComboBox comboBox_MgLineCurve_Type;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_VEnd;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_Jerk;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label97;
        /// <summary>
        /// The MgCirCurve fields add SF, VF, Radius, Mode and CW_CCW controls to an X/Y set of
        /// start, A, E and V boxes, plus three Ratio boxes that include Z. These are all separate
        /// text and combo controls.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_MgCirCurve_SY;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_SX;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_AY;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_AX;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_EY;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_EX;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_MgCirCurve;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_Len;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_Acce;
        private System.Windows.Forms.Button button_MgCirCurve;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_VConst;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_SF;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_VY;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_Dece;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.ComboBox comboBox_MgCirCurve_Type;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_VEnd;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_Jerk;
        private System.Windows.Forms.Label label116;
        /// <summary>
        /// The labels from label122 down to label119 are declared out of numeric order. Field order
        /// and label number say nothing about where a label sits on the form.
        /// </summary>
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_VX;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_VF;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_Radius;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox comboBox_MgCirCurve_Mode;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox comboBox_MgCirCurve_CW_CCW;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_RatioX;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_RatioY;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox textBox_MgLineCurve_RatioZ;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_RatioX;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_RatioY;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox textBox_MgCirCurve_RatioZ;
        private System.Windows.Forms.TabPage tabPage27;
        private System.Windows.Forms.Label label123;
        /// <summary>
        /// The MgElliCurve fields follow the same pattern as the line and circle groups. They add
        /// Major, Minor, Turns, AddLen and the CX/CY boxes, each holding a plain string until
        /// parsed.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_MgElliCurve_RatioX;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_RatioY;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_RatioZ;
        /// <summary>
        /// Each of the three curve groups has its own Chart control. Series or points added to one
        /// chart do not appear in the other two.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_MgElliCurve;
        private System.Windows.Forms.ComboBox comboBox_MgElliCurve_CW_CCW;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_VX;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_SF;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_VY;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_VF;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_Turns;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_SY;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_SX;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_CY;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_CX;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_Len;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_Acce;
        private System.Windows.Forms.Button button_MgElliCurve;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_VConst;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_Dece;
        private System.Windows.Forms.ComboBox comboBox_MgElliCurve_Type;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_VEnd;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_Jerk;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_Minor;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_Major;
        private System.Windows.Forms.TextBox textBox_MgElliCurve_AddLen;
        private System.Windows.Forms.ComboBox comboBox_MgElliCurve_Mode;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.TabPage tabPage28;
        private System.Windows.Forms.Label label148;
        /// <summary>
        /// A single text box holds the whole user MAC entry as one string, so splitting it into
        /// bytes and checking its length has to happen where the text is read.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_UserMAC;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Button button_ResetMAC;
        private System.Windows.Forms.Button button_SetMAC;
        private System.Windows.Forms.Button button_GetMAC;
        /// <summary>
        /// This button stands alone, with no matching get or reset button declared next to it.
        /// </summary>
        private System.Windows.Forms.Button button_EnTcpLog;
    }
}
