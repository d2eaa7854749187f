/*
 * Requests motion curves from the device selected in listBox_PLC, collects the reply in segments
 * and plots it, and handles zooming of the single-axis chart. Each request handler packs a command
 * code, the device MAC, a segment flag and text-box parameters into the shared sendBuffer. It
 * hands the request over through sendCount/sendFlag, waits for receiveCount to turn nonzero, and
 * lets checkPlcRespCmdMAC classify the reply. A reply holds a section count byte at
 * _LEN_RECEIVE_BUFFER_MAIN, and a status byte three positions earlier says whether more segments
 * follow, the curve is complete, or the device reported an error. Sections build up across
 * segments and are drawn only once the status says complete.
 */
using System;
using System.Windows.Forms;

namespace IxsaNor
{
    partial class PLC_Bronze100
    {
        /// <summary>
        /// Builds a single-axis curve request (command, MAC, segment flag, axis, one Int64 and six
        /// doubles), fetches the reply segment by segment with up to four attempts per segment, and
        /// plots velocity and step count against time on chart_OneMcCurve. A text box that Convert
        /// cannot parse throws before anything is sent.
        /// </summary>
        private void Button_McCurveClick(object sender, EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null)//是否选择对象
            {
                MessageBox.Show("未选中设备", "ERROR");
            }
            else
            {
                // Byte 14 is the command code. The request goes on at byte 21, so the MAC written
                // from byte 15 fills bytes 15 to 20. Substring(0, 17) throws if the list item text
                // is shorter than 17 characters.
                sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN2_GET_MC_CURVE);
                 //设备标识码
                MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

                //发送长度计数
                int sendLen = 21;

                // Byte 21 is written again on every pass of the fetch loop below: 0 for the first
                // request, 1 to ask for the next segment.
                sendBuffer[sendLen++] = 0; //分段计数

