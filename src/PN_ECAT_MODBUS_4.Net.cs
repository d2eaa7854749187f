/*
 * Handles the network side of the gateway configuration form: it finds devices, reads and writes
 * the per-port configuration of a selected device, and keeps the per-port settings controls
 * consistent. Each network handler fills the shared sendBuffer with the same fixed 15-byte header
 * and a command byte. Read and write also add a MAC and a port number. The handler then sets
 * sendCount and sendFlag, clears receiveCount, sets receiveFlag and blocks the UI thread while
 * replies collect in receiveBuffer. The search fills listBox_Device with fixed-width lines whose
 * first 17 characters are the MAC, and read and write take their target from the selected line, so
 * a search must come first. Read results go into cfgParm and are shown through loadCfgParmToWin,
 * while write first copies the window into cfgParm with saveWinToCfgParm.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace IxsaNor
{
    public partial class PN_ECAT_MODBUS_4 : System.Windows.Forms.Form
    {
        void Button_Search_NetClick(object sender, EventArgs e)
        {
            // Bytes 0 to 14 are a fixed header that is the same in all three network handlers;
            // byte 15 carries the command, here the search command.
            sendBuffer[0] = 0x74;
            sendBuffer[1] = 0x6A;
            sendBuffer[2] = 0x2D;
            sendBuffer[3] = 0x73;
            sendBuffer[4] = 0x61;
            sendBuffer[5] = 0x6E;
            sendBuffer[6] = 0x67;
            sendBuffer[7] = 0x65;
            sendBuffer[8] = 0x39;
            sendBuffer[9] = 0x39;
            sendBuffer[10] = 0x39;
            sendBuffer[11] = 0x08;
            sendBuffer[12] = 0xFF;
            sendBuffer[13] = 0xFF;
            sendBuffer[14] = 0x20; //空格为了让08 FF FF 后面的字符串显示不会是乱码
            sendBuffer[15] = Convert.ToByte(SG_CMD_XX.SERACH);
           
            // Only bytes 0 to 15 are sent. receiveFlag is 2 here, not the 1 used by read and
            // write. receiveCount is cleared so that the records parsed below start at
            // receiveBuffer offset 0.
            this.sendCount = 16;
            this.sendFlag = 1;
            
            this.receiveCount = 0;
            this.receiveFlag = 2;
            // Waits a fixed second instead of waiting for a count, so every answer that arrives in
            // that time is collected; the form does not respond during the wait. Clearing both
            // flags afterwards ends collection before parsing.
            System.Threading.Thread.Sleep(1000);
            this.sendFlag = 0;
            this.receiveFlag = 0;

            // Each reply record is 34 bytes, and integer division drops a trailing partial record:
            // a receiveCount of 70 gives k = 2, and the last 2 bytes are ignored. The list is
            // cleared even when nothing arrived, so a search with no answers empties it.
            int k = this.receiveCount / 34;
            this.listBox_Device.Items.Clear();
            byte[] data = new byte[34];
            for (int j = 0; j < k; j = j + 1)
            {
                for (int j1 = 0; j1 < 34; j1 = j1 + 1)
                {
                    data[j1] = this.receiveBuffer[34 * j + j1];
                }
                // Record layout: byte 1 echoes the command, bytes 2 to 7 hold the MAC, 8 to 11 the
                // IP, 12 to 31 the model name, and 32 and 33 two version numbers. A record with
                // any other byte 1 is skipped.
                if (data[1] == Convert.ToByte(SG_CMD_XX.SERACH))
                {
                    string mac = "";
                    // Bytes 2 to 7 become the MAC, for example "00:1A:2B:3C:4D:5E", which is
                    // exactly 17 characters; the read and write handlers rely on that width.
                    for (int i1 = 2; i1 <= 7; i1 = i1 + 1)
                    {
                        mac = mac + data[i1].ToString("X2");
                        if (i1 != 7)
                        {
                            mac = mac + ":";
                        }
                    }
                    string ip = "";
                    for (int i2 = 8; i2 <= 11; i2 = i2 + 1)
                    {
                        // IP octets are written in decimal, unlike the MAC bytes, which are
                        // written in hex.
                        ip = ip + data[i2].ToString();
                        if (i2 != 11)
                        {
                            ip = ip + ".";
                        }
                    }
                    // The model name is a 20-byte field. NUL padding is stripped so that its
                    // length counts only real characters when the padding below is worked out.
                    string modelName = Encoding.UTF8.GetString(data, 12, 20).Replace("\0","");
      
                    string webVer = Convert.ToString(data[32]);
                    string devVer = Convert.ToString(data[33]);
                    string s = "";
                    s = s + mac + "   ";//方便对齐‘\t'无效，所以自由排版;
                    s = s + ip;
                    // Pads the IP to 18 characters, so a 12-character IP gets 6 spaces and longer
                    // text gets none. The model name is padded the same way to 17, and a fixed 11
                    // spaces come before the second version.
                    for (int i3 = 0; i3 < 18 - ip.Length; i3 = i3 + 1)
                    {
                        s = s + " ";
                    }
                    s = s + modelName;
                    for (int i4 = 0; i4 < 17 - modelName.Length; i4 = i4 + 1)
                    {
                        s = s + " ";
                    }
                    // Each version is the raw byte in decimal with a "v" in front, so a byte of 12
                    // shows as v12.
                    s = s + "v" + webVer;
                    for (int i5 = 0; i5 < 11; i5 = i5 + 1)
                    {
                        s = s + " ";
                    }
                    s = s + "v" + devVer;
                    this.listBox_Device.Items.Add(s);
                }
            }
        }

        void Button_Get_NetClick(object sender, EventArgs e)
        {
            // Same header as the search. Byte 15 becomes the read command once a selected device
            // is found.
            this.sendBuffer[0] = 0x74;
            this.sendBuffer[1] = 0x6A;
            this.sendBuffer[2] = 0x2D;
            this.sendBuffer[3] = 0x73;
            this.sendBuffer[4] = 0x61;
            this.sendBuffer[5] = 0x6E;
            this.sendBuffer[6] = 0x67;
            this.sendBuffer[7] = 0x65;
            this.sendBuffer[8] = 0x39;
            this.sendBuffer[9] = 0x39;
            this.sendBuffer[10] = 0x39;
            this.sendBuffer[11] = 0x08;
            this.sendBuffer[12] = 0xFF;
            this.sendBuffer[13] = 0xFF;
            this.sendBuffer[14] = 0x20; //空格为了让08 FF FF 后面的字符串显示不会是乱码

            // Only the first selected line in list order is used. The method returns after
            // handling it, so any further selections are ignored.
            for (int j = 0; j < this.listBox_Device.Items.Count; j = j + 1)
            {
                if (this.listBox_Device.SelectedItems.Contains(this.listBox_Device.Items[j]))
                {
                    // The first 17 characters of the list line are the MAC written by the
                    // search, so splitting on ':' gives back the six hex bytes. A line built any
                    // other way would not parse here.
                    string[] str = this.listBox_Device.Items[j].ToString().Substring(0, 17).Split(':');
                    this.sendBuffer[15] = Convert.ToByte(SG_CMD_XX.READ_CFG);

                    for (int i = 0; i < 6; i++)
                    {
                        // The six MAC bytes go to positions 16 to 21, so the request names one
                        // device.
                        this.sendBuffer[16 + i] = (byte)MyTool.HexStringToUint(str[i]);
                    }
                    // Ports 0 to 3 are read in turn into cfgParm.list[0] to list[3]. A failure on
                    // any port stops the rest, which leaves the earlier ports already overwritten
                    // and the window not reloaded.
                    for (int i = 0; i < 4; i++)
                    {
                        this.sendBuffer[22] = (byte)i;//22 是port 编号,支持0-3
                        // Up to three attempts per port. A successful attempt breaks out before
                        // the n >= 2 check, so success on the third try still counts.
                        for (int n = 0; n < 3; n++)
                        {
                            // Sends bytes 0 to 22 of the request; byte 22 is the port.
                            this.sendCount = 23;
                            this.sendFlag = 1;
                            this.receiveCount = 0;
                            this.receiveFlag = 1;
                            int w = 0;
                            // Polls in 1 ms sleeps until any bytes arrive and gives up after 600
                            // rounds. The real wait is at least about 600 ms, because each sleep
                            // can last longer than 1 ms.
                            while (this.receiveCount == 0)
                            {
                                System.Threading.Thread.Sleep(1);
                                w++;
                                if (w >= 600)
                                {
                                    break;
                                }
                            }
                            // w < 600 means something arrived before the timeout. A reply shorter
                            // than 28 bytes is handled like a timeout, and the attempt is
                            // repeated. On a timeout the flags stay set, and the next attempt sets
                            // them again.
                            if (w < 600)
                            {
                                this.sendFlag = 0;
                                this.receiveFlag = 0;
                                if (this.receiveCount >= 28)
                                {
                                    // The port's configuration starts at offset 12 of the reply
                                    // and is copied into a ConfigParm_One for slot i.
                                    this.cfgParm.list[i] = (ConfigParm_One)MyTool.byteArrayToStruct(this.receiveBuffer, 12, typeof(ConfigParm_One));
                                    break;
                                }
                            }
                            if (n >= 2)
                            {
                                // Shows the receiveCount of the last attempt, which is 0 after a
                                // timeout, so a missing reply can be told from a short one.
                                MessageBox.Show("获取参数失败(" + this.receiveCount + ")，请重试", "ERROR");
                                return;
                            }
                        }
                    }
                    // Reached only after all four ports were read, so the window is filled from a
                    // complete set.
                    this.loadCfgParmToWin();
                    MessageBox.Show("获取参数成功", "SUCCESS");
                    return;
                }
            }
            // Reached when no line is selected, which includes an empty list.
            MessageBox.Show("未选中设备", "ERROR");
        }

        void Button_Cfg_NetClick(object sender, EventArgs e)
        {
            this.sendBuffer[0] = 0x74;
            this.sendBuffer[1] = 0x6A;
            this.sendBuffer[2] = 0x2D;
            this.sendBuffer[3] = 0x73;
            this.sendBuffer[4] = 0x61;
            this.sendBuffer[5] = 0x6E;
            this.sendBuffer[6] = 0x67;
            this.sendBuffer[7] = 0x65;
            this.sendBuffer[8] = 0x39;
            this.sendBuffer[9] = 0x39;
            this.sendBuffer[10] = 0x39;
            this.sendBuffer[11] = 0x08;
            this.sendBuffer[12] = 0xFF;
            this.sendBuffer[13] = 0xFF;
            this.sendBuffer[14] = 0x20; //空格为了让08 FF FF 后面的字符串显示不会是乱码
            // Copies the window's current values into cfgParm before sending, so the device gets
            // what is on screen rather than what was last read.
            this.saveWinToCfgParm();
            for (int j = 0; j < this.listBox_Device.Items.Count; j = j + 1)
            {
                if (this.listBox_Device.SelectedItems.Contains(this.listBox_Device.Items[j]))
                {
                    // Takes the MAC from the selected line the same way the read handler does.
                    string[] str = this.listBox_Device.Items[j].ToString().Substring(0, 17).Split(':');
                    this.sendBuffer[15] = Convert.ToByte(SG_CMD_XX.WRITE_CFG);
                   
                    for (int i=0; i < 6; i++)
                    {
                        this.sendBuffer[16 + i] = (byte)MyTool.HexStringToUint(str[i]);
                    }
                    for (int i = 0; i < 4; i++)
                    { 
                        this.sendBuffer[22] = (byte)i;//22 是port 编号,支持0-3
                        // Each port's struct is serialized and placed from byte 24 onward, after
                        // the port number in byte 22. sendBuffer must hold 24 bytes plus the
                        // struct size.
                        byte[] data = MyTool.structToByteArray(this.cfgParm.list[i]);
                        for (int j1 = 0; j1 < data.Length; j1++)
                        {
                            this.sendBuffer[24 + j1] = data[j1];
                        }

                        for (int n = 0; n < 3; n++)
                        {
                            // The send length follows the struct size: a 100-byte struct would
                            // send 124 bytes.
                            this.sendCount = (24 + data.Length);
                            this.sendFlag = 1;
                            this.receiveCount = 0;
                            this.receiveFlag = 1;
                            int w = 0;
                            while (this.receiveCount == 0)
                            {
                                System.Threading.Thread.Sleep(1);
                                w++;
                                if (w >= 600)
                                {
                                    break;
                                }
                            }
                            if (w < 600)
                            {
                                this.sendFlag = 0;
                                this.receiveFlag = 0;
                                // Any reply of at least 9 bytes counts as success, and its
                                // contents are not checked. Shorter replies and timeouts are
                                // retried, up to three attempts per port.
                                if (this.receiveCount >= 9)
                                {
                                    break;
                                }
                            }
                            if (n >= 2)
                            {
                                MessageBox.Show("配置网关失败(" + this.receiveCount + ")，请重试", "ERROR");
                                return;
                            }
                        }
                    }
                    // Success is reported only after all four ports were written. A failure
                    // returns earlier, and by then some ports may already have been written.
                    MessageBox.Show("配置网关成功", "SUCCESS");
                    return;
                }
            }
            MessageBox.Show("未选中设备", "ERROR");
        }

        /// <summary>
        /// Index 0 enables the timing, retry and command-list controls and disables the slave ID
        /// box; index 1 does the reverse. Any other index, such as -1 when nothing is selected,
        /// leaves the controls as they are.
        /// </summary>
        void ComboBox_Mode_1SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_Mode_1.SelectedIndex)
            {
                case 0:
                    {
                        this.textBox_SlvID_1.Enabled = false;
                        this.textBox_IdleMs_1.Enabled = true;
                        this.textBox_TimoMs_1.Enabled = true;
                        this.textBox_WrTryNum_1.Enabled = true;
                        this.textBox_CmdNum_1.Enabled = true;
                        this.dataGridView_CmdList_1.Enabled = true;
                        break;
                    }
                case 1:
                    {
                        this.textBox_SlvID_1.Enabled = true;
                        this.textBox_IdleMs_1.Enabled = false;
                        this.textBox_TimoMs_1.Enabled = false;
                        this.textBox_WrTryNum_1.Enabled = false;
                        this.textBox_CmdNum_1.Enabled = false;
                        this.dataGridView_CmdList_1.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same toggling as for port 1, applied to port 2's controls.
        /// </summary>
        void ComboBox_Mode_2SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_Mode_2.SelectedIndex)
            {
                case 0:
                    {
                        this.textBox_SlvID_2.Enabled = false;
                        this.textBox_IdleMs_2.Enabled = true;
                        this.textBox_TimoMs_2.Enabled = true;
                        this.textBox_WrTryNum_2.Enabled = true;
                        this.textBox_CmdNum_2.Enabled = true;
                        this.dataGridView_CmdList_2.Enabled = true;
                        break;
                    }
                case 1:
                    {
                        this.textBox_SlvID_2.Enabled = true;
                        this.textBox_IdleMs_2.Enabled = false;
                        this.textBox_TimoMs_2.Enabled = false;
                        this.textBox_WrTryNum_2.Enabled = false;
                        this.textBox_CmdNum_2.Enabled = false;
                        this.dataGridView_CmdList_2.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same toggling as for port 1, applied to port 3's controls.
        /// </summary>
        void ComboBox_Mode_3SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_Mode_3.SelectedIndex)
            {
                case 0:
                    {
                        this.textBox_SlvID_3.Enabled = false;
                        this.textBox_IdleMs_3.Enabled = true;
                        this.textBox_TimoMs_3.Enabled = true;
                        this.textBox_WrTryNum_3.Enabled = true;
                        this.textBox_CmdNum_3.Enabled = true;
                        this.dataGridView_CmdList_3.Enabled = true;
                        break;
                    }
                case 1:
                    {
                        this.textBox_SlvID_3.Enabled = true;
                        this.textBox_IdleMs_3.Enabled = false;
                        this.textBox_TimoMs_3.Enabled = false;
                        this.textBox_WrTryNum_3.Enabled = false;
                        this.textBox_CmdNum_3.Enabled = false;
                        this.dataGridView_CmdList_3.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same toggling as for port 1, applied to port 4's controls.
        /// </summary>
        void ComboBox_Mode_4SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_Mode_4.SelectedIndex)
            {
                case 0:
                    {
                        this.textBox_SlvID_4.Enabled = false;
                        this.textBox_IdleMs_4.Enabled = true;
                        this.textBox_TimoMs_4.Enabled = true;
                        this.textBox_WrTryNum_4.Enabled = true;
                        this.textBox_CmdNum_4.Enabled = true;
                        this.dataGridView_CmdList_4.Enabled = true;
                        break;
                    }
                case 1:
                    {
                        this.textBox_SlvID_4.Enabled = true;
                        this.textBox_IdleMs_4.Enabled = false;
                        this.textBox_TimoMs_4.Enabled = false;
                        this.textBox_WrTryNum_4.Enabled = false;
                        this.textBox_CmdNum_4.Enabled = false;
                        this.dataGridView_CmdList_4.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Makes the command grid of port chan (1 to 4) hold as many rows as its count box asks
        /// for, at most 64. Rows are added or removed only at the end, so the rows that stay keep
        /// their contents. For any other chan both counts stay 0 and nothing changes.
        /// </summary>
        void dataGridView_CmdList_addOrRemoveRows(int chan)
        {
            int i = 0;
            int n = 0;
            switch (chan)
            {
                case 1:
                    // Empty or non-numeric text keeps the current row count and writes it back to
                    // the box.
                    if (!int.TryParse(this.textBox_CmdNum_1.Text.Trim(), out i))
                    {
                        i = this.dataGridView_CmdList_1.RowCount;
                        this.textBox_CmdNum_1.Text = i.ToString();
                    }
                    // Values above 64 are clamped and written back to the box; a negative value
                    // counts as 0 and removes every row.
                    if (i > 64)
                    {
                        this.textBox_CmdNum_1.Text = "64";
                        i = 64;
                    }
                    n = this.dataGridView_CmdList_1.RowCount;
                    break;
                // Ports 2 to 4 repeat the same parse, fallback and clamp, each on its own box and
                // grid.
                case 2:
                    if (!int.TryParse(this.textBox_CmdNum_2.Text.Trim(), out i))
                    {
                        i = this.dataGridView_CmdList_2.RowCount;
                        this.textBox_CmdNum_2.Text = i.ToString();
                    }
                    if (i > 64)
                    {
                        this.textBox_CmdNum_2.Text = "64";
                        i = 64;
                    }
                    n = this.dataGridView_CmdList_2.RowCount;
                    break;
                case 3:
                    if (!int.TryParse(this.textBox_CmdNum_3.Text.Trim(), out i))
                    {
                        i = this.dataGridView_CmdList_3.RowCount;
                        this.textBox_CmdNum_3.Text = i.ToString();
                    }
                    if (i > 64)
                    {
                        this.textBox_CmdNum_3.Text = "64";
                        i = 64;
                    }
                    n = this.dataGridView_CmdList_3.RowCount;
                    break;
                case 4:
                    if (!int.TryParse(this.textBox_CmdNum_4.Text.Trim(), out i))
                    {
                        i = this.dataGridView_CmdList_4.RowCount;
                        this.textBox_CmdNum_4.Text = i.ToString();
                    }
                    if (i > 64)
                    {
                        this.textBox_CmdNum_4.Text = "64";
                        i = 64;
                    }
                    n = this.dataGridView_CmdList_4.RowCount;
                    break;
                default:
                    break;
            }
            // Unlike the fallback and the clamp to 64, this does not write 0 back to the box, so a
            // negative entry stays visible as typed.
            if (i < 0) { i = 0; }
            
            if (i > n)
            {
                // New rows are numbered from 1 and get the defaults "1", "None", "0", "0". With 2
                // rows and a target of 5, three rows are added and numbered 3, 4 and 5.
                for (int j = n; j < i; j = j + 1)
                {
                    switch (chan)
                    {
                        case 1:
                            this.dataGridView_CmdList_1.Rows.Add();
                            this.dataGridView_CmdList_1.Rows[j].Cells[0].Value = j + 1;
                            this.dataGridView_CmdList_1.Rows[j].Cells[1].Value = "1";
                            this.dataGridView_CmdList_1.Rows[j].Cells[2].Value = "None";
                            this.dataGridView_CmdList_1.Rows[j].Cells[3].Value = "0";
                            this.dataGridView_CmdList_1.Rows[j].Cells[4].Value = "0";
                            break;
                        case 2:
                            
                            this.dataGridView_CmdList_2.Rows.Add();
                            this.dataGridView_CmdList_2.Rows[j].Cells[0].Value =  j + 1;
                            this.dataGridView_CmdList_2.Rows[j].Cells[1].Value = "1";
                            this.dataGridView_CmdList_2.Rows[j].Cells[2].Value = "None";
                            this.dataGridView_CmdList_2.Rows[j].Cells[3].Value = "0";
                            this.dataGridView_CmdList_2.Rows[j].Cells[4].Value = "0";
                            break;
                        case 3:
                            this.dataGridView_CmdList_3.Rows.Add();
                            this.dataGridView_CmdList_3.Rows[j].Cells[0].Value = j + 1;
                            this.dataGridView_CmdList_3.Rows[j].Cells[1].Value = "1";
                            this.dataGridView_CmdList_3.Rows[j].Cells[2].Value = "None";
                            this.dataGridView_CmdList_3.Rows[j].Cells[3].Value = "0";
                            this.dataGridView_CmdList_3.Rows[j].Cells[4].Value = "0";
                            break;
                        case 4:
                            this.dataGridView_CmdList_4.Rows.Add();
                            this.dataGridView_CmdList_4.Rows[j].Cells[0].Value = j + 1;
                            this.dataGridView_CmdList_4.Rows[j].Cells[1].Value = "1";
                            this.dataGridView_CmdList_4.Rows[j].Cells[2].Value = "None";
                            this.dataGridView_CmdList_4.Rows[j].Cells[3].Value = "0";
                            this.dataGridView_CmdList_4.Rows[j].Cells[4].Value = "0";
                            break;
                        default:
                            break;
                    }

                }
            }
            else if (n > i)
            {
                // Removes rows from the last one backwards. Going from 5 rows to 2 removes indexes
                // 4, 3 and 2, so the numbers of the kept rows stay in order.
                for (int j = n; j > i; j = j - 1)
                {
                    switch (chan)
                    {
                        case 1:
                            this.dataGridView_CmdList_1.Rows.Remove(this.dataGridView_CmdList_1.Rows[j - 1]);
                            break;
                        case 2:
                            this.dataGridView_CmdList_2.Rows.Remove(this.dataGridView_CmdList_2.Rows[j - 1]);
                            break;
                        case 3:
                            this.dataGridView_CmdList_3.Rows.Remove(this.dataGridView_CmdList_3.Rows[j - 1]);
                            break;
                        case 4:
                            this.dataGridView_CmdList_4.Rows.Remove(this.dataGridView_CmdList_4.Rows[j - 1]);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Resizes port 1's grid when focus leaves its count box, so a typed number takes effect
        /// only then.
        /// </summary>
        void TextBox_CmdNum_1Leave(object sender, EventArgs e)
        {
            this.dataGridView_CmdList_addOrRemoveRows(1);
        }

        /// <summary>
        /// Same as port 1, for port 2's count box and grid.
        /// </summary>
        void TextBox_CmdNum_2Leave(object sender, EventArgs e)
        {
            this.dataGridView_CmdList_addOrRemoveRows(2);
        }

        /// <summary>
        /// Same as port 1, for port 3's count box and grid.
        /// </summary>
        void TextBox_CmdNum_3Leave(object sender, EventArgs e)
        {
            this.dataGridView_CmdList_addOrRemoveRows(3);
        }

        /// <summary>
        /// Same as port 1, for port 4's count box and grid.
        /// </summary>
        void TextBox_CmdNum_4Leave(object sender, EventArgs e)
        {
            this.dataGridView_CmdList_addOrRemoveRows(4);
        }
    }
}
