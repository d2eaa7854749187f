/*
 * Form logic that talks to PLCs over UDP. The constructor fills the combo boxes, lists the local
 * IPv4 network cards and writes a fixed 14-byte request header. Choosing a card binds a
 * broadcast-enabled socket to that address and starts one send thread and one receive thread. Each
 * button handler works with those threads only through shared fields. It writes a command at byte
 * 14 and, in most cases, the target MAC at bytes 15–20, then sets sendCount, sendFlag and
 * receiveFlag. It polls receiveCount, clears the flags, and decodes the reply with
 * checkPlcRespCmdMAC.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace IxsaNor
{
    public partial class PLC_Bronze100 : Form
    {
        /// <summary>
        /// Offset of the section-count byte in a curve reply; the sections start right after it.
        /// </summary>
        private const int _LEN_RECEIVE_BUFFER_MAIN = 10;

        /// <summary>
        /// Both threads are replaced each time the network card changes, and they are aborted when
        /// the form closes.
        /// </summary>
        private Thread sendThread = null;
        private Thread receiveThread = null;

        /* 构造器 */
        public PLC_Bronze100()
        {
            InitializeComponent();
            // 65536 bytes covers the largest UDP datagram. It is also the limit that accumulate
            // mode stops at when a search gathers several replies.
            sendBuffer = new byte[65536];
            receiveBuffer = new byte[65536];

            // The Set and curve handlers convert SelectedIndex, so every list starts on its first item.
            comboBox_MC0_BasicMode.SelectedIndex = 0;
            comboBox_MC0_UnitUnit.SelectedIndex = 0;
            comboBox_MC0_ModeMode.SelectedIndex = 0;
            comboBox_MC0_HomeMode.SelectedIndex = 0;
            comboBox_MC0_HomeLimitP_Pin.SelectedIndex = 0;
            comboBox_MC0_HomeLimitN_Pin.SelectedIndex = 0;
            comboBox_MC0_HomePin.SelectedIndex = 0;
            comboBox_MC1_BasicMode.SelectedIndex = 0;
            comboBox_MC1_UnitUnit.SelectedIndex = 0;
            comboBox_MC1_ModeMode.SelectedIndex = 0;
            comboBox_MC1_HomeMode.SelectedIndex = 0;
            comboBox_MC1_HomeLimitP_Pin.SelectedIndex = 0;
            comboBox_MC1_HomeLimitN_Pin.SelectedIndex = 0;
            comboBox_MC1_HomePin.SelectedIndex = 0;
            comboBox_MC2_BasicMode.SelectedIndex = 0;
            comboBox_MC2_UnitUnit.SelectedIndex = 0;
            comboBox_MC2_ModeMode.SelectedIndex = 0;
            comboBox_MC2_HomeMode.SelectedIndex = 0;
            comboBox_MC2_HomeLimitP_Pin.SelectedIndex = 0;
            comboBox_MC2_HomeLimitN_Pin.SelectedIndex = 0;
            comboBox_MC2_HomePin.SelectedIndex = 0;
            comboBox_MG0_X.SelectedIndex = 0;
            comboBox_MG0_Y.SelectedIndex = 0;
            comboBox_MG0_Z.SelectedIndex = 0;
            comboBox_OneMcCurve_Type.SelectedIndex = 0;
            comboBox_MgLineCurve_Type.SelectedIndex = 0;
            comboBox_MgCirCurve_CW_CCW.SelectedIndex = 0;
            comboBox_MgCirCurve_Mode.SelectedIndex = 0;
            comboBox_MgCirCurve_Type.SelectedIndex = 0;
            comboBox_MgElliCurve_Mode.SelectedIndex = 0;
            comboBox_MgElliCurve_CW_CCW.SelectedIndex = 0;
            comboBox_MgElliCurve_Type.SelectedIndex = 0;

            // Set reads exactly ten rows, and the designer forbids adding them.
            dataGridView_ModbusSlvMap.Rows.Add(10);

            // Detached while the list is filled, so setting SelectedIndex here opens no socket.
            // The handler is attached again at the end, and it runs only when the selection later
            // changes.
            comboBox_NetCard.SelectedIndexChanged -= new EventHandler(ComboBox_NetCardSelectedIndexChanged);
            //初始化网卡设备列表
            NetworkInterface[] netCardArray = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface netCard in netCardArray)
            {
                IPInterfaceProperties ipProperties = netCard.GetIPProperties();
                UnicastIPAddressInformationCollection uniCast = ipProperties.UnicastAddresses;
                foreach (UnicastIPAddressInformation uni in uniCast)
                {
                    // Only IPv4 addresses other than loopback are listed. Each item reads
                    // "address(card name)", and the change handler splits it back at '('.
                    if (uni.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string str = uni.Address.ToString();
                        if (str != "127.0.0.1")
                        {
                            comboBox_NetCard.Items.Add(str + "(" + netCard.Name + ")");
                        }
                    }
                }
                comboBox_NetCard.SelectedIndex = 0;
            }
            comboBox_NetCard.SelectedIndexChanged += new EventHandler(ComboBox_NetCardSelectedIndexChanged);

            //请求前缀
            sendBuffer[0] = (byte)'t';
            sendBuffer[1] = (byte)'j';
            sendBuffer[2] = (byte)'-';
            sendBuffer[3] = (byte)'s';
            sendBuffer[4] = (byte)'a';
            sendBuffer[5] = (byte)'n';
            sendBuffer[6] = (byte)'g';
            sendBuffer[7] = (byte)'e';
            sendBuffer[8] = (byte)'9';
            sendBuffer[9] = (byte)'9';
            sendBuffer[10] = (byte)'9';
            sendBuffer[11] = (byte)FwUpdateTool.SG_NET_DEV_CODE_XX.SG_PLC_Bronze100;
            sendBuffer[12] = 0xff;
            sendBuffer[13] = 0xff;
        }

        /// <summary>
        /// The old threads and socket are torn down first, and any exception is swallowed. On the
        /// first change the threads are still null, so Abort throws at once and the empty catch
        /// absorbs it.
        /// </summary>
        private void ComboBox_NetCardSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {//搜索和写入线程关闭
                sendThread.Abort();
                receiveThread.Abort();
                udpSocket.Close();
            }
            catch (Exception)
            { }

            string[] s = comboBox_NetCard.Text.Trim().Split('(');
            IPAddress address;
            if (!IPAddress.TryParse(s[0], out address))
            {
                return;
            }
            udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Binding to the chosen local address makes replies arrive through that card. The
            // Broadcast option is needed because DeviceAddress defaults to 255.255.255.255.
            udpSocket.Bind(new IPEndPoint(address, RECEIVE_PORT));//接收端口监听是10008
            udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            createSendReceiveThread();//开启线程
        }

        private void createSendReceiveThread()
        {
            // The two threads share udpSocket. sendMsg only sends and receiveMsg only receives.
            sendThread = new Thread(this.sendMsg);
            sendThread.Start();
            receiveThread = new Thread(this.receiveMsg);
            receiveThread.Start();
        }

        /// <summary>
        /// Polls sendFlag and clears it before sending, so each time a handler sets the flag
        /// exactly one datagram goes out. The datagram is the first sendCount bytes of sendBuffer,
        /// sent to DeviceAddress on SEND_PORT.
        /// </summary>
        private void sendMsg()
        {
            while (true)
            {
                if (sendFlag == 1)
                {
                    sendFlag = 0;
                    EndPoint iep = new IPEndPoint(MyTool.DeviceAddress, SEND_PORT);
                    udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, iep);
                }
            }
        }

        private void receiveMsg()
        {
            while (true)
            {
                // Each datagram lands in a fresh local buffer. It is then handled by receiveFlag:
                // 0 drops it. 1 overwrites receiveBuffer, so only the latest reply stays. 2
                // appends until receiveBuffer is full, which is how a search gathers one reply per
                // device. Datagrams from any sender are accepted, and the MAC check in the
                // handlers sorts them out.
                EndPoint iep = new IPEndPoint(IPAddress.Any, 0);
                byte[] rcvBuffer = new byte[65536];

                int rcvLen = udpSocket.ReceiveFrom(rcvBuffer, ref iep);
                if (receiveFlag == 1)
                {
                    receiveCount = 0;
                    for (int i = 0; i < rcvLen; i++)
                    {
                        receiveBuffer[receiveCount++] = rcvBuffer[i];
                    }
                }
                else if (receiveFlag == 2)
                {
                    for (int i = 0; i < rcvLen && receiveCount < receiveBuffer.Length; i++)
                    {
                        receiveBuffer[receiveCount++] = rcvBuffer[i];
                    }
                }
            }
        }

        /// <summary>
        /// 1: the reply echoes the command byte and carries the target MAC. 2: the device refused
        /// because its program runs (the message is shown here, the callers return silently).
        /// 0: no reply or another one, so the callers try again.
        /// </summary>
        private int checkPlcRespCmdMAC()
        {
            int i;

            // A matching reply needs at least the command byte and the six MAC bytes. Its layout
            // is byte 0 for the command or error code, bytes 1–6 for the MAC, and payload from
            // byte 7.
            if (receiveCount < 7)
                return 0;
            for (i = 0; i < 6; i++)
            {
                // The reply's MAC must equal the target MAC the handler wrote at
                // sendBuffer[15..20]. A reply from any other device yields 0.
                if (receiveBuffer[1 + i] != sendBuffer[15 + i])
                    return 0;
            }
            if (receiveBuffer[0] == sendBuffer[14])
                return 1;
            if (receiveBuffer[0] == Convert.ToByte(_RESP_ERR_XX._RESP_ERR_NOT_STOP_NONE))
            {
                MessageBox.Show("PLC程序正在运行，请先停止PLC程序", "ERROR");
                return 2;
            }
            return 0;
        }

        //搜索PLC
        private void Button_SearchClick(object sender, EventArgs e)
        {
            // A search names no MAC, so the request is just the 15-byte header plus command. The
            // UI thread sleeps one second while the receive thread appends every reply.
            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_SEARCH);
            sendCount = 15;
            sendFlag = 1;
            receiveCount = 0;
            receiveFlag = 2;
            Thread.Sleep(1000);

            sendFlag = 0;
            receiveFlag = 0;
            // Each reply must be exactly 33 bytes for the slicing to line up. Integer division
            // drops a trailing partial reply: 99 or 100 bytes both give 3 rows.
            int lines = receiveCount / 33;
            listBox_PLC.Items.Clear();
            byte[] recvBuff = new byte[33];
            for (int i = 0; i < lines; i++)
            {
                for (int j = 0; j < 33; j++)
                {
                    recvBuff[j] = receiveBuffer[i * 33 + j];
                }
                // Each 33-byte reply holds the MAC at 1–6, the IP at 7–10, a 20-byte zero-padded
                // type name at 11–30, and two version bytes at 31 and 32.
                string macText = MyTool.transMacToString(recvBuff, 1);
                string ipText = MyTool.transIpToString(recvBuff, 7);
                string typeText = Encoding.UTF8.GetString(recvBuff, 11, 20).Replace("\0", "");
                string ver_1 = recvBuff[31].ToString();
                string ver_2 = recvBuff[32].ToString();
                // The row starts with the 17-character MAC text. The other handlers read it back
                // with Substring(0, 17).
                listBox_PLC.Items.Add(macText + "       " + ipText + "        " + typeText + "        " + ver_1 + "         " + ver_2);
            }
        }
        private void Button_GetNameIPClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_NAME_IP);
            // Writes the selected device's MAC at bytes 15–20. Together with the command at 14,
            // the request is 21 bytes long.
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            // Up to four attempts. Each one resends and waits for at least 150 one-millisecond
            // sleeps, or less if any datagram arrives.
            for (i = 0; i <= 3; i++)
            {
                sendCount = 21;
                sendFlag = 1;
                receiveCount = 0;
                // Mode 1, so a late reply to an earlier attempt is replaced by a newer one instead
                // of being appended.
                receiveFlag = 1;
                for (j = 0; j < 150; j++)
                {
                    System.Threading.Thread.Sleep(1);
                    if (receiveCount != 0)
                        break;
                }
                // Clearing the flags stops the receive thread from changing receiveBuffer while it
                // is decoded below.
                sendFlag = 0;
                receiveFlag = 0;

                k = checkPlcRespCmdMAC();
                if (k == 1)
                {
                    // Name 64 bytes from offset 7, then IP, mask and gateway.
                    textBox_Name.Text = MyTool.ByteArrayToString(receiveBuffer, 7, 64);
                    // The IP is at 71–74, the mask at 75–78 and the gateway at 79–82, right after
                    // the 64-byte name at 7–70.
                    textBox_Ip4.Text = MyTool.transIpToString(receiveBuffer, 71);
                    textBox_Msk.Text = MyTool.transIpToString(receiveBuffer, 75);
                    textBox_Gw.Text = MyTool.transIpToString(receiveBuffer, 79);

                    MessageBox.Show("获取名称和IP地址成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    // checkPlcRespCmdMAC has already shown the refusal message, so the handler
                    // just returns without retrying.
                    return;
                }
            }

            MessageBox.Show("获取名称和IP地址失败，请重试", "ERROR");
            return;
        }
        private void Button_SetNameIPClick(object sender, EventArgs e)
        {
            int i, j, k;
            int field_cnt;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_NAME_IP);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            // The same layout as the get reply, from offset 21: name 64 bytes, IP, mask, gateway.
            field_cnt = 21;
            // UTF-8 text, so a non-ASCII character takes more than one byte of the 64-byte field.
            byte[] name = Encoding.UTF8.GetBytes(textBox_Name.Text);
            for (i = 0; i < 64; i++)
            {
                // At most 63 bytes are copied, so byte 84, the last of the field, is always zero.
                // For example, "PLC-A" fills bytes 21–25 and zeros 26–84.
                sendBuffer[field_cnt++] = (i < name.Length && i < 63) ? name[i] : (byte)0;
            }
            // IPAddress.Parse throws on invalid text before anything is sent. An IPv4 address
            // gives 4 bytes, so the request ends at byte 97.
            IPAddress.Parse(textBox_Ip4.Text).GetAddressBytes().CopyTo(sendBuffer, field_cnt);
            field_cnt += 4;
            IPAddress.Parse(textBox_Msk.Text).GetAddressBytes().CopyTo(sendBuffer, field_cnt);
            field_cnt += 4;
            IPAddress.Parse(textBox_Gw.Text).GetAddressBytes().CopyTo(sendBuffer, field_cnt);
            field_cnt += 4;

            for (i = 0; i <= 3; i++)
            {
                sendCount = field_cnt;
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
                if (k == 1)
                {
                    MessageBox.Show("设置名称和IP地址成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("设置名称和IP地址失败，请重试", "ERROR");
            return;
        }
        private void Button_ResetNameIPClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_RESET_NAME_IP);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            for (i = 0; i <= 3; i++)
            {
                // Reset sends only the command and MAC, so the request is 21 bytes.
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
                if (k == 1)
                {
                    MessageBox.Show("恢复名称和IP地址出厂设置成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("恢复名称和IP地址出厂设置失败，请重试", "ERROR");
            return;
        }
        private void Button_GetTimeClick(object sender, EventArgs e)
        {
            int i, j, k;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_TIME);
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
                if (k == 1)
                {
                    // Year (16 bits, low byte first), month, day, weekday, hour, minute, second.
                    textBox_Year.Text = (receiveBuffer[7] | (receiveBuffer[8] << 8)).ToString();
                    // The remaining fields are one byte each, at 9–14, in the same order that the
                    // set handler writes them.
                    textBox_Month.Text = receiveBuffer[9].ToString();
                    textBox_Date.Text = receiveBuffer[10].ToString();
                    textBox_Week.Text = receiveBuffer[11].ToString();
                    textBox_Hour.Text = receiveBuffer[12].ToString();
                    textBox_Minute.Text = receiveBuffer[13].ToString();
                    textBox_Second.Text = receiveBuffer[14].ToString();

                    MessageBox.Show("获取时间成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("获取时间失败，请重试", "ERROR");
            return;
        }
        private void Button_SetTimeClick(object sender, EventArgs e)
        {
            int i, j, k;
            int field_cnt;
            ushort get_data = 0;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_SET_TIME);
            MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

            field_cnt = 21;
            // Convert.ToUInt16 and the Convert.ToByte calls below throw on non-numeric or
            // out-of-range text, such as a month of "300", before any request is sent.
            get_data = Convert.ToUInt16(textBox_Year.Text);
            sendBuffer[field_cnt++] = Convert.ToByte((get_data) & 0xFF);
            // Low byte first, the same order the get handler reads back. The request ends at byte
            // 29.
            sendBuffer[field_cnt++] = Convert.ToByte((get_data >> 8) & 0xFF);
            sendBuffer[field_cnt++] = Convert.ToByte(textBox_Month.Text);
            sendBuffer[field_cnt++] = Convert.ToByte(textBox_Date.Text);
            sendBuffer[field_cnt++] = Convert.ToByte(textBox_Week.Text);
            sendBuffer[field_cnt++] = Convert.ToByte(textBox_Hour.Text);
            sendBuffer[field_cnt++] = Convert.ToByte(textBox_Minute.Text);
            sendBuffer[field_cnt++] = Convert.ToByte(textBox_Second.Text);

            for (i = 0; i <= 3; i++)
            {
                sendCount = field_cnt;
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
                if (k == 1)
                {
                    MessageBox.Show("设置时间成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("设置时间失败，请重试", "ERROR");
            return;
        }
        //用电脑时间设置
        private void Button_SetPcTimeClick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            textBox_Year.Text = now.Year.ToString();
            textBox_Month.Text = now.Month.ToString();
            textBox_Date.Text = now.Day.ToString();
            // DayOfWeek casts to 0 for Sunday through 6 for Saturday.
            textBox_Week.Text = ((int)now.DayOfWeek).ToString();
            textBox_Hour.Text = now.Hour.ToString();
            textBox_Minute.Text = now.Minute.ToString();
            textBox_Second.Text = now.Second.ToString();
            // Reuses the set handler, so the PC time gets the same conversion, retries and
            // messages as a manual entry.
            Button_SetTimeClick(sender, e);
        }
        private void Button_GetModbusClick(object sender, EventArgs e)
        {
            int i, j, k;
            int field_cnt;
            int row;

            if (listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_CFG_GET_MODBUS_SLV_MAP);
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
                if (k == 1)
                {
                    // The inverse of Button_SetModbusClick: ten rows of 10 bytes from offset 7.
                    field_cnt = 7;
                    // Each row takes 10 bytes: a 16-bit value, a type code plus one unread byte, a
                    // 16-bit value, an area code plus one unread byte, and a 16-bit value. All
                    // 16-bit values are low byte first. The ten rows span bytes 7–106 and rely on
                    // the ten grid rows added in the constructor.
                    for (row = 0; row < 10; row++)
                    {
                        dataGridView_ModbusSlvMap.Rows[row].Cells[0].Value = (receiveBuffer[field_cnt] | (receiveBuffer[field_cnt + 1] << 8)).ToString();
                        field_cnt += 2;
                        switch (receiveBuffer[field_cnt])
                        {
                            case 2: dataGridView_ModbusSlvMap.Rows[row].Cells[1].Value = "离散输入"; break;
                            case 1: dataGridView_ModbusSlvMap.Rows[row].Cells[1].Value = "线圈"; break;
                            case 4: dataGridView_ModbusSlvMap.Rows[row].Cells[1].Value = "输入寄存器"; break;
                            case 3: dataGridView_ModbusSlvMap.Rows[row].Cells[1].Value = "保持寄存器"; break;
                            // A type code outside 1–4 clears the cell instead of showing the raw
                            // number.
                            default: dataGridView_ModbusSlvMap.Rows[row].Cells[1].Value = null; break;
                        }
                        field_cnt += 2;
                        dataGridView_ModbusSlvMap.Rows[row].Cells[2].Value = (receiveBuffer[field_cnt] | (receiveBuffer[field_cnt + 1] << 8)).ToString();
                        field_cnt += 2;
                        switch (receiveBuffer[field_cnt])
                        {
                            case 0x81: dataGridView_ModbusSlvMap.Rows[row].Cells[3].Value = "I"; break;
                            case 0x82: dataGridView_ModbusSlvMap.Rows[row].Cells[3].Value = "Q"; break;
                            case 0x83: dataGridView_ModbusSlvMap.Rows[row].Cells[3].Value = "M"; break;
                            // Only 0x81, 0x82 and 0x83 map to I, Q and M. Any other code clears
                            // the cell.
                            default: dataGridView_ModbusSlvMap.Rows[row].Cells[3].Value = null; break;
                        }
                        field_cnt += 2;
                        dataGridView_ModbusSlvMap.Rows[row].Cells[4].Value = (receiveBuffer[field_cnt] | (receiveBuffer[field_cnt + 1] << 8)).ToString();
                        field_cnt += 2;
                    }

                    MessageBox.Show("获取Modbus从站映射表成功", "SUCCESS");
                    return;
                }
                else if (k == 2)
                {
                    return;
                }
            }

            MessageBox.Show("获取Modbus从站映射表失败，请重试", "ERROR");
            return;
        }

        //所有线程都要关闭
        private void PLC01FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same teardown as a card change, and an exception is swallowed if no card was ever
            // selected.
            try
            {
                sendThread.Abort();
                receiveThread.Abort();
                udpSocket.Close();
            }
            catch (Exception)
            { }
            // The threads are created as foreground threads and loop forever. Exit ends the whole
            // process, so nothing they do keeps it running.
            System.Environment.Exit(0);
        }

        private void PLC01FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
