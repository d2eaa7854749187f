using System;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace IxsaNor.Tests
{
	public class PnEcatModbus4Tests : IDisposable
	{
		readonly PN_ECAT_MODBUS_4 form = Ui.Open<PN_ECAT_MODBUS_4>();
		readonly ModbusGateway gateway = Ui.Device.Devices.OfType<ModbusGateway>().First();

		public void Dispose()
		{
			Ui.Release(form);
		}

		T Get<T>(string name)
		{
			return Ui.Get<T>(form, name);
		}

		void SearchAndSelect()
		{
			Ui.ChooseAdapter(form);
			Ui.Call(form, "Button_Search_NetClick");
			Ui.Run(() => Get<ListBox>("listBox_Device").SelectedIndex = 0);
		}

		[Fact]
		public void SearchListsTheGateway()
		{
			SearchAndSelect();
			string[] rows = Ui.Run(() => Get<ListBox>("listBox_Device").Items.Cast<object>().Select(o => o.ToString()).ToArray());
			Assert.Single(rows);
			Assert.StartsWith(gateway.MacText, rows[0]);
			Assert.Contains("PN-ECAT-MODBUS-4", rows[0]);
		}

		[Fact]
		public void ReadShowsEveryPortOfTheDevice()
		{
			SearchAndSelect();
			Assert.Equal("获取参数成功", Ui.Message(form, "Button_Get_NetClick"));
			for (int p = 0; p < 4; p++)
			{
				byte[] c = gateway.Ports[p];
				string n = "_" + (p + 1);
				// Each port's bytes hold the baud rate as a 32-bit value at 0, parity at 5, mode
				// at 7, slave id at 8, timeout at 12 and the command count at 14, followed by
				// 8-byte commands from offset 16.
				int last = BitConverter.ToUInt16(c, 14) - 1;
				DataGridView g = Get<DataGridView>("dataGridView_CmdList" + n);
				Assert.Equal(BitConverter.ToUInt32(c, 0).ToString(), Ui.Text(form, "comboBox_Baud" + n));
				Assert.Equal(c[5], Ui.Run(() => Get<ComboBox>("comboBox_ParityBit" + n).SelectedIndex));
				Assert.Equal(c[7], Ui.Run(() => Get<ComboBox>("comboBox_Mode" + n).SelectedIndex));
				Assert.Equal(c[8].ToString(), Ui.Text(form, "textBox_SlvID" + n));
				Assert.Equal(BitConverter.ToUInt16(c, 12).ToString(), Ui.Text(form, "textBox_TimoMs" + n));
				Assert.Equal(last + 1, Ui.Run(() => g.RowCount));
				// Command k has a byte at 17+8k, shown as two digits, and a 16-bit value at 18+8k;
				// with three commands the last is read from bytes 33 and 34.
				Assert.Equal(c[17 + 8 * last].ToString("D2"), Ui.Run(() => g.Rows[last].Cells[2].Value));
				Assert.Equal(BitConverter.ToUInt16(c, 18 + 8 * last).ToString(), Ui.Run(() => g.Rows[last].Cells[3].Value));
			}
		}

		[Fact]
		public void WrittenValuesComeBackOnTheNextRead()
		{
			SearchAndSelect();
			Ui.Message(form, "Button_Get_NetClick");
			DataGridView g = Get<DataGridView>("dataGridView_CmdList_2");
			Ui.Run(() =>
			{
				Get<ComboBox>("comboBox_Baud_2").Text = "57600";
				Get<TextBox>("textBox_TimoMs_2").Text = "345";
				g.Rows[0].Cells[3].Value = "777";
			});
			// After the write, the screen values are cleared so that the next read has to bring
			// them back from the device.
			Assert.Equal("配置网关成功", Ui.Message(form, "Button_Cfg_NetClick"));
			Ui.Run(() =>
			{
				Get<ComboBox>("comboBox_Baud_2").SelectedIndex = 0;
				Get<TextBox>("textBox_TimoMs_2").Text = "0";
				g.Rows[0].Cells[3].Value = "0";
			});
			Assert.Equal("获取参数成功", Ui.Message(form, "Button_Get_NetClick"));
			Assert.Equal("57600", Ui.Text(form, "comboBox_Baud_2"));
			Assert.Equal("345", Ui.Text(form, "textBox_TimoMs_2"));
			Assert.Equal("777", Ui.Run(() => g.Rows[0].Cells[3].Value));
		}

		[Fact]
		public void ModeAndCommandCountShapeThePort()
		{
			Ui.Run(() => Get<ComboBox>("comboBox_Mode_3").SelectedIndex = 1);
			// Mode 1 enables only the slave id; mode 0 enables the timeout and the command list
			// instead.
			Assert.True(Ui.Run(() => Get<TextBox>("textBox_SlvID_3").Enabled && !Get<TextBox>("textBox_TimoMs_3").Enabled && !Get<DataGridView>("dataGridView_CmdList_3").Enabled));
			Ui.Run(() => Get<ComboBox>("comboBox_Mode_3").SelectedIndex = 0);
			Assert.True(Ui.Run(() => !Get<TextBox>("textBox_SlvID_3").Enabled && Get<TextBox>("textBox_TimoMs_3").Enabled && Get<DataGridView>("dataGridView_CmdList_3").Enabled));
			Ui.Run(() => Get<TextBox>("textBox_CmdNum_3").Text = "5");
			// Leaving the count box resizes the command grid to the number typed in.
			Ui.Call(form, "TextBox_CmdNum_3Leave");
			Assert.Equal(5, Ui.Run(() => Get<DataGridView>("dataGridView_CmdList_3").RowCount));
			Ui.Run(() => Get<TextBox>("textBox_CmdNum_3").Text = "2");
			Ui.Call(form, "TextBox_CmdNum_3Leave");
			Assert.Equal(2, Ui.Run(() => Get<DataGridView>("dataGridView_CmdList_3").RowCount));
			Ui.Run(() => Get<TextBox>("textBox_CmdNum_3").Text = "");
			Ui.Call(form, "TextBox_CmdNum_3Leave");
			// An empty count leaves the grid as it is and puts the previous count back into the
			// box.
			Assert.Equal(2, Ui.Run(() => Get<DataGridView>("dataGridView_CmdList_3").RowCount));
			Assert.Equal("2", Ui.Text(form, "textBox_CmdNum_3"));
		}

		[Fact]
		public void ReadWithNoDeviceSelectedSaysSo()
		{
			Assert.Equal("未选中设备", Ui.Message(form, "Button_Get_NetClick"));
		}
	}
}
