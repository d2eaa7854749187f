using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxsaNor.Tests
{
	public class FwUpdateToolTests : IDisposable
	{
		readonly FwUpdateTool form = Ui.Open<FwUpdateTool>();
		readonly ListBox list;

		public FwUpdateToolTests()
		{
			list = Ui.Get<ListBox>(form, "listBox_Dev");
			Ui.ChooseAdapter(form);
		}

		public void Dispose()
		{
			Ui.Release(form);
		}

		void SearchAndSelect(string kind, int row = 0)
		{
			Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_Dev").SelectedItem = kind);
			Ui.Call(form, "Button_SearchClick");
			Ui.Run(() => list.SelectedIndex = row);
		}

		[Fact]
		public void DeviceKindShowsItsPageAndSearchListsItsDevices()
		{
			SearchAndSelect("PN_H750");
			Assert.True(Ui.Run(() => Ui.Get<TabPage>(form, "tabPage_Net").Parent != null && Ui.Get<TabPage>(form, "tabPage_Com").Parent == null));
			string[] rows = Ui.Run(() => list.Items.Cast<object>().Select(o => o.ToString()).ToArray());
			// Rows keep the order of the code-8 devices in StandIn.Devices; 17 is the length of a
			// MacText such as 02:1A:4E:00:08:21.
			Assert.Equal(Ui.Device.Devices.Where(d => d.Code == 8).Select(d => d.MacText), rows.Select(r => r.Substring(0, 17)));
			Assert.Contains("PN-H750", rows[0]);
		}

		[Fact]
		public void UpdateOverUdpSendsEveryPacket()
		{
			SearchAndSelect("PN_H750", 1);
			string file = Path.GetTempFileName();
			byte[] image = Enumerable.Range(0, 700).Select(i => (byte)i).ToArray();
			File.WriteAllBytes(file, image);
			Assert.Equal("固件升级成功", Ui.Message(form, "Button_UpdateClick", file));
			// Row 1 picked the second code-8 device. Under Device.AddPacket, 700 bytes take three
			// 256-byte packets, the third ending the image with index 0xFFFFFFFF; the image then
			// holds 768 bytes, so only the first 700 are compared.
			var dev = Ui.Device.Devices.Where(d => d.Code == 8).ElementAt(1);
			Assert.True(dev.ImageComplete);
			Assert.Equal(3, dev.Packets);
			Assert.Equal(image, dev.Image.Take(700));
		}

		[Fact]
		public void SetMacIsWhatGetMacReturns()
		{
			SearchAndSelect("PN_H750");
			Ui.Run(() => Ui.Get<TextBox>(form, "textBox_Mac").Text = "0A:0B:0C:0D:0E:0F");
			Assert.Equal("设置MAC地址成功", Ui.Message(form, "Button_SetMacClick"));
			// Clearing the box makes the MAC shown after Get come from the UserMac that Set
			// stored.
			Ui.Run(() => Ui.Get<TextBox>(form, "textBox_Mac").Text = "");
			Assert.Equal("读取MAC地址成功", Ui.Message(form, "Button_GetMacClick"));
			Assert.Equal("0A:0B:0C:0D:0E:0F", Ui.Run(() => Ui.Get<TextBox>(form, "textBox_Mac").Text));
		}

		[Fact]
		public void SetMacRefusesAnOddFirstByte()
		{
			SearchAndSelect("PN_H750");
			Ui.Run(() => Ui.Get<TextBox>(form, "textBox_Mac").Text = "01:0B:0C:0D:0E:0F");
			Assert.Equal("MAC地址第一字节必须为偶数", Ui.Message(form, "Button_SetMacClick"));
		}

		[Fact]
		public void Adio3ReadsShowTheDeviceText()
		{
			SearchAndSelect("ADIO-组合式(TCP)");
			TextBox text = Ui.Get<TextBox>(form, "textBox_ADIO3_Mess");
			Assert.Equal("读取成功", Ui.Message(form, "Button_Get_PN_ADIO3_VerClick"));
			// The four prefixes are the texts Device.Adio3Text builds, the last one from its
			// default case.
			Assert.StartsWith("ADIO-TCP FW", Ui.Run(() => text.Text));
			Ui.Message(form, "Button_Get_PN_ADIO3_CycleClick");
			Assert.StartsWith("cycle ", Ui.Run(() => text.Text));
			Ui.Message(form, "Button_Get_PN_ADIO3_IoListClick");
			Assert.StartsWith("IO: ", Ui.Run(() => text.Text));
			Ui.Message(form, "Button_Get_PN_ADIO3_ModbusClick");
			Assert.StartsWith("Modbus: ", Ui.Run(() => text.Text));
		}
	}
}
