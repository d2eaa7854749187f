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
		Thread t1 = null;
		Thread t2 = null;
		public Socket udpSocket;
		/// <summary>
		/// Set to 1 to ask sendMsg for one broadcast of the first sendCount bytes of sendBuffer.
		/// sendMsg puts it back to 0 before sending, so each request gives exactly one datagram.
		/// </summary>
		public int sendFlag=0;
		public byte[] sendBuffer=new byte[65536];
		public int sendCount=0;
		/// <summary>
		/// Chooses how receiveMsg stores replies. 1 (search) keeps only the latest datagram. 2
		/// (cfg) appends datagrams after each other. Any other value drops incoming datagrams.
		/// </summary>
		public int receiveFlag=0;
		public byte[] receiveBuffer=new byte[65536];
		public int receiveCount=0;
		
		/// <summary>
		/// Destination port for every broadcast made by sendMsg.
		/// </summary>
		private const ushort SEND_PORT = 10006;
		private const ushort RECEIVE_PORT = 10007;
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
			// Index 0 is the static-address choice, which keeps the IP, mask and gateway boxes
			// editable.
			comboBox_CANET410IpType.SelectedIndex=0;
			//通道1
			comboBox_CANET410Chan1Mode.SelectedIndex=0;
			// Index 2 accepts both frame kinds, so all four filter boxes of the channel start
			// enabled. The same applies to the other channels below.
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
				IPInterfaceProperties item = card.GetIPProperties();
				UnicastIPAddressInformationCollection UnicastIPAddressInformationCollection1 = item.UnicastAddresses;
				foreach (UnicastIPAddressInformation unicast in UnicastIPAddressInformationCollection1)
				{
					// Only IPv4 addresses are listed. IPv6 entries on the same adapter are
					// skipped.
					if (unicast.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					{
						string str=unicast.Address.ToString();
						// The loopback address is left out because a broadcast search needs a real
						// adapter.
						if(str!="127.0.0.1")
						{
							// Each entry reads "address(adapter name)". An adapter with several
							// IPv4 addresses gives several entries.
							comboBox_NetCard.Items.Add(str+"("+card.Name+")");

						}
					}
				}//endfor
				// This runs after every adapter once the list is non-empty. It always selects the
				// first entry, so the default is the first IPv4 address found. If nothing was
				// found, nothing is selected.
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
			sendBuffer[11]=0x03;
		}
		
		/// <summary>
		/// Both threads use udpSocket, so the socket must already exist when this is called. Each
		/// call starts a new pair of threads and replaces the references in t1 and t2.
		/// </summary>
		private void createSendReceiveThread()
		{
			t1=new Thread(new ThreadStart(sendMsg));
			t1.Start();
			t2=new Thread(new ThreadStart(receiveMsg));
			t2.Start();
		}
		
		/// <summary>
		/// Runs on its own thread and loops without pausing. The only thing it does is react to
		/// sendFlag.
		/// </summary>
		private void sendMsg()
		{
			while(true)
			{
				if(sendFlag==1)
				{
					// The flag is cleared before SendTo, so a request set during the send is taken
					// by the next pass instead of being lost.
					sendFlag=0;
					// The target is the limited broadcast address. The socket must allow
					// broadcast, or SendTo throws a SocketException on this thread.
					EndPoint remoteEp = new IPEndPoint(IPAddress.Broadcast, SEND_PORT);
					udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, remoteEp);
				}
			}
		}
		
		/// <summary>
		/// Runs on its own thread and blocks in ReceiveFrom until a datagram arrives. Each datagram
		/// gets a fresh 64 KiB buffer, so a datagram of any size fits. Bytes that arrive while
		/// receiveFlag is neither 1 nor 2 are discarded.
		/// </summary>
		private void receiveMsg()
		{
			while(true)
			{
				EndPoint remoteEp=new IPEndPoint(IPAddress.Any, 0);
				byte[] recData=new byte[65536];
				int s=udpSocket.ReceiveFrom(recData, ref remoteEp);
				int i;
				if(receiveFlag==1)//Search
				{
					// In search mode each reply starts again at index 0, so receiveBuffer holds
					// only the latest datagram. For example, a 40-byte reply after a 60-byte one
					// leaves receiveCount at 40, with stale bytes still in positions 40 to 59.
					receiveCount=0;
					for(i=0;i<s;i++)
					{
						// s is at most 65536, the size of receiveBuffer, so one datagram always
						// fits here.
						receiveBuffer[receiveCount++]=recData[i];
					}
				}
				else if(receiveFlag==2)	//cfg
				{
					// In cfg mode datagrams are appended and receiveCount is not reset here.
					// Copying stops when the buffer is full, and the rest of that datagram is
					// dropped. For example, with receiveCount at 65500, a 100-byte datagram adds
					// only 36 bytes.
					for(i=0;i<s && receiveCount<receiveBuffer.Length;i++)
					{
						receiveBuffer[receiveCount++]=recData[i];
					}
				}
			}//endwhile
		}
		void CANET_410FormClosed(object sender, FormClosedEventArgs e)
		{
			
		}
		/// <summary>
		/// The workers are stopped before the socket is closed. Any exception is ignored, for
		/// example when a thread was never created and t1 or t2 is still null.
		/// </summary>
		void CANET_410FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				t1.Abort();
				t2.Abort();
				udpSocket.Close();
			}
			catch(Exception)
			{
			}
			// Ends the whole process, not just this form, whether or not the cleanup above
			// succeeded.
			System.Environment.Exit(0);
		}
		/// <summary>
		/// Index 0 is a static address, so the user fills in IP, mask and gateway. Index 1 is DHCP,
		/// which disables those three boxes. Any other index leaves them as they are.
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
		/// When the channel is enabled, its mode, frame type and baud rate become editable. When it
		/// is disabled, they are locked.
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
				// The mode is reset before the box is disabled. Changing the index runs the mode
				// handler, which locks the group frame types, so a disabled channel is left in
				// mode 0.
				comboBox_CANET410Chan1Mode.SelectedIndex=0;
				comboBox_CANET410Chan1Mode.Enabled=false;
				comboBox_CANET410Chan1CanType.Enabled=false;
				textBox_CANET410Chan1CanBaud.Enabled=false;
			}
		}
		/// <summary>
		/// Mode 0 keeps the local port editable and forces all six group types to 0 and locks them.
		/// Mode 1 disables the local port and unlocks the group types. Mode 2 enables both. Other
		/// indices change nothing.
		/// </summary>
		void ComboBox_CANET410Chan1ModeSelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox_CANET410Chan1Mode.SelectedIndex==0)
			{
				textBox_CANET410Chan1LPort.Enabled=true;//Client
				// The group types are reset before they are disabled, so a locked box never keeps
				// a value that was chosen in another mode.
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
		/// Index 0 enables only the standard-ID filter range. Index 1 enables only the extended-ID
		/// range. Index 2 enables both. The boxes for the range that does not apply are disabled,
		/// not cleared, so their text stays.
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
				// Setting mode 0 before disabling runs the channel 2 mode handler while the box
				// can still change.
				comboBox_CANET410Chan2Mode.SelectedIndex=0;
				comboBox_CANET410Chan2Mode.Enabled=false;
				comboBox_CANET410Chan2CanType.Enabled=false;
				textBox_CANET410Chan2CanBaud.Enabled=false;
			}
		}
	}
}
