/*
 * Builds configuration frames for the PLC selected in listBox_PLC, for three pulse axes and one
 * axis group, and exchanges them with that device. Every button handler first checks that a device
 * is selected. It then writes a command code at sendBuffer offset 14 and the address taken from
 * the first 17 characters of the list entry at offset 15, and appends an axis number or a payload.
 * All handlers then share one exchange on the class fields: set sendCount, raise sendFlag and
 * receiveFlag, poll receiveCount, lower the flags and let checkPlcRespCmdMAC classify the reply.
 * They make at most four attempts, on the UI thread, which stays blocked while they wait.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Data;

namespace IxsaNor
{
	public partial class PLC_Bronze100 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Packs axis 0's settings into sendBuffer from offset 22 onward and sends them. Each
        /// field's offset comes from the running index i, so inserting, removing or resizing a
        /// field shifts every field after it. The finished frame runs from offset 0 up to, but not
        /// including, offset 126.
        /// </summary>
        private void Button_SetMC0Click(object sender, System.EventArgs e)
        {
            // Returns before touching sendBuffer, so nothing is built or sent without a selected
            // device.
            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_MC);
            // The selected entry's text must have at least 17 characters. Substring(0, 17) throws
            // on a shorter entry, and that exception is outside the try below.
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
            // The axis number goes at offset 21, right after the address, and the payload starts
            // at 22.
            sendBuffer[21] = 0;
            int i = 22;
            try
            {
                // A combo with nothing selected has SelectedIndex -1, and Convert.ToByte(-1) throws
                // OverflowException; like an empty or non-numeric text box, it ends the handler
                // with the format message below and nothing is sent.
                sendBuffer[i++] = Convert.ToByte(comboBox_MC0_BasicMode.SelectedIndex);
                // The skipped bytes are not written here and keep whatever sendBuffer already
                // held. Measured from offset 22, the skips put each int32 at a multiple of 4 and
                // each double at a multiple of 8. For example, UnitPluse lands at 34 (payload
                // offset 12) and UnitPosition at 38 (payload offset 16).
                i += 7;
                sendBuffer[i++] = Convert.ToByte(comboBox_MC0_UnitUnit.SelectedIndex);
                i += 3;
                foreach (byte item in BitConverter.GetBytes(Convert.ToInt32(textBox_MC0_UnitPluse.Text)))
                    sendBuffer[i++] = item;
                // Eight bytes at offsets 38 to 45, which leaves i at 46.
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_UnitPosition.Text)))
                    sendBuffer[i++] = item;

                // Mode byte at offset 46, then the three check boxes as 0 or 1 at offsets 47, 48
                // and 49.
                sendBuffer[i++] = Convert.ToByte(comboBox_MC0_ModeMode.SelectedIndex);
                sendBuffer[i++] = (byte)(checkBox_MC0_ModeEnSoftLimitP.Checked ? 1 : 0);
                sendBuffer[i++] = (byte)(checkBox_MC0_ModeEnSoftLimitN.Checked ? 1 : 0);
                sendBuffer[i++] = (byte)(checkBox_MC0_ModeNotError.Checked ? 1 : 0);
                // Skips offsets 50 to 53, so the next double starts at 54 (payload offset 32).
                i += 4;
                // This double and the four that follow fill offsets 54 to 93, eight bytes each, in
                // the order the statements appear.
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_ModeSoftLimitP.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_ModeSoftLimitN.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_ModeCirclePeriod.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_ModeSoftLimitDece.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_ModeErrorDece.Text)))
                    sendBuffer[i++] = item;

                // Offsets 94, 95 and 96 hold the selected indexes of the three pin combos, not
                // their texts.
                sendBuffer[i++] = Convert.ToByte(comboBox_MC0_HomePin.SelectedIndex);
                sendBuffer[i++] = Convert.ToByte(comboBox_MC0_HomeLimitP_Pin.SelectedIndex);
                sendBuffer[i++] = Convert.ToByte(comboBox_MC0_HomeLimitN_Pin.SelectedIndex);
                // This field uses the combo's Text rather than its index, so the text must parse
                // as a number from 0 to 255. Text such as "300" throws OverflowException, and
                // empty text throws FormatException.
                sendBuffer[i++] = Convert.ToByte(comboBox_MC0_HomeMode.Text);
                // Int32 at offsets 98 to 101, then the three doubles below at 102 to 125. The loop
                // then sends with i equal to 126.
                foreach (byte item in BitConverter.GetBytes(Convert.ToInt32(textBox_MC0_HomeTimoMs.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_HomeVelo.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_HomeVeloNear.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC0_HomeAcce.Text)))
                    sendBuffer[i++] = item;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                // An exception can leave sendBuffer half rewritten, but the return skips the send
                // loop, so nothing goes out.
                MessageBox.Show("设置脉冲轴0失败，参数格式错误", "ERROR");
                return;
            }

            // Makes at most four attempts (j = 0 to 3). Only the last failed attempt shows the
            // retry message.
            for (int j = 0; j <= 3; j++)
            {
                // sendCount has to be set before sendFlag is raised. receiveCount is cleared on
                // each attempt, so a reply left over from an earlier attempt or handler cannot end
                // the wait at once.
                sendCount = i; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                // Each pass sleeps at least 1 ms, and the loop gives up after 150 passes. One
                // attempt therefore waits roughly 150 ms or longer, and four attempts roughly 600
                // ms.
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                // Both flags are lowered before the reply is checked, whether or not anything
                // arrived.
                sendFlag = 0; receiveFlag = 0;

                // A result of 1 means success and ends the loop. A result of 2 also ends it, with
                // no message here. Any other value retries until j reaches 3.
                int result = checkPlcRespCmdMAC();
                if (result == 1) { MessageBox.Show("设置脉冲轴0成功", "SUCCESS"); break; }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("设置脉冲轴0失败，请重试", "ERROR"); break; }
            }
        }
        /// <summary>
        /// Same frame layout and exchange as the axis 0 handler, reading the MC1 controls and
        /// writing axis number 1. Any change to the field order must be made in all three handlers.
        /// </summary>
        private void Button_SetMC1Click(object sender, System.EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_MC);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
            // Axis number 1 at offset 21.
            sendBuffer[21] = 1;
            int i = 22;
            try
            {
                sendBuffer[i++] = Convert.ToByte(comboBox_MC1_BasicMode.SelectedIndex);
                i += 7;
                sendBuffer[i++] = Convert.ToByte(comboBox_MC1_UnitUnit.SelectedIndex);
                i += 3;
                foreach (byte item in BitConverter.GetBytes(Convert.ToInt32(textBox_MC1_UnitPluse.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_UnitPosition.Text)))
                    sendBuffer[i++] = item;

                sendBuffer[i++] = Convert.ToByte(comboBox_MC1_ModeMode.SelectedIndex);
                sendBuffer[i++] = (byte)(checkBox_MC1_ModeEnSoftLimitP.Checked ? 1 : 0);
                sendBuffer[i++] = (byte)(checkBox_MC1_ModeEnSoftLimitN.Checked ? 1 : 0);
                sendBuffer[i++] = (byte)(checkBox_MC1_ModeNotError.Checked ? 1 : 0);
                i += 4;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_ModeSoftLimitP.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_ModeSoftLimitN.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_ModeCirclePeriod.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_ModeSoftLimitDece.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_ModeErrorDece.Text)))
                    sendBuffer[i++] = item;

                sendBuffer[i++] = Convert.ToByte(comboBox_MC1_HomePin.SelectedIndex);
                sendBuffer[i++] = Convert.ToByte(comboBox_MC1_HomeLimitP_Pin.SelectedIndex);
                sendBuffer[i++] = Convert.ToByte(comboBox_MC1_HomeLimitN_Pin.SelectedIndex);
                sendBuffer[i++] = Convert.ToByte(comboBox_MC1_HomeMode.Text);
                foreach (byte item in BitConverter.GetBytes(Convert.ToInt32(textBox_MC1_HomeTimoMs.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_HomeVelo.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_HomeVeloNear.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC1_HomeAcce.Text)))
                    sendBuffer[i++] = item;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show("设置脉冲轴1失败，参数格式错误", "ERROR");
                return;
            }

            for (int j = 0; j <= 3; j++)
            {
                // The send length is 126 here too, because the layout is identical.
                sendCount = i; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                sendFlag = 0; receiveFlag = 0;

                int result = checkPlcRespCmdMAC();
                if (result == 1) { MessageBox.Show("设置脉冲轴1成功", "SUCCESS"); break; }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("设置脉冲轴1失败，请重试", "ERROR"); break; }
            }
        }
        /// <summary>
        /// Same as the axis 0 handler, reading the MC2 controls and writing axis number 2.
        /// </summary>
        private void Button_SetMC2Click(object sender, System.EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_MC);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
            // Axis number 2 at offset 21.
            sendBuffer[21] = 2;
            int i = 22;
            try
            {
                sendBuffer[i++] = Convert.ToByte(comboBox_MC2_BasicMode.SelectedIndex);
                i += 7;
                sendBuffer[i++] = Convert.ToByte(comboBox_MC2_UnitUnit.SelectedIndex);
                i += 3;
                foreach (byte item in BitConverter.GetBytes(Convert.ToInt32(textBox_MC2_UnitPluse.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_UnitPosition.Text)))
                    sendBuffer[i++] = item;

                sendBuffer[i++] = Convert.ToByte(comboBox_MC2_ModeMode.SelectedIndex);
                sendBuffer[i++] = (byte)(checkBox_MC2_ModeEnSoftLimitP.Checked ? 1 : 0);
                sendBuffer[i++] = (byte)(checkBox_MC2_ModeEnSoftLimitN.Checked ? 1 : 0);
                sendBuffer[i++] = (byte)(checkBox_MC2_ModeNotError.Checked ? 1 : 0);
                i += 4;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_ModeSoftLimitP.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_ModeSoftLimitN.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_ModeCirclePeriod.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_ModeSoftLimitDece.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_ModeErrorDece.Text)))
                    sendBuffer[i++] = item;

                sendBuffer[i++] = Convert.ToByte(comboBox_MC2_HomePin.SelectedIndex);
                sendBuffer[i++] = Convert.ToByte(comboBox_MC2_HomeLimitP_Pin.SelectedIndex);
                sendBuffer[i++] = Convert.ToByte(comboBox_MC2_HomeLimitN_Pin.SelectedIndex);
                sendBuffer[i++] = Convert.ToByte(comboBox_MC2_HomeMode.Text);
                foreach (byte item in BitConverter.GetBytes(Convert.ToInt32(textBox_MC2_HomeTimoMs.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_HomeVelo.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_HomeVeloNear.Text)))
                    sendBuffer[i++] = item;
                foreach (byte item in BitConverter.GetBytes(Convert.ToDouble(textBox_MC2_HomeAcce.Text)))
                    sendBuffer[i++] = item;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show("设置脉冲轴2失败，参数格式错误", "ERROR");
                return;
            }

            for (int j = 0; j <= 3; j++)
            {
                sendCount = i; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                sendFlag = 0; receiveFlag = 0;

                int result = checkPlcRespCmdMAC();
                if (result == 1) { MessageBox.Show("设置脉冲轴2成功", "SUCCESS"); break; }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("设置脉冲轴2失败，请重试", "ERROR"); break; }
            }
        }
        /// <summary>
        /// Sends only the reset command, the address and axis number 0, with no payload.
        /// </summary>
        private void Button_ResetMC0Click(object sender, System.EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_RESET_MC);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
            sendBuffer[21] = 0;
            for (int j = 0; j <= 3; j++)
            {
                // The length of 22 covers offsets 0 to 21, so the frame ends with the axis byte.
                sendCount = 22; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                sendFlag = 0; receiveFlag = 0;

                int result = checkPlcRespCmdMAC();
                if (result == 1) { MessageBox.Show("恢复脉冲轴0出厂设置成功", "SUCCESS"); break; }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("恢复脉冲轴0出厂设置失败，请重试", "ERROR"); break; }
            }
        }
        /// <summary>
        /// Reset for axis 1. The frame and the retries match the axis 0 reset.
        /// </summary>
        private void Button_ResetMC1Click(object sender, System.EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_RESET_MC);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
            sendBuffer[21] = 1;
            for (int j = 0; j <= 3; j++)
            {
                sendCount = 22; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                sendFlag = 0; receiveFlag = 0;

                int result = checkPlcRespCmdMAC();
                if (result == 1) { MessageBox.Show("恢复脉冲轴1出厂设置成功", "SUCCESS"); break; }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("恢复脉冲轴1出厂设置失败，请重试", "ERROR"); break; }
            }
        }
        /// <summary>
        /// Reset for axis 2. The frame and the retries match the axis 0 reset.
        /// </summary>
        private void Button_ResetMC2Click(object sender, System.EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_RESET_MC);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
            sendBuffer[21] = 2;
            for (int j = 0; j <= 3; j++)
            {
                sendCount = 22; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                sendFlag = 0; receiveFlag = 0;

                int result = checkPlcRespCmdMAC();
                if (result == 1) { MessageBox.Show("恢复脉冲轴2出厂设置成功", "SUCCESS"); break; }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("恢复脉冲轴2出厂设置失败，请重试", "ERROR"); break; }
            }
        }


        /// <summary>
        /// Keeps the three axis-group combos enabled only while the group-enable box is checked.
        /// </summary>
        private void CheckBox_MG0_ENCheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_MG0_EN.Checked)
            {
                comboBox_MG0_X.Enabled = true;
                comboBox_MG0_Y.Enabled = true;
                comboBox_MG0_Z.Enabled = true;
            }
            else
            {
                comboBox_MG0_X.Enabled = false;
                comboBox_MG0_Y.Enabled = false;
                comboBox_MG0_Z.Enabled = false;
            }
        }
        /// <summary>
        /// Requests the axis-group configuration and, on success, loads it into the MG0 controls.
        /// The request carries no axis byte and no payload.
        /// </summary>
        private void Button_GetMGClick(object sender, System.EventArgs e)
        {

            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_MG);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (int j = 0; j <= 3; j++)
            {
                // The length of 21 ends the frame after the address bytes, so offset 21 is not
                // sent.
                sendCount = 21; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                sendFlag = 0; receiveFlag = 0;

                int result = checkPlcRespCmdMAC();
                if (result == 1)
                {
                    // The reply is read from receiveBuffer starting at offset 7. Offset 7 holds
                    // the enable flag, where any nonzero value checks the box.
                    int i = 7;
                    checkBox_MG0_EN.Checked = (receiveBuffer[i++] == 0) ? false : true;
                    // The X and Y combos are always set to index 0. Their bytes at offsets 8 and 9
                    // are stepped over without being read.
                    comboBox_MG0_X.SelectedIndex = 0; i++;
                    comboBox_MG0_Y.SelectedIndex = 0; i++;
                    // A value of 2 at offset 10 selects Z index 0, and any other value selects
                    // index 1. This is the reverse of the mapping used when the group is set.
                    comboBox_MG0_Z.SelectedIndex = (receiveBuffer[i++] == 2) ? 0 : 1;

                    // The success message appears only after all the controls have been updated
                    // from the reply.
                    MessageBox.Show("获取轴组配置成功", "SUCCESS"); break;
                }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("获取轴组配置失败，请重试", "ERROR"); break; }
            }
        }
        /// <summary>
        /// Sends the axis-group settings as four bytes from offset 21, right after the address.
        /// </summary>
        private void Button_SetMGClick(object sender, System.EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_MG);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            int i = 21;
            sendBuffer[i++] = Convert.ToByte(checkBox_MG0_EN.Checked ? 1 : 0);
            // X and Y are always sent as the fixed values 0 and 1, whatever their combos show.
            sendBuffer[i++] = Convert.ToByte(0);
            sendBuffer[i++] = Convert.ToByte(1);
            // Z index 0 is sent as 2, and any other index, including -1 for no selection, is sent
            // as 3.
            sendBuffer[i++] = Convert.ToByte(comboBox_MG0_Z.SelectedIndex == 0 ? 2 : 3);
            for (int j = 0; j <= 3; j++)
            {
                // i is 25 at this point, so the frame covers offsets 0 to 24.
                sendCount = i; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                sendFlag = 0; receiveFlag = 0;

                int result = checkPlcRespCmdMAC();
                if (result == 1) { MessageBox.Show("设置轴组成功", "SUCCESS"); break; }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("设置轴组失败，请重试", "ERROR"); break; }
            }
        }
        /// <summary>
        /// Sends the axis-group reset command with only the address, using the same retry loop.
        /// </summary>
        private void Button_ResetMGClick(object sender, System.EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null) { MessageBox.Show("未选中设备", "ERROR"); return; }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_RESET_MG);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (int j = 0; j <= 3; j++)
            {
                // The length of 21 stops after the address, with no axis byte and no payload.
                sendCount = 21; sendFlag = 1;
                receiveCount = 0; receiveFlag = 1;
                int k = 0;
                while (receiveCount == 0) { Thread.Sleep(1); if (++k >= 150) break; }
                sendFlag = 0; receiveFlag = 0;

                int result = checkPlcRespCmdMAC();
                if (result == 1) { MessageBox.Show("恢复轴组出厂设置成功", "SUCCESS"); break; }
                else if (result == 2) { break; }
                else if (j == 3) { MessageBox.Show("恢复轴组出厂设置失败，请重试", "ERROR"); break; }
            }
        }
    }
}
