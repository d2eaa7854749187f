/*
 * Builds a curve request for the device selected in listBox_PLC from the form's combo and text
 * boxes, then fetches the resulting curve in chunks through the shared send and receive fields.
 * Each reply carries a section count and, for every section, one double value and one signed int
 * step count per axis. Chunks pile up in local arrays until a reply marks itself final. A final
 * reply also carries a trailer of seven ints and six doubles, and it triggers the plotting of
 * three axes on chart_MgElliCurve plus a text summary. Dispose releases the component container.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net.Sockets;
using System.IO.Ports;
using System.Timers;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;

namespace IxsaNor
{
    public partial class PLC_Bronze100 : System.Windows.Forms.Form
    {
        #region Private num
        /// <summary>
        /// The handler sets sendCount to the frame length before raising sendFlag, and lowers
        /// sendFlag after its wait; sendBuffer holds the outgoing frame, written here from offset
        /// 14 onward.
        /// </summary>
        int sendFlag;
        byte[] sendBuffer;
        int sendCount;
        /// <summary>
        /// The handler zeroes receiveCount and raises receiveFlag, then polls receiveCount until it
        /// becomes nonzero; receiveBuffer is parsed only after that wait.
        /// </summary>
        int receiveFlag;
        byte[] receiveBuffer;
        int receiveCount;
        /// <summary>
        /// Released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
           
        /// <summary>
        /// Requests the curve chunk by chunk, retrying each chunk up to four times, and plots
        /// everything once a final chunk arrives; any failure is reported with a message box and
        /// nothing is plotted.
        /// </summary>
        void Button_MgElliCurveClick(object sender, EventArgs e)
        {
            // Returns before touching sendBuffer when no device is chosen.
            if(this.listBox_PLC.SelectedItem == null)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }
            // Command byte at 14, then six MAC bytes at 15 to 20 parsed from the item's first 17
            // characters, so the payload starts at 21.
            sendBuffer[14] = Convert.ToByte(_CMD_XXX_XX._CMD_MAN2_GET_MG_ELLI_CURVE);
            MyTool.getMacFromString(sendBuffer, 15, this.listBox_PLC.SelectedItem.ToString().Substring(0, 17));
            // Payload offsets: flag 21, type 22, direction 23, mode 29, turns 33, AddLen 37,
            // SX/SY/CX/CY 61 to 92, Major/Minor 109 to 124, then twelve doubles from SF at 149 up
            // to RatioZ, giving a final sendLen of 245. Skipped ranges keep whatever sendBuffer
            // already held.
            int sendLen = 21;
            // Placeholder; the request loop below rewrites byte 21 before every send.
            sendBuffer[sendLen++] = 0x00;//flag
            // With no combo item chosen, SelectedIndex is -1 and Convert.ToByte throws
            // OverflowException.
            sendBuffer[sendLen++] = Convert.ToByte(this.comboBox_MgElliCurve_Type.SelectedIndex);//type
            sendBuffer[sendLen++] = Convert.ToByte(this.comboBox_MgElliCurve_CW_CCW.SelectedIndex);//CW_CCW
            sendLen += 5;
            sendBuffer[sendLen++] = Convert.ToByte(this.comboBox_MgElliCurve_Mode.SelectedIndex);//mode
            sendLen += 1;
            sendLen += 2;
            // Convert throws FormatException on non-numeric text, so bad input stops the click
            // before anything is sent; BitConverter writes in host byte order.
            byte[] tmpU32 = BitConverter.GetBytes(Convert.ToInt32(this.textBox_MgElliCurve_Turns.Text));
            for (int i = 0; i < tmpU32.Length; i++) sendBuffer[sendLen++] = tmpU32[i];    
            byte[] tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_AddLen.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];            
            sendLen += 16;
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_SX.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_SY.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_CX.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_CY.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            sendLen += 16;
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_Major.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_Minor.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            sendLen += 24;
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_SF.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_VX.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_VY.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_VF.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];            
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_VConst.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_VEnd.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];            
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_Acce.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_Dece.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_Jerk.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];      
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_RatioX.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_RatioY.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];
            tmpDub = BitConverter.GetBytes(Convert.ToDouble(this.textBox_MgElliCurve_RatioZ.Text));
            for (int i = 0; i < tmpDub.Length; i++) sendBuffer[sendLen++] = tmpDub[i];   
            
            #region get curve
            // Indexed [axis, section]; speeds and signed step counts from every chunk are appended
            // at totalSection.
            double[,] mgElliCurveDub = new double[3, 1024 * 1024]; int[,] mgElliCurveI32 = new int[3, 1024 * 1024];
            // The ratio boxes are parsed again here for scaling and plotting, separately from the
            // bytes already packed.
            uint totalSection = 0; double[] ratio = new double[3]; ratio[0] = Convert.ToDouble(this.textBox_MgElliCurve_RatioX.Text); 
            ratio[1] = Convert.ToDouble(this.textBox_MgElliCurve_RatioY.Text); ratio[2] = Convert.ToDouble(this.textBox_MgElliCurve_RatioZ.Text); 
            while (true)
            {
                // Byte 21 is 0 for the first request and 1 for every follow-up chunk.
                if (totalSection == 0) sendBuffer[21] = 0x00; else sendBuffer[21] = 0x01;
                int tmpCount;
                // tmpCount exceeds 3 only when all four attempts end without result 1 or 2.
                for (tmpCount = 0; tmpCount <= 3; tmpCount++)
                {
                    #region 发送命令
                    // The wait is at most 1500 sleeps of 1 ms, so roughly 1.5 s or longer per
                    // attempt.
                    sendCount = sendLen;                   sendFlag = 1;
                    receiveCount = 0;                      receiveFlag = 1;
                    int t = 0;
                    while (receiveCount == 0)
                    {
                        System.Threading.Thread.Sleep(1);
                        if (++t >= 1500) break;
                    }
                    // Both flags drop whether a reply arrived or the wait timed out;
                    // checkPlcRespCmdMAC decides which.
                    sendFlag = 0;  receiveFlag = 0;
                    #endregion
                    #region CheckTheResult
                    // 1 means a good reply, 2 aborts silently, and any other value retries.
                    int result = checkPlcRespCmdMAC();
                    if (result == 1) //操作正常
                    {
                        #region curve           
                        // Count byte, 0 to 255. Each section holds three axis records of an 8-byte
                        // double plus a 4-byte int, 36 bytes; 10 sections need header + 1 + 360
                        // bytes.
                        int sectionCnt = receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN];
                        int dataLen = _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * sectionCnt * 3;
                        // A final reply (byte 7 equal to 0) adds a trailer of 7 × 4 + 6 × 8 = 76
                        // bytes.
                        if (receiveBuffer[7] == 0x00) dataLen += sizeof(int) * 7 + sizeof(double) * 6;
                        // Guards both the array capacity and every read below against a short
                        // buffer.
                        if (totalSection + sectionCnt > mgElliCurveDub.GetLength(1) || dataLen > receiveBuffer.Length)
                        {
                            MessageBox.Show("获取曲线失败，请重试", "ERROR"); return;
                        }
                        int tmpCnt;
                        // The record for section n and axis a has its double at header + 1 + 12 ×
                        // (3n + a) and its int 8 bytes later; n = 1, a = 2 puts the double at
                        // header + 61.
                        for (tmpCnt = 0; tmpCnt < receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]; tmpCnt++)
                        {
                            for (int axis = 0; axis < 3; axis++)
                            {
                                mgElliCurveDub[axis, totalSection + tmpCnt] = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * (tmpCnt * 3 + axis));
                                // Speeds are stored already scaled by the ratio, so the spacing
                                // below divides the ratio back out.
                                mgElliCurveDub[axis, totalSection + tmpCnt] *= ratio[axis];
                                mgElliCurveI32[axis, totalSection + tmpCnt] = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + sizeof(double) + (sizeof(double) + sizeof(int)) * (tmpCnt * 3 + axis));
                            }
                        }
                        // Byte 7 is 0 for the final chunk and 0x7f for an error; any other value
                        // means more chunks follow.
                        if (receiveBuffer[7] == 0x00)
                        {
                            // Series 0 to 2 take speed values and series 3 to 5 take scaled
                            // positions.
                            for (tmpCnt = 0; tmpCnt < 6; tmpCnt++) chart_MgElliCurve.Series[tmpCnt].Points.Clear();                            
                            // The trailer starts right after the last section record and is only
                            // shown in the summary text.
                            int idxS0 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3);
                            int idxS1 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 1);
                            int idxS2 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 2);
                            int idxS3 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 3);
                            int idxS4 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 4);
                            int idxS5 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 5);
                            int idxS6 = BitConverter.ToInt32(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 6);                            
                            double end_x = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 7);
                            double end_y = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 7 + sizeof(double));                            
                            double xAxis = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 7 + sizeof(double) * 2);
                            double yAxis = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 7 + sizeof(double) * 3);   
                            double angleStart = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 7 + sizeof(double) * 4);
                            double angleS = BitConverter.ToDouble(receiveBuffer, _LEN_RECEIVE_BUFFER_MAIN + 1 + (sizeof(double) + sizeof(int)) * receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN] * 3 + sizeof(int) * 7 + sizeof(double) * 5);
                            // Step keeps each axis's signed position across all sections;
                            // xStartNext is where the next section begins on the x axis.
                            double[] Step = new double[3]; double xStartNext = 0; int stateIdx = 0;
                            for (stateIdx = 0; stateIdx < totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]; stateIdx++)
                            {
                                double xEnd_Temp = 0; double[] xStartTemp = new double[3];
                                for (int axis = 0; axis <= 2; axis++)
                                {
                                    xStartTemp[axis] = xStartNext;
                                    // The sign of the count gives the direction. For ratio 1,
                                    // speed 1000 and count 3, points land at x = 0, 0.001 and
                                    // 0.002 with positions 1, 2 and 3, and the axis ends at 0.003.
                                    if (mgElliCurveI32[axis, stateIdx] > 0)
                                        for (int pointIdx = 0; pointIdx < mgElliCurveI32[axis, stateIdx]; pointIdx++)
                                        {
                                            chart_MgElliCurve.Series[axis].Points.AddXY(xStartTemp[axis], mgElliCurveDub[axis, stateIdx]);
                                            Step[axis]++; chart_MgElliCurve.Series[3 + axis].Points.AddXY(xStartTemp[axis], Step[axis] * ratio[axis]);
                                            xStartTemp[axis] += ratio[axis] / mgElliCurveDub[axis, stateIdx];
                                        }
                                    else if (mgElliCurveI32[axis, stateIdx] < 0)
                                        for (int pointIdx = 0; pointIdx < -mgElliCurveI32[axis, stateIdx]; pointIdx++)
                                        {
                                            // A negative count plots the negated speed and steps
                                            // the position down, yet x still advances by ratio
                                            // over the stored value.
                                            chart_MgElliCurve.Series[axis].Points.AddXY(xStartTemp[axis], -mgElliCurveDub[axis, stateIdx]);
                                            Step[axis]--; chart_MgElliCurve.Series[3 + axis].Points.AddXY(xStartTemp[axis], Step[axis] * ratio[axis]);
                                            xStartTemp[axis] += ratio[axis] / mgElliCurveDub[axis, stateIdx];
                                        }
                                    // The next section starts where the furthest axis ended, so
                                    // all three axes stay aligned; an axis with a zero count adds
                                    // no points.
                                    if (xStartTemp[axis] > xEnd_Temp) xEnd_Temp = xStartTemp[axis];
                                }
                                xStartNext = xEnd_Temp;
                            }
                            // Shows the final positions, the section total, the trailer ints and
                            // doubles.
                            this.textBox_MgElliCurve_Len.Text = "s[0]: " + Step[0] + "  s[1]: " + Step[1] + "  s[2]: " + Step[2] + "  section: " + (totalSection + receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN]) + 
                                "  idxS0: " + idxS0 + "  idxS1: " + idxS1 + "  idxS2: " + idxS2 + "  idxS3: " + idxS3 + "  idxS4: " + idxS4 + "  idxS5: " + idxS5 + "  idxS6: " + idxS6 + 
                                "  end: (" + end_x + ", " + end_y + ")  xAxis: (" + xAxis + ", " + yAxis + ")  angleStart: (" + angleStart + ")  angleS: (" + angleS + ")";
                            MessageBox.Show("获取曲线成功", "SUCCESS"); return;
                        } else if (receiveBuffer[7] == 0x7f) { MessageBox.Show("曲线发生错误", "ERROR"); return; }
                        else totalSection += receiveBuffer[_LEN_RECEIVE_BUFFER_MAIN];
                        #endregion
                        // A continuation chunk leaves the retry loop here, so the outer loop sends
                        // the next request.
                        break;
                    }
                    else if (result == 2) //重试3次失败,接收数据错误,接收数据超时-取消重试
                        return;
                    #endregion
                }
                // Reached only when all four attempts for one chunk failed.
                if (tmpCount > 3) break;
            }
            // Runs only after that exhausted retry.
            MessageBox.Show("获取曲线失败，请重试", "ERROR");
            #endregion
        }

        void TabControl1DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }        
    }
}
