/*
 * Handles the PLC_Bronze100 form's buttons. Each handler builds one command frame in sendBuffer
 * and exchanges it with the device selected in listBox_PLC. Every handler writes a command code to
 * byte 14 and the target MAC to bytes 15–20, then puts any payload from byte 21 on. A send is
 * requested by setting sendCount and raising sendFlag and receiveFlag; the handler then polls
 * receiveCount, drops both flags and lets checkPlcRespCmdMAC judge the reply, with up to four
 * attempts. Replies are read from receiveBuffer starting at byte 7, and all waiting uses
 * Thread.Sleep on the calling thread, so the form stays blocked during an exchange.
 */
using System;
using System.Windows.Forms;

using System.IO;

namespace IxsaNor
{
    public partial class PLC_Bronze100 : Form
    {
        /// <summary>
        /// Sends the ten-row Modbus mapping grid. Each row becomes 10 bytes: a 2-byte value from
        /// column 0, a 1-byte function code from column 1, one skipped byte, a 2-byte value from
        /// column 2, a 1-byte register type from column 3, another skipped byte, and a 2-byte value
        /// from column 4. All 2-byte values are little-endian.
        /// </summary>
        private void Button_SetModbusClick(object sender, EventArgs e)
        {
            int i, j, k;
            int field_cnt;
            ushort get_data = 0;

            // Every handler stops here, before touching sendBuffer, when no device is selected.
            if(listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            // Byte 14 holds the command code. Bytes 15–20 receive the target MAC parsed from the
            // first 17 characters of the selected item, so an item text shorter than 17 characters
            // throws from Substring.
            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_MODBUS_SLV_MAP);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            field_cnt = 21;
            // Exactly ten grid rows are read, and each row takes 10 bytes, so sendCount ends at
            // 21 + 100 = 121. A grid with fewer rows throws; a row left empty is sent as zeros.
            for (i=0; i<10; i++)
            {
                //站地址
                get_data = Convert.ToUInt16(dataGridView_ModbusSlvMap.Rows[i].Cells[0].Value);
                // Low byte first: a cell value of 502 (0x01F6) gives 0xF6 then 0x01. Values above
                // 65535 or non-numeric text throw from Convert.ToUInt16 before anything is sent.
                sendBuffer[field_cnt++] = Convert.ToByte((get_data) & 0xFF);
                sendBuffer[field_cnt++] = Convert.ToByte((get_data>>8) & 0xFF);

                //功能码
                switch (Convert.ToString(dataGridView_ModbusSlvMap.Rows[i].Cells[1].Value))
                {
                    // The codes 1–4 written here are the standard Modbus function codes for
                    // reading coils, discrete inputs, holding registers and input registers. Any
                    // other cell text, including an empty cell, becomes 0.
                    case "离散输入":
                        sendBuffer[field_cnt++] = 2;
                        break;

                    case "线圈":
                        sendBuffer[field_cnt++] = 1;
                        break;

                    case "输入寄存器":
                        sendBuffer[field_cnt++] = 4;
                        break;

                    case "保持寄存器":
                        sendBuffer[field_cnt++] = 3;
                        break;

                    default:
                        sendBuffer[field_cnt++] = 0;
                        break;
                }

                // The byte after the function code is stepped over, not written, so its content
                // comes from whatever sendBuffer last held at that position.
                field_cnt++;
                //从站地址
                get_data = Convert.ToUInt16(dataGridView_ModbusSlvMap.Rows[i].Cells[2].Value);
                sendBuffer[field_cnt++] = Convert.ToByte((get_data) & 0xFF);
                sendBuffer[field_cnt++] = Convert.ToByte((get_data >> 8) & 0xFF);

                //主站寄存器类型
                switch (Convert.ToString(dataGridView_ModbusSlvMap.Rows[i].Cells[3].Value))
                {
                    // Column 3 text "I", "Q" or "M" maps to 0x81, 0x82 or 0x83. Matching is exact
                    // and case-sensitive, so "i" or any other text becomes 0.
                    case "I":
                        sendBuffer[field_cnt++] = 0x81;
                        break;

                    case "Q":
                        sendBuffer[field_cnt++] = 0x82;
                        break;

                    case "M":
                        sendBuffer[field_cnt++] = 0x83;
                        break;

                    default:
                        sendBuffer[field_cnt++] = 0;
                        break;
                }

                // A second skipped byte, also left unwritten, which keeps each row at 10 bytes.
                field_cnt++;
                //主站寄存器地址
                get_data = Convert.ToUInt16(dataGridView_ModbusSlvMap.Rows[i].Cells[4].Value);
                sendBuffer[field_cnt++] = Convert.ToByte((get_data) & 0xFF);
                sendBuffer[field_cnt++] = Convert.ToByte((get_data >> 8) & 0xFF);
            }

            // Up to four attempts, with i running 0 to 3. Each attempt resends the same frame,
            // since sendBuffer is not rebuilt between attempts.
            for (i=0; i<=3; i++)
            {
                // sendCount is set before sendFlag is raised, and receiveCount is zeroed before
                // receiveFlag, so the wait below cannot end on a count left over from an earlier
                // exchange.
                sendCount = field_cnt;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                // Polls about once a millisecond, at most 150 times, so each attempt waits roughly
                // 150 ms or more; it ends early once receiveCount becomes nonzero.
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                // Both flags are dropped whether or not a reply came, so a reply arriving after
                // this point is not awaited. checkPlcRespCmdMAC then judges whatever the receive
                // state holds.
                sendFlag = 0;
                receiveFlag = 0;

                // A result of 1 means success and ends the handler. A result of 2 ends it with no
                // retry and no message from this method. Any other value falls through to the next
                // attempt.
                k = checkPlcRespCmdMAC();
                if (k == 1)
                {
                    MessageBox.Show("设置Modbus从站映射表成功", "SUCCESS");
                    return;
                }
                else if(k== 2)
                {
                    return;
                }
            }

            // Reached only after all four attempts returned a value other than 1 or 2.
            MessageBox.Show("设置Modbus从站映射表失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Asks for the Modbus map defaults. The frame carries no payload, so it is exactly the 21
        /// header bytes.
        /// </summary>
        private void Button_ResetModbusClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_RESET_MODBUS_SLV_MAP);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("恢复Modbus从站映射表出厂设置成功", "SUCCESS");
                    return;
                }
                else if(k== 2)
                {
                    return;
                }
            }

