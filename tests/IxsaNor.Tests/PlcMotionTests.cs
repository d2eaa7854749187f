using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DeviceStandIn;
using Xunit;

namespace IxsaNor.Tests
{
	public class PlcMotionTests : IDisposable
	{
		readonly PLC_Bronze100 form = Ui.Open<PLC_Bronze100>();
		readonly PlcDevice plc = Ui.Device.Devices.OfType<PlcDevice>().First();

		public PlcMotionTests()
		{
			Ui.ChooseAdapter(form);
			Ui.Call(form, "Button_SearchClick");
			Ui.Run(() => Ui.Get<ListBox>(form, "listBox_PLC").SelectedIndex = 0);
		}

		public void Dispose()
		{
			Ui.Release(form);
		}

		double[] Ys(string chart, int series)
		{
			return Ui.Run(() => Ui.Get<Chart>(form, chart).Series[series].Points.Select(p => p.Y).ToArray());
		}

		/// <summary>
		/// Within a section (two pulses at one speed), axis X's plotted speed is the slope of its
		/// plotted position, whatever the ratio.
		/// </summary>
		void SpeedIsPositionSlope(string chart)
		{
			DataPoint[] v = Ui.Run(() => Ui.Get<Chart>(form, chart).Series[0].Points.ToArray()), s = Ui.Run(() => Ui.Get<Chart>(form, chart).Series[3].Points.ToArray());
			// The first pair of neighbouring equal speeds marks a constant-speed section; First
			// throws if there is none, which fails the test.
			int i = Enumerable.Range(0, v.Length - 1).First(k => v[k].Y == v[k + 1].Y);
			// Position change over time change, divided by the speed there, must be 1 within 0.1%:
			// a step of 5 over 0.1 at speed 50 gives 50 / 50 = 1.
			Assert.InRange((s[i + 1].Y - s[i].Y) / (s[i + 1].X - s[i].X) / v[i].Y, 0.999, 1.001);
		}

		[Fact]
		public void AxisParametersAreWrittenReadAndReset()
		{
			for (int n = 0; n < 3; n++)
			{
				Ui.Type(form, "textBox_MC" + n + "_UnitPluse", "123" + n);
				Assert.Equal("设置脉冲轴" + n + "成功", Ui.Message(form, "Button_SetMC" + n + "Click"));
				Ui.Type(form, "textBox_MC" + n + "_UnitPluse", "");
				// Blanking the field makes Set refuse with a format error, so the Get below can
				// show 1230, 1231 or 1232 only if the first Set reached the device.
				Assert.Equal("设置脉冲轴" + n + "失败，参数格式错误", Ui.Message(form, "Button_SetMC" + n + "Click"));
				Assert.Equal("获取脉冲轴" + n + "配置成功", Ui.Message(form, "Button_GetMC" + n + "Click"));
				Assert.Equal("123" + n, Ui.Text(form, "textBox_MC" + n + "_UnitPluse"));
				Assert.Equal("恢复脉冲轴" + n + "出厂设置成功", Ui.Message(form, "Button_ResetMC" + n + "Click"));
				Ui.Message(form, "Button_GetMC" + n + "Click");
				Assert.Equal("10000", Ui.Text(form, "textBox_MC" + n + "_UnitPluse"));
				Assert.Equal("19", Ui.Text(form, "comboBox_MC" + n + "_HomeMode"));
			}
		}