                // A combo box with nothing selected gives -1, and Convert.ToByte(-1) throws
                // OverflowException.
                sendBuffer[sendLen++] = Convert.ToByte(comboBox_OneMcCurve_Type.SelectedIndex);//轴号
                // Bytes 23 to 28 are not written here, so the 8-byte fields start at offset 29.
                // They keep whatever an earlier request left in sendBuffer.
                sendLen += 6;
                byte[] buffer;
                // Fields are copied in BitConverter's machine byte order, which is little-endian
                // on usual Windows hardware. Seven 8-byte fields from offset 29 end the request at
                // sendLen 85.
                buffer = BitConverter.GetBytes(Convert.ToInt64(textBox_OneMcCurve_S.Text)); //uint64_t s
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_OneMcCurve_VStart.Text)); //double vStart
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_OneMcCurve_VConst.Text)); //double vConst
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_OneMcCurve_VEnd.Text)); //double vEnd
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_OneMcCurve_Acce.Text)); //double acce
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_OneMcCurve_Dece.Text)); //double dece
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_OneMcCurve_Jerk.Text)); //double jerk
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }

                // Room for 1,048,576 sections across all segments, indexed by running section
                // number. lp holds each section's velocity, and cntPerSection holds how many steps
                // it lasts.
                double[] lp = new double[1024 * 1024];
                uint[] cntPerSection = new uint[1024 * 1024];
                // Number of sections already stored from earlier segments. It sets the segment
                // flag and the place where the next records go.
                long totalSection = 0;
                while (true)
                {
                    if (totalSection == 0)   //第一次发送
                    {
                        sendBuffer[21] = 0;
                    }
                    else                    //继续获取下一段
                    {
                        sendBuffer[21] = 1;
                    }

                    int i = 0;
                    // Up to four attempts (i = 0 to 3) per segment. A timeout or any result other
                    // than 1 or 2 moves on to the next attempt. Because i is declared inside the
                    // while loop, each new segment gets four fresh attempts.
                    for (; i <= 3; i++)
                    {
                        // Zeroing receiveCount before the wait keeps a count left from an earlier
                        // exchange from ending the wait at once.
                        sendCount = sendLen;
                        sendFlag = 1;

                        receiveCount = 0;
                        receiveFlag = 1;

                        int timeout = 0;
                        // Polls in 1 ms sleeps on the calling thread and gives up after 1500
                        // polls. That is nominally 1.5 s, and usually more, since Sleep can run
                        // past 1 ms.
                        while (receiveCount == 0)
                        {
                            System.Threading.Thread.Sleep(1);
                            if ((++timeout) >= 1500)//1.5s 
                            {
                                break;
                            }
                        }
                        // Both flags are cleared before the reply is checked, whether or not
                        // anything arrived.
                        sendFlag = 0;
                        receiveFlag = 0;
                        int res = checkPlcRespCmdMAC();

                        if (res == 1)//success
                        {
                            // Each section record is 12 bytes from _LEN_RECEIVE_BUFFER_MAIN + 1:
                            // an 8-byte double velocity, then a 4-byte unsigned step count. With
                            // 10 sections the records take 120 bytes. The check rejects counts
                            // that would overflow lp or read past receiveBuffer.
                            int sectionCnt = receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN];
                            if (totalSection + sectionCnt > lp.Length
                                || _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * sectionCnt > receiveBuffer.Length)
                            {
                                MessageBox.Show("曲线发生错误", "ERROR");
                                return;
                            }
                            for (int j = 0; j < receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]; j++)
                            {
                                lp[totalSection + j] = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * j);
                                cntPerSection[totalSection + j] = BitConverter.ToUInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 8 + 12 * j);
                            }
                
                            // Status byte: 0 means the curve is complete, 127 means the device
                            // reported an error, and any other value means more segments follow.
                            if (receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN - 3] == 0)   //acc sucess
                            {
                                // A 28-byte trailer of seven Int32 values follows the records. It
                                // is read only in the completed reply.
                                if (_LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * sectionCnt + 28 > receiveBuffer.Length)
                                {
                                    MessageBox.Show("曲线发生错误", "ERROR");
                                    return;
                                }
                                chart_OneMcCurve.Series[0].Points.Clear();
                                chart_OneMcCurve.Series[1].Points.Clear();

                                // idxS0 to idxS6 are only shown in the summary text and play no
                                // part in plotting.
                                int idxS0 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]);
                                int idxS1 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] + 4);
                                int idxS2 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] + 8);
                                int idxS3 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] + 12);
                                int idxS4 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] + 16);
                                int idxS5 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] + 20);
                                int idxS6 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] + 24);

                                // x is the time axis and s the running step count. Example: a
                                // section with lp = 1000 and 3 steps plots points at x = 0, 0.001
                                // and 0.002 with s = 1, 2 and 3, and the next section starts at x
                                // = 0.003.
                                double x = 0;
                                double s = 0;
                                // The loop covers sections from all earlier segments plus the
                                // current one.
                                for (int j = 0; j < totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]; j++)
                                {
                                    for (int k = 0; k < cntPerSection[j]; k++)
                                    {
                                        chart_OneMcCurve.Series[0].Points.AddXY(x, lp[j]);
                                        s++;
                                        chart_OneMcCurve.Series[1].Points.AddXY(x, s);

                                        x += 1 / lp[j];
                                    }
                                }

                                // Shows the total steps, the total section count and the seven
                                // trailer values.
                                textBox_OneMcCurve_Len.Text = "s: " + s
                                    + "  section: " + (totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN])
                                    + "  idxS0: " + idxS0 + "  idxS1: " + idxS1 + "  idxS2: " + idxS2 + "  idxS3: " + idxS3
                                    + "  idxS4: " + idxS4 + "  idxS5: " + idxS5 + "  idxS6: " + idxS6
                                    ;

                                MessageBox.Show("获取曲线成功", "SUCCESS");
                                return;
                            }
                            else if (receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN - 3] == 127)    //error
                            {
                                MessageBox.Show("曲线发生错误", "ERROR");
                                return;
                            }
                            else
                            {
                                // More segments are pending. Adding this segment's count makes the
                                // next records land after it. break leaves the retry loop with i ≤
                                // 3, so the while loop sends again with byte 21 = 1.
                                totalSection += receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN];
                                break;
                            }
                        }
                        else if (res == 2)//cancel cmd exec
                        {
                            // The command was reported as cancelled, so the handler returns
                            // without a message.
                            return;
                        }
                        //else wait mcu resp timeout, and retry
                    }
                    // i only exceeds 3 when all four attempts for this segment failed.
                    if (i > 3)
                    {
                        break;
                    }
                }
                // Reached only after the attempts for a segment ran out. Any sections already
                // gathered are dropped.
                MessageBox.Show("获取曲线失败，请重试", "ERROR");
            }
        }
        /// <summary>
        /// Zooms the X axis of chart_OneMcCurve's first chart area by a factor of 1.1 around the
        /// centre of the current view: in for a positive wheel delta, out otherwise.
        /// </summary>
        private void chart_OneMcCurve_MouseWheel(object sender, MouseEventArgs e)
        {
            int delta = e.Delta;
            double zoomFactor = 1.1; // 根据需要调整

            // 获取X轴
            var area = chart_OneMcCurve.ChartAreas[0];
            var axisX = area.AxisX;

            // 当前显示范围
            double min = axisX.ScaleView.ViewMinimum;
            double max = axisX.ScaleView.ViewMaximum;
            // Example: a view from 0 to 110 gives centre 55 and range 110. Zooming in gives range
            // 100, so 5 to 105. Zooming out gives range 121, so -5.5 to 115.5.
            double center = (min + max) / 2.0;
            double range = max - min;

            // 根据滚轮方向计算新范围
            double newRange = range / zoomFactor;
            // newMin and newMax are used only in the zoom-in branch.
            double newMin = center - newRange / 2.0;
            double newMax = center + newRange / 2.0;

            // 设置新的缩放范围
            if (delta > 0)
            {
                axisX.ScaleView.Zoom(newMin, newMax);
            }
            else
            {
                // Zooming out widens the range by the same factor instead of dividing it.
                axisX.ScaleView.Zoom(center - range * zoomFactor / 2.0, center + range * zoomFactor / 2.0);
            }
        }

        private void Chart_OneMcCurveDoubleClick(object sender, EventArgs e)
        {
            // ZoomReset(0) resets every stored zoom level and returns the X axis to its unzoomed
            // view.
            chart_OneMcCurve.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
        }

        /// <summary>
        /// Builds a three-axis line curve request, with the same header as the single-axis request
        /// and 14 doubles for start, velocities, profile limits and per-axis ratios. It fetches the
        /// segmented reply in the same way and plots per-axis velocity and position on
        /// chart_MgLineCurve.
        /// </summary>
        private void Button_MgLineCurveClick(object sender, EventArgs e)
        {
            if (listBox_PLC.SelectedItem == null)//是否选择对象
            {
                MessageBox.Show("未选中设备", "ERROR");
            }
            else
            {
                // Only the command code differs from the single-axis header. The MAC, segment flag
                // at 21 and selector at 22 sit in the same places.
                sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN2_GET_MG_LINE_CURVE);
                //设备标识码
                MyTool.getMacFromString(sendBuffer, 15, listBox_PLC.SelectedItem.ToString().Substring(0, 17));

                //发送长度计数
                int sendLen = 21;

                sendBuffer[sendLen++] = 0; //分段计数

                // Same layout as the single-axis request. Here byte 22 selects the scheme, and 14
                // doubles from offset 29 end the request at 141 bytes.
                sendBuffer[sendLen++] = Convert.ToByte(comboBox_MgLineCurve_Type.SelectedIndex);//方案：点起点
                sendLen += 6;
                byte[] buffer;
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_SX.Text)); //double sSx
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_SY.Text)); //double sSy
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_SZ.Text)); //double sSz
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }

                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_VX.Text)); //double vSx
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_VY.Text)); //double vSy
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_VZ.Text)); //double vSz
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }


                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_VConst.Text)); //double vConst
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_VEnd.Text)); //double vEnd
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_Acce.Text)); //double acce
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_Dece.Text)); //double dece
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_Jerk.Text)); //double jerk
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_RatioX.Text)); //double ratioX
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_RatioY.Text)); //double ratioY
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }
                buffer = BitConverter.GetBytes(Convert.ToDouble(textBox_MgLineCurve_RatioZ.Text)); //double ratioZ
                for (int i = 0; i < buffer.Length; i++)
                {
                    sendBuffer[sendLen++] = buffer[i];
                }

                // Per-axis tables indexed [axis, section]. lp holds the ratio-scaled velocity, and
                // np a signed step count whose sign gives the direction.
                double[,] lp = new double[3, 1024 * 1024];
                int[,] np = new int[3, 1024 * 1024];
                long totalSection = 0;
                // The ratios are parsed a second time from the same text boxes. They scale the
                // received velocities and the plotted positions.
                double[] ratioArray = new double[3] { Convert.ToDouble(textBox_MgLineCurve_RatioX.Text), Convert.ToDouble(textBox_MgLineCurve_RatioY.Text), Convert.ToDouble(textBox_MgLineCurve_RatioZ.Text) };

                while (true)
                {
                    if (totalSection == 0)   //第一次发送
                    {
                        sendBuffer[21] = 0;
                    }
                    else                    //继续获取下一段
                    {
                        sendBuffer[21] = 1;
                    }

                    int i = 0;
                    // The same four-attempt exchange as the single-axis handler.
                    for (; i <= 3; i++)
                    {
                        sendCount = sendLen;
                        sendFlag = 1;

                        receiveCount = 0;
                        receiveFlag = 1;

                        int timeout = 0;
                        while (receiveCount == 0)
                        {
                            System.Threading.Thread.Sleep(1);
                            if ((++timeout) >= 1500)//1.5s 
                            {
                                break;
                            }
                        }
                        sendFlag = 0;
                        receiveFlag = 0;
                        int res = checkPlcRespCmdMAC();
                        if (res == 1)//success
                        {
                            // Each section carries three 12-byte records in X, Y, Z order, so one
                            // section uses 36 bytes. Example: section j = 1, axis 2 is record 5,
                            // at offset _LEN_RECEIVE_BUFFER_MAIN + 1 + 60.
                            int sectionCnt = receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN];
                            if (totalSection + sectionCnt > lp.GetLength(1)
                                || _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * sectionCnt * 3 > receiveBuffer.Length)
                            {
                                MessageBox.Show("曲线发生错误", "ERROR");
                                return;
                            }
                            for (int j = 0; j < receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]; j++)
                            {
                                for (int axis = 0; axis < 3; axis++)
                                {
                                    lp[axis, totalSection + j] = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * (j * 3 + axis));
                                    // Velocity is stored already scaled by the axis ratio, so the
                                    // later time steps divide the ratio back out.
                                    lp[axis, totalSection + j] *= ratioArray[axis];
                                    // Unlike the single-axis reply, the count here is read as a
                                    // signed Int32.
                                    np[axis, totalSection + j] = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 8 + 12 * (j * 3 + axis));//num

                                }
                            }

                            if (receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN - 3] == 0)   //acc sucess
                            {
                                // The seven-Int32 trailer starts after the 36 bytes per section.
                                if (_LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * sectionCnt * 3 + 28 > receiveBuffer.Length)
                                {
                                    MessageBox.Show("曲线发生错误", "ERROR");
                                    return;
                                }
                                // Series 0 to 2 show velocity for X, Y and Z, and series 3 to 5
                                // show their positions.
                                for (int j = 0; j < 6; j++)
                                {
                                    chart_MgLineCurve.Series[j].Points.Clear();
                                }

                                int idxS0 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3);
                                int idxS1 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 4);
                                int idxS2 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 8);
                                int idxS3 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 12);
                                int idxS4 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 16);
                                int idxS5 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 20);
                                int idxS6 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + 12 * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + 24);

                                // s holds the running step count for each axis. xMax collects the
                                // latest end time reached by any axis in the section just drawn.
                                double[] s = new double[3] { 0, 0, 0 };
                                double xMax = 0;

                                for (int j = 0; j < totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]; j++)
                                {
                                    // All three axes of a section start at the same x, which is
                                    // the latest end time of the section before. Example: if X
                                    // ends at 0.004 and Y at 0.003, every axis of the next section
                                    // starts at 0.004.
                                    double x = xMax;
                                    xMax = 0;
                                    for (int axis = 0; axis < 3; axis++)
                                    {
                                        double xTemp = x;
                                        if (np[axis, j] > 0)
                                        {
                                            for (int k = 0; k < np[axis, j]; k++)
                                            {
                                                chart_MgLineCurve.Series[axis].Points.AddXY(xTemp, lp[axis, j]);
                                                s[axis]++;
                                                // Position is the step count times the ratio.
                                                // Example: with ratio 2 and a raw velocity of 500,
                                                // lp is 1000 and each step advances 2/1000 = 0.002.
                                                // Three steps plot positions 2, 4 and 6 at x = 0,
                                                // 0.002 and 0.004.
                                                chart_MgLineCurve.Series[3 + axis].Points.AddXY(xTemp, s[axis] * ratioArray[axis]);
                                                xTemp += ratioArray[axis] / lp[axis, j];
                                            }
                                        }
                                        else if (np[axis, j] < 0)
                                        {
                                            // For negative counts the velocity is plotted negated
                                            // and position steps down, while time still advances
                                            // by one pulse interval.
                                            for (int k = 0; k < 0 - np[axis, j]; k++)
                                            {
                                                chart_MgLineCurve.Series[axis].Points.AddXY(xTemp, -lp[axis, j]);
                                                s[axis]--;
                                                chart_MgLineCurve.Series[3 + axis].Points.AddXY(xTemp, s[axis] * ratioArray[axis]);
                                                xTemp += ratioArray[axis] / lp[axis, j];
                                            }
                                        }
                                        // An axis with a zero count leaves xTemp at x, so it only
                                        // matters when the other axes ended earlier.
                                        if (xTemp > xMax)
                                        {
                                            xMax = xTemp;
                                        }

                                    }
                                }

                                // Shows each axis's signed step total, the section count and the
                                // trailer values.
                                textBox_MgLineCurve_Len.Text = "s[0]: " + s[0] + "  s[1]: " + s[1] + "  s[2]: " + s[2]
                                    + "  section: " + (totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN])
                                    + "  idxS0: " + idxS0 + "  idxS1: " + idxS1 + "  idxS2: " + idxS2 + "  idxS3: " + idxS3
                                    + "  idxS4: " + idxS4 + "  idxS5: " + idxS5 + "  idxS6: " + idxS6
                                    ;

                                MessageBox.Show("获取曲线成功", "SUCCESS");
                                return;
                            }
                            else if (receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN - 3] == 127)    //error
                            {
                                MessageBox.Show("曲线发生错误", "ERROR");
                                return;
                            }
                            else
                            {
                                // More segments are pending. The records of the next segment go
                                // after this one's, and the while loop sends again with byte 21 =
                                // 1.
                                totalSection += receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN];
                                break;
                            }
                        }
                        else if (res == 2)//cancel cmd exec
                        {
                            return;
                        }
                        //else wait mcu resp timeout, and retry
                    }
                    // Reached with i = 4 only when every attempt for the current segment failed.
                    if (i > 3)
                    {
                        break;
                    }
                }


                // Reached only after the attempts for a segment ran out. Any sections gathered so
                // far are not plotted.
                MessageBox.Show("获取曲线失败，请重试", "ERROR");
            }
        }
    }
}
