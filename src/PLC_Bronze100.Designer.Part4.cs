/*
 * Lays out the controls of three curve tabs, each pairing parameter text boxes with a chart and a
 * button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime;
using System.Security.Cryptography;

namespace IxsaNor
{
    public partial class PLC_Bronze100 : Form
    {
        #region 插补参数调节
        /// <summary>
        /// Each chart puts its three V series in ChartArea1 and its three S series in ChartArea2,
        /// sharing Legend1.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.textBox_OneMcCurve_VEnd.Location = new System.Drawing.Point(549, 405);
            this.textBox_OneMcCurve_VEnd.MaxLength = 10;
            this.textBox_OneMcCurve_VEnd.Name = "textBox_OneMcCurve_VEnd";
            this.textBox_OneMcCurve_VEnd.Size = new System.Drawing.Size(103, 26);
            this.textBox_OneMcCurve_VEnd.TabIndex = 119;
            this.textBox_OneMcCurve_VEnd.Text = "2000";
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(332, 440);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(40, 16);
            this.label31.TabIndex = 110;
            this.label31.Text = "jerk";
            // textBox_OneMcCurve_Jerk
            this.textBox_OneMcCurve_Jerk.Location = new System.Drawing.Point(394, 437);
            this.textBox_OneMcCurve_Jerk.MaxLength = 10;
            this.textBox_OneMcCurve_Jerk.Name = "textBox_OneMcCurve_Jerk";
            this.textBox_OneMcCurve_Jerk.Size = new System.Drawing.Size(103, 26);
            this.textBox_OneMcCurve_Jerk.TabIndex = 109;
            this.textBox_OneMcCurve_Jerk.Text = "10000";
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(503, 440);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 16);
            this.label35.TabIndex = 118;
            this.label35.Text = "Type";
            // tabPage23
            this.tabPage23.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage23.Controls.Add(this.label107);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_RatioX);
            this.tabPage23.Controls.Add(this.label108);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_RatioY);
            this.tabPage23.Controls.Add(this.label128);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_RatioZ);
            this.tabPage23.Controls.Add(this.label91);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_VX);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_SX);
            this.tabPage23.Controls.Add(this.label95);
            this.tabPage23.Controls.Add(this.label87);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_VY);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_SY);
            this.tabPage23.Controls.Add(this.label90);
            this.tabPage23.Controls.Add(this.label85);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_VZ);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_SZ);
            this.tabPage23.Controls.Add(this.label86);
            this.tabPage23.Controls.Add(this.chart_MgLineCurve);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_Len);
            this.tabPage23.Controls.Add(this.label43);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_Acce);
            this.tabPage23.Controls.Add(this.button_MgLineCurve);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_VConst);
            this.tabPage23.Controls.Add(this.label55);
            this.tabPage23.Controls.Add(this.label57);
            this.tabPage23.Controls.Add(this.label63);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_Dece);
            this.tabPage23.Controls.Add(this.comboBox_MgLineCurve_Type);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_VEnd);
            this.tabPage23.Controls.Add(this.label78);
            this.tabPage23.Controls.Add(this.textBox_MgLineCurve_Jerk);
            this.tabPage23.Controls.Add(this.label80);
            this.tabPage23.Location = new System.Drawing.Point(4, 26);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Size = new System.Drawing.Size(1275, 525);
            this.tabPage23.TabIndex = 14;
            this.tabPage23.Text = "轴组直线";
            // label107
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(946, 221);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(56, 16);
            this.label107.TabIndex = 163;
            this.label107.Text = "ratioX";
            // textBox_MgLineCurve_RatioX
            this.textBox_MgLineCurve_RatioX.Location = new System.Drawing.Point(1008, 218);
            this.textBox_MgLineCurve_RatioX.MaxLength = 10;
            this.textBox_MgLineCurve_RatioX.Name = "textBox_MgLineCurve_RatioX";
            this.textBox_MgLineCurve_RatioX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_RatioX.TabIndex = 162;
            this.textBox_MgLineCurve_RatioX.Text = "0.0072";
            // label108
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(946, 253);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(56, 16);
            this.label108.TabIndex = 161;
            this.label108.Text = "ratioY";
            // textBox_MgLineCurve_RatioY
            this.textBox_MgLineCurve_RatioY.Location = new System.Drawing.Point(1008, 250);
            this.textBox_MgLineCurve_RatioY.MaxLength = 10;
            this.textBox_MgLineCurve_RatioY.Name = "textBox_MgLineCurve_RatioY";
            this.textBox_MgLineCurve_RatioY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_RatioY.TabIndex = 160;
            this.textBox_MgLineCurve_RatioY.Text = "0.0072";
            // label128
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(946, 285);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(56, 16);
            this.label128.TabIndex = 159;
            this.label128.Text = "ratioZ";
            // textBox_MgLineCurve_RatioZ
            this.textBox_MgLineCurve_RatioZ.Location = new System.Drawing.Point(1008, 282);
            this.textBox_MgLineCurve_RatioZ.MaxLength = 10;
            this.textBox_MgLineCurve_RatioZ.Name = "textBox_MgLineCurve_RatioZ";
            this.textBox_MgLineCurve_RatioZ.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_RatioZ.TabIndex = 158;
            this.textBox_MgLineCurve_RatioZ.Text = "0.0072";
            // label91
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(978, 115);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(24, 16);
            this.label91.TabIndex = 154;
            this.label91.Text = "vX";
            // textBox_MgLineCurve_VX
            this.textBox_MgLineCurve_VX.Location = new System.Drawing.Point(1008, 112);
            this.textBox_MgLineCurve_VX.MaxLength = 10;
            this.textBox_MgLineCurve_VX.Name = "textBox_MgLineCurve_VX";
            this.textBox_MgLineCurve_VX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_VX.TabIndex = 153;
            this.textBox_MgLineCurve_VX.Text = "0";
            // textBox_MgLineCurve_SX
            this.textBox_MgLineCurve_SX.Location = new System.Drawing.Point(1008, 6);
            this.textBox_MgLineCurve_SX.MaxLength = 10;
            this.textBox_MgLineCurve_SX.Name = "textBox_MgLineCurve_SX";
            this.textBox_MgLineCurve_SX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_SX.TabIndex = 151;
            this.textBox_MgLineCurve_SX.Text = "50";
            // label95
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(978, 9);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(24, 16);
            this.label95.TabIndex = 152;
            this.label95.Text = "sX";
            // label87
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(978, 147);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(24, 16);
            this.label87.TabIndex = 150;
            this.label87.Text = "vY";
            // textBox_MgLineCurve_VY
            this.textBox_MgLineCurve_VY.Location = new System.Drawing.Point(1008, 144);
            this.textBox_MgLineCurve_VY.MaxLength = 10;
            this.textBox_MgLineCurve_VY.Name = "textBox_MgLineCurve_VY";
            this.textBox_MgLineCurve_VY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_VY.TabIndex = 149;
            this.textBox_MgLineCurve_VY.Text = "5";
            // textBox_MgLineCurve_SY
            this.textBox_MgLineCurve_SY.Location = new System.Drawing.Point(1008, 38);
            this.textBox_MgLineCurve_SY.MaxLength = 10;
            this.textBox_MgLineCurve_SY.Name = "textBox_MgLineCurve_SY";
            this.textBox_MgLineCurve_SY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_SY.TabIndex = 147;
            this.textBox_MgLineCurve_SY.Text = "20";
            // label90
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(978, 41);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(24, 16);
            this.label90.TabIndex = 148;
            this.label90.Text = "sY";
            // label85
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(978, 179);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(24, 16);
            this.label85.TabIndex = 146;
            this.label85.Text = "vZ";
            // textBox_MgLineCurve_VZ
            this.textBox_MgLineCurve_VZ.Location = new System.Drawing.Point(1008, 176);
            this.textBox_MgLineCurve_VZ.MaxLength = 10;
            this.textBox_MgLineCurve_VZ.Name = "textBox_MgLineCurve_VZ";
            this.textBox_MgLineCurve_VZ.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_VZ.TabIndex = 145;
            this.textBox_MgLineCurve_VZ.Text = "10";
            // textBox_MgLineCurve_SZ
            this.textBox_MgLineCurve_SZ.Location = new System.Drawing.Point(1008, 70);
            this.textBox_MgLineCurve_SZ.MaxLength = 10;
            this.textBox_MgLineCurve_SZ.Name = "textBox_MgLineCurve_SZ";
            this.textBox_MgLineCurve_SZ.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_SZ.TabIndex = 143;
            this.textBox_MgLineCurve_SZ.Text = "-20";
            // label86
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(978, 73);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(24, 16);
            this.label86.TabIndex = 144;
            this.label86.Text = "sZ";
            // chart_MgLineCurve
            chartArea5.Name = "ChartArea1";
            chartArea6.Name = "ChartArea2";
            this.chart_MgLineCurve.ChartAreas.Add(chartArea5);
            this.chart_MgLineCurve.ChartAreas.Add(chartArea6);
            legend3.Name = "Legend1";
            this.chart_MgLineCurve.Legends.Add(legend3);
            this.chart_MgLineCurve.Location = new System.Drawing.Point(6, 6);
            this.chart_MgLineCurve.Name = "chart_MgLineCurve";
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.LabelForeColor = System.Drawing.Color.Red;
            series13.Legend = "Legend1";
            series13.Name = "VX";
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.LabelForeColor = System.Drawing.Color.Lime;
            series14.Legend = "Legend1";
            series14.Name = "VY";
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.LabelForeColor = System.Drawing.Color.Blue;
            series15.Legend = "Legend1";
            series15.Name = "VZ";
            series16.ChartArea = "ChartArea2";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Legend = "Legend1";
            series16.Name = "SX";
            series17.ChartArea = "ChartArea2";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.Legend = "Legend1";
            series17.Name = "SY";
            series18.ChartArea = "ChartArea2";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series18.Legend = "Legend1";
            series18.Name = "SZ";
            this.chart_MgLineCurve.Series.Add(series13);
            this.chart_MgLineCurve.Series.Add(series14);
            this.chart_MgLineCurve.Series.Add(series15);
            this.chart_MgLineCurve.Series.Add(series16);
            this.chart_MgLineCurve.Series.Add(series17);
            this.chart_MgLineCurve.Series.Add(series18);
            this.chart_MgLineCurve.Size = new System.Drawing.Size(934, 393);
            this.chart_MgLineCurve.TabIndex = 124;
            this.chart_MgLineCurve.Text = "chart1";
            // textBox_MgLineCurve_Len
            this.textBox_MgLineCurve_Len.Location = new System.Drawing.Point(6, 469);
            this.textBox_MgLineCurve_Len.MaxLength = 100;
            this.textBox_MgLineCurve_Len.Multiline = true;
            this.textBox_MgLineCurve_Len.Name = "textBox_MgLineCurve_Len";
            this.textBox_MgLineCurve_Len.ReadOnly = true;
            this.textBox_MgLineCurve_Len.Size = new System.Drawing.Size(934, 46);
            this.textBox_MgLineCurve_Len.TabIndex = 142;
            this.textBox_MgLineCurve_Len.Text = "100000";
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 440);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(40, 16);
            this.label43.TabIndex = 133;
            this.label43.Text = "acce";
            // textBox_MgLineCurve_Acce
            this.textBox_MgLineCurve_Acce.Location = new System.Drawing.Point(52, 437);
            this.textBox_MgLineCurve_Acce.MaxLength = 10;
            this.textBox_MgLineCurve_Acce.Name = "textBox_MgLineCurve_Acce";
            this.textBox_MgLineCurve_Acce.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_Acce.TabIndex = 132;
            this.textBox_MgLineCurve_Acce.Text = "20";
            // button_MgLineCurve
            this.button_MgLineCurve.AutoSize = true;
            this.button_MgLineCurve.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_MgLineCurve.Location = new System.Drawing.Point(657, 405);
            this.button_MgLineCurve.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_MgLineCurve.Name = "button_MgLineCurve";
            this.button_MgLineCurve.Size = new System.Drawing.Size(283, 58);
            this.button_MgLineCurve.TabIndex = 125;
            this.button_MgLineCurve.Text = "获取直线插补曲线";
            this.button_MgLineCurve.UseVisualStyleBackColor = true;
            this.button_MgLineCurve.Click += new System.EventHandler(this.Button_MgLineCurveClick);
            // textBox_MgLineCurve_VConst
            this.textBox_MgLineCurve_VConst.Location = new System.Drawing.Point(394, 405);
            this.textBox_MgLineCurve_VConst.MaxLength = 10;
            this.textBox_MgLineCurve_VConst.Name = "textBox_MgLineCurve_VConst";
            this.textBox_MgLineCurve_VConst.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_VConst.TabIndex = 134;
            this.textBox_MgLineCurve_VConst.Text = "20";
            // label55
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(161, 440);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(40, 16);
            this.label55.TabIndex = 131;
            this.label55.Text = "dece";
            // label57
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(332, 408);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(56, 16);
            this.label57.TabIndex = 135;
            this.label57.Text = "vConst";
            // label63
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(503, 408);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(40, 16);
            this.label63.TabIndex = 139;
            this.label63.Text = "vEnd";
            // textBox_MgLineCurve_Dece
            this.textBox_MgLineCurve_Dece.Location = new System.Drawing.Point(223, 437);
            this.textBox_MgLineCurve_Dece.MaxLength = 10;
            this.textBox_MgLineCurve_Dece.Name = "textBox_MgLineCurve_Dece";
            this.textBox_MgLineCurve_Dece.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_Dece.TabIndex = 130;
            this.textBox_MgLineCurve_Dece.Text = "20";
            // comboBox_MgLineCurve_Type
            this.comboBox_MgLineCurve_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MgLineCurve_Type.FormattingEnabled = true;
            this.comboBox_MgLineCurve_Type.Items.AddRange(new object[] {"T_3L",
            "S_3L"});
            this.comboBox_MgLineCurve_Type.Location = new System.Drawing.Point(549, 437);
            this.comboBox_MgLineCurve_Type.Name = "comboBox_MgLineCurve_Type";
            this.comboBox_MgLineCurve_Type.Size = new System.Drawing.Size(103, 24);
            this.comboBox_MgLineCurve_Type.TabIndex = 136;
            // textBox_MgLineCurve_VEnd
            this.textBox_MgLineCurve_VEnd.Location = new System.Drawing.Point(549, 405);
            this.textBox_MgLineCurve_VEnd.MaxLength = 10;
            this.textBox_MgLineCurve_VEnd.Name = "textBox_MgLineCurve_VEnd";
            this.textBox_MgLineCurve_VEnd.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_VEnd.TabIndex = 138;
            this.textBox_MgLineCurve_VEnd.Text = "10";
            // label78
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(332, 440);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(40, 16);
            this.label78.TabIndex = 129;
            this.label78.Text = "jerk";
            // textBox_MgLineCurve_Jerk
            this.textBox_MgLineCurve_Jerk.Location = new System.Drawing.Point(394, 437);
            this.textBox_MgLineCurve_Jerk.MaxLength = 10;
            this.textBox_MgLineCurve_Jerk.Name = "textBox_MgLineCurve_Jerk";
            this.textBox_MgLineCurve_Jerk.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgLineCurve_Jerk.TabIndex = 128;
            this.textBox_MgLineCurve_Jerk.Text = "20";
            // label80
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(503, 440);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(40, 16);
            this.label80.TabIndex = 137;
            this.label80.Text = "Type";
            // tabPage25
            this.tabPage25.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage25.Controls.Add(this.label121);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_RatioX);
            this.tabPage25.Controls.Add(this.label122);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_RatioY);
            this.tabPage25.Controls.Add(this.label133);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_RatioZ);
            this.tabPage25.Controls.Add(this.chart_MgCirCurve);
            this.tabPage25.Controls.Add(this.comboBox_MgCirCurve_CW_CCW);
            this.tabPage25.Controls.Add(this.label132);
            this.tabPage25.Controls.Add(this.label119);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_VX);
            this.tabPage25.Controls.Add(this.label114);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_SF);
            this.tabPage25.Controls.Add(this.label117);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_VY);
            this.tabPage25.Controls.Add(this.label118);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_VF);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_Radius);
            this.tabPage25.Controls.Add(this.label110);
            this.tabPage25.Controls.Add(this.label64);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_SY);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_SX);
            this.tabPage25.Controls.Add(this.label72);
            this.tabPage25.Controls.Add(this.label97);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_AY);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_AX);
            this.tabPage25.Controls.Add(this.label99);
            this.tabPage25.Controls.Add(this.label105);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_EY);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_EX);
            this.tabPage25.Controls.Add(this.label106);
            this.tabPage25.Controls.Add(this.comboBox_MgCirCurve_Mode);
            this.tabPage25.Controls.Add(this.label47);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_Len);
            this.tabPage25.Controls.Add(this.label109);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_Acce);
            this.tabPage25.Controls.Add(this.button_MgCirCurve);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_VConst);
            this.tabPage25.Controls.Add(this.label111);
            this.tabPage25.Controls.Add(this.label112);
            this.tabPage25.Controls.Add(this.label113);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_Dece);
            this.tabPage25.Controls.Add(this.comboBox_MgCirCurve_Type);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_VEnd);
            this.tabPage25.Controls.Add(this.label115);
            this.tabPage25.Controls.Add(this.textBox_MgCirCurve_Jerk);
            this.tabPage25.Controls.Add(this.label116);
            this.tabPage25.Location = new System.Drawing.Point(4, 26);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Size = new System.Drawing.Size(1275, 525);
            this.tabPage25.TabIndex = 15;
            this.tabPage25.Text = "轴组圆弧";
            // label121
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(1053, 313);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(56, 16);
            this.label121.TabIndex = 231;
            this.label121.Text = "ratioX";
            // textBox_MgCirCurve_RatioX
            this.textBox_MgCirCurve_RatioX.Location = new System.Drawing.Point(1115, 310);
            this.textBox_MgCirCurve_RatioX.MaxLength = 10;
            this.textBox_MgCirCurve_RatioX.Name = "textBox_MgCirCurve_RatioX";
            this.textBox_MgCirCurve_RatioX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_RatioX.TabIndex = 230;
            this.textBox_MgCirCurve_RatioX.Text = "0.0072";
            // label122
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(1053, 345);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(56, 16);
            this.label122.TabIndex = 229;
            this.label122.Text = "ratioY";
            // textBox_MgCirCurve_RatioY
            this.textBox_MgCirCurve_RatioY.Location = new System.Drawing.Point(1115, 342);
            this.textBox_MgCirCurve_RatioY.MaxLength = 10;
            this.textBox_MgCirCurve_RatioY.Name = "textBox_MgCirCurve_RatioY";
            this.textBox_MgCirCurve_RatioY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_RatioY.TabIndex = 228;
            this.textBox_MgCirCurve_RatioY.Text = "0.0072";
            // label133
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(1053, 377);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(56, 16);
            this.label133.TabIndex = 227;
            this.label133.Text = "ratioZ";
            // textBox_MgCirCurve_RatioZ
            this.textBox_MgCirCurve_RatioZ.Location = new System.Drawing.Point(1115, 374);
            this.textBox_MgCirCurve_RatioZ.MaxLength = 10;
            this.textBox_MgCirCurve_RatioZ.Name = "textBox_MgCirCurve_RatioZ";
            this.textBox_MgCirCurve_RatioZ.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_RatioZ.TabIndex = 226;
            this.textBox_MgCirCurve_RatioZ.Text = "0.0072";
            // chart_MgCirCurve
            chartArea7.Name = "ChartArea1";
            chartArea8.Name = "ChartArea2";
            this.chart_MgCirCurve.ChartAreas.Add(chartArea7);
            this.chart_MgCirCurve.ChartAreas.Add(chartArea8);
            legend4.Name = "Legend1";
            this.chart_MgCirCurve.Legends.Add(legend4);
            this.chart_MgCirCurve.Location = new System.Drawing.Point(6, 6);
            this.chart_MgCirCurve.Name = "chart_MgCirCurve";
            series19.ChartArea = "ChartArea1";
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series19.LabelForeColor = System.Drawing.Color.Red;
            series19.Legend = "Legend1";
            series19.Name = "VX";
            series20.ChartArea = "ChartArea1";
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series20.LabelForeColor = System.Drawing.Color.Lime;
            series20.Legend = "Legend1";
            series20.Name = "VY";
            series21.ChartArea = "ChartArea1";
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series21.LabelForeColor = System.Drawing.Color.Blue;
            series21.Legend = "Legend1";
            series21.Name = "VF";
            series22.ChartArea = "ChartArea2";
            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series22.Legend = "Legend1";
            series22.Name = "SX";
            series23.ChartArea = "ChartArea2";
            series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series23.Legend = "Legend1";
            series23.Name = "SY";
            series24.ChartArea = "ChartArea2";
            series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series24.Legend = "Legend1";
            series24.Name = "SF";
            this.chart_MgCirCurve.Series.Add(series19);
            this.chart_MgCirCurve.Series.Add(series20);
            this.chart_MgCirCurve.Series.Add(series21);
            this.chart_MgCirCurve.Series.Add(series22);
            this.chart_MgCirCurve.Series.Add(series23);
            this.chart_MgCirCurve.Series.Add(series24);
            this.chart_MgCirCurve.Size = new System.Drawing.Size(934, 393);
            this.chart_MgCirCurve.TabIndex = 225;
            this.chart_MgCirCurve.Text = "chart1";
            this.chart_MgCirCurve.DoubleClick += new System.EventHandler(this.Chart_MgCirCurveDoubleClick);
            this.chart_MgCirCurve.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.chart_MgCirCurve_MouseWheel);
            // comboBox_MgCirCurve_CW_CCW
            this.comboBox_MgCirCurve_CW_CCW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MgCirCurve_CW_CCW.FormattingEnabled = true;
            this.comboBox_MgCirCurve_CW_CCW.Items.AddRange(new object[] {"CW",
            "CCW"});
            this.comboBox_MgCirCurve_CW_CCW.Location = new System.Drawing.Point(1115, 164);
            this.comboBox_MgCirCurve_CW_CCW.Name = "comboBox_MgCirCurve_CW_CCW";
            this.comboBox_MgCirCurve_CW_CCW.Size = new System.Drawing.Size(103, 24);
            this.comboBox_MgCirCurve_CW_CCW.TabIndex = 223;
            // label132
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(1053, 167);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(56, 16);
            this.label132.TabIndex = 224;
            this.label132.Text = "CW/CCW";
            // label119
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(1085, 207);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(24, 16);
            this.label119.TabIndex = 213;
            this.label119.Text = "vX";
            // textBox_MgCirCurve_VX
            this.textBox_MgCirCurve_VX.Location = new System.Drawing.Point(1115, 204);
            this.textBox_MgCirCurve_VX.MaxLength = 10;
            this.textBox_MgCirCurve_VX.Name = "textBox_MgCirCurve_VX";
            this.textBox_MgCirCurve_VX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_VX.TabIndex = 212;
            this.textBox_MgCirCurve_VX.Text = "0";
            // label114
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(946, 271);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(24, 16);
            this.label114.TabIndex = 211;
            this.label114.Text = "sF";
            // textBox_MgCirCurve_SF
            this.textBox_MgCirCurve_SF.Location = new System.Drawing.Point(976, 268);
            this.textBox_MgCirCurve_SF.MaxLength = 10;
            this.textBox_MgCirCurve_SF.Name = "textBox_MgCirCurve_SF";
            this.textBox_MgCirCurve_SF.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_SF.TabIndex = 210;
            this.textBox_MgCirCurve_SF.Text = "100";
            // label117
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(1085, 239);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(24, 16);
            this.label117.TabIndex = 209;
            this.label117.Text = "vY";
            // textBox_MgCirCurve_VY
            this.textBox_MgCirCurve_VY.Location = new System.Drawing.Point(1115, 236);
            this.textBox_MgCirCurve_VY.MaxLength = 10;
            this.textBox_MgCirCurve_VY.Name = "textBox_MgCirCurve_VY";
            this.textBox_MgCirCurve_VY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_VY.TabIndex = 208;
            this.textBox_MgCirCurve_VY.Text = "5";
            // label118
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(1085, 271);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(24, 16);
            this.label118.TabIndex = 207;
            this.label118.Text = "vF";
            // textBox_MgCirCurve_VF
            this.textBox_MgCirCurve_VF.Location = new System.Drawing.Point(1115, 268);
            this.textBox_MgCirCurve_VF.MaxLength = 10;
            this.textBox_MgCirCurve_VF.Name = "textBox_MgCirCurve_VF";
            this.textBox_MgCirCurve_VF.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_VF.TabIndex = 206;
            this.textBox_MgCirCurve_VF.Text = "10";
            // textBox_MgCirCurve_Radius
            this.textBox_MgCirCurve_Radius.Location = new System.Drawing.Point(1115, 102);
            this.textBox_MgCirCurve_Radius.MaxLength = 10;
            this.textBox_MgCirCurve_Radius.Name = "textBox_MgCirCurve_Radius";
            this.textBox_MgCirCurve_Radius.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_Radius.TabIndex = 205;
            this.textBox_MgCirCurve_Radius.Text = "75";
            // label110
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(1053, 105);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(56, 16);
            this.label110.TabIndex = 204;
            this.label110.Text = "radius";
            // label64
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(1085, 9);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(24, 16);
            this.label64.TabIndex = 199;
            this.label64.Text = "sY";
            // textBox_MgCirCurve_SY
            this.textBox_MgCirCurve_SY.Location = new System.Drawing.Point(1115, 6);
            this.textBox_MgCirCurve_SY.MaxLength = 10;
            this.textBox_MgCirCurve_SY.Name = "textBox_MgCirCurve_SY";
            this.textBox_MgCirCurve_SY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_SY.TabIndex = 198;
            this.textBox_MgCirCurve_SY.Text = "0";
            // textBox_MgCirCurve_SX
            this.textBox_MgCirCurve_SX.Location = new System.Drawing.Point(976, 6);
            this.textBox_MgCirCurve_SX.MaxLength = 10;
            this.textBox_MgCirCurve_SX.Name = "textBox_MgCirCurve_SX";
            this.textBox_MgCirCurve_SX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_SX.TabIndex = 196;
            this.textBox_MgCirCurve_SX.Text = "0";
            // label72
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(946, 9);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(24, 16);
            this.label72.TabIndex = 197;
            this.label72.Text = "sX";
            // label97
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(1085, 41);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(24, 16);
            this.label97.TabIndex = 195;
            this.label97.Text = "aY";
            // textBox_MgCirCurve_AY
            this.textBox_MgCirCurve_AY.Location = new System.Drawing.Point(1115, 38);
            this.textBox_MgCirCurve_AY.MaxLength = 10;
            this.textBox_MgCirCurve_AY.Name = "textBox_MgCirCurve_AY";
            this.textBox_MgCirCurve_AY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_AY.TabIndex = 194;
            this.textBox_MgCirCurve_AY.Text = "0";
            // textBox_MgCirCurve_AX
            this.textBox_MgCirCurve_AX.Location = new System.Drawing.Point(976, 38);
            this.textBox_MgCirCurve_AX.MaxLength = 10;
            this.textBox_MgCirCurve_AX.Name = "textBox_MgCirCurve_AX";
            this.textBox_MgCirCurve_AX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_AX.TabIndex = 192;
            this.textBox_MgCirCurve_AX.Text = "100";
            // label99
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(946, 41);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(24, 16);
            this.label99.TabIndex = 193;
            this.label99.Text = "aX";
            // label105
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(1085, 73);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(24, 16);
            this.label105.TabIndex = 191;
            this.label105.Text = "eY";
            // textBox_MgCirCurve_EY
            this.textBox_MgCirCurve_EY.Location = new System.Drawing.Point(1115, 70);
            this.textBox_MgCirCurve_EY.MaxLength = 10;
            this.textBox_MgCirCurve_EY.Name = "textBox_MgCirCurve_EY";
            this.textBox_MgCirCurve_EY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_EY.TabIndex = 190;
            this.textBox_MgCirCurve_EY.Text = "0";
            // textBox_MgCirCurve_EX
            this.textBox_MgCirCurve_EX.Location = new System.Drawing.Point(976, 70);
            this.textBox_MgCirCurve_EX.MaxLength = 10;
            this.textBox_MgCirCurve_EX.Name = "textBox_MgCirCurve_EX";
            this.textBox_MgCirCurve_EX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_EX.TabIndex = 188;
            this.textBox_MgCirCurve_EX.Text = "0";
            // label106
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(946, 73);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(24, 16);
            this.label106.TabIndex = 189;
            this.label106.Text = "eX";
            // comboBox_MgCirCurve_Mode
            this.comboBox_MgCirCurve_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MgCirCurve_Mode.FormattingEnabled = true;
            this.comboBox_MgCirCurve_Mode.Items.AddRange(new object[] {"0",
            "1",
            "2"});
            this.comboBox_MgCirCurve_Mode.Location = new System.Drawing.Point(1115, 134);
            this.comboBox_MgCirCurve_Mode.Name = "comboBox_MgCirCurve_Mode";
            this.comboBox_MgCirCurve_Mode.Size = new System.Drawing.Size(103, 24);
            this.comboBox_MgCirCurve_Mode.TabIndex = 186;
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(1013, 137);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(96, 16);
            this.label47.TabIndex = 187;
            this.label47.Text = "Circle Mode";
            // textBox_MgCirCurve_Len
            this.textBox_MgCirCurve_Len.Location = new System.Drawing.Point(6, 469);
            this.textBox_MgCirCurve_Len.MaxLength = 100;
            this.textBox_MgCirCurve_Len.Multiline = true;
            this.textBox_MgCirCurve_Len.Name = "textBox_MgCirCurve_Len";
            this.textBox_MgCirCurve_Len.ReadOnly = true;
            this.textBox_MgCirCurve_Len.Size = new System.Drawing.Size(934, 46);
            this.textBox_MgCirCurve_Len.TabIndex = 173;
            this.textBox_MgCirCurve_Len.Text = "100000";
            // label109
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(6, 440);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(40, 16);
            this.label109.TabIndex = 164;
            this.label109.Text = "acce";
            // textBox_MgCirCurve_Acce
            this.textBox_MgCirCurve_Acce.Location = new System.Drawing.Point(52, 437);
            this.textBox_MgCirCurve_Acce.MaxLength = 10;
            this.textBox_MgCirCurve_Acce.Name = "textBox_MgCirCurve_Acce";
            this.textBox_MgCirCurve_Acce.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_Acce.TabIndex = 163;
            this.textBox_MgCirCurve_Acce.Text = "20";
            // button_MgCirCurve
            this.button_MgCirCurve.AutoSize = true;
            this.button_MgCirCurve.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_MgCirCurve.Location = new System.Drawing.Point(657, 405);
            this.button_MgCirCurve.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_MgCirCurve.Name = "button_MgCirCurve";
            this.button_MgCirCurve.Size = new System.Drawing.Size(283, 58);
            this.button_MgCirCurve.TabIndex = 156;
            this.button_MgCirCurve.Text = "获取圆弧插补曲线";
            this.button_MgCirCurve.UseVisualStyleBackColor = true;
            this.button_MgCirCurve.Click += new System.EventHandler(this.Button_MgCirCurveClick);
            // textBox_MgCirCurve_VConst
            this.textBox_MgCirCurve_VConst.Location = new System.Drawing.Point(394, 405);
            this.textBox_MgCirCurve_VConst.MaxLength = 10;
            this.textBox_MgCirCurve_VConst.Name = "textBox_MgCirCurve_VConst";
            this.textBox_MgCirCurve_VConst.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_VConst.TabIndex = 165;
            this.textBox_MgCirCurve_VConst.Text = "20";
            // label111
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(161, 440);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(40, 16);
            this.label111.TabIndex = 162;
            this.label111.Text = "dece";
            // label112
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(332, 408);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(56, 16);
            this.label112.TabIndex = 166;
            this.label112.Text = "vConst";
            // label113
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(503, 408);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(40, 16);
            this.label113.TabIndex = 170;
            this.label113.Text = "vEnd";
            // textBox_MgCirCurve_Dece
            this.textBox_MgCirCurve_Dece.Location = new System.Drawing.Point(223, 437);
            this.textBox_MgCirCurve_Dece.MaxLength = 10;
            this.textBox_MgCirCurve_Dece.Name = "textBox_MgCirCurve_Dece";
            this.textBox_MgCirCurve_Dece.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_Dece.TabIndex = 161;
            this.textBox_MgCirCurve_Dece.Text = "20";
            // comboBox_MgCirCurve_Type
            this.comboBox_MgCirCurve_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MgCirCurve_Type.FormattingEnabled = true;
            this.comboBox_MgCirCurve_Type.Items.AddRange(new object[] {"T_2C",
            "S_2C"});
            this.comboBox_MgCirCurve_Type.Location = new System.Drawing.Point(549, 437);
            this.comboBox_MgCirCurve_Type.Name = "comboBox_MgCirCurve_Type";
            this.comboBox_MgCirCurve_Type.Size = new System.Drawing.Size(103, 24);
            this.comboBox_MgCirCurve_Type.TabIndex = 167;
            // textBox_MgCirCurve_VEnd
            this.textBox_MgCirCurve_VEnd.Location = new System.Drawing.Point(549, 405);
            this.textBox_MgCirCurve_VEnd.MaxLength = 10;
            this.textBox_MgCirCurve_VEnd.Name = "textBox_MgCirCurve_VEnd";
            this.textBox_MgCirCurve_VEnd.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_VEnd.TabIndex = 169;
            this.textBox_MgCirCurve_VEnd.Text = "10";
            // label115
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(332, 440);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(40, 16);
            this.label115.TabIndex = 160;
            this.label115.Text = "jerk";
            // textBox_MgCirCurve_Jerk
            this.textBox_MgCirCurve_Jerk.Location = new System.Drawing.Point(394, 437);
            this.textBox_MgCirCurve_Jerk.MaxLength = 10;
            this.textBox_MgCirCurve_Jerk.Name = "textBox_MgCirCurve_Jerk";
            this.textBox_MgCirCurve_Jerk.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgCirCurve_Jerk.TabIndex = 159;
            this.textBox_MgCirCurve_Jerk.Text = "20";
            // label116
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(503, 440);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(40, 16);
            this.label116.TabIndex = 168;
            this.label116.Text = "Type";
            // tabPage27
            this.tabPage27.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage27.Controls.Add(this.comboBox_MgElliCurve_Mode);
            this.tabPage27.Controls.Add(this.label139);
            this.tabPage27.Controls.Add(this.label147);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_Minor);
            this.tabPage27.Controls.Add(this.label138);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_Major);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_AddLen);
            this.tabPage27.Controls.Add(this.label140);
            this.tabPage27.Controls.Add(this.label120);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_RatioX);
            this.tabPage27.Controls.Add(this.label123);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_RatioY);
            this.tabPage27.Controls.Add(this.label124);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_RatioZ);
            this.tabPage27.Controls.Add(this.chart_MgElliCurve);
            this.tabPage27.Controls.Add(this.comboBox_MgElliCurve_CW_CCW);
            this.tabPage27.Controls.Add(this.label125);
            this.tabPage27.Controls.Add(this.label126);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_VX);
            this.tabPage27.Controls.Add(this.label127);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_SF);
            this.tabPage27.Controls.Add(this.label129);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_VY);
            this.tabPage27.Controls.Add(this.label130);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_VF);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_Turns);
            this.tabPage27.Controls.Add(this.label131);
            this.tabPage27.Controls.Add(this.label134);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_SY);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_SX);
            this.tabPage27.Controls.Add(this.label135);
            this.tabPage27.Controls.Add(this.label136);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_CY);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_CX);
            this.tabPage27.Controls.Add(this.label137);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_Len);
            this.tabPage27.Controls.Add(this.label141);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_Acce);
            this.tabPage27.Controls.Add(this.button_MgElliCurve);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_VConst);
            this.tabPage27.Controls.Add(this.label142);
            this.tabPage27.Controls.Add(this.label143);
            this.tabPage27.Controls.Add(this.label144);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_Dece);
            this.tabPage27.Controls.Add(this.comboBox_MgElliCurve_Type);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_VEnd);
            this.tabPage27.Controls.Add(this.label145);
            this.tabPage27.Controls.Add(this.textBox_MgElliCurve_Jerk);
            this.tabPage27.Controls.Add(this.label146);
            this.tabPage27.Location = new System.Drawing.Point(4, 26);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Size = new System.Drawing.Size(1275, 525);
            this.tabPage27.TabIndex = 16;
            this.tabPage27.Text = "轴组椭圆";
            // comboBox_MgElliCurve_Mode
            this.comboBox_MgElliCurve_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MgElliCurve_Mode.FormattingEnabled = true;
            this.comboBox_MgElliCurve_Mode.Items.AddRange(new object[] {"0",
            "1"});
            this.comboBox_MgElliCurve_Mode.Location = new System.Drawing.Point(1115, 134);
            this.comboBox_MgElliCurve_Mode.Name = "comboBox_MgElliCurve_Mode";
            this.comboBox_MgElliCurve_Mode.Size = new System.Drawing.Size(103, 24);
            this.comboBox_MgElliCurve_Mode.TabIndex = 287;
            // label139
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(1069, 137);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(40, 16);
            this.label139.TabIndex = 288;
            this.label139.Text = "Mode";
            // label147
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(1029, 105);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(80, 16);
            this.label147.TabIndex = 286;
            this.label147.Text = "minorAxis";
            // textBox_MgElliCurve_Minor
            this.textBox_MgElliCurve_Minor.Location = new System.Drawing.Point(1115, 102);
            this.textBox_MgElliCurve_Minor.MaxLength = 10;
            this.textBox_MgElliCurve_Minor.Name = "textBox_MgElliCurve_Minor";
            this.textBox_MgElliCurve_Minor.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgElliCurve_Minor.TabIndex = 285;
            this.textBox_MgElliCurve_Minor.Text = "50";
            // label138
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(1029, 73);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(80, 16);
            this.label138.TabIndex = 284;
            this.label138.Text = "majorAxis";
            // textBox_MgElliCurve_Major
            this.textBox_MgElliCurve_Major.Location = new System.Drawing.Point(1115, 70);
            this.textBox_MgElliCurve_Major.MaxLength = 10;
            this.textBox_MgElliCurve_Major.Name = "textBox_MgElliCurve_Major";
            this.textBox_MgElliCurve_Major.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgElliCurve_Major.TabIndex = 283;
            this.textBox_MgElliCurve_Major.Text = "100";
            // textBox_MgElliCurve_AddLen
            this.textBox_MgElliCurve_AddLen.Location = new System.Drawing.Point(1115, 196);
            this.textBox_MgElliCurve_AddLen.MaxLength = 10;
            this.textBox_MgElliCurve_AddLen.Name = "textBox_MgElliCurve_AddLen";
            this.textBox_MgElliCurve_AddLen.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgElliCurve_AddLen.TabIndex = 280;
            this.textBox_MgElliCurve_AddLen.Text = "235.62";
            // label140
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(1053, 199);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(56, 16);
            this.label140.TabIndex = 279;
            this.label140.Text = "addLen";
            // label120
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(1053, 377);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(56, 16);
            this.label120.TabIndex = 278;
            this.label120.Text = "ratioX";
            // textBox_MgElliCurve_RatioX
            this.textBox_MgElliCurve_RatioX.Location = new System.Drawing.Point(1115, 374);
            this.textBox_MgElliCurve_RatioX.MaxLength = 10;
            this.textBox_MgElliCurve_RatioX.Name = "textBox_MgElliCurve_RatioX";
            this.textBox_MgElliCurve_RatioX.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgElliCurve_RatioX.TabIndex = 277;
            this.textBox_MgElliCurve_RatioX.Text = "0.0072";
            // label123
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(1053, 409);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(56, 16);
            this.label123.TabIndex = 276;
            this.label123.Text = "ratioY";
            // textBox_MgElliCurve_RatioY
            this.textBox_MgElliCurve_RatioY.Location = new System.Drawing.Point(1115, 406);
            this.textBox_MgElliCurve_RatioY.MaxLength = 10;
            this.textBox_MgElliCurve_RatioY.Name = "textBox_MgElliCurve_RatioY";
            this.textBox_MgElliCurve_RatioY.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgElliCurve_RatioY.TabIndex = 275;
            this.textBox_MgElliCurve_RatioY.Text = "0.0072";
            // label124
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(1053, 441);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(56, 16);
            this.label124.TabIndex = 274;
            this.label124.Text = "ratioZ";
            // textBox_MgElliCurve_RatioZ
            this.textBox_MgElliCurve_RatioZ.Location = new System.Drawing.Point(1115, 438);
            this.textBox_MgElliCurve_RatioZ.MaxLength = 10;
            this.textBox_MgElliCurve_RatioZ.Name = "textBox_MgElliCurve_RatioZ";
            this.textBox_MgElliCurve_RatioZ.Size = new System.Drawing.Size(103, 26);
            this.textBox_MgElliCurve_RatioZ.TabIndex = 273;
            this.textBox_MgElliCurve_RatioZ.Text = "0.0072";
            // chart_MgElliCurve
            chartArea1.Name = "ChartArea1";
            chartArea2.Name = "ChartArea2";
            this.chart_MgElliCurve.ChartAreas.Add(chartArea1);
            this.chart_MgElliCurve.ChartAreas.Add(chartArea2);
            legend1.Name = "Legend1";
            this.chart_MgElliCurve.Legends.Add(legend1);
            this.chart_MgElliCurve.Location = new System.Drawing.Point(6, 6);
            this.chart_MgElliCurve.Name = "chart_MgElliCurve";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.LabelForeColor = System.Drawing.Color.Red;
            series1.Legend = "Legend1";
            series1.Name = "VX";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.LabelForeColor = System.Drawing.Color.Lime;
            series2.Legend = "Legend1";
            series2.Name = "VY";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.LabelForeColor = System.Drawing.Color.Blue;
            series3.Legend = "Legend1";
            series3.Name = "VF";
            series4.ChartArea = "ChartArea2";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "SX";
            series5.ChartArea = "ChartArea2";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "SY";
            series6.ChartArea = "ChartArea2";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "SF";
            this.chart_MgElliCurve.Series.Add(series1);
            this.chart_MgElliCurve.Series.Add(series2);
            this.chart_MgElliCurve.Series.Add(series3);
            this.chart_MgElliCurve.Series.Add(series4);
            this.chart_MgElliCurve.Series.Add(series5);
            this.chart_MgElliCurve.Series.Add(series6);
            this.chart_MgElliCurve.Size = new System.Drawing.Size(934, 393);
            this.chart_MgElliCurve.TabIndex = 272;
            this.chart_MgElliCurve.Text = "chart1";
            // comboBox_MgElliCurve_CW_CCW
            this.comboBox_MgElliCurve_CW_CCW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MgElliCurve_CW_CCW.FormattingEnabled = true;
            this.comboBox_MgElliCurve_CW_CCW.Items.AddRange(new object[] {"CW",
            "CCW"});
            this.comboBox_MgElliCurve_CW_CCW.Location = new System.Drawing.Point(1115, 228);
            this.comboBox_MgElliCurve_CW_CCW.Name = "comboBox_MgElliCurve_CW_CCW";
        }
        #endregion
    }
}
