/*
 * Converts between a 504-byte device parameter block and this form's controls. refreshFormDisplay
 * decodes receiveBuffer from a given offset into text boxes, combo boxes and check boxes, and
 * saveFormDisplay encodes the same controls back into a caller's buffer through putIp and
 * putValue. Both methods move a single cursor through one fixed sequence: 24 bytes of basic
 * network settings, then four 100-byte channel sections of six 16-byte groups each, then four
 * 20-byte CAN sections. No length or marker is checked, so the statement order of the two methods
 * has to stay in step, and any field added, removed or resized in one shifts every later field.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Net.Sockets;

namespace IxsaNor
{
    public partial class CANET_410 : System.Windows.Forms.Form
    {
/// <summary>
/// Decodes the block that starts at offset in receiveBuffer, so the buffer must hold at least
/// offset + 504 bytes. A shorter buffer throws IndexOutOfRangeException partway through, and every
/// control set before that point keeps its new value. Multi-byte integers are assembled low byte
/// first. MAC and IP fields go through MyTool helpers that return only a string. Nothing is
/// returned, and the final position of the cursor is not compared with anything.
/// </summary>
private void refreshFormDisplay(int offset)
{
    // Shared accumulator for every 2- and 4-byte integer. Each field starts with a plain
    // assignment of its first byte, which clears any bits left over from the previous, wider field
    // before the higher bytes are ORed in.
    uint Temp_32 = 0;
    // Cursor into receiveBuffer. Each read either post-increments it or adds a field width, so the
    // order of the statements below is the byte layout. Moving one statement moves every field
    // after it.
    int Pointer = offset;
    // 基本参数
    textBox_CANET410Id.Text = receiveBuffer[Pointer++].ToString();
    // The raw byte becomes the combo index directly. A value at or beyond the number of items
    // throws ArgumentOutOfRangeException from SelectedIndex, which stops the decode with the
    // earlier controls already filled.
    comboBox_CANET410IpType.SelectedIndex = receiveBuffer[Pointer++];
    // The helper takes a start position but does not return a new one, so the cursor is advanced
    // by the MAC width of 6 by hand on the next line.
    textBox_CANET410MacAdd.Text = MyTool.transMacToString(receiveBuffer, Pointer);
    Pointer += 6;
    // The IP address, subnet mask, gateway and DNS server take 4 bytes each. With the Id, the IP
    // type and the MAC address this makes 1 + 1 + 6 + 16 = 24 bytes of basic settings.
    textBox_CANET410IpAdd.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410SubMask.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410GateWay.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410DnsServer1.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    // Pointer is now offset + 24, where the channel 1 header begins.
    Pointer += 4;
    // 通道1参数
    if (receiveBuffer[Pointer++] == 1) checkBox_CANET410Chan1En.Checked = true; else checkBox_CANET410Chan1En.Checked = false;
    // Each channel header is 4 bytes: the enable flag, the mode index and a 2-byte local port. Six
    // groups of 16 bytes follow, so each channel section is 100 bytes.
    comboBox_CANET410Chan1Mode.SelectedIndex = receiveBuffer[Pointer++];
    // Two bytes, low byte first. For example, 0x90 followed by 0x1F gives 0x90 | 0x1F00 = 0x1F90,
    // which is shown as 8080.
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1LPort.Text = Temp_32.ToString();
    // 通道1-[组1]参数解析
    comboBox_CANET410Chan1Group1Type.SelectedIndex = receiveBuffer[Pointer++];
    // After the group's type byte, 3 bytes are stepped over without being read. This puts the
    // start IP at group start + 4. For channel 1 group 1 that is offset + 28 + 4 = offset + 32.
    Pointer += 3;
    // Each group is laid out as type at +0, 3 unused bytes, start IP at +4, stop IP at +8, Port at
    // +12 and sPort at +14, 16 bytes in all. Channel 1 group 1 begins at offset + 28.
    textBox_CANET410Chan1Group1StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan1Group1StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group1Port.Text = Temp_32.ToString();
    // sPort directly follows Port and uses the same 2-byte, low-byte-first encoding, shown in
    // decimal.
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group1sPort.Text = Temp_32.ToString();
    // 通道1-[组2]参数解析
    comboBox_CANET410Chan1Group2Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 1 group 2 starts at offset + 44. Every group is 16 bytes after the one before it.
    Pointer += 3;
    textBox_CANET410Chan1Group2StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan1Group2StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group2Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group2sPort.Text = Temp_32.ToString();
    // 通道1-[组3]参数解析
    comboBox_CANET410Chan1Group3Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 1 group 3 starts at offset + 60.
    Pointer += 3;
    textBox_CANET410Chan1Group3StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan1Group3StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group3Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group3sPort.Text = Temp_32.ToString();
    // 通道1-[组4]参数解析
    comboBox_CANET410Chan1Group4Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 1 group 4 starts at offset + 76.
    Pointer += 3;
    textBox_CANET410Chan1Group4StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan1Group4StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group4Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group4sPort.Text = Temp_32.ToString();
    // 通道1-[组5]参数解析
    comboBox_CANET410Chan1Group5Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 1 group 5 starts at offset + 92.
    Pointer += 3;
    textBox_CANET410Chan1Group5StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan1Group5StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group5Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group5sPort.Text = Temp_32.ToString();
    // 通道1-[组6]参数解析
    comboBox_CANET410Chan1Group6Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 1 group 6 starts at offset + 108 and ends at offset + 124, which closes the 100-byte
    // channel 1 section.
    Pointer += 3;
    textBox_CANET410Chan1Group6StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan1Group6StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan1Group6Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    // This is the last field of channel 1. The cursor is now at offset + 124.
    textBox_CANET410Chan1Group6sPort.Text = Temp_32.ToString();

    // Channel 2 header at offset + 124. Only a byte of exactly 1 ticks the box. Any other value,
    // such as 0, 2 or 0xFF, leaves it unticked, so a value other than 0 or 1 is not preserved if
    // the form is saved again.
    if (receiveBuffer[Pointer++] == 1) checkBox_CANET410Chan2En.Checked = true; else checkBox_CANET410Chan2En.Checked = false;
    comboBox_CANET410Chan2Mode.SelectedIndex = receiveBuffer[Pointer++];
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    // Channel 2's local port uses the same low-byte-first pair as channel 1's.
    textBox_CANET410Chan2LPort.Text = Temp_32.ToString();
    // 通道2-[组1]参数解析
    comboBox_CANET410Chan2Group1Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 2 group 1 starts at offset + 128, which is the channel start plus the 4-byte header.
    Pointer += 3;
    textBox_CANET410Chan2Group1StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan2Group1StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group1Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group1sPort.Text = Temp_32.ToString();
    // 通道2-[组2]参数解析
    comboBox_CANET410Chan2Group2Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 2 group 2 starts at offset + 144.
    Pointer += 3;
    textBox_CANET410Chan2Group2StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan2Group2StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group2Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group2sPort.Text = Temp_32.ToString();
    // 通道2-[组3]参数解析
    comboBox_CANET410Chan2Group3Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 2 group 3 starts at offset + 160.
    Pointer += 3;
    textBox_CANET410Chan2Group3StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan2Group3StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group3Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group3sPort.Text = Temp_32.ToString();
    // 通道2-[组4]参数解析
    comboBox_CANET410Chan2Group4Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 2 group 4 starts at offset + 176.
    Pointer += 3;
    textBox_CANET410Chan2Group4StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan2Group4StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group4Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group4sPort.Text = Temp_32.ToString();
    // 通道2-[组5]参数解析
    comboBox_CANET410Chan2Group5Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 2 group 5 starts at offset + 192.
    Pointer += 3;
    textBox_CANET410Chan2Group5StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan2Group5StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group5Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group5sPort.Text = Temp_32.ToString();
    // 通道2-[组6]参数解析
    comboBox_CANET410Chan2Group6Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 2 group 6 starts at offset + 208 and ends at offset + 224.
    Pointer += 3;
    textBox_CANET410Chan2Group6StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan2Group6StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group6Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2Group6sPort.Text = Temp_32.ToString();

    // Channel 3 header at offset + 224, decoded the same way: the enable flag is ticked only for
    // exactly 1, and the mode byte is used as a combo index.
    if (receiveBuffer[Pointer++] == 1) checkBox_CANET410Chan3En.Checked = true; else checkBox_CANET410Chan3En.Checked = false;
    comboBox_CANET410Chan3Mode.SelectedIndex = receiveBuffer[Pointer++];
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3LPort.Text = Temp_32.ToString();
    // 通道3-[组1]参数解析
    comboBox_CANET410Chan3Group1Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 3 group 1 starts at offset + 228.
    Pointer += 3;
    textBox_CANET410Chan3Group1StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan3Group1StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group1Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group1sPort.Text = Temp_32.ToString();
    // 通道3-[组2]参数解析
    comboBox_CANET410Chan3Group2Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 3 group 2 starts at offset + 244.
    Pointer += 3;
    textBox_CANET410Chan3Group2StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan3Group2StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group2Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group2sPort.Text = Temp_32.ToString();
    // 通道3-[组3]参数解析
    comboBox_CANET410Chan3Group3Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 3 group 3 starts at offset + 260.
    Pointer += 3;
    textBox_CANET410Chan3Group3StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan3Group3StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group3Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group3sPort.Text = Temp_32.ToString();
    // 通道3-[组4]参数解析
    comboBox_CANET410Chan3Group4Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 3 group 4 starts at offset + 276.
    Pointer += 3;
    textBox_CANET410Chan3Group4StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan3Group4StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group4Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group4sPort.Text = Temp_32.ToString();
    // 通道3-[组5]参数解析
    comboBox_CANET410Chan3Group5Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 3 group 5 starts at offset + 292.
    Pointer += 3;
    textBox_CANET410Chan3Group5StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan3Group5StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group5Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group5sPort.Text = Temp_32.ToString();
    // 通道3-[组6]参数解析
    comboBox_CANET410Chan3Group6Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 3 group 6 starts at offset + 308 and ends at offset + 324.
    Pointer += 3;
    textBox_CANET410Chan3Group6StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan3Group6StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group6Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3Group6sPort.Text = Temp_32.ToString();

    // Channel 4 header at offset + 324. It is the last of the four 100-byte network channel
    // sections, which together end at offset + 424.
    if (receiveBuffer[Pointer++] == 1) checkBox_CANET410Chan4En.Checked = true; else checkBox_CANET410Chan4En.Checked = false;
    comboBox_CANET410Chan4Mode.SelectedIndex = receiveBuffer[Pointer++];
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4LPort.Text = Temp_32.ToString();
    // 通道4-[组1]参数解析
    comboBox_CANET410Chan4Group1Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 4 group 1 starts at offset + 328.
    Pointer += 3;
    textBox_CANET410Chan4Group1StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan4Group1StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group1Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group1sPort.Text = Temp_32.ToString();
    // 通道4-[组2]参数解析
    comboBox_CANET410Chan4Group2Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 4 group 2 starts at offset + 344.
    Pointer += 3;
    textBox_CANET410Chan4Group2StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan4Group2StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group2Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group2sPort.Text = Temp_32.ToString();
    // 通道4-[组3]参数解析
    comboBox_CANET410Chan4Group3Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 4 group 3 starts at offset + 360.
    Pointer += 3;
    textBox_CANET410Chan4Group3StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan4Group3StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group3Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group3sPort.Text = Temp_32.ToString();
    // 通道4-[组4]参数解析
    comboBox_CANET410Chan4Group4Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 4 group 4 starts at offset + 376.
    Pointer += 3;
    textBox_CANET410Chan4Group4StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan4Group4StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group4Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group4sPort.Text = Temp_32.ToString();
    // 通道4-[组5]参数解析
    comboBox_CANET410Chan4Group5Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 4 group 5 starts at offset + 392.
    Pointer += 3;
    textBox_CANET410Chan4Group5StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan4Group5StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group5Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group5sPort.Text = Temp_32.ToString();
    // 通道4-[组6]参数解析
    comboBox_CANET410Chan4Group6Type.SelectedIndex = receiveBuffer[Pointer++];
    // Channel 4 group 6 starts at offset + 408. Its sPort ends at offset + 424.
    Pointer += 3;
    textBox_CANET410Chan4Group6StartIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    textBox_CANET410Chan4Group6StopIP.Text = MyTool.transIpToString(receiveBuffer, Pointer);
    Pointer += 4;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group6Port.Text = Temp_32.ToString();
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4Group6sPort.Text = Temp_32.ToString();
    // CAN类型及CAN波特率解析
    comboBox_CANET410Chan1CanType.SelectedIndex = receiveBuffer[Pointer++];
    // The CAN sections begin at offset + 424, one 20-byte section per channel in channel order.
    // Each is laid out as type at +0, 3 unused bytes, baud at +4, standard start and stop IDs at
    // +8 and +10, and extended start and stop IDs at +12 and +16.
    Pointer += 3;
    // The baud rate is 4 bytes, low byte first, shown in decimal. For example, 0x20 0xA1 0x07 0x00
    // builds 0x0007A120, which is displayed as 500000.
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    textBox_CANET410Chan1CanBaud.Text = Temp_32.ToString();
    // 通道1-CAN标准帧ID起始位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    // "X4" writes at least four uppercase hex digits with leading zeros, so 0x0123 is shown as
    // "0123". saveFormDisplay parses these boxes back in base 16.
    textBox_CANET410Chan1CanStandStart.Text = Temp_32.ToString("X4");
    // 通道1-CAN标准帧ID结束位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    // The standard stop ID takes the next 2 bytes, at CAN section + 10.
    textBox_CANET410Chan1CanStandStop.Text = Temp_32.ToString("X4");
    // 通道1-CAN扩展帧ID起始位解析
    Temp_32 = receiveBuffer[Pointer++];
    // Extended IDs are full 4-byte values, low byte first.
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    // "X8" pads to eight hex digits, so bytes 0x78 0x56 0x34 0x12 are shown as "12345678".
    textBox_CANET410Chan1CanExtendStart.Text = Temp_32.ToString("X8");
    // 通道1-CAN扩展帧ID结束位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    textBox_CANET410Chan1CanExtendStop.Text = Temp_32.ToString("X8");
    // CAN类型及CAN波特率解析
    comboBox_CANET410Chan2CanType.SelectedIndex = receiveBuffer[Pointer++];
    // The channel 2 CAN section starts at offset + 444: the type byte, then 3 skipped bytes, then
    // the baud rate at offset + 448.
    Pointer += 3;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    textBox_CANET410Chan2CanBaud.Text = Temp_32.ToString();
    // 通道2-CAN标准帧ID起始位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    // Channel 2's standard ID range occupies offset + 452 to offset + 455.
    textBox_CANET410Chan2CanStandStart.Text = Temp_32.ToString("X4");
    // 通道2-CAN标准帧ID结束位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan2CanStandStop.Text = Temp_32.ToString("X4");
    // 通道2-CAN扩展帧ID起始位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    // Channel 2's extended start ID occupies offset + 456 to offset + 459.
    textBox_CANET410Chan2CanExtendStart.Text = Temp_32.ToString("X8");
    // 通道2-CAN扩展帧ID结束位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    textBox_CANET410Chan2CanExtendStop.Text = Temp_32.ToString("X8");
    // CAN类型及CAN波特率解析
    comboBox_CANET410Chan3CanType.SelectedIndex = receiveBuffer[Pointer++];
    // The channel 3 CAN section starts at offset + 464.
    Pointer += 3;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    textBox_CANET410Chan3CanBaud.Text = Temp_32.ToString();
    // 通道3-CAN标准帧ID起始位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3CanStandStart.Text = Temp_32.ToString("X4");
    // 通道3-CAN标准帧ID结束位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan3CanStandStop.Text = Temp_32.ToString("X4");
    // 通道3-CAN扩展帧ID起始位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    // Channel 3's extended start ID occupies offset + 476 to offset + 479.
    textBox_CANET410Chan3CanExtendStart.Text = Temp_32.ToString("X8");
    // 通道3-CAN扩展帧ID结束位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    textBox_CANET410Chan3CanExtendStop.Text = Temp_32.ToString("X8");
    // CAN类型及CAN波特率解析
    comboBox_CANET410Chan4CanType.SelectedIndex = receiveBuffer[Pointer++];
    // The channel 4 CAN section starts at offset + 484. It is the last section, so its fields end
    // exactly at offset + 504.
    Pointer += 3;
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    textBox_CANET410Chan4CanBaud.Text = Temp_32.ToString();
    // 通道4-CAN标准帧ID起始位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4CanStandStart.Text = Temp_32.ToString("X4");
    // 通道4-CAN标准帧ID结束位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    textBox_CANET410Chan4CanStandStop.Text = Temp_32.ToString("X4");
    // 通道4-CAN扩展帧ID起始位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    textBox_CANET410Chan4CanExtendStart.Text = Temp_32.ToString("X8");
    // 通道4-CAN扩展帧ID结束位解析
    Temp_32 = receiveBuffer[Pointer++];
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 8;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 16;
    Temp_32 |= (uint)receiveBuffer[Pointer++] << 24;
    // The cursor finishes at offset + 504. This matches the span that saveFormDisplay clears and
    // fills, and it is the minimum buffer length this method needs.
    textBox_CANET410Chan4CanExtendStop.Text = Temp_32.ToString("X8");

}

/// <summary>
/// Encodes the form into the 504-byte parameter block at offset in buf, field for field the inverse
/// of refreshFormDisplay: the same offsets, integers low byte first, baud rates and ports in decimal,
/// CAN IDs in hex. The skipped bytes are sent as zero.
/// </summary>
private void saveFormDisplay(byte[] buf, int offset)
{
    // Write cursor. Each line below either post-increments it or takes the new position returned
    // by putIp or putValue.
    int Pointer = offset;
    // Array.Clear throws ArgumentException when buf is shorter than offset + 504, before any field
    // is written. The Id on the next line goes through Convert.ToByte, which throws
    // FormatException for non-numeric text and OverflowException above 255.
    Array.Clear(buf, offset, 504);
    // 基本参数
    buf[Pointer++] = Convert.ToByte(textBox_CANET410Id.Text);
    // SelectedIndex is cast straight to a byte. With nothing selected it is -1, which in C#'s
    // default unchecked conversion becomes 255.
    buf[Pointer++] = (byte)comboBox_CANET410IpType.SelectedIndex;
    // The MAC helper writes in place and returns no position, so the cursor is moved by 6
    // manually.
    MyTool.getMacFromString(buf, Pointer, textBox_CANET410MacAdd.Text);
    Pointer += 6;
    // putIp returns the advanced cursor, so the four calls chain and finish at offset + 24, the
    // channel 1 header.
    Pointer = putIp(buf, Pointer, textBox_CANET410IpAdd);
    Pointer = putIp(buf, Pointer, textBox_CANET410SubMask);
    Pointer = putIp(buf, Pointer, textBox_CANET410GateWay);
    Pointer = putIp(buf, Pointer, textBox_CANET410DnsServer1);
    // 通道1参数
    buf[Pointer++] = (byte)(checkBox_CANET410Chan1En.Checked ? 1 : 0);
    // The enable flag is stored as 1 or 0. These are the values refreshFormDisplay maps back to
    // ticked and unticked.
    buf[Pointer++] = (byte)comboBox_CANET410Chan1Mode.SelectedIndex;
    // A local port is stored in 2 bytes, so only the low 16 bits of the parsed number are kept.
    // For example, 70000 = 0x11170 is written as 0x70 0x11 and reads back as 4464.
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1LPort.Text), 2);
    // 通道1-[组1]
    buf[Pointer++] = (byte)comboBox_CANET410Chan1Group1Type.SelectedIndex;
    // These 3 bytes are skipped rather than written, so they keep the zero from the Array.Clear
    // above.
    Pointer += 3;
    // Channel 1 group 1 start IP at offset + 32, after the type byte at offset + 28 and the 3 zero
    // bytes.
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group1StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group1StopIP);
    // An empty or non-numeric port box makes Convert.ToUInt32 throw FormatException. buf is then
    // left cleared and only partly filled.
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group1Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group1sPort.Text), 2);
    // 通道1-[组2]
    buf[Pointer++] = (byte)comboBox_CANET410Chan1Group2Type.SelectedIndex;
    // Channel 1 group 2 starts at offset + 44.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group2StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group2StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group2Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group2sPort.Text), 2);
    // 通道1-[组3]
    buf[Pointer++] = (byte)comboBox_CANET410Chan1Group3Type.SelectedIndex;
    // Channel 1 group 3 starts at offset + 60.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group3StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group3StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group3Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group3sPort.Text), 2);
    // 通道1-[组4]
    buf[Pointer++] = (byte)comboBox_CANET410Chan1Group4Type.SelectedIndex;
    // Channel 1 group 4 starts at offset + 76.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group4StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group4StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group4Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group4sPort.Text), 2);
    // 通道1-[组5]
    buf[Pointer++] = (byte)comboBox_CANET410Chan1Group5Type.SelectedIndex;
    // Channel 1 group 5 starts at offset + 92.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group5StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group5StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group5Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group5sPort.Text), 2);
    // 通道1-[组6]
    buf[Pointer++] = (byte)comboBox_CANET410Chan1Group6Type.SelectedIndex;
    // Channel 1 group 6 starts at offset + 108 and ends at offset + 124.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group6StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan1Group6StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group6Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1Group6sPort.Text), 2);
    // 通道2参数
    buf[Pointer++] = (byte)(checkBox_CANET410Chan2En.Checked ? 1 : 0);
    // Channel 2 header at offset + 124: the enable byte, this mode byte, then the 2-byte local
    // port.
    buf[Pointer++] = (byte)comboBox_CANET410Chan2Mode.SelectedIndex;
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2LPort.Text), 2);
    // 通道2-[组1]
    buf[Pointer++] = (byte)comboBox_CANET410Chan2Group1Type.SelectedIndex;
    // Channel 2 group 1 starts at offset + 128.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group1StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group1StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group1Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group1sPort.Text), 2);
    // 通道2-[组2]
    buf[Pointer++] = (byte)comboBox_CANET410Chan2Group2Type.SelectedIndex;
    // Channel 2 group 2 starts at offset + 144.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group2StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group2StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group2Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group2sPort.Text), 2);
    // 通道2-[组3]
    buf[Pointer++] = (byte)comboBox_CANET410Chan2Group3Type.SelectedIndex;
    // Channel 2 group 3 starts at offset + 160.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group3StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group3StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group3Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group3sPort.Text), 2);
    // 通道2-[组4]
    buf[Pointer++] = (byte)comboBox_CANET410Chan2Group4Type.SelectedIndex;
    // Channel 2 group 4 starts at offset + 176.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group4StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group4StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group4Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group4sPort.Text), 2);
    // 通道2-[组5]
    buf[Pointer++] = (byte)comboBox_CANET410Chan2Group5Type.SelectedIndex;
    // Channel 2 group 5 starts at offset + 192.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group5StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group5StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group5Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group5sPort.Text), 2);
    // 通道2-[组6]
    buf[Pointer++] = (byte)comboBox_CANET410Chan2Group6Type.SelectedIndex;
    // Channel 2 group 6 starts at offset + 208 and ends at offset + 224.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group6StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan2Group6StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group6Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2Group6sPort.Text), 2);
    // 通道3参数
    buf[Pointer++] = (byte)(checkBox_CANET410Chan3En.Checked ? 1 : 0);
    // Channel 3 header at offset + 224.
    buf[Pointer++] = (byte)comboBox_CANET410Chan3Mode.SelectedIndex;
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3LPort.Text), 2);
    // 通道3-[组1]
    buf[Pointer++] = (byte)comboBox_CANET410Chan3Group1Type.SelectedIndex;
    // Channel 3 group 1 starts at offset + 228.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group1StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group1StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group1Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group1sPort.Text), 2);
    // 通道3-[组2]
    buf[Pointer++] = (byte)comboBox_CANET410Chan3Group2Type.SelectedIndex;
    // Channel 3 group 2 starts at offset + 244.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group2StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group2StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group2Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group2sPort.Text), 2);
    // 通道3-[组3]
    buf[Pointer++] = (byte)comboBox_CANET410Chan3Group3Type.SelectedIndex;
    // Channel 3 group 3 starts at offset + 260.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group3StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group3StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group3Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group3sPort.Text), 2);
    // 通道3-[组4]
    buf[Pointer++] = (byte)comboBox_CANET410Chan3Group4Type.SelectedIndex;
    // Channel 3 group 4 starts at offset + 276.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group4StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group4StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group4Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group4sPort.Text), 2);
    // 通道3-[组5]
    buf[Pointer++] = (byte)comboBox_CANET410Chan3Group5Type.SelectedIndex;
    // Channel 3 group 5 starts at offset + 292.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group5StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group5StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group5Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group5sPort.Text), 2);
    // 通道3-[组6]
    buf[Pointer++] = (byte)comboBox_CANET410Chan3Group6Type.SelectedIndex;
    // Channel 3 group 6 starts at offset + 308 and ends at offset + 324.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group6StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan3Group6StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group6Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3Group6sPort.Text), 2);
    // 通道4参数
    buf[Pointer++] = (byte)(checkBox_CANET410Chan4En.Checked ? 1 : 0);
    // Channel 4 header at offset + 324.
    buf[Pointer++] = (byte)comboBox_CANET410Chan4Mode.SelectedIndex;
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4LPort.Text), 2);
    // 通道4-[组1]
    buf[Pointer++] = (byte)comboBox_CANET410Chan4Group1Type.SelectedIndex;
    // Channel 4 group 1 starts at offset + 328.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group1StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group1StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group1Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group1sPort.Text), 2);
    // 通道4-[组2]
    buf[Pointer++] = (byte)comboBox_CANET410Chan4Group2Type.SelectedIndex;
    // Channel 4 group 2 starts at offset + 344.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group2StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group2StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group2Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group2sPort.Text), 2);
    // 通道4-[组3]
    buf[Pointer++] = (byte)comboBox_CANET410Chan4Group3Type.SelectedIndex;
    // Channel 4 group 3 starts at offset + 360.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group3StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group3StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group3Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group3sPort.Text), 2);
    // 通道4-[组4]
    buf[Pointer++] = (byte)comboBox_CANET410Chan4Group4Type.SelectedIndex;
    // Channel 4 group 4 starts at offset + 376.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group4StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group4StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group4Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group4sPort.Text), 2);
    // 通道4-[组5]
    buf[Pointer++] = (byte)comboBox_CANET410Chan4Group5Type.SelectedIndex;
    // Channel 4 group 5 starts at offset + 392.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group5StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group5StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group5Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group5sPort.Text), 2);
    // 通道4-[组6]
    buf[Pointer++] = (byte)comboBox_CANET410Chan4Group6Type.SelectedIndex;
    // Channel 4 group 6 starts at offset + 408. Its sPort ends at offset + 424, where the CAN
    // sections begin.
    Pointer += 3;
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group6StartIP);
    Pointer = putIp(buf, Pointer, textBox_CANET410Chan4Group6StopIP);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group6Port.Text), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4Group6sPort.Text), 2);
    // 通道1-CAN类型及CAN波特率
    buf[Pointer++] = (byte)comboBox_CANET410Chan1CanType.SelectedIndex;
    // The channel 1 CAN section starts at offset + 424. The 3 bytes after its type stay zero from
    // the clear.
    Pointer += 3;
    // The baud rate is parsed in decimal and written as 4 bytes. For example, "500000" becomes
    // 0x20 0xA1 0x07 0x00.
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1CanBaud.Text), 4);
    // The standard IDs are parsed as hex, so "0123" gives 0x123, which is written as 0x23 0x01.
    // Only the low 16 bits are kept.
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1CanStandStart.Text, 16), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1CanStandStop.Text, 16), 2);
    // Both extended IDs are parsed as hex and written as full 4-byte values, at CAN section + 12
    // and + 16.
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1CanExtendStart.Text, 16), 4);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan1CanExtendStop.Text, 16), 4);
    // 通道2-CAN类型及CAN波特率
    buf[Pointer++] = (byte)comboBox_CANET410Chan2CanType.SelectedIndex;
    // The channel 2 CAN section starts at offset + 444.
    Pointer += 3;
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2CanBaud.Text), 4);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2CanStandStart.Text, 16), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2CanStandStop.Text, 16), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2CanExtendStart.Text, 16), 4);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan2CanExtendStop.Text, 16), 4);
    // 通道3-CAN类型及CAN波特率
    buf[Pointer++] = (byte)comboBox_CANET410Chan3CanType.SelectedIndex;
    // The channel 3 CAN section starts at offset + 464.
    Pointer += 3;
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3CanBaud.Text), 4);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3CanStandStart.Text, 16), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3CanStandStop.Text, 16), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3CanExtendStart.Text, 16), 4);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan3CanExtendStop.Text, 16), 4);
    // 通道4-CAN类型及CAN波特率
    buf[Pointer++] = (byte)comboBox_CANET410Chan4CanType.SelectedIndex;
    // The channel 4 CAN section starts at offset + 484.
    Pointer += 3;
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4CanBaud.Text), 4);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4CanStandStart.Text, 16), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4CanStandStop.Text, 16), 2);
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4CanExtendStart.Text, 16), 4);
    // The cursor ends at offset + 504, the same span that was cleared. The final value is not
    // returned.
    Pointer = putValue(buf, Pointer, Convert.ToUInt32(textBox_CANET410Chan4CanExtendStop.Text, 16), 4);
}

/// <summary>
/// Writes the dotted address of box as 4 bytes at Pointer and returns the position after them.
/// </summary>
private static int putIp(byte[] buf, int Pointer, TextBox box)
{
    IPAddress.Parse(box.Text.Trim()).GetAddressBytes().CopyTo(buf, Pointer);
    // The cursor always advances by exactly 4, the width of an IPv4 field in the block.
    return Pointer + 4;
}

/// <summary>
/// Writes value as size bytes, low byte first, at Pointer and returns the position after them.
/// </summary>
private static int putValue(byte[] buf, int Pointer, uint value, int size)
{
    // Byte i holds bits 8i through 8i + 7 of value. For example, 0x1F90 with size 2 gives 0x90,
    // then 0x1F. Any bits above size * 8 are dropped.
    for (int i = 0; i < size; i++)
    {
        buf[Pointer++] = (byte)(value >> (8 * i));
    }
    // This is the position just past the last byte written, ready for the next field.
    return Pointer;
}

    }
}
