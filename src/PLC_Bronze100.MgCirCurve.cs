/*
 * Requests a circular-arc motion curve from the PLC chosen in listBox_PLC and plots it.
 * Button_MgCirCurveClick packs arc geometry, speeds, acceleration limits and per-axis ratios into
 * sendBuffer, then hands the frame off by setting the class fields sendCount, sendFlag,
 * receiveCount and receiveFlag, and polls receiveCount until a reply arrives. Replies come as
 * pages of sections, and each page is appended to the local sp and dir arrays until the PLC marks
 * the last page. The whole curve is then drawn as three speed series and three position series.
 * The wheel and double-click handlers zoom and reset the X axes of both chart areas together.
 */
using System;
using System.Data;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Media;
using System.IO.Ports;


namespace IxsaNor
{
    public partial class PLC_Bronze100 : Form
    {
        /// <summary>
        /// Builds the request once and then re-sends it page by page, changing only the cycle byte,
        /// until the PLC reports the final page, an error, or four attempts at one page fail.
        /// </summary>
        void Button_MgCirCurveClick(object sender, EventArgs e)
        {
            // Every Convert call below throws before anything is sent if a text box is not a
            // number, or if a combo box has no selection (SelectedIndex -1 cannot become a byte).
            if (listBox_PLC.SelectedItem != null)
            {
                sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN2_GET_MG_CIR_CURVE);
                // The first 17 characters of the list entry are parsed as the device address and
                // written from byte 15, so the payload starts at byte 21.
                MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
                int sendLen = 21;
                // Byte 21 is the cycle flag. The paging loop overwrites it on every pass, so this
                // 0 only sets the initial value.
                sendBuffer[sendLen++] = 0;                                                            // uint8    cycle
                sendBuffer[sendLen++] = Convert.ToByte(comboBox_MgCirCurve_Type.SelectedIndex);       // uint8    axisNum
                sendBuffer[sendLen++] = Convert.ToByte(comboBox_MgCirCurve_CW_CCW.SelectedIndex);     // uint8    circleType
                // Skipped gaps keep whatever bytes sendBuffer already holds. After these skips
                // mode lands at byte 29.
                sendLen += 5;
                sendBuffer[sendLen++] = Convert.ToByte(comboBox_MgCirCurve_Mode.SelectedIndex);       // uint8    mode
                sendLen += 1;
                sendLen += 6;
                // Byte 53 is reached here, where the six start, arc and end coordinates follow as
                // 8-byte doubles in machine byte order.
                sendLen += 16;
                byte[] sx_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_SX.Text));
                for (int c0 = 0; c0 < sx_byte.Length; c0++) { sendBuffer[sendLen++] = sx_byte[c0]; }  // double   sX
                byte[] sy_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_SY.Text));
                for (int c0 = 0; c0 < sy_byte.Length; c0++) { sendBuffer[sendLen++] = sy_byte[c0]; }  // double   sY
                byte[] ax_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_AX.Text));
                for (int c0 = 0; c0 < ax_byte.Length; c0++) { sendBuffer[sendLen++] = ax_byte[c0]; }  // double   aX
                byte[] ay_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_AY.Text));
                for (int c0 = 0; c0 < ay_byte.Length; c0++) { sendBuffer[sendLen++] = ay_byte[c0]; }  // double   aY
                byte[] ex_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_EX.Text));
                for (int c0 = 0; c0 < ex_byte.Length; c0++) { sendBuffer[sendLen++] = ex_byte[c0]; }  // double   eX
                byte[] ey_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_EY.Text));
                for (int c0 = 0; c0 < ey_byte.Length; c0++) { sendBuffer[sendLen++] = ey_byte[c0]; }  // double   eY
                // Gap after eY, so radiusArc sits at byte 117.
                sendLen += 16;
                byte[] radius_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_Radius.Text));
                for (int c0 = 0; c0 < radius_byte.Length; c0++) { sendBuffer[sendLen++] = radius_byte[c0]; } // double   radiusArc
                // Gap after radiusArc. sF starts at byte 133 and is followed by the speed and
                // acceleration doubles.
                sendLen += 8;
                byte[] sf_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_SF.Text));
                for (int c0 = 0; c0 < sf_byte.Length; c0++) { sendBuffer[sendLen++] = sf_byte[c0]; }  // double   sF
                byte[] vx_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VX.Text));
                for (int c0 = 0; c0 < vx_byte.Length; c0++) { sendBuffer[sendLen++] = vx_byte[c0]; }  // double   vX
                byte[] vy_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VY.Text));
                for (int c0 = 0; c0 < vy_byte.Length; c0++) { sendBuffer[sendLen++] = vy_byte[c0]; }  // double   vY
                byte[] vf_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VF.Text));
                for (int c0 = 0; c0 < vf_byte.Length; c0++) { sendBuffer[sendLen++] = vf_byte[c0]; }  // double   vF
                byte[] vconst_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VConst.Text));
                for (int c0 = 0; c0 < vconst_byte.Length; c0++) { sendBuffer[sendLen++] = vconst_byte[c0]; } // double   vConstSpeed
                byte[] vend_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VEnd.Text));
                for (int c0 = 0; c0 < vend_byte.Length; c0++) { sendBuffer[sendLen++] = vend_byte[c0]; } // double   vEnd
                byte[] acce_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_Acce.Text));
                for (int c0 = 0; c0 < acce_byte.Length; c0++) { sendBuffer[sendLen++] = acce_byte[c0]; } // double   acceAcce
                byte[] dece_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_Dece.Text));
                for (int c0 = 0; c0 < dece_byte.Length; c0++) { sendBuffer[sendLen++] = dece_byte[c0]; } // double   acceDece
                byte[] jerk_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_Jerk.Text));
                for (int c0 = 0; c0 < jerk_byte.Length; c0++) { sendBuffer[sendLen++] = jerk_byte[c0]; } // double   acceJerk
                // 加入单位脉冲所代表的毫米
                byte[] ratiox_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_RatioX.Text));
                for (int c0 = 0; c0 < ratiox_byte.Length; c0++) { sendBuffer[sendLen++] = ratiox_byte[c0]; }
                byte[] ratioy_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_RatioY.Text));
                for (int c0 = 0; c0 < ratioy_byte.Length; c0++) { sendBuffer[sendLen++] = ratioy_byte[c0]; }
                byte[] ratioz_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_RatioZ.Text));
                for (int c0 = 0; c0 < ratioz_byte.Length; c0++) { sendBuffer[sendLen++] = ratioz_byte[c0]; }
                // Each axis can hold at most 1048576 sections in total across all pages. The check
                // before each copy rejects a page that would go past this.
                double[,] sp = new double[3, 1048576];
                int[,] dir = new int[3, 1048576];
                // totalSection counts sections from earlier pages and is the index at which the
                // next page is written.
                long totalSection = 0;
                double[] ratio = new double[3];
                ratio[0] = Convert.ToDouble(textBox_MgCirCurve_RatioX.Text);
                ratio[1] = Convert.ToDouble(textBox_MgCirCurve_RatioY.Text);
                ratio[2] = Convert.ToDouble(textBox_MgCirCurve_RatioZ.Text);
                while (true)
                {
                    // Cycle 0 asks for the first page and 1 asks for the next one.
                    if (totalSection == 0)
                    {
                        sendBuffer[21] = 0;
                    }
                    else
                    {
                        sendBuffer[21] = 1;
                    }
                    int c1 = 0;
                    // Up to four attempts per page. Only a result of 1 breaks out early.
                    for (; c1 <= 3; c1++)
                    {
                        sendCount = sendLen;
                        sendFlag = 1;
                        receiveCount = 0;
                        receiveFlag = 1;
                        int i = 0;
                        // Polls once per millisecond for about 1.5 seconds. A timeout just falls
                        // through to checkPlcRespCmdMAC with whatever the buffer holds.
                        while (receiveCount == 0)
                        {
                            Thread.Sleep(1);
                            if (++i >= 1500) break;
                        }
                        sendFlag = 0;
                        receiveFlag = 0;
                        // Result 1 is handled as a usable reply, 2 ends the click silently, and
                        // any other value retries the same request.
                        int result = checkPlcRespCmdMAC();
                        if (result == 1)
                        {
                            // The byte at _LEN_RECEIVE_BUFFER_MAIN is the page's section count n,
                            // and each section carries 3 records of 12 bytes. For n = 10, the
                            // records need 1 + 360 bytes after that index.
                            if (totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] > sp.GetLength(1) || _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 > receiveBuffer.Length)
                            {
                                MessageBox.Show("获取曲线失败，请重试", "ERROR");
                                return;
                            }
                            int c0 = 0;
                            int c3;
                            for (; c0 < receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]; c0++)
                            {
                                c3 = 0;
                                for (; c3 < 3; c3++)
                                {
                                    // Each record is a double speed followed by an Int32 pulse
                                    // count. For section 1, axis 2, the index is 12*(3+2) = 60, so
                                    // the double is at +61 and the count at +69.
                                    sp[c3, totalSection + c0] = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * (c0 * 3 + c3));
                                    // Speed is kept in ratio-scaled units from here on, and the
                                    // plot later divides the ratio back out to get the pulse
                                    // interval.
                                    sp[c3, totalSection + c0] *= ratio[c3];                              // 单轴单位脉冲对应的实际位移
                                    dir[c3, totalSection + c0] = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 8 + 12 * (c0 * 3 + c3));
                                }
                            }

                            // Status byte 0x00 marks the last page. Its sections are already
                            // stored at totalSection onward, which is why the loops below use
                            // totalSection + n.
                            if (receiveBuffer[7] == 0x00)
                            {
                                // The last page also carries a 68-byte trailer after the records:
                                // seven Int32 values (28 bytes), then five doubles (40 bytes).
                                if (_LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 68 > receiveBuffer.Length)
                                {
                                    MessageBox.Show("获取曲线失败，请重试", "ERROR");
                                    return;
                                }
                                // Series 0 to 2 hold speed per axis and series 3 to 5 hold
                                // position per axis.
                                for (c0 = 0; c0 < 6; c0++) { chart_MgCirCurve.Series[c0].Points.Clear(); }
                                int idxS0 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3);
                                int idxS1 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 4);
                                int idxS2 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 8);
                                int idxS3 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 12);
                                int idxS4 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 16);
                                int idxS5 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 20);
                                int idxS6 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 24);
                                double attach_centerX = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 28);
                                double attach_centerY = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 36);
                                double attach_R = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 44);
                                double attach_angleStart = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 52);
                                double attach_angleS = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 60);
                                // Net signed pulse count per axis. Multiplied by the ratio, it
                                // gives the plotted position.
                                double[] pp_sum = new double[3];
                                double yymax = 0;
                                // Rebuilds the whole plot from all sections collected so far. Each
                                // axis starts a section at yymax, the latest end time of the
                                // previous section over all axes, so the axes stay time-aligned.
                                // For example, speed 1000 and dir 3 put pulses at t, t+0.001 and
                                // t+0.002, and the section ends at t+0.003. sp is already scaled
                                // by the ratio, so the pulse interval divides the ratio back out.
                                for (c0 = 0; c0 < totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]; c0++)
                                {
                                    double yymax2 = 0;
                                    double[] t = new double[3];
                                    c3 = 0;
                                    for (; c3 < 3; c3++)
                                    {
                                        t[c3] = yymax;
                                        // A count of 0 adds no points for that axis, and its time
                                        // stays at the section start.
                                        if (dir[c3, c0] > 0)
                                        {
                                            for (int c1s = 0; c1s < dir[c3, c0]; c1s++)
                                            {
                                                chart_MgCirCurve.Series[c3].Points.AddXY(t[c3], sp[c3, c0]);
                                                pp_sum[c3]++;
                                                // Position is plotted at the same time stamp as the
                                                // speed point of the same pulse.
                                                chart_MgCirCurve.Series[c3 + 3].Points.AddXY(t[c3], pp_sum[c3] * ratio[c3]);
                                                t[c3] += ratio[c3] / sp[c3, c0];
                                            }
                                        }
                                        else if (dir[c3, c0] < 0)
                                        {
                                            for (int c1s = 0; c1s < -dir[c3, c0]; c1s++)
                                            {
                                                // Negative counts plot the speed negated and step
                                                // the position down by one pulse each.
                                                chart_MgCirCurve.Series[c3].Points.AddXY(t[c3], -sp[c3, c0]);
                                                pp_sum[c3]--;
                                                chart_MgCirCurve.Series[c3 + 3].Points.AddXY(t[c3], pp_sum[c3] * ratio[c3]);
                                                t[c3] += ratio[c3] / sp[c3, c0];
                                            }
                                        }
                                        if (t[c3] > yymax2) { yymax2 = t[c3]; }
                                    }
                                    // The next section starts where the slowest axis of this one
                                    // ended.
                                    yymax = yymax2;
                                }

                                // Shows the final signed pulse totals, the section count and the
                                // raw trailer values.
                                textBox_MgCirCurve_Len.Text = "s[0]: " + pp_sum[0] + "  s[1]: " + pp_sum[1] + "  s[2]: " + pp_sum[2] +
                                    "  section: " + (totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]) + "  idxS0: " + (idxS0) + "  idxS1: " + (idxS1) + "  idxS2: " + (idxS2) +
                                    "  idxS3: " + (idxS3) + "  idxS4: " + (idxS4) + "  idxS5: " + (idxS5) + "  idxS6: " + (idxS6) +
                                    "  center: (" + attach_centerX + ", " + attach_centerY + ")  R: " + attach_R +
                                    "  angleStart: (" + attach_angleStart + ")  angleS: (" + attach_angleS + ")";
                                MessageBox.Show("获取曲线成功", "SUCCESS");
                                return;
                            }
                            else if (receiveBuffer[7] == 0x7f)
                            {
                                // Status 0x7f ends the request with an error message. Sections
                                // already collected are not drawn.
                                MessageBox.Show("曲线发生错误", "ERROR");
                                return;
                            }
                            else
                            {
                                // Any other status means more pages follow. The new sections are
                                // counted before the next request.
                                totalSection += receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN];
                            }
                            // Leaves the retry loop so the outer loop sends the next request, now
                            // with cycle 1.
                            break;
                        }
                        else if (result == 2) { return; }
                    }
                    // c1 only reaches 4 when every attempt returned something other than 1 or 2.
                    if (c1 > 3)
                    {
                        MessageBox.Show("获取曲线失败，请重试", "ERROR");
                        break;
                    }
                }
            }
            else { MessageBox.Show("未选中设备", "ERROR"); }
        }

        /// <summary>
        /// Both chart areas are zoomed by the same factor, each around the centre of its own
        /// current X view.
        /// </summary>
        private void chart_MgCirCurve_MouseWheel(object sender, MouseEventArgs e)
        {
            int value = e.Delta;
            // Wheel up divides the visible range by 1.1 around its centre, so 10 becomes about
            // 9.09. Wheel down multiplies it by 1.1, so 10 becomes 11.
            double scale = 1.1;
            Axis _x;
            double min;
            double max;
            double center;
            double range;
            double newRange;
            _x = chart_MgCirCurve.ChartAreas[0].AxisX;
            min = _x.ScaleView.ViewMinimum;
            max = _x.ScaleView.ViewMaximum;
            center = (min + max) / 2;
            range = max - min;
            newRange = range / scale;
            // Only the sign of Delta is used, so one notch and a fast scroll zoom by the same
            // step.
            if (value > 0)
            {
                _x.ScaleView.Zoom(center - newRange / 2, center + newRange / 2);
            }
            else
            {
                _x.ScaleView.Zoom(center - range * scale / 2, center + range * scale / 2);
            }
            // Repeats the same zoom step on the second chart area so both X axes stay in step.
            _x = chart_MgCirCurve.ChartAreas[1].AxisX;
            min = _x.ScaleView.ViewMinimum;
            max = _x.ScaleView.ViewMaximum;
            center = (min + max) / 2;
            range = max - min;
            newRange = range / scale;
            if (value > 0)
            {
                _x.ScaleView.Zoom(center - newRange / 2, center + newRange / 2);
            }
            else
            {
                _x.ScaleView.Zoom(center - range * scale / 2, center + range * scale / 2);
            }
        }

        /// <summary>
        /// Restores the full, unzoomed X range of both chart areas at once.
        /// </summary>
        private void Chart_MgCirCurveDoubleClick(object sender, EventArgs e)
        {
            chart_MgCirCurve.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_MgCirCurve.ChartAreas[1].AxisX.ScaleView.ZoomReset(0);
        }
    }
}
