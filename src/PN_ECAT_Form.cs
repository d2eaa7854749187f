/*
 * Helpers for the EtherCAT configuration form. Each slave is an ECAT_ESI_Device kept in a
 * TreeNode's Tag. These functions read its PDO selection to enable or disable checkboxes, list
 * mapped entries, and rebuild the startup SDO commands that assign and map PDOs. They also lay out
 * the PN IO image across all slaves in tree order, and save or load the slave list with a 7-byte
 * header in front.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace IxsaNor
{
    /// <summary>
    /// PN_ECAT_M_ 的表格与列表刷新、PN IO 映射计算和配置文件读写
    /// </summary>
    public static class PN_ECAT_Form
    {
        /// <summary>
        /// 被已选中PDO互斥的PDO不可勾选（只改Enabled，不改Checked，不重建控件）
        /// </summary>
        public static void panelPdoListExcludeRefresh(Panel panel, ECAT_ESI_Device device)
        {
            // Collects the exclusion lists of all selected PDOs. A PDO index found here may not be
            // chosen while those PDOs stay selected.
            List<ushort> excludeList = new List<ushort>();
            foreach (ECAT_ESI_PDO pdo in device.pdoList)
            {
                if (pdo.selected && pdo.excludeList != null) { excludeList.AddRange(pdo.excludeList); }
            }
            foreach (ECAT_ESI_PDO pdo in device.pdoList)
            {
                // The name must match the checkbox exactly. Spaces and brackets become '_'; for
                // example, "Outputs [1]" with index 0x1600 gives "checkBox_Pdo_Outputs__1__1600".
                string pdoName = pdo.name.Replace(" ", "_").Replace("[", "_").Replace("]", "_");
                string name = "checkBox_Pdo_" + pdoName + "_" + pdo.index.ToString("X4");
                foreach (Control control in panel.Controls)
                {
                    if (control.Name == name)
                    {
                        // A selected PDO stays enabled even when another selected PDO excludes it,
                        // so it can still be unticked.
                        control.Enabled = pdo.selected || !excludeList.Contains(pdo.index);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 显示一个PDO的映射条目，pdo为null时清空表格
        /// </summary>
        public static void dataGridViewPdoMapRefresh(DataGridView dataGridView, ECAT_ESI_PDO pdo)
        {
            dataGridView.Rows.Clear();
            if (pdo == null) { return; }
            uint bitOffset = 0;
            for (int i = 0; i < pdo.mapList.Count; i++)
            {
                ECAT_ESI_OBJ_SubItem item = pdo.mapList[i];
                dataGridView.Rows.Add((i + 1).ToString(), "16#" + item.index.ToString("X4"), "16#" + item.subIndex.ToString("X2"),
                    item.bitLen.ToString(), bitOffset.ToString(), item.name);
                // Offsets add up within the PDO: entries of 16, 8 and 32 bits get offsets 0, 16
                // and 24.
                bitOffset += item.bitLen;
            }
        }

        /// <summary>
        /// 重新生成映射启动命令（0x1C12/0x1C13 PDO分配，可更改PDO的映射），
        /// 再按 mapStartList、esiStartList 的顺序显示；映射命令行只读
        /// </summary>
        public static void dataGridViewStartListRefresh(DataGridView dataGridView, ECAT_ESI_Device device)
        {
            // Rebuilt from scratch on every call, so the commands always follow the current PDO
            // selection.
            device.mapStartList = new List<ECAT_ESI_START_SDO>();
            void add(ushort index, byte subIndex, uint data, byte bitLen, string desc)
            {
                ECAT_ESI_START_SDO sdo = new ECAT_ESI_START_SDO();
                sdo.status = "PS";
                sdo.index = index;
                sdo.subIndex = subIndex;
                sdo.data = data;
                sdo.bitLen = bitLen;
                sdo.desc = desc;
                device.mapStartList.Add(sdo);
            }
            foreach (ECAT_PDO_TYPE type in new ECAT_PDO_TYPE[] { ECAT_PDO_TYPE.RPDO, ECAT_PDO_TYPE.TPDO })
            {
                // RxPDOs are assigned through 0x1C12 and TxPDOs through 0x1C13. A type with no
                // PDOs in the device gets no commands.
                ushort assign = (ushort)(type == ECAT_PDO_TYPE.RPDO ? 0x1C12 : 0x1C13);
                if (device.pdoList.Find(p => p.type == type) == null) { continue; }
                // The order matters: the count at subindex 0 is cleared first, then each selected
                // index is written at 1..n, and then the count is written. For RxPDOs 0x1600 and
                // 0x1601 this gives 1C12:00=0, 1C12:01=0x1600, 1C12:02=0x1601, 1C12:00=2.
                add(assign, 0, 0, 8, "clear pdo 0x" + assign.ToString("X4") + " entries");
                byte count = 0;
                foreach (ECAT_ESI_PDO pdo in device.pdoList)
                {
                    if (pdo.selected && pdo.type == type)
                    {
                        count++;
                        add(assign, count, pdo.index, 16, "download pdo 0x" + assign.ToString("X4") + ":" + count.ToString("X2") + " index");
                    }
                }
                add(assign, 0, count, 8, "download pdo 0x" + assign.ToString("X4") + " count");
            }
            foreach (ECAT_ESI_PDO pdo in device.pdoList)
            {
                // Fixed PDOs keep their mapping and get no commands. Editable ones follow the same
                // clear, write entries, write count pattern.
                if (pdo.selected == false || pdo.fix) { continue; }
                add(pdo.index, 0, 0, 8, "clear pdo 0x" + pdo.index.ToString("X4") + " entries");
                for (int i = 0; i < pdo.mapList.Count; i++)
                {
                    ECAT_ESI_OBJ_SubItem item = pdo.mapList[i];
                    // The entry is packed as index<<16 | subindex<<8 | bit length. For example,
                    // 0x6040:00 with 16 bits gives 0x60400010.
                    uint data = ((uint)item.index << 16) | ((uint)item.subIndex << 8) | (uint)(item.bitLen & 0xFF);
                    add(pdo.index, (byte)(i + 1), data, 32, "download pdo 0x" + pdo.index.ToString("X4") + " entry");
                }
                add(pdo.index, 0, (uint)pdo.mapList.Count, 8, "download pdo 0x" + pdo.index.ToString("X4") + " entry count");
            }

            dataGridView.Rows.Clear();
            // A copy, so appending the ESI startup entries leaves mapStartList holding only the
            // generated commands. Those commands come first and are the read-only rows.
            List<ECAT_ESI_START_SDO> allList = new List<ECAT_ESI_START_SDO>(device.mapStartList);
            allList.AddRange(device.esiStartList);
            for (int i = 0; i < allList.Count; i++)
            {
                ECAT_ESI_START_SDO sdo = allList[i];
                dataGridView.Rows.Add((i + 1).ToString(), sdo.status, "16#" + sdo.index.ToString("X4") + ":" + sdo.subIndex.ToString("X2"),
                    "16#" + sdo.data.ToString("X8"), sdo.bitLen.ToString(), sdo.desc);
                // 映射命令由PDO选择生成，不可编辑
                if (i < device.mapStartList.Count) { dataGridView.Rows[i].ReadOnly = true; }
            }
        }

        /// <summary>
        /// 按从站顺序列出选中TxPdo（输入）和RxPdo（输出）的每个条目：长度为位数，
        /// 偏移为PN IO映像中的“字节.位”，每个从站从新字节开始
        /// </summary>
        public static void calcuPnIoMap(TreeView treeView, DataGridView dataGridView)
        {
            dataGridView.Rows.Clear();
            // Input and output bits are counted separately across all slaves. Inputs come from
            // TxPDOs, outputs from RxPDOs.
            uint inBit = 0;
            uint outBit = 0;
            foreach (TreeNode node in treeView.Nodes)
            {
                ECAT_ESI_Device device = (ECAT_ESI_Device)node.Tag;
                // The first two characters of the node text label the slave in each key.
                string slave = node.Text.Substring(0, 2);
                foreach (ECAT_PDO_TYPE type in new ECAT_PDO_TYPE[] { ECAT_PDO_TYPE.TPDO, ECAT_PDO_TYPE.RPDO })
                {
                    foreach (ECAT_ESI_PDO pdo in device.pdoList)
                    {
                        if (pdo.selected == false || pdo.type != type) { continue; }
                        foreach (ECAT_ESI_OBJ_SubItem item in pdo.mapList)
                        {
                            string key = slave + ":16#" + pdo.index.ToString("X4") + ":16#" + item.index.ToString("X4") + ":16#" + item.subIndex.ToString("X2");
                            if (type == ECAT_PDO_TYPE.TPDO)
                            {
                                // The offset is written as byte.bit; for example, inBit 19 shows
                                // as "2.3".
                                dataGridView.Rows.Add(key, item.bitLen.ToString(), (inBit / 8) + "." + (inBit % 8), "", item.name);
                                inBit += item.bitLen;
                            }
                            else
                            {
                                dataGridView.Rows.Add(key, item.bitLen.ToString(), "", (outBit / 8) + "." + (outBit % 8), item.name);
                                outBit += item.bitLen;
                            }
                        }
                    }
                }
                // Rounds up to a whole byte so the next slave starts on a new byte: 19 becomes 24,
                // while 16 and 0 stay the same.
                inBit = (inBit + 7) / 8 * 8;
                outBit = (outBit + 7) / 8 * 8;
            }
        }

        /// <summary>
        /// 配置文件：启动延时(4字节)、wkc错误上限(2字节)、blockLRW(1字节)，其后为从站列表
        /// </summary>
        public static void SaveCfg(TreeView treeView, UInt32 time, ushort packErrMax, byte blocklrw)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "配置文件|*.cfg|所有文件|*.*";
            if (saveFileDialog.ShowDialog() != DialogResult.OK) { return; }

            List<ECAT_ESI_Device> slaveList = new List<ECAT_ESI_Device>();
            foreach (TreeNode node in treeView.Nodes) { slaveList.Add((ECAT_ESI_Device)node.Tag); }
            using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create))
            {
                // Little-endian header matching ReadCfg's 7 bytes. The time uses bytes 0–3, the
                // limit bytes 4–5 and blockLRW byte 6.
                byte[] head = { (byte)time, (byte)(time >> 8), (byte)(time >> 16), (byte)(time >> 24), (byte)packErrMax, (byte)(packErrMax >> 8), blocklrw };
                fs.Write(head, 0, head.Length);
                // The slaves are saved in tree order, so loading restores the same order and
                // therefore the same PN IO offsets. All device types must be serializable.
                new BinaryFormatter().Serialize(fs, slaveList);
            }
            MessageBox.Show("保存配置成功", "SUCCESS");
        }

        /// <summary>
        /// 读取配置文件到从站列表，返回文件头7字节；取消时从站列表不变，返回默认值
        /// </summary>
        public static byte[] ReadCfg(TreeView treeView)
        {
            // Same 7-byte layout as SaveCfg. This value is returned unchanged when the dialog is
            // cancelled.
            byte[] head = { 0x40, 0x4B, 0x4C, 0x00, 0xF4, 0x01, 0x00 };
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "配置文件|*.cfg|所有文件|*.*";
            if (openFileDialog.ShowDialog() != DialogResult.OK) { return head; }

            List<ECAT_ESI_Device> slaveList;
            byte[] fileHead = new byte[7];
            using (FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read))
            {
                // The header is read first, so deserialization starts right after it in the same
                // stream.
                fs.Read(fileHead, 0, 7);
                slaveList = (List<ECAT_ESI_Device>)new BinaryFormatter().Deserialize(fs);
            }

            // The tree is replaced only after deserialization succeeds. If it throws, the existing
            // nodes stay untouched.
            treeView.Nodes.Clear();
            foreach (ECAT_ESI_Device device in slaveList)
            {
                TreeNode node = treeView.Nodes.Add(device.treeViewNodeName);
                node.Tag = device;
            }
            return fileHead;
        }
    }
}