		[Fact]
		public void AxisPageRulesFollowTheChoices()
		{
			for (int n = 0; n < 3; n++)
			{
				string mc = "MC" + n + "_";
				Ui.Run(() =>
				{
					Ui.Get<ComboBox>(form, "comboBox_" + mc + "BasicMode").SelectedIndex = 3;
					Ui.Get<ComboBox>(form, "comboBox_" + mc + "UnitUnit").SelectedIndex = 2;
					Ui.Get<ComboBox>(form, "comboBox_" + mc + "ModeMode").SelectedIndex = 1;
				});
				// With basic mode 3, axis n uses Q(2n) for pulse and Q(2n+1) for direction: axis 1
				// shows Q2 and Q3.
				Assert.Equal("脉冲引脚：Q" + 2 * n + "，方向引脚：Q" + (2 * n + 1), Ui.Text(form, "label_" + mc + "OutMode"));
				Assert.Equal("毫米/s^2", Ui.Text(form, "label_" + mc + "UserUnitAcce3"));
				Func<string, bool> on = name => Ui.Run(() => Ui.Get<Control>(form, name).Enabled);
				// Mode 1 frees the circle period and locks the soft-limit box; mode 0 reverses
				// both, and each limit text then follows its own check box.
				Assert.True(on("textBox_" + mc + "ModeCirclePeriod"));
				Assert.False(on("checkBox_" + mc + "ModeEnSoftLimitP"));
				Ui.Run(() =>
				{
					Ui.Get<ComboBox>(form, "comboBox_" + mc + "ModeMode").SelectedIndex = 0;
					Ui.Get<CheckBox>(form, "checkBox_" + mc + "ModeEnSoftLimitP").Checked = true;
					Ui.Get<CheckBox>(form, "checkBox_" + mc + "ModeEnSoftLimitN").Checked = false;
				});
				Assert.False(on("textBox_" + mc + "ModeCirclePeriod"));
				Assert.True(on("textBox_" + mc + "ModeSoftLimitP"));
				Assert.False(on("textBox_" + mc + "ModeSoftLimitN"));
			}
		}

		[Fact]
		public void AxisGroupIsWrittenReadAndReset()
		{
			CheckBox en = Ui.Get<CheckBox>(form, "checkBox_MG0_EN");
			ComboBox z = Ui.Get<ComboBox>(form, "comboBox_MG0_Z");
			Ui.Run(() => { en.Checked = true; z.SelectedIndex = 1; });
			Assert.Equal("设置轴组成功", Ui.Message(form, "Button_SetMGClick"));
			Assert.Equal(new byte[] { 1, 0, 1, 3 }, plc.Group);
			// Get must undo this local change and also leave the Z box enabled.
			Ui.Run(() => { en.Checked = false; z.SelectedIndex = 0; });
			Assert.Equal("获取轴组配置成功", Ui.Message(form, "Button_GetMGClick"));
			Assert.True(Ui.Run(() => en.Checked && z.SelectedIndex == 1 && z.Enabled));
			Assert.Equal("恢复轴组出厂设置成功", Ui.Message(form, "Button_ResetMGClick"));
			Ui.Message(form, "Button_GetMGClick");
			Assert.True(Ui.Run(() => !en.Checked && z.SelectedIndex == 0));
		}

		[Fact]
		public void SingleAxisCurveFollowsTheTypedProfile()
		{
			Ui.Type(form, "textBox_OneMcCurve_S", "2000");
			Ui.Type(form, "textBox_OneMcCurve_VStart", "100");
			Ui.Type(form, "textBox_OneMcCurve_VConst", "1000");
			Ui.Type(form, "textBox_OneMcCurve_VEnd", "200");
			Assert.Equal("获取曲线成功", Ui.Message(form, "Button_McCurveClick"));
			double[] v = Ys("chart_OneMcCurve", 0), s = Ys("chart_OneMcCurve", 1);
			Assert.Equal(2000, s.Length);
			Assert.Equal(2000, s.Last());
			Assert.Equal(1000, v.Max());
			Assert.InRange(v.First(), 100, 300);
			Assert.InRange(v.Last(), 200, 300);
			Assert.StartsWith("s: 2000  section: ", Ui.Text(form, "textBox_OneMcCurve_Len"));
		}

