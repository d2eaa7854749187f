/*
 * Lays out axis, homing, system, MAC, management, statistics and curve-chart tab controls.
 */
namespace IxsaNor
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class PLC_Bronze100 : Form
    {
        /// <summary>
        /// Each series finds its chart area and legend by name, so renaming either breaks the link.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var chartArea1 = new ChartArea();
            var chartArea2 = new ChartArea();
            var legend1 = new Legend();
            var series1 = new Series();
            var series2 = new Series();
            this.comboBox_MC2_BasicMode.Items.AddRange(new object[] {
            "不使能",
            "PWM",
            "PTO(脉冲)",
            "PTO(脉冲+方向)",
            "PTO(CW/CCW)",
            "PTO(AB相)",
            "脉冲",
            "脉冲+方向",
            "CW/CCW",
            "AB相"});
            this.comboBox_MC2_BasicMode.Location = new System.Drawing.Point(100, 6);
            this.comboBox_MC2_BasicMode.Name = "comboBox_MC2_BasicMode";
            this.comboBox_MC2_BasicMode.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MC2_BasicMode.TabIndex = 0;
            this.comboBox_MC2_BasicMode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_MC2_BasicModeSelectedIndexChanged);
            // 
            // tabPage20
            // 
            this.tabPage20.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage20.Controls.Add(this.label_MC2_UserUnit1);
            this.tabPage20.Controls.Add(this.textBox_MC2_UnitPosition);
            this.tabPage20.Controls.Add(this.label81);
            this.tabPage20.Controls.Add(this.textBox_MC2_UnitPluse);
            this.tabPage20.Controls.Add(this.label82);
            this.tabPage20.Controls.Add(this.label83);
            this.tabPage20.Controls.Add(this.comboBox_MC2_UnitUnit);
            this.tabPage20.Location = new System.Drawing.Point(4, 26);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(721, 246);
            this.tabPage20.TabIndex = 1;
            this.tabPage20.Text = "单位换算";
            // 
            // label_MC2_UserUnit1
            // 
            this.label_MC2_UserUnit1.AutoSize = true;
            this.label_MC2_UserUnit1.Location = new System.Drawing.Point(323, 71);
            this.label_MC2_UserUnit1.Name = "label_MC2_UserUnit1";
            this.label_MC2_UserUnit1.Size = new System.Drawing.Size(40, 16);
            this.label_MC2_UserUnit1.TabIndex = 118;
            this.label_MC2_UserUnit1.Text = "脉冲";
            // 
            // textBox_MC2_UnitPosition
            // 
            this.textBox_MC2_UnitPosition.Location = new System.Drawing.Point(196, 68);
            this.textBox_MC2_UnitPosition.MaxLength = 10;
            this.textBox_MC2_UnitPosition.Name = "textBox_MC2_UnitPosition";
            this.textBox_MC2_UnitPosition.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_UnitPosition.TabIndex = 117;
            this.textBox_MC2_UnitPosition.Text = "1.00";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 71);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(152, 16);
            this.label81.TabIndex = 116;
            this.label81.Text = "电机旋转一圈移动量";
            // 
            // textBox_MC2_UnitPluse
            // 
            this.textBox_MC2_UnitPluse.Location = new System.Drawing.Point(196, 36);
            this.textBox_MC2_UnitPluse.MaxLength = 6;
            this.textBox_MC2_UnitPluse.Name = "textBox_MC2_UnitPluse";
            this.textBox_MC2_UnitPluse.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_UnitPluse.TabIndex = 115;
            this.textBox_MC2_UnitPluse.Text = "10000";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 39);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(184, 16);
            this.label82.TabIndex = 114;
            this.label82.Text = "电机旋转一圈所需脉冲数";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 9);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(72, 16);
            this.label83.TabIndex = 113;
            this.label83.Text = "用户单位";
            // 
            // comboBox_MC2_UnitUnit
            // 
            this.comboBox_MC2_UnitUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MC2_UnitUnit.FormattingEnabled = true;
            this.comboBox_MC2_UnitUnit.Items.AddRange(new object[] {
            "脉冲",
            "厘米",
            "毫米",
            "微米",
            "纳米",
            "度",
            "英寸"});
            this.comboBox_MC2_UnitUnit.Location = new System.Drawing.Point(196, 6);
            this.comboBox_MC2_UnitUnit.Name = "comboBox_MC2_UnitUnit";
            this.comboBox_MC2_UnitUnit.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MC2_UnitUnit.TabIndex = 112;
            this.comboBox_MC2_UnitUnit.SelectedIndexChanged += new System.EventHandler(this.ComboBox_MC2_UnitUnitSelectedIndexChanged);
            // 
            // tabPage21
            // 
            this.tabPage21.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage21.Controls.Add(this.checkBox_MC2_ModeNotError);
            this.tabPage21.Controls.Add(this.label84);
            this.tabPage21.Controls.Add(this.label_MC2_UserUnit4);
            this.tabPage21.Controls.Add(this.textBox_MC2_ModeCirclePeriod);
            this.tabPage21.Controls.Add(this.label_MC2_UserUnitAcce2);
            this.tabPage21.Controls.Add(this.label_MC2_UserUnitAcce1);
            this.tabPage21.Controls.Add(this.label88);
            this.tabPage21.Controls.Add(this.textBox_MC2_ModeErrorDece);
            this.tabPage21.Controls.Add(this.label89);
            this.tabPage21.Controls.Add(this.textBox_MC2_ModeSoftLimitDece);
            this.tabPage21.Controls.Add(this.label_MC2_UserUnit2);
            this.tabPage21.Controls.Add(this.label_MC2_UserUnit3);
            this.tabPage21.Controls.Add(this.textBox_MC2_ModeSoftLimitN);
            this.tabPage21.Controls.Add(this.checkBox_MC2_ModeEnSoftLimitN);
            this.tabPage21.Controls.Add(this.checkBox_MC2_ModeEnSoftLimitP);
            this.tabPage21.Controls.Add(this.textBox_MC2_ModeSoftLimitP);
            this.tabPage21.Controls.Add(this.label92);
            this.tabPage21.Controls.Add(this.comboBox_MC2_ModeMode);
            this.tabPage21.Location = new System.Drawing.Point(4, 26);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Size = new System.Drawing.Size(721, 246);
            this.tabPage21.TabIndex = 2;
            this.tabPage21.Text = "模式/参数";
            // 
            // checkBox_MC2_ModeNotError
            // 
            this.checkBox_MC2_ModeNotError.AutoSize = true;
            this.checkBox_MC2_ModeNotError.Location = new System.Drawing.Point(6, 164);
            this.checkBox_MC2_ModeNotError.Name = "checkBox_MC2_ModeNotError";
            this.checkBox_MC2_ModeNotError.Size = new System.Drawing.Size(179, 20);
            this.checkBox_MC2_ModeNotError.TabIndex = 361;
            this.checkBox_MC2_ModeNotError.Text = "限位后不进ErrorStop";
            this.checkBox_MC2_ModeNotError.UseVisualStyleBackColor = true;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(394, 39);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(72, 16);
            this.label84.TabIndex = 132;
            this.label84.Text = "旋转周期";
            // 
            // label_MC2_UserUnit4
            // 
            this.label_MC2_UserUnit4.AutoSize = true;
            this.label_MC2_UserUnit4.Location = new System.Drawing.Point(599, 39);
            this.label_MC2_UserUnit4.Name = "label_MC2_UserUnit4";
            this.label_MC2_UserUnit4.Size = new System.Drawing.Size(40, 16);
            this.label_MC2_UserUnit4.TabIndex = 131;
            this.label_MC2_UserUnit4.Text = "脉冲";
            // 
            // textBox_MC2_ModeCirclePeriod
            // 
            this.textBox_MC2_ModeCirclePeriod.Enabled = false;
            this.textBox_MC2_ModeCirclePeriod.Location = new System.Drawing.Point(472, 36);
            this.textBox_MC2_ModeCirclePeriod.MaxLength = 6;
            this.textBox_MC2_ModeCirclePeriod.Name = "textBox_MC2_ModeCirclePeriod";
            this.textBox_MC2_ModeCirclePeriod.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_ModeCirclePeriod.TabIndex = 360;
            this.textBox_MC2_ModeCirclePeriod.Text = "360.00";
            // 
            // label_MC2_UserUnitAcce2
            // 
            this.label_MC2_UserUnitAcce2.AutoSize = true;
            this.label_MC2_UserUnitAcce2.Location = new System.Drawing.Point(246, 135);
            this.label_MC2_UserUnitAcce2.Name = "label_MC2_UserUnitAcce2";
            this.label_MC2_UserUnitAcce2.Size = new System.Drawing.Size(72, 16);
            this.label_MC2_UserUnitAcce2.TabIndex = 128;
            this.label_MC2_UserUnitAcce2.Text = "脉冲/s^2";
            // 
            // label_MC2_UserUnitAcce1
            // 
            this.label_MC2_UserUnitAcce1.AutoSize = true;
            this.label_MC2_UserUnitAcce1.Location = new System.Drawing.Point(246, 103);
            this.label_MC2_UserUnitAcce1.Name = "label_MC2_UserUnitAcce1";
            this.label_MC2_UserUnitAcce1.Size = new System.Drawing.Size(72, 16);
            this.label_MC2_UserUnitAcce1.TabIndex = 127;
            this.label_MC2_UserUnitAcce1.Text = "脉冲/s^2";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 135);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(88, 16);
            this.label88.TabIndex = 126;
            this.label88.Text = "故障减速度";
            // 
            // textBox_MC2_ModeErrorDece
            // 
            this.textBox_MC2_ModeErrorDece.Location = new System.Drawing.Point(119, 132);
            this.textBox_MC2_ModeErrorDece.MaxLength = 6;
            this.textBox_MC2_ModeErrorDece.Name = "textBox_MC2_ModeErrorDece";
            this.textBox_MC2_ModeErrorDece.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_ModeErrorDece.TabIndex = 125;
            this.textBox_MC2_ModeErrorDece.Text = "10000.00";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 103);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(88, 16);
            this.label89.TabIndex = 124;
            this.label89.Text = "限位减速度";
            // 
            // textBox_MC2_ModeSoftLimitDece
            // 
            this.textBox_MC2_ModeSoftLimitDece.Location = new System.Drawing.Point(119, 100);
            this.textBox_MC2_ModeSoftLimitDece.MaxLength = 6;
            this.textBox_MC2_ModeSoftLimitDece.Name = "textBox_MC2_ModeSoftLimitDece";
            this.textBox_MC2_ModeSoftLimitDece.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_ModeSoftLimitDece.TabIndex = 123;
            this.textBox_MC2_ModeSoftLimitDece.Text = "1000.00";
            // 
            // label_MC2_UserUnit2
            // 
            this.label_MC2_UserUnit2.AutoSize = true;
            this.label_MC2_UserUnit2.Location = new System.Drawing.Point(246, 39);
            this.label_MC2_UserUnit2.Name = "label_MC2_UserUnit2";
            this.label_MC2_UserUnit2.Size = new System.Drawing.Size(40, 16);
            this.label_MC2_UserUnit2.TabIndex = 122;
            this.label_MC2_UserUnit2.Text = "脉冲";
            // 
            // label_MC2_UserUnit3
            // 
            this.label_MC2_UserUnit3.AutoSize = true;
            this.label_MC2_UserUnit3.Location = new System.Drawing.Point(246, 71);
            this.label_MC2_UserUnit3.Name = "label_MC2_UserUnit3";
            this.label_MC2_UserUnit3.Size = new System.Drawing.Size(40, 16);
            this.label_MC2_UserUnit3.TabIndex = 121;
            this.label_MC2_UserUnit3.Text = "脉冲";
            // 
            // textBox_MC2_ModeSoftLimitN
            // 
            this.textBox_MC2_ModeSoftLimitN.Enabled = false;
            this.textBox_MC2_ModeSoftLimitN.Location = new System.Drawing.Point(119, 68);
            this.textBox_MC2_ModeSoftLimitN.MaxLength = 6;
            this.textBox_MC2_ModeSoftLimitN.Name = "textBox_MC2_ModeSoftLimitN";
            this.textBox_MC2_ModeSoftLimitN.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_ModeSoftLimitN.TabIndex = 120;
            this.textBox_MC2_ModeSoftLimitN.Text = "0.00";
            // 
            // checkBox_MC2_ModeEnSoftLimitN
            // 
            this.checkBox_MC2_ModeEnSoftLimitN.AutoSize = true;
            this.checkBox_MC2_ModeEnSoftLimitN.Location = new System.Drawing.Point(6, 70);
            this.checkBox_MC2_ModeEnSoftLimitN.Name = "checkBox_MC2_ModeEnSoftLimitN";
            this.checkBox_MC2_ModeEnSoftLimitN.Size = new System.Drawing.Size(107, 20);
            this.checkBox_MC2_ModeEnSoftLimitN.TabIndex = 119;
            this.checkBox_MC2_ModeEnSoftLimitN.Text = "软件负限位";
            this.checkBox_MC2_ModeEnSoftLimitN.UseVisualStyleBackColor = true;
            this.checkBox_MC2_ModeEnSoftLimitN.CheckedChanged += new System.EventHandler(this.CheckBox_MC2_ModeEnSoftLimitNCheckedChanged);
            // 
            // checkBox_MC2_ModeEnSoftLimitP
            // 
            this.checkBox_MC2_ModeEnSoftLimitP.AutoSize = true;
            this.checkBox_MC2_ModeEnSoftLimitP.Location = new System.Drawing.Point(6, 38);
            this.checkBox_MC2_ModeEnSoftLimitP.Name = "checkBox_MC2_ModeEnSoftLimitP";
            this.checkBox_MC2_ModeEnSoftLimitP.Size = new System.Drawing.Size(107, 20);
            this.checkBox_MC2_ModeEnSoftLimitP.TabIndex = 118;
            this.checkBox_MC2_ModeEnSoftLimitP.Text = "软件正限位";
            this.checkBox_MC2_ModeEnSoftLimitP.UseVisualStyleBackColor = true;
            this.checkBox_MC2_ModeEnSoftLimitP.CheckedChanged += new System.EventHandler(this.CheckBox_MC2_ModeEnSoftLimitPCheckedChanged);
            // 
            // textBox_MC2_ModeSoftLimitP
            // 
            this.textBox_MC2_ModeSoftLimitP.Enabled = false;
            this.textBox_MC2_ModeSoftLimitP.Location = new System.Drawing.Point(119, 36);
            this.textBox_MC2_ModeSoftLimitP.MaxLength = 6;
            this.textBox_MC2_ModeSoftLimitP.Name = "textBox_MC2_ModeSoftLimitP";
            this.textBox_MC2_ModeSoftLimitP.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_ModeSoftLimitP.TabIndex = 117;
            this.textBox_MC2_ModeSoftLimitP.Text = "1000.00";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 9);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(72, 16);
            this.label92.TabIndex = 115;
            this.label92.Text = "运动模式";
            // 
            // comboBox_MC2_ModeMode
            // 
            this.comboBox_MC2_ModeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MC2_ModeMode.FormattingEnabled = true;
            this.comboBox_MC2_ModeMode.Items.AddRange(new object[] {
            "线性模式",
            "旋转模式"});
            this.comboBox_MC2_ModeMode.Location = new System.Drawing.Point(119, 6);
            this.comboBox_MC2_ModeMode.Name = "comboBox_MC2_ModeMode";
            this.comboBox_MC2_ModeMode.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MC2_ModeMode.TabIndex = 114;
            this.comboBox_MC2_ModeMode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_MC2_ModeModeSelectedIndexChanged);
            // 
            // tabPage22
            // 
            this.tabPage22.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage22.Controls.Add(this.label93);
            this.tabPage22.Controls.Add(this.label94);
            this.tabPage22.Controls.Add(this.textBox_MC2_HomeTimoMs);
            this.tabPage22.Controls.Add(this.label_MC2_UserUnitAcce3);
            this.tabPage22.Controls.Add(this.label96);
            this.tabPage22.Controls.Add(this.textBox_MC2_HomeAcce);
            this.tabPage22.Controls.Add(this.label_MC2_UserUnitVelo2);
            this.tabPage22.Controls.Add(this.label98);
            this.tabPage22.Controls.Add(this.textBox_MC2_HomeVeloNear);
            this.tabPage22.Controls.Add(this.label_MC2_UserUnitVelo1);
            this.tabPage22.Controls.Add(this.label100);
            this.tabPage22.Controls.Add(this.textBox_MC2_HomeVelo);
            this.tabPage22.Controls.Add(this.label101);
            this.tabPage22.Controls.Add(this.comboBox_MC2_HomeMode);
            this.tabPage22.Controls.Add(this.label102);
            this.tabPage22.Controls.Add(this.comboBox_MC2_HomeLimitP_Pin);
            this.tabPage22.Controls.Add(this.label103);
            this.tabPage22.Controls.Add(this.comboBox_MC2_HomeLimitN_Pin);
            this.tabPage22.Controls.Add(this.label104);
            this.tabPage22.Controls.Add(this.comboBox_MC2_HomePin);
            this.tabPage22.Location = new System.Drawing.Point(4, 26);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Size = new System.Drawing.Size(721, 246);
            this.tabPage22.TabIndex = 3;
            this.tabPage22.Text = "原点返回";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(512, 99);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(24, 16);
            this.label93.TabIndex = 139;
            this.label93.Text = "ms";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(275, 99);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(104, 16);
            this.label94.TabIndex = 138;
            this.label94.Text = "返回超时时间";
            // 
            // textBox_MC2_HomeTimoMs
            // 
            this.textBox_MC2_HomeTimoMs.Location = new System.Drawing.Point(385, 96);
            this.textBox_MC2_HomeTimoMs.MaxLength = 6;
            this.textBox_MC2_HomeTimoMs.Name = "textBox_MC2_HomeTimoMs";
            this.textBox_MC2_HomeTimoMs.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_HomeTimoMs.TabIndex = 137;
            this.textBox_MC2_HomeTimoMs.Text = "50000";
            // 
            // label_MC2_UserUnitAcce3
            // 
            this.label_MC2_UserUnitAcce3.AutoSize = true;
            this.label_MC2_UserUnitAcce3.Location = new System.Drawing.Point(512, 69);
            this.label_MC2_UserUnitAcce3.Name = "label_MC2_UserUnitAcce3";
            this.label_MC2_UserUnitAcce3.Size = new System.Drawing.Size(72, 16);
            this.label_MC2_UserUnitAcce3.TabIndex = 136;
            this.label_MC2_UserUnitAcce3.Text = "脉冲/s^2";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(275, 69);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(88, 16);
            this.label96.TabIndex = 135;
            this.label96.Text = "返回加速度";
            // 
            // textBox_MC2_HomeAcce
            // 
            this.textBox_MC2_HomeAcce.Location = new System.Drawing.Point(385, 66);
            this.textBox_MC2_HomeAcce.MaxLength = 6;
            this.textBox_MC2_HomeAcce.Name = "textBox_MC2_HomeAcce";
            this.textBox_MC2_HomeAcce.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_HomeAcce.TabIndex = 134;
            this.textBox_MC2_HomeAcce.Text = "100.00";
            // 
            // label_MC2_UserUnitVelo2
            // 
            this.label_MC2_UserUnitVelo2.AutoSize = true;
            this.label_MC2_UserUnitVelo2.Location = new System.Drawing.Point(512, 39);
            this.label_MC2_UserUnitVelo2.Name = "label_MC2_UserUnitVelo2";
            this.label_MC2_UserUnitVelo2.Size = new System.Drawing.Size(56, 16);
            this.label_MC2_UserUnitVelo2.TabIndex = 133;
            this.label_MC2_UserUnitVelo2.Text = "脉冲/s";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(275, 39);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(104, 16);
            this.label98.TabIndex = 132;
            this.label98.Text = "返回接近速度";
            // 
            // textBox_MC2_HomeVeloNear
            // 
            this.textBox_MC2_HomeVeloNear.Location = new System.Drawing.Point(385, 36);
            this.textBox_MC2_HomeVeloNear.MaxLength = 6;
            this.textBox_MC2_HomeVeloNear.Name = "textBox_MC2_HomeVeloNear";
            this.textBox_MC2_HomeVeloNear.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_HomeVeloNear.TabIndex = 131;
            this.textBox_MC2_HomeVeloNear.Text = "2.00";
            // 
            // label_MC2_UserUnitVelo1
            // 
            this.label_MC2_UserUnitVelo1.AutoSize = true;
            this.label_MC2_UserUnitVelo1.Location = new System.Drawing.Point(512, 9);
            this.label_MC2_UserUnitVelo1.Name = "label_MC2_UserUnitVelo1";
            this.label_MC2_UserUnitVelo1.Size = new System.Drawing.Size(56, 16);
            this.label_MC2_UserUnitVelo1.TabIndex = 130;
            this.label_MC2_UserUnitVelo1.Text = "脉冲/s";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(275, 9);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(72, 16);
            this.label100.TabIndex = 129;
            this.label100.Text = "返回速度";
            // 
            // textBox_MC2_HomeVelo
            // 
            this.textBox_MC2_HomeVelo.Location = new System.Drawing.Point(385, 6);
            this.textBox_MC2_HomeVelo.MaxLength = 6;
            this.textBox_MC2_HomeVelo.Name = "textBox_MC2_HomeVelo";
            this.textBox_MC2_HomeVelo.Size = new System.Drawing.Size(121, 26);
            this.textBox_MC2_HomeVelo.TabIndex = 128;
            this.textBox_MC2_HomeVelo.Text = "10.00";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(6, 99);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(72, 16);
            this.label101.TabIndex = 123;
            this.label101.Text = "回零模式";
            // 
            // comboBox_MC2_HomeMode
            // 
            this.comboBox_MC2_HomeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MC2_HomeMode.FormattingEnabled = true;
            this.comboBox_MC2_HomeMode.Items.AddRange(new object[] {
            "19",
            "21",
            "24",
            "28"});
            this.comboBox_MC2_HomeMode.Location = new System.Drawing.Point(100, 96);
            this.comboBox_MC2_HomeMode.Name = "comboBox_MC2_HomeMode";
            this.comboBox_MC2_HomeMode.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MC2_HomeMode.TabIndex = 122;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 39);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(88, 16);
            this.label102.TabIndex = 121;
            this.label102.Text = "正限位   I";
            // 
            // comboBox_MC2_HomeLimitP_Pin
            // 
            this.comboBox_MC2_HomeLimitP_Pin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MC2_HomeLimitP_Pin.FormattingEnabled = true;
            this.comboBox_MC2_HomeLimitP_Pin.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "不使能"});
            this.comboBox_MC2_HomeLimitP_Pin.Location = new System.Drawing.Point(100, 36);
            this.comboBox_MC2_HomeLimitP_Pin.Name = "comboBox_MC2_HomeLimitP_Pin";
            this.comboBox_MC2_HomeLimitP_Pin.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MC2_HomeLimitP_Pin.TabIndex = 120;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(6, 69);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(88, 16);
            this.label103.TabIndex = 119;
            this.label103.Text = "负限位   I";
            // 
            // comboBox_MC2_HomeLimitN_Pin
            // 
            this.comboBox_MC2_HomeLimitN_Pin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MC2_HomeLimitN_Pin.FormattingEnabled = true;
            this.comboBox_MC2_HomeLimitN_Pin.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "不使能"});
            this.comboBox_MC2_HomeLimitN_Pin.Location = new System.Drawing.Point(100, 66);
            this.comboBox_MC2_HomeLimitN_Pin.Name = "comboBox_MC2_HomeLimitN_Pin";
            this.comboBox_MC2_HomeLimitN_Pin.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MC2_HomeLimitN_Pin.TabIndex = 118;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(6, 9);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(88, 16);
            this.label104.TabIndex = 117;
            this.label104.Text = "原点信号 I";
            // 
            // comboBox_MC2_HomePin
            // 
            this.comboBox_MC2_HomePin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MC2_HomePin.FormattingEnabled = true;
            this.comboBox_MC2_HomePin.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "不使能"});
            this.comboBox_MC2_HomePin.Location = new System.Drawing.Point(100, 6);
            this.comboBox_MC2_HomePin.Name = "comboBox_MC2_HomePin";
            this.comboBox_MC2_HomePin.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MC2_HomePin.TabIndex = 116;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.button_ResetMG);
            this.tabPage7.Controls.Add(this.button_SetMG);
            this.tabPage7.Controls.Add(this.button_GetMG);
            this.tabPage7.Controls.Add(this.comboBox_MG0_Y);
            this.tabPage7.Controls.Add(this.label70);
            this.tabPage7.Controls.Add(this.comboBox_MG0_Z);
            this.tabPage7.Controls.Add(this.label68);
            this.tabPage7.Controls.Add(this.comboBox_MG0_X);
            this.tabPage7.Controls.Add(this.checkBox_MG0_EN);
            this.tabPage7.Controls.Add(this.label60);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1275, 525);
            this.tabPage7.TabIndex = 13;
            this.tabPage7.Text = "轴组设置";
            // 
            // button_ResetMG
            // 
            this.button_ResetMG.AutoSize = true;
            this.button_ResetMG.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ResetMG.Location = new System.Drawing.Point(412, 284);
            this.button_ResetMG.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_ResetMG.Name = "button_ResetMG";
            this.button_ResetMG.Size = new System.Drawing.Size(250, 26);
            this.button_ResetMG.TabIndex = 158;
            this.button_ResetMG.Text = "恢复轴组出厂设置";
            this.button_ResetMG.UseVisualStyleBackColor = true;
            this.button_ResetMG.Click += new System.EventHandler(this.Button_ResetMGClick);
            // 
            // button_SetMG
            // 
            this.button_SetMG.AutoSize = true;
            this.button_SetMG.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SetMG.Location = new System.Drawing.Point(208, 284);
            this.button_SetMG.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_SetMG.Name = "button_SetMG";
            this.button_SetMG.Size = new System.Drawing.Size(200, 26);
            this.button_SetMG.TabIndex = 157;
            this.button_SetMG.Text = "设置轴组";
            this.button_SetMG.UseVisualStyleBackColor = true;
            this.button_SetMG.Click += new System.EventHandler(this.Button_SetMGClick);
            // 
            // button_GetMG
            // 
            this.button_GetMG.AutoSize = true;
            this.button_GetMG.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GetMG.Location = new System.Drawing.Point(4, 284);
            this.button_GetMG.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_GetMG.Name = "button_GetMG";
            this.button_GetMG.Size = new System.Drawing.Size(200, 26);
            this.button_GetMG.TabIndex = 156;
            this.button_GetMG.Text = "获取轴组配置";
            this.button_GetMG.UseVisualStyleBackColor = true;
            this.button_GetMG.Click += new System.EventHandler(this.Button_GetMGClick);
            // 
            // comboBox_MG0_Y
            // 
            this.comboBox_MG0_Y.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MG0_Y.Enabled = false;
            this.comboBox_MG0_Y.FormattingEnabled = true;
            this.comboBox_MG0_Y.Items.AddRange(new object[] {
            "脉冲轴1"});
            this.comboBox_MG0_Y.Location = new System.Drawing.Point(245, 36);
            this.comboBox_MG0_Y.Name = "comboBox_MG0_Y";
            this.comboBox_MG0_Y.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MG0_Y.TabIndex = 130;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(290, 14);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(32, 16);
            this.label70.TabIndex = 129;
            this.label70.Text = "Y轴";
            // 
            // comboBox_MG0_Z
            // 
            this.comboBox_MG0_Z.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MG0_Z.Enabled = false;
            this.comboBox_MG0_Z.FormattingEnabled = true;
            this.comboBox_MG0_Z.Items.AddRange(new object[] {
            "脉冲轴2",
            "无"});
            this.comboBox_MG0_Z.Location = new System.Drawing.Point(372, 36);
            this.comboBox_MG0_Z.Name = "comboBox_MG0_Z";
            this.comboBox_MG0_Z.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MG0_Z.TabIndex = 128;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(417, 14);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(32, 16);
            this.label68.TabIndex = 127;
            this.label68.Text = "Z轴";
            // 
            // comboBox_MG0_X
            // 
            this.comboBox_MG0_X.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MG0_X.Enabled = false;
            this.comboBox_MG0_X.FormattingEnabled = true;
            this.comboBox_MG0_X.Items.AddRange(new object[] {
            "脉冲轴0"});
            this.comboBox_MG0_X.Location = new System.Drawing.Point(118, 36);
            this.comboBox_MG0_X.Name = "comboBox_MG0_X";
            this.comboBox_MG0_X.Size = new System.Drawing.Size(121, 24);
            this.comboBox_MG0_X.TabIndex = 122;
            // 
            // checkBox_MG0_EN
            // 
            this.checkBox_MG0_EN.AutoSize = true;
            this.checkBox_MG0_EN.Location = new System.Drawing.Point(13, 38);
            this.checkBox_MG0_EN.Name = "checkBox_MG0_EN";
            this.checkBox_MG0_EN.Size = new System.Drawing.Size(91, 20);
            this.checkBox_MG0_EN.TabIndex = 121;
            this.checkBox_MG0_EN.Text = "使能轴组";
            this.checkBox_MG0_EN.UseVisualStyleBackColor = true;
            this.checkBox_MG0_EN.CheckedChanged += new System.EventHandler(this.CheckBox_MG0_ENCheckedChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(163, 14);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(32, 16);
            this.label60.TabIndex = 115;
            this.label60.Text = "X轴";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.label150);
            this.tabPage1.Controls.Add(this.button_ResetSenior);
            this.tabPage1.Controls.Add(this.button_SetSenior);
            this.tabPage1.Controls.Add(this.button_GetSenior);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.textBox_CycleMaxMs);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBox_PowerFilter);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.textBox_SwitchFilter);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage1.Size = new System.Drawing.Size(1275, 525);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "高级系统设置";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label150.ForeColor = System.Drawing.Color.Red;
            this.label150.Location = new System.Drawing.Point(5, 104);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(123, 19);
            this.label150.TabIndex = 125;
            this.label150.Text = "非必要不修改";
            // 
            // button_ResetSenior
            // 
            this.button_ResetSenior.AutoSize = true;
            this.button_ResetSenior.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ResetSenior.Location = new System.Drawing.Point(412, 284);
            this.button_ResetSenior.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_ResetSenior.Name = "button_ResetSenior";
            this.button_ResetSenior.Size = new System.Drawing.Size(250, 26);
            this.button_ResetSenior.TabIndex = 95;
            this.button_ResetSenior.Text = "恢复高级系统参数出厂设置";
            this.button_ResetSenior.UseVisualStyleBackColor = true;
            this.button_ResetSenior.Click += new System.EventHandler(this.Button_ResetSeniorClick);
            // 
            // button_SetSenior
            // 
            this.button_SetSenior.AutoSize = true;
            this.button_SetSenior.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SetSenior.Location = new System.Drawing.Point(208, 284);
            this.button_SetSenior.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_SetSenior.Name = "button_SetSenior";
            this.button_SetSenior.Size = new System.Drawing.Size(200, 26);
            this.button_SetSenior.TabIndex = 94;
            this.button_SetSenior.Text = "设置高级系统参数";
            this.button_SetSenior.UseVisualStyleBackColor = true;
            this.button_SetSenior.Click += new System.EventHandler(this.Button_SetSeniorClick);
            // 
            // button_GetSenior
            // 
            this.button_GetSenior.AutoSize = true;
            this.button_GetSenior.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GetSenior.Location = new System.Drawing.Point(4, 284);
            this.button_GetSenior.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_GetSenior.Name = "button_GetSenior";
            this.button_GetSenior.Size = new System.Drawing.Size(200, 26);
            this.button_GetSenior.TabIndex = 93;
            this.button_GetSenior.Text = "获取高级系统参数";
            this.button_GetSenior.UseVisualStyleBackColor = true;
            this.button_GetSenior.Click += new System.EventHandler(this.Button_GetSeniorClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(286, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(232, 16);
            this.label6.TabIndex = 94;
            this.label6.Text = "ms(50-6000) 正常保持默认即可";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(286, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(256, 16);
            this.label5.TabIndex = 93;
            this.label5.Text = "us(1000-50000) 正常保持默认即可";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(286, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(256, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "us(1000-50000) 正常保持默认即可";
            // 
            // textBox_CycleMaxMs
            // 
            this.textBox_CycleMaxMs.Location = new System.Drawing.Point(179, 70);
            this.textBox_CycleMaxMs.MaxLength = 4;
            this.textBox_CycleMaxMs.Name = "textBox_CycleMaxMs";
            this.textBox_CycleMaxMs.Size = new System.Drawing.Size(100, 26);
            this.textBox_CycleMaxMs.TabIndex = 5;
            this.textBox_CycleMaxMs.Text = "150";
            this.textBox_CycleMaxMs.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "主循环Retian最大时间";
            this.label3.Visible = false;
            // 
            // textBox_PowerFilter
            // 
            this.textBox_PowerFilter.Location = new System.Drawing.Point(180, 38);
            this.textBox_PowerFilter.MaxLength = 5;
            this.textBox_PowerFilter.Name = "textBox_PowerFilter";
            this.textBox_PowerFilter.Size = new System.Drawing.Size(100, 26);
            this.textBox_PowerFilter.TabIndex = 3;
            this.textBox_PowerFilter.Text = "10000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "掉电检测滤波时间";
            // 
            // textBox_SwitchFilter
            // 
            this.textBox_SwitchFilter.Location = new System.Drawing.Point(180, 6);
            this.textBox_SwitchFilter.MaxLength = 5;
            this.textBox_SwitchFilter.Name = "textBox_SwitchFilter";
            this.textBox_SwitchFilter.Size = new System.Drawing.Size(100, 26);
            this.textBox_SwitchFilter.TabIndex = 1;
            this.textBox_SwitchFilter.Text = "10000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "RUN/STOP开关滤波时间";
            // 
            // tabPage28
            // 
            this.tabPage28.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage28.Controls.Add(this.label149);
            this.tabPage28.Controls.Add(this.button_ResetMAC);
            this.tabPage28.Controls.Add(this.button_SetMAC);
            this.tabPage28.Controls.Add(this.button_GetMAC);
            this.tabPage28.Controls.Add(this.label148);
            this.tabPage28.Controls.Add(this.textBox_UserMAC);
            this.tabPage28.Location = new System.Drawing.Point(4, 26);
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.Size = new System.Drawing.Size(1275, 525);
            this.tabPage28.TabIndex = 17;
            this.tabPage28.Text = "MAC地址";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label149.ForeColor = System.Drawing.Color.Red;
            this.label149.Location = new System.Drawing.Point(5, 40);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(123, 19);
            this.label149.TabIndex = 124;
            this.label149.Text = "非必要不修改";
            // 
            // button_ResetMAC
            // 
            this.button_ResetMAC.AutoSize = true;
            this.button_ResetMAC.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ResetMAC.Location = new System.Drawing.Point(412, 284);
            this.button_ResetMAC.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_ResetMAC.Name = "button_ResetMAC";
            this.button_ResetMAC.Size = new System.Drawing.Size(250, 26);
            this.button_ResetMAC.TabIndex = 123;
            this.button_ResetMAC.Text = "恢复MAC地址厂设置";
            this.button_ResetMAC.UseVisualStyleBackColor = true;
            this.button_ResetMAC.Click += new System.EventHandler(this.Button_ResetMACClick);
            // 
            // button_SetMAC
            // 
            this.button_SetMAC.AutoSize = true;
            this.button_SetMAC.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SetMAC.Location = new System.Drawing.Point(208, 284);
            this.button_SetMAC.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_SetMAC.Name = "button_SetMAC";
            this.button_SetMAC.Size = new System.Drawing.Size(200, 26);
            this.button_SetMAC.TabIndex = 122;
            this.button_SetMAC.Text = "设置MAC地址";
            this.button_SetMAC.UseVisualStyleBackColor = true;
            this.button_SetMAC.Click += new System.EventHandler(this.Button_SetMACClick);
            // 
            // button_GetMAC
            // 
            this.button_GetMAC.AutoSize = true;
            this.button_GetMAC.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GetMAC.Location = new System.Drawing.Point(4, 284);
            this.button_GetMAC.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_GetMAC.Name = "button_GetMAC";
            this.button_GetMAC.Size = new System.Drawing.Size(200, 26);
            this.button_GetMAC.TabIndex = 121;
            this.button_GetMAC.Text = "获取MAC地址";
            this.button_GetMAC.UseVisualStyleBackColor = true;
            this.button_GetMAC.Click += new System.EventHandler(this.Button_GetMACClick);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(5, 9);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(112, 16);
            this.label148.TabIndex = 118;
            this.label148.Text = "自定义MAC地址";
            // 
            // textBox_UserMAC
            // 
            this.textBox_UserMAC.Location = new System.Drawing.Point(123, 6);
            this.textBox_UserMAC.MaxLength = 17;
            this.textBox_UserMAC.Name = "textBox_UserMAC";
            this.textBox_UserMAC.Size = new System.Drawing.Size(280, 26);
            this.textBox_UserMAC.TabIndex = 117;
            this.textBox_UserMAC.Text = "80:26:01:02:03:04";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.button_EnTcpLog);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.textBox_RunStatus);
            this.tabPage5.Controls.Add(this.button_GetRunStatus);
            this.tabPage5.Controls.Add(this.button_Stop);
            this.tabPage5.Controls.Add(this.button_Run);
            this.tabPage5.Controls.Add(this.button_ResetOrigin);
            this.tabPage5.Controls.Add(this.progressBar_Download);
            this.tabPage5.Controls.Add(this.button_Download);
            this.tabPage5.Controls.Add(this.button_GetFwVer);
            this.tabPage5.Controls.Add(this.textBox_FwVer);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.button_Restart);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1275, 525);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "管理";
            // 
            // button_EnTcpLog
            // 
            this.button_EnTcpLog.AutoSize = true;
            this.button_EnTcpLog.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_EnTcpLog.Location = new System.Drawing.Point(81, 334);
            this.button_EnTcpLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_EnTcpLog.Name = "button_EnTcpLog";
            this.button_EnTcpLog.Size = new System.Drawing.Size(550, 26);
            this.button_EnTcpLog.TabIndex = 110;
            this.button_EnTcpLog.Text = "使能TCP LOG";
            this.button_EnTcpLog.UseVisualStyleBackColor = true;
            this.button_EnTcpLog.Click += new System.EventHandler(this.Button_EnTcpLogClick);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 148);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 16);
            this.label21.TabIndex = 107;
            this.label21.Text = "运行状态";
            // 
            // textBox_RunStatus
            // 
            this.textBox_RunStatus.Location = new System.Drawing.Point(81, 145);
            this.textBox_RunStatus.MaxLength = 64;
            this.textBox_RunStatus.Name = "textBox_RunStatus";
            this.textBox_RunStatus.ReadOnly = true;
            this.textBox_RunStatus.Size = new System.Drawing.Size(550, 26);
            this.textBox_RunStatus.TabIndex = 108;
            // 
            // button_GetRunStatus
            // 
            this.button_GetRunStatus.AutoSize = true;
            this.button_GetRunStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GetRunStatus.Location = new System.Drawing.Point(81, 177);
            this.button_GetRunStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_GetRunStatus.Name = "button_GetRunStatus";
            this.button_GetRunStatus.Size = new System.Drawing.Size(550, 26);
            this.button_GetRunStatus.TabIndex = 109;
            this.button_GetRunStatus.Text = "获取PLC程序运行状态";
            this.button_GetRunStatus.UseVisualStyleBackColor = true;
            this.button_GetRunStatus.Click += new System.EventHandler(this.Button_GetRunStatusClick);
            // 
            // button_Stop
            // 
            this.button_Stop.AutoSize = true;
            this.button_Stop.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Stop.Location = new System.Drawing.Point(381, 273);
            this.button_Stop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(250, 26);
            this.button_Stop.TabIndex = 107;
            this.button_Stop.Text = "STOP PLC程序";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.Button_StopClick);
            // 
            // button_Run
            // 
            this.button_Run.AutoSize = true;
            this.button_Run.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Run.Location = new System.Drawing.Point(81, 273);
            this.button_Run.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_Run.Name = "button_Run";
            this.button_Run.Size = new System.Drawing.Size(250, 26);
            this.button_Run.TabIndex = 108;
            this.button_Run.Text = "RUN PLC程序";
            this.button_Run.UseVisualStyleBackColor = true;
            this.button_Run.Click += new System.EventHandler(this.Button_RunClick);
            // 
            // button_ResetOrigin
            // 
            this.button_ResetOrigin.AutoSize = true;
            this.button_ResetOrigin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ResetOrigin.Location = new System.Drawing.Point(81, 241);
            this.button_ResetOrigin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_ResetOrigin.Name = "button_ResetOrigin";
            this.button_ResetOrigin.Size = new System.Drawing.Size(250, 26);
            this.button_ResetOrigin.TabIndex = 106;
            this.button_ResetOrigin.Text = "复位原点(同CODESYS)";
            this.button_ResetOrigin.UseVisualStyleBackColor = true;
            this.button_ResetOrigin.Click += new System.EventHandler(this.Button_ResetOriginClick);
            // 
            // progressBar_Download
            // 
            this.progressBar_Download.Location = new System.Drawing.Point(81, 305);
            this.progressBar_Download.Name = "progressBar_Download";
            this.progressBar_Download.Size = new System.Drawing.Size(550, 23);
            this.progressBar_Download.TabIndex = 108;
            this.progressBar_Download.Visible = false;
            // 
            // button_Download
            // 
            this.button_Download.AutoSize = true;
            this.button_Download.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Download.Location = new System.Drawing.Point(381, 241);
            this.button_Download.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new System.Drawing.Size(250, 26);
            this.button_Download.TabIndex = 105;
            this.button_Download.Text = "下载PLC程序(.app)";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.Button_DownloadClick);
            // 
            // button_GetFwVer
            // 
            this.button_GetFwVer.AutoSize = true;
            this.button_GetFwVer.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GetFwVer.Location = new System.Drawing.Point(81, 113);
            this.button_GetFwVer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_GetFwVer.Name = "button_GetFwVer";
            this.button_GetFwVer.Size = new System.Drawing.Size(550, 26);
            this.button_GetFwVer.TabIndex = 105;
            this.button_GetFwVer.Text = "获取固件版本";
            this.button_GetFwVer.UseVisualStyleBackColor = true;
            this.button_GetFwVer.Click += new System.EventHandler(this.Button_GetFwVerClick);
            // 
            // textBox_FwVer
            // 
            this.textBox_FwVer.Location = new System.Drawing.Point(81, 3);
            this.textBox_FwVer.MaxLength = 1536;
            this.textBox_FwVer.Multiline = true;
            this.textBox_FwVer.Name = "textBox_FwVer";
            this.textBox_FwVer.ReadOnly = true;
            this.textBox_FwVer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_FwVer.Size = new System.Drawing.Size(550, 104);
            this.textBox_FwVer.TabIndex = 107;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 16);
            this.label19.TabIndex = 106;
            this.label19.Text = "固件版本";
            // 
            // button_Restart
            // 
            this.button_Restart.AutoSize = true;
            this.button_Restart.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Restart.Location = new System.Drawing.Point(81, 209);
            this.button_Restart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_Restart.Name = "button_Restart";
            this.button_Restart.Size = new System.Drawing.Size(550, 26);
            this.button_Restart.TabIndex = 103;
            this.button_Restart.Text = "重启PLC";
            this.button_Restart.UseVisualStyleBackColor = true;
            this.button_Restart.Click += new System.EventHandler(this.Button_RestartClick);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.button_GetCycle);
            this.tabPage6.Controls.Add(this.textBox_GetCycle);
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1275, 525);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "统计";
            // 
            // button_GetCycle
            // 
            this.button_GetCycle.AutoSize = true;
            this.button_GetCycle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GetCycle.Location = new System.Drawing.Point(81, 491);
            this.button_GetCycle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_GetCycle.Name = "button_GetCycle";
            this.button_GetCycle.Size = new System.Drawing.Size(550, 26);
            this.button_GetCycle.TabIndex = 108;
            this.button_GetCycle.Text = "获取周期";
            this.button_GetCycle.UseVisualStyleBackColor = true;
            this.button_GetCycle.Click += new System.EventHandler(this.Button_GetCycleClick);
            // 
            // textBox_GetCycle
            // 
            this.textBox_GetCycle.Location = new System.Drawing.Point(81, 3);
            this.textBox_GetCycle.MaxLength = 1536;
            this.textBox_GetCycle.Multiline = true;
            this.textBox_GetCycle.Name = "textBox_GetCycle";
            this.textBox_GetCycle.ReadOnly = true;
            this.textBox_GetCycle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_GetCycle.Size = new System.Drawing.Size(550, 482);
            this.textBox_GetCycle.TabIndex = 110;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 16);
            this.label22.TabIndex = 109;
            this.label22.Text = "周期统计";
            // 
            // tabPage24
            // 
            this.tabPage24.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage24.Controls.Add(this.chart_OneMcCurve);
            this.tabPage24.Controls.Add(this.textBox_OneMcCurve_Len);
            this.tabPage24.Controls.Add(this.label33);
            this.tabPage24.Controls.Add(this.label37);
            this.tabPage24.Controls.Add(this.textBox_OneMcCurve_Acce);
            this.tabPage24.Controls.Add(this.button_McCurve);
            this.tabPage24.Controls.Add(this.textBox_OneMcCurve_VConst);
            this.tabPage24.Controls.Add(this.textBox_OneMcCurve_VStart);
            this.tabPage24.Controls.Add(this.label32);
            this.tabPage24.Controls.Add(this.textBox_OneMcCurve_S);
            this.tabPage24.Controls.Add(this.label34);
            this.tabPage24.Controls.Add(this.label36);
            this.tabPage24.Controls.Add(this.textBox_OneMcCurve_Dece);
            this.tabPage24.Controls.Add(this.label30);
            this.tabPage24.Controls.Add(this.comboBox_OneMcCurve_Type);
            this.tabPage24.Controls.Add(this.textBox_OneMcCurve_VEnd);
            this.tabPage24.Controls.Add(this.label31);
            this.tabPage24.Controls.Add(this.textBox_OneMcCurve_Jerk);
            this.tabPage24.Controls.Add(this.label35);
            this.tabPage24.Location = new System.Drawing.Point(4, 26);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Size = new System.Drawing.Size(1275, 525);
            this.tabPage24.TabIndex = 10;
            this.tabPage24.Text = "单轴直线";
            // 
            // chart_OneMcCurve
            // 
            chartArea1.Name = "ChartArea1";
            chartArea2.Name = "ChartArea2";
            this.chart_OneMcCurve.ChartAreas.Add(chartArea1);
            this.chart_OneMcCurve.ChartAreas.Add(chartArea2);
            legend1.Name = "Legend1";
            this.chart_OneMcCurve.Legends.Add(legend1);
            this.chart_OneMcCurve.Location = new System.Drawing.Point(6, 6);
            this.chart_OneMcCurve.Name = "chart_OneMcCurve";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "V";
            series2.ChartArea = "ChartArea2";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "S";
            this.chart_OneMcCurve.Series.Add(series1);
            this.chart_OneMcCurve.Series.Add(series2);
            this.chart_OneMcCurve.Size = new System.Drawing.Size(934, 393);
            this.chart_OneMcCurve.TabIndex = 18;
            this.chart_OneMcCurve.Text = "chart1";
            this.chart_OneMcCurve.DoubleClick += new System.EventHandler(this.Chart_OneMcCurveDoubleClick);
            this.chart_OneMcCurve.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.chart_OneMcCurve_MouseWheel);
            // 
            // textBox_OneMcCurve_Len
            // 
            this.textBox_OneMcCurve_Len.Location = new System.Drawing.Point(6, 469);
            this.textBox_OneMcCurve_Len.MaxLength = 100;
            this.textBox_OneMcCurve_Len.Multiline = true;
            this.textBox_OneMcCurve_Len.Name = "textBox_OneMcCurve_Len";
            this.textBox_OneMcCurve_Len.ReadOnly = true;
            this.textBox_OneMcCurve_Len.Size = new System.Drawing.Size(934, 46);
            this.textBox_OneMcCurve_Len.TabIndex = 123;
            this.textBox_OneMcCurve_Len.Text = "100000";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 440);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 16);
            this.label33.TabIndex = 114;
            this.label33.Text = "acce";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(161, 408);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 16);
            this.label37.TabIndex = 122;
            this.label37.Text = "vStart";
            // 
            // textBox_OneMcCurve_Acce
            // 
            this.textBox_OneMcCurve_Acce.Location = new System.Drawing.Point(52, 437);
            this.textBox_OneMcCurve_Acce.MaxLength = 10;
            this.textBox_OneMcCurve_Acce.Name = "textBox_OneMcCurve_Acce";
            this.textBox_OneMcCurve_Acce.Size = new System.Drawing.Size(103, 26);
            this.textBox_OneMcCurve_Acce.TabIndex = 113;
            this.textBox_OneMcCurve_Acce.Text = "10000";
            // 
            // button_McCurve
            // 
            this.button_McCurve.AutoSize = true;
            this.button_McCurve.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_McCurve.Location = new System.Drawing.Point(657, 405);
            this.button_McCurve.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_McCurve.Name = "button_McCurve";
            this.button_McCurve.Size = new System.Drawing.Size(283, 58);
            this.button_McCurve.TabIndex = 106;
            this.button_McCurve.Text = "获取单轴曲线";
            this.button_McCurve.UseVisualStyleBackColor = true;
            this.button_McCurve.Click += new System.EventHandler(this.Button_McCurveClick);
            // 
            // textBox_OneMcCurve_VConst
            // 
            this.textBox_OneMcCurve_VConst.Location = new System.Drawing.Point(394, 405);
            this.textBox_OneMcCurve_VConst.MaxLength = 10;
            this.textBox_OneMcCurve_VConst.Name = "textBox_OneMcCurve_VConst";
            this.textBox_OneMcCurve_VConst.Size = new System.Drawing.Size(103, 26);
            this.textBox_OneMcCurve_VConst.TabIndex = 115;
            this.textBox_OneMcCurve_VConst.Text = "20000";
            // 
            // textBox_OneMcCurve_VStart
            // 
            this.textBox_OneMcCurve_VStart.Location = new System.Drawing.Point(223, 405);
            this.textBox_OneMcCurve_VStart.MaxLength = 10;
            this.textBox_OneMcCurve_VStart.Name = "textBox_OneMcCurve_VStart";
            this.textBox_OneMcCurve_VStart.Size = new System.Drawing.Size(103, 26);
            this.textBox_OneMcCurve_VStart.TabIndex = 121;
            this.textBox_OneMcCurve_VStart.Text = "1000";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(161, 440);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 16);
            this.label32.TabIndex = 112;
            this.label32.Text = "dece";
            // 
            // textBox_OneMcCurve_S
            // 
            this.textBox_OneMcCurve_S.Location = new System.Drawing.Point(52, 405);
            this.textBox_OneMcCurve_S.MaxLength = 10;
            this.textBox_OneMcCurve_S.Name = "textBox_OneMcCurve_S";
            this.textBox_OneMcCurve_S.Size = new System.Drawing.Size(103, 26);
            this.textBox_OneMcCurve_S.TabIndex = 107;
            this.textBox_OneMcCurve_S.Text = "100000";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(332, 408);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 16);
            this.label34.TabIndex = 116;
            this.label34.Text = "vConst";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(503, 408);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(40, 16);
            this.label36.TabIndex = 120;
            this.label36.Text = "vEnd";
            // 
            // textBox_OneMcCurve_Dece
            // 
            this.textBox_OneMcCurve_Dece.Location = new System.Drawing.Point(223, 437);
            this.textBox_OneMcCurve_Dece.MaxLength = 10;
            this.textBox_OneMcCurve_Dece.Name = "textBox_OneMcCurve_Dece";
            this.textBox_OneMcCurve_Dece.Size = new System.Drawing.Size(103, 26);
            this.textBox_OneMcCurve_Dece.TabIndex = 111;
            this.textBox_OneMcCurve_Dece.Text = "10000";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 408);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(16, 16);
            this.label30.TabIndex = 108;
            this.label30.Text = "s";
            // 
            // comboBox_OneMcCurve_Type
            // 
            this.comboBox_OneMcCurve_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OneMcCurve_Type.FormattingEnabled = true;
            this.comboBox_OneMcCurve_Type.Items.AddRange(new object[] {
            "T_S",
            "T_V",
            "S_S",
            "S_V"});
            this.comboBox_OneMcCurve_Type.Location = new System.Drawing.Point(549, 437);
            this.comboBox_OneMcCurve_Type.Name = "comboBox_OneMcCurve_Type";
            this.comboBox_OneMcCurve_Type.Size = new System.Drawing.Size(103, 24);
            this.comboBox_OneMcCurve_Type.TabIndex = 117;
        }
    }
}
