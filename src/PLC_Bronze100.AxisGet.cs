/*
 * Handles the configuration controls of three pulse-output axes, numbered 0, 1 and 2, and reads
 * each axis's settings from a PLC. Three groups of handlers only change the form: they turn a mode
 * choice into a pin description, copy a unit name into unit labels, and switch which soft-limit
 * and period inputs are enabled. The three Get handlers talk to the device selected in listBox_PLC
 * through shared fields. Each one fills sendBuffer, raises sendFlag and receiveFlag, and polls
 * receiveCount. It then clears both flags, asks checkPlcRespCmdMAC to judge receiveBuffer, and
 * decodes a fixed byte layout into the controls.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
namespace IxsaNor
{
    public partial class PLC_Bronze100 : Form
    {
        /// <summary>
        /// Shows which output pins axis 0 uses for the mode chosen in comboBox_MC0_BasicMode,
        /// always on Q0 and Q1. Each mode with a PTO prefix gets the same text as its plain
        /// counterpart, and the PWM and single-pulse modes name only Q0. The match is on the item's
        /// displayed text, so renaming a combo item without changing its case here stops the label
        /// from following it.
        /// </summary>
        private void ComboBox_MC0_OutModeSelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_MC0_BasicMode.Text)
            {
                case "不使能": label_MC0_OutMode.Text = "不使能"; break;
                case "PWM": label_MC0_OutMode.Text = "脉冲引脚：Q0"; break;
                case "PTO(脉冲)": label_MC0_OutMode.Text = "脉冲引脚：Q0"; break;
                case "PTO(脉冲+方向)": label_MC0_OutMode.Text = "脉冲引脚：Q0，方向引脚：Q1"; break;
                case "PTO(CW/CCW)": label_MC0_OutMode.Text = "正向脉冲引脚：Q0，负向脉冲引脚：Q1"; break;
                case "PTO(AB相)": label_MC0_OutMode.Text = "A引脚：Q0，B引脚：Q1"; break;
                case "脉冲": label_MC0_OutMode.Text = "脉冲引脚：Q0"; break;
                case "脉冲+方向": label_MC0_OutMode.Text = "脉冲引脚：Q0，方向引脚：Q1"; break;
                case "CW/CCW": label_MC0_OutMode.Text = "正向脉冲引脚：Q0，负向脉冲引脚：Q1"; break;
                case "AB相": label_MC0_OutMode.Text = "A引脚：Q0，B引脚：Q1"; break;
                // Any other text, including an empty selection, leaves the label showing its
                // previous value.
                default: break;
            }
        }
        /// <summary>
        /// Same mapping for axis 1, shifted two pins up to Q2 and Q3.
        /// </summary>
        private void ComboBox_MC1_BasicModeSelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_MC1_BasicMode.Text)
            {
                case "不使能": label_MC1_OutMode.Text = "不使能"; break;
                case "PWM": label_MC1_OutMode.Text = "脉冲引脚：Q2"; break;
                case "PTO(脉冲)": label_MC1_OutMode.Text = "脉冲引脚：Q2"; break;
                case "PTO(脉冲+方向)": label_MC1_OutMode.Text = "脉冲引脚：Q2，方向引脚：Q3"; break;
                case "PTO(CW/CCW)": label_MC1_OutMode.Text = "正向脉冲引脚：Q2，负向脉冲引脚：Q3"; break;
                case "PTO(AB相)": label_MC1_OutMode.Text = "A引脚：Q2，B引脚：Q3"; break;
                case "脉冲": label_MC1_OutMode.Text = "脉冲引脚：Q2"; break;
                case "脉冲+方向": label_MC1_OutMode.Text = "脉冲引脚：Q2，方向引脚：Q3"; break;
                case "CW/CCW": label_MC1_OutMode.Text = "正向脉冲引脚：Q2，负向脉冲引脚：Q3"; break;
                case "AB相": label_MC1_OutMode.Text = "A引脚：Q2，B引脚：Q3"; break;
                default: break;
            }
        }
        /// <summary>
        /// Same mapping for axis 2 on Q4 and Q5. A mode added to the combos needs a case in all
        /// three handlers.
        /// </summary>
        private void ComboBox_MC2_BasicModeSelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_MC2_BasicMode.Text)
            {
                case "不使能": label_MC2_OutMode.Text = "不使能"; break;
                case "PWM": label_MC2_OutMode.Text = "脉冲引脚：Q4"; break;
                case "PTO(脉冲)": label_MC2_OutMode.Text = "脉冲引脚：Q4"; break;
                case "PTO(脉冲+方向)": label_MC2_OutMode.Text = "脉冲引脚：Q4，方向引脚：Q5"; break;
                case "PTO(CW/CCW)": label_MC2_OutMode.Text = "正向脉冲引脚：Q4，负向脉冲引脚：Q5"; break;
                case "PTO(AB相)": label_MC2_OutMode.Text = "A引脚：Q4，B引脚：Q5"; break;
                case "脉冲": label_MC2_OutMode.Text = "脉冲引脚：Q4"; break;
                case "脉冲+方向": label_MC2_OutMode.Text = "脉冲引脚：Q4，方向引脚：Q5"; break;
                case "CW/CCW": label_MC2_OutMode.Text = "正向脉冲引脚：Q4，负向脉冲引脚：Q5"; break;
                case "AB相": label_MC2_OutMode.Text = "A引脚：Q4，B引脚：Q5"; break;
                default: break;
            }
        }
        /// <summary>
        /// Copies the chosen unit text into the nine unit labels of axis 0: four plain, two
        /// velocity and three acceleration. For example, unit "mm" gives "mm", "mm/s" and "mm/s^2".
        /// The combo's Text is used as it is, so an empty selection blanks the plain labels and
        /// leaves just "/s" and "/s^2".
        /// </summary>
        private void ComboBox_MC0_UserUnitSelectedIndexChanged(object sender, EventArgs e)
        {
            String strUnit = comboBox_MC0_UnitUnit.Text;
            label_MC0_UserUnit1.Text = strUnit;
            label_MC0_UserUnit2.Text = strUnit;
            label_MC0_UserUnit3.Text = strUnit;
            label_MC0_UserUnit4.Text = strUnit;
            label_MC0_UserUnitVelo1.Text = strUnit + "/s";
            label_MC0_UserUnitVelo2.Text = strUnit + "/s";
            label_MC0_UserUnitAcce1.Text = strUnit + "/s^2";
            label_MC0_UserUnitAcce2.Text = strUnit + "/s^2";
            label_MC0_UserUnitAcce3.Text = strUnit + "/s^2";
        }
        /// <summary>
        /// Axis 1 version of the unit copy. Its label set matches axis 0's, so a label added to one
        /// axis needs adding to the others.
        /// </summary>
        private void ComboBox_MC1_UnitUnitSelectedIndexChanged(object sender, EventArgs e)
        {
            String strUnit = comboBox_MC1_UnitUnit.Text;
            label_MC1_UserUnit1.Text = strUnit;
            label_MC1_UserUnit2.Text = strUnit;
            label_MC1_UserUnit3.Text = strUnit;
            label_MC1_UserUnit4.Text = strUnit;
            label_MC1_UserUnitVelo1.Text = strUnit + "/s";
            label_MC1_UserUnitVelo2.Text = strUnit + "/s";
            label_MC1_UserUnitAcce1.Text = strUnit + "/s^2";
            label_MC1_UserUnitAcce2.Text = strUnit + "/s^2";
            label_MC1_UserUnitAcce3.Text = strUnit + "/s^2";
        }
        /// <summary>
        /// Axis 2 version of the unit copy, reading comboBox_MC2_UnitUnit.
        /// </summary>
        private void ComboBox_MC2_UnitUnitSelectedIndexChanged(object sender, EventArgs e)
        {
            String strUnit = comboBox_MC2_UnitUnit.Text;
            label_MC2_UserUnit1.Text = strUnit;
            label_MC2_UserUnit2.Text = strUnit;
            label_MC2_UserUnit3.Text = strUnit;
            label_MC2_UserUnit4.Text = strUnit;
            label_MC2_UserUnitVelo1.Text = strUnit + "/s";
            label_MC2_UserUnitVelo2.Text = strUnit + "/s";
            label_MC2_UserUnitAcce1.Text = strUnit + "/s^2";
            label_MC2_UserUnitAcce2.Text = strUnit + "/s^2";
            label_MC2_UserUnitAcce3.Text = strUnit + "/s^2";
        }

        /// <summary>
        /// Switches the axis 0 inputs between two motion modes by index. Index 0 enables the
        /// soft-limit check boxes and disables the period box. Index 1 does the reverse and also
        /// disables both soft-limit value boxes. Any other index, including -1 when nothing is
        /// selected, changes nothing.
        /// </summary>
        private void ComboBox_MC0_MoveModeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MC0_ModeMode.SelectedIndex == 0)
            {
                textBox_MC0_ModeCirclePeriod.Enabled = false;
                checkBox_MC0_ModeEnSoftLimitP.Enabled = true;
                checkBox_MC0_ModeEnSoftLimitN.Enabled = true;
                // The check handlers are called directly because index 1 disabled the value boxes
                // whatever their check state was. Without these calls, returning to index 0 would
                // leave a checked limit's box disabled until the user toggled the check box.
                CheckBox_MC0_SoftLimitPositiveCheckedChanged(checkBox_MC0_ModeEnSoftLimitP, EventArgs.Empty);
                CheckBox_MC0_SoftLimitNegativeCheckedChanged(checkBox_MC0_ModeEnSoftLimitN, EventArgs.Empty);
            }
            else if (comboBox_MC0_ModeMode.SelectedIndex == 1)
            {
                // Disabling a check box does not disable the value box next to it, so both value
                // boxes are switched off here. Their Checked state is kept for a later return to
                // index 0.
                checkBox_MC0_ModeEnSoftLimitP.Enabled = false;
                checkBox_MC0_ModeEnSoftLimitN.Enabled = false;
                textBox_MC0_ModeSoftLimitP.Enabled = false;
                textBox_MC0_ModeSoftLimitN.Enabled = false;
                textBox_MC0_ModeCirclePeriod.Enabled = true;
            }
        }
        /// <summary>
        /// Axis 1 version of the motion-mode switch, with the same rule for indexes other than 0
        /// and 1.
        /// </summary>
        private void ComboBox_MC1_ModeModeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MC1_ModeMode.SelectedIndex == 0)
            {
                textBox_MC1_ModeCirclePeriod.Enabled = false;
                checkBox_MC1_ModeEnSoftLimitP.Enabled = true;
                checkBox_MC1_ModeEnSoftLimitN.Enabled = true;
                // The check box is passed as sender to match a real CheckedChanged call. The
                // handler reads its own check box and ignores sender.
                CheckBox_MC1_ModeEnSoftLimitPCheckedChanged(checkBox_MC1_ModeEnSoftLimitP, EventArgs.Empty);
                CheckBox_MC1_ModeEnSoftLimitNCheckedChanged(checkBox_MC1_ModeEnSoftLimitN, EventArgs.Empty);
            }
            else if (comboBox_MC1_ModeMode.SelectedIndex == 1)
            {
                checkBox_MC1_ModeEnSoftLimitP.Enabled = false;
                checkBox_MC1_ModeEnSoftLimitN.Enabled = false;
                textBox_MC1_ModeSoftLimitP.Enabled = false;
                textBox_MC1_ModeSoftLimitN.Enabled = false;
                textBox_MC1_ModeCirclePeriod.Enabled = true;
            }
        }
        /// <summary>
        /// Axis 2 version of the motion-mode switch.
        /// </summary>
        private void ComboBox_MC2_ModeModeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MC2_ModeMode.SelectedIndex == 0)
            {
                textBox_MC2_ModeCirclePeriod.Enabled = false;
                checkBox_MC2_ModeEnSoftLimitP.Enabled = true;
                checkBox_MC2_ModeEnSoftLimitN.Enabled = true;
                // Resyncs both axis 2 limit boxes after index 1 had forced them off.
                CheckBox_MC2_ModeEnSoftLimitPCheckedChanged(checkBox_MC2_ModeEnSoftLimitP, EventArgs.Empty);
                CheckBox_MC2_ModeEnSoftLimitNCheckedChanged(checkBox_MC2_ModeEnSoftLimitN, EventArgs.Empty);
            }
            else if (comboBox_MC2_ModeMode.SelectedIndex == 1)
            {
                checkBox_MC2_ModeEnSoftLimitP.Enabled = false;
                checkBox_MC2_ModeEnSoftLimitN.Enabled = false;
                textBox_MC2_ModeSoftLimitP.Enabled = false;
                textBox_MC2_ModeSoftLimitN.Enabled = false;
                textBox_MC2_ModeCirclePeriod.Enabled = true;
            }
        }

        /// <summary>
        /// Enables the positive soft-limit value box of axis 0 exactly when its check box is
        /// checked. It depends only on the check box's state, so it can be called at any time to
        /// resync, as the mode handler does.
        /// </summary>
        private void CheckBox_MC0_SoftLimitPositiveCheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_MC0_ModeEnSoftLimitP.Checked)
            {
                textBox_MC0_ModeSoftLimitP.Enabled = true;
            }
            else
            {
                textBox_MC0_ModeSoftLimitP.Enabled = false;
            }
        }
        /// <summary>
        /// Axis 1 positive-limit resync, called both on check changes and from the axis 1 mode
        /// handler.
        /// </summary>
        private void CheckBox_MC1_ModeEnSoftLimitPCheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_MC1_ModeEnSoftLimitP.Checked)
            {
                textBox_MC1_ModeSoftLimitP.Enabled = true;
            }
            else
            {
                textBox_MC1_ModeSoftLimitP.Enabled = false;
            }
        }
        /// <summary>
        /// Axis 2 positive-limit resync.
        /// </summary>
        private void CheckBox_MC2_ModeEnSoftLimitPCheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_MC2_ModeEnSoftLimitP.Checked)
            {
                textBox_MC2_ModeSoftLimitP.Enabled = true;
            }
            else
            {
                textBox_MC2_ModeSoftLimitP.Enabled = false;
            }
        }
        /// <summary>
        /// Axis 0 negative-limit resync; the rule is the same as for the positive box.
        /// </summary>
        private void CheckBox_MC0_SoftLimitNegativeCheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_MC0_ModeEnSoftLimitN.Checked)
            {
                textBox_MC0_ModeSoftLimitN.Enabled = true;
            }
            else
            {
                textBox_MC0_ModeSoftLimitN.Enabled = false;
            }
        }
        /// <summary>
        /// Axis 1 negative-limit resync.
        /// </summary>
        private void CheckBox_MC1_ModeEnSoftLimitNCheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_MC1_ModeEnSoftLimitN.Checked)
            {
                textBox_MC1_ModeSoftLimitN.Enabled = true;
            }
            else
            {
                textBox_MC1_ModeSoftLimitN.Enabled = false;
            }
        }
        /// <summary>
        /// Axis 2 negative-limit resync.
        /// </summary>
        private void CheckBox_MC2_ModeEnSoftLimitNCheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_MC2_ModeEnSoftLimitN.Checked)
            {
                textBox_MC2_ModeSoftLimitN.Enabled = true;
            }
            else
            {
                textBox_MC2_ModeSoftLimitN.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the configuration of axis 0 from the selected device and fills the axis 0
        /// controls. The request is the first 22 bytes of sendBuffer. Byte 14 holds the command
        /// code, bytes 15 to 20 the device MAC parsed from the first 17 characters of the list
        /// item, and byte 21 the axis number. Bytes 0 to 13 are not written here, so they keep
        /// whatever sendBuffer already holds.
        /// </summary>
        private void Button_GetMC0Click(object sender, EventArgs e)
        {
            // With no device selected, no request is built and the handler ends after the message.
            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
            }
            else
            {
                sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_MC);
                // Only the leading 17 characters are parsed, so the list item text must begin with
                // the MAC at that width.
                MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17)); sendBuffer[21] = 0;
                // Makes up to four attempts, for i from 0 to 3, each one resending the same
                // request bytes.
                for (int i = 0; i <= 3; i++)
                {
                    // receiveCount is zeroed before receiveFlag is raised, so a count left from an
                    // earlier exchange cannot end the wait at once.
                    sendCount = 22; sendFlag = 1; receiveCount = 0; receiveFlag = 1; int j = 0;
                    // Polls roughly every millisecond for at most 150 passes. Only another thread
                    // can make receiveCount nonzero. Thread.Sleep(1) often sleeps longer than 1
                    // ms, so one attempt can wait well over 150 ms.
                    while (receiveCount == 0) { System.Threading.Thread.Sleep(1); if (++j >= 150) { break; } }
                    // Both flags are cleared whether or not a reply arrived, so a timed-out
                    // attempt still reaches the response check.
                    sendFlag = 0; receiveFlag = 0;
                    int result = checkPlcRespCmdMAC();
                    // A result of 1 decodes the reply. A result of 2 ends the handler with no
                    // message. Any other value moves on to the next attempt.
                    if (result == 1)
                    {
                        // The axis fields start at byte 7. Tracing the offsets gives this layout:
                        // 7 basic mode, 15 unit, 19 Int32 pulses, 23 double position, 31 motion
                        // mode, 32 to 34 flags, 39 to 78 five doubles, 79 to 82 home pins and
                        // mode, 83 Int32 timeout, 87 to 110 three doubles. A receiveBuffer shorter
                        // than 111 bytes makes BitConverter throw.
                        int index = 7;
                        // Each byte is used directly as a combo index, so it must be below that
                        // combo's item count. Otherwise setting SelectedIndex throws
                        // ArgumentOutOfRangeException.
                        comboBox_MC0_BasicMode.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        // Skips bytes 8 to 14, which nothing here reads.
                        index += 7;
                        comboBox_MC0_UnitUnit.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        // Skips bytes 16 to 18 so that the Int32 starts at byte 19.
                        index += 3;
                        // BitConverter uses the host byte order, which is little-endian on x86 and
                        // x64, so multi-byte values must arrive in that order to decode correctly.
                        // Double.ToString uses the current culture, so the decimal separator shown
                        // depends on system settings.
                        textBox_MC0_UnitPluse.Text = System.BitConverter.ToInt32(receiveBuffer, index).ToString(); index += 4;
                        textBox_MC0_UnitPosition.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        // The motion-mode byte at 31 comes before the three flag bytes at 32 to
                        // 34. Any nonzero flag byte counts as checked.
                        comboBox_MC0_ModeMode.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        if (receiveBuffer[index++] != 0) { checkBox_MC0_ModeEnSoftLimitP.Checked = true; } else { checkBox_MC0_ModeEnSoftLimitP.Checked = false; }
                        if (receiveBuffer[index++] != 0) { checkBox_MC0_ModeEnSoftLimitN.Checked = true; } else { checkBox_MC0_ModeEnSoftLimitN.Checked = false; }
                        if (receiveBuffer[index++] != 0) { checkBox_MC0_ModeNotError.Checked = true; } else { checkBox_MC0_ModeNotError.Checked = false; }
                        // Skips bytes 35 to 38 so that the five doubles start at byte 39.
                        index += 4;
                        textBox_MC0_ModeSoftLimitP.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC0_ModeSoftLimitN.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC0_ModeCirclePeriod.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC0_ModeSoftLimitDece.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC0_ModeErrorDece.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        // The home pin bytes at 79 to 81 go straight to SelectedIndex under the
                        // same index-range rule.
                        comboBox_MC0_HomePin.SelectedIndex = receiveBuffer[index++];
                        comboBox_MC0_HomeLimitP_Pin.SelectedIndex = receiveBuffer[index++];
                        comboBox_MC0_HomeLimitN_Pin.SelectedIndex = receiveBuffer[index++];
                        // The home-mode byte is shown as decimal text rather than used as an
                        // index; a byte of 3 sets Text to "3".
                        comboBox_MC0_HomeMode.Text = receiveBuffer[index++].ToString();
                        // The timeout is an Int32 at bytes 83 to 86. The three doubles that follow
                        // end at byte 110.
                        textBox_MC0_HomeTimoMs.Text = System.BitConverter.ToInt32(receiveBuffer, index).ToString(); index += 4;
                        textBox_MC0_HomeVelo.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC0_HomeVeloNear.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC0_HomeAcce.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        // Success returns at once, so no later attempt is sent.
                        MessageBox.Show("获取脉冲轴0配置成功", "SUCCESS");
                        return;
                    }
                    else if (result == 2)
                    {
                        // Result 2 ends the handler silently, with no retry and no failure
                        // message.
                        return;
                    }
                }
                // Reached only after four attempts whose results were neither 1 nor 2.
                MessageBox.Show("获取脉冲轴0配置失败，请重试", "ERROR");
            }
        }
        /// <summary>
        /// Same exchange, retry count and reply layout as for axis 0, with the decoded values
        /// written to the axis 1 controls.
        /// </summary>
        private void Button_GetMC1Click(object sender, EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
            }
            else
            {
                sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_MC);
                // Byte 21 set to 1 is the only request byte that differs from the axis 0 request.
                MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17)); sendBuffer[21] = 1;
                for (int i = 0; i <= 3; i++)
                {
                    sendCount = 22; sendFlag = 1; receiveCount = 0; receiveFlag = 1; int j = 0;
                    while (receiveCount == 0) { System.Threading.Thread.Sleep(1); if (++j >= 150) { break; } }
                    sendFlag = 0; receiveFlag = 0;
                    int result = checkPlcRespCmdMAC();
                    if (result == 1)
                    {
                        // Offsets match axis 0 exactly, from byte 7 through byte 110.
                        int index = 7;
                        comboBox_MC1_BasicMode.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        index += 7;
                        comboBox_MC1_UnitUnit.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        index += 3;
                        textBox_MC1_UnitPluse.Text = System.BitConverter.ToInt32(receiveBuffer, index).ToString(); index += 4;
                        textBox_MC1_UnitPosition.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        comboBox_MC1_ModeMode.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        if (receiveBuffer[index++] != 0) { checkBox_MC1_ModeEnSoftLimitP.Checked = true; } else { checkBox_MC1_ModeEnSoftLimitP.Checked = false; }
                        if (receiveBuffer[index++] != 0) { checkBox_MC1_ModeEnSoftLimitN.Checked = true; } else { checkBox_MC1_ModeEnSoftLimitN.Checked = false; }
                        if (receiveBuffer[index++] != 0) { checkBox_MC1_ModeNotError.Checked = true; } else { checkBox_MC1_ModeNotError.Checked = false; }
                        index += 4;
                        textBox_MC1_ModeSoftLimitP.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC1_ModeSoftLimitN.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC1_ModeCirclePeriod.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC1_ModeSoftLimitDece.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC1_ModeErrorDece.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        comboBox_MC1_HomePin.SelectedIndex = receiveBuffer[index++];
                        comboBox_MC1_HomeLimitP_Pin.SelectedIndex = receiveBuffer[index++];
                        comboBox_MC1_HomeLimitN_Pin.SelectedIndex = receiveBuffer[index++];
                        // As for axis 0, the home-mode byte becomes decimal text, not an index.
                        comboBox_MC1_HomeMode.Text = receiveBuffer[index++].ToString();
                        textBox_MC1_HomeTimoMs.Text = System.BitConverter.ToInt32(receiveBuffer, index).ToString(); index += 4;
                        textBox_MC1_HomeVelo.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC1_HomeVeloNear.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC1_HomeAcce.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        MessageBox.Show("获取脉冲轴1配置成功", "SUCCESS");
                        return;
                    }
                    else if (result == 2)
                    {
                        // Ends silently, as for axis 0.
                        return;
                    }
                }
                MessageBox.Show("获取脉冲轴1配置失败，请重试", "ERROR");
            }
        }
        /// <summary>
        /// Same exchange and decoding again, for axis 2 and its controls.
        /// </summary>
        private void Button_GetMC2Click(object sender, EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
            }
            else
            {
                sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_MC);
                // Byte 21 set to 2 selects this axis in the request.
                MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17)); sendBuffer[21] = 2;
                for (int i = 0; i <= 3; i++)
                {
                    sendCount = 22; sendFlag = 1; receiveCount = 0; receiveFlag = 1; int j = 0;
                    while (receiveCount == 0) { System.Threading.Thread.Sleep(1); if (++j >= 150) { break; } }
                    sendFlag = 0; receiveFlag = 0;
                    // The same 150-pass wait and four attempts apply before this check.
                    int result = checkPlcRespCmdMAC();
                    if (result == 1)
                    {
                        int index = 7;
                        comboBox_MC2_BasicMode.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        index += 7;
                        comboBox_MC2_UnitUnit.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        index += 3;
                        textBox_MC2_UnitPluse.Text = System.BitConverter.ToInt32(receiveBuffer, index).ToString(); index += 4;
                        textBox_MC2_UnitPosition.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        comboBox_MC2_ModeMode.SelectedIndex = Convert.ToInt32(receiveBuffer[index++]);
                        if (receiveBuffer[index++] != 0) { checkBox_MC2_ModeEnSoftLimitP.Checked = true; } else { checkBox_MC2_ModeEnSoftLimitP.Checked = false; }
                        if (receiveBuffer[index++] != 0) { checkBox_MC2_ModeEnSoftLimitN.Checked = true; } else { checkBox_MC2_ModeEnSoftLimitN.Checked = false; }
                        if (receiveBuffer[index++] != 0) { checkBox_MC2_ModeNotError.Checked = true; } else { checkBox_MC2_ModeNotError.Checked = false; }
                        index += 4;
                        textBox_MC2_ModeSoftLimitP.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC2_ModeSoftLimitN.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC2_ModeCirclePeriod.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC2_ModeSoftLimitDece.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC2_ModeErrorDece.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        comboBox_MC2_HomePin.SelectedIndex = receiveBuffer[index++];
                        comboBox_MC2_HomeLimitP_Pin.SelectedIndex = receiveBuffer[index++];
                        comboBox_MC2_HomeLimitN_Pin.SelectedIndex = receiveBuffer[index++];
                        // The home-mode byte at 82 is shown as its decimal text.
                        comboBox_MC2_HomeMode.Text = receiveBuffer[index++].ToString();
                        textBox_MC2_HomeTimoMs.Text = System.BitConverter.ToInt32(receiveBuffer, index).ToString(); index += 4;
                        textBox_MC2_HomeVelo.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC2_HomeVeloNear.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        textBox_MC2_HomeAcce.Text = System.BitConverter.ToDouble(receiveBuffer, index).ToString(); index += 8;
                        MessageBox.Show("获取脉冲轴2配置成功", "SUCCESS");
                        return;
                    }
                    else if (result == 2)
                    {
                        return;
                    }
                }
                // Shown only after all four attempts for axis 2 ended without result 1 or 2.
                MessageBox.Show("获取脉冲轴2配置失败，请重试", "ERROR");
            }
        }
    }
}
