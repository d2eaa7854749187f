/*
 * Finds CANET_410 gateways on the local network over UDP, then reads and writes their parameters
 * and sends them reset and recover commands. Picking a network adapter binds one broadcast-enabled
 * UDP socket to that address and starts two worker threads. sendMsg sends sendBuffer whenever
 * sendFlag is raised, and receiveMsg copies incoming datagrams into receiveBuffer as receiveFlag
 * directs. The button handlers run on the UI thread: they build a packet in sendBuffer from a
 * fixed prefix, a command byte and usually the MAC of the gateway selected in the list, raise the
 * flags, and poll receiveCount until a reply arrives or the wait ends. Parameters travel as one
 * 504-byte block that saveFormDisplay writes at a given offset and refreshFormDisplay reads from
 * receiveBuffer, and the same block can be saved to or loaded from a file. The remaining handlers
 * enable or disable controls to match the chosen IP type, channel mode and CAN frame type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;

namespace IxsaNor
{
	public partial class CANET_410 : Form
	{
		/// <summary>
		/// Worker threads started by createSendReceiveThread. They stay null until an adapter with
		/// a parseable address is selected, and they are aborted whenever the adapter changes or
		/// the form closes.
		/// </summary>
		Thread sendThread = null;
		Thread receiveThread = null;
		/// <summary>
		/// Bound to the chosen adapter address on RECEIVE_PORT with broadcast allowed. It is closed
		/// and replaced by a new socket each time another adapter is picked.
		/// </summary>
		public Socket udpSocket;
		/// <summary>
		/// Handoff from the UI thread to sendMsg. Callers set sendCount first and only then set
		/// this to 1. sendMsg clears it before sending, so each raise produces one datagram, and
		/// callers set it back to 0 after their wait.
		/// </summary>
		public int sendFlag=0;
		/// <summary>
		/// Outgoing packet. Bytes 0 to 11 are a prefix written once in the constructor. Bytes 12 to
		/// 14 are rewritten as 0xFF, 0xFF, 0x20 before each command, byte 15 holds the command code
		/// and bytes 16 to 21 the target MAC. For a configuration write, bytes 22 and 23 are zero
		/// and the 504-byte block starts at 24.
		/// </summary>
		public byte[] sendBuffer=new byte[65536];
		/// <summary>
		/// Number of sendBuffer bytes the next send covers: 16 for a search, 22 for a command with
		/// a MAC, and 528 for a configuration write.
		/// </summary>
		public int sendCount=0;
		/// <summary>
		/// Chooses how receiveMsg stores replies. 1 (a request's reply) keeps only the latest
		/// datagram. 2 (search) appends datagrams after each other. Any other value drops incoming
		/// datagrams.
		/// </summary>
		public int receiveFlag=0;
		/// <summary>
		/// Written only by receiveMsg. Replies carry the command code in byte 1. A Get reply is
		/// expected to be 516 bytes with the parameter block from byte 12, and search mode stacks
		/// 34-byte records one after another.
		/// </summary>
		public byte[] receiveBuffer=new byte[65536];
		/// <summary>
		/// Number of bytes now held in receiveBuffer. The UI thread zeroes it before each request
		/// and polls it to detect a reply, while receiveMsg advances it.
		/// </summary>
		public int receiveCount=0;
		
		/// <summary>
		/// sendMsg sends to SEND_PORT, while the local socket is bound to RECEIVE_PORT, so replies
		/// are seen only if they come back to that port.
		/// </summary>
		private const ushort SEND_PORT = 10006;
		private const ushort RECEIVE_PORT = 10007;
		/// <summary>
		/// Command codes go into sendBuffer[15], and a reply counts as a match only when its byte 1
		/// holds the same code.
		/// </summary>
		private const byte COMMAND_SEARCH = 0x01;
		private const byte COMMAND_CFG = 0x02;
		private const byte COMMAND_RESET = 0x03;
		private const byte COMMAND_RECOVER = 0x04;
		private const byte COMMAND_GET = 0x05;
		
		private GroupBox groupBox1;
		private TextBox textBox_CANET410SubMask;
		private TextBox textBox_CANET410DnsServer1;
		private TextBox textBox_CANET410GateWay;
		private TextBox textBox_CANET410IpAdd;
		private Label label7;
		private Label label6;
		private Label label4;
		private Label label3;
		private ComboBox comboBox_CANET410IpType;
		private Label label2;
		private Label label5;
		private TextBox textBox_CANET410MacAdd;
		private GroupBox groupBox2;
		private Label label9;
		private ComboBox comboBox_CANET410Chan1Mode;
		private Label label8;
		private CheckBox checkBox_CANET410Chan1En;
		private TextBox textBox_CANET410Chan1LPort;
		private Panel panel1;
		private TextBox textBox_CANET410Chan1Group6Port;
		private TextBox textBox_CANET410Chan1Group5Port;
		private TextBox textBox_CANET410Chan1Group4Port;
		private TextBox textBox_CANET410Chan1Group3Port;
		private TextBox textBox_CANET410Chan1Group2Port;
		private TextBox textBox_CANET410Chan1Group6StopIP;
		private TextBox textBox_CANET410Chan1Group5StopIP;
		private TextBox textBox_CANET410Chan1Group4StopIP;
		private TextBox textBox_CANET410Chan1Group3StopIP;
		private TextBox textBox_CANET410Chan1Group2StopIP;
		private TextBox textBox_CANET410Chan1Group6StartIP;
		private TextBox textBox_CANET410Chan1Group5StartIP;
		private TextBox textBox_CANET410Chan1Group4StartIP;
		private TextBox textBox_CANET410Chan1Group3StartIP;
		private TextBox textBox_CANET410Chan1Group2StartIP;
		private TextBox textBox_CANET410Chan1Group1Port;
		private TextBox textBox_CANET410Chan1Group1StartIP;
		private Label label11;
		private TextBox textBox_CANET410Chan1Group1StopIP;
		private Label label13;
		private Label label14;
		private Panel panel2;
		private TextBox textBox_CANET410Chan1CanExtendStart;
		private TextBox textBox_CANET410Chan1CanStandStart;
		private Label label10;
		private Label label12;
		private Label label15;
		private Label label17;
		private Label label18;
		private ComboBox comboBox_CANET410Chan1CanType;
		private Label label16;
		private Label label21;
		private Label label22;
		private Label label23;
		private TextBox textBox_CANET410Chan1CanExtendStop;
		private TextBox textBox_CANET410Chan1CanStandStop;
		private TextBox textBox_CANET410Chan1CanBaud;
		private Label label20;
		private Label label19;
		private GroupBox groupBox4;
		private Panel panel5;
		private Label label40;
		private Label label41;
		private Label label42;
		private Label label43;
		private Label label44;
		private Label label45;
		private Label label46;
		private Label label47;
		private Label label48;
		private Label label49;
		private Label label50;
		private Panel panel6;
		private Label label51;
		private Label label52;
		private Label label53;
		private Label label54;
		private Label label55;
		private GroupBox groupBox3;
		private Panel panel3;
		private Label label24;
		private Label label25;
		private Label label26;
		private TextBox textBox_CANET410Chan2CanExtendStop;
		private TextBox textBox_CANET410Chan2Group1StopIP;
		private Label label27;
		private Label label28;
		private Label label29;
		private Label label30;
		private Label label31;
		private Label label32;
		private Label label33;
		private ComboBox comboBox_CANET410Chan2Mode;
		private Label label34;
		private Panel panel4;
		private Label label35;
		private Label label36;
		private Label label37;
		private Label label38;
		private Label label39;
		private Button button_CANET410Get;
		private Button button_CANET410Recover;
		private Button button_CANET410Reset;
		private Button button_CANET410Cfg;
		private Button button_CANET410Search;
		private TextBox textBox_CANET410Chan2CanStandStop;
		private TextBox textBox_CANET410Chan2CanBaud;
		private ComboBox comboBox_CANET410Chan2CanType;
		private TextBox textBox_CANET410Chan2CanExtendStart;
		private TextBox textBox_CANET410Chan2CanStandStart;
		private TextBox textBox_CANET410Chan2LPort;
		private TextBox textBox_CANET410Chan2Group6Port;
		private TextBox textBox_CANET410Chan2Group5Port;
		private TextBox textBox_CANET410Chan2Group4Port;
		private TextBox textBox_CANET410Chan2Group3Port;
		private TextBox textBox_CANET410Chan2Group2Port;
		private TextBox textBox_CANET410Chan2Group6StopIP;
		private TextBox textBox_CANET410Chan2Group5StopIP;
		private TextBox textBox_CANET410Chan2Group4StopIP;
		private TextBox textBox_CANET410Chan2Group3StopIP;
		private TextBox textBox_CANET410Chan2Group2StopIP;
		private TextBox textBox_CANET410Chan2Group6StartIP;
		private TextBox textBox_CANET410Chan2Group5StartIP;
		private TextBox textBox_CANET410Chan2Group4StartIP;
		private TextBox textBox_CANET410Chan2Group3StartIP;
		private TextBox textBox_CANET410Chan2Group2StartIP;
		private TextBox textBox_CANET410Chan2Group1Port;
		private TextBox textBox_CANET410Chan2Group1StartIP;
		private CheckBox checkBox_CANET410Chan2En;
		private TextBox textBox_CANET410Chan3CanExtendStop;
		private TextBox textBox_CANET410Chan3CanStandStop;
		private TextBox textBox_CANET410Chan3CanBaud;
		private ComboBox comboBox_CANET410Chan3CanType;
		private TextBox textBox_CANET410Chan3CanExtendStart;
		private TextBox textBox_CANET410Chan3CanStandStart;
		private TextBox textBox_CANET410Chan3LPort;
		private TextBox textBox_CANET410Chan3Group6Port;
		private TextBox textBox_CANET410Chan3Group5Port;
		private TextBox textBox_CANET410Chan3Group4Port;
		private TextBox textBox_CANET410Chan3Group3Port;
		private TextBox textBox_CANET410Chan3Group2Port;
		private TextBox textBox_CANET410Chan3Group6StopIP;
		private TextBox textBox_CANET410Chan3Group5StopIP;
		private TextBox textBox_CANET410Chan3Group4StopIP;
		private TextBox textBox_CANET410Chan3Group3StopIP;
		private TextBox textBox_CANET410Chan3Group2StopIP;
		private TextBox textBox_CANET410Chan3Group6StartIP;
		private TextBox textBox_CANET410Chan3Group5StartIP;
		private TextBox textBox_CANET410Chan3Group4StartIP;
		private TextBox textBox_CANET410Chan3Group3StartIP;
		private TextBox textBox_CANET410Chan3Group2StartIP;
		private TextBox textBox_CANET410Chan3Group1Port;
		private TextBox textBox_CANET410Chan3Group1StartIP;
		private TextBox textBox_CANET410Chan3Group1StopIP;
		private ComboBox comboBox_CANET410Chan3Mode;
		private CheckBox checkBox_CANET410Chan3En;
		private GroupBox groupBox6;
		private Panel panel9;
		private Label label72;
		private Label label73;
		private Label label74;
		private TextBox textBox_CANET410Chan4CanExtendStop;
		private TextBox textBox_CANET410Chan4CanStandStop;
		private TextBox textBox_CANET410Chan4CanBaud;
		private Label label75;
		private Label label76;
		private Label label77;
		private Label label78;
		private Label label79;
		private Label label80;
		private Label label81;
		private ComboBox comboBox_CANET410Chan4CanType;
		private Label label82;
		private TextBox textBox_CANET410Chan4CanExtendStart;
		private TextBox textBox_CANET410Chan4CanStandStart;
		private TextBox textBox_CANET410Chan4LPort;
		private Panel panel10;
		private TextBox textBox_CANET410Chan4Group6Port;
		private TextBox textBox_CANET410Chan4Group5Port;
		private TextBox textBox_CANET410Chan4Group4Port;
		private TextBox textBox_CANET410Chan4Group3Port;
		private TextBox textBox_CANET410Chan4Group2Port;
		private TextBox textBox_CANET410Chan4Group6StopIP;
		private TextBox textBox_CANET410Chan4Group5StopIP;
		private TextBox textBox_CANET410Chan4Group4StopIP;
		private TextBox textBox_CANET410Chan4Group3StopIP;
		private TextBox textBox_CANET410Chan4Group2StopIP;
		private TextBox textBox_CANET410Chan4Group6StartIP;
		private TextBox textBox_CANET410Chan4Group5StartIP;
		private TextBox textBox_CANET410Chan4Group4StartIP;
		private TextBox textBox_CANET410Chan4Group3StartIP;
		private TextBox textBox_CANET410Chan4Group2StartIP;
		private TextBox textBox_CANET410Chan4Group1Port;
		private TextBox textBox_CANET410Chan4Group1StartIP;
		private Label label83;
		private TextBox textBox_CANET410Chan4Group1StopIP;
		private Label label84;
		private Label label86;
		private ComboBox comboBox_CANET410Chan4Mode;
		private Label label87;
		private CheckBox checkBox_CANET410Chan4En;
		private GroupBox groupBox5;
		private Label label56;
		private ListBox listBox_CANET410;
		private Label label57;
		private Label label58;
		private Label label59;
		private Button button_CANET410SaveCfg;
		private Button button_CANET410ReadCfg;
		private OpenFileDialog openFileDialog_CANET410;
		private SaveFileDialog saveFileDialog_CANET410;
		private TabControl tabControl2;
		private TabPage tabPage_CANET410Chan1;
		private TabPage tabPage_CANET410Chan2;
		private TabPage tabPage_CANET410Chan3;
		private TabPage tabPage_CANET410Chan4;
		private Label label60;
		private GroupBox groupBox7;
		private Label label62;
		private TextBox textBox_CANET410Id;
		private Label label61;
		private ComboBox comboBox_CANET410Chan1Group2Type;
		private ComboBox comboBox_CANET410Chan1Group1Type;
		private ComboBox comboBox_CANET410Chan1Group6Type;
		private ComboBox comboBox_CANET410Chan1Group5Type;
		private ComboBox comboBox_CANET410Chan1Group4Type;
		private ComboBox comboBox_CANET410Chan1Group3Type;
		private Label label64;
		private TextBox textBox_CANET410Chan1Group6sPort;
		private TextBox textBox_CANET410Chan1Group5sPort;
		private Label label63;
		private TextBox textBox_CANET410Chan1Group4sPort;
		private TextBox textBox_CANET410Chan1Group3sPort;
		private TextBox textBox_CANET410Chan1Group2sPort;
		private TextBox textBox_CANET410Chan1Group1sPort;
		private TextBox textBox_CANET410Chan2Group1sPort;
		private TextBox textBox_CANET410Chan2Group2sPort;
		private TextBox textBox_CANET410Chan2Group3sPort;
		private TextBox textBox_CANET410Chan2Group4sPort;
		private TextBox textBox_CANET410Chan2Group5sPort;
		private TextBox textBox_CANET410Chan2Group6sPort;
		private Label label65;
		private Label label66;
		private ComboBox comboBox_CANET410Chan2Group2Type;
		private ComboBox comboBox_CANET410Chan2Group3Type;
		private ComboBox comboBox_CANET410Chan2Group4Type;
		private ComboBox comboBox_CANET410Chan2Group5Type;
		private ComboBox comboBox_CANET410Chan2Group6Type;
		private ComboBox comboBox_CANET410Chan2Group1Type;
		private Label label67;
		private Label label68;
		private ComboBox comboBox_CANET410Chan3Group2Type;
		private ComboBox comboBox_CANET410Chan3Group3Type;
		private ComboBox comboBox_CANET410Chan3Group4Type;
		private ComboBox comboBox_CANET410Chan3Group5Type;
		private ComboBox comboBox_CANET410Chan3Group6Type;
		private ComboBox comboBox_CANET410Chan3Group1Type;
		private TextBox textBox_CANET410Chan3Group6sPort;
		private TextBox textBox_CANET410Chan3Group5sPort;
		private TextBox textBox_CANET410Chan3Group4sPort;
		private TextBox textBox_CANET410Chan3Group3sPort;
		private TextBox textBox_CANET410Chan3Group2sPort;
		private TextBox textBox_CANET410Chan3Group1sPort;
		private Label label69;
		private Label label70;
		private Label label71;
		private ComboBox comboBox_CANET410Chan4Group2Type;
		private ComboBox comboBox_CANET410Chan4Group3Type;
		private ComboBox comboBox_CANET410Chan4Group4Type;
		private ComboBox comboBox_CANET410Chan4Group5Type;
		private ComboBox comboBox_CANET410Chan4Group6Type;
		private ComboBox comboBox_CANET410Chan4Group1Type;
		private TextBox textBox_CANET410Chan4Group6sPort;
		private TextBox textBox_CANET410Chan4Group1sPort;
		private TextBox textBox_CANET410Chan4Group5sPort;
		private TextBox textBox_CANET410Chan4Group4sPort;
		private TextBox textBox_CANET410Chan4Group3sPort;
		private TextBox textBox_CANET410Chan4Group2sPort;
		private ComboBox comboBox_NetCard;
		private Label label1;
		private IContainer components = null;
		
		public CANET_410()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Setting an index here raises the matching SelectedIndexChanged handler wired in
			// InitializeComponent whenever the index actually changes, so the enable state of the
			// dependent controls is set up as a side effect. Index 0 is static IP, which keeps the
			// address, mask and gateway boxes editable.
			comboBox_CANET410IpType.SelectedIndex=0;
			//通道1
			comboBox_CANET410Chan1Mode.SelectedIndex=0;
			// Index 2 accepts both standard and extended frames, so all four ID range boxes stay
			// enabled.
			comboBox_CANET410Chan1CanType.SelectedIndex=2;
			//通道2
			comboBox_CANET410Chan2Mode.SelectedIndex=0;
			comboBox_CANET410Chan2CanType.SelectedIndex=2;
			//通道3
			comboBox_CANET410Chan3Mode.SelectedIndex=0;
			comboBox_CANET410Chan3CanType.SelectedIndex=2;
			//通道4
			comboBox_CANET410Chan4Mode.SelectedIndex=0;
			comboBox_CANET410Chan4CanType.SelectedIndex=2;
			//复混合模式 帧 类型
			comboBox_CANET410Chan1Group1Type.SelectedIndex=0;
			comboBox_CANET410Chan1Group2Type.SelectedIndex=0;
			comboBox_CANET410Chan1Group3Type.SelectedIndex=0;
			comboBox_CANET410Chan1Group4Type.SelectedIndex=0;
			comboBox_CANET410Chan1Group5Type.SelectedIndex=0;
			comboBox_CANET410Chan1Group6Type.SelectedIndex=0;
			
			comboBox_CANET410Chan2Group1Type.SelectedIndex=0;
			comboBox_CANET410Chan2Group2Type.SelectedIndex=0;
			comboBox_CANET410Chan2Group3Type.SelectedIndex=0;
			comboBox_CANET410Chan2Group4Type.SelectedIndex=0;
			comboBox_CANET410Chan2Group5Type.SelectedIndex=0;
			comboBox_CANET410Chan2Group6Type.SelectedIndex=0;
			
			comboBox_CANET410Chan3Group1Type.SelectedIndex=0;
			comboBox_CANET410Chan3Group2Type.SelectedIndex=0;
			comboBox_CANET410Chan3Group3Type.SelectedIndex=0;
			comboBox_CANET410Chan3Group4Type.SelectedIndex=0;
			comboBox_CANET410Chan3Group5Type.SelectedIndex=0;
			comboBox_CANET410Chan3Group6Type.SelectedIndex=0;
			
			comboBox_CANET410Chan4Group1Type.SelectedIndex=0;
			comboBox_CANET410Chan4Group2Type.SelectedIndex=0;
			comboBox_CANET410Chan4Group3Type.SelectedIndex=0;
			comboBox_CANET410Chan4Group4Type.SelectedIndex=0;
			comboBox_CANET410Chan4Group5Type.SelectedIndex=0;
			comboBox_CANET410Chan4Group6Type.SelectedIndex=0;
			//list all the ip
			comboBox_NetCard.SelectedIndexChanged -=  new EventHandler(ComboBox_NetCardSelectedIndexChanged);
			NetworkInterface[] ifaces = NetworkInterface.GetAllNetworkInterfaces();
			foreach (NetworkInterface card in ifaces)
			{
				IPInterfaceProperties ipProperties = card.GetIPProperties();
				UnicastIPAddressInformationCollection unicastAddresses = ipProperties.UnicastAddresses;
				foreach (UnicastIPAddressInformation unicast in unicastAddresses)
				{
					// Only IPv4 addresses are listed, because the socket created for a selection
					// is IPv4.
					if (unicast.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					{
						string str=unicast.Address.ToString();
						// The loopback address is skipped.
						if(str!="127.0.0.1")
						{
							// Each entry is the address followed by the adapter name in
							// parentheses. The selection handler takes the text before the first
							// '(' as the address, so a name that itself contains '(' does no harm.
							comboBox_NetCard.Items.Add(str+"("+card.Name+")");

						}
					}
				}//endfor
				// The designer's placeholder is item 0, so the count is never 0 and this keeps the
				// placeholder selected. Because the handler is detached, no socket is opened here.
				if(comboBox_NetCard.Items.Count>0)
					comboBox_NetCard.SelectedIndex=0;
			}//endfor
			comboBox_NetCard.SelectedIndexChanged +=  new EventHandler(ComboBox_NetCardSelectedIndexChanged);
			//根据当前预计 预先准备好搜索发送数据
			sendBuffer[0]=0x74;
			sendBuffer[1]=0x6a;
			sendBuffer[2]=0x2d;
			sendBuffer[3]=0x73;
			sendBuffer[4]=0x61;
			sendBuffer[5]=0x6e;
			sendBuffer[6]=0x67;
			sendBuffer[7]=0x65;
			sendBuffer[8]=0x39;
			sendBuffer[9]=0x39;
			sendBuffer[10]=0x39;
			sendBuffer[11]=(byte)FwUpdateTool.SG_NET_DEV_CODE_XX.CANET_410;
		}
		
		/// <summary>
		/// Both threads use udpSocket, so the socket must already exist when this is called. Each
		/// call starts a new pair of threads and replaces the references in sendThread and
		/// receiveThread.
		/// </summary>
		private void createSendReceiveThread()
		{
			// sendMsg starts first. receiveMsg then blocks in ReceiveFrom until the first datagram
			// arrives.
			sendThread=new Thread(new ThreadStart(sendMsg));
			sendThread.Start();
			receiveThread=new Thread(new ThreadStart(receiveMsg));
			receiveThread.Start();
		}
		
		/// <summary>
		/// Polls sendFlag in a loop. Each time the UI thread raises it, one datagram of sendCount
		/// bytes from sendBuffer goes out.
		/// </summary>
		private void sendMsg()
		{
			while(true)
			{
				if(sendFlag==1)
				{
					// The flag is cleared before the send, so the same request is not sent again
					// on the next pass.
					sendFlag=0;
					// The target is MyTool.DeviceAddress (the broadcast address unless
					// DEVICE_ADDRESS is set). The socket must allow broadcast, or SendTo to the
					// broadcast address throws a SocketException on this thread.
					EndPoint remoteEp = new IPEndPoint(MyTool.DeviceAddress, SEND_PORT);
					udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, remoteEp);
				}
			}
		}
		
		/// <summary>
		/// Runs for the life of the socket. receiveFlag is read only after a datagram has arrived,
		/// so the mode in force at arrival decides whether the bytes are kept. The sender address
		/// returned in remoteEp is not used.
		/// </summary>
		private void receiveMsg()
		{
			while(true)
			{
				EndPoint remoteEp=new IPEndPoint(IPAddress.Any, 0);
				// A new 64 KiB array for each datagram, large enough for any UDP payload.
				byte[] recData=new byte[65536];
				int received=udpSocket.ReceiveFrom(recData, ref remoteEp);
				int i;
				if(receiveFlag==1)//reply
				{
					// In reply mode each reply starts again at index 0, so receiveBuffer holds
					// only the latest datagram. For example, a 40-byte reply after a 60-byte one
					// leaves receiveCount at 40, with stale bytes still in positions 40 to 59.
					receiveCount=0;
					for(i=0;i<received;i++)
					{
						// received is at most 65536, the size of receiveBuffer, so one datagram
						// always fits here.
						receiveBuffer[receiveCount++]=recData[i];
					}
				}
				else if(receiveFlag==2)	//Search
				{
					// In search mode datagrams are appended and receiveCount is not reset here.
					// Copying stops when the buffer is full, and the rest of that datagram is
					// dropped. For example, with receiveCount at 65500, a 100-byte datagram adds
					// only 36 bytes.
					for(i=0;i<received && receiveCount<receiveBuffer.Length;i++)
					{
						receiveBuffer[receiveCount++]=recData[i];
					}
				}
			}//endwhile
		}
		/// <summary>
		/// Does nothing. Threads and socket are released in CANET_410FormClosing.
		/// </summary>
		void CANET_410FormClosed(object sender, FormClosedEventArgs e)
		{
			
		}
		/// <summary>
		/// The workers are stopped before the socket is closed. Any exception is ignored, for
		/// example when a thread was never created and sendThread or receiveThread is still null.
		/// </summary>
		void CANET_410FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Abort is used because both workers loop with no exit condition of their own.
				sendThread.Abort();
				receiveThread.Abort();
				udpSocket.Close();
			}
			catch(Exception)
			{
			}
			// Exit ends the whole process, including any worker thread still running.
			System.Environment.Exit(0);
		}
		/// <summary>
		/// DHCP (index 1) disables the address, mask and gateway boxes, and static (index 0)
		/// enables them. The DNS box is left enabled in both cases, and any other index changes
		/// nothing.
		/// </summary>
		void ComboBox_CANET410IpTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410IpType.SelectedIndex==0)
			{
				textBox_CANET410IpAdd.Enabled=true;
				textBox_CANET410SubMask.Enabled=true;
				textBox_CANET410GateWay.Enabled=true;
			}
			//DHCP
			else if(comboBox_CANET410IpType.SelectedIndex==1)
			{
				textBox_CANET410IpAdd.Enabled=false;
				textBox_CANET410SubMask.Enabled=false;
				textBox_CANET410GateWay.Enabled=false;
			}
		}
		/// <summary>
		/// Checking the box enables mode, frame type and baud rate. Unchecking first sets the mode
		/// back to 0, which through the mode handler resets and disables the group type combos, and
		/// then disables the three controls. If the mode is already 0, no change event fires, but
		/// the group types are already in that reset state.
		/// </summary>
		void CheckBox_CANET410Chan1EnCheckedChanged(object sender, EventArgs e)
		{
			if(checkBox_CANET410Chan1En.CheckState==CheckState.Checked)
			{
				comboBox_CANET410Chan1Mode.Enabled=true;
				comboBox_CANET410Chan1CanType.Enabled=true;
				textBox_CANET410Chan1CanBaud.Enabled=true;
			}
			else
			{
				comboBox_CANET410Chan1Mode.SelectedIndex=0;
				comboBox_CANET410Chan1Mode.Enabled=false;
				comboBox_CANET410Chan1CanType.Enabled=false;
				textBox_CANET410Chan1CanBaud.Enabled=false;
			}
		}
		/// <summary>
		/// Mode 0 keeps the local port editable and forces all six group types to UDP and disables
		/// them. Mode 1 disables the local port and enables the types. Mode 2 enables both. Each
		/// group's address and port boxes are never touched here.
		/// </summary>
		void ComboBox_CANET410Chan1ModeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan1Mode.SelectedIndex==0)
			{
				textBox_CANET410Chan1LPort.Enabled=true;//Client
				// Types are reset before they are disabled, so a disabled combo always shows UDP.
				comboBox_CANET410Chan1Group1Type.SelectedIndex=0;
				comboBox_CANET410Chan1Group2Type.SelectedIndex=0;
				comboBox_CANET410Chan1Group3Type.SelectedIndex=0;
				comboBox_CANET410Chan1Group4Type.SelectedIndex=0;
				comboBox_CANET410Chan1Group5Type.SelectedIndex=0;
				comboBox_CANET410Chan1Group6Type.SelectedIndex=0;
				
				comboBox_CANET410Chan1Group1Type.Enabled=false;
				comboBox_CANET410Chan1Group2Type.Enabled=false;
				comboBox_CANET410Chan1Group3Type.Enabled=false;
				comboBox_CANET410Chan1Group4Type.Enabled=false;
				comboBox_CANET410Chan1Group5Type.Enabled=false;
				comboBox_CANET410Chan1Group6Type.Enabled=false;
			}
			//Grop
			else if(comboBox_CANET410Chan1Mode.SelectedIndex==1)
			{
				textBox_CANET410Chan1LPort.Enabled=false;//no Client
				
				comboBox_CANET410Chan1Group1Type.Enabled=true;
				comboBox_CANET410Chan1Group2Type.Enabled=true;
				comboBox_CANET410Chan1Group3Type.Enabled=true;
				comboBox_CANET410Chan1Group4Type.Enabled=true;
				comboBox_CANET410Chan1Group5Type.Enabled=true;
				comboBox_CANET410Chan1Group6Type.Enabled=true;
			}
			//Torrent
			else if(comboBox_CANET410Chan1Mode.SelectedIndex==2)
			{
				textBox_CANET410Chan1LPort.Enabled=true;//Client
				
				comboBox_CANET410Chan1Group1Type.Enabled=true;
				comboBox_CANET410Chan1Group2Type.Enabled=true;
				comboBox_CANET410Chan1Group3Type.Enabled=true;
				comboBox_CANET410Chan1Group4Type.Enabled=true;
				comboBox_CANET410Chan1Group5Type.Enabled=true;
				comboBox_CANET410Chan1Group6Type.Enabled=true;
			}
		}
		/// <summary>
		/// Index 0 enables only the standard ID range, index 1 only the extended range, and index 2
		/// both. Any other index leaves the boxes as they are.
		/// </summary>
		void ComboBox_CANET410Chan1CanTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan1CanType.SelectedIndex==0)
			{
				textBox_CANET410Chan1CanStandStart.Enabled=true;
				textBox_CANET410Chan1CanStandStop.Enabled=true;
				
				textBox_CANET410Chan1CanExtendStart.Enabled=false;
				textBox_CANET410Chan1CanExtendStop.Enabled=false;
			}
			else if(comboBox_CANET410Chan1CanType.SelectedIndex==1)
			{
				textBox_CANET410Chan1CanStandStart.Enabled=false;
				textBox_CANET410Chan1CanStandStop.Enabled=false;
				
				textBox_CANET410Chan1CanExtendStart.Enabled=true;
				textBox_CANET410Chan1CanExtendStop.Enabled=true;
			}
			else if(comboBox_CANET410Chan1CanType.SelectedIndex==2)
			{
				textBox_CANET410Chan1CanStandStart.Enabled=true;
				textBox_CANET410Chan1CanStandStop.Enabled=true;
				
				textBox_CANET410Chan1CanExtendStart.Enabled=true;
				textBox_CANET410Chan1CanExtendStop.Enabled=true;
			}
		}
		/// <summary>
		/// Same rules as channel 1, applied to the channel 2 controls.
		/// </summary>
		void CheckBox_CANET410Chan2EnCheckedChanged(object sender, EventArgs e)
		{
			if(checkBox_CANET410Chan2En.CheckState==CheckState.Checked)
			{
				comboBox_CANET410Chan2Mode.Enabled=true;
				comboBox_CANET410Chan2CanType.Enabled=true;
				textBox_CANET410Chan2CanBaud.Enabled=true;
			}
			else
			{
				comboBox_CANET410Chan2Mode.SelectedIndex=0;
				comboBox_CANET410Chan2Mode.Enabled=false;
				comboBox_CANET410Chan2CanType.Enabled=false;
				textBox_CANET410Chan2CanBaud.Enabled=false;
			}
		}
		/// <summary>
		/// Same rules as the channel 1 mode handler, applied to the channel 2 controls.
		/// </summary>
		void ComboBox_CANET410Chan2ModeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan2Mode.SelectedIndex==0)
			{
				textBox_CANET410Chan2LPort.Enabled=true;//Client
				comboBox_CANET410Chan2Group1Type.SelectedIndex=0;
				comboBox_CANET410Chan2Group2Type.SelectedIndex=0;
				comboBox_CANET410Chan2Group3Type.SelectedIndex=0;
				comboBox_CANET410Chan2Group4Type.SelectedIndex=0;
				comboBox_CANET410Chan2Group5Type.SelectedIndex=0;
				comboBox_CANET410Chan2Group6Type.SelectedIndex=0;
				
				comboBox_CANET410Chan2Group1Type.Enabled=false;
				comboBox_CANET410Chan2Group2Type.Enabled=false;
				comboBox_CANET410Chan2Group3Type.Enabled=false;
				comboBox_CANET410Chan2Group4Type.Enabled=false;
				comboBox_CANET410Chan2Group5Type.Enabled=false;
				comboBox_CANET410Chan2Group6Type.Enabled=false;
			}
			//Grop
			else if(comboBox_CANET410Chan2Mode.SelectedIndex==1)
			{
				textBox_CANET410Chan2LPort.Enabled=false;//no Client
				
				comboBox_CANET410Chan2Group1Type.Enabled=true;
				comboBox_CANET410Chan2Group2Type.Enabled=true;
				comboBox_CANET410Chan2Group3Type.Enabled=true;
				comboBox_CANET410Chan2Group4Type.Enabled=true;
				comboBox_CANET410Chan2Group5Type.Enabled=true;
				comboBox_CANET410Chan2Group6Type.Enabled=true;
			}
			//Torrent
			else if(comboBox_CANET410Chan2Mode.SelectedIndex==2)
			{
				textBox_CANET410Chan2LPort.Enabled=true;//Client
				
				comboBox_CANET410Chan2Group1Type.Enabled=true;
				comboBox_CANET410Chan2Group2Type.Enabled=true;
				comboBox_CANET410Chan2Group3Type.Enabled=true;
				comboBox_CANET410Chan2Group4Type.Enabled=true;
				comboBox_CANET410Chan2Group5Type.Enabled=true;
				comboBox_CANET410Chan2Group6Type.Enabled=true;
			}
		}
		/// <summary>
		/// Same rules as the channel 1 frame type handler, applied to the channel 2 controls.
		/// </summary>
		void ComboBox_CANET410Chan2CanTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan2CanType.SelectedIndex==0)
			{
				textBox_CANET410Chan2CanStandStart.Enabled=true;
				textBox_CANET410Chan2CanStandStop.Enabled=true;
				
				textBox_CANET410Chan2CanExtendStart.Enabled=false;
				textBox_CANET410Chan2CanExtendStop.Enabled=false;
			}
			else if(comboBox_CANET410Chan2CanType.SelectedIndex==1)
			{
				textBox_CANET410Chan2CanStandStart.Enabled=false;
				textBox_CANET410Chan2CanStandStop.Enabled=false;
				
				textBox_CANET410Chan2CanExtendStart.Enabled=true;
				textBox_CANET410Chan2CanExtendStop.Enabled=true;
			}
			else if(comboBox_CANET410Chan2CanType.SelectedIndex==2)
			{
				textBox_CANET410Chan2CanStandStart.Enabled=true;
				textBox_CANET410Chan2CanStandStop.Enabled=true;
				
				textBox_CANET410Chan2CanExtendStart.Enabled=true;
				textBox_CANET410Chan2CanExtendStop.Enabled=true;
			}
		}
		/// <summary>
		/// Same rules as channel 1, applied to the channel 3 controls.
		/// </summary>
		void CheckBox_CANET410Chan3EnCheckedChanged(object sender, EventArgs e)
		{
			if(checkBox_CANET410Chan3En.CheckState==CheckState.Checked)
			{
				comboBox_CANET410Chan3Mode.Enabled=true;
				comboBox_CANET410Chan3CanType.Enabled=true;
				textBox_CANET410Chan3CanBaud.Enabled=true;
			}
			else
			{
				comboBox_CANET410Chan3Mode.SelectedIndex=0;
				comboBox_CANET410Chan3Mode.Enabled=false;
				comboBox_CANET410Chan3CanType.Enabled=false;
				textBox_CANET410Chan3CanBaud.Enabled=false;
			}
		}
		/// <summary>
		/// Same rules as the channel 1 mode handler, applied to the channel 3 controls.
		/// </summary>
		void ComboBox_CANET410Chan3ModeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan3Mode.SelectedIndex==0)
			{
				textBox_CANET410Chan3LPort.Enabled=true;//Client
				comboBox_CANET410Chan3Group1Type.SelectedIndex=0;
				comboBox_CANET410Chan3Group2Type.SelectedIndex=0;
				comboBox_CANET410Chan3Group3Type.SelectedIndex=0;
				comboBox_CANET410Chan3Group4Type.SelectedIndex=0;
				comboBox_CANET410Chan3Group5Type.SelectedIndex=0;
				comboBox_CANET410Chan3Group6Type.SelectedIndex=0;
				
				comboBox_CANET410Chan3Group1Type.Enabled=false;
				comboBox_CANET410Chan3Group2Type.Enabled=false;
				comboBox_CANET410Chan3Group3Type.Enabled=false;
				comboBox_CANET410Chan3Group4Type.Enabled=false;
				comboBox_CANET410Chan3Group5Type.Enabled=false;
				comboBox_CANET410Chan3Group6Type.Enabled=false;
			}
			//Grop
			else if(comboBox_CANET410Chan3Mode.SelectedIndex==1)
			{
				textBox_CANET410Chan3LPort.Enabled=false;//no Client
				
				comboBox_CANET410Chan3Group1Type.Enabled=true;
				comboBox_CANET410Chan3Group2Type.Enabled=true;
				comboBox_CANET410Chan3Group3Type.Enabled=true;
				comboBox_CANET410Chan3Group4Type.Enabled=true;
				comboBox_CANET410Chan3Group5Type.Enabled=true;
				comboBox_CANET410Chan3Group6Type.Enabled=true;
			}
			//Torrent
			else if(comboBox_CANET410Chan3Mode.SelectedIndex==2)
			{
				textBox_CANET410Chan3LPort.Enabled=true;//Client
				
				comboBox_CANET410Chan3Group1Type.Enabled=true;
				comboBox_CANET410Chan3Group2Type.Enabled=true;
				comboBox_CANET410Chan3Group3Type.Enabled=true;
				comboBox_CANET410Chan3Group4Type.Enabled=true;
				comboBox_CANET410Chan3Group5Type.Enabled=true;
				comboBox_CANET410Chan3Group6Type.Enabled=true;
			}
		}
		/// <summary>
		/// Same rules as the channel 1 frame type handler, applied to the channel 3 controls.
		/// </summary>
		void ComboBox_CANET410Chan3CanTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan3CanType.SelectedIndex==0)
			{
				textBox_CANET410Chan3CanStandStart.Enabled=true;
				textBox_CANET410Chan3CanStandStop.Enabled=true;
				
				textBox_CANET410Chan3CanExtendStart.Enabled=false;
				textBox_CANET410Chan3CanExtendStop.Enabled=false;
			}
			else if(comboBox_CANET410Chan3CanType.SelectedIndex==1)
			{
				textBox_CANET410Chan3CanStandStart.Enabled=false;
				textBox_CANET410Chan3CanStandStop.Enabled=false;
				
				textBox_CANET410Chan3CanExtendStart.Enabled=true;
				textBox_CANET410Chan3CanExtendStop.Enabled=true;
			}
			else if(comboBox_CANET410Chan3CanType.SelectedIndex==2)
			{
				textBox_CANET410Chan3CanStandStart.Enabled=true;
				textBox_CANET410Chan3CanStandStop.Enabled=true;
				
				textBox_CANET410Chan3CanExtendStart.Enabled=true;
				textBox_CANET410Chan3CanExtendStop.Enabled=true;
			}
		}
		/// <summary>
		/// Same rules as channel 1, applied to the channel 4 controls.
		/// </summary>
		void CheckBox_CANET410Chan4EnCheckedChanged(object sender, EventArgs e)
		{
			if(checkBox_CANET410Chan4En.CheckState==CheckState.Checked)
			{
				comboBox_CANET410Chan4Mode.Enabled=true;
				comboBox_CANET410Chan4CanType.Enabled=true;
				textBox_CANET410Chan4CanBaud.Enabled=true;
			}
			else
			{
				comboBox_CANET410Chan4Mode.SelectedIndex=0;
				comboBox_CANET410Chan4Mode.Enabled=false;
				comboBox_CANET410Chan4CanType.Enabled=false;
				textBox_CANET410Chan4CanBaud.Enabled=false;
			}
		}
		/// <summary>
		/// Same rules as the channel 1 mode handler, applied to the channel 4 controls.
		/// </summary>
		void ComboBox_CANET410Chan4ModeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan4Mode.SelectedIndex==0)
			{
				textBox_CANET410Chan4LPort.Enabled=true;//Client
				comboBox_CANET410Chan4Group1Type.SelectedIndex=0;
				comboBox_CANET410Chan4Group2Type.SelectedIndex=0;
				comboBox_CANET410Chan4Group3Type.SelectedIndex=0;
				comboBox_CANET410Chan4Group4Type.SelectedIndex=0;
				comboBox_CANET410Chan4Group5Type.SelectedIndex=0;
				comboBox_CANET410Chan4Group6Type.SelectedIndex=0;
				
				comboBox_CANET410Chan4Group1Type.Enabled=false;
				comboBox_CANET410Chan4Group2Type.Enabled=false;
				comboBox_CANET410Chan4Group3Type.Enabled=false;
				comboBox_CANET410Chan4Group4Type.Enabled=false;
				comboBox_CANET410Chan4Group5Type.Enabled=false;
				comboBox_CANET410Chan4Group6Type.Enabled=false;
			}
			//Grop
			else if(comboBox_CANET410Chan4Mode.SelectedIndex==1)
			{
				textBox_CANET410Chan4LPort.Enabled=false;//no Client
				
				comboBox_CANET410Chan4Group1Type.Enabled=true;
				comboBox_CANET410Chan4Group2Type.Enabled=true;
				comboBox_CANET410Chan4Group3Type.Enabled=true;
				comboBox_CANET410Chan4Group4Type.Enabled=true;
				comboBox_CANET410Chan4Group5Type.Enabled=true;
				comboBox_CANET410Chan4Group6Type.Enabled=true;
			}
			//Torrent
			else if(comboBox_CANET410Chan4Mode.SelectedIndex==2)
			{
				textBox_CANET410Chan4LPort.Enabled=true;//Client
				
				comboBox_CANET410Chan4Group1Type.Enabled=true;
				comboBox_CANET410Chan4Group2Type.Enabled=true;
				comboBox_CANET410Chan4Group3Type.Enabled=true;
				comboBox_CANET410Chan4Group4Type.Enabled=true;
				comboBox_CANET410Chan4Group5Type.Enabled=true;
				comboBox_CANET410Chan4Group6Type.Enabled=true;
			}
		}
		/// <summary>
		/// Same rules as the channel 1 frame type handler, applied to the channel 4 controls.
		/// </summary>
		void ComboBox_CANET410Chan4CanTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan4CanType.SelectedIndex==0)
			{
				textBox_CANET410Chan4CanStandStart.Enabled=true;
				textBox_CANET410Chan4CanStandStop.Enabled=true;
				
				textBox_CANET410Chan4CanExtendStart.Enabled=false;
				textBox_CANET410Chan4CanExtendStop.Enabled=false;
			}
			else if(comboBox_CANET410Chan4CanType.SelectedIndex==1)
			{
				textBox_CANET410Chan4CanStandStart.Enabled=false;
				textBox_CANET410Chan4CanStandStop.Enabled=false;
				
				textBox_CANET410Chan4CanExtendStart.Enabled=true;
				textBox_CANET410Chan4CanExtendStop.Enabled=true;
			}
			else if(comboBox_CANET410Chan4CanType.SelectedIndex==2)
			{
				textBox_CANET410Chan4CanStandStart.Enabled=true;
				textBox_CANET410Chan4CanStandStop.Enabled=true;
				
				textBox_CANET410Chan4CanExtendStart.Enabled=true;
				textBox_CANET410Chan4CanExtendStop.Enabled=true;
			}
		}
		/// <summary>
		/// Closes the socket and threads of the previous adapter, then binds the chosen address on
		/// RECEIVE_PORT. The placeholder item is no address and opens nothing.
		/// </summary>
		void ComboBox_NetCardSelectedIndexChanged(object sender, EventArgs e)
		{
			// On the first real selection the threads and socket are still null, and the resulting
			// exception is swallowed along with any error from aborting or closing.
			try
			{
				sendThread.Abort();
				receiveThread.Abort();
				udpSocket.Close();
			}
			catch(Exception)
			{
			}
			// For an entry built by the constructor, s[0] is the address. The placeholder has no
			// '(' and does not parse as an address.
			string[] s=comboBox_NetCard.Text.Trim().Split('(');
			IPAddress address;
			if(!IPAddress.TryParse(s[0], out address))
			{
				// Returning here leaves the old socket closed and no workers running until an
				// adapter is chosen.
				return;
			}
			udpSocket=new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
			// Binding to this address on RECEIVE_PORT fixes the local end of every send and
			// receive made by the workers.
			udpSocket.Bind(new IPEndPoint(address, RECEIVE_PORT));
			udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
			// Threads are started only once the new socket is bound, because both read udpSocket
			// as soon as they run.
			createSendReceiveThread();
		}
		/// <summary>
		/// Writes the header and the MAC of the gateway selected in listBox_CANET410 into
		/// sendBuffer. Returns false when no gateway is selected.
		/// </summary>
		bool setSelectedMac(byte command)
		{
			// Only the first selected row is used. With no rows, or none selected, the loop finds
			// nothing and false is returned.
			for(int i=0;i<listBox_CANET410.Items.Count;i++)
			{
				if(listBox_CANET410.SelectedItems.Contains(listBox_CANET410.Items[i]))
				{
					// The row must start with a MAC written as six two-digit hex parts separated
					// by colons, as Search builds it, which is exactly 17 characters.
					string[] str=listBox_CANET410.Items[i].ToString().Substring(0, 17).Split(':');
					sendBuffer[12]=0xFF;
					sendBuffer[13]=0xFF;
					sendBuffer[14]=0x20;
					sendBuffer[15]=command;
					for(int j=0;j<6;j++)
					{
						// Each part goes through MyTool.HexStringToUint and is cast to a byte. The
						// parts fill bytes 16 to 21 in the order they appear in the row.
						sendBuffer[16+j]=(byte)MyTool.HexStringToUint(str[j]);
					}
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Sends the first count bytes of sendBuffer up to three times, each time waiting up to
		/// about 600 ms for a reply, and returns true once a reply of at least minCount bytes
		/// echoes the command in byte 1.
		/// </summary>
		bool sendAndWait(int count, int minCount)
		{
			// Each attempt resends the same bytes, since sendBuffer is not changed between tries.
			for(int n=0;n<3;n++)
			{
				sendCount=count;
				sendFlag=1;
				// receiveCount is cleared before receiveFlag is set to 1, so the wait loop sees 0
				// until a new datagram is stored.
				receiveCount=0;
				receiveFlag=1;
				// The wait ends on the first datagram of any length. A short or unrelated datagram
				// therefore ends it early, and that attempt then fails the check below.
				for(int w=0;w<600 && receiveCount==0;w++)
				{
					Thread.Sleep(1);
				}
				// Both flags are dropped so later datagrams are ignored and sendMsg does not send
				// again.
				sendFlag=0;
				receiveFlag=0;
				// For example, Get passes minCount 516. A 516-byte reply whose byte 1 equals the
				// command returns true. An 8-byte one fails and leads to a retry, and after three
				// failures the caller gets false with receiveCount left from the last attempt.
				if(receiveCount>=minCount && receiveBuffer[1]==sendBuffer[15])
				{
					return true;
				}
			}
			return false;
		}
		//搜索网关
		void Button_CANET410SearchClick(object sender, EventArgs e)
		{
			// A search carries no MAC, so only 16 bytes are sent, with the constructor's prefix in
			// bytes 0 to 11.
			sendBuffer[12]=0xFF;
			sendBuffer[13]=0xFF;
			sendBuffer[14]=0x20;
			sendBuffer[15]=COMMAND_SEARCH;
			sendCount=16;
			sendFlag=1;
			receiveCount=0;
			// Mode 2 appends the replies of every gateway that answers.
			receiveFlag=2;
			// All replies of the next second are appended, one 34-byte record per gateway.
			Thread.Sleep(1000);
			sendFlag=0;
			receiveFlag=0;
			// Records are read in 34-byte steps from byte 0, so each reply must be exactly 34
			// bytes for later records to stay aligned. For 110 bytes received, 3 records are read
			// and the last 8 bytes are ignored.
			int recordCount=receiveCount/34;
			listBox_CANET410.Items.Clear();
			for(int j=0;j<recordCount;j++)
			{
				int recordStart=34*j;
				// A slot whose byte 1 is not the search code is skipped and adds no row.
				if(receiveBuffer[recordStart+1]!=COMMAND_SEARCH)
				{
					continue;
				}
				// Record layout: byte 1 holds the command, bytes 2 to 7 the MAC, 8 to 11 the IPv4
				// address, 12 to 31 the device name, and 32 and 33 two version numbers.
				string ip=MyTool.transIpToString(receiveBuffer, recordStart+8);
				// Trailing NUL padding in the 20-byte name field is removed before the name is
				// padded for its column.
				string name=System.Text.Encoding.UTF8.GetString(receiveBuffer, recordStart+12, 20).Replace("\0", "");
				// The row starts with the 17-character MAC, which the other handlers read back.
				string row=MyTool.transMacToString(receiveBuffer, recordStart+2)+"   "+ip.PadRight(18)+name.PadRight(17);
				// The two version bytes are printed as decimal numbers after a 'v'.
				row=row+"v"+receiveBuffer[recordStart+32]+"           v"+receiveBuffer[recordStart+33];
				listBox_CANET410.Items.Add(row);
			}
		}
		//获取参数
		void Button_CANET410GetClick(object sender, EventArgs e)
		{
			if(!setSelectedMac(COMMAND_GET))
			{
				MessageBox.Show("未选中设备", "ERROR");
				return;
			}
			// The 504-byte parameter block starts at byte 12 of the 516-byte reply.
			if(!sendAndWait(22, 516))
			{
				// The byte count of the last attempt is shown, which tells no reply (0) apart from
				// a short one.
				MessageBox.Show("获取参数失败("+receiveCount+")，请重试", "ERROR");
				return;
			}
			// refreshFormDisplay is given the offset of the block inside receiveBuffer.
			refreshFormDisplay(12);
			MessageBox.Show("获取参数成功", "SUCCESS");
		}
		//配置网关
		void Button_CANET410CfgClick(object sender, EventArgs e)
		{
			if(!setSelectedMac(COMMAND_CFG))
			{
				MessageBox.Show("未选中设备", "ERROR");
				return;
			}
			// Bytes 22 and 23, between the MAC and the block, are sent as zero.
			sendBuffer[22]=0;
			sendBuffer[23]=0;
			// saveFormDisplay writes the block at offset 24, right after the 24-byte header, so 24
			// + 504 = 528 bytes go out.
			saveFormDisplay(sendBuffer, 24);
			// Any reply of 9 bytes or more that echoes the command counts as success.
			if(!sendAndWait(24+504, 9))
			{
				MessageBox.Show("配置网关失败("+receiveCount+")，请重试", "ERROR");
				return;
			}
			MessageBox.Show("配置网关成功", "SUCCESS");
		}
		//重启网关
		void Button_CANET410ResetClick(object sender, EventArgs e)
		{
			sendCommand(COMMAND_RESET, "重启网关");
		}
		//恢复出厂设置
		void Button_CANET410RecoverClick(object sender, EventArgs e)
		{
			sendCommand(COMMAND_RECOVER, "恢复出厂设置");
		}
		/// <summary>
		/// Sends a 22-byte command without data to the selected gateway and reports the result
		/// under the given name.
		/// </summary>
		void sendCommand(byte command, string name)
		{
			if(!setSelectedMac(command))
			{
				MessageBox.Show("未选中设备", "ERROR");
				return;
			}
			// Reset and recover accept any reply of at least 8 bytes that echoes the command.
			if(!sendAndWait(22, 8))
			{
				MessageBox.Show(name+"失败，请重试", "ERROR");
				return;
			}
			MessageBox.Show(name+"成功", "SUCCESS");
		}
		//保存配置到文件
		void Button_CANET410SaveCfgClick(object sender, EventArgs e)
		{
			if(saveFileDialog_CANET410.ShowDialog()!=DialogResult.OK)
			{
				return;
			}
			// The block is written alone from offset 0, without the packet header, so the file
			// holds exactly 504 bytes.
			byte[] data=new byte[504];
			saveFormDisplay(data, 0);
			// WriteAllBytes replaces an existing file of the same name.
			System.IO.File.WriteAllBytes(saveFileDialog_CANET410.FileName, data);
			MessageBox.Show("保存配置成功", "SUCCESS");
		}
		//从文件读取配置
		void Button_CANET410ReadCfgClick(object sender, EventArgs e)
		{
			if(openFileDialog_CANET410.ShowDialog()!=DialogResult.OK)
			{
				return;
			}
			byte[] data=System.IO.File.ReadAllBytes(openFileDialog_CANET410.FileName);
			// The file holds the block as Cfg sends it; it is shown through the same decoder as a
			// reply, from the receive buffer.
			Array.Copy(data, 0, receiveBuffer, 12, data.Length);
			refreshFormDisplay(12);
			MessageBox.Show("读取配置成功", "SUCCESS");
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, and base.Dispose runs
			// in both cases.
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
		/// Creates and lays out every control and wires the event handlers that the constructor's
		/// index assignments trigger. The adapter combo gets a single placeholder entry here, which
		/// stays at index 0 ahead of the adapters the constructor appends.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox_CANET410IpType = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_CANET410MacAdd = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_CANET410IpAdd = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox_CANET410SubMask = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox_CANET410GateWay = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox_CANET410DnsServer1 = new System.Windows.Forms.TextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label61 = new System.Windows.Forms.Label();
			this.textBox_CANET410Id = new System.Windows.Forms.TextBox();
			this.label62 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox_NetCard = new System.Windows.Forms.ComboBox();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage_CANET410Chan1 = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox_CANET410Chan1En = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan1Mode = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan1LPort = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label63 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan1Group1Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan1Group1StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group1StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group1Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group1sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan1Group2Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan1Group2StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group2StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group2Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group2sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan1Group3Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan1Group3StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group3StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group3Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group3sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan1Group4Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan1Group4StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group4StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group4Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group4sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan1Group5Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan1Group5StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group5StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group5Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group5sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan1Group6Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan1Group6StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group6StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group6Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan1Group6sPort = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan1CanType = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan1CanBaud = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan1CanStandStart = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan1CanStandStop = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan1CanExtendStart = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan1CanExtendStop = new System.Windows.Forms.TextBox();
			this.tabPage_CANET410Chan2 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBox_CANET410Chan2En = new System.Windows.Forms.CheckBox();
			this.label24 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan2Mode = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan2LPort = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label65 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan2Group1Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan2Group1StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group1StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group1Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group1sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan2Group2Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan2Group2StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group2StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group2Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group2sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan2Group3Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan2Group3StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group3StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group3Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group3sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan2Group4Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan2Group4StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group4StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group4Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group4sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan2Group5Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan2Group5StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group5StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group5Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group5sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan2Group6Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan2Group6StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group6StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group6Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan2Group6sPort = new System.Windows.Forms.TextBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan2CanType = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan2CanBaud = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan2CanStandStart = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan2CanStandStop = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan2CanExtendStart = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan2CanExtendStop = new System.Windows.Forms.TextBox();
			this.tabPage_CANET410Chan3 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.checkBox_CANET410Chan3En = new System.Windows.Forms.CheckBox();
			this.label40 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan3Mode = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan3LPort = new System.Windows.Forms.TextBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label67 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan3Group1Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan3Group1StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group1StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group1Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group1sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan3Group2Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan3Group2StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group2StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group2Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group2sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan3Group3Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan3Group3StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group3StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group3Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group3sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan3Group4Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan3Group4StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group4StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group4Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group4sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan3Group5Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan3Group5StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group5StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group5Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group5sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan3Group6Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan3Group6StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group6StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group6Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan3Group6sPort = new System.Windows.Forms.TextBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label45 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan3CanType = new System.Windows.Forms.ComboBox();
			this.label46 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan3CanBaud = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan3CanStandStart = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan3CanStandStop = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan3CanExtendStart = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan3CanExtendStop = new System.Windows.Forms.TextBox();
			this.tabPage_CANET410Chan4 = new System.Windows.Forms.TabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.checkBox_CANET410Chan4En = new System.Windows.Forms.CheckBox();
			this.label72 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan4Mode = new System.Windows.Forms.ComboBox();
			this.label73 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan4LPort = new System.Windows.Forms.TextBox();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label70 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label76 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan4Group1Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan4Group1StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group1StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group1Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group1sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan4Group2Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan4Group2StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group2StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group2Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group2sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan4Group3Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan4Group3StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group3StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group3Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group3sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan4Group4Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan4Group4StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group4StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group4Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group4sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan4Group5Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan4Group5StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group5StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group5Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group5sPort = new System.Windows.Forms.TextBox();
			this.comboBox_CANET410Chan4Group6Type = new System.Windows.Forms.ComboBox();
			this.textBox_CANET410Chan4Group6StartIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group6StopIP = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group6Port = new System.Windows.Forms.TextBox();
			this.textBox_CANET410Chan4Group6sPort = new System.Windows.Forms.TextBox();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label77 = new System.Windows.Forms.Label();
			this.comboBox_CANET410Chan4CanType = new System.Windows.Forms.ComboBox();
			this.label78 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan4CanBaud = new System.Windows.Forms.TextBox();
			this.label79 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan4CanStandStart = new System.Windows.Forms.TextBox();
			this.label83 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan4CanStandStop = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan4CanExtendStart = new System.Windows.Forms.TextBox();
			this.label69 = new System.Windows.Forms.Label();
			this.textBox_CANET410Chan4CanExtendStop = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label59 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.listBox_CANET410 = new System.Windows.Forms.ListBox();
			this.button_CANET410Search = new System.Windows.Forms.Button();
			this.button_CANET410Get = new System.Windows.Forms.Button();
			this.button_CANET410Cfg = new System.Windows.Forms.Button();
			this.button_CANET410Reset = new System.Windows.Forms.Button();
			this.button_CANET410Recover = new System.Windows.Forms.Button();
			this.button_CANET410SaveCfg = new System.Windows.Forms.Button();
			this.button_CANET410ReadCfg = new System.Windows.Forms.Button();
			this.openFileDialog_CANET410 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog_CANET410 = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage_CANET410Chan1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabPage_CANET410Chan2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tabPage_CANET410Chan3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.tabPage_CANET410Chan4.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel9.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.comboBox_CANET410IpType);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textBox_CANET410MacAdd);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.textBox_CANET410IpAdd);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.textBox_CANET410SubMask);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.textBox_CANET410GateWay);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.textBox_CANET410DnsServer1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(330, 240);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.Text = "基本网络参数";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "IP类型";
			// 
			// comboBox_CANET410IpType
			// 
			this.comboBox_CANET410IpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410IpType.Items.AddRange(new object[] {
			"静态IP",
			"DHCP"});
			this.comboBox_CANET410IpType.Location = new System.Drawing.Point(110, 28);
			this.comboBox_CANET410IpType.Name = "comboBox_CANET410IpType";
			this.comboBox_CANET410IpType.Size = new System.Drawing.Size(200, 24);
			this.comboBox_CANET410IpType.TabIndex = 1;
			this.comboBox_CANET410IpType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410IpTypeSelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 16);
			this.label5.TabIndex = 2;
			this.label5.Text = "MAC地址";
			// 
			// textBox_CANET410MacAdd
			// 
			this.textBox_CANET410MacAdd.Location = new System.Drawing.Point(110, 62);
			this.textBox_CANET410MacAdd.Name = "textBox_CANET410MacAdd";
			this.textBox_CANET410MacAdd.Size = new System.Drawing.Size(200, 26);
			this.textBox_CANET410MacAdd.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 100);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "IP地址";
			// 
			// textBox_CANET410IpAdd
			// 
			this.textBox_CANET410IpAdd.Location = new System.Drawing.Point(110, 96);
			this.textBox_CANET410IpAdd.Name = "textBox_CANET410IpAdd";
			this.textBox_CANET410IpAdd.Size = new System.Drawing.Size(200, 26);
			this.textBox_CANET410IpAdd.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 134);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "子网掩码";
			// 
			// textBox_CANET410SubMask
			// 
			this.textBox_CANET410SubMask.Location = new System.Drawing.Point(110, 130);
			this.textBox_CANET410SubMask.Name = "textBox_CANET410SubMask";
			this.textBox_CANET410SubMask.Size = new System.Drawing.Size(200, 26);
			this.textBox_CANET410SubMask.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 168);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(32, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "网关";
			// 
			// textBox_CANET410GateWay
			// 
			this.textBox_CANET410GateWay.Location = new System.Drawing.Point(110, 164);
			this.textBox_CANET410GateWay.Name = "textBox_CANET410GateWay";
			this.textBox_CANET410GateWay.Size = new System.Drawing.Size(200, 26);
			this.textBox_CANET410GateWay.TabIndex = 9;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 202);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(72, 16);
			this.label7.TabIndex = 10;
			this.label7.Text = "DNS服务器";
			// 
			// textBox_CANET410DnsServer1
			// 
			this.textBox_CANET410DnsServer1.Location = new System.Drawing.Point(110, 198);
			this.textBox_CANET410DnsServer1.Name = "textBox_CANET410DnsServer1";
			this.textBox_CANET410DnsServer1.Size = new System.Drawing.Size(200, 26);
			this.textBox_CANET410DnsServer1.TabIndex = 11;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label61);
			this.groupBox7.Controls.Add(this.textBox_CANET410Id);
			this.groupBox7.Controls.Add(this.label62);
			this.groupBox7.Location = new System.Drawing.Point(12, 258);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(330, 64);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.Text = "设备ID";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(10, 31);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(48, 16);
			this.label61.TabIndex = 0;
			this.label61.Text = "设备ID";
			// 
			// textBox_CANET410Id
			// 
			this.textBox_CANET410Id.Location = new System.Drawing.Point(110, 27);
			this.textBox_CANET410Id.Name = "textBox_CANET410Id";
			this.textBox_CANET410Id.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Id.TabIndex = 1;
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(200, 31);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(56, 16);
			this.label62.TabIndex = 2;
			this.label62.Text = "(0-255)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 332);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "选择电脑和网关通讯的网卡";
			// 
			// comboBox_NetCard
			// 
			this.comboBox_NetCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_NetCard.Items.AddRange(new object[] {
			"选择电脑和网关通讯的网卡"});
			this.comboBox_NetCard.Location = new System.Drawing.Point(12, 354);
			this.comboBox_NetCard.Name = "comboBox_NetCard";
			this.comboBox_NetCard.Size = new System.Drawing.Size(330, 24);
			this.comboBox_NetCard.TabIndex = 3;
			this.comboBox_NetCard.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NetCardSelectedIndexChanged);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage_CANET410Chan1);
			this.tabControl2.Controls.Add(this.tabPage_CANET410Chan2);
			this.tabControl2.Controls.Add(this.tabPage_CANET410Chan3);
			this.tabControl2.Controls.Add(this.tabPage_CANET410Chan4);
			this.tabControl2.Location = new System.Drawing.Point(350, 12);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.Size = new System.Drawing.Size(830, 380);
			this.tabControl2.TabIndex = 4;
			// 
			// tabPage_CANET410Chan1
			// 
			this.tabPage_CANET410Chan1.Controls.Add(this.groupBox2);
			this.tabPage_CANET410Chan1.Location = new System.Drawing.Point(4, 26);
			this.tabPage_CANET410Chan1.Name = "tabPage_CANET410Chan1";
			this.tabPage_CANET410Chan1.Size = new System.Drawing.Size(822, 350);
			this.tabPage_CANET410Chan1.TabIndex = 0;
			this.tabPage_CANET410Chan1.Text = "通道1";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBox_CANET410Chan1En);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.comboBox_CANET410Chan1Mode);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.textBox_CANET410Chan1LPort);
			this.groupBox2.Controls.Add(this.panel1);
			this.groupBox2.Controls.Add(this.panel2);
			this.groupBox2.Location = new System.Drawing.Point(6, 4);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(810, 338);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.Text = "通道1参数";
			// 
			// checkBox_CANET410Chan1En
			// 
			this.checkBox_CANET410Chan1En.AutoSize = true;
			this.checkBox_CANET410Chan1En.Location = new System.Drawing.Point(12, 26);
			this.checkBox_CANET410Chan1En.Name = "checkBox_CANET410Chan1En";
			this.checkBox_CANET410Chan1En.Size = new System.Drawing.Size(88, 20);
			this.checkBox_CANET410Chan1En.TabIndex = 0;
			this.checkBox_CANET410Chan1En.Text = "启用通道";
			this.checkBox_CANET410Chan1En.CheckedChanged += new System.EventHandler(this.CheckBox_CANET410Chan1EnCheckedChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(140, 30);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 16);
			this.label8.TabIndex = 1;
			this.label8.Text = "工作模式";
			// 
			// comboBox_CANET410Chan1Mode
			// 
			this.comboBox_CANET410Chan1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan1Mode.Items.AddRange(new object[] {
			"服务器模式",
			"组模式",
			"混合模式"});
			this.comboBox_CANET410Chan1Mode.Location = new System.Drawing.Point(220, 26);
			this.comboBox_CANET410Chan1Mode.Name = "comboBox_CANET410Chan1Mode";
			this.comboBox_CANET410Chan1Mode.Size = new System.Drawing.Size(120, 24);
			this.comboBox_CANET410Chan1Mode.TabIndex = 2;
			this.comboBox_CANET410Chan1Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1ModeSelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(370, 30);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 16);
			this.label9.TabIndex = 3;
			this.label9.Text = "本地端口";
			// 
			// textBox_CANET410Chan1LPort
			// 
			this.textBox_CANET410Chan1LPort.Location = new System.Drawing.Point(450, 26);
			this.textBox_CANET410Chan1LPort.Name = "textBox_CANET410Chan1LPort";
			this.textBox_CANET410Chan1LPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1LPort.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label63);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label64);
			this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group1Type);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1StartIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1StopIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1Port);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1sPort);
			this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group2Type);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2StartIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2StopIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2Port);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2sPort);
			this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group3Type);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3StartIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3StopIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3Port);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3sPort);
			this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group4Type);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4StartIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4StopIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4Port);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4sPort);
			this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group5Type);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5StartIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5StopIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5Port);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5sPort);
			this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group6Type);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6StartIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6StopIP);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6Port);
			this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6sPort);
			this.panel1.Location = new System.Drawing.Point(6, 60);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(520, 270);
			this.panel1.TabIndex = 5;
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(4, 4);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(64, 16);
			this.label63.TabIndex = 0;
			this.label63.Text = "连接类型";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(100, 4);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 16);
			this.label11.TabIndex = 1;
			this.label11.Text = "起始IP";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(226, 4);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 16);
			this.label13.TabIndex = 2;
			this.label13.Text = "结束IP";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(352, 4);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(64, 16);
			this.label14.TabIndex = 3;
			this.label14.Text = "目标端口";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(428, 4);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(48, 16);
			this.label64.TabIndex = 4;
			this.label64.Text = "源端口";
			// 
			// comboBox_CANET410Chan1Group1Type
			// 
			this.comboBox_CANET410Chan1Group1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan1Group1Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan1Group1Type.Location = new System.Drawing.Point(4, 29);
			this.comboBox_CANET410Chan1Group1Type.Name = "comboBox_CANET410Chan1Group1Type";
			this.comboBox_CANET410Chan1Group1Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan1Group1Type.TabIndex = 5;
			// 
			// textBox_CANET410Chan1Group1StartIP
			// 
			this.textBox_CANET410Chan1Group1StartIP.Location = new System.Drawing.Point(100, 28);
			this.textBox_CANET410Chan1Group1StartIP.Name = "textBox_CANET410Chan1Group1StartIP";
			this.textBox_CANET410Chan1Group1StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group1StartIP.TabIndex = 6;
			// 
			// textBox_CANET410Chan1Group1StopIP
			// 
			this.textBox_CANET410Chan1Group1StopIP.Location = new System.Drawing.Point(226, 28);
			this.textBox_CANET410Chan1Group1StopIP.Name = "textBox_CANET410Chan1Group1StopIP";
			this.textBox_CANET410Chan1Group1StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group1StopIP.TabIndex = 7;
			// 
			// textBox_CANET410Chan1Group1Port
			// 
			this.textBox_CANET410Chan1Group1Port.Location = new System.Drawing.Point(352, 28);
			this.textBox_CANET410Chan1Group1Port.Name = "textBox_CANET410Chan1Group1Port";
			this.textBox_CANET410Chan1Group1Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group1Port.TabIndex = 8;
			// 
			// textBox_CANET410Chan1Group1sPort
			// 
			this.textBox_CANET410Chan1Group1sPort.Location = new System.Drawing.Point(428, 28);
			this.textBox_CANET410Chan1Group1sPort.Name = "textBox_CANET410Chan1Group1sPort";
			this.textBox_CANET410Chan1Group1sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group1sPort.TabIndex = 9;
			// 
			// comboBox_CANET410Chan1Group2Type
			// 
			this.comboBox_CANET410Chan1Group2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan1Group2Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan1Group2Type.Location = new System.Drawing.Point(4, 63);
			this.comboBox_CANET410Chan1Group2Type.Name = "comboBox_CANET410Chan1Group2Type";
			this.comboBox_CANET410Chan1Group2Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan1Group2Type.TabIndex = 10;
			// 
			// textBox_CANET410Chan1Group2StartIP
			// 
			this.textBox_CANET410Chan1Group2StartIP.Location = new System.Drawing.Point(100, 62);
			this.textBox_CANET410Chan1Group2StartIP.Name = "textBox_CANET410Chan1Group2StartIP";
			this.textBox_CANET410Chan1Group2StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group2StartIP.TabIndex = 11;
			// 
			// textBox_CANET410Chan1Group2StopIP
			// 
			this.textBox_CANET410Chan1Group2StopIP.Location = new System.Drawing.Point(226, 62);
			this.textBox_CANET410Chan1Group2StopIP.Name = "textBox_CANET410Chan1Group2StopIP";
			this.textBox_CANET410Chan1Group2StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group2StopIP.TabIndex = 12;
			// 
			// textBox_CANET410Chan1Group2Port
			// 
			this.textBox_CANET410Chan1Group2Port.Location = new System.Drawing.Point(352, 62);
			this.textBox_CANET410Chan1Group2Port.Name = "textBox_CANET410Chan1Group2Port";
			this.textBox_CANET410Chan1Group2Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group2Port.TabIndex = 13;
			// 
			// textBox_CANET410Chan1Group2sPort
			// 
			this.textBox_CANET410Chan1Group2sPort.Location = new System.Drawing.Point(428, 62);
			this.textBox_CANET410Chan1Group2sPort.Name = "textBox_CANET410Chan1Group2sPort";
			this.textBox_CANET410Chan1Group2sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group2sPort.TabIndex = 14;
			// 
			// comboBox_CANET410Chan1Group3Type
			// 
			this.comboBox_CANET410Chan1Group3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan1Group3Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan1Group3Type.Location = new System.Drawing.Point(4, 97);
			this.comboBox_CANET410Chan1Group3Type.Name = "comboBox_CANET410Chan1Group3Type";
			this.comboBox_CANET410Chan1Group3Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan1Group3Type.TabIndex = 15;
			// 
			// textBox_CANET410Chan1Group3StartIP
			// 
			this.textBox_CANET410Chan1Group3StartIP.Location = new System.Drawing.Point(100, 96);
			this.textBox_CANET410Chan1Group3StartIP.Name = "textBox_CANET410Chan1Group3StartIP";
			this.textBox_CANET410Chan1Group3StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group3StartIP.TabIndex = 16;
			// 
			// textBox_CANET410Chan1Group3StopIP
			// 
			this.textBox_CANET410Chan1Group3StopIP.Location = new System.Drawing.Point(226, 96);
			this.textBox_CANET410Chan1Group3StopIP.Name = "textBox_CANET410Chan1Group3StopIP";
			this.textBox_CANET410Chan1Group3StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group3StopIP.TabIndex = 17;
			// 
			// textBox_CANET410Chan1Group3Port
			// 
			this.textBox_CANET410Chan1Group3Port.Location = new System.Drawing.Point(352, 96);
			this.textBox_CANET410Chan1Group3Port.Name = "textBox_CANET410Chan1Group3Port";
			this.textBox_CANET410Chan1Group3Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group3Port.TabIndex = 18;
			// 
			// textBox_CANET410Chan1Group3sPort
			// 
			this.textBox_CANET410Chan1Group3sPort.Location = new System.Drawing.Point(428, 96);
			this.textBox_CANET410Chan1Group3sPort.Name = "textBox_CANET410Chan1Group3sPort";
			this.textBox_CANET410Chan1Group3sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group3sPort.TabIndex = 19;
			// 
			// comboBox_CANET410Chan1Group4Type
			// 
			this.comboBox_CANET410Chan1Group4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan1Group4Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan1Group4Type.Location = new System.Drawing.Point(4, 131);
			this.comboBox_CANET410Chan1Group4Type.Name = "comboBox_CANET410Chan1Group4Type";
			this.comboBox_CANET410Chan1Group4Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan1Group4Type.TabIndex = 20;
			// 
			// textBox_CANET410Chan1Group4StartIP
			// 
			this.textBox_CANET410Chan1Group4StartIP.Location = new System.Drawing.Point(100, 130);
			this.textBox_CANET410Chan1Group4StartIP.Name = "textBox_CANET410Chan1Group4StartIP";
			this.textBox_CANET410Chan1Group4StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group4StartIP.TabIndex = 21;
			// 
			// textBox_CANET410Chan1Group4StopIP
			// 
			this.textBox_CANET410Chan1Group4StopIP.Location = new System.Drawing.Point(226, 130);
			this.textBox_CANET410Chan1Group4StopIP.Name = "textBox_CANET410Chan1Group4StopIP";
			this.textBox_CANET410Chan1Group4StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group4StopIP.TabIndex = 22;
			// 
			// textBox_CANET410Chan1Group4Port
			// 
			this.textBox_CANET410Chan1Group4Port.Location = new System.Drawing.Point(352, 130);
			this.textBox_CANET410Chan1Group4Port.Name = "textBox_CANET410Chan1Group4Port";
			this.textBox_CANET410Chan1Group4Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group4Port.TabIndex = 23;
			// 
			// textBox_CANET410Chan1Group4sPort
			// 
			this.textBox_CANET410Chan1Group4sPort.Location = new System.Drawing.Point(428, 130);
			this.textBox_CANET410Chan1Group4sPort.Name = "textBox_CANET410Chan1Group4sPort";
			this.textBox_CANET410Chan1Group4sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group4sPort.TabIndex = 24;
			// 
			// comboBox_CANET410Chan1Group5Type
			// 
			this.comboBox_CANET410Chan1Group5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan1Group5Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan1Group5Type.Location = new System.Drawing.Point(4, 165);
			this.comboBox_CANET410Chan1Group5Type.Name = "comboBox_CANET410Chan1Group5Type";
			this.comboBox_CANET410Chan1Group5Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan1Group5Type.TabIndex = 25;
			// 
			// textBox_CANET410Chan1Group5StartIP
			// 
			this.textBox_CANET410Chan1Group5StartIP.Location = new System.Drawing.Point(100, 164);
			this.textBox_CANET410Chan1Group5StartIP.Name = "textBox_CANET410Chan1Group5StartIP";
			this.textBox_CANET410Chan1Group5StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group5StartIP.TabIndex = 26;
			// 
			// textBox_CANET410Chan1Group5StopIP
			// 
			this.textBox_CANET410Chan1Group5StopIP.Location = new System.Drawing.Point(226, 164);
			this.textBox_CANET410Chan1Group5StopIP.Name = "textBox_CANET410Chan1Group5StopIP";
			this.textBox_CANET410Chan1Group5StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group5StopIP.TabIndex = 27;
			// 
			// textBox_CANET410Chan1Group5Port
			// 
			this.textBox_CANET410Chan1Group5Port.Location = new System.Drawing.Point(352, 164);
			this.textBox_CANET410Chan1Group5Port.Name = "textBox_CANET410Chan1Group5Port";
			this.textBox_CANET410Chan1Group5Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group5Port.TabIndex = 28;
			// 
			// textBox_CANET410Chan1Group5sPort
			// 
			this.textBox_CANET410Chan1Group5sPort.Location = new System.Drawing.Point(428, 164);
			this.textBox_CANET410Chan1Group5sPort.Name = "textBox_CANET410Chan1Group5sPort";
			this.textBox_CANET410Chan1Group5sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group5sPort.TabIndex = 29;
			// 
			// comboBox_CANET410Chan1Group6Type
			// 
			this.comboBox_CANET410Chan1Group6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan1Group6Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan1Group6Type.Location = new System.Drawing.Point(4, 199);
			this.comboBox_CANET410Chan1Group6Type.Name = "comboBox_CANET410Chan1Group6Type";
			this.comboBox_CANET410Chan1Group6Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan1Group6Type.TabIndex = 30;
			// 
			// textBox_CANET410Chan1Group6StartIP
			// 
			this.textBox_CANET410Chan1Group6StartIP.Location = new System.Drawing.Point(100, 198);
			this.textBox_CANET410Chan1Group6StartIP.Name = "textBox_CANET410Chan1Group6StartIP";
			this.textBox_CANET410Chan1Group6StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group6StartIP.TabIndex = 31;
			// 
			// textBox_CANET410Chan1Group6StopIP
			// 
			this.textBox_CANET410Chan1Group6StopIP.Location = new System.Drawing.Point(226, 198);
			this.textBox_CANET410Chan1Group6StopIP.Name = "textBox_CANET410Chan1Group6StopIP";
			this.textBox_CANET410Chan1Group6StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan1Group6StopIP.TabIndex = 32;
			// 
			// textBox_CANET410Chan1Group6Port
			// 
			this.textBox_CANET410Chan1Group6Port.Location = new System.Drawing.Point(352, 198);
			this.textBox_CANET410Chan1Group6Port.Name = "textBox_CANET410Chan1Group6Port";
			this.textBox_CANET410Chan1Group6Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group6Port.TabIndex = 33;
			// 
			// textBox_CANET410Chan1Group6sPort
			// 
			this.textBox_CANET410Chan1Group6sPort.Location = new System.Drawing.Point(428, 198);
			this.textBox_CANET410Chan1Group6sPort.Name = "textBox_CANET410Chan1Group6sPort";
			this.textBox_CANET410Chan1Group6sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan1Group6sPort.TabIndex = 34;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.comboBox_CANET410Chan1CanType);
			this.panel2.Controls.Add(this.label12);
			this.panel2.Controls.Add(this.textBox_CANET410Chan1CanBaud);
			this.panel2.Controls.Add(this.label15);
			this.panel2.Controls.Add(this.label16);
			this.panel2.Controls.Add(this.label17);
			this.panel2.Controls.Add(this.label18);
			this.panel2.Controls.Add(this.textBox_CANET410Chan1CanStandStart);
			this.panel2.Controls.Add(this.label19);
			this.panel2.Controls.Add(this.textBox_CANET410Chan1CanStandStop);
			this.panel2.Controls.Add(this.label20);
			this.panel2.Controls.Add(this.label21);
			this.panel2.Controls.Add(this.label22);
			this.panel2.Controls.Add(this.textBox_CANET410Chan1CanExtendStart);
			this.panel2.Controls.Add(this.label23);
			this.panel2.Controls.Add(this.textBox_CANET410Chan1CanExtendStop);
			this.panel2.Location = new System.Drawing.Point(532, 60);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(270, 270);
			this.panel2.TabIndex = 6;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(4, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(72, 16);
			this.label10.TabIndex = 0;
			this.label10.Text = "CAN帧类型";
			// 
			// comboBox_CANET410Chan1CanType
			// 
			this.comboBox_CANET410Chan1CanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan1CanType.Items.AddRange(new object[] {
			"仅标准帧",
			"仅扩展帧",
			"标准帧和扩展帧"});
			this.comboBox_CANET410Chan1CanType.Location = new System.Drawing.Point(100, 4);
			this.comboBox_CANET410Chan1CanType.Name = "comboBox_CANET410Chan1CanType";
			this.comboBox_CANET410Chan1CanType.Size = new System.Drawing.Size(160, 24);
			this.comboBox_CANET410Chan1CanType.TabIndex = 1;
			this.comboBox_CANET410Chan1CanType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1CanTypeSelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(4, 42);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(48, 16);
			this.label12.TabIndex = 2;
			this.label12.Text = "波特率";
			// 
			// textBox_CANET410Chan1CanBaud
			// 
			this.textBox_CANET410Chan1CanBaud.Location = new System.Drawing.Point(100, 38);
			this.textBox_CANET410Chan1CanBaud.Name = "textBox_CANET410Chan1CanBaud";
			this.textBox_CANET410Chan1CanBaud.Size = new System.Drawing.Size(100, 26);
			this.textBox_CANET410Chan1CanBaud.TabIndex = 3;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(206, 42);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(24, 16);
			this.label15.TabIndex = 4;
			this.label15.Text = "bps";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(4, 76);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(96, 16);
			this.label16.TabIndex = 5;
			this.label16.Text = "标准帧ID范围";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(108, 76);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(40, 16);
			this.label17.TabIndex = 6;
			this.label17.Text = "(HEX)";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(4, 108);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(32, 16);
			this.label18.TabIndex = 7;
			this.label18.Text = "起始";
			// 
			// textBox_CANET410Chan1CanStandStart
			// 
			this.textBox_CANET410Chan1CanStandStart.Location = new System.Drawing.Point(50, 104);
			this.textBox_CANET410Chan1CanStandStart.Name = "textBox_CANET410Chan1CanStandStart";
			this.textBox_CANET410Chan1CanStandStart.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan1CanStandStart.TabIndex = 8;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(136, 108);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(32, 16);
			this.label19.TabIndex = 9;
			this.label19.Text = "结束";
			// 
			// textBox_CANET410Chan1CanStandStop
			// 
			this.textBox_CANET410Chan1CanStandStop.Location = new System.Drawing.Point(182, 104);
			this.textBox_CANET410Chan1CanStandStop.Name = "textBox_CANET410Chan1CanStandStop";
			this.textBox_CANET410Chan1CanStandStop.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan1CanStandStop.TabIndex = 10;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(4, 156);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(96, 16);
			this.label20.TabIndex = 11;
			this.label20.Text = "扩展帧ID范围";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(108, 156);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 16);
			this.label21.TabIndex = 12;
			this.label21.Text = "(HEX)";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(4, 188);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(32, 16);
			this.label22.TabIndex = 13;
			this.label22.Text = "起始";
			// 
			// textBox_CANET410Chan1CanExtendStart
			// 
			this.textBox_CANET410Chan1CanExtendStart.Location = new System.Drawing.Point(50, 184);
			this.textBox_CANET410Chan1CanExtendStart.Name = "textBox_CANET410Chan1CanExtendStart";
			this.textBox_CANET410Chan1CanExtendStart.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan1CanExtendStart.TabIndex = 14;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(136, 188);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(32, 16);
			this.label23.TabIndex = 15;
			this.label23.Text = "结束";
			// 
			// textBox_CANET410Chan1CanExtendStop
			// 
			this.textBox_CANET410Chan1CanExtendStop.Location = new System.Drawing.Point(182, 184);
			this.textBox_CANET410Chan1CanExtendStop.Name = "textBox_CANET410Chan1CanExtendStop";
			this.textBox_CANET410Chan1CanExtendStop.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan1CanExtendStop.TabIndex = 16;
			// 
			// tabPage_CANET410Chan2
			// 
			this.tabPage_CANET410Chan2.Controls.Add(this.groupBox3);
			this.tabPage_CANET410Chan2.Location = new System.Drawing.Point(4, 26);
			this.tabPage_CANET410Chan2.Name = "tabPage_CANET410Chan2";
			this.tabPage_CANET410Chan2.Size = new System.Drawing.Size(822, 350);
			this.tabPage_CANET410Chan2.TabIndex = 1;
			this.tabPage_CANET410Chan2.Text = "通道2";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.checkBox_CANET410Chan2En);
			this.groupBox3.Controls.Add(this.label24);
			this.groupBox3.Controls.Add(this.comboBox_CANET410Chan2Mode);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.textBox_CANET410Chan2LPort);
			this.groupBox3.Controls.Add(this.panel3);
			this.groupBox3.Controls.Add(this.panel4);
			this.groupBox3.Location = new System.Drawing.Point(6, 4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(810, 338);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.Text = "通道2参数";
			// 
			// checkBox_CANET410Chan2En
			// 
			this.checkBox_CANET410Chan2En.AutoSize = true;
			this.checkBox_CANET410Chan2En.Location = new System.Drawing.Point(12, 26);
			this.checkBox_CANET410Chan2En.Name = "checkBox_CANET410Chan2En";
			this.checkBox_CANET410Chan2En.Size = new System.Drawing.Size(88, 20);
			this.checkBox_CANET410Chan2En.TabIndex = 0;
			this.checkBox_CANET410Chan2En.Text = "启用通道";
			this.checkBox_CANET410Chan2En.CheckedChanged += new System.EventHandler(this.CheckBox_CANET410Chan2EnCheckedChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(140, 30);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(64, 16);
			this.label24.TabIndex = 1;
			this.label24.Text = "工作模式";
			// 
			// comboBox_CANET410Chan2Mode
			// 
			this.comboBox_CANET410Chan2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan2Mode.Items.AddRange(new object[] {
			"服务器模式",
			"组模式",
			"混合模式"});
			this.comboBox_CANET410Chan2Mode.Location = new System.Drawing.Point(220, 26);
			this.comboBox_CANET410Chan2Mode.Name = "comboBox_CANET410Chan2Mode";
			this.comboBox_CANET410Chan2Mode.Size = new System.Drawing.Size(120, 24);
			this.comboBox_CANET410Chan2Mode.TabIndex = 2;
			this.comboBox_CANET410Chan2Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2ModeSelectedIndexChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(370, 30);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(64, 16);
			this.label25.TabIndex = 3;
			this.label25.Text = "本地端口";
			// 
			// textBox_CANET410Chan2LPort
			// 
			this.textBox_CANET410Chan2LPort.Location = new System.Drawing.Point(450, 26);
			this.textBox_CANET410Chan2LPort.Name = "textBox_CANET410Chan2LPort";
			this.textBox_CANET410Chan2LPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2LPort.TabIndex = 4;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label65);
			this.panel3.Controls.Add(this.label26);
			this.panel3.Controls.Add(this.label27);
			this.panel3.Controls.Add(this.label28);
			this.panel3.Controls.Add(this.label66);
			this.panel3.Controls.Add(this.comboBox_CANET410Chan2Group1Type);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group1StartIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group1StopIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group1Port);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group1sPort);
			this.panel3.Controls.Add(this.comboBox_CANET410Chan2Group2Type);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group2StartIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group2StopIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group2Port);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group2sPort);
			this.panel3.Controls.Add(this.comboBox_CANET410Chan2Group3Type);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group3StartIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group3StopIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group3Port);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group3sPort);
			this.panel3.Controls.Add(this.comboBox_CANET410Chan2Group4Type);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group4StartIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group4StopIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group4Port);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group4sPort);
			this.panel3.Controls.Add(this.comboBox_CANET410Chan2Group5Type);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group5StartIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group5StopIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group5Port);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group5sPort);
			this.panel3.Controls.Add(this.comboBox_CANET410Chan2Group6Type);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group6StartIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group6StopIP);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group6Port);
			this.panel3.Controls.Add(this.textBox_CANET410Chan2Group6sPort);
			this.panel3.Location = new System.Drawing.Point(6, 60);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(520, 270);
			this.panel3.TabIndex = 5;
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(4, 4);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(64, 16);
			this.label65.TabIndex = 0;
			this.label65.Text = "连接类型";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(100, 4);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(48, 16);
			this.label26.TabIndex = 1;
			this.label26.Text = "起始IP";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(226, 4);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(48, 16);
			this.label27.TabIndex = 2;
			this.label27.Text = "结束IP";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(352, 4);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(64, 16);
			this.label28.TabIndex = 3;
			this.label28.Text = "目标端口";
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(428, 4);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(48, 16);
			this.label66.TabIndex = 4;
			this.label66.Text = "源端口";
			// 
			// comboBox_CANET410Chan2Group1Type
			// 
			this.comboBox_CANET410Chan2Group1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan2Group1Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan2Group1Type.Location = new System.Drawing.Point(4, 29);
			this.comboBox_CANET410Chan2Group1Type.Name = "comboBox_CANET410Chan2Group1Type";
			this.comboBox_CANET410Chan2Group1Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan2Group1Type.TabIndex = 5;
			// 
			// textBox_CANET410Chan2Group1StartIP
			// 
			this.textBox_CANET410Chan2Group1StartIP.Location = new System.Drawing.Point(100, 28);
			this.textBox_CANET410Chan2Group1StartIP.Name = "textBox_CANET410Chan2Group1StartIP";
			this.textBox_CANET410Chan2Group1StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group1StartIP.TabIndex = 6;
			// 
			// textBox_CANET410Chan2Group1StopIP
			// 
			this.textBox_CANET410Chan2Group1StopIP.Location = new System.Drawing.Point(226, 28);
			this.textBox_CANET410Chan2Group1StopIP.Name = "textBox_CANET410Chan2Group1StopIP";
			this.textBox_CANET410Chan2Group1StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group1StopIP.TabIndex = 7;
			// 
			// textBox_CANET410Chan2Group1Port
			// 
			this.textBox_CANET410Chan2Group1Port.Location = new System.Drawing.Point(352, 28);
			this.textBox_CANET410Chan2Group1Port.Name = "textBox_CANET410Chan2Group1Port";
			this.textBox_CANET410Chan2Group1Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group1Port.TabIndex = 8;
			// 
			// textBox_CANET410Chan2Group1sPort
			// 
			this.textBox_CANET410Chan2Group1sPort.Location = new System.Drawing.Point(428, 28);
			this.textBox_CANET410Chan2Group1sPort.Name = "textBox_CANET410Chan2Group1sPort";
			this.textBox_CANET410Chan2Group1sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group1sPort.TabIndex = 9;
			// 
			// comboBox_CANET410Chan2Group2Type
			// 
			this.comboBox_CANET410Chan2Group2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan2Group2Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan2Group2Type.Location = new System.Drawing.Point(4, 63);
			this.comboBox_CANET410Chan2Group2Type.Name = "comboBox_CANET410Chan2Group2Type";
			this.comboBox_CANET410Chan2Group2Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan2Group2Type.TabIndex = 10;
			// 
			// textBox_CANET410Chan2Group2StartIP
			// 
			this.textBox_CANET410Chan2Group2StartIP.Location = new System.Drawing.Point(100, 62);
			this.textBox_CANET410Chan2Group2StartIP.Name = "textBox_CANET410Chan2Group2StartIP";
			this.textBox_CANET410Chan2Group2StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group2StartIP.TabIndex = 11;
			// 
			// textBox_CANET410Chan2Group2StopIP
			// 
			this.textBox_CANET410Chan2Group2StopIP.Location = new System.Drawing.Point(226, 62);
			this.textBox_CANET410Chan2Group2StopIP.Name = "textBox_CANET410Chan2Group2StopIP";
			this.textBox_CANET410Chan2Group2StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group2StopIP.TabIndex = 12;
			// 
			// textBox_CANET410Chan2Group2Port
			// 
			this.textBox_CANET410Chan2Group2Port.Location = new System.Drawing.Point(352, 62);
			this.textBox_CANET410Chan2Group2Port.Name = "textBox_CANET410Chan2Group2Port";
			this.textBox_CANET410Chan2Group2Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group2Port.TabIndex = 13;
			// 
			// textBox_CANET410Chan2Group2sPort
			// 
			this.textBox_CANET410Chan2Group2sPort.Location = new System.Drawing.Point(428, 62);
			this.textBox_CANET410Chan2Group2sPort.Name = "textBox_CANET410Chan2Group2sPort";
			this.textBox_CANET410Chan2Group2sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group2sPort.TabIndex = 14;
			// 
			// comboBox_CANET410Chan2Group3Type
			// 
			this.comboBox_CANET410Chan2Group3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan2Group3Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan2Group3Type.Location = new System.Drawing.Point(4, 97);
			this.comboBox_CANET410Chan2Group3Type.Name = "comboBox_CANET410Chan2Group3Type";
			this.comboBox_CANET410Chan2Group3Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan2Group3Type.TabIndex = 15;
			// 
			// textBox_CANET410Chan2Group3StartIP
			// 
			this.textBox_CANET410Chan2Group3StartIP.Location = new System.Drawing.Point(100, 96);
			this.textBox_CANET410Chan2Group3StartIP.Name = "textBox_CANET410Chan2Group3StartIP";
			this.textBox_CANET410Chan2Group3StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group3StartIP.TabIndex = 16;
			// 
			// textBox_CANET410Chan2Group3StopIP
			// 
			this.textBox_CANET410Chan2Group3StopIP.Location = new System.Drawing.Point(226, 96);
			this.textBox_CANET410Chan2Group3StopIP.Name = "textBox_CANET410Chan2Group3StopIP";
			this.textBox_CANET410Chan2Group3StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group3StopIP.TabIndex = 17;
			// 
			// textBox_CANET410Chan2Group3Port
			// 
			this.textBox_CANET410Chan2Group3Port.Location = new System.Drawing.Point(352, 96);
			this.textBox_CANET410Chan2Group3Port.Name = "textBox_CANET410Chan2Group3Port";
			this.textBox_CANET410Chan2Group3Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group3Port.TabIndex = 18;
			// 
			// textBox_CANET410Chan2Group3sPort
			// 
			this.textBox_CANET410Chan2Group3sPort.Location = new System.Drawing.Point(428, 96);
			this.textBox_CANET410Chan2Group3sPort.Name = "textBox_CANET410Chan2Group3sPort";
			this.textBox_CANET410Chan2Group3sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group3sPort.TabIndex = 19;
			// 
			// comboBox_CANET410Chan2Group4Type
			// 
			this.comboBox_CANET410Chan2Group4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan2Group4Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan2Group4Type.Location = new System.Drawing.Point(4, 131);
			this.comboBox_CANET410Chan2Group4Type.Name = "comboBox_CANET410Chan2Group4Type";
			this.comboBox_CANET410Chan2Group4Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan2Group4Type.TabIndex = 20;
			// 
			// textBox_CANET410Chan2Group4StartIP
			// 
			this.textBox_CANET410Chan2Group4StartIP.Location = new System.Drawing.Point(100, 130);
			this.textBox_CANET410Chan2Group4StartIP.Name = "textBox_CANET410Chan2Group4StartIP";
			this.textBox_CANET410Chan2Group4StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group4StartIP.TabIndex = 21;
			// 
			// textBox_CANET410Chan2Group4StopIP
			// 
			this.textBox_CANET410Chan2Group4StopIP.Location = new System.Drawing.Point(226, 130);
			this.textBox_CANET410Chan2Group4StopIP.Name = "textBox_CANET410Chan2Group4StopIP";
			this.textBox_CANET410Chan2Group4StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group4StopIP.TabIndex = 22;
			// 
			// textBox_CANET410Chan2Group4Port
			// 
			this.textBox_CANET410Chan2Group4Port.Location = new System.Drawing.Point(352, 130);
			this.textBox_CANET410Chan2Group4Port.Name = "textBox_CANET410Chan2Group4Port";
			this.textBox_CANET410Chan2Group4Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group4Port.TabIndex = 23;
			// 
			// textBox_CANET410Chan2Group4sPort
			// 
			this.textBox_CANET410Chan2Group4sPort.Location = new System.Drawing.Point(428, 130);
			this.textBox_CANET410Chan2Group4sPort.Name = "textBox_CANET410Chan2Group4sPort";
			this.textBox_CANET410Chan2Group4sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group4sPort.TabIndex = 24;
			// 
			// comboBox_CANET410Chan2Group5Type
			// 
			this.comboBox_CANET410Chan2Group5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan2Group5Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan2Group5Type.Location = new System.Drawing.Point(4, 165);
			this.comboBox_CANET410Chan2Group5Type.Name = "comboBox_CANET410Chan2Group5Type";
			this.comboBox_CANET410Chan2Group5Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan2Group5Type.TabIndex = 25;
			// 
			// textBox_CANET410Chan2Group5StartIP
			// 
			this.textBox_CANET410Chan2Group5StartIP.Location = new System.Drawing.Point(100, 164);
			this.textBox_CANET410Chan2Group5StartIP.Name = "textBox_CANET410Chan2Group5StartIP";
			this.textBox_CANET410Chan2Group5StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group5StartIP.TabIndex = 26;
			// 
			// textBox_CANET410Chan2Group5StopIP
			// 
			this.textBox_CANET410Chan2Group5StopIP.Location = new System.Drawing.Point(226, 164);
			this.textBox_CANET410Chan2Group5StopIP.Name = "textBox_CANET410Chan2Group5StopIP";
			this.textBox_CANET410Chan2Group5StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group5StopIP.TabIndex = 27;
			// 
			// textBox_CANET410Chan2Group5Port
			// 
			this.textBox_CANET410Chan2Group5Port.Location = new System.Drawing.Point(352, 164);
			this.textBox_CANET410Chan2Group5Port.Name = "textBox_CANET410Chan2Group5Port";
			this.textBox_CANET410Chan2Group5Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group5Port.TabIndex = 28;
			// 
			// textBox_CANET410Chan2Group5sPort
			// 
			this.textBox_CANET410Chan2Group5sPort.Location = new System.Drawing.Point(428, 164);
			this.textBox_CANET410Chan2Group5sPort.Name = "textBox_CANET410Chan2Group5sPort";
			this.textBox_CANET410Chan2Group5sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group5sPort.TabIndex = 29;
			// 
			// comboBox_CANET410Chan2Group6Type
			// 
			this.comboBox_CANET410Chan2Group6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan2Group6Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan2Group6Type.Location = new System.Drawing.Point(4, 199);
			this.comboBox_CANET410Chan2Group6Type.Name = "comboBox_CANET410Chan2Group6Type";
			this.comboBox_CANET410Chan2Group6Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan2Group6Type.TabIndex = 30;
			// 
			// textBox_CANET410Chan2Group6StartIP
			// 
			this.textBox_CANET410Chan2Group6StartIP.Location = new System.Drawing.Point(100, 198);
			this.textBox_CANET410Chan2Group6StartIP.Name = "textBox_CANET410Chan2Group6StartIP";
			this.textBox_CANET410Chan2Group6StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group6StartIP.TabIndex = 31;
			// 
			// textBox_CANET410Chan2Group6StopIP
			// 
			this.textBox_CANET410Chan2Group6StopIP.Location = new System.Drawing.Point(226, 198);
			this.textBox_CANET410Chan2Group6StopIP.Name = "textBox_CANET410Chan2Group6StopIP";
			this.textBox_CANET410Chan2Group6StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan2Group6StopIP.TabIndex = 32;
			// 
			// textBox_CANET410Chan2Group6Port
			// 
			this.textBox_CANET410Chan2Group6Port.Location = new System.Drawing.Point(352, 198);
			this.textBox_CANET410Chan2Group6Port.Name = "textBox_CANET410Chan2Group6Port";
			this.textBox_CANET410Chan2Group6Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group6Port.TabIndex = 33;
			// 
			// textBox_CANET410Chan2Group6sPort
			// 
			this.textBox_CANET410Chan2Group6sPort.Location = new System.Drawing.Point(428, 198);
			this.textBox_CANET410Chan2Group6sPort.Name = "textBox_CANET410Chan2Group6sPort";
			this.textBox_CANET410Chan2Group6sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan2Group6sPort.TabIndex = 34;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label29);
			this.panel4.Controls.Add(this.comboBox_CANET410Chan2CanType);
			this.panel4.Controls.Add(this.label30);
			this.panel4.Controls.Add(this.textBox_CANET410Chan2CanBaud);
			this.panel4.Controls.Add(this.label31);
			this.panel4.Controls.Add(this.label32);
			this.panel4.Controls.Add(this.label33);
			this.panel4.Controls.Add(this.label34);
			this.panel4.Controls.Add(this.textBox_CANET410Chan2CanStandStart);
			this.panel4.Controls.Add(this.label35);
			this.panel4.Controls.Add(this.textBox_CANET410Chan2CanStandStop);
			this.panel4.Controls.Add(this.label36);
			this.panel4.Controls.Add(this.label37);
			this.panel4.Controls.Add(this.label38);
			this.panel4.Controls.Add(this.textBox_CANET410Chan2CanExtendStart);
			this.panel4.Controls.Add(this.label39);
			this.panel4.Controls.Add(this.textBox_CANET410Chan2CanExtendStop);
			this.panel4.Location = new System.Drawing.Point(532, 60);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(270, 270);
			this.panel4.TabIndex = 6;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(4, 8);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(72, 16);
			this.label29.TabIndex = 0;
			this.label29.Text = "CAN帧类型";
			// 
			// comboBox_CANET410Chan2CanType
			// 
			this.comboBox_CANET410Chan2CanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan2CanType.Items.AddRange(new object[] {
			"仅标准帧",
			"仅扩展帧",
			"标准帧和扩展帧"});
			this.comboBox_CANET410Chan2CanType.Location = new System.Drawing.Point(100, 4);
			this.comboBox_CANET410Chan2CanType.Name = "comboBox_CANET410Chan2CanType";
			this.comboBox_CANET410Chan2CanType.Size = new System.Drawing.Size(160, 24);
			this.comboBox_CANET410Chan2CanType.TabIndex = 1;
			this.comboBox_CANET410Chan2CanType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2CanTypeSelectedIndexChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(4, 42);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(48, 16);
			this.label30.TabIndex = 2;
			this.label30.Text = "波特率";
			// 
			// textBox_CANET410Chan2CanBaud
			// 
			this.textBox_CANET410Chan2CanBaud.Location = new System.Drawing.Point(100, 38);
			this.textBox_CANET410Chan2CanBaud.Name = "textBox_CANET410Chan2CanBaud";
			this.textBox_CANET410Chan2CanBaud.Size = new System.Drawing.Size(100, 26);
			this.textBox_CANET410Chan2CanBaud.TabIndex = 3;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(206, 42);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(24, 16);
			this.label31.TabIndex = 4;
			this.label31.Text = "bps";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(4, 76);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(96, 16);
			this.label32.TabIndex = 5;
			this.label32.Text = "标准帧ID范围";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(108, 76);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(40, 16);
			this.label33.TabIndex = 6;
			this.label33.Text = "(HEX)";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(4, 108);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(32, 16);
			this.label34.TabIndex = 7;
			this.label34.Text = "起始";
			// 
			// textBox_CANET410Chan2CanStandStart
			// 
			this.textBox_CANET410Chan2CanStandStart.Location = new System.Drawing.Point(50, 104);
			this.textBox_CANET410Chan2CanStandStart.Name = "textBox_CANET410Chan2CanStandStart";
			this.textBox_CANET410Chan2CanStandStart.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan2CanStandStart.TabIndex = 8;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(136, 108);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(32, 16);
			this.label35.TabIndex = 9;
			this.label35.Text = "结束";
			// 
			// textBox_CANET410Chan2CanStandStop
			// 
			this.textBox_CANET410Chan2CanStandStop.Location = new System.Drawing.Point(182, 104);
			this.textBox_CANET410Chan2CanStandStop.Name = "textBox_CANET410Chan2CanStandStop";
			this.textBox_CANET410Chan2CanStandStop.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan2CanStandStop.TabIndex = 10;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(4, 156);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(96, 16);
			this.label36.TabIndex = 11;
			this.label36.Text = "扩展帧ID范围";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(108, 156);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(40, 16);
			this.label37.TabIndex = 12;
			this.label37.Text = "(HEX)";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(4, 188);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(32, 16);
			this.label38.TabIndex = 13;
			this.label38.Text = "起始";
			// 
			// textBox_CANET410Chan2CanExtendStart
			// 
			this.textBox_CANET410Chan2CanExtendStart.Location = new System.Drawing.Point(50, 184);
			this.textBox_CANET410Chan2CanExtendStart.Name = "textBox_CANET410Chan2CanExtendStart";
			this.textBox_CANET410Chan2CanExtendStart.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan2CanExtendStart.TabIndex = 14;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(136, 188);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(32, 16);
			this.label39.TabIndex = 15;
			this.label39.Text = "结束";
			// 
			// textBox_CANET410Chan2CanExtendStop
			// 
			this.textBox_CANET410Chan2CanExtendStop.Location = new System.Drawing.Point(182, 184);
			this.textBox_CANET410Chan2CanExtendStop.Name = "textBox_CANET410Chan2CanExtendStop";
			this.textBox_CANET410Chan2CanExtendStop.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan2CanExtendStop.TabIndex = 16;
			// 
			// tabPage_CANET410Chan3
			// 
			this.tabPage_CANET410Chan3.Controls.Add(this.groupBox4);
			this.tabPage_CANET410Chan3.Location = new System.Drawing.Point(4, 26);
			this.tabPage_CANET410Chan3.Name = "tabPage_CANET410Chan3";
			this.tabPage_CANET410Chan3.Size = new System.Drawing.Size(822, 350);
			this.tabPage_CANET410Chan3.TabIndex = 2;
			this.tabPage_CANET410Chan3.Text = "通道3";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.checkBox_CANET410Chan3En);
			this.groupBox4.Controls.Add(this.label40);
			this.groupBox4.Controls.Add(this.comboBox_CANET410Chan3Mode);
			this.groupBox4.Controls.Add(this.label41);
			this.groupBox4.Controls.Add(this.textBox_CANET410Chan3LPort);
			this.groupBox4.Controls.Add(this.panel5);
			this.groupBox4.Controls.Add(this.panel6);
			this.groupBox4.Location = new System.Drawing.Point(6, 4);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(810, 338);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.Text = "通道3参数";
			// 
			// checkBox_CANET410Chan3En
			// 
			this.checkBox_CANET410Chan3En.AutoSize = true;
			this.checkBox_CANET410Chan3En.Location = new System.Drawing.Point(12, 26);
			this.checkBox_CANET410Chan3En.Name = "checkBox_CANET410Chan3En";
			this.checkBox_CANET410Chan3En.Size = new System.Drawing.Size(88, 20);
			this.checkBox_CANET410Chan3En.TabIndex = 0;
			this.checkBox_CANET410Chan3En.Text = "启用通道";
			this.checkBox_CANET410Chan3En.CheckedChanged += new System.EventHandler(this.CheckBox_CANET410Chan3EnCheckedChanged);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(140, 30);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(64, 16);
			this.label40.TabIndex = 1;
			this.label40.Text = "工作模式";
			// 
			// comboBox_CANET410Chan3Mode
			// 
			this.comboBox_CANET410Chan3Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan3Mode.Items.AddRange(new object[] {
			"服务器模式",
			"组模式",
			"混合模式"});
			this.comboBox_CANET410Chan3Mode.Location = new System.Drawing.Point(220, 26);
			this.comboBox_CANET410Chan3Mode.Name = "comboBox_CANET410Chan3Mode";
			this.comboBox_CANET410Chan3Mode.Size = new System.Drawing.Size(120, 24);
			this.comboBox_CANET410Chan3Mode.TabIndex = 2;
			this.comboBox_CANET410Chan3Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3ModeSelectedIndexChanged);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(370, 30);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(64, 16);
			this.label41.TabIndex = 3;
			this.label41.Text = "本地端口";
			// 
			// textBox_CANET410Chan3LPort
			// 
			this.textBox_CANET410Chan3LPort.Location = new System.Drawing.Point(450, 26);
			this.textBox_CANET410Chan3LPort.Name = "textBox_CANET410Chan3LPort";
			this.textBox_CANET410Chan3LPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3LPort.TabIndex = 4;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label67);
			this.panel5.Controls.Add(this.label42);
			this.panel5.Controls.Add(this.label43);
			this.panel5.Controls.Add(this.label44);
			this.panel5.Controls.Add(this.label68);
			this.panel5.Controls.Add(this.comboBox_CANET410Chan3Group1Type);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group1StartIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group1StopIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group1Port);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group1sPort);
			this.panel5.Controls.Add(this.comboBox_CANET410Chan3Group2Type);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group2StartIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group2StopIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group2Port);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group2sPort);
			this.panel5.Controls.Add(this.comboBox_CANET410Chan3Group3Type);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group3StartIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group3StopIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group3Port);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group3sPort);
			this.panel5.Controls.Add(this.comboBox_CANET410Chan3Group4Type);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group4StartIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group4StopIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group4Port);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group4sPort);
			this.panel5.Controls.Add(this.comboBox_CANET410Chan3Group5Type);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group5StartIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group5StopIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group5Port);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group5sPort);
			this.panel5.Controls.Add(this.comboBox_CANET410Chan3Group6Type);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group6StartIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group6StopIP);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group6Port);
			this.panel5.Controls.Add(this.textBox_CANET410Chan3Group6sPort);
			this.panel5.Location = new System.Drawing.Point(6, 60);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(520, 270);
			this.panel5.TabIndex = 5;
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(4, 4);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(64, 16);
			this.label67.TabIndex = 0;
			this.label67.Text = "连接类型";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(100, 4);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(48, 16);
			this.label42.TabIndex = 1;
			this.label42.Text = "起始IP";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(226, 4);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(48, 16);
			this.label43.TabIndex = 2;
			this.label43.Text = "结束IP";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(352, 4);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(64, 16);
			this.label44.TabIndex = 3;
			this.label44.Text = "目标端口";
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(428, 4);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(48, 16);
			this.label68.TabIndex = 4;
			this.label68.Text = "源端口";
			// 
			// comboBox_CANET410Chan3Group1Type
			// 
			this.comboBox_CANET410Chan3Group1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan3Group1Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan3Group1Type.Location = new System.Drawing.Point(4, 29);
			this.comboBox_CANET410Chan3Group1Type.Name = "comboBox_CANET410Chan3Group1Type";
			this.comboBox_CANET410Chan3Group1Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan3Group1Type.TabIndex = 5;
			// 
			// textBox_CANET410Chan3Group1StartIP
			// 
			this.textBox_CANET410Chan3Group1StartIP.Location = new System.Drawing.Point(100, 28);
			this.textBox_CANET410Chan3Group1StartIP.Name = "textBox_CANET410Chan3Group1StartIP";
			this.textBox_CANET410Chan3Group1StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group1StartIP.TabIndex = 6;
			// 
			// textBox_CANET410Chan3Group1StopIP
			// 
			this.textBox_CANET410Chan3Group1StopIP.Location = new System.Drawing.Point(226, 28);
			this.textBox_CANET410Chan3Group1StopIP.Name = "textBox_CANET410Chan3Group1StopIP";
			this.textBox_CANET410Chan3Group1StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group1StopIP.TabIndex = 7;
			// 
			// textBox_CANET410Chan3Group1Port
			// 
			this.textBox_CANET410Chan3Group1Port.Location = new System.Drawing.Point(352, 28);
			this.textBox_CANET410Chan3Group1Port.Name = "textBox_CANET410Chan3Group1Port";
			this.textBox_CANET410Chan3Group1Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group1Port.TabIndex = 8;
			// 
			// textBox_CANET410Chan3Group1sPort
			// 
			this.textBox_CANET410Chan3Group1sPort.Location = new System.Drawing.Point(428, 28);
			this.textBox_CANET410Chan3Group1sPort.Name = "textBox_CANET410Chan3Group1sPort";
			this.textBox_CANET410Chan3Group1sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group1sPort.TabIndex = 9;
			// 
			// comboBox_CANET410Chan3Group2Type
			// 
			this.comboBox_CANET410Chan3Group2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan3Group2Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan3Group2Type.Location = new System.Drawing.Point(4, 63);
			this.comboBox_CANET410Chan3Group2Type.Name = "comboBox_CANET410Chan3Group2Type";
			this.comboBox_CANET410Chan3Group2Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan3Group2Type.TabIndex = 10;
			// 
			// textBox_CANET410Chan3Group2StartIP
			// 
			this.textBox_CANET410Chan3Group2StartIP.Location = new System.Drawing.Point(100, 62);
			this.textBox_CANET410Chan3Group2StartIP.Name = "textBox_CANET410Chan3Group2StartIP";
			this.textBox_CANET410Chan3Group2StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group2StartIP.TabIndex = 11;
			// 
			// textBox_CANET410Chan3Group2StopIP
			// 
			this.textBox_CANET410Chan3Group2StopIP.Location = new System.Drawing.Point(226, 62);
			this.textBox_CANET410Chan3Group2StopIP.Name = "textBox_CANET410Chan3Group2StopIP";
			this.textBox_CANET410Chan3Group2StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group2StopIP.TabIndex = 12;
			// 
			// textBox_CANET410Chan3Group2Port
			// 
			this.textBox_CANET410Chan3Group2Port.Location = new System.Drawing.Point(352, 62);
			this.textBox_CANET410Chan3Group2Port.Name = "textBox_CANET410Chan3Group2Port";
			this.textBox_CANET410Chan3Group2Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group2Port.TabIndex = 13;
			// 
			// textBox_CANET410Chan3Group2sPort
			// 
			this.textBox_CANET410Chan3Group2sPort.Location = new System.Drawing.Point(428, 62);
			this.textBox_CANET410Chan3Group2sPort.Name = "textBox_CANET410Chan3Group2sPort";
			this.textBox_CANET410Chan3Group2sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group2sPort.TabIndex = 14;
			// 
			// comboBox_CANET410Chan3Group3Type
			// 
			this.comboBox_CANET410Chan3Group3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan3Group3Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan3Group3Type.Location = new System.Drawing.Point(4, 97);
			this.comboBox_CANET410Chan3Group3Type.Name = "comboBox_CANET410Chan3Group3Type";
			this.comboBox_CANET410Chan3Group3Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan3Group3Type.TabIndex = 15;
			// 
			// textBox_CANET410Chan3Group3StartIP
			// 
			this.textBox_CANET410Chan3Group3StartIP.Location = new System.Drawing.Point(100, 96);
			this.textBox_CANET410Chan3Group3StartIP.Name = "textBox_CANET410Chan3Group3StartIP";
			this.textBox_CANET410Chan3Group3StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group3StartIP.TabIndex = 16;
			// 
			// textBox_CANET410Chan3Group3StopIP
			// 
			this.textBox_CANET410Chan3Group3StopIP.Location = new System.Drawing.Point(226, 96);
			this.textBox_CANET410Chan3Group3StopIP.Name = "textBox_CANET410Chan3Group3StopIP";
			this.textBox_CANET410Chan3Group3StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group3StopIP.TabIndex = 17;
			// 
			// textBox_CANET410Chan3Group3Port
			// 
			this.textBox_CANET410Chan3Group3Port.Location = new System.Drawing.Point(352, 96);
			this.textBox_CANET410Chan3Group3Port.Name = "textBox_CANET410Chan3Group3Port";
			this.textBox_CANET410Chan3Group3Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group3Port.TabIndex = 18;
			// 
			// textBox_CANET410Chan3Group3sPort
			// 
			this.textBox_CANET410Chan3Group3sPort.Location = new System.Drawing.Point(428, 96);
			this.textBox_CANET410Chan3Group3sPort.Name = "textBox_CANET410Chan3Group3sPort";
			this.textBox_CANET410Chan3Group3sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group3sPort.TabIndex = 19;
			// 
			// comboBox_CANET410Chan3Group4Type
			// 
			this.comboBox_CANET410Chan3Group4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan3Group4Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan3Group4Type.Location = new System.Drawing.Point(4, 131);
			this.comboBox_CANET410Chan3Group4Type.Name = "comboBox_CANET410Chan3Group4Type";
			this.comboBox_CANET410Chan3Group4Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan3Group4Type.TabIndex = 20;
			// 
			// textBox_CANET410Chan3Group4StartIP
			// 
			this.textBox_CANET410Chan3Group4StartIP.Location = new System.Drawing.Point(100, 130);
			this.textBox_CANET410Chan3Group4StartIP.Name = "textBox_CANET410Chan3Group4StartIP";
			this.textBox_CANET410Chan3Group4StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group4StartIP.TabIndex = 21;
			// 
			// textBox_CANET410Chan3Group4StopIP
			// 
			this.textBox_CANET410Chan3Group4StopIP.Location = new System.Drawing.Point(226, 130);
			this.textBox_CANET410Chan3Group4StopIP.Name = "textBox_CANET410Chan3Group4StopIP";
			this.textBox_CANET410Chan3Group4StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group4StopIP.TabIndex = 22;
			// 
			// textBox_CANET410Chan3Group4Port
			// 
			this.textBox_CANET410Chan3Group4Port.Location = new System.Drawing.Point(352, 130);
			this.textBox_CANET410Chan3Group4Port.Name = "textBox_CANET410Chan3Group4Port";
			this.textBox_CANET410Chan3Group4Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group4Port.TabIndex = 23;
			// 
			// textBox_CANET410Chan3Group4sPort
			// 
			this.textBox_CANET410Chan3Group4sPort.Location = new System.Drawing.Point(428, 130);
			this.textBox_CANET410Chan3Group4sPort.Name = "textBox_CANET410Chan3Group4sPort";
			this.textBox_CANET410Chan3Group4sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group4sPort.TabIndex = 24;
			// 
			// comboBox_CANET410Chan3Group5Type
			// 
			this.comboBox_CANET410Chan3Group5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan3Group5Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan3Group5Type.Location = new System.Drawing.Point(4, 165);
			this.comboBox_CANET410Chan3Group5Type.Name = "comboBox_CANET410Chan3Group5Type";
			this.comboBox_CANET410Chan3Group5Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan3Group5Type.TabIndex = 25;
			// 
			// textBox_CANET410Chan3Group5StartIP
			// 
			this.textBox_CANET410Chan3Group5StartIP.Location = new System.Drawing.Point(100, 164);
			this.textBox_CANET410Chan3Group5StartIP.Name = "textBox_CANET410Chan3Group5StartIP";
			this.textBox_CANET410Chan3Group5StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group5StartIP.TabIndex = 26;
			// 
			// textBox_CANET410Chan3Group5StopIP
			// 
			this.textBox_CANET410Chan3Group5StopIP.Location = new System.Drawing.Point(226, 164);
			this.textBox_CANET410Chan3Group5StopIP.Name = "textBox_CANET410Chan3Group5StopIP";
			this.textBox_CANET410Chan3Group5StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group5StopIP.TabIndex = 27;
			// 
			// textBox_CANET410Chan3Group5Port
			// 
			this.textBox_CANET410Chan3Group5Port.Location = new System.Drawing.Point(352, 164);
			this.textBox_CANET410Chan3Group5Port.Name = "textBox_CANET410Chan3Group5Port";
			this.textBox_CANET410Chan3Group5Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group5Port.TabIndex = 28;
			// 
			// textBox_CANET410Chan3Group5sPort
			// 
			this.textBox_CANET410Chan3Group5sPort.Location = new System.Drawing.Point(428, 164);
			this.textBox_CANET410Chan3Group5sPort.Name = "textBox_CANET410Chan3Group5sPort";
			this.textBox_CANET410Chan3Group5sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group5sPort.TabIndex = 29;
			// 
			// comboBox_CANET410Chan3Group6Type
			// 
			this.comboBox_CANET410Chan3Group6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan3Group6Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan3Group6Type.Location = new System.Drawing.Point(4, 199);
			this.comboBox_CANET410Chan3Group6Type.Name = "comboBox_CANET410Chan3Group6Type";
			this.comboBox_CANET410Chan3Group6Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan3Group6Type.TabIndex = 30;
			// 
			// textBox_CANET410Chan3Group6StartIP
			// 
			this.textBox_CANET410Chan3Group6StartIP.Location = new System.Drawing.Point(100, 198);
			this.textBox_CANET410Chan3Group6StartIP.Name = "textBox_CANET410Chan3Group6StartIP";
			this.textBox_CANET410Chan3Group6StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group6StartIP.TabIndex = 31;
			// 
			// textBox_CANET410Chan3Group6StopIP
			// 
			this.textBox_CANET410Chan3Group6StopIP.Location = new System.Drawing.Point(226, 198);
			this.textBox_CANET410Chan3Group6StopIP.Name = "textBox_CANET410Chan3Group6StopIP";
			this.textBox_CANET410Chan3Group6StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan3Group6StopIP.TabIndex = 32;
			// 
			// textBox_CANET410Chan3Group6Port
			// 
			this.textBox_CANET410Chan3Group6Port.Location = new System.Drawing.Point(352, 198);
			this.textBox_CANET410Chan3Group6Port.Name = "textBox_CANET410Chan3Group6Port";
			this.textBox_CANET410Chan3Group6Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group6Port.TabIndex = 33;
			// 
			// textBox_CANET410Chan3Group6sPort
			// 
			this.textBox_CANET410Chan3Group6sPort.Location = new System.Drawing.Point(428, 198);
			this.textBox_CANET410Chan3Group6sPort.Name = "textBox_CANET410Chan3Group6sPort";
			this.textBox_CANET410Chan3Group6sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan3Group6sPort.TabIndex = 34;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label45);
			this.panel6.Controls.Add(this.comboBox_CANET410Chan3CanType);
			this.panel6.Controls.Add(this.label46);
			this.panel6.Controls.Add(this.textBox_CANET410Chan3CanBaud);
			this.panel6.Controls.Add(this.label47);
			this.panel6.Controls.Add(this.label48);
			this.panel6.Controls.Add(this.label49);
			this.panel6.Controls.Add(this.label50);
			this.panel6.Controls.Add(this.textBox_CANET410Chan3CanStandStart);
			this.panel6.Controls.Add(this.label51);
			this.panel6.Controls.Add(this.textBox_CANET410Chan3CanStandStop);
			this.panel6.Controls.Add(this.label52);
			this.panel6.Controls.Add(this.label53);
			this.panel6.Controls.Add(this.label54);
			this.panel6.Controls.Add(this.textBox_CANET410Chan3CanExtendStart);
			this.panel6.Controls.Add(this.label55);
			this.panel6.Controls.Add(this.textBox_CANET410Chan3CanExtendStop);
			this.panel6.Location = new System.Drawing.Point(532, 60);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(270, 270);
			this.panel6.TabIndex = 6;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(4, 8);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(72, 16);
			this.label45.TabIndex = 0;
			this.label45.Text = "CAN帧类型";
			// 
			// comboBox_CANET410Chan3CanType
			// 
			this.comboBox_CANET410Chan3CanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan3CanType.Items.AddRange(new object[] {
			"仅标准帧",
			"仅扩展帧",
			"标准帧和扩展帧"});
			this.comboBox_CANET410Chan3CanType.Location = new System.Drawing.Point(100, 4);
			this.comboBox_CANET410Chan3CanType.Name = "comboBox_CANET410Chan3CanType";
			this.comboBox_CANET410Chan3CanType.Size = new System.Drawing.Size(160, 24);
			this.comboBox_CANET410Chan3CanType.TabIndex = 1;
			this.comboBox_CANET410Chan3CanType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3CanTypeSelectedIndexChanged);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(4, 42);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(48, 16);
			this.label46.TabIndex = 2;
			this.label46.Text = "波特率";
			// 
			// textBox_CANET410Chan3CanBaud
			// 
			this.textBox_CANET410Chan3CanBaud.Location = new System.Drawing.Point(100, 38);
			this.textBox_CANET410Chan3CanBaud.Name = "textBox_CANET410Chan3CanBaud";
			this.textBox_CANET410Chan3CanBaud.Size = new System.Drawing.Size(100, 26);
			this.textBox_CANET410Chan3CanBaud.TabIndex = 3;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(206, 42);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(24, 16);
			this.label47.TabIndex = 4;
			this.label47.Text = "bps";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(4, 76);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(96, 16);
			this.label48.TabIndex = 5;
			this.label48.Text = "标准帧ID范围";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(108, 76);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(40, 16);
			this.label49.TabIndex = 6;
			this.label49.Text = "(HEX)";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(4, 108);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(32, 16);
			this.label50.TabIndex = 7;
			this.label50.Text = "起始";
			// 
			// textBox_CANET410Chan3CanStandStart
			// 
			this.textBox_CANET410Chan3CanStandStart.Location = new System.Drawing.Point(50, 104);
			this.textBox_CANET410Chan3CanStandStart.Name = "textBox_CANET410Chan3CanStandStart";
			this.textBox_CANET410Chan3CanStandStart.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan3CanStandStart.TabIndex = 8;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(136, 108);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(32, 16);
			this.label51.TabIndex = 9;
			this.label51.Text = "结束";
			// 
			// textBox_CANET410Chan3CanStandStop
			// 
			this.textBox_CANET410Chan3CanStandStop.Location = new System.Drawing.Point(182, 104);
			this.textBox_CANET410Chan3CanStandStop.Name = "textBox_CANET410Chan3CanStandStop";
			this.textBox_CANET410Chan3CanStandStop.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan3CanStandStop.TabIndex = 10;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(4, 156);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(96, 16);
			this.label52.TabIndex = 11;
			this.label52.Text = "扩展帧ID范围";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(108, 156);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(40, 16);
			this.label53.TabIndex = 12;
			this.label53.Text = "(HEX)";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(4, 188);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(32, 16);
			this.label54.TabIndex = 13;
			this.label54.Text = "起始";
			// 
			// textBox_CANET410Chan3CanExtendStart
			// 
			this.textBox_CANET410Chan3CanExtendStart.Location = new System.Drawing.Point(50, 184);
			this.textBox_CANET410Chan3CanExtendStart.Name = "textBox_CANET410Chan3CanExtendStart";
			this.textBox_CANET410Chan3CanExtendStart.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan3CanExtendStart.TabIndex = 14;
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(136, 188);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(32, 16);
			this.label55.TabIndex = 15;
			this.label55.Text = "结束";
			// 
			// textBox_CANET410Chan3CanExtendStop
			// 
			this.textBox_CANET410Chan3CanExtendStop.Location = new System.Drawing.Point(182, 184);
			this.textBox_CANET410Chan3CanExtendStop.Name = "textBox_CANET410Chan3CanExtendStop";
			this.textBox_CANET410Chan3CanExtendStop.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan3CanExtendStop.TabIndex = 16;
			// 
			// tabPage_CANET410Chan4
			// 
			this.tabPage_CANET410Chan4.Controls.Add(this.groupBox6);
			this.tabPage_CANET410Chan4.Location = new System.Drawing.Point(4, 26);
			this.tabPage_CANET410Chan4.Name = "tabPage_CANET410Chan4";
			this.tabPage_CANET410Chan4.Size = new System.Drawing.Size(822, 350);
			this.tabPage_CANET410Chan4.TabIndex = 3;
			this.tabPage_CANET410Chan4.Text = "通道4";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.checkBox_CANET410Chan4En);
			this.groupBox6.Controls.Add(this.label72);
			this.groupBox6.Controls.Add(this.comboBox_CANET410Chan4Mode);
			this.groupBox6.Controls.Add(this.label73);
			this.groupBox6.Controls.Add(this.textBox_CANET410Chan4LPort);
			this.groupBox6.Controls.Add(this.panel10);
			this.groupBox6.Controls.Add(this.panel9);
			this.groupBox6.Location = new System.Drawing.Point(6, 4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(810, 338);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.Text = "通道4参数";
			// 
			// checkBox_CANET410Chan4En
			// 
			this.checkBox_CANET410Chan4En.AutoSize = true;
			this.checkBox_CANET410Chan4En.Location = new System.Drawing.Point(12, 26);
			this.checkBox_CANET410Chan4En.Name = "checkBox_CANET410Chan4En";
			this.checkBox_CANET410Chan4En.Size = new System.Drawing.Size(88, 20);
			this.checkBox_CANET410Chan4En.TabIndex = 0;
			this.checkBox_CANET410Chan4En.Text = "启用通道";
			this.checkBox_CANET410Chan4En.CheckedChanged += new System.EventHandler(this.CheckBox_CANET410Chan4EnCheckedChanged);
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(140, 30);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(64, 16);
			this.label72.TabIndex = 1;
			this.label72.Text = "工作模式";
			// 
			// comboBox_CANET410Chan4Mode
			// 
			this.comboBox_CANET410Chan4Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan4Mode.Items.AddRange(new object[] {
			"服务器模式",
			"组模式",
			"混合模式"});
			this.comboBox_CANET410Chan4Mode.Location = new System.Drawing.Point(220, 26);
			this.comboBox_CANET410Chan4Mode.Name = "comboBox_CANET410Chan4Mode";
			this.comboBox_CANET410Chan4Mode.Size = new System.Drawing.Size(120, 24);
			this.comboBox_CANET410Chan4Mode.TabIndex = 2;
			this.comboBox_CANET410Chan4Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4ModeSelectedIndexChanged);
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(370, 30);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(64, 16);
			this.label73.TabIndex = 3;
			this.label73.Text = "本地端口";
			// 
			// textBox_CANET410Chan4LPort
			// 
			this.textBox_CANET410Chan4LPort.Location = new System.Drawing.Point(450, 26);
			this.textBox_CANET410Chan4LPort.Name = "textBox_CANET410Chan4LPort";
			this.textBox_CANET410Chan4LPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4LPort.TabIndex = 4;
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.label70);
			this.panel10.Controls.Add(this.label74);
			this.panel10.Controls.Add(this.label75);
			this.panel10.Controls.Add(this.label76);
			this.panel10.Controls.Add(this.label71);
			this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group1Type);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1StartIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1StopIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1Port);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1sPort);
			this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group2Type);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2StartIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2StopIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2Port);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2sPort);
			this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group3Type);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3StartIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3StopIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3Port);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3sPort);
			this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group4Type);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4StartIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4StopIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4Port);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4sPort);
			this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group5Type);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5StartIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5StopIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5Port);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5sPort);
			this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group6Type);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6StartIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6StopIP);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6Port);
			this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6sPort);
			this.panel10.Location = new System.Drawing.Point(6, 60);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(520, 270);
			this.panel10.TabIndex = 5;
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(4, 4);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(64, 16);
			this.label70.TabIndex = 0;
			this.label70.Text = "连接类型";
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(100, 4);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(48, 16);
			this.label74.TabIndex = 1;
			this.label74.Text = "起始IP";
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(226, 4);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(48, 16);
			this.label75.TabIndex = 2;
			this.label75.Text = "结束IP";
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(352, 4);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(64, 16);
			this.label76.TabIndex = 3;
			this.label76.Text = "目标端口";
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(428, 4);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(48, 16);
			this.label71.TabIndex = 4;
			this.label71.Text = "源端口";
			// 
			// comboBox_CANET410Chan4Group1Type
			// 
			this.comboBox_CANET410Chan4Group1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan4Group1Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan4Group1Type.Location = new System.Drawing.Point(4, 29);
			this.comboBox_CANET410Chan4Group1Type.Name = "comboBox_CANET410Chan4Group1Type";
			this.comboBox_CANET410Chan4Group1Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan4Group1Type.TabIndex = 5;
			// 
			// textBox_CANET410Chan4Group1StartIP
			// 
			this.textBox_CANET410Chan4Group1StartIP.Location = new System.Drawing.Point(100, 28);
			this.textBox_CANET410Chan4Group1StartIP.Name = "textBox_CANET410Chan4Group1StartIP";
			this.textBox_CANET410Chan4Group1StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group1StartIP.TabIndex = 6;
			// 
			// textBox_CANET410Chan4Group1StopIP
			// 
			this.textBox_CANET410Chan4Group1StopIP.Location = new System.Drawing.Point(226, 28);
			this.textBox_CANET410Chan4Group1StopIP.Name = "textBox_CANET410Chan4Group1StopIP";
			this.textBox_CANET410Chan4Group1StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group1StopIP.TabIndex = 7;
			// 
			// textBox_CANET410Chan4Group1Port
			// 
			this.textBox_CANET410Chan4Group1Port.Location = new System.Drawing.Point(352, 28);
			this.textBox_CANET410Chan4Group1Port.Name = "textBox_CANET410Chan4Group1Port";
			this.textBox_CANET410Chan4Group1Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group1Port.TabIndex = 8;
			// 
			// textBox_CANET410Chan4Group1sPort
			// 
			this.textBox_CANET410Chan4Group1sPort.Location = new System.Drawing.Point(428, 28);
			this.textBox_CANET410Chan4Group1sPort.Name = "textBox_CANET410Chan4Group1sPort";
			this.textBox_CANET410Chan4Group1sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group1sPort.TabIndex = 9;
			// 
			// comboBox_CANET410Chan4Group2Type
			// 
			this.comboBox_CANET410Chan4Group2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan4Group2Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan4Group2Type.Location = new System.Drawing.Point(4, 63);
			this.comboBox_CANET410Chan4Group2Type.Name = "comboBox_CANET410Chan4Group2Type";
			this.comboBox_CANET410Chan4Group2Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan4Group2Type.TabIndex = 10;
			// 
			// textBox_CANET410Chan4Group2StartIP
			// 
			this.textBox_CANET410Chan4Group2StartIP.Location = new System.Drawing.Point(100, 62);
			this.textBox_CANET410Chan4Group2StartIP.Name = "textBox_CANET410Chan4Group2StartIP";
			this.textBox_CANET410Chan4Group2StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group2StartIP.TabIndex = 11;
			// 
			// textBox_CANET410Chan4Group2StopIP
			// 
			this.textBox_CANET410Chan4Group2StopIP.Location = new System.Drawing.Point(226, 62);
			this.textBox_CANET410Chan4Group2StopIP.Name = "textBox_CANET410Chan4Group2StopIP";
			this.textBox_CANET410Chan4Group2StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group2StopIP.TabIndex = 12;
			// 
			// textBox_CANET410Chan4Group2Port
			// 
			this.textBox_CANET410Chan4Group2Port.Location = new System.Drawing.Point(352, 62);
			this.textBox_CANET410Chan4Group2Port.Name = "textBox_CANET410Chan4Group2Port";
			this.textBox_CANET410Chan4Group2Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group2Port.TabIndex = 13;
			// 
			// textBox_CANET410Chan4Group2sPort
			// 
			this.textBox_CANET410Chan4Group2sPort.Location = new System.Drawing.Point(428, 62);
			this.textBox_CANET410Chan4Group2sPort.Name = "textBox_CANET410Chan4Group2sPort";
			this.textBox_CANET410Chan4Group2sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group2sPort.TabIndex = 14;
			// 
			// comboBox_CANET410Chan4Group3Type
			// 
			this.comboBox_CANET410Chan4Group3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan4Group3Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan4Group3Type.Location = new System.Drawing.Point(4, 97);
			this.comboBox_CANET410Chan4Group3Type.Name = "comboBox_CANET410Chan4Group3Type";
			this.comboBox_CANET410Chan4Group3Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan4Group3Type.TabIndex = 15;
			// 
			// textBox_CANET410Chan4Group3StartIP
			// 
			this.textBox_CANET410Chan4Group3StartIP.Location = new System.Drawing.Point(100, 96);
			this.textBox_CANET410Chan4Group3StartIP.Name = "textBox_CANET410Chan4Group3StartIP";
			this.textBox_CANET410Chan4Group3StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group3StartIP.TabIndex = 16;
			// 
			// textBox_CANET410Chan4Group3StopIP
			// 
			this.textBox_CANET410Chan4Group3StopIP.Location = new System.Drawing.Point(226, 96);
			this.textBox_CANET410Chan4Group3StopIP.Name = "textBox_CANET410Chan4Group3StopIP";
			this.textBox_CANET410Chan4Group3StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group3StopIP.TabIndex = 17;
			// 
			// textBox_CANET410Chan4Group3Port
			// 
			this.textBox_CANET410Chan4Group3Port.Location = new System.Drawing.Point(352, 96);
			this.textBox_CANET410Chan4Group3Port.Name = "textBox_CANET410Chan4Group3Port";
			this.textBox_CANET410Chan4Group3Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group3Port.TabIndex = 18;
			// 
			// textBox_CANET410Chan4Group3sPort
			// 
			this.textBox_CANET410Chan4Group3sPort.Location = new System.Drawing.Point(428, 96);
			this.textBox_CANET410Chan4Group3sPort.Name = "textBox_CANET410Chan4Group3sPort";
			this.textBox_CANET410Chan4Group3sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group3sPort.TabIndex = 19;
			// 
			// comboBox_CANET410Chan4Group4Type
			// 
			this.comboBox_CANET410Chan4Group4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan4Group4Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan4Group4Type.Location = new System.Drawing.Point(4, 131);
			this.comboBox_CANET410Chan4Group4Type.Name = "comboBox_CANET410Chan4Group4Type";
			this.comboBox_CANET410Chan4Group4Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan4Group4Type.TabIndex = 20;
			// 
			// textBox_CANET410Chan4Group4StartIP
			// 
			this.textBox_CANET410Chan4Group4StartIP.Location = new System.Drawing.Point(100, 130);
			this.textBox_CANET410Chan4Group4StartIP.Name = "textBox_CANET410Chan4Group4StartIP";
			this.textBox_CANET410Chan4Group4StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group4StartIP.TabIndex = 21;
			// 
			// textBox_CANET410Chan4Group4StopIP
			// 
			this.textBox_CANET410Chan4Group4StopIP.Location = new System.Drawing.Point(226, 130);
			this.textBox_CANET410Chan4Group4StopIP.Name = "textBox_CANET410Chan4Group4StopIP";
			this.textBox_CANET410Chan4Group4StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group4StopIP.TabIndex = 22;
			// 
			// textBox_CANET410Chan4Group4Port
			// 
			this.textBox_CANET410Chan4Group4Port.Location = new System.Drawing.Point(352, 130);
			this.textBox_CANET410Chan4Group4Port.Name = "textBox_CANET410Chan4Group4Port";
			this.textBox_CANET410Chan4Group4Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group4Port.TabIndex = 23;
			// 
			// textBox_CANET410Chan4Group4sPort
			// 
			this.textBox_CANET410Chan4Group4sPort.Location = new System.Drawing.Point(428, 130);
			this.textBox_CANET410Chan4Group4sPort.Name = "textBox_CANET410Chan4Group4sPort";
			this.textBox_CANET410Chan4Group4sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group4sPort.TabIndex = 24;
			// 
			// comboBox_CANET410Chan4Group5Type
			// 
			this.comboBox_CANET410Chan4Group5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan4Group5Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan4Group5Type.Location = new System.Drawing.Point(4, 165);
			this.comboBox_CANET410Chan4Group5Type.Name = "comboBox_CANET410Chan4Group5Type";
			this.comboBox_CANET410Chan4Group5Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan4Group5Type.TabIndex = 25;
			// 
			// textBox_CANET410Chan4Group5StartIP
			// 
			this.textBox_CANET410Chan4Group5StartIP.Location = new System.Drawing.Point(100, 164);
			this.textBox_CANET410Chan4Group5StartIP.Name = "textBox_CANET410Chan4Group5StartIP";
			this.textBox_CANET410Chan4Group5StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group5StartIP.TabIndex = 26;
			// 
			// textBox_CANET410Chan4Group5StopIP
			// 
			this.textBox_CANET410Chan4Group5StopIP.Location = new System.Drawing.Point(226, 164);
			this.textBox_CANET410Chan4Group5StopIP.Name = "textBox_CANET410Chan4Group5StopIP";
			this.textBox_CANET410Chan4Group5StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group5StopIP.TabIndex = 27;
			// 
			// textBox_CANET410Chan4Group5Port
			// 
			this.textBox_CANET410Chan4Group5Port.Location = new System.Drawing.Point(352, 164);
			this.textBox_CANET410Chan4Group5Port.Name = "textBox_CANET410Chan4Group5Port";
			this.textBox_CANET410Chan4Group5Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group5Port.TabIndex = 28;
			// 
			// textBox_CANET410Chan4Group5sPort
			// 
			this.textBox_CANET410Chan4Group5sPort.Location = new System.Drawing.Point(428, 164);
			this.textBox_CANET410Chan4Group5sPort.Name = "textBox_CANET410Chan4Group5sPort";
			this.textBox_CANET410Chan4Group5sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group5sPort.TabIndex = 29;
			// 
			// comboBox_CANET410Chan4Group6Type
			// 
			this.comboBox_CANET410Chan4Group6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan4Group6Type.Items.AddRange(new object[] {
			"UDP",
			"TCP客户端"});
			this.comboBox_CANET410Chan4Group6Type.Location = new System.Drawing.Point(4, 199);
			this.comboBox_CANET410Chan4Group6Type.Name = "comboBox_CANET410Chan4Group6Type";
			this.comboBox_CANET410Chan4Group6Type.Size = new System.Drawing.Size(90, 24);
			this.comboBox_CANET410Chan4Group6Type.TabIndex = 30;
			// 
			// textBox_CANET410Chan4Group6StartIP
			// 
			this.textBox_CANET410Chan4Group6StartIP.Location = new System.Drawing.Point(100, 198);
			this.textBox_CANET410Chan4Group6StartIP.Name = "textBox_CANET410Chan4Group6StartIP";
			this.textBox_CANET410Chan4Group6StartIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group6StartIP.TabIndex = 31;
			// 
			// textBox_CANET410Chan4Group6StopIP
			// 
			this.textBox_CANET410Chan4Group6StopIP.Location = new System.Drawing.Point(226, 198);
			this.textBox_CANET410Chan4Group6StopIP.Name = "textBox_CANET410Chan4Group6StopIP";
			this.textBox_CANET410Chan4Group6StopIP.Size = new System.Drawing.Size(120, 26);
			this.textBox_CANET410Chan4Group6StopIP.TabIndex = 32;
			// 
			// textBox_CANET410Chan4Group6Port
			// 
			this.textBox_CANET410Chan4Group6Port.Location = new System.Drawing.Point(352, 198);
			this.textBox_CANET410Chan4Group6Port.Name = "textBox_CANET410Chan4Group6Port";
			this.textBox_CANET410Chan4Group6Port.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group6Port.TabIndex = 33;
			// 
			// textBox_CANET410Chan4Group6sPort
			// 
			this.textBox_CANET410Chan4Group6sPort.Location = new System.Drawing.Point(428, 198);
			this.textBox_CANET410Chan4Group6sPort.Name = "textBox_CANET410Chan4Group6sPort";
			this.textBox_CANET410Chan4Group6sPort.Size = new System.Drawing.Size(70, 26);
			this.textBox_CANET410Chan4Group6sPort.TabIndex = 34;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.label77);
			this.panel9.Controls.Add(this.comboBox_CANET410Chan4CanType);
			this.panel9.Controls.Add(this.label78);
			this.panel9.Controls.Add(this.textBox_CANET410Chan4CanBaud);
			this.panel9.Controls.Add(this.label79);
			this.panel9.Controls.Add(this.label80);
			this.panel9.Controls.Add(this.label81);
			this.panel9.Controls.Add(this.label82);
			this.panel9.Controls.Add(this.textBox_CANET410Chan4CanStandStart);
			this.panel9.Controls.Add(this.label83);
			this.panel9.Controls.Add(this.textBox_CANET410Chan4CanStandStop);
			this.panel9.Controls.Add(this.label84);
			this.panel9.Controls.Add(this.label86);
			this.panel9.Controls.Add(this.label87);
			this.panel9.Controls.Add(this.textBox_CANET410Chan4CanExtendStart);
			this.panel9.Controls.Add(this.label69);
			this.panel9.Controls.Add(this.textBox_CANET410Chan4CanExtendStop);
			this.panel9.Location = new System.Drawing.Point(532, 60);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(270, 270);
			this.panel9.TabIndex = 6;
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(4, 8);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(72, 16);
			this.label77.TabIndex = 0;
			this.label77.Text = "CAN帧类型";
			// 
			// comboBox_CANET410Chan4CanType
			// 
			this.comboBox_CANET410Chan4CanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CANET410Chan4CanType.Items.AddRange(new object[] {
			"仅标准帧",
			"仅扩展帧",
			"标准帧和扩展帧"});
			this.comboBox_CANET410Chan4CanType.Location = new System.Drawing.Point(100, 4);
			this.comboBox_CANET410Chan4CanType.Name = "comboBox_CANET410Chan4CanType";
			this.comboBox_CANET410Chan4CanType.Size = new System.Drawing.Size(160, 24);
			this.comboBox_CANET410Chan4CanType.TabIndex = 1;
			this.comboBox_CANET410Chan4CanType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4CanTypeSelectedIndexChanged);
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(4, 42);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(48, 16);
			this.label78.TabIndex = 2;
			this.label78.Text = "波特率";
			// 
			// textBox_CANET410Chan4CanBaud
			// 
			this.textBox_CANET410Chan4CanBaud.Location = new System.Drawing.Point(100, 38);
			this.textBox_CANET410Chan4CanBaud.Name = "textBox_CANET410Chan4CanBaud";
			this.textBox_CANET410Chan4CanBaud.Size = new System.Drawing.Size(100, 26);
			this.textBox_CANET410Chan4CanBaud.TabIndex = 3;
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(206, 42);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(24, 16);
			this.label79.TabIndex = 4;
			this.label79.Text = "bps";
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(4, 76);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(96, 16);
			this.label80.TabIndex = 5;
			this.label80.Text = "标准帧ID范围";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(108, 76);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(40, 16);
			this.label81.TabIndex = 6;
			this.label81.Text = "(HEX)";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(4, 108);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(32, 16);
			this.label82.TabIndex = 7;
			this.label82.Text = "起始";
			// 
			// textBox_CANET410Chan4CanStandStart
			// 
			this.textBox_CANET410Chan4CanStandStart.Location = new System.Drawing.Point(50, 104);
			this.textBox_CANET410Chan4CanStandStart.Name = "textBox_CANET410Chan4CanStandStart";
			this.textBox_CANET410Chan4CanStandStart.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan4CanStandStart.TabIndex = 8;
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(136, 108);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(32, 16);
			this.label83.TabIndex = 9;
			this.label83.Text = "结束";
			// 
			// textBox_CANET410Chan4CanStandStop
			// 
			this.textBox_CANET410Chan4CanStandStop.Location = new System.Drawing.Point(182, 104);
			this.textBox_CANET410Chan4CanStandStop.Name = "textBox_CANET410Chan4CanStandStop";
			this.textBox_CANET410Chan4CanStandStop.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan4CanStandStop.TabIndex = 10;
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(4, 156);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(96, 16);
			this.label84.TabIndex = 11;
			this.label84.Text = "扩展帧ID范围";
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(108, 156);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(40, 16);
			this.label86.TabIndex = 12;
			this.label86.Text = "(HEX)";
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(4, 188);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(32, 16);
			this.label87.TabIndex = 13;
			this.label87.Text = "起始";
			// 
			// textBox_CANET410Chan4CanExtendStart
			// 
			this.textBox_CANET410Chan4CanExtendStart.Location = new System.Drawing.Point(50, 184);
			this.textBox_CANET410Chan4CanExtendStart.Name = "textBox_CANET410Chan4CanExtendStart";
			this.textBox_CANET410Chan4CanExtendStart.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan4CanExtendStart.TabIndex = 14;
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(136, 188);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(32, 16);
			this.label69.TabIndex = 15;
			this.label69.Text = "结束";
			// 
			// textBox_CANET410Chan4CanExtendStop
			// 
			this.textBox_CANET410Chan4CanExtendStop.Location = new System.Drawing.Point(182, 184);
			this.textBox_CANET410Chan4CanExtendStop.Name = "textBox_CANET410Chan4CanExtendStop";
			this.textBox_CANET410Chan4CanExtendStop.Size = new System.Drawing.Size(80, 26);
			this.textBox_CANET410Chan4CanExtendStop.TabIndex = 16;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label59);
			this.groupBox5.Controls.Add(this.label58);
			this.groupBox5.Controls.Add(this.label57);
			this.groupBox5.Controls.Add(this.label56);
			this.groupBox5.Controls.Add(this.label60);
			this.groupBox5.Controls.Add(this.listBox_CANET410);
			this.groupBox5.Controls.Add(this.button_CANET410Search);
			this.groupBox5.Controls.Add(this.button_CANET410Get);
			this.groupBox5.Controls.Add(this.button_CANET410Cfg);
			this.groupBox5.Controls.Add(this.button_CANET410Reset);
			this.groupBox5.Controls.Add(this.button_CANET410Recover);
			this.groupBox5.Controls.Add(this.button_CANET410SaveCfg);
			this.groupBox5.Controls.Add(this.button_CANET410ReadCfg);
			this.groupBox5.Location = new System.Drawing.Point(12, 400);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(1168, 230);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.Text = "网关列表";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(12, 24);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(56, 16);
			this.label59.TabIndex = 0;
			this.label59.Text = "MAC地址";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(172, 24);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(48, 16);
			this.label58.TabIndex = 1;
			this.label58.Text = "IP地址";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(316, 24);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(64, 16);
			this.label57.TabIndex = 2;
			this.label57.Text = "设备型号";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(452, 24);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(64, 16);
			this.label56.TabIndex = 3;
			this.label56.Text = "网页版本";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(556, 24);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(64, 16);
			this.label60.TabIndex = 4;
			this.label60.Text = "固件版本";
			// 
			// listBox_CANET410
			// 
			this.listBox_CANET410.Location = new System.Drawing.Point(10, 46);
			this.listBox_CANET410.Name = "listBox_CANET410";
			this.listBox_CANET410.Size = new System.Drawing.Size(700, 164);
			this.listBox_CANET410.TabIndex = 5;
			// 
			// button_CANET410Search
			// 
			this.button_CANET410Search.Location = new System.Drawing.Point(722, 40);
			this.button_CANET410Search.Name = "button_CANET410Search";
			this.button_CANET410Search.Size = new System.Drawing.Size(140, 35);
			this.button_CANET410Search.TabIndex = 6;
			this.button_CANET410Search.Text = "搜索网关";
			this.button_CANET410Search.Click += new System.EventHandler(this.Button_CANET410SearchClick);
			// 
			// button_CANET410Get
			// 
			this.button_CANET410Get.Location = new System.Drawing.Point(722, 86);
			this.button_CANET410Get.Name = "button_CANET410Get";
			this.button_CANET410Get.Size = new System.Drawing.Size(140, 35);
			this.button_CANET410Get.TabIndex = 7;
			this.button_CANET410Get.Text = "获取参数";
			this.button_CANET410Get.Click += new System.EventHandler(this.Button_CANET410GetClick);
			// 
			// button_CANET410Cfg
			// 
			this.button_CANET410Cfg.Location = new System.Drawing.Point(722, 132);
			this.button_CANET410Cfg.Name = "button_CANET410Cfg";
			this.button_CANET410Cfg.Size = new System.Drawing.Size(140, 35);
			this.button_CANET410Cfg.TabIndex = 8;
			this.button_CANET410Cfg.Text = "配置参数";
			this.button_CANET410Cfg.Click += new System.EventHandler(this.Button_CANET410CfgClick);
			// 
			// button_CANET410Reset
			// 
			this.button_CANET410Reset.Location = new System.Drawing.Point(868, 40);
			this.button_CANET410Reset.Name = "button_CANET410Reset";
			this.button_CANET410Reset.Size = new System.Drawing.Size(140, 35);
			this.button_CANET410Reset.TabIndex = 9;
			this.button_CANET410Reset.Text = "重启网关";
			this.button_CANET410Reset.Click += new System.EventHandler(this.Button_CANET410ResetClick);
			// 
			// button_CANET410Recover
			// 
			this.button_CANET410Recover.Location = new System.Drawing.Point(868, 86);
			this.button_CANET410Recover.Name = "button_CANET410Recover";
			this.button_CANET410Recover.Size = new System.Drawing.Size(140, 35);
			this.button_CANET410Recover.TabIndex = 10;
			this.button_CANET410Recover.Text = "恢复出厂设置";
			this.button_CANET410Recover.Click += new System.EventHandler(this.Button_CANET410RecoverClick);
			// 
			// button_CANET410SaveCfg
			// 
			this.button_CANET410SaveCfg.Location = new System.Drawing.Point(1014, 40);
			this.button_CANET410SaveCfg.Name = "button_CANET410SaveCfg";
			this.button_CANET410SaveCfg.Size = new System.Drawing.Size(140, 35);
			this.button_CANET410SaveCfg.TabIndex = 11;
			this.button_CANET410SaveCfg.Text = "保存配置到文件";
			this.button_CANET410SaveCfg.Click += new System.EventHandler(this.Button_CANET410SaveCfgClick);
			// 
			// button_CANET410ReadCfg
			// 
			this.button_CANET410ReadCfg.Location = new System.Drawing.Point(1014, 86);
			this.button_CANET410ReadCfg.Name = "button_CANET410ReadCfg";
			this.button_CANET410ReadCfg.Size = new System.Drawing.Size(140, 35);
			this.button_CANET410ReadCfg.TabIndex = 12;
			this.button_CANET410ReadCfg.Text = "从文件读取配置";
			this.button_CANET410ReadCfg.Click += new System.EventHandler(this.Button_CANET410ReadCfgClick);
			// 
			// CANET_410
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1192, 642);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBox_NetCard);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.groupBox5);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "CANET_410";
			this.Text = "CANET_410 CAN转以太网网关配置";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CANET_410FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CANET_410FormClosed);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage_CANET410Chan1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabPage_CANET410Chan2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.tabPage_CANET410Chan3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.tabPage_CANET410Chan4.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
