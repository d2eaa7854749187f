/*
 * A Windows Forms tool that sends firmware images and a few query commands to devices, either as
 * UDP datagrams through a chosen network adapter or as frames on a serial port. Both paths share
 * one 64 KB sendBuffer and one receiveBuffer. A UI handler builds a frame in sendBuffer, then
 * either raises sendFlag (UDP) or writes the port directly (serial). It then polls receiveCount in
 * 1 ms sleeps until enough reply bytes arrive or a tick limit passes, while a background UDP
 * thread or the serial DataReceived event fills receiveBuffer under receiveFlag's control. Picking
 * a product writes the device code at sendBuffer[11] and chooses the visible tab, so it must come
 * before searching or updating.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Threading;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Diagnostics;
using System.IO.Ports;

namespace IxsaNor
{
	/// <summary>
	/// All state lives in this one form, and every click handler waits for replies on the UI
	/// thread, so the window takes no other input during a search, update or query.
	/// </summary>
	public class FwUpdateTool : System.Windows.Forms.Form
	{
#region
		/// <summary>
		/// Members are cast to a byte and written at sendBuffer[11], so each member's number is
		/// exactly what the device receives. Implicit members count up from the previous one:
		/// TCP232_110 = 1 makes EIP 12.
		/// </summary>
		public enum SG_NET_DEV_CODE_XX
		{
			TCP232_110 = 0x01,
			CANET_210,
			CANET_410,
			TCP232_610,
			TCP232_410,
			PN_TCP_110,
			IO_I_TCP,
			PN_750,
			CANOPEN_TCP,
			CANFDNET_210,
			ECAT,
			EIP,
			/// <summary>
			/// Counting restarts here, so TCP_CANOPEN is 15 and NAT_GATEWAY is 21.
			/// </summary>
			ECAT_M = 14,
			TCP_CANOPEN,
			CC_LINK_IE_FIELD,
			TCP_DP_M,
			ACard_8,
			X_TCP,
			CAN_WIFI,
			NAT_GATEWAY,

			/// <summary>
			/// 0x17 is 23, which makes ACard_N12 24 and CANET_410_980 25.
			/// </summary>
			ACard_4 = 0x17,
			ACard_N12,

			CANET_410_980,

			PN_ADIO3 = 34,
			/// <summary>
			/// Counting restarts at 26 here regardless of the 34 above, so MITSUBISHI_FX is 27,
			/// SIEMENS_485_2_NET is 28 and SG_PLC_Bronze200 ends at 39.
			/// </summary>
			IEC103_TCP = 26,
			MITSUBISHI_FX,
			SIEMENS_485_2_NET,
			PN_IOLINK_M_8,
			SG_CJCP_110,
            PLC_Private,
            SG_HF80_TCP,
            SG_UHF80_TCP,
            SG_TCP_IEC104,
            SG_IEC104_TCP,
            SG_UHF110_CORE,
            SG_UHF110_TCP,
            SG_PLC_Bronze100,
            SG_PLC_Bronze200,
        }

		#region

		/// <summary>
		/// Created in InitializeComponent inside the components container, so Dispose releases it;
		/// its DataReceived handler appends into receiveBuffer.
		/// </summary>
		SerialPort serialPort_Cfg;

		/// <summary>
		/// Byte codes placed in outgoing frames: the command codes go at sendBuffer[14] of UDP
		/// frames, and REQ_FLAG is the second byte of the serial version request.
		/// </summary>
		public enum SG_CMD_XX : byte
		{
			SG_CMD_REQ_FLAG = 66,       //'B'
			SG_CMD_RES_FLAG = 67,       //'C'
			SG_CMD_SERACH_DEV = 0x01,
			SG_CMD_FW_UPDATE = 0x07,
			SG_CMD_READ_VER = 0x08,
			SG_CMD_GET_MAC = 0x09,
			SG_CMD_SET_MAC = 0x0A,
		}

		/// <summary>
		/// SEND_PORT is the destination port on the device; RECEIVE_PORT is the local port the
		/// socket is bound to, so replies must be addressed to 10008.
		/// </summary>
		const ushort SEND_PORT = 10006;
		const ushort RECEIVE_PORT = 10008 ;

		/// <summary>
		/// Copied into serialPort_Cfg.BaudRate only when the port is opened, so a product change
		/// after opening does not alter an open port's speed.
		/// </summary>
		public int comPortBaud = 9600;
		#endregion
#endregion

		#region Form 属性
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label56;
		#endregion

#region  Udp类型-PN750上位机通讯
        /// <summary>
        /// Replaced every time an adapter is chosen; both worker threads use whichever socket is
        /// current.
        /// </summary>
        public Socket udpSocket;
        private System.Windows.Forms.ListBox listBox_Dev;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;

        /// <summary>
        /// Created as foreground threads with endless loops, so the process only ends through the
        /// Environment.Exit call in FormClosing.
        /// </summary>
        private Thread sendThread = null;
        private Thread receiveThread = null;
        /// <summary>
        /// Set to 1 by a handler to request one datagram; the send thread resets it to 0 before
        /// sending, so each request goes out once.
        /// </summary>
        public volatile int sendFlag = 0;
		/// <summary>
		/// Shared by every command. Index 11 holds the product code from
		/// ComboBox_DevSelectedIndexChanged and is not rewritten by the frame builders, so all UDP
		/// frames carry the last selected code.
		/// </summary>
		public byte[] sendBuffer = new byte[64*1024];
		public int sendCount = 0;
		/// <summary>
		/// 0 discards incoming datagrams, 1 keeps only the latest datagram (receiveCount restarts
		/// at 0), and 2 appends datagrams until the buffer is full.
		/// </summary>
		public volatile int receiveFlag = 0;
		public byte[] receiveBuffer = new byte[64*1024];
		/// <summary>
		/// Written by the UDP thread or the serial event and read by the UI thread's wait loops;
		/// volatile makes each poll see the latest count.
		/// </summary>
		public volatile int receiveCount = 0;
		private System.Windows.Forms.Button button_Search_Net;
		private System.Windows.Forms.Button button_Update_Net;
		private System.Windows.Forms.OpenFileDialog openFileDialog_NewBin;
		private System.Windows.Forms.ProgressBar progressBar_Update;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBox_NetCard;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox_Dev;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button button_OpenCom;
		private System.Windows.Forms.Button button_RefreshCom;
		private System.Windows.Forms.ComboBox comboBox_ComPort;
		private System.Windows.Forms.Button button_Update_Com;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox_SlvID_Com;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button_ReadHwFwVer_Net;
		private System.Windows.Forms.TextBox textBox_HwFwVer;
		private TabControl tabControl1;
		private TabPage tabPage_Net;
		private TabPage tabPage_Com;
		private Label label_Mac;
		private Button button_GetMac;
		private Button button_SetMac;
		private TextBox textBox_Mac;
		private Button button_Get_PN_ADIO3_Cycle;
		private TextBox textBox_ADIO3_Mess;
		private Button button_Get_PN_ADIO3_Modbus;
		private Button button_Get_PN_ADIO3_IoList;
		private Button button_Get_PN_ADIO3_Ver;
		private Label label8;

		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region 初始化程序
		/// <summary>
		/// Fills the serial-port and adapter lists, then leaves the product list on its placeholder
		/// so both tabs start hidden.
		/// </summary>
		public FwUpdateTool()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			progressBar_Update.Visible = false;
			// Moving from no selection to index 0 raises SelectedIndexChanged, whose placeholder
			// case detaches both tab pages.
			this.comboBox_Dev.SelectedIndex = 0;
			comboBox_ComPort.Items.AddRange(SerialPort.GetPortNames());
			if (comboBox_ComPort.Items.Count > 0)
			{
				comboBox_ComPort.SelectedIndex = 0;
			}

			// Detached during filling so that setting SelectedIndex does not open a socket; it is
			// reattached at the end.
			comboBox_NetCard.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_NetCardSelectedIndexChanged);
			NetworkInterface[] netEntry = NetworkInterface.GetAllNetworkInterfaces();
			for (int i = 0; i < netEntry.Length; i++)
			{
				IPInterfaceProperties ipProperties = netEntry[i].GetIPProperties();
				UnicastIPAddressInformationCollection uniCast = ipProperties.UnicastAddresses;
				foreach (UnicastIPAddressInformation uip in uniCast)
				{
					if (uip.Address.AddressFamily == AddressFamily.InterNetwork)
					{
						String ipText = uip.Address.ToString();
						// Only IPv4 addresses other than loopback are listed, each as
						// "address(adapter name)", the form the selection handler splits on '('.
						if (ipText != "127.0.0.1")
						{
							comboBox_NetCard.Items.Add(ipText + "(" + netEntry[i].Name + ")");
						}
					}
				}
				// Index 0 is the designer's placeholder entry, so no socket exists until the user
				// picks an adapter.
				comboBox_NetCard.SelectedIndex = 0;
			}
			comboBox_NetCard.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NetCardSelectedIndexChanged);
		}
		#endregion

		#region
		/// <summary>
		/// Raised by SerialPort on a worker thread. It appends whatever is waiting at the current
		/// receiveCount, looping until the driver reports nothing left, so one reply split across
		/// several events accumulates in order.
		/// </summary>
		private void SerialPort_CfgDataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			int iToRead = 0;
			do
			{
				iToRead = serialPort_Cfg.BytesToRead;
				serialPort_Cfg.Read(receiveBuffer, receiveCount, iToRead);
				receiveCount += iToRead;
			}
			while (serialPort_Cfg.BytesToRead > 0);
		}
		#endregion

		/// <summary>
		/// Tears down the previous socket and threads, then binds a new UDP socket to the chosen
		/// adapter's address on RECEIVE_PORT and starts new send and receive threads.
		/// </summary>
		private void ComboBox_NetCardSelectedIndexChanged(object sender, EventArgs e)
		{
			// On the first selection the threads and socket are still null; the empty catch
			// absorbs that and any failure while stopping the old ones.
			try
			{
				sendThread.Abort();
				receiveThread.Abort();
				udpSocket.Close();
			}
			catch (Exception o)
			{
			}


			string[] NetCardIpNameStr = comboBox_NetCard.Text.Trim().Split('(');
			IPAddress IpAdd;
			if (!IPAddress.TryParse(NetCardIpNameStr[0], out IpAdd))
			{
				return;
			}
			udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
			IPEndPoint iep1 = new IPEndPoint(IpAdd, RECEIVE_PORT);
			try
			{
				udpSocket.Bind(iep1);
			}
			catch (SocketException)
			{
				udpSocket.Close();
				MessageBox.Show("打开网卡端口失败，请关闭其他占用此端口的程序！", "Error");
				return;
			}
			// Broadcast must be enabled before the send thread can target a broadcast address.
			udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
			createSendReceiveThread();

		}

		#region Thread
		private void createSendReceiveThread()
		{
			sendThread = new System.Threading.Thread(udpSendMsg);
			sendThread.Start();

			receiveThread = new System.Threading.Thread(udpRecvMsg);
			receiveThread.Start();
		}
		/// <summary>
		/// Spins on sendFlag; each time it sees 1 it clears the flag and sends the first sendCount
		/// bytes of sendBuffer to MyTool.DeviceAddress on SEND_PORT.
		/// </summary>
		private void udpSendMsg()
		{
			while (true)
			{
				if (sendFlag == 1)
				{
					sendFlag = 0;

					EndPoint remote = new IPEndPoint(MyTool.DeviceAddress, SEND_PORT);
					udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, remote);
				}
			}
		}

		/// <summary>
		/// Blocks in ReceiveFrom, so a datagram arriving while receiveFlag is 0 is read and then
		/// dropped.
		/// </summary>
		private void udpRecvMsg()
		{
			while (true)
			{
				EndPoint remote = new IPEndPoint(IPAddress.Any, 0);	//表示任意地址
				// A fresh 64 KB buffer per datagram matches receiveBuffer's size, so mode 1 can
				// copy any datagram without bounds checks.
				byte[] tBuf = new byte[64 * 1024];
				int tRecv = udpSocket.ReceiveFrom(tBuf, ref remote);
				if (receiveFlag == 1)
				{
					receiveCount = 0;
					for (int i = 0; i < tRecv; i++)
					{
						receiveBuffer[receiveCount++] = tBuf[i];
					}
				}
				else if (receiveFlag == 2)
				{
					// The length test caps appending at 65536 bytes; extra bytes from later
					// replies are dropped.
					for (int i = 0; i < tRecv && receiveCount < receiveBuffer.Length; i++)
					{
						receiveBuffer[receiveCount++] = tBuf[i];
					}
				}
			}
		}
		#endregion

		#region Form FormClosing
		/// <summary>
		/// Stops the workers and socket, then ends the process with Environment.Exit, because the
		/// foreground threads would otherwise keep it running after the window closes.
		/// </summary>
		private void PN_H750FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				sendThread.Abort();
				receiveThread.Abort();
				udpSocket.Close();
			}
			catch (Exception o)
			{
			}
			System.Environment.Exit(0);
		}// private void PN_H750FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)

		private void PN_H750FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		}// private void PN_H750FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)

		/// <summary>
		/// Starts by hiding the MAC controls and showing the version button, so each case only
		/// turns on what it needs. Setting a tab page's Parent to null removes it from tabControl1;
		/// assigning tabControl1 shows it.
		/// </summary>
		private void ComboBox_DevSelectedIndexChanged(object sender, EventArgs e)
		{
			label_Mac.Visible = false;
			textBox_Mac.Visible = false;
			button_GetMac.Visible = false;
			button_SetMac.Visible = false;

			button_ReadHwFwVer_Net.Visible = true;

			switch (comboBox_Dev.Text)
			{
				case "选择产品系列":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = null;
					}
					break;
				case "ADIO-组合式(TCP)":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						// Network products only store their code at sendBuffer[11]; search, update
						// and MAC frames reuse that byte.
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.IO_I_TCP;
					}
					break;
				case "PN_H750":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.PN_750;
						
						button_GetMac.Visible = true;
						button_SetMac.Visible = true;
						label_Mac.Visible = true;
						textBox_Mac.Visible = true;
					}
					break;
				case "EtherNet/IP_Slave":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.EIP;
					}
					break;
				case "ECAT_H750":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.ECAT_M;
					}
					break;
				case "TCP_CANOEPN":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.TCP_CANOPEN;
					}
					break;
				case "CC_LINK_IE_FIELD":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.CC_LINK_IE_FIELD;
					}
					break;
				case "TCP_DP_M":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.TCP_DP_M;
					}
					break;
				case "8通道采集卡":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.ACard_8;
					}
					break;
				case "PN_ECAT-TCP核心板":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.X_TCP;
					}
					break;
				case "NAT-GATEWAY":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.NAT_GATEWAY;
					}
					break;
				case "4通道采集卡":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.ACard_4;
					}
					break;
				case "12通道采集卡(N)":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.ACard_N12;
					}
					break;
				case "CANET-410(980)":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.CANET_410_980;
					}
					break;

				case "IEC103-TCP":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.IEC103_TCP;
					}
					break;
				case "三菱FX转网口":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.MITSUBISHI_FX;
					}
					break;
				case "西门子PLC串口转网口":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SIEMENS_485_2_NET;
					}
					break;
				case "PN-IOLINK_M_8":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.PN_IOLINK_M_8;
					}
					break;
				case "SG-CJCP-110":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_CJCP_110;
					}
					break;
				case "SG-PLC-Private":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.PLC_Private;
					}
					break;
				case "SG-HF80-TCP":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_HF80_TCP;
					}
					break;
				case "SG-UHF80-TCP":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_UHF80_TCP;
					}
					break;
				case "SG-TCP-IEC104":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_TCP_IEC104;
					}
					break;
				case "SG-IEC104-TCP":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_IEC104_TCP;
					}
					break;
				case "SG-UHF110-CORE":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_UHF110_CORE;
					}
					break;
				case "SG-UHF110-TCP":
					{
						tabPage_Com.Parent = null;
						tabPage_Net.Parent = tabControl1;
						sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_UHF110_TCP;
					}
					break;
                case "SG-PLC-Bronze100":
                    {
                        tabPage_Com.Parent = null;
                        tabPage_Net.Parent = tabControl1;
                        sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_PLC_Bronze100;
                    }
                    break;
                case "SG-PLC-Bronze200":
                    {
                        tabPage_Com.Parent = null;
                        tabPage_Net.Parent = tabControl1;
                        sendBuffer[11] = (byte)SG_NET_DEV_CODE_XX.SG_PLC_Bronze200;
                    }
                    break;

                // These serial products keep the slave ID editable, because the update frame
                // starts with that ID.
                case "ADIO-组合式(485)":
                case "SG-HF80-485":
                case "SG-UHF80-485":
                case "SG-UHF110-485":
                    {
						textBox_SlvID_Com.ReadOnly = false;

						tabPage_Net.Parent = null;
						tabPage_Com.Parent = tabControl1;
						comPortBaud = 9600;
					}
					break;

				// These serial products force slave ID 1 and make it read-only.
				case "CAN Bridge":
				case "CAN Circle":
				case "CAN(FD) Circle":
				case "CAN(FD) Hub":
				case "ECAT_Slave":
				case "CAN-WIFI(HF-A11)":
				case "LORA 2024":
					{
						textBox_SlvID_Com.ReadOnly = true;
						textBox_SlvID_Com.Text = (1).ToString();

						tabPage_Net.Parent = null;
						tabPage_Com.Parent = tabControl1;
						comPortBaud = 9600;
					}
					break;

				// This product opens at 921600 baud and hides the version-read button; its update
				// also gets the 30-second retry window in Button_Update_ComClick.
				case "伺服驱动器":
					{
						textBox_SlvID_Com.ReadOnly = true;
						textBox_SlvID_Com.Text = (1).ToString();

						tabPage_Net.Parent = null;
						tabPage_Com.Parent = tabControl1;
						comPortBaud = 921600;
						button_ReadHwFwVer_Net.Visible = false;
					}
					break;
			}
		}// private void ComboBox_DevSelectedIndexChanged(object sender, EventArgs e)


		/// <summary>
		/// Broadcasts a 15-byte search frame (16 for the two acquisition cards), collects replies
		/// for one second in append mode, then splits them into 33-byte records for the list.
		/// </summary>
		private void Button_SearchClick(object sender, EventArgs e)
		{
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
			sendBuffer[12] = 0x00;  //MAC号固定成 0，这样能广播给所有设备
			sendBuffer[13] = 0x01;
			sendBuffer[14] = (byte)SG_CMD_XX.SG_CMD_SERACH_DEV;

			// Header bytes 0 to 10, device code at 11, bytes 12 and 13, command at 14: 15 bytes in
			// total.
			sendCount = 15;
			if (sendBuffer[11] == (byte)SG_NET_DEV_CODE_XX.ACard_8
				|| sendBuffer[11] == (byte)SG_NET_DEV_CODE_XX.ACard_4)
			{
				sendBuffer[13] = 0x02;
				sendCount = 16;
			}
			sendFlag = 1;
			receiveCount = 0;
			receiveFlag = 2;
			// The UDP thread keeps appending replies from every device that answers during this
			// second.
			Thread.Sleep(1000);
			

			sendFlag = 0;
			receiveFlag = 0;
			// Any trailing partial record is ignored: 70 received bytes give 2 records and 4
			// unused bytes.
			int lines = receiveCount / 33;
			listBox_Dev.Items.Clear();
			byte[] recvBuff = new byte[33];
			// Record layout: byte 0 unused, bytes 1 to 6 MAC, 7 to 10 IPv4 address, 11 to 30 type
			// name with NULs removed, 31 and 32 two version numbers.
			for (int i = 0; i < lines; i++)
			{
				for (int j = 0; j < 33; j++)
				{
					recvBuff[j] = receiveBuffer[i * 33 + j];
				}
				//MAC address
				string mac_0 = recvBuff[1].ToString("X2");
				string mac_1 = recvBuff[2].ToString("X2");
				string mac_2 = recvBuff[3].ToString("X2");
				string mac_3 = recvBuff[4].ToString("X2");
				string mac_4 = recvBuff[5].ToString("X2");
				string mac_5 = recvBuff[6].ToString("X2");
				// The MAC text is always 17 characters long and starts the list line; the update,
				// MAC and query handlers rely on that by taking Substring(0, 17).
				string macText = mac_0 + ":" + mac_1 + ":" + mac_2 + ":" + mac_3 + ":" + mac_4 + ":" + mac_5;
				//IP address
				string ip_0 = recvBuff[7].ToString();
				string ip_1 = recvBuff[8].ToString();
				string ip_2 = recvBuff[9].ToString();
				string ip_3 = recvBuff[10].ToString();
				string ipText = ip_0 + "." + ip_1 + "." + ip_2 + "." + ip_3;
				//device type
				string typeText = Encoding.UTF8.GetString(recvBuff, 11, 20).Replace("\0", "");
				//version
				string ver_1 = recvBuff[31].ToString();
				string ver_2 = recvBuff[32].ToString();
				//output to string and add to listbox
				listBox_Dev.Items.Add(macText + "       " + ipText + "        " + typeText + "        " + ver_1 + "         " + ver_2);
			}
		}

		
		/// <summary>
		/// Sends the chosen firmware file to the selected device in 256-byte blocks of 282-byte UDP
		/// frames, waiting for an 11-byte reply that echoes the device's MAC after each block.
		/// </summary>
		private void Button_UpdateClick(object sender, EventArgs e)
		{
			if (listBox_Dev.SelectedItem == null)
			{
				MessageBox.Show("未选中设备", "ERROR");
				return;
			}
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

			sendBuffer[12] = 0x01;                        //req
			sendBuffer[13] = 0x0C;
			sendBuffer[14] = (byte)SG_CMD_XX.SG_CMD_FW_UPDATE;

			// The target MAC is written from the list line's first 17 characters at offset 15;
			// replies are checked against bytes 15 to 20.
			MyTool.getMacFromString(sendBuffer, 15, listBox_Dev.SelectedItem.ToString().Substring(0, 17));

			openFileDialog_NewBin.InitialDirectory = Application.StartupPath;
			openFileDialog_NewBin.Filter = "*SG固件|*.SgEle";
			openFileDialog_NewBin.RestoreDirectory = true;
			if (openFileDialog_NewBin.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				String fileName = openFileDialog_NewBin.FileName;
				BinaryReader rd = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read));
				Int64 totalLength = rd.BaseStream.Length;

				// The file length is rounded up to whole 256-byte blocks: 1000 bytes has remainder
				// 232, so it becomes (3 + 1) * 256 = 1024.
				if (totalLength % 256 != 0)
				{
					totalLength = ((totalLength / 256) + 1) * 256;
				}

				byte[] updateFile = new byte[totalLength];
				Int64 i;
				for (i = 0; i < rd.BaseStream.Length; i++)
				{
					updateFile[i] = rd.ReadByte();
				}
				// Padding bytes are 0xFF; in the example, bytes 1000 to 1023.
				for (i = rd.BaseStream.Length; i < totalLength; i++)
				{
					updateFile[i] = 0xff;
				}
				rd.Close();

				progressBar_Update.Visible = true;
				progressBar_Update.Minimum = 0;
				// One step per block, counted from zero: 1024 bytes give 4 blocks and a maximum of
				// 3.
				progressBar_Update.Maximum = (int)(totalLength / 256 - 1);
				progressBar_Update.Value = 0;
				progressBar_Update.Step = 1;
				// Frame layout: bytes 21 to 24 hold the block number most significant byte first,
				// byte 25 is zero, and bytes 26 to 281 hold the block data, 282 bytes in total.
				for (uint j = 0; j < totalLength / 256; j++)
				{
					progressBar_Update.PerformStep();
					for (int k = 0; k < 256; k++)
					{
						sendBuffer[26 + k] = updateFile[j * 256 + k];
					}
					// The last block is numbered 0xFFFFFFFF in place of its index. This also makes
					// j fail the loop test, so the success check below must return first.
					if (j == (totalLength / 256 - 1))
					{
						j = 0xffffffff;
					}
					sendBuffer[21] = Convert.ToByte((j >> 24) & 0xff);
					sendBuffer[22] = Convert.ToByte((j >> 16) & 0xff);
					sendBuffer[23] = Convert.ToByte((j >> 8) & 0xff);
					sendBuffer[24] = Convert.ToByte(j & 0xff);

					sendBuffer[25] = 0x000;                         //send
					int sendCnt = 0;
					// Up to 11 attempts per block; a matching reply breaks out with sendCnt at
					// most 10, and running out leaves it at 11.
					for (sendCnt = 0; sendCnt <= 10; sendCnt++)
					{
						sendCount = 282;
						receiveCount = 0;
						receiveFlag = 1;
						sendFlag = 1;

						uint waitReceiveTimeCnt = 0;
						// Waits up to about 550 one-millisecond sleeps for a reply; mode 1 means a
						// later datagram replaces an earlier one.
						while (receiveCount < 11)
						{
							Thread.Sleep(1);
							if (++waitReceiveTimeCnt >= 550) break;
						}
						sendFlag = 0;
						receiveFlag = 0;

						// Only a reply of exactly 11 bytes whose bytes 1 to 6 equal the target MAC
						// counts as an acknowledgement; anything else retries.
						if (receiveCount == 11)
						{
							if (receiveBuffer[1] == sendBuffer[15]
								&& receiveBuffer[2] == sendBuffer[16]
								&& receiveBuffer[3] == sendBuffer[17]
								&& receiveBuffer[4] == sendBuffer[18]
								&& receiveBuffer[5] == sendBuffer[19]
								&& receiveBuffer[6] == sendBuffer[20]
								)
							{
								// For this product, an acknowledgement with bytes 7 to 10 all zero
								// ends the update with the device-restart error.
								if (sendBuffer[11] == (byte)SG_NET_DEV_CODE_XX.SIEMENS_485_2_NET)
								{
									if (receiveBuffer[7] ==  0 
										&& receiveBuffer[8] == 0 
										&& receiveBuffer[9] == 0 
										&& receiveBuffer[10] == 0 )
									{
										MessageBox.Show("下位机异常重启， 请重试！", "ERROR");
										return;
									}
								}

								break;
							}
							else
							{
								System.Diagnostics.Debug.WriteLine(receiveBuffer[10]);
							}
						}
					}
					// The failure message shows the byte count, the block number and the received
					// bytes in hex.
					if (sendCnt > 10)
					{
						progressBar_Update.Visible = false;
						String receivehexText = "";
						for (int k = 0; k < receiveCount; k++)
						{
							receivehexText += " ";
							receivehexText += receiveBuffer[k].ToString("X");
						}
						MessageBox.Show("固件升级失败(" + receiveCount + " " + j + " " + receivehexText + ")，FAILED");

						return;
					}
					if (j == (0xffffffff))
					{
						progressBar_Update.Visible = false;
						MessageBox.Show("固件升级成功", "SUCCERR");
						return;
					}
				}
			}
			else
			{
				return;
			}
			// Reached only when the block loop ends without hitting the last-block return.
			MessageBox.Show("固件异常", "ERROR");
		}
#endregion


		#region  Com

		/// <summary>
		/// Clears and reloads the port list from the system, selecting the first port if any exist.
		/// </summary>
		private void Button_RefreshComClick(object sender, EventArgs e)
		{
			comboBox_ComPort.Text = "";
			comboBox_ComPort.Items.Clear();
			comboBox_ComPort.Items.AddRange(SerialPort.GetPortNames());
			if (comboBox_ComPort.Items.Count > 0)
			{
				comboBox_ComPort.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// The button caption doubles as the open/closed state, so its texts must match the two
		/// literals checked here.
		/// </summary>
		private void Button_OpenComClick(object sender, EventArgs e)
		{
			if (button_OpenCom.Text.Trim() == "打开串口")
			{
				if (comboBox_ComPort.Text == "COMO" || comboBox_ComPort.Text == "")
				{
					MessageBox.Show("串口不存在，请选择正确串口！", "Error");
					return;
				}
				// Port settings are fixed at 8 data bits, 1 stop bit and no parity; only the name
				// and baud rate vary.
				serialPort_Cfg.PortName = comboBox_ComPort.Text;
				serialPort_Cfg.BaudRate = this.comPortBaud;
				serialPort_Cfg.DataBits = 8;                        //8
				serialPort_Cfg.StopBits = StopBits.One;             //one
				serialPort_Cfg.Parity = Parity.None;                //none
				try
				{
					this.serialPort_Cfg.Open();
				}
				catch
				{
					MessageBox.Show("打开串口失败，请关闭其他占用此串口的程序！", "Error");
					return;
				}
				button_OpenCom.Text = "关闭串口";
			}
			else if (button_OpenCom.Text == "关闭串口")
			{
				this.serialPort_Cfg.Close();
				button_OpenCom.Text = "打开串口";
			}
		}// private void Button_OpenComClick(object sender, EventArgs e)

		/// <summary>
		/// Serial firmware update: the same padded 256-byte blocks as the network path, each in a
		/// checksummed frame headed by the slave ID, with a six-byte acknowledgement (eight for two
		/// products) expected after each.
		/// </summary>
		private void Button_Update_ComClick(object sender, EventArgs e)
		{
			if (!serialPort_Cfg.IsOpen)
			{
				MessageBox.Show("请打开串口！", "Error");
				return;
			}
			byte slvID;
			// byte.TryParse accepts only 0 to 255, which is the range the first frame byte can
			// hold.
			if (!byte.TryParse(textBox_SlvID_Com.Text.Trim(), out slvID))
			{
				MessageBox.Show("从站ID错误，请填写0-255！", "Error");
				return;
			}

			openFileDialog_NewBin.InitialDirectory = Application.StartupPath;
			openFileDialog_NewBin.Filter = "*SG固件|*.SgEle";
			openFileDialog_NewBin.RestoreDirectory = true;

			if (DialogResult.OK == openFileDialog_NewBin.ShowDialog())
			{
				String fileName = openFileDialog_NewBin.FileName;
				BinaryReader rd = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read));
				Int64 totalLength = rd.BaseStream.Length;

				if (totalLength % 256 != 0)
				{
					totalLength = ((totalLength / 256) + 1) * 256;
				}

				byte[] updateFile = new byte[totalLength];
				Int64 i;
				for (i = 0; i < rd.BaseStream.Length; i++)
				{
					updateFile[i] = rd.ReadByte();
				}
				for (i = rd.BaseStream.Length; i < totalLength; i++)
				{
					updateFile[i] = 0xff;
				}
				rd.Close();

				progressBar_Update.Visible = true;
				progressBar_Update.Minimum = 0;
				progressBar_Update.Maximum = (int)(totalLength / 256 - 1);
				progressBar_Update.Value = 0;
				progressBar_Update.Step = 1;
				// Frame: slave ID, 'A', two extra bytes for the two listed CAN products, 4
				// block-number bytes, 256 data bytes and 1 checksum byte: 262 or 264 bytes.
				for (uint j = 0; j < totalLength / 256; j++)
				{
					progressBar_Update.PerformStep();
					int index = 0;
					//编辑帧
					sendBuffer[index++] = slvID;
					sendBuffer[index++] = (byte)'A';
					if (comboBox_Dev.Text == "CAN Bridge"
						|| comboBox_Dev.Text == "CAN-WIFI(HF-A11)"
						)
					{
						sendBuffer[index++] = 0x04;
						sendBuffer[index++] = 0x01;
					}

					// Four bytes are reserved for the block number here and filled after j is
					// known, because the last block changes j to 0xFFFFFFFF.
					int data_addr = index;
					index += 4;
					for (int k = 0; k < 256; k++)
					{
						sendBuffer[index++] = updateFile[j * (256) + k];
					}
					if (j == (totalLength / 256 - 1))
					{
						j = 0xffffffff;
					}
					sendBuffer[data_addr++] = Convert.ToByte((j >> 24) & 0xff);     //package for update,decent sort
					sendBuffer[data_addr++] = Convert.ToByte((j >> 16) & 0xff);
					sendBuffer[data_addr++] = Convert.ToByte((j >> 8) & 0xff);
					sendBuffer[data_addr++] = Convert.ToByte(j & 0xff);
					// The checksum is the low byte of the sum of every preceding frame byte; a sum
					// of 0x1234 sends 0x34.
					uint uCheck = 0;
					for (int k = 0; k < index; k++)
					{
						uCheck += sendBuffer[k];
					}
					sendBuffer[index++] = (byte)(uCheck & 0xff);

					int sendCnt = 0;
					DateTime tStart = DateTime.Now;
					uint waitReceiveTimeCnt;
					// Up to 4 attempts per block; a good reply breaks with sendCnt at most 3, and
					// running out leaves it at 4.
					for (sendCnt = 0; sendCnt <= 3; sendCnt++)
					{
						sendCount = index;
						serialPort_Cfg.Write(sendBuffer, 0, sendCount);
						// Clears input already buffered by the driver, and receiveCount is reset
						// just after, so only bytes that arrive later are counted toward the
						// acknowledgement.
						serialPort_Cfg.DiscardInBuffer();

						receiveCount = 0;
						waitReceiveTimeCnt = 0;
						while (receiveCount < 6)
						{
							Thread.Sleep(1);
							if (++waitReceiveTimeCnt >= 600) break;
						}
						sendFlag = 0;
						receiveFlag = 0;

						// For these two products any 8-byte reply is accepted without checking its
						// contents.
						if (comboBox_Dev.Text == "CAN Bridge"
							|| comboBox_Dev.Text == "CAN-WIFI(HF-A11)"
							)
						{
							if (receiveCount == 8)
								break;
						}
						else if (receiveCount == 6)
						{
							// Bytes 2 to 5 of the reply are read as a 32-bit number, most
							// significant byte first.
							uint rAddr = receiveBuffer[2];
							rAddr = (rAddr << 8) | receiveBuffer[3];
							rAddr = (rAddr << 8) | receiveBuffer[4];
							rAddr = (rAddr << 8) | receiveBuffer[5];
							// A normal block is acknowledged when the reply echoes the slave ID
							// and 'A' and holds j + 1; block 0 expects 1.
							if (receiveBuffer[0] == sendBuffer[0]
								&& receiveBuffer[1] == sendBuffer[1]
								&& (j < 0xFFFFFFFF && rAddr == (j + 1))                 //regular package
							   )
								break;
							// The last block expects the total block count: a 1024-byte image
							// expects 4.
							if (receiveBuffer[0] == sendBuffer[0]
								&& receiveBuffer[1] == sendBuffer[1]
								&& (j >= 0xFFFFFFFF && rAddr == ((totalLength / 256)))  //last package
							   )
								break;
						}
						// For this product a failed attempt resets the counter, so it retries
						// until 30 seconds pass from the block's first send; then the counter is
						// forced to 4 and the loop ends as a failure.
						if (comboBox_Dev.Text == "伺服驱动器")
						{
							if ((System.DateTime.Now - tStart).TotalSeconds > 30)
							{
								sendCnt = 4;
							}
							else
							{
								sendCnt = 0;
							}
						}
					}
					if (sendCnt > 3)
					{
						progressBar_Update.Visible = false;
						String receivehexText = "";
						for (int k = 0; k < receiveCount; k++)
						{
							receivehexText += " ";
							receivehexText += receiveBuffer[k].ToString("X");
						}
						MessageBox.Show("固件升级失败(" + receiveCount + " " + j + " " + receivehexText + ")，FAILED");
						return;
					}
					if (j == (0xffffffff))
					{
						progressBar_Update.Visible = false;
						MessageBox.Show("固件升级成功", "SUCCERR");
						return;
					}
				}
			}
		}// private void Button_Update_ComClick(object sender, EventArgs e)
		#endregion  Com

#region
		/// <summary>
		/// Sends an 8-byte version request on the serial port, reads a length-prefixed reply,
		/// checks its CRC and shows 128 bytes of text from it, with up to three tries.
		/// </summary>
		private void Button_ReadHwFwVer_NetClick(object sender, EventArgs e)
		{
			if (!serialPort_Cfg.IsOpen)
			{
				MessageBox.Show("请打开串口！", "Error");
				return;
			}
			int ptr = 0;
			// Request: address 1, REQ_FLAG, READ_VER, three zero bytes, then the 16-bit value from
			// MyTool.modbusCrc over those six bytes, low byte first.
			sendBuffer[ptr++] = Convert.ToByte(1);
			sendBuffer[ptr++] = (byte)SG_CMD_XX.SG_CMD_REQ_FLAG;
			sendBuffer[ptr++] = (byte)SG_CMD_XX.SG_CMD_READ_VER;
			sendBuffer[ptr++] = Convert.ToByte(0);

			sendBuffer[ptr++] = Convert.ToByte(0);
			sendBuffer[ptr++] = Convert.ToByte(0);

			ushort crc = MyTool.modbusCrc(ptr, sendBuffer);
			sendBuffer[ptr++] = Convert.ToByte(crc & 0xff);
			sendBuffer[ptr++] = Convert.ToByte((crc >> 8) & 0xff);

			for (int i = 0; i < 3; i++)
			{
				receiveCount = 0;
				serialPort_Cfg.Write(sendBuffer, 0, ptr);

				int waitReceiveTimeCnt = 0;
				while (receiveCount < 6)
				{
					Thread.Sleep(1);
					if (++waitReceiveTimeCnt >= 600) break;
				}
				// A header of at least 6 bytes arrived in time; bytes 4 and 5 give the payload
				// length, low byte first.
				if (waitReceiveTimeCnt < 600)
				{
					waitReceiveTimeCnt = 0;
					// Total expected length is header + payload + 2 CRC bytes: a payload of 128
					// gives 136 bytes.
					while (receiveCount < (6 + receiveBuffer[4] + receiveBuffer[5] * 256 + 2))
					{
						Thread.Sleep(1);
						if (++waitReceiveTimeCnt >= 600) break;
					}
					if (waitReceiveTimeCnt < 600)
					{
						crc = MyTool.modbusCrc(receiveCount - 2, receiveBuffer);

						// The reply's last two bytes, low byte first, must equal the CRC computed
						// over everything before them.
						if (crc == (receiveBuffer[receiveCount - 2] + receiveBuffer[receiveCount - 1] * 256))
						{
							break;
						}
					}
				}

				// Runs only after a failed try, because success breaks first; the third failed try
				// reports the byte count and returns.
				if (i >= 2)
				{
					MessageBox.Show("读取版本失败(" + receiveCount + ")，请重试", "ERROR");
					return;
				}
			}

			// Decodes 128 bytes starting after the 6-byte header with the system default code
			// page, regardless of the reported payload length.
			textBox_HwFwVer.Text = ASCIIEncoding.Default.GetString(receiveBuffer, 6, 128);
			MessageBox.Show("读取版本成功", "SUCCESS");
		}
#endregion

#region  Mac
		/// <summary>
		/// Sends a MAC-read request over UDP to the first selected list entry and shows the MAC
		/// from its reply.
		/// </summary>
		private void Button_GetMacClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_Dev.Items.Count; i++)
			{
				if (listBox_Dev.SelectedItems.Contains(listBox_Dev.Items[i]))
				{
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

					// Bytes 12 and 13 are 0xFF here, unlike the search and update frames.
					sendBuffer[12] = 0xff;
					sendBuffer[13] = 0xff;
					sendBuffer[14] = (byte)SG_CMD_XX.SG_CMD_GET_MAC;

					MyTool.getMacFromString(sendBuffer, 15, listBox_Dev.Items[i].ToString().Substring(0, 17));

					int sendCnt = 0;
					for (sendCnt = 0; sendCnt <= 3; sendCnt++)
					{
						// Header, code and command (15 bytes) plus the 6-byte target MAC.
						sendCount = 15 + 6;
						receiveCount = 0;
						receiveFlag = 1;
						sendFlag = 1;
						
						uint waitReceiveTimeCnt = 0;
						while (receiveCount < 7 + 6)
						{
							Thread.Sleep(1);
							if (++waitReceiveTimeCnt >= 550) break;
						}
						sendFlag = 0;
						receiveFlag = 0;

						// The reply must be exactly 13 bytes: a byte, the echoed MAC at 1 to 6 and
						// the device's MAC at 7 to 12.
						if (receiveCount == 7 + 6)
						{
							if (receiveBuffer[1] == sendBuffer[15]
								&& receiveBuffer[2] == sendBuffer[16]
								&& receiveBuffer[3] == sendBuffer[17]
								&& receiveBuffer[4] == sendBuffer[18]
								&& receiveBuffer[5] == sendBuffer[19]
								&& receiveBuffer[6] == sendBuffer[20]
								)
							{
								textBox_Mac.Text = MyTool.transMacToString(receiveBuffer, 7);
								break;
							}
						}
					}
					// Four attempts; sendCnt ends at 4 only when none produced a matching reply.
					if (sendCnt > 3)
					{
						MessageBox.Show("读取MAC地址失败，可能当前固件不支持此功能", "ERROR");
						return;
					}
					MessageBox.Show("读取MAC地址成功", "SUCCESS");
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}// private void Button_GetMacClick(object sender, EventArgs e)


		/// <summary>
		/// Sends a MAC-write request to the first selected device, with the current MAC at 15 to 20
		/// and the new MAC from the text box at 21 to 26.
		/// </summary>
		private void Button_SetMacClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_Dev.Items.Count; i++)
			{
				if (listBox_Dev.SelectedItems.Contains(listBox_Dev.Items[i]))
				{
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

					sendBuffer[12] = 0xff;
					sendBuffer[13] = 0xff;
					sendBuffer[14] = (byte)SG_CMD_XX.SG_CMD_SET_MAC;
					MyTool.getMacFromString(sendBuffer, 15, listBox_Dev.Items[i].ToString().Substring(0, 17));

					MyTool.getMacFromString(sendBuffer, 21, textBox_Mac.Text);
					// In a MAC address a set low bit in the first byte marks a group address, so
					// only even first bytes are accepted.
					if ((sendBuffer[21] & 0x01) != 0x00)
					{
						MessageBox.Show("MAC地址第一字节必须为偶数", "ERROR");
						return;
					}

					int sendCnt = 0;
					for (sendCnt = 0; sendCnt <= 3; sendCnt++)
					{
						sendCount = 15 + 6 + 6;
						receiveCount = 0;
						receiveFlag = 1;
						sendFlag = 1;
						
						uint waitReceiveTimeCnt = 0;
						while (receiveCount < 7)
						{
							Thread.Sleep(1);
							if (++waitReceiveTimeCnt >= 550) break;
						}
						sendFlag = 0;
						receiveFlag = 0;
						// The reply must be exactly 7 bytes, with the target MAC echoed at 1 to 6.
						if (receiveCount == 7)
						{
							if (receiveBuffer[1] == sendBuffer[15]
								&& receiveBuffer[2] == sendBuffer[16]
								&& receiveBuffer[3] == sendBuffer[17]
								&& receiveBuffer[4] == sendBuffer[18]
								&& receiveBuffer[5] == sendBuffer[19]
								&& receiveBuffer[6] == sendBuffer[20]
								)
							{
								break;
							}
						}
					}
					if (sendCnt > 3)
					{
						MessageBox.Show("设置MAC地址失败，可能当前固件不支持此功能", "ERROR");
						return;
					}
					MessageBox.Show("设置MAC地址成功", "SUCCESS");
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}// private void Button_SetMacClick(object sender, EventArgs e)

#endregion


		/// <summary>
		/// Sends a query with code 34 at byte 14 and sub-code 4 at byte 15 to the first selected
		/// device, then shows the reply text; the three handlers below differ only in that sub-code
		/// (1, 2 and 3).
		/// </summary>
		private void Button_Get_PN_ADIO3_VerClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_Dev.Items.Count; i++)
			{
				if (listBox_Dev.SelectedItems.Contains(listBox_Dev.Items[i]))
				{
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

					sendBuffer[12] = 0xff;
					sendBuffer[13] = 0xff;
					sendBuffer[14] = 34;
					sendBuffer[15] = 4;
					// The MAC moves to offset 16 because byte 15 holds the sub-code, making the
					// frame 22 bytes.
					MyTool.getMacFromString(sendBuffer, 16, listBox_Dev.Items[i].ToString().Substring(0, 17));

					int sendCnt = 0;
					for (sendCnt = 0; sendCnt <= 3; sendCnt++)
					{
						sendCount = 15 + 6 + 1;
						receiveCount = 0;
						receiveFlag = 1;
						sendFlag = 1;

						uint waitReceiveTimeCnt = 0;
						while (receiveCount < 8)
						{
							Thread.Sleep(1);
							if (++waitReceiveTimeCnt >= 550) break;
						}
						sendFlag = 0;
						receiveFlag = 0;
						// Any reply of 8 bytes or more is accepted if bytes 2 to 7 echo the target
						// MAC; its text starts at byte 8.
						if (receiveCount >= 8)
						{
							if (receiveBuffer[2] == sendBuffer[16]
								&& receiveBuffer[3] == sendBuffer[17]
								&& receiveBuffer[4] == sendBuffer[18]
								&& receiveBuffer[5] == sendBuffer[19]
								&& receiveBuffer[6] == sendBuffer[20]
								&& receiveBuffer[7] == sendBuffer[21]
								)
							{
								// Unused bytes stay zero and decode to NUL characters after the
								// text.
								Byte[] showString = new Byte[1472];
								for (int j = 0; j < (receiveCount - 8); j++)
								{
									showString[j] = receiveBuffer[8 + j];
								}
								textBox_ADIO3_Mess.Text = ASCIIEncoding.ASCII.GetString(showString);
								break;
							}
						}
					}
					if (sendCnt > 3)
					{
						MessageBox.Show("读取失败", "ERROR");
						return;
					}
					MessageBox.Show("读取成功", "SUCCESS");
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}


		private void Button_Get_PN_ADIO3_CycleClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_Dev.Items.Count; i++)
			{
				if (listBox_Dev.SelectedItems.Contains(listBox_Dev.Items[i]))
				{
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

					sendBuffer[12] = 0xff;
					sendBuffer[13] = 0xff;
					sendBuffer[14] = 34;
					// Sub-code 1; the rest of the exchange matches the version query.
					sendBuffer[15] = 1;
					MyTool.getMacFromString(sendBuffer, 16, listBox_Dev.Items[i].ToString().Substring(0, 17));

					int sendCnt = 0;
					for (sendCnt = 0; sendCnt <= 3; sendCnt++)
					{
						sendCount = 15 + 6 + 1;
						receiveCount = 0;
						receiveFlag = 1;
						sendFlag = 1;

						uint waitReceiveTimeCnt = 0;
						while (receiveCount < 8)
						{
							Thread.Sleep(1);
							if (++waitReceiveTimeCnt >= 550) break;
						}
						sendFlag = 0;
						receiveFlag = 0;
						if (receiveCount >= 8)
						{
							if (receiveBuffer[2] == sendBuffer[16]
								&& receiveBuffer[3] == sendBuffer[17]
								&& receiveBuffer[4] == sendBuffer[18]
								&& receiveBuffer[5] == sendBuffer[19]
								&& receiveBuffer[6] == sendBuffer[20]
								&& receiveBuffer[7] == sendBuffer[21]
								)
							{
								Byte[] showString = new Byte[1472];
								for (int j = 0; j < (receiveCount - 8); j++)
								{
									showString[j] = receiveBuffer[8 + j];
								}
								textBox_ADIO3_Mess.Text = ASCIIEncoding.ASCII.GetString(showString);
								break;
							}
						}
					}
					if (sendCnt > 3)
					{
						MessageBox.Show("读取失败", "ERROR");
						return;
					}
					MessageBox.Show("读取成功", "SUCCESS");
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}

		private void Button_Get_PN_ADIO3_IoListClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_Dev.Items.Count; i++)
			{
				if (listBox_Dev.SelectedItems.Contains(listBox_Dev.Items[i]))
				{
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

					sendBuffer[12] = 0xff;
					sendBuffer[13] = 0xff;
					sendBuffer[14] = 34;
					// Sub-code 2; the rest of the exchange matches the version query.
					sendBuffer[15] = 2;
					MyTool.getMacFromString(sendBuffer, 16, listBox_Dev.Items[i].ToString().Substring(0, 17));

					int sendCnt = 0;
					for (sendCnt = 0; sendCnt <= 3; sendCnt++)
					{
						sendCount = 15 + 6 + 1;
						receiveCount = 0;
						receiveFlag = 1;
						sendFlag = 1;

						uint waitReceiveTimeCnt = 0;
						while (receiveCount < 8)
						{
							Thread.Sleep(1);
							if (++waitReceiveTimeCnt >= 550) break;
						}
						sendFlag = 0;
						receiveFlag = 0;
						if (receiveCount >= 8)
						{
							if (receiveBuffer[2] == sendBuffer[16]
								&& receiveBuffer[3] == sendBuffer[17]
								&& receiveBuffer[4] == sendBuffer[18]
								&& receiveBuffer[5] == sendBuffer[19]
								&& receiveBuffer[6] == sendBuffer[20]
								&& receiveBuffer[7] == sendBuffer[21]
								)
							{
								Byte[] showString = new Byte[1472];
								for (int j = 0; j < (receiveCount - 8); j++)
								{
									showString[j] = receiveBuffer[8 + j];
								}
								textBox_ADIO3_Mess.Text = ASCIIEncoding.ASCII.GetString(showString);
								break;
							}
						}
					}
					if (sendCnt > 3)
					{
						MessageBox.Show("读取失败", "ERROR");
						return;
					}
					MessageBox.Show("读取成功", "SUCCESS");
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}

		private void Button_Get_PN_ADIO3_ModbusClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_Dev.Items.Count; i++)
			{
				if (listBox_Dev.SelectedItems.Contains(listBox_Dev.Items[i]))
				{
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

					sendBuffer[12] = 0xff;
					sendBuffer[13] = 0xff;
					sendBuffer[14] = 34;
					// Sub-code 3; the rest of the exchange matches the version query.
					sendBuffer[15] = 3;
					MyTool.getMacFromString(sendBuffer, 16, listBox_Dev.Items[i].ToString().Substring(0, 17));

					int sendCnt = 0;
					for (sendCnt = 0; sendCnt <= 3; sendCnt++)
					{
						sendCount = 15 + 6 + 1;
						receiveCount = 0;
						receiveFlag = 1;
						sendFlag = 1;

						uint waitReceiveTimeCnt = 0;
						while (receiveCount < 8)
						{
							Thread.Sleep(1);
							if (++waitReceiveTimeCnt >= 550) break;
						}
						sendFlag = 0;
						receiveFlag = 0;
						if (receiveCount >= 8)
						{
							if (receiveBuffer[2] == sendBuffer[16]
								&& receiveBuffer[3] == sendBuffer[17]
								&& receiveBuffer[4] == sendBuffer[18]
								&& receiveBuffer[5] == sendBuffer[19]
								&& receiveBuffer[6] == sendBuffer[20]
								&& receiveBuffer[7] == sendBuffer[21]
								)
							{
								Byte[] showString = new Byte[1472];
								for (int j = 0; j < (receiveCount - 8); j++)
								{
									showString[j] = receiveBuffer[8 + j];
								}
								textBox_ADIO3_Mess.Text = ASCIIEncoding.ASCII.GetString(showString);
								break;
							}
						}
					}
					if (sendCnt > 3)
					{
						MessageBox.Show("读取失败", "ERROR");
						return;
					}
					MessageBox.Show("读取成功", "SUCCESS");
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposing the container also disposes serialPort_Cfg, which was created inside it.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds every control and wires the event handlers. The adapter list's
		/// SelectedIndexChanged is connected here, which is why the constructor detaches it while
		/// filling the list, and the serial port gets 512-byte driver buffers with its DataReceived
		/// handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label7 = new System.Windows.Forms.Label();
			this.button_ReadHwFwVer_Net = new System.Windows.Forms.Button();
			this.textBox_HwFwVer = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox_SlvID_Com = new System.Windows.Forms.TextBox();
			this.button_Update_Com = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.button_OpenCom = new System.Windows.Forms.Button();
			this.comboBox_ComPort = new System.Windows.Forms.ComboBox();
			this.button_RefreshCom = new System.Windows.Forms.Button();
			this.progressBar_Update = new System.Windows.Forms.ProgressBar();
			this.button_Search_Net = new System.Windows.Forms.Button();
			this.button_Update_Net = new System.Windows.Forms.Button();
			this.label60 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox_NetCard = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.listBox_Dev = new System.Windows.Forms.ListBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.openFileDialog_NewBin = new System.Windows.Forms.OpenFileDialog();
			this.comboBox_Dev = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.serialPort_Cfg = new System.IO.Ports.SerialPort(this.components);
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_Net = new System.Windows.Forms.TabPage();
			this.label_Mac = new System.Windows.Forms.Label();
			this.button_GetMac = new System.Windows.Forms.Button();
			this.button_SetMac = new System.Windows.Forms.Button();
			this.textBox_Mac = new System.Windows.Forms.TextBox();
			this.tabPage_Com = new System.Windows.Forms.TabPage();
			this.button_Get_PN_ADIO3_Cycle = new System.Windows.Forms.Button();
			this.button_Get_PN_ADIO3_Modbus = new System.Windows.Forms.Button();
			this.button_Get_PN_ADIO3_IoList = new System.Windows.Forms.Button();
			this.textBox_ADIO3_Mess = new System.Windows.Forms.TextBox();
			this.button_Get_PN_ADIO3_Ver = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage_Net.SuspendLayout();
			this.tabPage_Com.SuspendLayout();
			this.SuspendLayout();
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Red;
			this.label7.Location = new System.Drawing.Point(152, 126);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(241, 23);
			this.label7.TabIndex = 73;
			this.label7.Text = "部分设备需要正确填写从站ID";
			// 
			// button_ReadHwFwVer_Net
			// 
			this.button_ReadHwFwVer_Net.AutoSize = true;
			this.button_ReadHwFwVer_Net.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_ReadHwFwVer_Net.Location = new System.Drawing.Point(6, 196);
			this.button_ReadHwFwVer_Net.Name = "button_ReadHwFwVer_Net";
			this.button_ReadHwFwVer_Net.Size = new System.Drawing.Size(234, 35);
			this.button_ReadHwFwVer_Net.TabIndex = 76;
			this.button_ReadHwFwVer_Net.Text = "读取硬件/固件版本";
			this.button_ReadHwFwVer_Net.UseVisualStyleBackColor = true;
			this.button_ReadHwFwVer_Net.Click += new System.EventHandler(this.Button_ReadHwFwVer_NetClick);
			// 
			// textBox_HwFwVer
			// 
			this.textBox_HwFwVer.Enabled = false;
			this.textBox_HwFwVer.Location = new System.Drawing.Point(6, 237);
			this.textBox_HwFwVer.MaxLength = 128;
			this.textBox_HwFwVer.Name = "textBox_HwFwVer";
			this.textBox_HwFwVer.ReadOnly = true;
			this.textBox_HwFwVer.Size = new System.Drawing.Size(667, 26);
			this.textBox_HwFwVer.TabIndex = 75;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 126);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 16);
			this.label6.TabIndex = 73;
			this.label6.Text = "从 站 ID";
			// 
			// textBox_SlvID_Com
			// 
			this.textBox_SlvID_Com.Location = new System.Drawing.Point(84, 123);
			this.textBox_SlvID_Com.MaxLength = 3;
			this.textBox_SlvID_Com.Name = "textBox_SlvID_Com";
			this.textBox_SlvID_Com.Size = new System.Drawing.Size(62, 26);
			this.textBox_SlvID_Com.TabIndex = 74;
			this.textBox_SlvID_Com.Text = "1";
			// 
			// button_Update_Com
			// 
			this.button_Update_Com.AutoSize = true;
			this.button_Update_Com.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Update_Com.Location = new System.Drawing.Point(6, 155);
			this.button_Update_Com.Name = "button_Update_Com";
			this.button_Update_Com.Size = new System.Drawing.Size(234, 35);
			this.button_Update_Com.TabIndex = 72;
			this.button_Update_Com.Text = "固件升级";
			this.button_Update_Com.UseVisualStyleBackColor = true;
			this.button_Update_Com.Click += new System.EventHandler(this.Button_Update_ComClick);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 7);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(72, 16);
			this.label12.TabIndex = 68;
			this.label12.Text = "配置串口";
			// 
			// button_OpenCom
			// 
			this.button_OpenCom.AutoSize = true;
			this.button_OpenCom.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_OpenCom.Location = new System.Drawing.Point(126, 59);
			this.button_OpenCom.Name = "button_OpenCom";
			this.button_OpenCom.Size = new System.Drawing.Size(114, 35);
			this.button_OpenCom.TabIndex = 70;
			this.button_OpenCom.Text = "打开串口";
			this.button_OpenCom.UseVisualStyleBackColor = true;
			this.button_OpenCom.Click += new System.EventHandler(this.Button_OpenComClick);
			// 
			// comboBox_ComPort
			// 
			this.comboBox_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ComPort.FormattingEnabled = true;
			this.comboBox_ComPort.Location = new System.Drawing.Point(6, 29);
			this.comboBox_ComPort.Name = "comboBox_ComPort";
			this.comboBox_ComPort.Size = new System.Drawing.Size(178, 24);
			this.comboBox_ComPort.TabIndex = 69;
			// 
			// button_RefreshCom
			// 
			this.button_RefreshCom.AutoSize = true;
			this.button_RefreshCom.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_RefreshCom.Location = new System.Drawing.Point(6, 59);
			this.button_RefreshCom.Name = "button_RefreshCom";
			this.button_RefreshCom.Size = new System.Drawing.Size(114, 35);
			this.button_RefreshCom.TabIndex = 71;
			this.button_RefreshCom.Text = "刷新串口";
			this.button_RefreshCom.UseVisualStyleBackColor = true;
			this.button_RefreshCom.Click += new System.EventHandler(this.Button_RefreshComClick);
			// 
			// progressBar_Update
			// 
			this.progressBar_Update.Location = new System.Drawing.Point(16, 498);
			this.progressBar_Update.Margin = new System.Windows.Forms.Padding(4);
			this.progressBar_Update.Name = "progressBar_Update";
			this.progressBar_Update.Size = new System.Drawing.Size(683, 31);
			this.progressBar_Update.TabIndex = 18;
			// 
			// button_Search_Net
			// 
			this.button_Search_Net.AutoSize = true;
			this.button_Search_Net.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Search_Net.Location = new System.Drawing.Point(558, 219);
			this.button_Search_Net.Margin = new System.Windows.Forms.Padding(4);
			this.button_Search_Net.Name = "button_Search_Net";
			this.button_Search_Net.Size = new System.Drawing.Size(109, 35);
			this.button_Search_Net.TabIndex = 13;
			this.button_Search_Net.Text = "搜索设备";
			this.button_Search_Net.UseVisualStyleBackColor = true;
			this.button_Search_Net.Click += new System.EventHandler(this.Button_SearchClick);
			// 
			// button_Update_Net
			// 
			this.button_Update_Net.AutoSize = true;
			this.button_Update_Net.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Update_Net.Location = new System.Drawing.Point(558, 262);
			this.button_Update_Net.Margin = new System.Windows.Forms.Padding(4);
			this.button_Update_Net.Name = "button_Update_Net";
			this.button_Update_Net.Size = new System.Drawing.Size(109, 35);
			this.button_Update_Net.TabIndex = 15;
			this.button_Update_Net.Text = "固件升级";
			this.button_Update_Net.UseVisualStyleBackColor = true;
			this.button_Update_Net.Click += new System.EventHandler(this.Button_UpdateClick);
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label60.Location = new System.Drawing.Point(491, 7);
			this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(72, 16);
			this.label60.TabIndex = 12;
			this.label60.Text = "固件版本";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label56.Location = new System.Drawing.Point(379, 7);
			this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(72, 16);
			this.label56.TabIndex = 10;
			this.label56.Text = "设备系列";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 271);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 16);
			this.label1.TabIndex = 62;
			this.label1.Text = "选择电脑和网关通讯的网卡";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(6, 330);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(536, 23);
			this.label2.TabIndex = 18;
			this.label2.Text = "1、PN_H750系列和电脑网口直连，不要再接其它设备！！！其它系列无所谓";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(6, 376);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(536, 23);
			this.label3.TabIndex = 19;
			this.label3.Text = "3、等弹出固件升级成功等3-10s左右SYS灯亮起再重上电就行了";
			// 
			// comboBox_NetCard
			// 
			this.comboBox_NetCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_NetCard.FormattingEnabled = true;
			this.comboBox_NetCard.Items.AddRange(new object[] {
			"选择电脑和网关通讯的网卡"});
			this.comboBox_NetCard.Location = new System.Drawing.Point(6, 297);
			this.comboBox_NetCard.Name = "comboBox_NetCard";
			this.comboBox_NetCard.Size = new System.Drawing.Size(293, 24);
			this.comboBox_NetCard.TabIndex = 63;
			this.comboBox_NetCard.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NetCardSelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(6, 353);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(536, 23);
			this.label4.TabIndex = 20;
			this.label4.Text = "2、打开软件，搜索设备，选中设备，点击固件升级，选择固件\n";
			// 
			// listBox_Dev
			// 
			this.listBox_Dev.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.listBox_Dev.FormattingEnabled = true;
			this.listBox_Dev.ItemHeight = 16;
			this.listBox_Dev.Location = new System.Drawing.Point(4, 31);
			this.listBox_Dev.Margin = new System.Windows.Forms.Padding(4);
			this.listBox_Dev.Name = "listBox_Dev";
			this.listBox_Dev.ScrollAlwaysVisible = true;
			this.listBox_Dev.Size = new System.Drawing.Size(663, 180);
			this.listBox_Dev.TabIndex = 9;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label57.Location = new System.Drawing.Point(567, 7);
			this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(72, 16);
			this.label57.TabIndex = 8;
			this.label57.Text = "设备型号";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label58.Location = new System.Drawing.Point(247, 7);
			this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(56, 16);
			this.label58.TabIndex = 7;
			this.label58.Text = "IP地址";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label59.Location = new System.Drawing.Point(71, 7);
			this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(64, 16);
			this.label59.TabIndex = 6;
			this.label59.Text = "MAC地址";
			// 
			// openFileDialog_NewBin
			// 
			this.openFileDialog_NewBin.FileName = "openFileDialog_NewBin";
			// 
			// comboBox_Dev
			// 
			this.comboBox_Dev.AutoCompleteCustomSource.AddRange(new string[] {
			"TCP232-110",
			"CANET-210",
			"ADIO-I_TCP",
			"CAN(FD)NET-210",
			"PN_H750",
			"ADIO-I_EIP",
			"ETH-WIFI"});
			this.comboBox_Dev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Dev.FormattingEnabled = true;
			this.comboBox_Dev.Items.AddRange(new object[] {
			"选择产品系列",
			"ADIO-组合式(TCP)",
			"PN_H750",
			"EtherNet/IP_Slave",
			"ECAT_H750",
			"TCP_CANOEPN",
			"CC_LINK_IE_FIELD",
			"TCP_DP_M",
			"8通道采集卡",
			"PN_ECAT-TCP核心板",
			"NAT-GATEWAY",
			"4通道采集卡",
			"12通道采集卡(N)",
			"CANET-410(980)",
			"IEC103-TCP",
			"三菱FX转网口",
			"西门子PLC串口转网口",
			"PN-IOLINK_M_8",
			"SG-CJCP-110",
			"SG-PLC-Private",
			"SG-HF80-TCP",
			"SG-UHF80-TCP",
			"SG-TCP-IEC104",
			"SG-IEC104-TCP",
			"SG-UHF110-CORE",
			"SG-UHF110-TCP",
			"SG-PLC-Bronze100",
			"SG-PLC-Bronze200",
			"ADIO-组合式(485)",
			"CAN Bridge",
			"CAN Circle",
			"CAN(FD) Circle",
			"CAN(FD) Hub",
			"ECAT_Slave",
			"CAN-WIFI(HF-A11)",
			"LORA 2024",
			"SG-HF80-485",
			"SG-UHF80-485",
			"SG-UHF110-485",
			"伺服驱动器"});
			this.comboBox_Dev.Location = new System.Drawing.Point(16, 32);
			this.comboBox_Dev.Name = "comboBox_Dev";
			this.comboBox_Dev.Size = new System.Drawing.Size(293, 24);
			this.comboBox_Dev.TabIndex = 65;
			this.comboBox_Dev.SelectedIndexChanged += new System.EventHandler(this.ComboBox_DevSelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(16, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 16);
			this.label5.TabIndex = 64;
			this.label5.Text = "选择产品系列";
			// 
			// serialPort_Cfg
			// 
			this.serialPort_Cfg.ReadBufferSize = 512;
			this.serialPort_Cfg.WriteBufferSize = 512;
			this.serialPort_Cfg.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort_CfgDataReceived);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage_Net);
			this.tabControl1.Controls.Add(this.tabPage_Com);
			this.tabControl1.Location = new System.Drawing.Point(16, 62);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(683, 429);
			this.tabControl1.TabIndex = 66;
			// 
			// tabPage_Net
			// 
			this.tabPage_Net.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_Net.Controls.Add(this.label_Mac);
			this.tabPage_Net.Controls.Add(this.button_GetMac);
			this.tabPage_Net.Controls.Add(this.button_SetMac);
			this.tabPage_Net.Controls.Add(this.textBox_Mac);
			this.tabPage_Net.Controls.Add(this.button_Search_Net);
			this.tabPage_Net.Controls.Add(this.listBox_Dev);
			this.tabPage_Net.Controls.Add(this.button_Update_Net);
			this.tabPage_Net.Controls.Add(this.label59);
			this.tabPage_Net.Controls.Add(this.label60);
			this.tabPage_Net.Controls.Add(this.label58);
			this.tabPage_Net.Controls.Add(this.label56);
			this.tabPage_Net.Controls.Add(this.label57);
			this.tabPage_Net.Controls.Add(this.label1);
			this.tabPage_Net.Controls.Add(this.label4);
			this.tabPage_Net.Controls.Add(this.label2);
			this.tabPage_Net.Controls.Add(this.comboBox_NetCard);
			this.tabPage_Net.Controls.Add(this.label3);
			this.tabPage_Net.Location = new System.Drawing.Point(4, 26);
			this.tabPage_Net.Name = "tabPage_Net";
			this.tabPage_Net.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Net.Size = new System.Drawing.Size(675, 399);
			this.tabPage_Net.TabIndex = 0;
			// 
			// label_Mac
			// 
			this.label_Mac.AutoSize = true;
			this.label_Mac.ForeColor = System.Drawing.Color.Black;
			this.label_Mac.Location = new System.Drawing.Point(6, 228);
			this.label_Mac.Name = "label_Mac";
			this.label_Mac.Size = new System.Drawing.Size(64, 16);
			this.label_Mac.TabIndex = 68;
			this.label_Mac.Text = "MAC地址";
			this.label_Mac.Visible = false;
			// 
			// button_GetMac
			// 
			this.button_GetMac.AutoSize = true;
			this.button_GetMac.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_GetMac.Location = new System.Drawing.Point(247, 219);
			this.button_GetMac.Margin = new System.Windows.Forms.Padding(4);
			this.button_GetMac.Name = "button_GetMac";
			this.button_GetMac.Size = new System.Drawing.Size(109, 35);
			this.button_GetMac.TabIndex = 67;
			this.button_GetMac.Text = "读取MAC";
			this.button_GetMac.UseVisualStyleBackColor = true;
			this.button_GetMac.Visible = false;
			this.button_GetMac.Click += new System.EventHandler(this.Button_GetMacClick);
			// 
			// button_SetMac
			// 
			this.button_SetMac.AutoSize = true;
			this.button_SetMac.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_SetMac.Location = new System.Drawing.Point(364, 219);
			this.button_SetMac.Margin = new System.Windows.Forms.Padding(4);
			this.button_SetMac.Name = "button_SetMac";
			this.button_SetMac.Size = new System.Drawing.Size(109, 35);
			this.button_SetMac.TabIndex = 66;
			this.button_SetMac.Text = "设置MAC";
			this.button_SetMac.UseVisualStyleBackColor = true;
			this.button_SetMac.Visible = false;
			this.button_SetMac.Click += new System.EventHandler(this.Button_SetMacClick);
			// 
			// textBox_Mac
			// 
			this.textBox_Mac.Location = new System.Drawing.Point(76, 225);
			this.textBox_Mac.MaxLength = 17;
			this.textBox_Mac.Name = "textBox_Mac";
			this.textBox_Mac.Size = new System.Drawing.Size(164, 26);
			this.textBox_Mac.TabIndex = 65;
			this.textBox_Mac.Text = "80:08:01:02:03:04";
			this.textBox_Mac.Visible = false;
			// 
			// tabPage_Com
			// 
			this.tabPage_Com.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_Com.Controls.Add(this.label7);
			this.tabPage_Com.Controls.Add(this.label12);
			this.tabPage_Com.Controls.Add(this.button_ReadHwFwVer_Net);
			this.tabPage_Com.Controls.Add(this.button_RefreshCom);
			this.tabPage_Com.Controls.Add(this.textBox_HwFwVer);
			this.tabPage_Com.Controls.Add(this.comboBox_ComPort);
			this.tabPage_Com.Controls.Add(this.label6);
			this.tabPage_Com.Controls.Add(this.button_OpenCom);
			this.tabPage_Com.Controls.Add(this.textBox_SlvID_Com);
			this.tabPage_Com.Controls.Add(this.button_Update_Com);
			this.tabPage_Com.Location = new System.Drawing.Point(4, 26);
			this.tabPage_Com.Name = "tabPage_Com";
			this.tabPage_Com.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Com.Size = new System.Drawing.Size(675, 399);
			this.tabPage_Com.TabIndex = 1;
			// 
			// button_Get_PN_ADIO3_Cycle
			// 
			this.button_Get_PN_ADIO3_Cycle.AutoSize = true;
			this.button_Get_PN_ADIO3_Cycle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Get_PN_ADIO3_Cycle.Location = new System.Drawing.Point(812, 498);
			this.button_Get_PN_ADIO3_Cycle.Margin = new System.Windows.Forms.Padding(4);
			this.button_Get_PN_ADIO3_Cycle.Name = "button_Get_PN_ADIO3_Cycle";
			this.button_Get_PN_ADIO3_Cycle.Size = new System.Drawing.Size(146, 35);
			this.button_Get_PN_ADIO3_Cycle.TabIndex = 67;
			this.button_Get_PN_ADIO3_Cycle.Text = "读取PN-ADIO3周期";
			this.button_Get_PN_ADIO3_Cycle.UseVisualStyleBackColor = true;
			this.button_Get_PN_ADIO3_Cycle.Click += new System.EventHandler(this.Button_Get_PN_ADIO3_CycleClick);
			// 
			// button_Get_PN_ADIO3_Modbus
			// 
			this.button_Get_PN_ADIO3_Modbus.AutoSize = true;
			this.button_Get_PN_ADIO3_Modbus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Get_PN_ADIO3_Modbus.Location = new System.Drawing.Point(1072, 497);
			this.button_Get_PN_ADIO3_Modbus.Margin = new System.Windows.Forms.Padding(4);
			this.button_Get_PN_ADIO3_Modbus.Name = "button_Get_PN_ADIO3_Modbus";
			this.button_Get_PN_ADIO3_Modbus.Size = new System.Drawing.Size(130, 35);
			this.button_Get_PN_ADIO3_Modbus.TabIndex = 69;
			this.button_Get_PN_ADIO3_Modbus.Text = "读取Modbus状态";
			this.button_Get_PN_ADIO3_Modbus.UseVisualStyleBackColor = true;
			this.button_Get_PN_ADIO3_Modbus.Click += new System.EventHandler(this.Button_Get_PN_ADIO3_ModbusClick);
			// 
			// button_Get_PN_ADIO3_IoList
			// 
			this.button_Get_PN_ADIO3_IoList.AutoSize = true;
			this.button_Get_PN_ADIO3_IoList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Get_PN_ADIO3_IoList.Location = new System.Drawing.Point(966, 498);
			this.button_Get_PN_ADIO3_IoList.Margin = new System.Windows.Forms.Padding(4);
			this.button_Get_PN_ADIO3_IoList.Name = "button_Get_PN_ADIO3_IoList";
			this.button_Get_PN_ADIO3_IoList.Size = new System.Drawing.Size(98, 35);
			this.button_Get_PN_ADIO3_IoList.TabIndex = 70;
			this.button_Get_PN_ADIO3_IoList.Text = "读取IO列表";
			this.button_Get_PN_ADIO3_IoList.UseVisualStyleBackColor = true;
			this.button_Get_PN_ADIO3_IoList.Click += new System.EventHandler(this.Button_Get_PN_ADIO3_IoListClick);
			// 
			// textBox_ADIO3_Mess
			// 
			this.textBox_ADIO3_Mess.Location = new System.Drawing.Point(706, 35);
			this.textBox_ADIO3_Mess.Multiline = true;
			this.textBox_ADIO3_Mess.Name = "textBox_ADIO3_Mess";
			this.textBox_ADIO3_Mess.ReadOnly = true;
			this.textBox_ADIO3_Mess.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox_ADIO3_Mess.Size = new System.Drawing.Size(550, 452);
			this.textBox_ADIO3_Mess.TabIndex = 71;
			// 
			// button_Get_PN_ADIO3_Ver
			// 
			this.button_Get_PN_ADIO3_Ver.AutoSize = true;
			this.button_Get_PN_ADIO3_Ver.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Get_PN_ADIO3_Ver.Location = new System.Drawing.Point(706, 498);
			this.button_Get_PN_ADIO3_Ver.Margin = new System.Windows.Forms.Padding(4);
			this.button_Get_PN_ADIO3_Ver.Name = "button_Get_PN_ADIO3_Ver";
			this.button_Get_PN_ADIO3_Ver.Size = new System.Drawing.Size(98, 35);
			this.button_Get_PN_ADIO3_Ver.TabIndex = 72;
			this.button_Get_PN_ADIO3_Ver.Text = "读取版本号";
			this.button_Get_PN_ADIO3_Ver.UseVisualStyleBackColor = true;
			this.button_Get_PN_ADIO3_Ver.Click += new System.EventHandler(this.Button_Get_PN_ADIO3_VerClick);
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(706, 9);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(536, 23);
			this.label8.TabIndex = 69;
			this.label8.Text = "Profinet刀片IO调试信息";
			// 
			// FwUpdateTool
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1269, 545);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.button_Get_PN_ADIO3_Ver);
			this.Controls.Add(this.textBox_ADIO3_Mess);
			this.Controls.Add(this.button_Get_PN_ADIO3_IoList);
			this.Controls.Add(this.button_Get_PN_ADIO3_Modbus);
			this.Controls.Add(this.button_Get_PN_ADIO3_Cycle);
			this.Controls.Add(this.progressBar_Update);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.comboBox_Dev);
			this.Controls.Add(this.label5);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.Name = "FwUpdateTool";
			this.Text = "FwUpdate Tool v5.8 20260806";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PN_H750FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PN_H750FormClosed);
			this.tabControl1.ResumeLayout(false);
			this.tabPage_Net.ResumeLayout(false);
			this.tabPage_Net.PerformLayout();
			this.tabPage_Com.ResumeLayout(false);
			this.tabPage_Com.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
