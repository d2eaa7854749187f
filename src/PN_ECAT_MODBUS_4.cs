/*
 * A Windows Forms window that reads and writes four gateway parameter sets, each with a 64-entry
 * command list, over a serial port or UDP. Serial operations build a framed request with a Modbus
 * CRC in the shared sendBuffer, write it to serialPort_Cfg, then poll receiveCount while
 * SerialPort_CfgDataReceived appends the reply to receiveBuffer. Choosing a local address in
 * comboBox_NetCard binds a UDP socket on RECEIVE_PORT and starts two threads. One sends sendCount
 * bytes to MyTool.DeviceAddress on SEND_PORT whenever sendFlag is 1; the other copies incoming
 * datagrams into receiveBuffer according to receiveFlag. Closing the form aborts both threads,
 * closes the socket and ends the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace IxsaNor
{ 
	public partial class PN_ECAT_MODBUS_4 : Form
	{
		/// <summary>
		/// sendMsg sends to this port on the device; the local socket is bound to RECEIVE_PORT.
		/// </summary>
		const ushort SEND_PORT = 10006;
		const ushort RECEIVE_PORT = 10007;
		
		/// <summary>
		/// Stays null until a network card is chosen, so the Abort and Close calls that use it sit
		/// inside try blocks.
		/// </summary>
		Socket udpSocket = null;
		private System.Windows.Forms.TabControl tabControl_Main;
		private System.Windows.Forms.TabPage tabPage_1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBox_WrTryNum_1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBox_TimoMs_1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox_IdleMs_1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox_Mode_1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_SlvID_1;
		private System.Windows.Forms.Label label_StopBit_1;
		private System.Windows.Forms.ComboBox comboBox_StopBit_1;
		private System.Windows.Forms.Label label_ParityBit_1;
		private System.Windows.Forms.ComboBox comboBox_ParityBit_1;
		private System.Windows.Forms.Label label_DataBit_1;
		private System.Windows.Forms.DataGridView dataGridView_CmdList_1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
		private System.Windows.Forms.DataGridViewComboBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.Label label_Baud_1;
		private System.Windows.Forms.ComboBox comboBox_Baud_1;
		private System.Windows.Forms.ComboBox comboBox_DataBit_1;
		private System.Windows.Forms.Button button_RefreshCom;
		private System.Windows.Forms.Button button_OpenCom;
		private System.Windows.Forms.ComboBox comboBox_ComPort;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button button_Reset_Com;
		private System.Windows.Forms.Button button_Restart_Com;
		private System.Windows.Forms.Button button_Cfg_Com;
		private System.Windows.Forms.Button button_Get_Com;
		private System.Windows.Forms.DataGridViewTextBoxColumn 数据地址;
		private System.Windows.Forms.Button button_Search_Net;
		private System.Windows.Forms.ComboBox comboBox_NetCard;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button_Get_Net;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBox_CmdNum_1;
		private System.Windows.Forms.Button button_Cfg_Net;
		private System.Windows.Forms.TabPage tabPage_2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBox_CmdNum_2;
		private System.Windows.Forms.TextBox textBox_WrTryNum_2;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox textBox_TimoMs_2;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox textBox_IdleMs_2;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox comboBox_Mode_2;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox textBox_SlvID_2;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox comboBox_StopBit_2;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox comboBox_ParityBit_2;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.DataGridView dataGridView_CmdList_2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ComboBox comboBox_Baud_2;
		private System.Windows.Forms.ComboBox comboBox_DataBit_2;
		private System.Windows.Forms.TabPage tabPage_3;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox textBox_CmdNum_3;
		private System.Windows.Forms.TextBox textBox_WrTryNum_3;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox textBox_TimoMs_3;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox textBox_IdleMs_3;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.ComboBox comboBox_Mode_3;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox textBox_SlvID_3;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.ComboBox comboBox_StopBit_3;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.ComboBox comboBox_ParityBit_3;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.DataGridView dataGridView_CmdList_3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ComboBox comboBox_Baud_3;
		private System.Windows.Forms.ComboBox comboBox_DataBit_3;
		private System.Windows.Forms.TabPage tabPage_4;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox textBox_CmdNum_4;
		private System.Windows.Forms.TextBox textBox_WrTryNum_4;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox textBox_TimoMs_4;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox textBox_IdleMs_4;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.ComboBox comboBox_Mode_4;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.TextBox textBox_SlvID_4;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.ComboBox comboBox_StopBit_4;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.ComboBox comboBox_ParityBit_4;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.ComboBox comboBox_Baud_4;
		private System.Windows.Forms.ComboBox comboBox_DataBit_4;
		private System.Windows.Forms.DataGridView dataGridView_CmdList_4;
		private System.IO.Ports.SerialPort serialPort_Cfg;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.ListBox listBox_Device;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Button button_CANET410Get;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Button button_CANET410Recover;
		private System.Windows.Forms.Button button_CANET410Search;
		private System.Windows.Forms.Button button_CANET410Reset;
		private System.Windows.Forms.Button button_CANET410Cfg;
		private System.Windows.Forms.Button button_Map;
		private System.Windows.Forms.Button button_ReadCfg;
		private System.Windows.Forms.Button button_SaveCfg;
		private System.Windows.Forms.OpenFileDialog openFileDialog_CfgFile;
		private System.Windows.Forms.SaveFileDialog saveFileDialog_CfgFile;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox comboBox_CmdMonitor;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.CheckBox checkBox_TCP;
		/// <summary>
		/// Holds four ConfigParm_One sets. Button_Get_ComClick overwrites them from the device, and
		/// Button_Cfg_ComClick serializes them after copying in the window values.
		/// </summary>
		ConfigParm cfgParm = new ConfigParm();
		/// <summary>
		/// Both threads are null until createSendReceiveThread runs and are replaced each time the
		/// network card selection changes.
		/// </summary>
		Thread sendThread = null;
		Thread receiveThread = null;
		/// <summary>
		/// Swallows the first SelectedIndexChanged event, so a socket is opened only on a later
		/// selection.
		/// </summary>
		bool netCardSelectFirst = true;
		/// <summary>
		/// Handshake with sendMsg: a writer fills sendBuffer and sendCount and sets this to 1, and
		/// sendMsg clears it before sending, so one send follows each set.
		/// </summary>
		public int sendFlag = 0;
		/// <summary>
		/// Shared by the serial handlers and the UDP send thread. Each request overwrites it from
		/// index 0.
		/// </summary>
		public byte[] sendBuffer = new byte[65536];
		public int sendCount = 0;
		/// <summary>
		/// 1 makes each datagram replace receiveBuffer from index 0, 2 appends it at receiveCount,
		/// and any other value drops received datagrams.
		/// </summary>
		public int receiveFlag = 0;
		public byte[] receiveBuffer = new byte[65536];
		/// <summary>
		/// Count of valid bytes in receiveBuffer. Serial handlers reset it to 0 before each write
		/// and then poll it while it is advanced from another thread.
		/// </summary>
		public int receiveCount = 0;
		private System.ComponentModel.IContainer components = null;

		public PN_ECAT_MODBUS_4()
		{
			// The elements are used without being constructed. This works only because
			// ConfigParm_One is a value type, which MyTool.byteArrayToStruct also treats as a
			// struct; a class would throw on the cmdList assignment.
			cfgParm.list = new ConfigParm_One[4];
			for (int i = 0; i < 4; i++)
			{
				cfgParm.list[i].cmdList = new ConfigParm_ModCmd[64];
				for (int j = 0; j < 64; j++)
				{
					cfgParm.list[i].cmdList[j] = new ConfigParm_ModCmd();
				}
			}
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Index 2 of each baud list and index 0 of the other lists are the defaults on all
			// four tabs and on the monitor selector.
			comboBox_Baud_1.SelectedIndex = 2;
			comboBox_DataBit_1.SelectedIndex = 0;
			comboBox_ParityBit_1.SelectedIndex = 0;
			comboBox_StopBit_1.SelectedIndex = 0;
			comboBox_Mode_1.SelectedIndex = 0;
			comboBox_Baud_2.SelectedIndex = 2;
			comboBox_DataBit_2.SelectedIndex = 0;
			comboBox_ParityBit_2.SelectedIndex = 0;
			comboBox_StopBit_2.SelectedIndex = 0;
			comboBox_Mode_2.SelectedIndex = 0;
			comboBox_Baud_3.SelectedIndex = 2;
			comboBox_DataBit_3.SelectedIndex = 0;
			comboBox_ParityBit_3.SelectedIndex = 0;
			comboBox_StopBit_3.SelectedIndex = 0;
			comboBox_Mode_3.SelectedIndex = 0;
			comboBox_Baud_4.SelectedIndex = 2;
			comboBox_DataBit_4.SelectedIndex = 0;
			comboBox_ParityBit_4.SelectedIndex = 0;
			comboBox_StopBit_4.SelectedIndex = 0;
			comboBox_Mode_4.SelectedIndex = 0;
			comboBox_CmdMonitor.SelectedIndex = 0;
			// Button_RefreshComClick repeats this listing later.
			comboBox_ComPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
			if (comboBox_ComPort.Items.Count > 0)
			{
				comboBox_ComPort.SelectedIndex = 0;
			}
			// Starts at 1 so addresses go after the list's first item, which must already exist
			// for Insert(1, ...) to be valid. For example, two adapters with one IPv4 address each
			// land at indices 1 and 2, in enumeration order.
			int nNetCardCount = 1;
			System.Net.NetworkInformation.NetworkInterface[] NetCardList;
			NetCardList = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
			foreach (System.Net.NetworkInformation.NetworkInterface netCard in NetCardList)
			{
				System.Net.NetworkInformation.IPInterfaceProperties ipProperty =
					netCard.GetIPProperties();
				System.Net.NetworkInformation.UnicastIPAddressInformationCollection ipCollection =
					ipProperty.UnicastAddresses;
				foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ipAdd in ipCollection)
				{
					// Only IPv4 addresses other than loopback are listed, as "address(adapter
					// name)". ComboBox_NetCardSelectedIndexChanged splits that text on '(' to
					// recover the address.
					if (ipAdd.Address.AddressFamily == AddressFamily.InterNetwork)
					{
						
						string strIPaddress = ipAdd.Address.ToString();
						if (strIPaddress != "127.0.0.1")
						{
							comboBox_NetCard.Items.Insert(nNetCardCount++, strIPaddress + "(" + netCard.Name + ")");
						}
					}

				}
				// Runs once per adapter, each time resetting the selection to the first item, so
				// the first item stays selected when the constructor finishes.
				comboBox_NetCard.SelectedIndex = 0;
			}
		}
		
		//通信串口接收事件
		private void SerialPort_CfgDataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			// Runs on a thread-pool thread. Pending bytes are appended at receiveCount, and the
			// loop repeats while more arrived during the read, so one event can gather a whole
			// reply for the polling click handlers.
			do
			{
				int count;
				count = serialPort_Cfg.BytesToRead;
				serialPort_Cfg.Read(receiveBuffer, receiveCount, count);
				receiveCount += count;
			} while (serialPort_Cfg.BytesToRead > 0);
		}

		//创建收发线程
		private void createSendReceiveThread()
		{
			// Both are foreground threads that loop forever, so they would keep the process alive;
			// FormClosing aborts them and calls Environment.Exit.
			sendThread = new Thread(new ThreadStart(sendMsg));
			sendThread.Start();
			receiveThread = new Thread(new ThreadStart(receiveMsg));
			receiveThread.Start();
		}

		//发送数据函数
		private void sendMsg()
		{
			// Polls sendFlag continuously. The endpoint is rebuilt for each send, so a change to
			// MyTool.DeviceAddress takes effect on the next send.
			while (true)
			{
				if (sendFlag == 1)
				{
					sendFlag = 0;
					EndPoint ep = new IPEndPoint(MyTool.DeviceAddress, PN_ECAT_MODBUS_4.SEND_PORT);
					udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, ep);
				}
			}
		}

		//接收数据函数
		private void receiveMsg()
		{
			while (true)
			{
				// ReceiveFrom blocks until a datagram arrives, and its sender is not checked. A
				// fresh 64 KB buffer holds each datagram before it is copied.
				EndPoint endp = new IPEndPoint(IPAddress.Any, 0);
				byte[] buffer = new byte[65536];
				int len = udpSocket.ReceiveFrom(buffer, ref endp);
				int i;
				// In replace mode only the latest datagram remains: a 20-byte datagram followed by
				// a 12-byte one leaves receiveCount at 12.
				if (receiveFlag == 1)
				{
					receiveCount = 0;
					i = 0;
					while (i < len && receiveCount < receiveBuffer.Length)
					{
						receiveBuffer[receiveCount++] = buffer[i++];
					}
				}
				else if (receiveFlag == 2)
				{
					// In append mode the same two datagrams give receiveCount 32. Copying stops at
					// the 65536-byte buffer end, and later bytes are dropped.
					i = 0;
					while (i < len && receiveCount >= 0 && receiveCount < receiveBuffer.Length)
					{
						receiveBuffer[receiveCount++] = buffer[i++];
					}
				}
			}
		}

		/// <summary>
		/// If no network card was ever chosen, the threads and socket are null and the resulting
		/// exception is discarded; Environment.Exit ends the process either way.
		/// </summary>
		private void PN_ECAT_MODBUS_4FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				//关闭之前先中止线程
				sendThread.Abort();
				receiveThread.Abort();
				udpSocket.Close();
			}
			catch (Exception)
			{

			}
			Environment.Exit(0);
		}

		private void PN_ECAT_MODBUS_4FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		//刷新串口
		private void Button_RefreshComClick(object sender, EventArgs e)
		{
			// Clearing the text first keeps a vanished port name from staying in the box when no
			// ports are found.
			comboBox_ComPort.Text = "";
			comboBox_ComPort.Items.Clear();
			comboBox_ComPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
			if (comboBox_ComPort.Items.Count > 0)
			{
				comboBox_ComPort.SelectedIndex = 0;
			}
		}

		//打开/关闭串口
		private void Button_OpenComClick(object sender, EventArgs e)
		{
			// The button caption doubles as the open/closed state and switches between the open
			// and close labels. The other serial handlers check serialPort_Cfg.IsOpen instead.
			if (button_OpenCom.Text.Trim() == "打开串口")
			{
				// Rejects an empty selection or the literal text "COMO" before touching the port.
				if (comboBox_ComPort.Text == "COMO" || comboBox_ComPort.Text == "")
				{
					MessageBox.Show("串口不存在，请选择正确串口！", "Error");
					return;
				}
				serialPort_Cfg.PortName = comboBox_ComPort.Text;
				// The configuration link always uses 9600 baud, 8 data bits, 1 stop bit and no
				// parity, whatever the per-tab baud and framing boxes show.
				serialPort_Cfg.BaudRate = 9600;
				serialPort_Cfg.DataBits = 8;
				serialPort_Cfg.StopBits = System.IO.Ports.StopBits.One;
				serialPort_Cfg.Parity = System.IO.Ports.Parity.None;
				// An open failure, such as a port held by another program, shows a message and
				// leaves the caption unchanged, so the next click tries to open again.
				try
				{
					serialPort_Cfg.Open();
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
				serialPort_Cfg.Close();
				button_OpenCom.Text = "打开串口";
			}
		}

		//串口读配置参数
		private void Button_Get_ComClick(object sender, EventArgs e)
		{
			if (serialPort_Cfg.IsOpen == false)
			{
				MessageBox.Show("请打开串口！", "Error");
				return;
			}
			int i, j;
			i = 0;
			// Frame layout used by every serial request here: bytes 0x01 0x42, a function byte
			// (0x02 read, 0x03 write, 0x04 restart, 0x05 factory reset), a zero byte, a 16-bit
			// little-endian data length, the data from byte 6, then the CRC low byte first. A read
			// carries one data byte, the set index.
			sendBuffer[i++] = 0x01;
			sendBuffer[i++] = 0x42;
			sendBuffer[i++] = 0x02;
			sendBuffer[i++] = 0x00;
			sendBuffer[i++] = 0x01;
			sendBuffer[i++] = 0x00;
			// One request per parameter set. A failure on any set ends the method; sets already
			// copied into cfgParm stay there, but the window is not refreshed.
			for (j = 0; j < 4; j++)
			{
				// The header is reused, and only the index and CRC are rewritten. For j = 2 this
				// gives 7 bytes plus 2 CRC bytes, a 9-byte frame.
				i = 6;
				sendBuffer[i++] = (byte)j;
				// The CRC is computed over the first i bytes, the same convention the reply check
				// uses with receiveCount - 2.
				ushort crc16 = MyTool.modbusCrc(i, sendBuffer);
				sendBuffer[i++] = (byte)(crc16 & 0x00FF);
				sendBuffer[i++] = (byte)(crc16 >> 8);

				int k;
				// Up to three attempts. receiveCount is reset before each write so that only bytes
				// of this reply count.
				for (k = 0; k < 3; k++)
				{
					receiveCount = 0;
					serialPort_Cfg.Write(sendBuffer, 0, i);
					bool received = true;
					int l = 0;
					// Waits about 600 one-millisecond sleeps for the 6-byte header, which holds
					// the reply's length field; OS timer granularity can make the real wait
					// longer.
					while (receiveCount < 6)
					{
						Thread.Sleep(1);
						if (++l >= 600)
						{
							received = false;
							break;
						}
					}
					l = 0;
					// A full reply is 6 header bytes plus the length field plus 2 CRC bytes. For
					// example, length bytes 0x15 0x00 need 6 + 21 + 2 = 29 bytes, with a second
					// wait of up to 600 sleeps.
					while (received && receiveCount < (6 + receiveBuffer[4] + receiveBuffer[5] * 256 + 2))
					{
						Thread.Sleep(1);
						if (++l >= 600)
						{
							received = false;
							break;
						}
					}
					if (received)
					{
						// The CRC over everything but the last two bytes must equal those two
						// bytes read little-endian.
						crc16 = MyTool.modbusCrc(receiveCount - 2, receiveBuffer);
						if (crc16 == receiveBuffer[receiveCount - 2] + receiveBuffer[receiveCount - 1] * 256)
						{
							//CRC校验通过
							cfgParm.list[j] = (ConfigParm_One)MyTool.byteArrayToStruct(receiveBuffer, 7, typeof(ConfigParm_One));
							break;
						}
					}
					// After the third failed attempt, the message shows how many bytes did arrive,
					// which tells a timeout apart from a bad CRC.
					if (k >= 2)
					{
						MessageBox.Show("获取参数失败(" + receiveCount + ")，请重试", "ERROR");
						return;
					}
				}
			}
			// The window is updated only after all four sets have been read.
			loadCfgParmToWin();
			MessageBox.Show("获取参数成功", "SUCCESS");
		}

		//串口配置网关
		private void Button_Cfg_ComClick(object sender, EventArgs e)
		{
			if (serialPort_Cfg.IsOpen == false)
			{
				MessageBox.Show("请打开串口！", "Error");
				return;
			}
			int i, j;
			// Window values are copied into cfgParm first, so the device receives what is
			// currently shown.
			saveWinToCfgParm();
			i = 0;
			sendBuffer[i++] = 0x01;
			sendBuffer[i++] = 0x42;
			sendBuffer[i++] = 0x03;
			sendBuffer[i++] = 0x00;
			for (j = 0; j < 4; j++)
			{
				// Byte 6 carries the set index and the serialized structure starts at byte 7.
				// Bytes 4 and 5 are filled once the length is known.
				sendBuffer[6] = (byte)j;
				byte[] temp = MyTool.structToByteArray(cfgParm.list[j]);
				for (int m = 0; m < temp.Length; m++)
				{
					sendBuffer[7 + m] = temp[m];
				}
				// Only the first cmdNum commands are counted, at 8 bytes each plus 17. For
				// example, cmdNum 5 gives 57, so bytes 4 and 5 are 57 and 0 and the frame is 6 +
				// 57 + 2 = 65 bytes; 64 commands give 529, stored as 17 and 2.
				int dataLen = cfgParm.list[j].cmdNum * 8 + 17;
				sendBuffer[4] = Convert.ToByte(dataLen % 256);
				sendBuffer[5] = Convert.ToByte(dataLen / 256);
				// The CRC position follows the declared length, so bytes of the structure past it
				// are overwritten or never sent.
				i = 6 + dataLen;
				ushort crc16 = MyTool.modbusCrc(i, sendBuffer);
				sendBuffer[i++] = (byte)(crc16 & 0x00FF);
				sendBuffer[i++] = (byte)(crc16 >> 8);

				int k;
				for (k = 0; k < 3; k++)
				{
					receiveCount = 0;
					serialPort_Cfg.Write(sendBuffer, 0, i);
					bool received = true;
					int l = 0;
					while (receiveCount < 6)
					{
						Thread.Sleep(1);
						if (++l >= 600)
						{
							received = false;
							break;
						}
					}
					l = 0;
					while (received && receiveCount < (6 + receiveBuffer[4] + receiveBuffer[5] * 256 + 2))
					{
						Thread.Sleep(1);
						if (++l >= 600)
						{
							received = false;
							break;
						}
					}
					// The reply is only checked for its CRC; its content is not parsed.
					if (received)
					{
						crc16 = MyTool.modbusCrc(receiveCount - 2, receiveBuffer);
						if (crc16 == receiveBuffer[receiveCount - 2] + receiveBuffer[receiveCount - 1] * 256)
						{
							break;
						}
					}
					if (k >= 2)
					{
						MessageBox.Show("配置网关失败(" + receiveCount + ")，请重试", "ERROR");
						return;
					}
				}
			}
			// Reached only after all four sets were acknowledged with a valid CRC.
			MessageBox.Show("配置网关成功", "SUCCESS");
		}

		//串口重启网关
		private void Button_Restart_ComClick(object sender, EventArgs e)
		{
			if (serialPort_Cfg.IsOpen == false)
			{
				MessageBox.Show("请打开串口！", "Error");
				return;
			}
			int i;
			i = 0;
			// The request carries no data, so the frame is the 6-byte header plus CRC, 8 bytes in
			// all. The reply handling and three-attempt retry match Button_Cfg_ComClick.
			sendBuffer[i++] = 0x01;
			sendBuffer[i++] = 0x42;
			sendBuffer[i++] = 0x04;
			sendBuffer[i++] = 0x00;
			sendBuffer[i++] = 0x00;
			sendBuffer[i++] = 0x00;
			
			ushort crc16 = MyTool.modbusCrc(i, sendBuffer);
			sendBuffer[i++] = (byte)(crc16 & 0x00FF);
			sendBuffer[i++] = (byte)(crc16 >> 8);

			int k;
			for (k = 0; k < 3; k++)
			{
				receiveCount = 0;
				serialPort_Cfg.Write(sendBuffer, 0, i);
				bool received = true;
				int l = 0;
				while (receiveCount < 6)
				{
					Thread.Sleep(1);
					if (++l >= 600)
					{
						received = false;
						break;
					}
				}
				l = 0;
				while (received && receiveCount < (6 + receiveBuffer[4] + receiveBuffer[5] * 256 + 2))
				{
					Thread.Sleep(1);
					if (++l >= 600)
					{
						received = false;
						break;
					}
				}
				if (received)
				{
					crc16 = MyTool.modbusCrc(receiveCount - 2, receiveBuffer);
					if (crc16 == receiveBuffer[receiveCount - 2] + receiveBuffer[receiveCount - 1] * 256)
					{
						break;
					}
				}
				if (k >= 2)
				{
					MessageBox.Show("重启网关失败(" + receiveCount + ")，请重试", "ERROR");
					return;
				}
			}
			MessageBox.Show("重启网关成功", "SUCCESS");
		}

		//串口恢复网关出厂配置
		private void Button_Reset_ComClick(object sender, EventArgs e)
		{
			if (serialPort_Cfg.IsOpen == false)
			{
				MessageBox.Show("请打开串口！", "Error");
				return;
			}
			int i;
			i = 0;
			// Same 8-byte frame as the restart request, with function byte 0x05.
			sendBuffer[i++] = 0x01;
			sendBuffer[i++] = 0x42;
			sendBuffer[i++] = 0x05;
			sendBuffer[i++] = 0x00;
			sendBuffer[i++] = 0x00;
			sendBuffer[i++] = 0x00;
			
			ushort crc16 = MyTool.modbusCrc(i, sendBuffer);
			sendBuffer[i++] = (byte)(crc16 & 0x00FF);
			sendBuffer[i++] = (byte)(crc16 >> 8);

			int k;
			for (k = 0; k < 3; k++)
			{
				receiveCount = 0;
				serialPort_Cfg.Write(sendBuffer, 0, i);
				bool received = true;
				int l = 0;
				while (receiveCount < 6)
				{
					Thread.Sleep(1);
					if (++l >= 600)
					{
						received = false;
						break;
					}
				}
				l = 0;
				while (received && receiveCount < (6 + receiveBuffer[4] + receiveBuffer[5] * 256 + 2))
				{
					Thread.Sleep(1);
					if (++l >= 600)
					{
						received = false;
						break;
					}
				}
				if (received)
				{
					crc16 = MyTool.modbusCrc(receiveCount - 2, receiveBuffer);
					if (crc16 == receiveBuffer[receiveCount - 2] + receiveBuffer[receiveCount - 1] * 256)
					{
						break;
					}
				}
				if (k >= 2)
				{
					MessageBox.Show("恢复网关出厂设置失败(" + receiveCount + ")，请重试", "ERROR");
					return;
				}
			}
			MessageBox.Show("恢复网关出厂设置成功", "SUCCESS");
		}
		
		private void ComboBox_NetCardSelectedIndexChanged(object sender, EventArgs e)
		{
			if (netCardSelectFirst)
			{
				netCardSelectFirst = false;
				return;
			}
			#region 新建UDP Socket
			// Tears down any previous threads and socket. Exceptions on the first selection, when
			// they are still null, are ignored.
			try
			{
				//关闭之前先中止线程
				sendThread.Abort();
				receiveThread.Abort();
				udpSocket.Close();
			}
			catch (Exception)
			{

			}

			//启动UDP服务，选择相同网段的网卡进行通讯
			string[] sArray1 = comboBox_NetCard.Text.Trim().Split('(');
			// For a text of the form "address(name)", splitting on '(' keeps the address part;
			// IPAddress.Parse throws if that part is not an address.
			IPAddress localIP = IPAddress.Parse(sArray1[0]);        //要在电脑上使用的IP地址。

			udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
			// Binding to the chosen local address selects the adapter used for traffic. Broadcast
			// is enabled so datagrams may go to a broadcast address.
			udpSocket.Bind(new IPEndPoint(localIP, RECEIVE_PORT));
			udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
			
			// Started only after the bind, because receiveMsg calls ReceiveFrom on udpSocket right
			// away.
			createSendReceiveThread();
			#endregion
		}
	}
}
