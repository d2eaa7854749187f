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
        /// Requests the planned arc trajectory from the selected device in chunks, then plots
        /// per-axis speed (series 0-2) and position (series 3-5) once the last chunk arrives.
        /// </summary>
        void Button_MgCirCurveClick(object sender, EventArgs e)
        {
            if (listBox_PLC.SelectedItem != null)
            {
                sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN2_GET_MG_CIR_CURVE);
                // The device MAC is taken from the first 17 characters of the list entry and
                // written into bytes 15..20.
                MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));
                int ind = 21;
                sendBuffer[ind++] = 0;                                                            // uint8    cycle
                sendBuffer[ind++] = Convert.ToByte(comboBox_MgCirCurve_Type.SelectedIndex);       // uint8    axisNum
                sendBuffer[ind++] = Convert.ToByte(comboBox_MgCirCurve_CW_CCW.SelectedIndex);     // uint8    circleType
                // Skipped bytes keep whatever sendBuffer already holds. The layout depends on
                // these gaps: mode lands at 29 and sX at 53.
                ind += 5;
                sendBuffer[ind++] = Convert.ToByte(comboBox_MgCirCurve_Mode.SelectedIndex);       // uint8    mode
                ind += 1;
                ind += 6;
                ind += 16;
                byte[] sx_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_SX.Text));
                for (int c0 = 0; c0 < sx_byte.Length; c0++) { sendBuffer[ind++] = sx_byte[c0]; }  // double   sX
                byte[] sy_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_SY.Text));
                for (int c0 = 0; c0 < sy_byte.Length; c0++) { sendBuffer[ind++] = sy_byte[c0]; }  // double   sY
                byte[] ax_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_AX.Text));
                for (int c0 = 0; c0 < ax_byte.Length; c0++) { sendBuffer[ind++] = ax_byte[c0]; }  // double   aX
                byte[] ay_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_AY.Text));
                for (int c0 = 0; c0 < ay_byte.Length; c0++) { sendBuffer[ind++] = ay_byte[c0]; }  // double   aY
                byte[] ex_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_EX.Text));
                for (int c0 = 0; c0 < ex_byte.Length; c0++) { sendBuffer[ind++] = ex_byte[c0]; }  // double   eX
                byte[] ey_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_EY.Text));
                for (int c0 = 0; c0 < ey_byte.Length; c0++) { sendBuffer[ind++] = ey_byte[c0]; }  // double   eY
                ind += 16;
                byte[] radius_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_Radius.Text));
                for (int c0 = 0; c0 < radius_byte.Length; c0++) { sendBuffer[ind++] = radius_byte[c0]; } // double   radiusArc
                ind += 8;
                byte[] sf_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_SF.Text));
                for (int c0 = 0; c0 < sf_byte.Length; c0++) { sendBuffer[ind++] = sf_byte[c0]; }  // double   sF
                byte[] vx_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VX.Text));
                for (int c0 = 0; c0 < vx_byte.Length; c0++) { sendBuffer[ind++] = vx_byte[c0]; }  // double   vX
                byte[] vy_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VY.Text));
                for (int c0 = 0; c0 < vy_byte.Length; c0++) { sendBuffer[ind++] = vy_byte[c0]; }  // double   vY
                byte[] vf_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VF.Text));
                for (int c0 = 0; c0 < vf_byte.Length; c0++) { sendBuffer[ind++] = vf_byte[c0]; }  // double   vF
                byte[] vconst_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VConst.Text));
                for (int c0 = 0; c0 < vconst_byte.Length; c0++) { sendBuffer[ind++] = vconst_byte[c0]; } // double   vConstSpeed
                byte[] vend_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_VEnd.Text));
                for (int c0 = 0; c0 < vend_byte.Length; c0++) { sendBuffer[ind++] = vend_byte[c0]; } // double   vEnd
                byte[] acce_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_Acce.Text));
                for (int c0 = 0; c0 < acce_byte.Length; c0++) { sendBuffer[ind++] = acce_byte[c0]; } // double   acceAcce
                byte[] dece_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_Dece.Text));
                for (int c0 = 0; c0 < dece_byte.Length; c0++) { sendBuffer[ind++] = dece_byte[c0]; } // double   acceDece
                byte[] jerk_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_Jerk.Text));
                for (int c0 = 0; c0 < jerk_byte.Length; c0++) { sendBuffer[ind++] = jerk_byte[c0]; } // double   acceJerk
                // 加入单位脉冲所代表的毫米
                byte[] ratiox_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_RatioX.Text));
                for (int c0 = 0; c0 < ratiox_byte.Length; c0++) { sendBuffer[ind++] = ratiox_byte[c0]; }
                byte[] ratioy_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_RatioY.Text));
                for (int c0 = 0; c0 < ratioy_byte.Length; c0++) { sendBuffer[ind++] = ratioy_byte[c0]; }
                byte[] ratioz_byte = BitConverter.GetBytes(Convert.ToDouble(textBox_MgCirCurve_RatioZ.Text));
                for (int c0 = 0; c0 < ratioz_byte.Length; c0++) { sendBuffer[ind++] = ratioz_byte[c0]; }
                // Room for 2^20 sections per axis. The check below rejects any chunk that would
                // pass this limit instead of growing the arrays.
                double[,] sp = new double[3, 1048576];
                int[,] dir = new int[3, 1048576];
                long idx = 0;
                double[] my_single = new double[3];
                my_single[0] = Convert.ToDouble(textBox_MgCirCurve_RatioX.Text);
                my_single[1] = Convert.ToDouble(textBox_MgCirCurve_RatioY.Text);
                my_single[2] = Convert.ToDouble(textBox_MgCirCurve_RatioZ.Text);
                while (true)
                {
                    if (idx == 0)
                    {
                        // Byte 21 is the cycle field. 0 asks the device to start a new curve, 1
                        // asks for the next chunk of the same curve.
                        sendBuffer[21] = 0;
                    }
                    else
                    {
                        sendBuffer[21] = 1;
                    }
                    // Up to four attempts (c1 = 0..3) per chunk. Each attempt waits in 1 ms
                    // sleeps, at most 1500 of them, for receiveCount to turn nonzero.
                    int c1 = 0;
                    for (; c1 <= 3; c1++)
                    {
                        sendCount = ind;
                        sendFlag = 1;
                        // receiveCount is cleared before the wait, so only a reply arriving after
                        // this send can end the loop.
                        receiveCount = 0;
                        receiveFlag = 1;
                        int i = 0;
                        while (receiveCount == 0)
                        {
                            Thread.Sleep(1);
                            if (++i >= 1500) break;
                        }
                        sendFlag = 0;
                        receiveFlag = 0;
                        // 1 means a valid reply for this command and MAC, so it is parsed. 2 ends
                        // the request without a message. Any other value retries.
                        int flag_checkPlcResp = checkPlcRespCmdMAC();
                        if (flag_checkPlcResp == 1)
                        {
                            // receiveBuffer[10] is the record count in this chunk. Each record
                            // holds 3 axes of 12 bytes: an 8-byte double speed, then a 4-byte int
                            // signed pulse count. Record i, axis c3, starts at 11 + 12 * (3i +
                            // c3); a count of 2 spans bytes 11..82. The check keeps the chunk
                            // inside both sp and receiveBuffer.
                            if (idx + receiveBuffer[10] > sp.GetLength(1) || 11 + 12 * receiveBuffer[10] * 3 > receiveBuffer.Length)
                            {
                                MessageBox.Show("获取曲线失败，请重试", "ERROR");
                                return;
                            }
                            int c0 = 0;
                            int c3;
                            for (; c0 < receiveBuffer[10]; c0++)
                            {
                                c3 = 0;
                                for (; c3 < 3; c3++)
                                {
                                    sp[c3, idx + c0] = BitConverter.ToDouble(receiveBuffer, 0 + 11 + 12 * (c0 * 3 + c3));
                                    // Scales the speed from pulses to real displacement per axis.
                                    sp[c3, idx + c0] *= my_single[c3];                              // 单轴单位脉冲对应的实际位移
                                    dir[c3, idx + c0] = BitConverter.ToInt32(receiveBuffer, 0 + 19 + 12 * (c0 * 3 + c3));
                                }
                            }

                            // Byte 7 is the chunk status. 0x00 marks the last chunk and carries a
                            // trailer, 0x7f reports a device-side error, and any other value means
                            // more chunks follow.
                            if (receiveBuffer[7] == 0x00)
                            {
                                // The trailer is seven ints (28 bytes) plus five doubles (40
                                // bytes), 68 bytes in all, right after the records.
                                if (11 + 12 * receiveBuffer[10] * 3 + 68 > receiveBuffer.Length)
                                {
                                    MessageBox.Show("获取曲线失败，请重试", "ERROR");
                                    return;
                                }
                                // Clears the six series only once the full curve is in, so a
                                // failed request keeps the previous plot.
                                for (c0 = 0; c0 < 6; c0++) { chart_MgCirCurve.Series[c0].Points.Clear(); }
                                int idxS_byte0 = BitConverter.ToInt32(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3);
                                int idxS_byte1 = BitConverter.ToInt32(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 4);
                                int idxS_byte2 = BitConverter.ToInt32(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 8);
                                int idxS_byte3 = BitConverter.ToInt32(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 12);
                                int idxS_byte4 = BitConverter.ToInt32(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 16);
                                int idxS_byte5 = BitConverter.ToInt32(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 20);
                                int idxS_byte6 = BitConverter.ToInt32(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 24);
                                double attach_centerX = BitConverter.ToDouble(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 28);
                                double attach_centerY = BitConverter.ToDouble(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 36);
                                double attach_R = BitConverter.ToDouble(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 44);
                                double attach_angleStart = BitConverter.ToDouble(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 52);
                                double attach_angleS = BitConverter.ToDouble(receiveBuffer, 11 + 12 * receiveBuffer[10] * 3 + 60);
                                double[] pp_sum = new double[3];
                                double yymax = 0;
                                // Rebuilds the whole plot from all sections collected so far. Each
                                // axis starts a section at yymax, the latest end time of the
                                // previous section over all axes, so the axes stay time-aligned.
                                // For example, speed 1000 and dir 3 put pulses at t, t+0.001 and
                                // t+0.002, and the section ends at t+0.003. sp is already scaled
                                // by the ratio, so the pulse interval divides the ratio back out.
                                for (c0 = 0; c0 < idx + receiveBuffer[10]; c0++)
                                {
                                    double yymax2 = 0;
                                    double[] t = new double[3];
                                    c3 = 0;
                                    for (; c3 < 3; c3++)
                                    {
                                        t[c3] = yymax;
                                        if (dir[c3, c0] > 0)
                                        {
                                            for (int c1s = 0; c1s < dir[c3, c0]; c1s++)
                                            {
                                                chart_MgCirCurve.Series[c3].Points.AddXY(t[c3], sp[c3, c0]);
                                                pp_sum[c3]++;
                                                // Position is the running pulse total times the axis
                                                // scale factor.
                                                chart_MgCirCurve.Series[c3 + 3].Points.AddXY(t[c3], pp_sum[c3] * my_single[c3]);
                                                t[c3] += my_single[c3] / sp[c3, c0];
                                            }
                                        }
                                        else if (dir[c3, c0] < 0)
                                        {
                                            for (int c1s = 0; c1s < -dir[c3, c0]; c1s++)
                                            {
                                                chart_MgCirCurve.Series[c3].Points.AddXY(t[c3], -sp[c3, c0]);
                                                pp_sum[c3]--;
                                                chart_MgCirCurve.Series[c3 + 3].Points.AddXY(t[c3], pp_sum[c3] * my_single[c3]);
                                                t[c3] += my_single[c3] / sp[c3, c0];
                                            }
                                        }
                                        // An axis with dir 0 leaves t at yymax, so it never pushes
                                        // the next section start forward.
                                        if (t[c3] > yymax2) { yymax2 = t[c3]; }
                                    }
                                    yymax = yymax2;
                                }

                                // Shows pulse totals per axis, the section count and the trailer
                                // values for checking against the input.
                                textBox_MgCirCurve_Len.Text = "s[0]: " + pp_sum[0] + "  s[1]: " + pp_sum[1] + "  s[2]: " + pp_sum[2] +
                                    "  section: " + (idx + receiveBuffer[10]) + "  idxS0: " + (idxS_byte0) + "  idxS1: " + (idxS_byte1) + "  idxS2: " + (idxS_byte2) +
                                    "  idxS3: " + (idxS_byte3) + "  idxS4: " + (idxS_byte4) + "  idxS5: " + (idxS_byte5) + "  idxS6: " + (idxS_byte6) +
                                    "  center: (" + attach_centerX + ", " + attach_centerY + ")  R: " + attach_R +
                                    "  angleStart: (" + attach_angleStart + ")  angleS: (" + attach_angleS + ")";
                                MessageBox.Show("获取曲线成功", "SUCCESS");
                                return;
                            }
                            else if (receiveBuffer[7] == 0x7f)
                            {
                                MessageBox.Show("曲线发生错误", "ERROR");
                                return;
                            }
                            else
                            {
                                // Advances only on an intermediate chunk, so the next request
                                // appends after the records already stored.
                                idx += receiveBuffer[10];
                            }
                            break;
                        }
                        else if (flag_checkPlcResp == 2) { return; }
                    }
                    // c1 passes 3 only when all four attempts ran out without a break. The break
                    // then leaves the outer chunk loop.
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
        /// Zooms the X axis of both chart areas together so speed and position stay aligned in
        /// time.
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
            if (value > 0)
            {
                _x.ScaleView.Zoom(center - newRange / 2, center + newRange / 2);
            }
            else
            {
                _x.ScaleView.Zoom(center - range * scale / 2, center + range * scale / 2);
            }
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

        private void Chart_MgCirCurveDoubleClick(object sender, EventArgs e)
        {
            // ZoomReset(0) undoes every stored zoom step on both areas and returns to the full
            // view.
            chart_MgCirCurve.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_MgCirCurve.ChartAreas[1].AxisX.ScaleView.ZoomReset(0);
        }
    }
}