		[Fact]
		public void GroupCurvesShowTheThreeAxes()
		{
			foreach (string c in new[] { "Line", "Cir", "Elli" })
				foreach (string r in new[] { "RatioX", "RatioY", "RatioZ" })
					Ui.Type(form, "textBox_Mg" + c + "Curve_" + r, "0.1");
			Ui.Type(form, "textBox_MgLineCurve_SX", "30");
			Ui.Type(form, "textBox_MgLineCurve_SY", "20");
			Ui.Type(form, "textBox_MgLineCurve_SZ", "-10");
			Assert.Equal("获取曲线成功", Ui.Message(form, "Button_MgLineCurveClick"));
			// Series 3, 4 and 5 are the X, Y and Z positions; rounding to 6 places absorbs
			// floating-point error in the end values 30, 20 and -10.
			Assert.Equal(new[] { 30.0, 20, -10 }, new[] { 3, 4, 5 }.Select(i => Math.Round(Ys("chart_MgLineCurve", i).Last(), 6)));
			SpeedIsPositionSlope("chart_MgLineCurve");

			// Arc round the centre A = (10, 0) from S = (0, 0) to E = (20, 0), rising sF = 5.
			Ui.Type(form, "textBox_MgCirCurve_AX", "10");
			Ui.Type(form, "textBox_MgCirCurve_EX", "20");
			Ui.Type(form, "textBox_MgCirCurve_SF", "5");
			Assert.Equal("获取曲线成功", Ui.Message(form, "Button_MgCirCurveClick"));
			// A half-turn of radius 10 ends X at 20 and moves Y up to 10 from the axis, in either
			// direction, hence Abs. The sampled peak may fall up to 0.1 short, and Z ends at the
			// typed rise of 5.
			Assert.Equal(20, Ys("chart_MgCirCurve", 3).Last(), 6);
			Assert.InRange(Ys("chart_MgCirCurve", 4).Max(v => Math.Abs(v)), 9.9, 10);
			Assert.Equal(5, Ys("chart_MgCirCurve", 5).Last(), 6);
			SpeedIsPositionSlope("chart_MgCirCurve");

			// One turn of the ellipse with semi-axes 10 and 5 round C = (10, 0), starting at S = (0, 0).
			Ui.Type(form, "textBox_MgElliCurve_CX", "10");
			Ui.Type(form, "textBox_MgElliCurve_CY", "0");
			Ui.Type(form, "textBox_MgElliCurve_Major", "10");
			Ui.Type(form, "textBox_MgElliCurve_Minor", "5");
			Ui.Type(form, "textBox_MgElliCurve_AddLen", "0");
			Ui.Type(form, "textBox_MgElliCurve_SF", "0");
			Assert.Equal("获取曲线成功", Ui.Message(form, "Button_MgElliCurveClick"));
			double[] x = Ys("chart_MgElliCurve", 3), y = Ys("chart_MgElliCurve", 4);
			// Semi-axes 10 and 5 give extents 20 and 10, allowed 1% short for the sampled points;
			// with a rise of 0 the Z series is expected to hold no points.
			Assert.InRange(x.Max() - x.Min(), 19.8, 20);
			Assert.InRange(y.Max() - y.Min(), 9.8, 10);
			Assert.Empty(Ys("chart_MgElliCurve", 5));
			SpeedIsPositionSlope("chart_MgElliCurve");
		}

		[Fact]
		public void ArcCurveZoomsBothAreasAndResets()
		{
			foreach (string r in new[] { "RatioX", "RatioY", "RatioZ" })
				Ui.Type(form, "textBox_MgCirCurve_" + r, "0.1");
			Ui.Type(form, "textBox_MgCirCurve_AX", "10");
			Ui.Type(form, "textBox_MgCirCurve_EX", "20");
			Assert.Equal("获取曲线成功", Ui.Message(form, "Button_MgCirCurveClick"));
			Chart chart = Ui.Get<Chart>(form, "chart_MgCirCurve");
			Func<double[]> ranges = () => Ui.Run(() => chart.ChartAreas.Select(a => a.AxisX.ScaleView.ViewMaximum - a.AxisX.ScaleView.ViewMinimum).ToArray());
			double[] full = ranges();
			// Calls the non-public wheel handler by reflection with a delta of 120, one notch.
			// This must narrow the first area's X view to at most 95% and narrow the second area
			// by the same amount.
			Ui.Run(() => form.GetType().GetMethod("chart_MgCirCurve_MouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { chart, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120) }));
			double[] zoomed = ranges();
			Assert.InRange(zoomed[0], 0, full[0] * 0.95);
			Assert.Equal(zoomed[0], zoomed[1], 6);
			Ui.Call(form, "Chart_MgCirCurveDoubleClick");
			Assert.Equal(full, ranges());
		}

		[Fact]
		public void CurveWithoutConstantSpeedIsAnError()
		{
			Ui.Type(form, "textBox_OneMcCurve_VConst", "0");
			Assert.Equal("曲线发生错误", Ui.Message(form, "Button_McCurveClick"));
		}
	}
}