            MessageBox.Show("恢复Modbus从站映射表出厂设置失败，请重试", "ERROR");
            return;

        }
        /// <summary>
        /// Reads two 16-bit settings back into the two filter text boxes.
        /// </summary>
        private void Button_GetSeniorClick(object sender, EventArgs e)
        {
            int i, j, k;
            int field_cnt;
            ushort get_data = 0;

            if(listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_SENIOR);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    // Reply fields start at receiveBuffer[7].
                    field_cnt = 7;

                    //开关量输入消抖
                    get_data = Convert.ToUInt16(receiveBuffer[field_cnt++] | (Convert.ToUInt16(receiveBuffer[field_cnt++]) << 8));
                    // C# evaluates the two field_cnt++ reads left to right, so the first byte is
                    // the low byte: bytes 0x14 0x00 give 20. The next value comes from bytes 9 and
                    // 10.
                    textBox_SwitchFilter.Text = get_data.ToString();

                    //模拟量输入消抖
                    get_data = Convert.ToUInt16(receiveBuffer[field_cnt++] | (Convert.ToUInt16(receiveBuffer[field_cnt++]) << 8));
                    textBox_PowerFilter.Text = get_data.ToString();

                    MessageBox.Show("获取高级系统参数成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("获取高级系统参数失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Sends the two text box values as a 4-byte payload at bytes 21–24, making a 25-byte
        /// frame.
        /// </summary>
        private void Button_SetSeniorClick(object sender, EventArgs e)
        {
            int i, j, k;
            int field_cnt;
            ushort get_data = 0;

            if(listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }
            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_SENIOR);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            field_cnt = 21;
            //开关量输入消抖
            get_data = Convert.ToUInt16(textBox_SwitchFilter.Text);
            // Convert.ToUInt16 throws on empty or non-numeric text and on values outside 0–65535.
            // That ends the handler before any send is requested.
            sendBuffer[field_cnt++] = Convert.ToByte((get_data) & 0xFF);
            sendBuffer[field_cnt++] = Convert.ToByte((get_data>>8) & 0xFF);

            //模拟量输入消抖
            get_data = Convert.ToUInt16(textBox_PowerFilter.Text);
            sendBuffer[field_cnt++] = Convert.ToByte((get_data) & 0xFF);
            sendBuffer[field_cnt++] = Convert.ToByte((get_data>>8) & 0xFF);

            for (i=0; i<=3; i++)
            {
                sendCount = field_cnt;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("设置高级系统参数成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("设置高级系统参数失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Restores the two settings to defaults with a header-only frame.
        /// </summary>
        private void Button_ResetSeniorClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_RESET_SENIOR);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("恢复高级系统参数出厂设置成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("恢复高级系统参数出厂设置失败，请重试", "ERROR");
            return;

        }
        /// <summary>
        /// Fetches the device's MAC and shows it in textBox_UserMAC, converted from the reply bytes
        /// starting at receiveBuffer[7].
        /// </summary>
        private void Button_GetMACClick(object sender, EventArgs e)
        {
            int i, j, k;
            int field_cnt;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_MAC);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    field_cnt = 7;

                    textBox_UserMAC.Text = MyTool.transMacToString(receiveBuffer, field_cnt);

                    MessageBox.Show("获取MAC地址成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("获取MAC地址失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Sends a new MAC taken from textBox_UserMAC. The device is still addressed by the
        /// selected list item's MAC at bytes 15–20, while the new address goes into bytes 21–26.
        /// </summary>
        private void Button_SetMACClick(object sender, EventArgs e)
        {
            int i, j, k;
            int field_cnt;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_MAC);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            field_cnt = 21;

            MyTool.getMacFromString(sendBuffer, field_cnt, textBox_UserMAC.Text);
            // getMacFromString fills six bytes, so field_cnt moves from 21 to 27, which becomes
            // sendCount.
            field_cnt += 6;

            for (i=0; i<=3; i++)
            {
                sendCount = field_cnt;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("设置MAC地址成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("设置MAC地址失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Header-only request for the MAC default.
        /// </summary>
        private void Button_ResetMACClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_RESET_MAC);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("恢复MAC地址出厂设置成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("恢复MAC地址出厂设置失败，请重试", "ERROR");
            return;

        }
        /// <summary>
        /// Shows text built from the reply starting at receiveBuffer[7], passing 1536 (64 × 24) as
        /// the length argument to ByteArrayToString.
        /// </summary>
        private void Button_GetFwVerClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN_FW_VER);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i = 0; i <= 3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j = 0; j < 150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    textBox_FwVer.Text = MyTool.ByteArrayToString(receiveBuffer, 7, (64 * 24));

                    MessageBox.Show("获取固件版本成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("获取固件版本失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Header-only restart request. Success is shown as soon as checkPlcRespCmdMAC returns 1.
        /// </summary>
        private void Button_RestartClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN_RESTART);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("重启PLC成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("重启PLC失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Same pattern as the firmware query, with a length argument of 64 (4 × 16).
        /// </summary>
        private void Button_GetRunStatusClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN_GET_RUN_STATUS);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i = 0; i <= 3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j = 0; j < 150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    textBox_RunStatus.Text = MyTool.ByteArrayToString(receiveBuffer, 7, (4 * 16));

                    MessageBox.Show("获取PLC程序运行状态成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("获取PLC程序运行状态失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Header-only request using the origin-reset command code. Success only reports that
        /// checkPlcRespCmdMAC returned 1.
        /// </summary>
        private void Button_ResetOriginClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN_RESET_ORIGIN);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("复位原点成功", "SUCCESS");
                    return;
                }
                else if(k== 2)
                {
                    return;
                }
            }

            MessageBox.Show("复位原点失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Sends an .app file picked by the user in 256-byte packets. The file is first wrapped in
        /// a buffer with a 16-byte header and padded to a multiple of 256. Each packet then goes
        /// out with its index and must be acknowledged with the next index before the following
        /// packet is sent.
        /// </summary>
        private void Button_DownloadClick(object sender, EventArgs e)
        {
            int i, j, k;
            UInt32 if_cnt;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            openFileDialog_App.InitialDirectory = Application.StartupPath;
            openFileDialog_App.Filter = "*APP|*.app";
            openFileDialog_App.RestoreDirectory = true;
            // Cancelling the dialog is reported with the same error box as a failed read, and
            // nothing is sent.
            if (openFileDialog_App.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show("固件读取失败", "ERROR");
                return;
            }
            // FileShare.ReadWrite lets the file open even while another program has it open for
            // writing.
            BinaryReader reader = new BinaryReader(new FileStream(openFileDialog_App.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));

            //计算数据区长度
            Int64 if_len = 0x10 + reader.BaseStream.Length;
            // Header plus file length, rounded up to the next multiple of 256. A 1000-byte file
            // gives 16 + 1000 = 1016, rounded to 1024, so four packets. An empty file still gives
            // one 256-byte packet.
            if (if_len % 0x100 != 0)
                if_len = (if_len / 0x100 + 1) * 0x100;

            //生成数据区
            byte[] if_buf = new byte[if_len];
            //指令长度
            if_buf[0] = 0x00;
            // Bytes 0–3 are zero. Bytes 4–7 hold 16, little-endian, which is the offset where the
            // file bytes begin. Bytes 8–11 hold the low 32 bits of the file length, little-endian.
            // Bytes 12–15 are four fixed values.
            if_buf[1] = 0x00;
            if_buf[2] = 0x00;
            if_buf[3] = 0x00;
            //地址
            if_buf[4] = 0x10;
            if_buf[5] = 0x00;
            if_buf[6] = 0x00;
            if_buf[7] = 0x00;
            //文件长度
            if_buf[8] = Convert.ToByte((reader.BaseStream.Length >> 0) & 0xFF);
            if_buf[9] = Convert.ToByte((reader.BaseStream.Length >> 8) & 0xFF);
            if_buf[10] = Convert.ToByte((reader.BaseStream.Length >> 16) & 0xFF);
            if_buf[11] = Convert.ToByte((reader.BaseStream.Length >> 24) & 0xFF);
            //文件头
            if_buf[12] = 0x55;
            if_buf[13] = 0x55;
            if_buf[14] = 0xAA;
            if_buf[15] = 0xAA;
            // File bytes are copied from offset 16 on, one ReadByte call per byte.
            for (i = 16; i < reader.BaseStream.Length + 16; i++)
            {
                if_buf[i] = reader.ReadByte();
            }
            // The tail after the file, up to if_len, is filled with 0xFF.
            for (i = (int)(reader.BaseStream.Length + 16); i < if_len; i++)
            {
                if_buf[i] = 0xFF;
            }
            // The whole file is in if_buf by now, so the reader is closed before any packet is
            // sent.
            reader.Close();

            //设置进度条范围  
            progressBar_Download.Visible = true;
            progressBar_Download.Minimum = 0;
            // The bar starts at 0, and PerformStep runs before each of the if_len / 256 packets.
            // It therefore reaches Maximum one packet before the end and stays there.
            progressBar_Download.Maximum = (int)(if_len / 256 - 1);
            //设置每次前进的步数  
            progressBar_Download.Value = 0;
            progressBar_Download.Step = 1;

            // The command code and target MAC are written once. Each packet only rewrites bytes
            // 21–281.
            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN_DOWNLOAD);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
            for (if_cnt = 0; if_cnt < if_len / 256; if_cnt++)
            {
                progressBar_Download.PerformStep();
                //计数数据
                sendBuffer[21] = Convert.ToByte((if_cnt >> 24) & 0xFF);
                // The packet index is big-endian, unlike the little-endian fields elsewhere:
                // packet 3 gives 00 00 00 03.
                sendBuffer[22] = Convert.ToByte((if_cnt >> 16) & 0xFF);
                sendBuffer[23] = Convert.ToByte((if_cnt >> 8) & 0xFF);
                sendBuffer[24] = Convert.ToByte((if_cnt >> 0) & 0xFF);
                // The final packet's index is replaced by 0xFFFFFFFF. With a single packet, index
                // 0 is therefore never sent.
                if (if_cnt == if_len / 256 - 1)
                {
                    sendBuffer[21] = 0xFF;
                    sendBuffer[22] = 0xFF;
                    sendBuffer[23] = 0xFF;
                    sendBuffer[24] = 0xFF;
                }
                // Byte 25 is always 0. Bytes 26–281 carry the 256-byte slice of if_buf at 256 ×
                // if_cnt, so each frame is 282 bytes.
                sendBuffer[25] = 0x00;
                //固件
                for (i = 0; i < 256; i++)
                {
                    sendBuffer[26 + i] = if_buf[256 * if_cnt + i];
                }
                //发送数据包
                for (i=0; i<=3; i++)
                {
                    // The same four-attempt handshake as the other commands, with a 282-byte
                    // frame.
                    sendCount = 26 + 256;
                    sendFlag = 1;
                    receiveCount = 0;
                    receiveFlag = 1;
                    for (j=0; j<150; j++)
                    {
                        System.Threading.Thread.Sleep(1);
                        if (receiveCount != 0)
                            break;
                    }
                    sendFlag = 0;
                    receiveFlag = 0;

                    k = checkPlcRespCmdMAC();
                    if (k== 1)
                    {
                        // Reply bytes 7–10 are read big-endian as a counter. The packet is
                        // accepted only if it equals if_cnt + 1, so after packet 0 the device must
                        // answer 1. This also holds for the final packet, whose sent index is
                        // 0xFFFFFFFF.
                        UInt32 temp = (UInt32)(receiveBuffer[7] << 24);
                        temp |= (UInt32)(receiveBuffer[8] << 16);
                        temp |= (UInt32)(receiveBuffer[9] << 8);
                        temp |= (UInt32)(receiveBuffer[10] << 0);
                        // Writes the sent index and the returned counter to the debug output for
                        // each packet that checkPlcRespCmdMAC accepts.
                        System.Diagnostics.Debug.WriteLine(Convert.ToString(if_cnt)+" "+Convert.ToString(temp));
                        // break leaves the attempt loop with i at most 3. Any other counter aborts
                        // the whole download at once, with no further attempts.
                        if (temp == (if_cnt + 1))
                            break;
                        else
                        {
                            progressBar_Download.Visible = false;
                            MessageBox.Show("下位机异常，请重试！", "ERROR");
                            return;
                        }
                        
                    }
                    else if(k== 2)
                    {
                        progressBar_Download.Visible = false;
                        return;
                    }
                }
                // i exceeds 3 only when all four attempts ended without checkPlcRespCmdMAC
                // returning 1, so the packet counts as failed and the transfer stops.
                if (i > 3)
                {
                    progressBar_Download.Visible = false;
                    MessageBox.Show("CODESYS程序下载失败", "FAILED");
                    return;
                }

                // The success message appears only here, after the last packet is acknowledged.
                if (if_cnt == if_len / 256 - 1)
                {
                    progressBar_Download.Visible = false;
                    MessageBox.Show("CODESYS程序下载成功", "SUCCERR");
                    return;
                }
                
            }
        }
        /// <summary>
        /// Header-only run request. Success means checkPlcRespCmdMAC returned 1.
        /// </summary>
        private void Button_RunClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN_RUN);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("RUN PLC程序请求发送成功", "SUCCESS");
                    return;
                }
                else if(k== 2)
                {
                    return;
                }
            }

            MessageBox.Show("RUN PLC程序请求发送失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Header-only stop request, handled exactly like the run request.
        /// </summary>
        private void Button_StopClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN_STOP);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i=0; i<=3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j=0; j<150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {
                    MessageBox.Show("STOP PLC程序请求发送成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("STOP PLC程序请求发送失败，请重试", "ERROR");
            return;
        }
        /// <summary>
        /// Only requests a send: receiveFlag is not raised, nothing is awaited and no reply is
        /// checked. The success box therefore appears regardless of the device, and sendFlag is
        /// still 1 when the method returns.
        /// </summary>
        private void Button_EnTcpLogClick(object sender, EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_EN_TCP_LOG);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            sendCount = 21;
            sendFlag = 1;

            MessageBox.Show("使能TCP LOG发送成功", "SUCCESS");
        }
        /// <summary>
        /// Like the firmware query, shows text from receiveBuffer[7] with a length argument of
        /// 1536.
        /// </summary>
        private void Button_GetCycleClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN2_GET_CYCLE);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i = 0; i <= 3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                receiveFlag = 1;
                for (j = 0; j < 150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k== 1)
                {

                    textBox_GetCycle.Text = MyTool.ByteArrayToString(receiveBuffer, 7, (64 * 24));

                    MessageBox.Show("获取周期成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("获取周期失败，请重试", "ERROR");
            return;
        }
    }
}
