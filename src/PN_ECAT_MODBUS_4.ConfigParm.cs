/*
 * Copies the four-port gateway configuration between cfgParm and the first four tab pages. Load
 * fills each page's controls from cfgParm.list[i], and save parses them back into it. Controls are
 * looked up by name plus the suffix _1 to _4, so page i must hold controls named with i + 1. Both
 * methods resize the command grid before touching its rows. Both need cfgParm.list to have four
 * entries whose cmdList covers every grid row.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IxsaNor
{
	/// <summary>
	/// 网关配置参数：4个Modbus端口
	/// </summary>
	public struct ConfigParm
	{
		public ConfigParm_One[] list;
	}

	/// <summary>
	/// 单个端口参数：16字节端口参数 + 64条Modbus指令（共528字节）
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ConfigParm_One
	{
		/// <summary>
		/// Sequential layout packs the header into 16 bytes without padding: baud at 0, six bytes
		/// at 4 to 9, then idleMs, timoMs and cmdNum at 10, 12 and 14. The commands start at 16,
		/// giving 16 + 64 × 8 = 528.
		/// </summary>
		public uint baud;           //波特率
		public byte dataBit;        //数据位
		public byte parityBit;      //校验位：0无 1奇 2偶
		public byte stopBit;        //停止位
		public byte mode;           //0主站 1从站
		public byte slvID;          //从站ID
		public byte wrTryNum;       //写重试次数
		public ushort idleMs;       //轮询间隔ms
		public ushort timoMs;       //超时时间ms
		public ushort cmdNum;       //指令数量
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
		public ConfigParm_ModCmd[] cmdList;
	}

	/// <summary>
	/// 一条Modbus指令（8字节）
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ConfigParm_ModCmd
	{
		public byte slvID;          //从站ID
		public byte funCode;        //功能码，0为None
		public ushort regAddr;      //寄存器地址
		public ushort regNum;       //寄存器数量
		public ushort dataAddr;     //数据地址
	}

	public partial class PN_ECAT_MODBUS_4
	{
		public enum SG_CMD_XX : byte
		{
			SERACH = 1,
			READ_CFG = 2,
			WRITE_CFG = 3,
		}

		//参数显示到窗口
		void loadCfgParmToWin()
		{
			for (int i = 0; i < 4; i++)
			{
				// The string indexer gives null for a name that is not on the page, so a renamed
				// control fails on first use.
				Control.ControlCollection c = this.tabControl_Main.TabPages[i].Controls;
				string n = "_" + (i + 1);
				ConfigParm_One p = this.cfgParm.list[i];
				c["comboBox_Baud" + n].Text = p.baud.ToString();
				c["comboBox_DataBit" + n].Text = p.dataBit.ToString();
				((ComboBox)c["comboBox_ParityBit" + n]).SelectedIndex = p.parityBit;
				c["comboBox_StopBit" + n].Text = p.stopBit.ToString();
				((ComboBox)c["comboBox_Mode" + n]).SelectedIndex = p.mode;
				c["textBox_SlvID" + n].Text = p.slvID.ToString();
				c["textBox_WrTryNum" + n].Text = p.wrTryNum.ToString();
				c["textBox_IdleMs" + n].Text = p.idleMs.ToString();
				c["textBox_TimoMs" + n].Text = p.timoMs.ToString();
				c["textBox_CmdNum" + n].Text = p.cmdNum.ToString();
				this.dataGridView_CmdList_addOrRemoveRows(i + 1);
				DataGridView g = (DataGridView)c["dataGridView_CmdList" + n];
				for (int j = 0; j < g.RowCount; j++)
				{
					DataGridViewCellCollection cells = g.Rows[j].Cells;
					cells[1].Value = p.cmdList[j].slvID.ToString();
					// Function code 0 shows as None and others as two digits (3 becomes 03); save
					// turns None back into 0.
					cells[2].Value = p.cmdList[j].funCode == 0 ? "None" : p.cmdList[j].funCode.ToString("D2");
					cells[3].Value = p.cmdList[j].regAddr.ToString();
					cells[4].Value = p.cmdList[j].regNum.ToString();
					cells[6].Value = p.cmdList[j].dataAddr.ToString();
				}
			}
		}

		//窗口参数保存到cfgParm
		void saveWinToCfgParm()
		{
			for (int i = 0; i < 4; i++)
			{
				Control.ControlCollection c = this.tabControl_Main.TabPages[i].Controls;
				string n = "_" + (i + 1);
				// Convert throws on non-numeric or out-of-range text, such as 300 in a byte field,
				// and the ports already saved stay overwritten.
				this.cfgParm.list[i].baud = Convert.ToUInt32(c["comboBox_Baud" + n].Text);
				this.cfgParm.list[i].dataBit = Convert.ToByte(c["comboBox_DataBit" + n].Text);
				// A SelectedIndex of -1, with nothing chosen, casts to 255 under default unchecked
				// arithmetic.
				this.cfgParm.list[i].parityBit = (byte)((ComboBox)c["comboBox_ParityBit" + n]).SelectedIndex;
				this.cfgParm.list[i].stopBit = Convert.ToByte(c["comboBox_StopBit" + n].Text);
				this.cfgParm.list[i].mode = (byte)((ComboBox)c["comboBox_Mode" + n]).SelectedIndex;
				this.cfgParm.list[i].slvID = Convert.ToByte(c["textBox_SlvID" + n].Text);
				this.cfgParm.list[i].wrTryNum = Convert.ToByte(c["textBox_WrTryNum" + n].Text);
				this.cfgParm.list[i].idleMs = Convert.ToUInt16(c["textBox_IdleMs" + n].Text);
				this.cfgParm.list[i].timoMs = Convert.ToUInt16(c["textBox_TimoMs" + n].Text);
				// 指令表行数以指令数量为准
				this.dataGridView_CmdList_addOrRemoveRows(i + 1);
				DataGridView g = (DataGridView)c["dataGridView_CmdList" + n];
				// cmdNum comes from the resized grid, not from textBox_CmdNum.
				this.cfgParm.list[i].cmdNum = (ushort)g.RowCount;
				for (int j = 0; j < g.RowCount; j++)
				{
					DataGridViewCellCollection cells = g.Rows[j].Cells;
					this.cfgParm.list[i].cmdList[j].slvID = Convert.ToByte(cells[1].Value);
					// A null cell converts to 0, and cmdList entries past the new cmdNum keep
					// their old values.
					this.cfgParm.list[i].cmdList[j].funCode = "None".Equals(cells[2].Value) ? (byte)0 : Convert.ToByte(cells[2].Value);
					this.cfgParm.list[i].cmdList[j].regAddr = Convert.ToUInt16(cells[3].Value);
					this.cfgParm.list[i].cmdList[j].regNum = Convert.ToUInt16(cells[4].Value);
					this.cfgParm.list[i].cmdList[j].dataAddr = Convert.ToUInt16(cells[6].Value);
				}
			}
		}
	}
}
