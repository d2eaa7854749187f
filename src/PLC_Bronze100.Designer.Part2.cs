using System;
using System.Windows.Forms;
using System.Drawing;
namespace IxsaNor
{
	partial class PLC_Bronze100
	{
		private void InitializeComponentPart2()
		{
			//
			// tabControl2
			//
			this.tabControl2.Size           = new Size(729, 276);
			this.tabControl2.TabIndex       = 0;
			this.tabPage9.BackColor         = SystemColors.Control;
			this.tabPage9.Controls.Add(this.label_MC0_OutMode);
			this.tabPage9.Controls.Add(this.label23);
			this.tabPage9.Controls.Add(this.comboBox_MC0_BasicMode);
			this.tabPage9.Location    = new Point(4, 26);
			this.tabPage9.Name        = "tabPage9";
			this.tabPage9.Padding     = new Padding(3);
			this.tabPage9.Size        = new Size(721, 246);
			this.tabPage9.TabIndex    = 0;
			this.tabPage9.Text        = "基本设置";
			this.label_MC0_OutMode.AutoSize = true;
			this.label_MC0_OutMode.Location = new Point(227, 9);
			this.label_MC0_OutMode.Name     = "label_MC0_OutMode";
			this.label_MC0_OutMode.Size     = new Size(56, 16);
			this.label_MC0_OutMode.TabIndex = 111;
			this.label_MC0_OutMode.Text     = "不使能";
			this.label23.AutoSize         = true;
			this.label23.Location         = new Point(6, 9);
			this.label23.Name             = "label23";
			this.label23.Size             = new Size(88, 16);
			this.label23.TabIndex         = 110;
			this.label23.Text             = "轴输出方式";
			this.comboBox_MC0_BasicMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC0_BasicMode.FormattingEnabled = true;
			this.comboBox_MC0_BasicMode.Items.AddRange(new object[] {
			                                                           	"不使能",
			                                                           	"PWM",
			                                                           	"PTO(脉冲)",
			                                                           	"PTO(脉冲+方向)",
			                                                           	"PTO(CW/CCW)",
			                                                           	"PTO(AB相)",
			                                                           	"脉冲",
			                                                           	"脉冲+方向",
			                                                           	"CW/CCW",
			                                                           	"AB相"
			                                                           });
			this.comboBox_MC0_BasicMode.Location = new Point(100, 6);
			this.comboBox_MC0_BasicMode.Name     = "comboBox_MC0_BasicMode";
			this.comboBox_MC0_BasicMode.Size     = new Size(121, 24);
			this.comboBox_MC0_BasicMode.TabIndex = 0;
			this.comboBox_MC0_BasicMode.SelectedIndexChanged += new EventHandler(this.ComboBox_MC0_OutModeSelectedIndexChanged);
			this.tabPage10.BackColor    = SystemColors.Control;
			this.tabPage10.Controls.Add(this.label_MC0_UserUnit1);
			this.tabPage10.Controls.Add(this.textBox_MC0_UnitPosition);
			this.tabPage10.Controls.Add(this.label27);
			this.tabPage10.Controls.Add(this.textBox_MC0_UnitPluse);
			this.tabPage10.Controls.Add(this.label25);
			this.tabPage10.Controls.Add(this.label26);
			this.tabPage10.Controls.Add(this.comboBox_MC0_UnitUnit);
			this.tabPage10.Location     = new Point(4, 26);
			this.tabPage10.Name         = "tabPage10";
			this.tabPage10.Padding      = new Padding(3);
			this.tabPage10.Size         = new Size(721, 246);
			this.tabPage10.TabIndex     = 1;
			this.tabPage10.Text         = "单位换算";
			this.label_MC0_UserUnit1.AutoSize = true;
			this.label_MC0_UserUnit1.Location = new Point(323, 71);
			this.label_MC0_UserUnit1.Name     = "label_MC0_UserUnit1";
			this.label_MC0_UserUnit1.Size     = new Size(40, 16);
			this.label_MC0_UserUnit1.TabIndex = 118;
			this.label_MC0_UserUnit1.Text     = "脉冲";
			this.textBox_MC0_UnitPosition.Location  = new Point(196, 68);
			this.textBox_MC0_UnitPosition.MaxLength = 10;
			this.textBox_MC0_UnitPosition.Name      = "textBox_MC0_UnitPosition";
			this.textBox_MC0_UnitPosition.Size      = new Size(121, 26);
			this.textBox_MC0_UnitPosition.TabIndex  = 117;
			this.textBox_MC0_UnitPosition.Text      = "1.00";
			this.label27.AutoSize         = true;
			this.label27.Location         = new Point(6, 71);
			this.label27.Name             = "label27";
			this.label27.Size             = new Size(152, 16);
			this.label27.TabIndex         = 116;
			this.label27.Text             = "电机旋转一圈移动量";
			this.textBox_MC0_UnitPluse.Location = new Point(196, 36);
			this.textBox_MC0_UnitPluse.MaxLength = 6;
			this.textBox_MC0_UnitPluse.Name     = "textBox_MC0_UnitPluse";
			this.textBox_MC0_UnitPluse.Size     = new Size(121, 26);
			this.textBox_MC0_UnitPluse.TabIndex = 115;
			this.textBox_MC0_UnitPluse.Text     = "10000";
			this.label25.AutoSize         = true;
			this.label25.Location         = new Point(6, 39);
			this.label25.Name             = "label25";
			this.label25.Size             = new Size(184, 16);
			this.label25.TabIndex         = 114;
			this.label25.Text             = "电机旋转一圈所需脉冲数";
			this.label26.AutoSize         = true;
			this.label26.Location         = new Point(6, 9);
			this.label26.Name             = "label26";
			this.label26.Size             = new Size(72, 16);
			this.label26.TabIndex         = 113;
			this.label26.Text             = "用户单位";
			this.comboBox_MC0_UnitUnit.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC0_UnitUnit.FormattingEnabled = true;
			this.comboBox_MC0_UnitUnit.Items.AddRange(new object[] {
			                                                         	"脉冲",
			                                                         	"厘米",
			                                                         	"毫米",
			                                                         	"微米",
			                                                         	"纳米",
			                                                         	"度",
			                                                         	"英寸"
			                                                         });
			this.comboBox_MC0_UnitUnit.Location = new Point(196, 6);
			this.comboBox_MC0_UnitUnit.Name     = "comboBox_MC0_UnitUnit";
			this.comboBox_MC0_UnitUnit.Size     = new Size(121, 24);
			this.comboBox_MC0_UnitUnit.TabIndex = 112;
			this.comboBox_MC0_UnitUnit.SelectedIndexChanged += new EventHandler(this.ComboBox_MC0_UserUnitSelectedIndexChanged);
			this.tabPage11.BackColor = SystemColors.Control;
			this.tabPage11.Controls.Add(this.checkBox_MC0_ModeNotError);
			this.tabPage11.Controls.Add(this.label39);
			this.tabPage11.Controls.Add(this.label_MC0_UserUnit4);
			this.tabPage11.Controls.Add(this.textBox_MC0_ModeCirclePeriod);
			this.tabPage11.Controls.Add(this.label_MC0_UserUnitAcce2);
			this.tabPage11.Controls.Add(this.label_MC0_UserUnitAcce1);
			this.tabPage11.Controls.Add(this.label28);
			this.tabPage11.Controls.Add(this.textBox_MC0_ModeErrorDece);
			this.tabPage11.Controls.Add(this.label24);
			this.tabPage11.Controls.Add(this.textBox_MC0_ModeSoftLimitDece);
			this.tabPage11.Controls.Add(this.label_MC0_UserUnit2);
			this.tabPage11.Controls.Add(this.label_MC0_UserUnit3);
			this.tabPage11.Controls.Add(this.textBox_MC0_ModeSoftLimitN);
			this.tabPage11.Controls.Add(this.checkBox_MC0_ModeEnSoftLimitN);
			this.tabPage11.Controls.Add(this.checkBox_MC0_ModeEnSoftLimitP);
			this.tabPage11.Controls.Add(this.textBox_MC0_ModeSoftLimitP);
			this.tabPage11.Controls.Add(this.label29);
			this.tabPage11.Controls.Add(this.comboBox_MC0_ModeMode);
			this.tabPage11.Location = new Point(4, 26);
			this.tabPage11.Name     = "tabPage11";
			this.tabPage11.Size     = new Size(721, 246);
			this.tabPage11.TabIndex = 2;
			this.tabPage11.Text     = "模式/参数";
			this.checkBox_MC0_ModeNotError.AutoSize = true;
			this.checkBox_MC0_ModeNotError.Location = new Point(6, 164);
			this.checkBox_MC0_ModeNotError.Name     = "checkBox_MC0_ModeNotError";
			this.checkBox_MC0_ModeNotError.Size     = new Size(179, 20);
			this.checkBox_MC0_ModeNotError.TabIndex = 361;
			this.checkBox_MC0_ModeNotError.Text     = "限位后不进ErrorStop";
			this.checkBox_MC0_ModeNotError.UseVisualStyleBackColor = true;
			this.label39.AutoSize         = true;
			this.label39.Location         = new Point(394, 39);
			this.label39.Name             = "label39";
			this.label39.Size             = new Size(72, 16);
			this.label39.TabIndex         = 132;
			this.label39.Text             = "旋转周期";
			this.label_MC0_UserUnit4.AutoSize = true;
			this.label_MC0_UserUnit4.Location = new Point(599, 39);
			this.label_MC0_UserUnit4.Name     = "label_MC0_UserUnit4";
			this.label_MC0_UserUnit4.Size     = new Size(40, 16);
			this.label_MC0_UserUnit4.TabIndex = 131;
			this.label_MC0_UserUnit4.Text     = "脉冲";
			this.textBox_MC0_ModeCirclePeriod.Enabled = false;
			this.textBox_MC0_ModeCirclePeriod.Location = new Point(472, 36);
			this.textBox_MC0_ModeCirclePeriod.MaxLength = 6;
			this.textBox_MC0_ModeCirclePeriod.Name     = "textBox_MC0_ModeCirclePeriod";
			this.textBox_MC0_ModeCirclePeriod.Size     = new Size(121, 26);
			this.textBox_MC0_ModeCirclePeriod.TabIndex = 360;
			this.textBox_MC0_ModeCirclePeriod.Text     = "360.00";
			this.label_MC0_UserUnitAcce2.AutoSize = true;
			this.label_MC0_UserUnitAcce2.Location = new Point(246, 135);
			this.label_MC0_UserUnitAcce2.Name     = "label_MC0_UserUnitAcce2";
			this.label_MC0_UserUnitAcce2.Size     = new Size(72, 16);
			this.label_MC0_UserUnitAcce2.TabIndex = 128;
			this.label_MC0_UserUnitAcce2.Text     = "脉冲/s^2";
			this.label_MC0_UserUnitAcce1.AutoSize = true;
			this.label_MC0_UserUnitAcce1.Location = new Point(246, 103);
			this.label_MC0_UserUnitAcce1.Name     = "label_MC0_UserUnitAcce1";
			this.label_MC0_UserUnitAcce1.Size     = new Size(72, 16);
			this.label_MC0_UserUnitAcce1.TabIndex = 127;
			this.label_MC0_UserUnitAcce1.Text     = "脉冲/s^2";
			this.label28.AutoSize         = true;
			this.label28.Location         = new Point(6, 135);
			this.label28.Name             = "label28";
			this.label28.Size             = new Size(88, 16);
			this.label28.TabIndex         = 126;
			this.label28.Text             = "故障减速度";
			this.textBox_MC0_ModeErrorDece.Location  = new Point(119, 132);
			this.textBox_MC0_ModeErrorDece.MaxLength = 6;
			this.textBox_MC0_ModeErrorDece.Name      = "textBox_MC0_ModeErrorDece";
			this.textBox_MC0_ModeErrorDece.Size      = new Size(121, 26);
			this.textBox_MC0_ModeErrorDece.TabIndex  = 125;
			this.textBox_MC0_ModeErrorDece.Text      = "10000.00";
			this.label24.AutoSize         = true;
			this.label24.Location         = new Point(6, 103);
			this.label24.Name             = "label24";
			this.label24.Size             = new Size(88, 16);
			this.label24.TabIndex         = 124;
			this.label24.Text             = "限位减速度";
			this.textBox_MC0_ModeSoftLimitDece.Location  = new Point(119, 100);
			this.textBox_MC0_ModeSoftLimitDece.MaxLength = 6;
			this.textBox_MC0_ModeSoftLimitDece.Name      = "textBox_MC0_ModeSoftLimitDece";
			this.textBox_MC0_ModeSoftLimitDece.Size      = new Size(121, 26);
			this.textBox_MC0_ModeSoftLimitDece.TabIndex  = 123;
			this.textBox_MC0_ModeSoftLimitDece.Text      = "1000.00";
			this.label_MC0_UserUnit2.AutoSize = true;
			this.label_MC0_UserUnit2.Location = new Point(246, 39);
			this.label_MC0_UserUnit2.Name     = "label_MC0_UserUnit2";
			this.label_MC0_UserUnit2.Size     = new Size(40, 16);
			this.label_MC0_UserUnit2.TabIndex = 122;
			this.label_MC0_UserUnit2.Text     = "脉冲";
			this.label_MC0_UserUnit3.AutoSize = true;
			this.label_MC0_UserUnit3.Location = new Point(246, 71);
			this.label_MC0_UserUnit3.Name     = "label_MC0_UserUnit3";
			this.label_MC0_UserUnit3.Size     = new Size(40, 16);
			this.label_MC0_UserUnit3.TabIndex = 121;
			this.label_MC0_UserUnit3.Text     = "脉冲";
			this.textBox_MC0_ModeSoftLimitN.Enabled = false;
			this.textBox_MC0_ModeSoftLimitN.Location = new Point(119, 68);
			this.textBox_MC0_ModeSoftLimitN.MaxLength = 6;
			this.textBox_MC0_ModeSoftLimitN.Name     = "textBox_MC0_ModeSoftLimitN";
			this.textBox_MC0_ModeSoftLimitN.Size     = new Size(121, 26);
			this.textBox_MC0_ModeSoftLimitN.TabIndex = 120;
			this.textBox_MC0_ModeSoftLimitN.Text     = "0.00";
			this.checkBox_MC0_ModeEnSoftLimitN.AutoSize = true;
			this.checkBox_MC0_ModeEnSoftLimitN.Location = new Point(6, 70);
			this.checkBox_MC0_ModeEnSoftLimitN.Name     = "checkBox_MC0_ModeEnSoftLimitN";
			this.checkBox_MC0_ModeEnSoftLimitN.Size     = new Size(107, 20);
			this.checkBox_MC0_ModeEnSoftLimitN.TabIndex = 119;
			this.checkBox_MC0_ModeEnSoftLimitN.Text     = "软件负限位";
			this.checkBox_MC0_ModeEnSoftLimitN.UseVisualStyleBackColor = true;
			this.checkBox_MC0_ModeEnSoftLimitN.CheckedChanged += new EventHandler(this.CheckBox_MC0_SoftLimitNegativeCheckedChanged);
			this.checkBox_MC0_ModeEnSoftLimitP.AutoSize = true;
			this.checkBox_MC0_ModeEnSoftLimitP.Location = new Point(6, 38);
			this.checkBox_MC0_ModeEnSoftLimitP.Name     = "checkBox_MC0_ModeEnSoftLimitP";
			this.checkBox_MC0_ModeEnSoftLimitP.Size     = new Size(107, 20);
			this.checkBox_MC0_ModeEnSoftLimitP.TabIndex = 118;
			this.checkBox_MC0_ModeEnSoftLimitP.Text     = "软件正限位";
			this.checkBox_MC0_ModeEnSoftLimitP.UseVisualStyleBackColor = true;
			this.checkBox_MC0_ModeEnSoftLimitP.CheckedChanged += new EventHandler(this.CheckBox_MC0_SoftLimitPositiveCheckedChanged);
			this.textBox_MC0_ModeSoftLimitP.Enabled = false;
			this.textBox_MC0_ModeSoftLimitP.Location = new Point(119, 36);
			this.textBox_MC0_ModeSoftLimitP.MaxLength = 6;
			this.textBox_MC0_ModeSoftLimitP.Name     = "textBox_MC0_ModeSoftLimitP";
			this.textBox_MC0_ModeSoftLimitP.Size     = new Size(121, 26);
			this.textBox_MC0_ModeSoftLimitP.TabIndex = 117;
			this.textBox_MC0_ModeSoftLimitP.Text     = "1000.00";
			this.label29.AutoSize         = true;
			this.label29.Location         = new Point(6, 9);
			this.label29.Name             = "label29";
			this.label29.Size             = new Size(72, 16);
			this.label29.TabIndex         = 115;
			this.label29.Text             = "运动模式";
			this.comboBox_MC0_ModeMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC0_ModeMode.FormattingEnabled = true;
			this.comboBox_MC0_ModeMode.Items.AddRange(new object[] {
			                                                          	"线性模式",
			                                                          	"旋转模式"
			                                                          });
			this.comboBox_MC0_ModeMode.Location = new Point(119, 6);
			this.comboBox_MC0_ModeMode.Name     = "comboBox_MC0_ModeMode";
			this.comboBox_MC0_ModeMode.Size     = new Size(121, 24);
			this.comboBox_MC0_ModeMode.TabIndex = 114;
			this.comboBox_MC0_ModeMode.SelectedIndexChanged += new EventHandler(this.ComboBox_MC0_MoveModeSelectedIndexChanged);
			this.tabPage12.BackColor      = SystemColors.Control;
			this.tabPage12.Controls.Add(this.label49);
			this.tabPage12.Controls.Add(this.label50);
			this.tabPage12.Controls.Add(this.textBox_MC0_HomeTimoMs);
			this.tabPage12.Controls.Add(this.label_MC0_UserUnitAcce3);
			this.tabPage12.Controls.Add(this.label48);
			this.tabPage12.Controls.Add(this.textBox_MC0_HomeAcce);
			this.tabPage12.Controls.Add(this.label_MC0_UserUnitVelo2);
			this.tabPage12.Controls.Add(this.label46);
			this.tabPage12.Controls.Add(this.textBox_MC0_HomeVeloNear);
			this.tabPage12.Controls.Add(this.label_MC0_UserUnitVelo1);
			this.tabPage12.Controls.Add(this.label44);
			this.tabPage12.Controls.Add(this.textBox_MC0_HomeVelo);
			this.tabPage12.Controls.Add(this.label42);
			this.tabPage12.Controls.Add(this.comboBox_MC0_HomeMode);
			this.tabPage12.Controls.Add(this.label41);
			this.tabPage12.Controls.Add(this.comboBox_MC0_HomeLimitP_Pin);
			this.tabPage12.Controls.Add(this.label40);
			this.tabPage12.Controls.Add(this.comboBox_MC0_HomeLimitN_Pin);
			this.tabPage12.Controls.Add(this.label38);
			this.tabPage12.Controls.Add(this.comboBox_MC0_HomePin);
			this.tabPage12.Location = new Point(4, 26);
			this.tabPage12.Name     = "tabPage12";
			this.tabPage12.Size     = new Size(721, 246);
			this.tabPage12.TabIndex = 3;
			this.tabPage12.Text     = "原点返回";
			this.label49.AutoSize         = true;
			this.label49.Location         = new Point(512, 99);
			this.label49.Name             = "label49";
			this.label49.Size             = new Size(24, 16);
			this.label49.TabIndex         = 139;
			this.label49.Text             = "ms";
			this.label50.AutoSize         = true;
			this.label50.Location         = new Point(275, 99);
			this.label50.Name             = "label50";
			this.label50.Size             = new Size(104, 16);
			this.label50.TabIndex         = 138;
			this.label50.Text             = "返回超时时间";
			this.textBox_MC0_HomeTimoMs.Location = new Point(385, 96);
			this.textBox_MC0_HomeTimoMs.MaxLength = 6;
			this.textBox_MC0_HomeTimoMs.Name     = "textBox_MC0_HomeTimoMs";
			this.textBox_MC0_HomeTimoMs.Size     = new Size(121, 26);
			this.textBox_MC0_HomeTimoMs.TabIndex = 137;
			this.textBox_MC0_HomeTimoMs.Text     = "50000";
			this.label_MC0_UserUnitAcce3.AutoSize = true;
			this.label_MC0_UserUnitAcce3.Location = new Point(512, 69);
			this.label_MC0_UserUnitAcce3.Name     = "label_MC0_UserUnitAcce3";
			this.label_MC0_UserUnitAcce3.Size     = new Size(72, 16);
			this.label_MC0_UserUnitAcce3.TabIndex = 136;
			this.label_MC0_UserUnitAcce3.Text     = "脉冲/s^2";
			this.label48.AutoSize         = true;
			this.label48.Location         = new Point(275, 69);
			this.label48.Name             = "label48";
			this.label48.Size             = new Size(88, 16);
			this.label48.TabIndex         = 135;
			this.label48.Text             = "返回加速度";
			this.textBox_MC0_HomeAcce.Location  = new Point(385, 66);
			this.textBox_MC0_HomeAcce.MaxLength = 6;
			this.textBox_MC0_HomeAcce.Name      = "textBox_MC0_HomeAcce";
			this.textBox_MC0_HomeAcce.Size      = new Size(121, 26);
			this.textBox_MC0_HomeAcce.TabIndex  = 134;
			this.textBox_MC0_HomeAcce.Text      = "100.00";
			this.label_MC0_UserUnitVelo2.AutoSize = true;
			this.label_MC0_UserUnitVelo2.Location = new Point(512, 39);
			this.label_MC0_UserUnitVelo2.Name     = "label_MC0_UserUnitVelo2";
			this.label_MC0_UserUnitVelo2.Size     = new Size(56, 16);
			this.label_MC0_UserUnitVelo2.TabIndex = 133;
			this.label_MC0_UserUnitVelo2.Text     = "脉冲/s";
			this.label46.AutoSize         = true;
			this.label46.Location         = new Point(275, 39);
			this.label46.Name             = "label46";
			this.label46.Size             = new Size(104, 16);
			this.label46.TabIndex         = 132;
			this.label46.Text             = "返回接近速度";
			this.textBox_MC0_HomeVeloNear.Location  = new Point(385, 36);
			this.textBox_MC0_HomeVeloNear.MaxLength = 6;
			this.textBox_MC0_HomeVeloNear.Name      = "textBox_MC0_HomeVeloNear";
			this.textBox_MC0_HomeVeloNear.Size      = new Size(121, 26);
			this.textBox_MC0_HomeVeloNear.TabIndex  = 131;
			this.textBox_MC0_HomeVeloNear.Text      = "2.00";
			this.label_MC0_UserUnitVelo1.AutoSize = true;
			this.label_MC0_UserUnitVelo1.Location = new Point(512, 9);
			this.label_MC0_UserUnitVelo1.Name     = "label_MC0_UserUnitVelo1";
			this.label_MC0_UserUnitVelo1.Size     = new Size(56, 16);
			this.label_MC0_UserUnitVelo1.TabIndex = 130;
			this.label_MC0_UserUnitVelo1.Text     = "脉冲/s";
			this.label44.AutoSize         = true;
			this.label44.Location         = new Point(275, 9);
			this.label44.Name             = "label44";
			this.label44.Size             = new Size(72, 16);
			this.label44.TabIndex         = 129;
			this.label44.Text             = "返回速度";
			this.textBox_MC0_HomeVelo.Location  = new Point(385, 6);
			this.textBox_MC0_HomeVelo.MaxLength = 6;
			this.textBox_MC0_HomeVelo.Name      = "textBox_MC0_HomeVelo";
			this.textBox_MC0_HomeVelo.Size      = new Size(121, 26);
			this.textBox_MC0_HomeVelo.TabIndex  = 128;
			this.textBox_MC0_HomeVelo.Text      = "10.00";
			this.label42.AutoSize         = true;
			this.label42.Location         = new Point(6, 99);
			this.label42.Name             = "label42";
			this.label42.Size             = new Size(72, 16);
			this.label42.TabIndex         = 123;
			this.label42.Text             = "回零模式";
			this.comboBox_MC0_HomeMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC0_HomeMode.FormattingEnabled = true;
			this.comboBox_MC0_HomeMode.Items.AddRange(new object[] {
			                                                         	"19",
			                                                         	"21",
			                                                         	"24",
			                                                         	"28"
			                                                         });
			this.comboBox_MC0_HomeMode.Location = new Point(100, 96);
			this.comboBox_MC0_HomeMode.Name     = "comboBox_MC0_HomeMode";
			this.comboBox_MC0_HomeMode.Size     = new Size(121, 24);
			this.comboBox_MC0_HomeMode.TabIndex = 122;
			this.label41.AutoSize         = true;
			this.label41.Location         = new Point(6, 39);
			this.label41.Name             = "label41";
			this.label41.Size             = new Size(88, 16);
			this.label41.TabIndex         = 121;
			this.label41.Text             = "正限位   I";
			this.comboBox_MC0_HomeLimitP_Pin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC0_HomeLimitP_Pin.FormattingEnabled = true;
			this.comboBox_MC0_HomeLimitP_Pin.Items.AddRange(new object[] {
			                                                               	"0",
			                                                               	"1",
			                                                               	"2",
			                                                               	"3",
			                                                               	"4",
			                                                               	"5",
			                                                               	"6",
			                                                               	"7",
			                                                               	"8",
			                                                               	"9",
			                                                               	"10",
			                                                               	"11",
			                                                               	"12",
			                                                               	"13",
			                                                               	"14",
			                                                               	"15",
			                                                               	"16",
			                                                               	"17",
			                                                               	"18",
			                                                               	"19",
			                                                               	"20",
			                                                               	"21",
			                                                               	"22",
			                                                               	"23",
			                                                               	"不使能"
			                                                               });
			this.comboBox_MC0_HomeLimitP_Pin.Location = new Point(100, 36);
			this.comboBox_MC0_HomeLimitP_Pin.Name     = "comboBox_MC0_HomeLimitP_Pin";
			this.comboBox_MC0_HomeLimitP_Pin.Size     = new Size(121, 24);
			this.comboBox_MC0_HomeLimitP_Pin.TabIndex = 120;
			this.label40.AutoSize         = true;
			this.label40.Location         = new Point(6, 69);
			this.label40.Name             = "label40";
			this.label40.Size             = new Size(88, 16);
			this.label40.TabIndex         = 119;
			this.label40.Text             = "负限位   I";
			this.comboBox_MC0_HomeLimitN_Pin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC0_HomeLimitN_Pin.FormattingEnabled = true;
			this.comboBox_MC0_HomeLimitN_Pin.Items.AddRange(new object[] {
			                                                               	"0",
			                                                               	"1",
			                                                               	"2",
			                                                               	"3",
			                                                               	"4",
			                                                               	"5",
			                                                               	"6",
			                                                               	"7",
			                                                               	"8",
			                                                               	"9",
			                                                               	"10",
			                                                               	"11",
			                                                               	"12",
			                                                               	"13",
			                                                               	"14",
			                                                               	"15",
			                                                               	"16",
			                                                               	"17",
			                                                               	"18",
			                                                               	"19",
			                                                               	"20",
			                                                               	"21",
			                                                               	"22",
			                                                               	"23",
			                                                               	"不使能"
			                                                               });
			this.comboBox_MC0_HomeLimitN_Pin.Location = new Point(100, 66);
			this.comboBox_MC0_HomeLimitN_Pin.Name     = "comboBox_MC0_HomeLimitN_Pin";
			this.comboBox_MC0_HomeLimitN_Pin.Size     = new Size(121, 24);
			this.comboBox_MC0_HomeLimitN_Pin.TabIndex = 118;
			this.label38.AutoSize         = true;
			this.label38.Location         = new Point(6, 9);
			this.label38.Name             = "label38";
			this.label38.Size             = new Size(88, 16);
			this.label38.TabIndex         = 117;
			this.label38.Text             = "原点信号 I";
			this.comboBox_MC0_HomePin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC0_HomePin.FormattingEnabled = true;
			this.comboBox_MC0_HomePin.Items.AddRange(new object[] {
			                                                        	"0",
			                                                        	"1",
			                                                        	"2",
			                                                        	"3",
			                                                        	"4",
			                                                        	"5",
			                                                        	"6",
			                                                        	"7",
			                                                        	"8",
			                                                        	"9",
			                                                        	"10",
			                                                        	"11",
			                                                        	"12",
			                                                        	"13",
			                                                        	"14",
			                                                        	"15",
			                                                        	"16",
			                                                        	"17",
			                                                        	"18",
			                                                        	"19",
			                                                        	"20",
			                                                        	"21",
			                                                        	"22",
			                                                        	"23",
			                                                        	"不使能"
			                                                        });
			this.comboBox_MC0_HomePin.Location = new Point(100, 6);
			this.comboBox_MC0_HomePin.Name     = "comboBox_MC0_HomePin";
			this.comboBox_MC0_HomePin.Size     = new Size(121, 24);
			this.comboBox_MC0_HomePin.TabIndex = 116;
			//
			// tabPage13
			//
			this.tabPage13.BackColor    = SystemColors.Control;
			this.tabPage13.Controls.Add(this.button_ResetMC1);
			this.tabPage13.Controls.Add(this.button_SetMC1);
			this.tabPage13.Controls.Add(this.button_GetMC1);
			this.tabPage13.Controls.Add(this.tabControl3);
			this.tabPage13.Location     = new Point(4, 26);
			this.tabPage13.Name         = "tabPage13";
			this.tabPage13.Size         = new Size(1275, 525);
			this.tabPage13.TabIndex     = 8;
			this.tabPage13.Text         = "脉冲轴1";
			this.button_ResetMC1.AutoSize = true;
			this.button_ResetMC1.Font     = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_ResetMC1.Location = new Point(412, 284);
			this.button_ResetMC1.Margin   = new Padding(2, 3, 2, 3);
			this.button_ResetMC1.Name     = "button_ResetMC1";
			this.button_ResetMC1.Size     = new Size(250, 26);
			this.button_ResetMC1.TabIndex = 112;
			this.button_ResetMC1.Text     = "恢复脉冲轴1出厂设置";
			this.button_ResetMC1.UseVisualStyleBackColor = true;
			this.button_ResetMC1.Click += new EventHandler(this.Button_ResetMC1Click);
			this.button_SetMC1.AutoSize = true;
			this.button_SetMC1.Font     = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_SetMC1.Location = new Point(208, 284);
			this.button_SetMC1.Margin   = new Padding(2, 3, 2, 3);
			this.button_SetMC1.Name     = "button_SetMC1";
			this.button_SetMC1.Size     = new Size(200, 26);
			this.button_SetMC1.TabIndex = 111;
			this.button_SetMC1.Text     = "设置脉冲轴1";
			this.button_SetMC1.UseVisualStyleBackColor = true;
			this.button_SetMC1.Click += new EventHandler(this.Button_SetMC1Click);
			this.button_GetMC1.AutoSize = true;
			this.button_GetMC1.Font     = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_GetMC1.Location = new Point(4, 284);
			this.button_GetMC1.Margin   = new Padding(2, 3, 2, 3);
			this.button_GetMC1.Name     = "button_GetMC1";
			this.button_GetMC1.Size     = new Size(200, 26);
			this.button_GetMC1.TabIndex = 110;
			this.button_GetMC1.Text     = "获取脉冲轴1配置";
			this.button_GetMC1.UseVisualStyleBackColor = true;
			this.button_GetMC1.Click += new EventHandler(this.Button_GetMC1Click);
			this.tabControl3.Controls.Add(this.tabPage15);
			this.tabControl3.Controls.Add(this.tabPage16);
			this.tabControl3.Controls.Add(this.tabPage17);
			this.tabControl3.Controls.Add(this.tabPage18);
			this.tabControl3.Location = new Point(2, 3);
			this.tabControl3.Name     = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size     = new Size(729, 276);
			this.tabControl3.TabIndex = 1;
			this.tabPage15.BackColor  = SystemColors.Control;
			this.tabPage15.Controls.Add(this.label_MC1_OutMode);
			this.tabPage15.Controls.Add(this.label45);
			this.tabPage15.Controls.Add(this.comboBox_MC1_BasicMode);
			this.tabPage15.Location = new Point(4, 26);
			this.tabPage15.Name     = "tabPage15";
			this.tabPage15.Padding  = new Padding(3);
			this.tabPage15.Size     = new Size(721, 246);
			this.tabPage15.TabIndex = 0;
			this.tabPage15.Text     = "基本设置";
			this.label_MC1_OutMode.AutoSize = true;
			this.label_MC1_OutMode.Location = new Point(227, 9);
			this.label_MC1_OutMode.Name     = "label_MC1_OutMode";
			this.label_MC1_OutMode.Size     = new Size(56, 16);
			this.label_MC1_OutMode.TabIndex = 111;
			this.label_MC1_OutMode.Text     = "不使能";
			this.label45.AutoSize         = true;
			this.label45.Location         = new Point(6, 9);
			this.label45.Name             = "label45";
			this.label45.Size             = new Size(88, 16);
			this.label45.TabIndex         = 110;
			this.label45.Text             = "轴输出方式";
			this.comboBox_MC1_BasicMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC1_BasicMode.FormattingEnabled = true;
			this.comboBox_MC1_BasicMode.Items.AddRange(new object[] {
			                                                           	"不使能",
			                                                           	"PWM",
			                                                           	"PTO(脉冲)",
			                                                           	"PTO(脉冲+方向)",
			                                                           	"PTO(CW/CCW)",
			                                                           	"PTO(AB相)",
			                                                           	"脉冲",
			                                                           	"脉冲+方向",
			                                                           	"CW/CCW",
			                                                           	"AB相"
			                                                           });
			this.comboBox_MC1_BasicMode.Location = new Point(100, 6);
			this.comboBox_MC1_BasicMode.Name     = "comboBox_MC1_BasicMode";
			this.comboBox_MC1_BasicMode.Size     = new Size(121, 24);
			this.comboBox_MC1_BasicMode.TabIndex = 0;
			this.comboBox_MC1_BasicMode.SelectedIndexChanged += new EventHandler(this.ComboBox_MC1_BasicModeSelectedIndexChanged);
			this.tabPage16.BackColor    = SystemColors.Control;
			this.tabPage16.Controls.Add(this.label_MC1_UserUnit1);
			this.tabPage16.Controls.Add(this.textBox_MC1_UnitPosition);
			this.tabPage16.Controls.Add(this.label51);
			this.tabPage16.Controls.Add(this.textBox_MC1_UnitPluse);
			this.tabPage16.Controls.Add(this.label52);
			this.tabPage16.Controls.Add(this.label53);
			this.tabPage16.Controls.Add(this.comboBox_MC1_UnitUnit);
			this.tabPage16.Location     = new Point(4, 26);
			this.tabPage16.Name         = "tabPage16";
			this.tabPage16.Padding      = new Padding(3);
			this.tabPage16.Size         = new Size(721, 246);
			this.tabPage16.TabIndex     = 1;
			this.tabPage16.Text         = "单位换算";
			this.label_MC1_UserUnit1.AutoSize = true;
			this.label_MC1_UserUnit1.Location = new Point(323, 71);
			this.label_MC1_UserUnit1.Name     = "label_MC1_UserUnit1";
			this.label_MC1_UserUnit1.Size     = new Size(40, 16);
			this.label_MC1_UserUnit1.TabIndex = 118;
			this.label_MC1_UserUnit1.Text     = "脉冲";
			this.textBox_MC1_UnitPosition.Location  = new Point(196, 68);
			this.textBox_MC1_UnitPosition.MaxLength = 10;
			this.textBox_MC1_UnitPosition.Name      = "textBox_MC1_UnitPosition";
			this.textBox_MC1_UnitPosition.Size      = new Size(121, 26);
			this.textBox_MC1_UnitPosition.TabIndex  = 117;
			this.textBox_MC1_UnitPosition.Text      = "1.00";
			this.label51.AutoSize         = true;
			this.label51.Location         = new Point(6, 71);
			this.label51.Name             = "label51";
			this.label51.Size             = new Size(152, 16);
			this.label51.TabIndex         = 116;
			this.label51.Text             = "电机旋转一圈移动量";
			this.textBox_MC1_UnitPluse.Location = new Point(196, 36);
			this.textBox_MC1_UnitPluse.MaxLength = 6;
			this.textBox_MC1_UnitPluse.Name     = "textBox_MC1_UnitPluse";
			this.textBox_MC1_UnitPluse.Size     = new Size(121, 26);
			this.textBox_MC1_UnitPluse.TabIndex = 115;
			this.textBox_MC1_UnitPluse.Text     = "10000";
			this.label52.AutoSize         = true;
			this.label52.Location         = new Point(6, 39);
			this.label52.Name             = "label52";
			this.label52.Size             = new Size(184, 16);
			this.label52.TabIndex         = 114;
			this.label52.Text             = "电机旋转一圈所需脉冲数";
			this.label53.AutoSize         = true;
			this.label53.Location         = new Point(6, 9);
			this.label53.Name             = "label53";
			this.label53.Size             = new Size(72, 16);
			this.label53.TabIndex         = 113;
			this.label53.Text             = "用户单位";
			this.comboBox_MC1_UnitUnit.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC1_UnitUnit.FormattingEnabled = true;
			this.comboBox_MC1_UnitUnit.Items.AddRange(new object[] {
			                                                         	"脉冲",
			                                                         	"厘米",
			                                                         	"毫米",
			                                                         	"微米",
			                                                         	"纳米",
			                                                         	"度",
			                                                         	"英寸"
			                                                         });
			this.comboBox_MC1_UnitUnit.Location = new Point(196, 6);
			this.comboBox_MC1_UnitUnit.Name     = "comboBox_MC1_UnitUnit";
			this.comboBox_MC1_UnitUnit.Size     = new Size(121, 24);
			this.comboBox_MC1_UnitUnit.TabIndex = 112;
			this.comboBox_MC1_UnitUnit.SelectedIndexChanged += new EventHandler(this.ComboBox_MC1_UnitUnitSelectedIndexChanged);
			this.tabPage17.BackColor = SystemColors.Control;
			this.tabPage17.Controls.Add(this.checkBox_MC1_ModeNotError);
			this.tabPage17.Controls.Add(this.label54);
			this.tabPage17.Controls.Add(this.label_MC1_UserUnit4);
			this.tabPage17.Controls.Add(this.textBox_MC1_ModeCirclePeriod);
			this.tabPage17.Controls.Add(this.label_MC1_UserUnitAcce2);
			this.tabPage17.Controls.Add(this.label_MC1_UserUnitAcce1);
			this.tabPage17.Controls.Add(this.label61);
			this.tabPage17.Controls.Add(this.textBox_MC1_ModeErrorDece);
			this.tabPage17.Controls.Add(this.label62);
			this.tabPage17.Controls.Add(this.textBox_MC1_ModeSoftLimitDece);
			this.tabPage17.Controls.Add(this.label_MC1_UserUnit2);
			this.tabPage17.Controls.Add(this.label_MC1_UserUnit3);
			this.tabPage17.Controls.Add(this.textBox_MC1_ModeSoftLimitN);
			this.tabPage17.Controls.Add(this.checkBox_MC1_ModeEnSoftLimitN);
			this.tabPage17.Controls.Add(this.checkBox_MC1_ModeEnSoftLimitP);
			this.tabPage17.Controls.Add(this.textBox_MC1_ModeSoftLimitP);
			this.tabPage17.Controls.Add(this.label65);
			this.tabPage17.Controls.Add(this.comboBox_MC1_ModeMode);
			this.tabPage17.Location = new Point(4, 26);
			this.tabPage17.Name     = "tabPage17";
			this.tabPage17.Size     = new Size(721, 246);
			this.tabPage17.TabIndex = 2;
			this.tabPage17.Text     = "模式/参数";
			this.checkBox_MC1_ModeNotError.AutoSize = true;
			this.checkBox_MC1_ModeNotError.Location = new Point(6, 164);
			this.checkBox_MC1_ModeNotError.Name     = "checkBox_MC1_ModeNotError";
			this.checkBox_MC1_ModeNotError.Size     = new Size(179, 20);
			this.checkBox_MC1_ModeNotError.TabIndex = 361;
			this.checkBox_MC1_ModeNotError.Text     = "限位后不进ErrorStop";
			this.checkBox_MC1_ModeNotError.UseVisualStyleBackColor = true;
			this.label54.AutoSize         = true;
			this.label54.Location         = new Point(394, 39);
			this.label54.Name             = "label54";
			this.label54.Size             = new Size(72, 16);
			this.label54.TabIndex         = 132;
			this.label54.Text             = "旋转周期";
			this.label_MC1_UserUnit4.AutoSize = true;
			this.label_MC1_UserUnit4.Location = new Point(599, 39);
			this.label_MC1_UserUnit4.Name     = "label_MC1_UserUnit4";
			this.label_MC1_UserUnit4.Size     = new Size(40, 16);
			this.label_MC1_UserUnit4.TabIndex = 131;
			this.label_MC1_UserUnit4.Text     = "脉冲";
			this.textBox_MC1_ModeCirclePeriod.Enabled = false;
			this.textBox_MC1_ModeCirclePeriod.Location = new Point(472, 36);
			this.textBox_MC1_ModeCirclePeriod.MaxLength = 6;
			this.textBox_MC1_ModeCirclePeriod.Name     = "textBox_MC1_ModeCirclePeriod";
			this.textBox_MC1_ModeCirclePeriod.Size     = new Size(121, 26);
			this.textBox_MC1_ModeCirclePeriod.TabIndex = 360;
			this.textBox_MC1_ModeCirclePeriod.Text     = "360.00";
			this.label_MC1_UserUnitAcce2.AutoSize = true;
			this.label_MC1_UserUnitAcce2.Location = new Point(246, 135);
			this.label_MC1_UserUnitAcce2.Name     = "label_MC1_UserUnitAcce2";
			this.label_MC1_UserUnitAcce2.Size     = new Size(72, 16);
			this.label_MC1_UserUnitAcce2.TabIndex = 128;
			this.label_MC1_UserUnitAcce2.Text     = "脉冲/s^2";
			this.label_MC1_UserUnitAcce1.AutoSize = true;
			this.label_MC1_UserUnitAcce1.Location = new Point(246, 103);
			this.label_MC1_UserUnitAcce1.Name     = "label_MC1_UserUnitAcce1";
			this.label_MC1_UserUnitAcce1.Size     = new Size(72, 16);
			this.label_MC1_UserUnitAcce1.TabIndex = 127;
			this.label_MC1_UserUnitAcce1.Text     = "脉冲/s^2";
			this.label61.AutoSize         = true;
			this.label61.Location         = new Point(6, 135);
			this.label61.Name             = "label61";
			this.label61.Size             = new Size(88, 16);
			this.label61.TabIndex         = 126;
			this.label61.Text             = "故障减速度";
			this.textBox_MC1_ModeErrorDece.Location  = new Point(119, 132);
			this.textBox_MC1_ModeErrorDece.MaxLength = 6;
			this.textBox_MC1_ModeErrorDece.Name      = "textBox_MC1_ModeErrorDece";
			this.textBox_MC1_ModeErrorDece.Size      = new Size(121, 26);
			this.textBox_MC1_ModeErrorDece.TabIndex  = 125;
			this.textBox_MC1_ModeErrorDece.Text      = "10000.00";
			this.label62.AutoSize         = true;
			this.label62.Location         = new Point(6, 103);
			this.label62.Name             = "label62";
			this.label62.Size             = new Size(88, 16);
			this.label62.TabIndex         = 124;
			this.label62.Text             = "限位减速度";
			this.textBox_MC1_ModeSoftLimitDece.Location  = new Point(119, 100);
			this.textBox_MC1_ModeSoftLimitDece.MaxLength = 6;
			this.textBox_MC1_ModeSoftLimitDece.Name      = "textBox_MC1_ModeSoftLimitDece";
			this.textBox_MC1_ModeSoftLimitDece.Size      = new Size(121, 26);
			this.textBox_MC1_ModeSoftLimitDece.TabIndex  = 123;
			this.textBox_MC1_ModeSoftLimitDece.Text      = "1000.00";
			this.label_MC1_UserUnit2.AutoSize = true;
			this.label_MC1_UserUnit2.Location = new Point(246, 39);
			this.label_MC1_UserUnit2.Name     = "label_MC1_UserUnit2";
			this.label_MC1_UserUnit2.Size     = new Size(40, 16);
			this.label_MC1_UserUnit2.TabIndex = 122;
			this.label_MC1_UserUnit2.Text     = "脉冲";
			this.label_MC1_UserUnit3.AutoSize = true;
			this.label_MC1_UserUnit3.Location = new Point(246, 71);
			this.label_MC1_UserUnit3.Name     = "label_MC1_UserUnit3";
			this.label_MC1_UserUnit3.Size     = new Size(40, 16);
			this.label_MC1_UserUnit3.TabIndex = 121;
			this.label_MC1_UserUnit3.Text     = "脉冲";
			this.textBox_MC1_ModeSoftLimitN.Enabled = false;
			this.textBox_MC1_ModeSoftLimitN.Location = new Point(119, 68);
			this.textBox_MC1_ModeSoftLimitN.MaxLength = 6;
			this.textBox_MC1_ModeSoftLimitN.Name     = "textBox_MC1_ModeSoftLimitN";
			this.textBox_MC1_ModeSoftLimitN.Size     = new Size(121, 26);
			this.textBox_MC1_ModeSoftLimitN.TabIndex = 120;
			this.textBox_MC1_ModeSoftLimitN.Text     = "0.00";
			this.checkBox_MC1_ModeEnSoftLimitN.AutoSize = true;
			this.checkBox_MC1_ModeEnSoftLimitN.Location = new Point(6, 70);
			this.checkBox_MC1_ModeEnSoftLimitN.Name     = "checkBox_MC1_ModeEnSoftLimitN";
			this.checkBox_MC1_ModeEnSoftLimitN.Size     = new Size(107, 20);
			this.checkBox_MC1_ModeEnSoftLimitN.TabIndex = 119;
			this.checkBox_MC1_ModeEnSoftLimitN.Text     = "软件负限位";
			this.checkBox_MC1_ModeEnSoftLimitN.UseVisualStyleBackColor = true;
			this.checkBox_MC1_ModeEnSoftLimitN.CheckedChanged += new EventHandler(this.CheckBox_MC1_ModeEnSoftLimitNCheckedChanged);
			this.checkBox_MC1_ModeEnSoftLimitP.AutoSize = true;
			this.checkBox_MC1_ModeEnSoftLimitP.Location = new Point(6, 38);
			this.checkBox_MC1_ModeEnSoftLimitP.Name     = "checkBox_MC1_ModeEnSoftLimitP";
			this.checkBox_MC1_ModeEnSoftLimitP.Size     = new Size(107, 20);
			this.checkBox_MC1_ModeEnSoftLimitP.TabIndex = 118;
			this.checkBox_MC1_ModeEnSoftLimitP.Text     = "软件正限位";
			this.checkBox_MC1_ModeEnSoftLimitP.UseVisualStyleBackColor = true;
			this.checkBox_MC1_ModeEnSoftLimitP.CheckedChanged += new EventHandler(this.CheckBox_MC1_ModeEnSoftLimitPCheckedChanged);
			this.textBox_MC1_ModeSoftLimitP.Enabled = false;
			this.textBox_MC1_ModeSoftLimitP.Location = new Point(119, 36);
			this.textBox_MC1_ModeSoftLimitP.MaxLength = 6;
			this.textBox_MC1_ModeSoftLimitP.Name     = "textBox_MC1_ModeSoftLimitP";
			this.textBox_MC1_ModeSoftLimitP.Size     = new Size(121, 26);
			this.textBox_MC1_ModeSoftLimitP.TabIndex = 117;
			this.textBox_MC1_ModeSoftLimitP.Text     = "1000.00";
			this.label65.AutoSize         = true;
			this.label65.Location         = new Point(6, 9);
			this.label65.Name             = "label65";
			this.label65.Size             = new Size(72, 16);
			this.label65.TabIndex         = 115;
			this.label65.Text             = "运动模式";
			this.comboBox_MC1_ModeMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC1_ModeMode.FormattingEnabled = true;
			this.comboBox_MC1_ModeMode.Items.AddRange(new object[] {
			                                                          	"线性模式",
			                                                          	"旋转模式"
			                                                          });
			this.comboBox_MC1_ModeMode.Location = new Point(119, 6);
			this.comboBox_MC1_ModeMode.Name     = "comboBox_MC1_ModeMode";
			this.comboBox_MC1_ModeMode.Size     = new Size(121, 24);
			this.comboBox_MC1_ModeMode.TabIndex = 114;
			this.comboBox_MC1_ModeMode.SelectedIndexChanged += new EventHandler(this.ComboBox_MC1_ModeModeSelectedIndexChanged);
			this.tabPage18.BackColor     = SystemColors.Control;
			this.tabPage18.Controls.Add(this.label66);
			this.tabPage18.Controls.Add(this.label67);
			this.tabPage18.Controls.Add(this.textBox_MC1_HomeTimoMs);
			this.tabPage18.Controls.Add(this.label_MC1_UserUnitAcce3);
			this.tabPage18.Controls.Add(this.label69);
			this.tabPage18.Controls.Add(this.textBox_MC1_HomeAcce);
			this.tabPage18.Controls.Add(this.label_MC1_UserUnitVelo2);
			this.tabPage18.Controls.Add(this.label71);
			this.tabPage18.Controls.Add(this.textBox_MC1_HomeVeloNear);
			this.tabPage18.Controls.Add(this.label_MC1_UserUnitVelo1);
			this.tabPage18.Controls.Add(this.label73);
			this.tabPage18.Controls.Add(this.textBox_MC1_HomeVelo);
			this.tabPage18.Controls.Add(this.label74);
			this.tabPage18.Controls.Add(this.comboBox_MC1_HomeMode);
			this.tabPage18.Controls.Add(this.label75);
			this.tabPage18.Controls.Add(this.comboBox_MC1_HomeLimitP_Pin);
			this.tabPage18.Controls.Add(this.label76);
			this.tabPage18.Controls.Add(this.comboBox_MC1_HomeLimitN_Pin);
			this.tabPage18.Controls.Add(this.label77);
			this.tabPage18.Controls.Add(this.comboBox_MC1_HomePin);
			this.tabPage18.Location = new Point(4, 26);
			this.tabPage18.Name     = "tabPage18";
			this.tabPage18.Size     = new Size(721, 246);
			this.tabPage18.TabIndex = 3;
			this.tabPage18.Text     = "原点返回";
			this.label66.AutoSize         = true;
			this.label66.Location         = new Point(512, 99);
			this.label66.Name             = "label66";
			this.label66.Size             = new Size(24, 16);
			this.label66.TabIndex         = 139;
			this.label66.Text             = "ms";
			this.label67.AutoSize         = true;
			this.label67.Location         = new Point(275, 99);
			this.label67.Name             = "label67";
			this.label67.Size             = new Size(104, 16);
			this.label67.TabIndex         = 138;
			this.label67.Text             = "返回超时时间";
			this.textBox_MC1_HomeTimoMs.Location = new Point(385, 96);
			this.textBox_MC1_HomeTimoMs.MaxLength = 6;
			this.textBox_MC1_HomeTimoMs.Name     = "textBox_MC1_HomeTimoMs";
			this.textBox_MC1_HomeTimoMs.Size     = new Size(121, 26);
			this.textBox_MC1_HomeTimoMs.TabIndex = 137;
			this.textBox_MC1_HomeTimoMs.Text     = "50000";
			this.label_MC1_UserUnitAcce3.AutoSize = true;
			this.label_MC1_UserUnitAcce3.Location = new Point(512, 69);
			this.label_MC1_UserUnitAcce3.Name     = "label_MC1_UserUnitAcce3";
			this.label_MC1_UserUnitAcce3.Size     = new Size(72, 16);
			this.label_MC1_UserUnitAcce3.TabIndex = 136;
			this.label_MC1_UserUnitAcce3.Text     = "脉冲/s^2";
			this.label69.AutoSize         = true;
			this.label69.Location         = new Point(275, 69);
			this.label69.Name             = "label69";
			this.label69.Size             = new Size(88, 16);
			this.label69.TabIndex         = 135;
			this.label69.Text             = "返回加速度";
			this.textBox_MC1_HomeAcce.Location  = new Point(385, 66);
			this.textBox_MC1_HomeAcce.MaxLength = 6;
			this.textBox_MC1_HomeAcce.Name      = "textBox_MC1_HomeAcce";
			this.textBox_MC1_HomeAcce.Size      = new Size(121, 26);
			this.textBox_MC1_HomeAcce.TabIndex  = 134;
			this.textBox_MC1_HomeAcce.Text      = "100.00";
			this.label_MC1_UserUnitVelo2.AutoSize = true;
			this.label_MC1_UserUnitVelo2.Location = new Point(512, 39);
			this.label_MC1_UserUnitVelo2.Name     = "label_MC1_UserUnitVelo2";
			this.label_MC1_UserUnitVelo2.Size     = new Size(56, 16);
			this.label_MC1_UserUnitVelo2.TabIndex = 133;
			this.label_MC1_UserUnitVelo2.Text     = "脉冲/s";
			this.label71.AutoSize         = true;
			this.label71.Location         = new Point(275, 39);
			this.label71.Name             = "label71";
			this.label71.Size             = new Size(104, 16);
			this.label71.TabIndex         = 132;
			this.label71.Text             = "返回接近速度";
			this.textBox_MC1_HomeVeloNear.Location  = new Point(385, 36);
			this.textBox_MC1_HomeVeloNear.MaxLength = 6;
			this.textBox_MC1_HomeVeloNear.Name      = "textBox_MC1_HomeVeloNear";
			this.textBox_MC1_HomeVeloNear.Size      = new Size(121, 26);
			this.textBox_MC1_HomeVeloNear.TabIndex  = 131;
			this.textBox_MC1_HomeVeloNear.Text      = "2.00";
			this.label_MC1_UserUnitVelo1.AutoSize = true;
			this.label_MC1_UserUnitVelo1.Location = new Point(512, 9);
			this.label_MC1_UserUnitVelo1.Name     = "label_MC1_UserUnitVelo1";
			this.label_MC1_UserUnitVelo1.Size     = new Size(56, 16);
			this.label_MC1_UserUnitVelo1.TabIndex = 130;
			this.label_MC1_UserUnitVelo1.Text     = "脉冲/s";
			this.label73.AutoSize         = true;
			this.label73.Location         = new Point(275, 9);
			this.label73.Name             = "label73";
			this.label73.Size             = new Size(72, 16);
			this.label73.TabIndex         = 129;
			this.label73.Text             = "返回速度";
			this.textBox_MC1_HomeVelo.Location  = new Point(385, 6);
			this.textBox_MC1_HomeVelo.MaxLength = 6;
			this.textBox_MC1_HomeVelo.Name      = "textBox_MC1_HomeVelo";
			this.textBox_MC1_HomeVelo.Size      = new Size(121, 26);
			this.textBox_MC1_HomeVelo.TabIndex  = 128;
			this.textBox_MC1_HomeVelo.Text      = "10.00";
			this.label74.AutoSize         = true;
			this.label74.Location         = new Point(6, 99);
			this.label74.Name             = "label74";
			this.label74.Size             = new Size(72, 16);
			this.label74.TabIndex         = 123;
			this.label74.Text             = "回零模式";
			this.comboBox_MC1_HomeMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC1_HomeMode.FormattingEnabled = true;
			this.comboBox_MC1_HomeMode.Items.AddRange(new object[] {
			                                                         	"19",
			                                                         	"21",
			                                                         	"24",
			                                                         	"28"
			                                                         });
			this.comboBox_MC1_HomeMode.Location = new Point(100, 96);
			this.comboBox_MC1_HomeMode.Name     = "comboBox_MC1_HomeMode";
			this.comboBox_MC1_HomeMode.Size     = new Size(121, 24);
			this.comboBox_MC1_HomeMode.TabIndex = 122;
			this.label75.AutoSize         = true;
			this.label75.Location         = new Point(6, 39);
			this.label75.Name             = "label75";
			this.label75.Size             = new Size(88, 16);
			this.label75.TabIndex         = 121;
			this.label75.Text             = "正限位   I";
			this.comboBox_MC1_HomeLimitP_Pin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC1_HomeLimitP_Pin.FormattingEnabled = true;
			this.comboBox_MC1_HomeLimitP_Pin.Items.AddRange(new object[] {
			                                                               	"0",
			                                                               	"1",
			                                                               	"2",
			                                                               	"3",
			                                                               	"4",
			                                                               	"5",
			                                                               	"6",
			                                                               	"7",
			                                                               	"8",
			                                                               	"9",
			                                                               	"10",
			                                                               	"11",
			                                                               	"12",
			                                                               	"13",
			                                                               	"14",
			                                                               	"15",
			                                                               	"16",
			                                                               	"17",
			                                                               	"18",
			                                                               	"19",
			                                                               	"20",
			                                                               	"21",
			                                                               	"22",
			                                                               	"23",
			                                                               	"不使能"
			                                                               });
			this.comboBox_MC1_HomeLimitP_Pin.Location = new Point(100, 36);
			this.comboBox_MC1_HomeLimitP_Pin.Name     = "comboBox_MC1_HomeLimitP_Pin";
			this.comboBox_MC1_HomeLimitP_Pin.Size     = new Size(121, 24);
			this.comboBox_MC1_HomeLimitP_Pin.TabIndex = 120;
			this.label76.AutoSize         = true;
			this.label76.Location         = new Point(6, 69);
			this.label76.Name             = "label76";
			this.label76.Size             = new Size(88, 16);
			this.label76.TabIndex         = 119;
			this.label76.Text             = "负限位   I";
			this.comboBox_MC1_HomeLimitN_Pin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC1_HomeLimitN_Pin.FormattingEnabled = true;
			this.comboBox_MC1_HomeLimitN_Pin.Items.AddRange(new object[] {
			                                                               	"0",
			                                                               	"1",
			                                                               	"2",
			                                                               	"3",
			                                                               	"4",
			                                                               	"5",
			                                                               	"6",
			                                                               	"7",
			                                                               	"8",
			                                                               	"9",
			                                                               	"10",
			                                                               	"11",
			                                                               	"12",
			                                                               	"13",
			                                                               	"14",
			                                                               	"15",
			                                                               	"16",
			                                                               	"17",
			                                                               	"18",
			                                                               	"19",
			                                                               	"20",
			                                                               	"21",
			                                                               	"22",
			                                                               	"23",
			                                                               	"不使能"
			                                                               });
			this.comboBox_MC1_HomeLimitN_Pin.Location = new Point(100, 66);
			this.comboBox_MC1_HomeLimitN_Pin.Name     = "comboBox_MC1_HomeLimitN_Pin";
			this.comboBox_MC1_HomeLimitN_Pin.Size     = new Size(121, 24);
			this.comboBox_MC1_HomeLimitN_Pin.TabIndex = 118;
			this.label77.AutoSize         = true;
			this.label77.Location         = new Point(6, 9);
			this.label77.Name             = "label77";
			this.label77.Size             = new Size(88, 16);
			this.label77.TabIndex         = 117;
			this.label77.Text             = "原点信号 I";
			this.comboBox_MC1_HomePin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC1_HomePin.FormattingEnabled = true;
			this.comboBox_MC1_HomePin.Items.AddRange(new object[] {
			                                                        	"0",
			                                                        	"1",
			                                                        	"2",
			                                                        	"3",
			                                                        	"4",
			                                                        	"5",
			                                                        	"6",
			                                                        	"7",
			                                                        	"8",
			                                                        	"9",
			                                                        	"10",
			                                                        	"11",
			                                                        	"12",
			                                                        	"13",
			                                                        	"14",
			                                                        	"15",
			                                                        	"16",
			                                                        	"17",
			                                                        	"18",
			                                                        	"19",
			                                                        	"20",
			                                                        	"21",
			                                                        	"22",
			                                                        	"23",
			                                                        	"不使能"
			                                                        });
			this.comboBox_MC1_HomePin.Location = new Point(100, 6);
			this.comboBox_MC1_HomePin.Name     = "comboBox_MC1_HomePin";
			this.comboBox_MC1_HomePin.Size     = new Size(121, 24);
			this.comboBox_MC1_HomePin.TabIndex = 116;
			//
			// tabPage14
			//
			this.tabPage14.BackColor  = SystemColors.Control;
			this.tabPage14.Controls.Add(this.button_ResetMC2);
			this.tabPage14.Controls.Add(this.button_SetMC2);
			this.tabPage14.Controls.Add(this.button_GetMC2);
			this.tabPage14.Controls.Add(this.tabControl4);
			this.tabPage14.Location = new Point(4, 26);
			this.tabPage14.Name     = "tabPage14";
			this.tabPage14.Size     = new Size(1275, 525);
			this.tabPage14.TabIndex = 9;
			this.tabPage14.Text     = "脉冲轴2";
			this.button_ResetMC2.AutoSize = true;
			this.button_ResetMC2.Font     = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_ResetMC2.Location = new Point(412, 284);
			this.button_ResetMC2.Margin   = new Padding(2, 3, 2, 3);
			this.button_ResetMC2.Name     = "button_ResetMC2";
			this.button_ResetMC2.Size     = new Size(250, 26);
			this.button_ResetMC2.TabIndex = 112;
			this.button_ResetMC2.Text     = "恢复脉冲轴2出厂设置";
			this.button_ResetMC2.UseVisualStyleBackColor = true;
			this.button_ResetMC2.Click += new EventHandler(this.Button_ResetMC2Click);
			this.button_SetMC2.AutoSize = true;
			this.button_SetMC2.Font     = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_SetMC2.Location = new Point(208, 284);
			this.button_SetMC2.Margin   = new Padding(2, 3, 2, 3);
			this.button_SetMC2.Name     = "button_SetMC2";
			this.button_SetMC2.Size     = new Size(200, 26);
			this.button_SetMC2.TabIndex = 111;
			this.button_SetMC2.Text     = "设置脉冲轴2";
			this.button_SetMC2.UseVisualStyleBackColor = true;
			this.button_SetMC2.Click += new EventHandler(this.Button_SetMC2Click);
			this.button_GetMC2.AutoSize = true;
			this.button_GetMC2.Font     = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_GetMC2.Location = new Point(4, 284);
			this.button_GetMC2.Margin   = new Padding(2, 3, 2, 3);
			this.button_GetMC2.Name     = "button_GetMC2";
			this.button_GetMC2.Size     = new Size(200, 26);
			this.button_GetMC2.TabIndex = 110;
			this.button_GetMC2.Text     = "获取脉冲轴2配置";
			this.button_GetMC2.UseVisualStyleBackColor = true;
			this.button_GetMC2.Click += new EventHandler(this.Button_GetMC2Click);
			this.tabControl4.Controls.Add(this.tabPage19);
			this.tabControl4.Controls.Add(this.tabPage20);
			this.tabControl4.Controls.Add(this.tabPage21);
			this.tabControl4.Controls.Add(this.tabPage22);
			this.tabControl4.Location = new Point(2, 3);
			this.tabControl4.Name     = "tabControl4";
			this.tabControl4.SelectedIndex = 0;
			this.tabControl4.Size     = new Size(729, 276);
			this.tabControl4.TabIndex = 1;
			this.tabPage19.BackColor  = SystemColors.Control;
			this.tabPage19.Controls.Add(this.label_MC2_OutMode);
			this.tabPage19.Controls.Add(this.label79);
			this.tabPage19.Controls.Add(this.comboBox_MC2_BasicMode);
			this.tabPage19.Location = new Point(4, 26);
			this.tabPage19.Name     = "tabPage19";
			this.tabPage19.Padding  = new Padding(3);
			this.tabPage19.Size     = new Size(721, 246);
			this.tabPage19.TabIndex = 0;
			this.tabPage19.Text     = "基本设置";
			this.label_MC2_OutMode.AutoSize = true;
			this.label_MC2_OutMode.Location = new Point(227, 9);
			this.label_MC2_OutMode.Name     = "label_MC2_OutMode";
			this.label_MC2_OutMode.Size     = new Size(56, 16);
			this.label_MC2_OutMode.TabIndex = 111;
			this.label_MC2_OutMode.Text     = "不使能";
			this.label79.AutoSize         = true;
			this.label79.Location         = new Point(6, 9);
			this.label79.Name             = "label79";
			this.label79.Size             = new Size(88, 16);
			this.label79.TabIndex         = 110;
			this.label79.Text             = "轴输出方式";
			this.comboBox_MC2_BasicMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_MC2_BasicMode.FormattingEnabled = true;
		}
	}
}
