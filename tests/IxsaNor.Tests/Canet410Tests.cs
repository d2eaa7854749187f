using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace IxsaNor.Tests
{
	public class Canet410Tests : IDisposable
	{
		readonly CANET_410 form = Ui.Open<CANET_410>();
		readonly CanetDevice dev = Ui.Device.Devices.OfType<CanetDevice>().First();

		public Canet410Tests()
		{
			Ui.ChooseAdapter(form);
		}

		public void Dispose()
		{
			Ui.Release(form);
		}

		ListBox List { get { return Ui.Get<ListBox>(form, "listBox_CANET410"); } }

		void SearchAndSelect()
		{
			Ui.Call(form, "Button_CANET410SearchClick");
			// Rows begin with the MAC text, so the gateway's row is found by prefix; First throws
			// when none matches, which fails the test.
			Ui.Run(() => List.SelectedItem = List.Items.Cast<string>().First(r => r.StartsWith(dev.MacText)));
		}

		/// <summary>The block the window shows, encoded by the window.</summary>
		byte[] Shown()
		{
			// Array equality also compares lengths, so the checks against dev.Block and the saved
			// file pass only if those are 504 bytes too.
			byte[] b = new byte[504];
			// saveFormDisplay is non-public, so it is reached by reflection; offset 0 puts the
			// block at the start of b.
			Ui.Run(() => form.GetType().GetMethod("saveFormDisplay", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { b, 0 }));
			return b;
		}

		[Fact]
		public void SearchListsTheGateway()
		{
			Ui.Call(form, "Button_CANET410SearchClick");
			string row = Ui.Run(() => List.Items.Cast<string>().Single());
			// 65 is 0x41, the value StandIn.Start passes to CanetDevice; the IP follows the MAC
			// after three spaces.
			Assert.StartsWith(dev.MacText + "   192.0.2.65", row);
			Assert.Contains("CAN-ETH-GW4", row);
		}

		[Fact]
		public void GetShowsTheDeviceBlock()
		{
			SearchAndSelect();
			Assert.Equal("获取参数成功", Ui.Message(form, "Button_CANET410GetClick"));
			Assert.Equal(dev.MacText, Ui.Text(form, "textBox_CANET410MacAdd"));
			Assert.Equal("6006", Ui.Text(form, "textBox_CANET410Chan4Group6sPort"));
			Assert.Equal("1FFFFFFF", Ui.Text(form, "textBox_CANET410Chan4CanExtendStop"));
			// Re-encoding the window must give back the device's block unchanged, so every field
			// survives the decode and the encode.
			Assert.Equal(dev.Block, Shown());
		}

		[Fact]
		public void GetWithoutSelectionSaysSo()
		{
			Assert.Equal("未选中设备", Ui.Message(form, "Button_CANET410GetClick"));
		}

		[Fact]
		public void CfgIsWhatTheNextGetShows()
		{
			SearchAndSelect();
			Ui.Message(form, "Button_CANET410GetClick");
			Ui.Type(form, "textBox_CANET410IpAdd", "192.0.2.77");
			Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_CANET410Chan2Mode").SelectedIndex = 2);
			Ui.Type(form, "textBox_CANET410Chan2CanBaud", "250000");
			Ui.Type(form, "textBox_CANET410Chan3Group1StartIP", "192.0.2.99");
			// Captured before Cfg, so the last check compares what the window encodes with what
			// the device stored.
			byte[] sent = Shown();
			Assert.Equal("配置网关成功", Ui.Message(form, "Button_CANET410CfgClick"));
			// A blank address makes the next Get the only source of 192.0.2.77.
			Ui.Type(form, "textBox_CANET410IpAdd", "0.0.0.0");
			Ui.Message(form, "Button_CANET410GetClick");
			Assert.Equal("192.0.2.77", Ui.Text(form, "textBox_CANET410IpAdd"));
			Assert.Equal(2, Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_CANET410Chan2Mode").SelectedIndex));
			Assert.Equal("250000", Ui.Text(form, "textBox_CANET410Chan2CanBaud"));
			Assert.Equal("192.0.2.99", Ui.Text(form, "textBox_CANET410Chan3Group1StartIP"));
			Assert.Equal(sent, dev.Block);
		}

		[Fact]
		public void RestartKeepsTheParametersAndRecoverRestoresTheDefaults()
		{
			SearchAndSelect();
			Ui.Message(form, "Button_CANET410GetClick");
			Ui.Type(form, "textBox_CANET410GateWay", "192.0.2.254");
			Ui.Message(form, "Button_CANET410CfgClick");
			Assert.Equal("重启网关成功", Ui.Message(form, "Button_CANET410ResetClick"));
			Ui.Message(form, "Button_CANET410GetClick");
			Assert.Equal("192.0.2.254", Ui.Text(form, "textBox_CANET410GateWay"));
			Assert.Equal("恢复出厂设置成功", Ui.Message(form, "Button_CANET410RecoverClick"));
			Ui.Message(form, "Button_CANET410GetClick");
			Assert.Equal("192.0.2.1", Ui.Text(form, "textBox_CANET410GateWay"));
			Assert.Equal(dev.Defaults(), Shown());
		}

		[Fact]
		public void SavedParametersReadBackIntoTheWindow()
		{
			SearchAndSelect();
			Ui.Message(form, "Button_CANET410GetClick");
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cfg");
			Assert.Equal("保存配置成功", Ui.Message(form, "Button_CANET410SaveCfgClick", file));
			Assert.Equal(dev.Block, File.ReadAllBytes(file));
			Ui.Type(form, "textBox_CANET410Chan1Group2StopIP", "192.0.2.5");
			Assert.Equal("读取配置成功", Ui.Message(form, "Button_CANET410ReadCfgClick", file));
			Assert.Equal(dev.Block, Shown());
			File.Delete(file);
		}

		[Fact]
		public void WindowRulesEnableAndLockTheFields()
		{
			Func<string, bool> on = n => Ui.Run(() => Ui.Get<Control>(form, n).Enabled);
			Action<string, int> pick = (n, i) => Ui.Run(() => Ui.Get<ComboBox>(form, n).SelectedIndex = i);
			pick("comboBox_CANET410IpType", 1);
			Assert.False(on("textBox_CANET410IpAdd") || on("textBox_CANET410SubMask") || on("textBox_CANET410GateWay"));
			pick("comboBox_CANET410IpType", 0);
			Assert.True(on("textBox_CANET410IpAdd") && on("textBox_CANET410SubMask") && on("textBox_CANET410GateWay"));
			pick("comboBox_CANET410Chan1Mode", 1);
			Assert.False(on("textBox_CANET410Chan1LPort"));
			Assert.True(on("comboBox_CANET410Chan1Group6Type"));
			pick("comboBox_CANET410Chan1Mode", 2);
			Assert.True(on("textBox_CANET410Chan1LPort") && on("comboBox_CANET410Chan1Group1Type"));
			// Setting Checked to the value it already has raises no change event, so it is set
			// true first; once unchecked, the channel's mode, group and CAN fields are locked.
			Ui.Run(() => Ui.Get<CheckBox>(form, "checkBox_CANET410Chan1En").Checked = true);
			Ui.Run(() => Ui.Get<CheckBox>(form, "checkBox_CANET410Chan1En").Checked = false);
			Assert.False(on("comboBox_CANET410Chan1Mode") || on("comboBox_CANET410Chan1Group1Type") || on("textBox_CANET410Chan1CanBaud"));
			pick("comboBox_CANET410Chan1CanType", 0);
			Assert.False(on("textBox_CANET410Chan1CanExtendStart") || on("textBox_CANET410Chan1CanExtendStop"));
			pick("comboBox_CANET410Chan1CanType", 1);
			Assert.False(on("textBox_CANET410Chan1CanStandStart"));
			Assert.True(on("textBox_CANET410Chan1CanExtendStop"));
		}
	}
}
