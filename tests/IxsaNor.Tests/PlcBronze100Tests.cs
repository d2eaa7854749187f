using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace IxsaNor.Tests
{
	public class PlcBronze100Tests : IDisposable
	{
		readonly PLC_Bronze100 form = Ui.Open<PLC_Bronze100>();
		readonly PlcDevice plc = (PlcDevice)Ui.Device.Devices.Find(d => d is PlcDevice);

		public PlcBronze100Tests()
		{
			Ui.ChooseAdapter(form);
		}

		public void Dispose()
		{
			Ui.Release(form);
		}

		void Search()
		{
			Ui.Call(form, "Button_SearchClick");
			Ui.Run(() => Ui.Get<ListBox>(form, "listBox_PLC").SelectedIndex = 0);
		}

		[Fact]
		public void SearchListsThePlc()
		{
			Search();
			string row = Ui.Run(() => Ui.Get<ListBox>(form, "listBox_PLC").SelectedItem.ToString());
			Assert.StartsWith(plc.MacText, row);
			Assert.Contains("SG-PLC-Bronze100", row);
		}

		[Fact]
		public void NothingSelectedIsRefused()
		{
			// Search was never pressed, so no row is selected and the request is refused.
			Assert.Equal("未选中设备", Ui.Message(form, "Button_GetFwVerClick"));
		}

		[Fact]
		public void NameAndIpSetGetReset()
		{
			Search();
			Ui.Type(form, "textBox_Name", "Line 7");
			Ui.Type(form, "textBox_Ip4", "192.0.2.77");
			Assert.Equal("设置名称和IP地址成功", Ui.Message(form, "Button_SetNameIPClick"));
			// Blanking the name leaves the Get as the only source of the typed name.
			Ui.Type(form, "textBox_Name", "");
			Assert.Equal("获取名称和IP地址成功", Ui.Message(form, "Button_GetNameIPClick"));
			Assert.Equal("Line 7", Ui.Text(form, "textBox_Name"));
			Assert.Equal("192.0.2.77", Ui.Text(form, "textBox_Ip4"));
			Assert.Equal("恢复名称和IP地址出厂设置成功", Ui.Message(form, "Button_ResetNameIPClick"));
			Ui.Message(form, "Button_GetNameIPClick");
			Assert.Equal("PLC", Ui.Text(form, "textBox_Name"));
		}

		[Fact]
		public void TimeSetGetAndPcTime()
		{
			Search();
			Ui.Type(form, "textBox_Year", "2031");
			Ui.Type(form, "textBox_Month", "7");
			Ui.Type(form, "textBox_Date", "9");
			Assert.Equal("设置时间成功", Ui.Message(form, "Button_SetTimeClick"));
			Ui.Type(form, "textBox_Year", "");
			Assert.Equal("获取时间成功", Ui.Message(form, "Button_GetTimeClick"));
			// The weekday box is not typed; after Get it must read 3 for the typed year, month and
			// day.
			Assert.Equal(new[] { "2031", "7", "9", "3" }, new[] { "textBox_Year", "textBox_Month", "textBox_Date", "textBox_Week" }.Select(b => Ui.Text(form, b)));
			Assert.Equal("设置时间成功", Ui.Message(form, "Button_SetPcTimeClick"));
			Ui.Message(form, "Button_GetTimeClick");
			// Set PC Time sends the computer's clock, so the year read back must be the current
			// one.
			Assert.Equal(DateTime.Now.Year.ToString(), Ui.Text(form, "textBox_Year"));
		}

		[Fact]
		public void ModbusMapRoundTripsAndResets()
		{
			Search();
			DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView_ModbusSlvMap");
			// Flattens the grid row by row into cell texts, with null values giving empty strings.
			Func<string[]> cells = () => Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Select(c => "" + c.Value)).ToArray());
			// the rows of a new window are empty and go as zeros
			Assert.Equal("设置Modbus从站映射表成功", Ui.Message(form, "Button_SetModbusClick"));
			Ui.Message(form, "Button_ResetModbusClick");
			Assert.Equal("获取Modbus从站映射表成功", Ui.Message(form, "Button_GetModbusClick"));
			string[] factory = cells();
			// Rows hold five cells, so skipping 45 leaves the tenth row, index 9. It must be the
			// only row left, so the grid has ten rows.
			Assert.Equal(new[] { "1", "保持寄存器", "9", "M", "18" }, factory.Skip(45));
			Ui.Run(() => { grid.Rows[9].Cells[1].Value = "线圈"; grid.Rows[9].Cells[3].Value = "Q"; grid.Rows[9].Cells[4].Value = "300"; });
			string[] set = cells();
			Assert.Equal("设置Modbus从站映射表成功", Ui.Message(form, "Button_SetModbusClick"));
			// Editing a cell after Set shows that Get replaces the grid with what the device
			// stored.
			Ui.Run(() => grid.Rows[9].Cells[4].Value = "0");
			Ui.Message(form, "Button_GetModbusClick");
			Assert.Equal(set, cells());
			Assert.Equal("恢复Modbus从站映射表出厂设置成功", Ui.Message(form, "Button_ResetModbusClick"));
			Ui.Message(form, "Button_GetModbusClick");
			Assert.Equal(factory, cells());
		}

		[Fact]
		public void SeniorFiltersSetGetReset()
		{
			Search();
			Ui.Type(form, "textBox_SwitchFilter", "33");
			Ui.Type(form, "textBox_PowerFilter", "444");
			Assert.Equal("设置高级系统参数成功", Ui.Message(form, "Button_SetSeniorClick"));
			Ui.Type(form, "textBox_SwitchFilter", "");
			Assert.Equal("获取高级系统参数成功", Ui.Message(form, "Button_GetSeniorClick"));
			Assert.Equal("33 444", Ui.Text(form, "textBox_SwitchFilter") + " " + Ui.Text(form, "textBox_PowerFilter"));
			Assert.Equal("恢复高级系统参数出厂设置成功", Ui.Message(form, "Button_ResetSeniorClick"));
			Ui.Message(form, "Button_GetSeniorClick");
			Assert.Equal("10 20", Ui.Text(form, "textBox_SwitchFilter") + " " + Ui.Text(form, "textBox_PowerFilter"));
		}

		[Fact]
		public void MacSetGetReset()
		{
			Search();
			Ui.Type(form, "textBox_UserMAC", "0A:0B:0C:0D:0E:0F");
			Assert.Equal("设置MAC地址成功", Ui.Message(form, "Button_SetMACClick"));
			Ui.Type(form, "textBox_UserMAC", "");
			Assert.Equal("获取MAC地址成功", Ui.Message(form, "Button_GetMACClick"));
			Assert.Equal("0A:0B:0C:0D:0E:0F", Ui.Text(form, "textBox_UserMAC"));
			Assert.Equal("恢复MAC地址出厂设置成功", Ui.Message(form, "Button_ResetMACClick"));
			Ui.Message(form, "Button_GetMACClick");
			Assert.Equal(plc.MacText, Ui.Text(form, "textBox_UserMAC"));
		}

		[Fact]
		public void VersionStatusAndCycleTexts()
		{
			Search();
			Assert.Equal("获取固件版本成功", Ui.Message(form, "Button_GetFwVerClick"));
			Assert.StartsWith("Bronze100 FW", Ui.Text(form, "textBox_FwVer"));
			Assert.Equal("获取PLC程序运行状态成功", Ui.Message(form, "Button_GetRunStatusClick"));
			Assert.Contains("restarts", Ui.Text(form, "textBox_RunStatus"));
			Assert.Equal("获取周期成功", Ui.Message(form, "Button_GetCycleClick"));
			Assert.StartsWith("cycle ", Ui.Text(form, "textBox_GetCycle"));
		}

		[Fact]
		public void RestartOriginRunStopShowInRunStatus()
		{
			Search();
			// The counters are read first, so the check compares increments rather than absolute
			// values.
			int restarts = plc.Restarts, origins = plc.OriginResets;
			Assert.Equal("重启PLC成功", Ui.Message(form, "Button_RestartClick"));
			Assert.Equal("复位原点成功", Ui.Message(form, "Button_ResetOriginClick"));
			Assert.Equal("RUN PLC程序请求发送成功", Ui.Message(form, "Button_RunClick"));
			Ui.Message(form, "Button_GetRunStatusClick");
			Assert.StartsWith("RUN, restarts " + (restarts + 1) + ", origin resets " + (origins + 1), Ui.Text(form, "textBox_RunStatus"));
			Assert.Equal("STOP PLC程序请求发送成功", Ui.Message(form, "Button_StopClick"));
			Ui.Message(form, "Button_GetRunStatusClick");
			Assert.StartsWith("STOP", Ui.Text(form, "textBox_RunStatus"));
		}

		[Fact]
		public void DownloadSendsEveryBlock()
		{
			Search();
			// ChangeExtension only alters the path string, giving a .app name; that file is
			// created by WriteAllBytes.
			string file = Path.ChangeExtension(Path.GetTempFileName(), ".app");
			byte[] image = Enumerable.Range(0, 600).Select(i => (byte)(i * 7)).ToArray();
			File.WriteAllBytes(file, image);
			Assert.Equal("CODESYS程序下载成功", Ui.Message(form, "Button_DownloadClick", file));
			Assert.True(plc.ImageComplete);
			Assert.Equal(3, plc.Packets);
			// The file bytes start at offset 16 of the received image, so the window sends 16
			// bytes ahead of them. With 256 bytes a packet, as in Device.AddPacket, those 616
			// bytes span the three packets counted.
			Assert.Equal(image, plc.Image.Skip(16).Take(600));
		}

		[Fact]
		public void DownloadWhileRunningShowsNotStoppedOnce()
		{
			Search();
			Ui.Message(form, "Button_RunClick");
			string file = Path.ChangeExtension(Path.GetTempFileName(), ".app");
			File.WriteAllBytes(file, new byte[300]);
			Assert.Equal("PLC程序正在运行，请先停止PLC程序", Ui.Message(form, "Button_DownloadClick", file));
			Ui.Message(form, "Button_StopClick");
		}

		[Fact]
		public void TcpLogIsSent()
		{
			Search();
			// Clearing the flag first makes the check depend on this request alone.
			plc.TcpLog = false;
			Assert.Equal("使能TCP LOG发送成功", Ui.Message(form, "Button_EnTcpLogClick"));
			Thread.Sleep(200);
			Assert.True(plc.TcpLog);
		}
	}
}
