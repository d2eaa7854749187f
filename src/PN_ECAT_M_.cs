using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace IxsaNor
{
    /// <summary>
    /// Main window. Each node of treeView_Slave holds its ECAT_ESI_Device in Tag, and most handlers
    /// act on the selected node's device. Gateways are found and configured by UDP broadcast
    /// through two worker threads.
    /// </summary>
    public class PN_ECAT_M_ : System.Windows.Forms.Form
    {

        /// <summary>
        /// Requests are broadcast to port 10006. The socket is bound locally to 10008 to receive
        /// the replies.
        /// </summary>
        const ushort SEND_PORT = 10006;
        const ushort RECEIVE_PORT = 10008;
        Socket udpSocket;

        //搜索网关功能
        enum COMMAND_ : byte
        {
            _SEARCH = 1,
            _RD_CFG = 2,
            _CFG_DEV = 3,
            _RESTART = 4,
            _RESET = 5
        };
        private Thread sendThread = null;
        private Thread receiveThread = null;
        /// <summary>
        /// Shared with the send and receive threads. The UI thread fills sendBuffer and sendCount
        /// before setting sendFlag to 1. It reads receiveBuffer only after setting receiveFlag back
        /// to 0.
        /// </summary>
        private volatile int sendFlag = 0;
        /// <summary>
        /// Request layout: bytes 0-14 hold the fixed prefix, 15 the command and 16-21 the target
        /// MAC. Byte 22 holds the phase or slave number, and the payload runs from byte 24.
        /// </summary>
        private byte[] sendBuffer = new byte[65536];
        private int sendCount = 0;
        private volatile int receiveFlag = 0;
        private byte[] receiveBuffer = new byte[65536];
        private volatile int receiveCount = 0;

        /* 构造器 */
        public PN_ECAT_M_()
        {
            InitializeComponent();
            comboBox_BlockLRW.SelectedIndex = 0;
            //解析ESI配置文件
            ECAT_ESI_Tool.parseXML_ToTreeView(treeView_ESI);

            // 初始化 MDP 模块标签页
            InitializeMdpModuleTab();

            // Index 0 is the prompt item from the designer. With the handler detached, filling the
            // list opens no socket; one is opened only when the user picks an adapter.
            comboBox_NetCard.SelectedIndexChanged -= ComboBox_NetCardSelectedIndexChanged;
            //初始化网卡设备列表
            NetworkInterface[] netCardArray = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface netCard in netCardArray)
            {
                IPInterfaceProperties ipProperties = netCard.GetIPProperties();
                UnicastIPAddressInformationCollection uniCast = ipProperties.UnicastAddresses;
                foreach (UnicastIPAddressInformation uni in uniCast)
                {
                    // Only IPv4 addresses other than loopback are listed, one item per address, so
                    // an adapter with two addresses appears twice.
                    if (uni.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string str = uni.Address.ToString();
                        if (str != "127.0.0.1")
                        {
                            comboBox_NetCard.Items.Add(str + "(" + netCard.Name + ")");
                        }
                    }
                }
                comboBox_NetCard.SelectedIndex = 0;
            }
            comboBox_NetCard.SelectedIndexChanged += ComboBox_NetCardSelectedIndexChanged;
            //搜索网关功能的前缀
            sendBuffer[0] = (byte)'t';
            sendBuffer[1] = (byte)'j';
            sendBuffer[2] = (byte)'-';
            sendBuffer[3] = (byte)'s';
            sendBuffer[4] = (byte)'a';
            sendBuffer[5] = (byte)'n';
            sendBuffer[6] = (byte)'g';
            sendBuffer[7] = (byte)'e';
            sendBuffer[8] = (byte)'9';
            sendBuffer[9] = (byte)'9';
            sendBuffer[10] = (byte)'9';
            sendBuffer[11] = (byte)FwUpdateTool.SG_NET_DEV_CODE_XX.ECAT_M;
            sendBuffer[12] = 0xff;
            sendBuffer[13] = 0xff;
            sendBuffer[14] = 0x11;
        }

        /// <summary>
        /// Renumbers every slave in tree order by replacing the first two characters of each text
        /// with a two-digit position. New nodes start with "00: ", so the rest keeps ": name", and
        /// the third node becomes "03: name". The 20-slave limit keeps numbers to two digits. The
        /// new text is also stored in treeViewNodeName.
        /// </summary>
        private void treeViewSlaveNodeNameRefresh()
        {
            int idx = 1;
            foreach (TreeNode node in treeView_Slave.Nodes)
            {
                node.Text = idx.ToString().PadLeft(2, '0') + node.Text.Substring(2, node.Text.Length - 2);
                ((ECAT_ESI_Device)node.Tag).treeViewNodeName = node.Text;
                idx++;
            }
        }

        /// <summary>
        /// Rebuilds the common-info, sync manager, FMMU and PDO views for one slave. Clearing the
        /// panels also removes their designer labels, so the titles are recreated here.
        /// </summary>
        private void commonInfo_PdoList_ObjList_Refresh(ECAT_ESI_Device slv)
        {
            //常规信息
            textBox_VendorName.Text = slv.vendorName;
            textBox_VendorID.Text = slv.vendorId;
            textBox_GroupType.Text = slv.groupType;
            textBox_DeviceType.Text = slv.deviceType;
            textBox_ProductCode.Text = "16#" + slv.productCode.ToString("X8");
            textBox_DeviceName.Text = slv.deviceName;
            // Detached so repopulating the list and restoring dcSelectIdx does not write the index
            // back into the device.
            comboBox_DC_Mode.SelectedIndexChanged -= ComboBox_DC_ModeSelectedIndexChanged;
            comboBox_DC_Mode.Items.Clear();
            comboBox_DC_Mode.ForeColor = Color.Blue;
            foreach (string str in slv.dcDescList) { comboBox_DC_Mode.Items.Add(str); }
            // A device without Dc/OpMode has no DC mode to show.
            comboBox_DC_Mode.SelectedIndex = slv.dcDescList.Count > 0 ? slv.dcSelectIdx : -1;
            comboBox_DC_Mode.SelectedIndexChanged += ComboBox_DC_ModeSelectedIndexChanged;

            panel_SM.Controls.Clear();
            Label label_SM = new Label();
            label_SM.AutoSize = true;
            label_SM.Location = new Point(330, 0);
            label_SM.Text = "同步管理器";
            label_SM.Font = new Font(label_SM.Font.Name, 14, FontStyle.Bold | FontStyle.Underline);
            panel_SM.Controls.Add(label_SM);

            Label label_SM_Title = new Label();
            label_SM_Title.AutoSize = true;
            label_SM_Title.Location = new Point(180, 30);
            label_SM_Title.Text = "SM            大小           地址          控制字";
            panel_SM.Controls.Add(label_SM_Title);

            int tempPos = 30;
            foreach (ECAT_ESI_SM sm in slv.smList)
            {
                // Rows sit 30 pixels apart from y = 60, and the four fields at x = 140, 260, 380
                // and 500.
                tempPos += 30;
                int tempPos1 = 140;
                TextBox textBox_SM_name = new TextBox();
                textBox_SM_name.ReadOnly = true;
                textBox_SM_name.Width = 100;
                textBox_SM_name.Height = 26;
                textBox_SM_name.Location = new Point(tempPos1, tempPos);
                tempPos1 += 120;
                textBox_SM_name.Text = sm.name;
                panel_SM.Controls.Add(textBox_SM_name);

                TextBox textBox_SM_size = new TextBox();
                textBox_SM_size.ReadOnly = true;
                textBox_SM_size.Width = 100;
                textBox_SM_size.Height = 26;
                textBox_SM_size.Location = new Point(tempPos1, tempPos);
                tempPos1 += 120;
                textBox_SM_size.Text = sm.size.ToString();
                panel_SM.Controls.Add(textBox_SM_size);

                TextBox textBox_SM_addr = new TextBox();
                textBox_SM_addr.ReadOnly = true;
                textBox_SM_addr.Width = 100;
                textBox_SM_addr.Height = 26;
                textBox_SM_addr.Location = new Point(tempPos1, tempPos);
                tempPos1 += 120;
                textBox_SM_addr.Text = "16#" + sm.Addr.ToString("X4");
                panel_SM.Controls.Add(textBox_SM_addr);

                TextBox textBox_SM_flag = new TextBox();
                textBox_SM_flag.ReadOnly = true;
                textBox_SM_flag.Width = 100;
                textBox_SM_flag.Height = 26;
                textBox_SM_flag.Location = new Point(tempPos1, tempPos);
                tempPos1 += 120;
                textBox_SM_flag.Text = "16#" + sm.Flag.ToString("X2");
                panel_SM.Controls.Add(textBox_SM_flag);
            }

            panel_Fmmu.Controls.Clear();
            Label label_Fmmu = new Label();
            label_Fmmu.AutoSize = true;
            label_Fmmu.Location = new Point(350, 0);
            label_Fmmu.Text = "FMMU";
            label_Fmmu.Font = new Font(label_Fmmu.Font.Name, 14, FontStyle.Bold | FontStyle.Underline);
            panel_Fmmu.Controls.Add(label_Fmmu);
            Label label_Fmmu1 = new Label();
            label_Fmmu1.AutoSize = true;
            label_Fmmu1.Location = new Point(0, 30);
            label_Fmmu1.Text = "                      ";
            foreach (string str in slv.fmmuList)
            {
                label_Fmmu1.Text += str;
                label_Fmmu1.Text += "             ";
            }
            panel_Fmmu.Controls.Add(label_Fmmu1);

            //PDO映射
            panel_Pdo.Controls.Clear();
            int tempHeight = 0;
            Label label_Rpdo = new Label();
            label_Rpdo.Location = new Point(0, tempHeight);
            tempHeight += 30;
            label_Rpdo.AutoSize = true;
            label_Rpdo.Text = "RxPdo列表(红色映射不可更改,蓝色映射可更改):";
            label_Rpdo.Font = new Font(label_Rpdo.Font.Name, 11, FontStyle.Bold | FontStyle.Underline);
            panel_Pdo.Controls.Add(label_Rpdo);
            foreach (ECAT_ESI_PDO pdo in slv.pdoList)
            {
                if (pdo.type == ECAT_PDO_TYPE.RPDO)
                {
                    CheckBox checkBox = new CheckBox();
                    checkBox.Location = new Point(0, tempHeight);
                    checkBox.AutoSize = true;
                    checkBox.Text = "";
                    // Control names encode the PDO name, with spaces and brackets turned into
                    // underscores, plus the 4-digit hex index. checkBoxPdoCheckChanged and
                    // labelPdoListClick rebuild the same string to find the PDO, and
                    // labelPdoListBackColorRefresh matches the "_XXXX" suffix. Two PDOs producing
                    // the same name resolve to the first in pdoList.
                    string pdoName = pdo.name.Replace(" ", "_").Replace("[", "_").Replace("]", "_");
                    checkBox.Name = "checkBox_Pdo_" + pdoName + "_" + pdo.index.ToString("X4");
                    checkBox.Checked = pdo.selected;
                    checkBox.CheckedChanged += checkBoxPdoCheckChanged;
                    panel_Pdo.Controls.Add(checkBox);

                    Label label = new Label();
                    label.Location = new Point(20, tempHeight - 2);
                    label.AutoSize = true;
                    label.Text = "16#" + pdo.index.ToString("X4") + " - " + pdo.name;
                    label.Name = "label_Pdo_" + pdoName + "_" + pdo.index.ToString("X4");
                    if (pdo.fix) { label.ForeColor = Color.Red; }
                    else { label.ForeColor = Color.Blue; }
                    label.Click += labelPdoListClick;
                    panel_Pdo.Controls.Add(label);
                    tempHeight += 20;
                }
            }
            // RxPdos are listed first, then TxPdos, in two passes over pdoList.
            tempHeight += 20;
            Label label_Tpdo = new Label();
            label_Tpdo.Location = new Point(0, tempHeight);
            tempHeight += 30;
            label_Tpdo.AutoSize = true;
            label_Tpdo.Text = "TxPdo列表(红色映射不可更改,蓝色映射可更改):";
            label_Tpdo.Font = new Font(label_Tpdo.Font.Name, 11, FontStyle.Bold | FontStyle.Underline);
            panel_Pdo.Controls.Add(label_Tpdo);
            foreach (ECAT_ESI_PDO pdo in slv.pdoList)
            {
                if (pdo.type == ECAT_PDO_TYPE.TPDO)
                {
                    CheckBox checkBox = new CheckBox();
                    checkBox.Location = new Point(0, tempHeight);
                    checkBox.AutoSize = true;
                    checkBox.Text = "";
                    string pdoName = pdo.name.Replace(" ", "_").Replace("[", "_").Replace("]", "_");
                    checkBox.Name = "checkBox_Pdo_" + pdoName + "_" + pdo.index.ToString("X4");
                    checkBox.Checked = pdo.selected;
                    checkBox.CheckedChanged += checkBoxPdoCheckChanged;
                    panel_Pdo.Controls.Add(checkBox);

                    Label label = new Label();
                    label.Location = new Point(20, tempHeight - 2);
                    label.AutoSize = true;
                    label.Text = "16#" + pdo.index.ToString("X4") + " - " + pdo.name;
                    label.Name = "label_Pdo_" + pdoName + "_" + pdo.index.ToString("X4");
                    if (pdo.fix) { label.ForeColor = Color.Red; }
                    else { label.ForeColor = Color.Blue; }
                    label.Click += labelPdoListClick;
                    panel_Pdo.Controls.Add(label);
                    tempHeight += 20;
                }
            }

            RefreshEsiObjTree(slv, null);
        }

        private void ToolStripMenuItem_AddSlaveClick(Object sender, EventArgs e)
        {
            // Only level-2 nodes of the ESI tree are devices.
            if (treeView_ESI.SelectedNode != null && treeView_ESI.SelectedNode.Level == 2)
            {
                if (treeView_Slave.Nodes.Count >= 20)
                {
                    MessageBox.Show("最多支持20个从站");
                    return;
                }

                // The slave gets its own clone, so edits never change the library entry in the ESI
                // tree.
                ECAT_ESI_Device newDevice = MyTool.DeepClone<ECAT_ESI_Device>((ECAT_ESI_Device)treeView_ESI.SelectedNode.Tag);

                if (newDevice.slots != null && newDevice.slots.slotList != null && newDevice.moduleList != null)
                {
                    AutoConfigureDefaultModules(newDevice);
                }

                TreeNode newNode = treeView_Slave.Nodes.Add("00: " + treeView_ESI.SelectedNode.Text);
                newNode.Tag = newDevice;
                // Setting SelectedNode runs TreeView_SlaveAfterSelect before the node is
                // renumbered.
                treeView_Slave.SelectedNode = newNode;
                treeViewSlaveNodeNameRefresh();
                commonInfo_PdoList_ObjList_Refresh(newDevice);

                PN_ECAT_Form.panelPdoListExcludeRefresh(panel_Pdo, newDevice);
                if (newDevice.pdoList.Count > 0)
                {
                    // pdoClickIdx must index pdoList.
                    labelPdoListBackColorRefresh(newDevice.pdoList[newDevice.pdoClickIdx].index);
                    PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, newDevice.pdoList[newDevice.pdoClickIdx]);
                }
                else
                {
                    PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, null);
                }



                // Detached while the grid is refilled, so filling cells does not run
                // DataGridView_StartListCellValueChanged and write values back.
                dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
                PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, newDevice);
                dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
            }
        }

        private void TreeView_ESIMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) //如果点击鼠标右键
            {
                treeView_ESI.SelectedNode = treeView_ESI.GetNodeAt(e.X, e.Y);
                if (treeView_ESI.SelectedNode != null) { treeView_ESI.ContextMenuStrip = contextMenuStrip_AddSlave; }
            }
        }

        private void ToolStripMenuItem_DeleteSlaveClick(Object sender, EventArgs e)
        {
            if (treeView_Slave.SelectedNode == null) { return; }
            treeView_Slave.Nodes.Remove(treeView_Slave.SelectedNode);
            treeViewSlaveNodeNameRefresh();
            // When the last slave goes, every detail view is emptied. Otherwise the deleted
            // slave's data stays shown until another slave is selected.
            if (treeView_Slave.Nodes.Count == 0)
            {
                if (panel_Pdo != null) panel_Pdo.Controls.Clear();
                if (panel_SM != null) panel_SM.Controls.Clear();
                if (panel_Fmmu != null) panel_Fmmu.Controls.Clear();
                if (treeView_EsiObj != null) treeView_EsiObj.Nodes.Clear();
                if (textBox_VendorName != null) textBox_VendorName.Text = "";
                if (textBox_VendorID != null) textBox_VendorID.Text = "";
                if (textBox_GroupType != null) textBox_GroupType.Text = "";
                if (textBox_DeviceType != null) textBox_DeviceType.Text = "";
                if (textBox_ProductCode != null) textBox_ProductCode.Text = "";
                if (textBox_DeviceName != null) textBox_DeviceName.Text = "";
                if (comboBox_DC_Mode != null)
                {
                    comboBox_DC_Mode.SelectedIndexChanged -= ComboBox_DC_ModeSelectedIndexChanged;
                    comboBox_DC_Mode.Items.Clear();
                    comboBox_DC_Mode.SelectedIndex = -1;
                    comboBox_DC_Mode.SelectedIndexChanged += ComboBox_DC_ModeSelectedIndexChanged;
                }
                if (dataGridView_PdoMap != null)
                {
                    dataGridView_PdoMap.DataSource = null;
                    dataGridView_PdoMap.Rows.Clear();
                }
                if (dataGridView_StartList != null)
                {
                    dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
                    dataGridView_StartList.DataSource = null;
                    dataGridView_StartList.Rows.Clear();
                    dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
                }
                if (dataGridView_AllDataMap != null)
                {
                    dataGridView_AllDataMap.DataSource = null;
                    dataGridView_AllDataMap.Rows.Clear();
                }

                if (treeView_Slots != null) treeView_Slots.Nodes.Clear();
                if (treeView_ModuleLibrary != null) treeView_ModuleLibrary.Nodes.Clear();
            }
        }

        private void TreeView_SlaveMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left) //如果点击鼠标左键
            {
                treeView_Slave.SelectedNode = treeView_Slave.GetNodeAt(e.X, e.Y);
                if (treeView_Slave.SelectedNode != null)
                {
                    ECAT_ESI_Device slv = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
                    commonInfo_PdoList_ObjList_Refresh(slv);
                    PN_ECAT_Form.panelPdoListExcludeRefresh(panel_Pdo, slv);
                    if (slv.pdoList.Count > 0)
                    {
                        labelPdoListBackColorRefresh(slv.pdoList[slv.pdoClickIdx].index);
                        PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, slv.pdoList[slv.pdoClickIdx]);
                    }
                    else
                    {
                        PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, null);
                    }


                    dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
                    PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, slv);
                    dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;

                    // 刷新 MDP 模块显示
                    RefreshMdpModuleDisplay(slv);
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right) //如果点击鼠标右键
            {
                treeView_Slave.SelectedNode = treeView_Slave.GetNodeAt(e.X, e.Y);
                if (treeView_Slave.SelectedNode != null) { treeView_Slave.ContextMenuStrip = contextMenuStrip_DeleteSlave; }
            }
        }

        private void TreeView_SlaveAfterSelect(object sender, TreeViewEventArgs e)
        {
            // This also fires when SelectedNode is set in code, as when a slave is added or a
            // configuration is read. Module PDOs are rebuilt from slotModuleMapping on every
            // selection: all PDOs whose name contains "[Module_" are removed and re-added from the
            // module templates. Their selection and mapping therefore return to the module
            // defaults each time, and AddModulePdosToDevice replaces the slot start commands the
            // same way.
            if (treeView_Slave.SelectedNode != null)
            {
                ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
                
                // 清理旧的模块PDO（防止重复）
                if (device.pdoList != null)
                {
                    device.pdoList.RemoveAll(pdo => pdo.name.Contains("[Module_"));
                }
                
                // 根据槽位映射，自动添加模块PDO
                if (device.slotModuleMapping != null)
                {
                    foreach (var kvp in device.slotModuleMapping)
                    {
                        uint slotIdx = kvp.Key;
                        ECAT_ESI_Module module = kvp.Value;
                        AddModulePdosToDevice(device, slotIdx, module);
                    }
                }
                
                // 刷新 MDP 模块显示
                RefreshMdpModuleDisplay(device);
                
                commonInfo_PdoList_ObjList_Refresh(device);
                dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
                PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, device);
                dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
            }
        }

        //添加或删除手动
        private void ToolStripMenuItem_AddEsiObjClick(Object sender, EventArgs e)
        {
            // Only level-1 nodes (sub-items) carry a tag; object nodes at level 0 are ignored. The
            // entry is appended only when the current PDO is both selected and not fixed.
            if (treeView_Slave.SelectedNode == null) { MessageBox.Show("左侧从站列表未选中从站!"); return; }
            if (treeView_EsiObj.SelectedNode != null && treeView_EsiObj.SelectedNode.Level == 1)
            {
                ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
                if (device.pdoList[device.pdoClickIdx].selected == false) { return; }  //如果当前PDO不是选择状态,则忽略添加或删除
                if (device.pdoList[device.pdoClickIdx].fix == true) { return; }  //如果当前PDO的映射是固定的,则忽略添加或删除
                ECAT_ESI_OBJ_SubItem currtObj = (ECAT_ESI_OBJ_SubItem)treeView_EsiObj.SelectedNode.Tag;
                ECAT_ESI_OBJ_SubItem tempCurrtObj = new ECAT_ESI_OBJ_SubItem();
                tempCurrtObj.index = currtObj.index;
                tempCurrtObj.subIndex = currtObj.subIndex;
                tempCurrtObj.bitLen = currtObj.bitLen;
                tempCurrtObj.DType = currtObj.DType;
                tempCurrtObj.name = currtObj.name;
                device.pdoList[device.pdoClickIdx].mapList.Add(currtObj);
                PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, device.pdoList[device.pdoClickIdx]);
                dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
                PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, device);
                dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
            }
        }

        private void TreeView_EsiObjMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                treeView_EsiObj.SelectedNode = treeView_EsiObj.GetNodeAt(e.X, e.Y);
            }
            else if (e.Button == MouseButtons.Right)
            {
                treeView_EsiObj.SelectedNode = treeView_EsiObj.GetNodeAt(e.X, e.Y);
                if (treeView_EsiObj.SelectedNode != null)
                {
                    treeView_EsiObj.ContextMenuStrip = contextMenuStrip_EsiObj;
                    // The add item is enabled only for sub-item nodes and only when the current
                    // PDO is not fixed. Whether the PDO is selected is checked only when the item
                    // is clicked.
                    if (treeView_EsiObj.SelectedNode.Level == 1 && treeView_Slave.SelectedNode != null)
                    {
                        ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
                        if (device.pdoClickIdx >= 0 && device.pdoClickIdx < device.pdoList.Count)
                        {
                            添加ToolStripMenuItem.Enabled = !device.pdoList[device.pdoClickIdx].fix;
                        }
                        else { 添加ToolStripMenuItem.Enabled = false; }
                    }
                    else { 添加ToolStripMenuItem.Enabled = false; }
                }
            }
        }

        private void ComboBox_DC_ModeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (treeView_Slave.SelectedNode == null) { return; }
            ((ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag).dcSelectIdx = comboBox_DC_Mode.SelectedIndex;
        }

        private void labelPdoListBackColorRefresh(UInt16 pdoIndex)
        {
            foreach (Control control in panel_Pdo.Controls)
            {
                if (control.Name.Contains("label_Pdo"))
                {
                    ((Label)control).BackColor = Color.Transparent;
                    // Highlights every PDO label whose name ends in "_" plus the 4-digit index,
                    // e.g. "_1A00".
                    if (control.Name.EndsWith("_" + pdoIndex.ToString("X4")))
                    {
                        ((Label)control).BackColor = Color.LightGray;
                    }
                }
            }
        }

        private void checkBoxPdoCheckChanged(object sender, System.EventArgs e)
        {
            if (treeView_Slave.SelectedNode == null) { return; }
            CheckBox checkBox = (sender as CheckBox);
            ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
            ushort tempData = 0;
            foreach (ECAT_ESI_PDO pdo in device.pdoList)
            {
                string pdoName = pdo.name.Replace(" ", "_").Replace("[", "_").Replace("]", "_");
                string name = "checkBox_Pdo_" + pdoName + "_" + pdo.index.ToString("X4");
                if (name == checkBox.Name)
                {
                    pdo.selected = checkBox.Checked;
                    // tempData counts the position in pdoList, so pdoClickIdx points at the
                    // matched PDO.
                    device.pdoClickIdx = tempData;
                    PN_ECAT_Form.panelPdoListExcludeRefresh(panel_Pdo, device);
                    labelPdoListBackColorRefresh(pdo.index);
                    PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, pdo);
                    dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
                    PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, device);
                    dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
                    break;
                }
                tempData++;
            }
        }

        /// <summary>
        /// Lists the device's own dictionary first and then, when given, the objects of one module.
        /// Only sub-item nodes get a tag.
        /// </summary>
        private void RefreshEsiObjTree(ECAT_ESI_Device device, ECAT_ESI_Module module = null)
        {
            if (device == null || treeView_EsiObj == null) return;
            
            
            // 清除当前字典树
            treeView_EsiObj.Nodes.Clear();
            
            // 0. 填充设备自带的对象字典
            if (device.esiObjList != null)
            {
                foreach (ECAT_ESI_OBJ obj in device.esiObjList)
                {
                    TreeNode objNode = new TreeNode("16#" + obj.index.ToString("X4") + " " + obj.name);
                    treeView_EsiObj.Nodes.Add(objNode);
                    foreach (ECAT_ESI_OBJ_SubItem sub in obj.subList)
                    {
                        TreeNode subNode = new TreeNode("16#" + sub.subIndex.ToString("X2") + " " + sub.name + "(" + sub.DType + ")");
                        subNode.Tag = sub; // 保存子对象引用以供按需添加 PDO 映射使用
                        objNode.Nodes.Add(subNode);
                    }
                }
            }
            
            // 1. 如果传入了具体的子槽模块，追加其关联的对象表
            if (module != null && module.objectList != null && module.objectList.Count > 0)
            {
                foreach (ECAT_ESI_OBJ obj in module.objectList)
                {
                    TreeNode objNode = new TreeNode("16#" + obj.index.ToString("X4") + " " + obj.name);
                    treeView_EsiObj.Nodes.Add(objNode);
                    foreach (ECAT_ESI_OBJ_SubItem sub in obj.subList)
                    {
                        TreeNode subNode = new TreeNode("16#" + sub.subIndex.ToString("X2") + " " + sub.name + "(" + sub.DType + ")");
                        subNode.Tag = sub;
                        objNode.Nodes.Add(subNode);
                    }
                }
            }
        }

        private void labelPdoListClick(object sender, System.EventArgs e)
        {
            if (treeView_Slave.SelectedNode == null) return;
            Label control = (sender as Label);
            ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
            ushort tempData = 0;
            foreach (ECAT_ESI_PDO pdo in device.pdoList)
            {
                string pdoName = pdo.name.Replace(" ", "_").Replace("[", "_").Replace("]", "_");
                string name = "label_Pdo_" + pdoName + "_" + pdo.index.ToString("X4");
                if (name == control.Name)
                {
                    device.pdoClickIdx = tempData;
                    labelPdoListBackColorRefresh(pdo.index);
                    PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, pdo);
                    
                    if (pdo.isFromModule)
                    {
                        // The slot number is the digits between "[Module_" (8 characters) and the
                        // next underscore: "Inputs[Module_3_AI4]" gives "3_AI4]" and then 3. That
                        // number times slotIndexIncrement is the mapping key. If no key matches,
                        // only the device dictionary is shown.
                        int modIdx = pdo.name.IndexOf("[Module_");
                        if (modIdx >= 0)
                        {
                            string subName = pdo.name.Substring(modIdx + 8);
                            int underIdx = subName.IndexOf('_');
                            if (underIdx > 0)
                            {
                                string slotStr = subName.Substring(0, underIdx);
                                uint slotIdx = 0;
                                if (uint.TryParse(slotStr, out slotIdx))
                                {
                                    ECAT_ESI_Module targetModule = null;
                                    slotIdx *= device.slots.slotIndexIncrement;
                                    if (device.slotModuleMapping != null && device.slotModuleMapping.ContainsKey(slotIdx))
                                    {
                                        targetModule = device.slotModuleMapping[slotIdx];
                                    }
                                    RefreshEsiObjTree(device, targetModule);
                                }
                            }
                        }
                    }
                    else
                    {
                        RefreshEsiObjTree(device, null);
                    }
                    break;
                }
                tempData++;
            }
        }

        //PDO映射删除菜单
        private void pdoMapDeleteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_PdoMap.SelectedRows.Count > 0)
            {
                ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
                if (device.pdoList[device.pdoClickIdx].fix == true) { return; }
                // The index cell reads "16#XXXX", and characters 3-6 are the hex index, e.g.
                // "16#6000" gives 0x6000; the subindex cell reads "16#XX". The first entry with
                // that index and subindex is removed.
                UInt16 idx = Convert.ToUInt16(dataGridView_PdoMap.SelectedRows[0].Cells[1].Value.ToString().Substring(3, 4), 16);
                byte subIdx = Convert.ToByte(dataGridView_PdoMap.SelectedRows[0].Cells[2].Value.ToString().Substring(3, 2), 16);
                for (int i = 0; i < device.pdoList[device.pdoClickIdx].mapList.Count; i++)
                {
                    if (device.pdoList[device.pdoClickIdx].mapList[i].index == idx && device.pdoList[device.pdoClickIdx].mapList[i].subIndex == subIdx)
                    {
                        device.pdoList[device.pdoClickIdx].mapList.Remove(
                        device.pdoList[device.pdoClickIdx].mapList[i]);
                        PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, device.pdoList[device.pdoClickIdx]);
                        dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
                        PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, device);
                        dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
                        break;
                    }
                }
            }
        }

        private void dataGridView_PdoMap_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex <= 5)
            {
                // Selecting the row under the mouse makes the delete item act on the clicked row;
                // the grid has only columns 0-5.
                dataGridView_PdoMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                dataGridView_PdoMap.Rows[e.RowIndex].Selected = true;
                contextMenuStrip_PdoMapObj.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
            }
        }

        private void ComboBox_NetCardSelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops the threads and closes the socket of the previous adapter before opening a new
            // one. On the first selection sendThread and udpSocket are still null, and the
            // resulting exception is swallowed.
            try
            {//搜索和写入线程关闭
                sendThread.Abort();
                receiveThread.Abort();
                udpSocket.Close();
            }
            catch (Exception)
            { }

            // The item text is "IP(adapter name)" as built in the constructor, so the part before
            // '(' is the IPv4 address.
            string[] s = comboBox_NetCard.Text.Trim().Split(new Char[] { '(' });//在括号处断开  截取
            IPAddress address;
            if (!IPAddress.TryParse(s[0], out address)) { return; }
            udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);//创建socket对象
            // Binding to the chosen adapter's address makes replies arrive through that adapter.
            // The Broadcast option is required before SendTo may target IPAddress.Broadcast.
            udpSocket.Bind(new IPEndPoint(address, RECEIVE_PORT));//接收端口监听是10008
            udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            createSendReceiveThread();//开启线程
        }

        private void createSendReceiveThread()
        {
            sendThread = new Thread(this.sendMsg);
            sendThread.Start();
            receiveThread = new Thread(this.receiveMsg);
            receiveThread.Start();
        }

        /// <summary>
        /// Polls sendFlag continuously without sleeping. Clearing the flag before SendTo makes each
        /// request go out once, with only the first sendCount bytes of sendBuffer.
        /// </summary>
        private void sendMsg()
        {
            while (true)
            {
                if (sendFlag == 1)
                {
                    sendFlag = 0;
                    EndPoint iep = new IPEndPoint(MyTool.DeviceAddress, SEND_PORT);
                    udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, iep);
                }
            }
        }

        /// <summary>
        /// ReceiveFrom blocks until a datagram arrives, and receiveFlag decides what happens to it.
        /// Mode 1 keeps only the latest datagram, mode 2 appends it after earlier ones until the
        /// buffer is full, and mode 0 drops it. Replies that arrive after the UI thread resets the
        /// flag are lost.
        /// </summary>
        private void receiveMsg()
        {
            while (true)
            {

                EndPoint iep = new IPEndPoint(IPAddress.Any, 0);
                byte[] rcvBuffer = new byte[65536];

                int rcvLen = udpSocket.ReceiveFrom(rcvBuffer, ref iep);
                if (receiveFlag == 1)
                {
                    receiveCount = 0;
                    for (int i = 0; i < rcvLen; i++)
                    {
                        receiveBuffer[i] = rcvBuffer[i];
                    }
                    receiveCount = rcvLen;
                }
                else if (receiveFlag == 2)
                {
                    for (int i = 0; i < rcvLen && receiveCount < receiveBuffer.Length; i++)
                    {
                        receiveBuffer[receiveCount++] = rcvBuffer[i];
                    }
                }
            }
        }

//*********************************************************************************************************************************************


        //填充PN IO 映射表格
        private void Button_PnMapClick(object sender, EventArgs e)
        {
            PN_ECAT_Form.calcuPnIoMap(treeView_Slave, dataGridView_AllDataMap);
        }

        //搜索网关
        private void Button_SearchGwClick(object sender, EventArgs e)
        {
            // Search request: the prefix in bytes 0-14 plus the command in byte 15, 16 bytes in
            // all. The receive thread appends replies in mode 2 for a fixed one-second wait,
            // during which the UI thread is blocked.
            sendBuffer[15] = Convert.ToByte(COMMAND_._SEARCH);
            sendCount = 16;
            sendFlag = 1;//发送完成标志
            receiveCount = 0;
            receiveFlag = 2;//开启接收
            System.Threading.Thread.Sleep(1000);//线程睡眠1s  等待回复，存储到收回数组
            sendFlag = 0;
            receiveFlag = 0;//清理接收标志

            // Every reply is taken as a 34-byte record, and bytes left after the last whole record
            // are dropped. Example: two gateways answering give 68 bytes and devicenum 2; 70 bytes
            // still give 2.
            int devicenum = receiveCount / 34;//设备接收计数/34
            listBox_Device.Items.Clear();
            byte[] data = new byte[34];
            // Record layout: byte 1 echoes the command, 2-7 hold the MAC and 8-11 the IPv4
            // address. Bytes 12-31 hold the device name in UTF-8 padded with NUL, 32 the major and
            // 33 the minor firmware version.
            for (int i = 0; i < devicenum; i++)// 34个数为一帧
            {
                for (int j = 0; j < 34; j++)
                {
                    data[j] = receiveBuffer[i * 34 + j];//保存数据
                }

                if (data[1] != Convert.ToByte(COMMAND_._SEARCH)) { continue; }//命令不是搜索 ，跳出

                string macStr = "";
                for (int j = 2; j <= 7; j++)
                {
                    macStr += data[j].ToString("X2");
                    if (j != 7) { macStr += ":"; }
                }
                string ipStr = "";
                for (int j = 8; j <= 11; j++)
                {
                    ipStr += data[j].ToString();
                    if (j != 11) { ipStr += "."; }
                }
                string dNameStr = Encoding.UTF8.GetString(data, 12, 20).Replace("\0", "");
                string mainVersion = data[32].ToString();
                string minorVersion = data[33].ToString();
                //用于显示搜索到的网关
                string dataStr = "";
                // The row starts with the 17-character MAC text, which reset and configure read
                // back by position. IP and name are padded to 18 and 25 characters to line up
                // under the column labels; longer values get no padding.
                dataStr += macStr + "     ";
                dataStr += ipStr;
                for (int j = 0; j < (18 - ipStr.Length); j++) { dataStr += " "; }
                dataStr += dNameStr;
                for (int j = 0; j < (25 - dNameStr.Length); j++) { dataStr += " "; }
                dataStr += ("v" + mainVersion);
                for (int j = 0; j < 9; j++) { dataStr += " "; }
                dataStr += ("v" + minorVersion);
                listBox_Device.Items.Add(dataStr);
            }
        }

        //清除网关配置
        private void Button_ResetGwClick(object sender, EventArgs e)
        {

            // Sends the reset command to the gateway selected in the list, addressed by MAC in
            // bytes 16-21, 22 bytes per request. It makes up to four attempts (k = 0..3), each
            // waiting through up to 150 one-millisecond sleeps for a reply. k ends at 4 only when
            // all four attempts failed.
            bool selectFlag = false;
            for (int i = 0; i < listBox_Device.Items.Count; i++)
            {
                if (listBox_Device.SelectedItems.Contains(listBox_Device.Items[i]))
                {
                    selectFlag = true;
                    string[] macArray = listBox_Device.Items[i].ToString().Substring(0, 17).Split(new Char[] { ':' });
                    sendBuffer[15] = Convert.ToByte(COMMAND_._RESET);
                    for (int j = 0; j < 6; j++)
                    {
                        sendBuffer[16 + j] = (byte)MyTool.HexStringToUint(macArray[j]);
                    }
                    break;
                }
            }
            if (selectFlag == false)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            int sendDataLen = 22;
            int k;
            for (k = 0; k <= 3; k++)
            {
                sendCount = sendDataLen;
                sendFlag = 1;//发送完成标志

                receiveCount = 0;
                receiveFlag = 1;//开启接收
                for (int i = 0; i < 150; i++)
                {
                    Thread.Sleep(1);
                    if (receiveCount != 0) { break; }
                }

                sendFlag = 0;
                receiveFlag = 0;

                // Reset replies are checked differently from configure replies: at least 8 bytes,
                // with byte 1 equal to the command byte.
                if (receiveCount >= 8 && (receiveBuffer[1] == sendBuffer[15])) // 收到回复
                {
                    break;
                }
            }

            if (k > 3) { MessageBox.Show("清除网关配置失败，请重试", "ERROR"); return; }
            MessageBox.Show("清除网关配置成功", "SUCCESS");
        }

        //配置网关
        private void Button_CfgGwClick(object sender, EventArgs e)
        {

            // Downloads the slave list to the gateway selected in the list in three phases. A
            // start frame carries 0xFE in byte 22, then one frame per slave carries its number
            // from 1 in byte 22, and a closing frame carries 0xFF in byte 22 with the advanced
            // settings. Each phase is sent up to four times. The method returns at the first phase
            // that gets no valid reply, so later phases are never sent after a failed one.
            bool selectFlag = false;
            for (int i = 0; i < listBox_Device.Items.Count; i++)
            {
                if (listBox_Device.SelectedItems.Contains(listBox_Device.Items[i]))
                {
                    selectFlag = true;
                    // The first 17 characters of a list row are the MAC text "XX:XX:XX:XX:XX:XX"
                    // written by Button_SearchGwClick. Splitting at ':' yields six hex pairs that
                    // become bytes 16 to 21 of the request. The search row layout and this parsing
                    // must change together.
                    string[] macArray = listBox_Device.Items[i].ToString().Substring(0, 17).Split(new Char[] { ':' });
                    sendBuffer[15] = Convert.ToByte(COMMAND_._CFG_DEV);
                    for (int j = 0; j < 6; j++)
                    {
                        sendBuffer[16 + j] = (byte)MyTool.HexStringToUint(macArray[j]);
                    }
                    break;
                }
            }
            if (selectFlag == false)
            {
                MessageBox.Show("未选中设备", "ERROR");
                return;
            }

            int sendDataLen = 0;
            int k;
            
            // Start frame: 22 header bytes plus 0xFE gives 23 bytes. It is acknowledged when the
            // reply has at least 9 bytes and byte 8 equals byte 22 of the request.
            sendDataLen = 22;
            sendBuffer[sendDataLen++] = 0xFE;
            for (k = 0; k <= 3; k++)
            {
                sendCount = sendDataLen;
                sendFlag = 1;//发送完成标志

                receiveCount = 0;
                receiveFlag = 1;//开启接收
                for (int i = 0; i < 150; i++)
                {
                    Thread.Sleep(1);
                    if (receiveCount != 0) { break; }
                }

                sendFlag = 0;
                receiveFlag = 0;

                if (receiveCount >= 9 && (receiveBuffer[8] == sendBuffer[22])) // 收到回复
                {
                    break;
                }
            }
            if (k > 3) { MessageBox.Show("配置网关失败254，请重试", "ERROR"); return; }
            
            byte sendDataIdx = 1;
            foreach (TreeNode node in treeView_Slave.Nodes)
            {
                ECAT_ESI_Device device = (ECAT_ESI_Device)node.Tag;
                ECAT_SOEM_Device soemDevice = ECAT_ESI_Tool.transEsiClassToSoemStruct(device);
                
                sendDataLen = 22;
                // Byte 22 carries the slave number, 1 for the first node in the tree. The payload
                // starts at byte 24, and byte 23 is not written in this frame.
                sendBuffer[sendDataLen++] = sendDataIdx++; //发送ECAT从站数据的索引
                
                sendDataLen = 24;
                
                // Payload order from byte 24 is fixed. First come the device struct bytes, then 8
                // bytes per mapping start command, then 8 bytes per ESI start command. After those
                // comes one bit-length byte per entry of every selected TxPdo, and last the same
                // for every selected RxPdo.
                byte[] structBuffer = MyTool.structToByteArray(soemDevice);  //转成 byte[]
                Array.Copy(structBuffer, 0, sendBuffer, sendDataLen, structBuffer.Length);
                sendDataLen += structBuffer.Length;

                // Each start command is 8 bytes: index low, index high, subIndex, bitLen, then
                // data from the lowest byte up. Example: index 0x1C12, subIndex 1, bitLen 16, data
                // 0x00001600 gives 12 1C 01 10 00 16 00 00. The masks keep every value in 0..255,
                // so Convert.ToByte never overflows here.
                foreach (ECAT_ESI_START_SDO cmd in device.mapStartList) 
                {
                    // 映射产生的启动命令
                    sendBuffer[sendDataLen++] = Convert.ToByte(cmd.index & 0xFF);
                    sendBuffer[sendDataLen++] = Convert.ToByte((cmd.index >> 8) & 0xFF);
                    sendBuffer[sendDataLen++] = cmd.subIndex;
                    sendBuffer[sendDataLen++] = cmd.bitLen;
                    sendBuffer[sendDataLen++] = Convert.ToByte(cmd.data & 0xFF);
                    sendBuffer[sendDataLen++] = Convert.ToByte((cmd.data >> 8) & 0xFF);
                    sendBuffer[sendDataLen++] = Convert.ToByte((cmd.data >> 16) & 0xFF);
                    sendBuffer[sendDataLen++] = Convert.ToByte((cmd.data >> 24) & 0xFF);
                }

                // 从站配置启动命令
                foreach (ECAT_ESI_START_SDO cmd in device.esiStartList) 
                {
                    sendBuffer[sendDataLen++] = Convert.ToByte(cmd.index & 0xFF);
                    sendBuffer[sendDataLen++] = Convert.ToByte((cmd.index >> 8) & 0xFF);
                    sendBuffer[sendDataLen++] = cmd.subIndex;
                    sendBuffer[sendDataLen++] = cmd.bitLen;
                    sendBuffer[sendDataLen++] = Convert.ToByte(cmd.data & 0xFF);
                    sendBuffer[sendDataLen++] = Convert.ToByte((cmd.data >> 8) & 0xFF);
                    sendBuffer[sendDataLen++] = Convert.ToByte((cmd.data >> 16) & 0xFF);
                    sendBuffer[sendDataLen++] = Convert.ToByte((cmd.data >> 24) & 0xFF);
                }
                
                foreach (ECAT_ESI_PDO pdo in device.pdoList)
                {
                    if (pdo.selected != true) continue;
                    if (pdo.type == ECAT_PDO_TYPE.TPDO)
                    {
                        foreach (ECAT_ESI_OBJ_SubItem obj in pdo.mapList)
                        {
                            // obj.bitLen must fit in a byte here; Convert.ToByte throws
                            // OverflowException above 255.
                            sendBuffer[sendDataLen++] = Convert.ToByte(obj.bitLen);
                        }
                    }
                }
                
                foreach (ECAT_ESI_PDO pdo in device.pdoList)
                {
                    if (pdo.selected != true) continue;
                    if (pdo.type == ECAT_PDO_TYPE.RPDO)
                    {
                        foreach (ECAT_ESI_OBJ_SubItem obj in pdo.mapList)
                        {
                            sendBuffer[sendDataLen++] = Convert.ToByte(obj.bitLen & 0xFF);
                        }
                    }
                }

                for (k = 0; k <= 3; k++)
                {
                    sendCount = sendDataLen;
                    sendFlag = 1;//发送完成标志

                    receiveCount = 0;
                    receiveFlag = 1;//开启接收
                    for (int i = 0; i < 150; i++)
                    {
                        Thread.Sleep(1);
                        if (receiveCount != 0) { break; }
                    }

                    sendFlag = 0;
                    receiveFlag = 0;

                    // A slave frame counts as acknowledged only when the reply has at least 9
                    // bytes and its byte 8 equals the slave number sent plus one.
                    if (receiveCount >= 9 && (receiveBuffer[8] == (sendBuffer[22] + 1))) // 收到回复
                    {
                        break;
                    }
                }
                if (k > 3) { MessageBox.Show("配置网关失败" + sendDataIdx + "，请重试", "ERROR"); return; }
            }

            sendDataLen = 22;
            // Closing frame: 0xFF at byte 22, then from byte 24 the payload, all little-endian. It
            // holds four bytes of RunView, four of the start-up delay, two of the wkc error limit
            // and one blockLRW byte, 35 bytes in total. Example: a delay of 5000000 = 0x004C4B40
            // goes out as 40 4B 4C 00.
            sendBuffer[sendDataLen++] = 0xFF;
            sendDataLen = 24;

            uint RunView = 3;
            sendBuffer[sendDataLen++] = Convert.ToByte(RunView & 0xFF);
            sendBuffer[sendDataLen++] = Convert.ToByte(RunView >> 8 & 0xFF);
            sendBuffer[sendDataLen++] = Convert.ToByte(RunView >> 16 & 0xFF);
            sendBuffer[sendDataLen++] = Convert.ToByte(RunView >> 24 & 0xFF);

            // Convert.ToUInt32 throws FormatException or OverflowException when the box does not
            // hold a number in range. The box is read-only and starts at 5000000.
            uint time = Convert.ToUInt32(textBox_StartUpDelay.Text);
            sendBuffer[sendDataLen++] = Convert.ToByte(time & 0xFF);
            sendBuffer[sendDataLen++] = Convert.ToByte(time >> 8 & 0xFF);
            sendBuffer[sendDataLen++] = Convert.ToByte(time >> 16 & 0xFF);
            sendBuffer[sendDataLen++] = Convert.ToByte(time >> 24 & 0xFF);

            ushort wkcerr = Convert.ToUInt16(textBox_WkcErrMax.Text);
            sendBuffer[sendDataLen++] = Convert.ToByte(wkcerr & 0xFF);
            sendBuffer[sendDataLen++] = Convert.ToByte(wkcerr >> 8 & 0xFF);

            // SelectedIndex is 0 or 1 for the two blockLRW entries, and is set to 0 in the
            // constructor.
            sendBuffer[sendDataLen++] = Convert.ToByte(comboBox_BlockLRW.SelectedIndex); // blockLRW

            for (k = 0; k <= 3; k++)
            {
                sendCount = sendDataLen;
                sendFlag = 1;//发送完成标志

                receiveCount = 0;
                receiveFlag = 1;//开启接收
                for (int i = 0; i < 150; i++)
                {
                    Thread.Sleep(1);
                    if (receiveCount != 0) { break; }
                }

                sendFlag = 0;
                receiveFlag = 0;

                // The closing frame is acknowledged when reply byte 8 echoes the 0xFF sent in byte
                // 22.
                if (receiveCount >= 9 && (receiveBuffer[8] == sendBuffer[22]))// 收到回复
                {
                    break;
                }
            }
            if (k > 3) { MessageBox.Show("配置网关失败255，请重试", "ERROR"); return; }
            MessageBox.Show("网关配置成功", "SUCCESS");
        }

        //保存配置
        private void Button_SaveCfgClick(object sender, EventArgs e)
        {
            UInt32 time = Convert.ToUInt32(textBox_StartUpDelay.Text);
            ushort packErrMax = Convert.ToUInt16(textBox_WkcErrMax.Text);
            byte blocklrw = Convert.ToByte(comboBox_BlockLRW.SelectedIndex);
            PN_ECAT_Form.SaveCfg(treeView_Slave, time, packErrMax, blocklrw);
        }

        //读取配置
        private void Button_ReadCfgClick(object sender, EventArgs e)
        {
            byte[] localCfg = PN_ECAT_Form.ReadCfg(treeView_Slave);
            // localCfg layout: bytes 0-3 hold the start-up delay and 4-5 the wkc limit,
            // little-endian, and byte 6 the blockLRW index.
            UInt32 time = Convert.ToUInt32(localCfg[0]); time |= Convert.ToUInt32(localCfg[1]) << 8; time |= Convert.ToUInt32(localCfg[2]) << 16; time |= Convert.ToUInt32(localCfg[3]) << 24;
            time = 5000000;
            ushort packErrMax = Convert.ToUInt16(localCfg[4]); packErrMax |= Convert.ToUInt16(Convert.ToUInt16(localCfg[5]) << 8);
            packErrMax = 500;
            byte blocklrw = localCfg[6];
            textBox_StartUpDelay.Text = time.ToString();
            textBox_WkcErrMax.Text = packErrMax.ToString();
            comboBox_BlockLRW.SelectedIndex = blocklrw;
            
            treeViewSlaveNodeNameRefresh();
            if (treeView_Slave.Nodes.Count >= 1)
            {
                // Setting SelectedNode runs TreeView_SlaveAfterSelect for the first slave.
                treeView_Slave.SelectedNode = (treeView_Slave.Nodes[0]);
                ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
                commonInfo_PdoList_ObjList_Refresh(device);

                PN_ECAT_Form.panelPdoListExcludeRefresh(panel_Pdo, device);
                if (device.pdoList.Count > 0)
                {
                    labelPdoListBackColorRefresh(device.pdoList[device.pdoClickIdx].index);
                    PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, device.pdoList[device.pdoClickIdx]);
                }
                else
                {
                    PN_ECAT_Form.dataGridViewPdoMapRefresh(dataGridView_PdoMap, null);
                }

                dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
                PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, device);
                dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
            }
        }
        //所有线程都要关闭
        private void PN_ECAT_M_FormClosing(object sender, FormClosingEventArgs e)
        {

            try
            {
                sendThread.Abort();
                receiveThread.Abort();
                udpSocket.Close();
            }
            catch (Exception)
            { }
            // The worker threads are foreground threads that never return on their own, so
            // Environment.Exit ends the process even if Abort did not stop them.
            System.Environment.Exit(0);
        }

        private void PN_ECAT_M_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void DataGridView_StartListCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_StartList.Rows.Count <= 0) { return; }
            if (treeView_Slave.SelectedNode == null) { return; }
            string dataStr = (string)dataGridView_StartList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
            // The grid lists mapping commands first, so the row numbered n in column 0 maps to
            // esiStartList[n − 1 − mapStartList.Count], also after the user sorts the grid. With 3
            // mapping rows, row 6 is esiStartList[2].
            ECAT_ESI_START_SDO sdo = device.esiStartList[Convert.ToInt32(dataGridView_StartList.Rows[e.RowIndex].Cells[0].Value) - 1 - device.mapStartList.Count];
            // Cells hold "16#" plus hex digits; the prefix is cut off and the rest parsed as hex.
            // Example: "16#12345678" gives 0x12345678. Other text, or an empty cell, is refused and
            // the cell shows the command's data again.
            UInt32 data32Bit;
            if (dataStr == null || !dataStr.StartsWith("16#") || !UInt32.TryParse(dataStr.Substring(3), System.Globalization.NumberStyles.HexNumber, null, out data32Bit))
            {
                MessageBox.Show("数据格式错误", "ERROR");
                dataGridView_StartList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "16#" + sdo.data.ToString("X8");
                return;
            }
            sdo.data = data32Bit;
        }

        // ==================== MDP 模块功能 ====================

        private void InitializeMdpModuleTab()
        {
            // The slot tree events are hooked here in code, not in InitializeComponent.
            treeView_Slots.AfterSelect += TreeView_SlotsAfterSelect;
            treeView_Slots.MouseUp += TreeView_SlotsMouseUp;
        }

        /// <summary>
        /// Fills every instance of each slot group that names a default module, up to maxInstances,
        /// not minInstances. Slot numbers run on across all groups, those without a default too,
        /// and the key is number × slotIndexIncrement. Example: two groups with defaults, 2 and 3
        /// instances, increment 0x10: numbers 0-1 get keys 0x00 and 0x10, numbers 2-4 get 0x20,
        /// 0x30 and 0x40. Keys already present keep their module.
        /// </summary>
        private void AutoConfigureDefaultModules(ECAT_ESI_Device device)
        {
            if (device == null || device.slots == null || device.slots.slotList == null) return;
            if (device.moduleList == null) return;

            if (device.slotModuleMapping == null) device.slotModuleMapping = new Dictionary<uint, ECAT_ESI_Module>();

            uint globalSlotIdx = 0;
            foreach (ECAT_ESI_Slot slot in device.slots.slotList)
            {
                if (slot.defaultModuleIdent == 0) { globalSlotIdx += slot.maxInstances; continue; }

                ECAT_ESI_Module defaultModule = null;
                foreach (ECAT_ESI_Module mod in device.moduleList)
                {
                    if (mod.moduleIdent == slot.defaultModuleIdent)
                    {
                        defaultModule = mod;
                        break;
                    }
                }

                if (defaultModule == null) { globalSlotIdx += slot.maxInstances; continue; }

                uint defaultInstances = slot.maxInstances;
                for (uint i = 0; i < defaultInstances; i++)
                {
                    uint currentSlotNum = globalSlotIdx + i;
                    uint currentSlotIdx = currentSlotNum * device.slots.slotIndexIncrement;
                    
                    if (!device.slotModuleMapping.ContainsKey(currentSlotIdx))
                    {
                        device.slotModuleMapping[currentSlotIdx] = defaultModule;
                        AddModulePdosToDevice(device, currentSlotIdx, defaultModule);
                    }
                }
                globalSlotIdx += defaultInstances;
            }
        }

        private void RefreshMdpModuleDisplay(ECAT_ESI_Device device)
        {
            System.Diagnostics.Debug.WriteLine("[MDP] RefreshMdpModuleDisplay called for device: " + (device != null ? device.deviceName : "null"));
            if (device == null) return;

            System.Diagnostics.Debug.WriteLine("[MDP] Building Slots Tree...");
            BuildSlotsTreeView(treeView_Slots, device);
            
            System.Diagnostics.Debug.WriteLine("[MDP] Building Module Library Tree...");
            BuildModuleLibraryTreeView(treeView_ModuleLibrary, device);
            
            System.Diagnostics.Debug.WriteLine("[MDP] Refresh completed.");
        }

        /// <summary>
        /// Tree levels: 0 is the root, 1 one container per slot group, 2 one item per instance, 3
        /// PDOs and 4 entries. Item tags are object[] {slot, mapping key, instance number, module
        /// or null}. TreeView_SlotsMouseUp, ShowModuleSelectionDialog and RemoveModuleFromSlot read
        /// them by position, so the order must stay in step. Instance numbers run on across groups
        /// by maxInstances each, matching the keys built in AutoConfigureDefaultModules.
        /// </summary>
        private void BuildSlotsTreeView(TreeView treeView, ECAT_ESI_Device device)
        {
            // 保存当前展开状态
            List<string> expandedPaths = new List<string>();
            // Expanded nodes are remembered by text path. Texts carry counts and module names, so
            // a node whose text changes loses its expanded state.
            foreach (TreeNode node in treeView.Nodes)
            {
                CollectExpandedPaths(node, expandedPaths, "");
            }
            
            treeView.Nodes.Clear();
            if (device.slots == null || device.moduleList == null) 
            {
                System.Diagnostics.Debug.WriteLine("[MDP] BuildSlotsTreeView: slots or moduleList is null. Slots: " + (device.slots != null) + ", Modules: " + (device.moduleList != null));
                return;
            }
            
            System.Diagnostics.Debug.WriteLine("[MDP] BuildSlotsTreeView: Found " + device.slots.slotList.Count + " slots.");

            TreeNode slotsRootNode = new TreeNode("槽位配置");
            treeView.Nodes.Add(slotsRootNode);

            uint globalSlotsAccumulator = 0;

            foreach (ECAT_ESI_Slot slot in device.slots.slotList)
            {
                uint currentMin = slot.minInstances;
                uint currentMax = slot.maxInstances;
                uint currentTotal = currentMax;
                
                uint currentAddedCount = 0;
                if (device.slotModuleMapping != null)
                {
                    for (uint i = 0; i < currentTotal; i++)
                    {
                        uint currentSlotNum = globalSlotsAccumulator + i;
                        uint currentSlotIdx = currentSlotNum * device.slots.slotIndexIncrement;
                        if (device.slotModuleMapping.ContainsKey(currentSlotIdx))
                        {
                            currentAddedCount++;
                        }
                    }
                }

                // 插槽容器节点
                System.Diagnostics.Debug.WriteLine(string.Format(
                    "[MDP] Slot '{0}': Min={1}, Max={2}, Total={3}, Added={4}, GlobalStart={5}",
                    slot.name, currentMin, currentMax, currentTotal, currentAddedCount, globalSlotsAccumulator));
                
                // Shows min ≤ assigned ≤ max for the group, e.g. "AI (0≤2≤4)".
                TreeNode slotContainerNode = new TreeNode(string.Format(
                    "{0} ({1}≤{2}≤{3})", slot.name, currentMin, currentAddedCount, currentMax))
                {
                    Tag = new object[] { slot, currentMin, currentMax }
                };
                slotsRootNode.Nodes.Add(slotContainerNode);

                for (uint i = 0; i < currentTotal; i++)
                {
                    uint slotInstanceIndex = globalSlotsAccumulator + i;                   // 全局顺延插槽实例号
                    uint slotIndex = slotInstanceIndex * device.slots.slotIndexIncrement;   // 实际存储键

                    ECAT_ESI_Module currentModule = null;
                    if (device.slotModuleMapping != null && device.slotModuleMapping.ContainsKey(slotIndex))
                    {
                        currentModule = device.slotModuleMapping[slotIndex];
                    }

                    string itemDisplayName;
                    if (currentModule != null)
                    {
                        string typeStr = !string.IsNullOrEmpty(currentModule.type) ? currentModule.type : currentModule.name;
                        itemDisplayName = string.Format("Module {0}: {1}", slotInstanceIndex, typeStr);
                    }
                    else
                    {
                        itemDisplayName = string.Format("Module {0}: (空)", slotInstanceIndex);
                    }

                    TreeNode itemNode = new TreeNode(itemDisplayName)
                    {
                        Tag = new object[] { slot, slotIndex, slotInstanceIndex, currentModule }
                    };
                    slotContainerNode.Nodes.Add(itemNode);

                    if (currentModule != null)
                    {
                        uint pdoIncrement = device.slots.slotPdoIncrement;
                        uint indexIncrement = device.slots.slotIndexIncrement;
                        
                        if (currentModule.txPdoList != null && currentModule.txPdoList.Count > 0)
                        {
                            foreach (ECAT_ESI_PDO pdo in currentModule.txPdoList)
                            {
                                // Display-only offset, using the same formula as
                                // AddModulePdosToDevice, so the tree shows the indices the
                                // device's PDO list holds.
                                ushort pdoDispIndex = (ushort)(pdo.index + slotInstanceIndex * pdoIncrement);
                                
                                TreeNode pdoNode = new TreeNode(string.Format(
                                    "{0} (0x{1:X4})", pdo.name, pdoDispIndex));
                                pdoNode.Tag = pdo;
                                itemNode.Nodes.Add(pdoNode);

                                if (pdo.mapList != null && pdo.mapList.Count > 0)
                                {
                                    foreach (ECAT_ESI_OBJ_SubItem sub in pdo.mapList)
                                    {
                                        ushort subDispIndex;
                                        if (sub.index != 0)
                                        {
                                            subDispIndex = (ushort)(sub.index + slotInstanceIndex * indexIncrement);
                                        }
                                        else
                                        {
                                            subDispIndex = 0;
                                        }
                                        TreeNode subNode = new TreeNode(string.Format(
                                            "{0} (0x{1:X4}:{2})", sub.name, subDispIndex, sub.subIndex));
                                        subNode.Tag = sub;
                                        pdoNode.Nodes.Add(subNode);
                                    }
                                }
                            }
                        }
                        if (currentModule.rxPdoList != null && currentModule.rxPdoList.Count > 0)
                        {
                            foreach (ECAT_ESI_PDO pdo in currentModule.rxPdoList)
                            {
                                ushort pdoDispIndex = (ushort)(pdo.index + slotInstanceIndex * pdoIncrement);
                                
                                TreeNode pdoNode = new TreeNode(string.Format(
                                    "{0} (0x{1:X4})", pdo.name, pdoDispIndex));
                                pdoNode.Tag = pdo;
                                itemNode.Nodes.Add(pdoNode);

                                if (pdo.mapList != null && pdo.mapList.Count > 0)
                                {
                                    foreach (ECAT_ESI_OBJ_SubItem sub in pdo.mapList)
                                    {
                                        ushort subDispIndex;
                                        if (sub.index != 0)
                                        {
                                            subDispIndex = (ushort)(sub.index + slotInstanceIndex * indexIncrement);
                                        }
                                        else
                                        {
                                            subDispIndex = 0;
                                        }
                                        TreeNode subNode = new TreeNode(string.Format(
                                            "{0} (0x{1:X4}:{2})", sub.name, subDispIndex, sub.subIndex));
                                        subNode.Tag = sub;
                                        pdoNode.Nodes.Add(subNode);
                                    }
                                }
                            }
                        }
                    }
                }
                    slotContainerNode.Expand();
                
                globalSlotsAccumulator += currentTotal;
            }
            slotsRootNode.Expand();
            
            // 恢复展开状态
            RestoreExpandedPaths(treeView.Nodes, expandedPaths);
        }


        /// <summary>
        /// The library shows module templates with their unshifted indices.
        /// </summary>
        private void BuildModuleLibraryTreeView(TreeView treeView, ECAT_ESI_Device device)
        {
            treeView.Nodes.Clear();
            if (device.moduleList == null) 
            {
                System.Diagnostics.Debug.WriteLine("[MDP] BuildModuleLibraryTree: moduleList is null");
                return;
            }
            
            System.Diagnostics.Debug.WriteLine("[MDP] BuildModuleLibraryTree: Found " + device.moduleList.Count + " modules.");

            TreeNode libraryRootNode = new TreeNode("模块库");
            treeView.Nodes.Add(libraryRootNode);

            foreach (ECAT_ESI_Module module in device.moduleList)
            {
                string moduleDisplayName = !string.IsNullOrEmpty(module.type) ? module.type : module.name;
                
                TreeNode moduleNode = new TreeNode(string.Format(
                    "{0} (Class: {1})", moduleDisplayName, module.moduleClass));
                moduleNode.Tag = module;
                libraryRootNode.Nodes.Add(moduleNode);

                if (module.txPdoList != null && module.txPdoList.Count > 0)
                {
                    foreach (ECAT_ESI_PDO pdo in module.txPdoList)
                    {
                        TreeNode pdoNode = new TreeNode(string.Format(
                            "{0} (0x{1:X4})", pdo.name, pdo.index));
                        pdoNode.Tag = pdo;
                        moduleNode.Nodes.Add(pdoNode);

                        if (pdo.mapList != null && pdo.mapList.Count > 0)
                        {
                            foreach (ECAT_ESI_OBJ_SubItem sub in pdo.mapList)
                            {
                                TreeNode subNode = new TreeNode(string.Format(
                                    "{0} (0x{1:X4}:{2})", sub.name, sub.index, sub.subIndex));
                                subNode.Tag = sub;
                                pdoNode.Nodes.Add(subNode);
                            }
                        }
                    }
                }
                if (module.rxPdoList != null && module.rxPdoList.Count > 0)
                {
                    foreach (ECAT_ESI_PDO pdo in module.rxPdoList)
                    {
                        TreeNode pdoNode = new TreeNode(string.Format(
                            "{0} (0x{1:X4})", pdo.name, pdo.index));
                        pdoNode.Tag = pdo;
                        moduleNode.Nodes.Add(pdoNode);

                        if (pdo.mapList != null && pdo.mapList.Count > 0)
                        {
                            foreach (ECAT_ESI_OBJ_SubItem sub in pdo.mapList)
                            {
                                TreeNode subNode = new TreeNode(string.Format(
                                    "{0} (0x{1:X4}:{2})", sub.name, sub.index, sub.subIndex));
                                subNode.Tag = sub;
                                pdoNode.Nodes.Add(subNode);
                            }
                        }
                    }
                }
            }
            libraryRootNode.Expand();
        }

        /// <summary>
        /// Descends only into expanded nodes, so children under a collapsed parent are not
        /// recorded.
        /// </summary>
        private void CollectExpandedPaths(TreeNode node, List<string> paths, string parentPath)
        {
            if (node.IsExpanded)
            {
                string path = parentPath + "/" + node.Text;
                paths.Add(path);
                foreach (TreeNode child in node.Nodes)
                {
                    CollectExpandedPaths(child, paths, path);
                }
            }
        }

        /// <summary>
        /// Matches only the last segment of each saved path, so any node whose text ends a saved
        /// path is expanded, at any level.
        /// </summary>
        private void RestoreExpandedPaths(TreeNodeCollection nodes, List<string> paths)
        {
            foreach (TreeNode node in nodes)
            {
                foreach (string path in paths)
                {
                    if (path.EndsWith("/" + node.Text))
                    {
                        node.Expand();
                        break;
                    }
                }
                RestoreExpandedPaths(node.Nodes, paths);
            }
        }

        private void TreeView_SlotsAfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// The menu is built fresh on each right-click and only for instance nodes (level 2).
        /// "Remove" is offered only when a module is assigned. The lambdas capture the clicked node
        /// and read its tag when the item is clicked.
        /// </summary>
        private void TreeView_SlotsMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeView treeView = (TreeView)sender;
                TreeNode clickedNode = treeView.GetNodeAt(e.X, e.Y);
                if (clickedNode != null) { treeView.SelectedNode = clickedNode; }
                
                if (clickedNode != null && clickedNode.Level == 2)
                {
                    ContextMenuStrip contextMenu = new ContextMenuStrip();
                    ToolStripMenuItem addItem = new ToolStripMenuItem("添加模块");
                    addItem.Click += (s, args) => ShowModuleSelectionDialog(treeView, clickedNode);
                    contextMenu.Items.Add(addItem);
                    
                    object[] nodeTag = (object[])clickedNode.Tag;
                    ECAT_ESI_Module currentModule = (ECAT_ESI_Module)nodeTag[3];
                    if (currentModule != null)
                    {
                        ToolStripMenuItem removeItem = new ToolStripMenuItem("移除模块");
                        removeItem.Click += (s, args) => RemoveModuleFromSlot(treeView, clickedNode);
                        contextMenu.Items.Add(removeItem);
                    }
                    
                    contextMenu.Show(treeView, e.Location);
                }
            }
        }

        /// <summary>
        /// Filter rule: a non-empty ident list decides alone. Otherwise a non-empty class list
        /// applies, and modules without a class are excluded. With neither list, every module is
        /// allowed. The search handler repeats the same rule.
        /// </summary>
        private void ShowModuleSelectionDialog(TreeView treeViewSlots, TreeNode clickedNode)
        {
            ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
            if (device == null || device.moduleList == null) return;

            object[] nodeTag = (object[])clickedNode.Tag;
            ECAT_ESI_Slot slot = (ECAT_ESI_Slot)nodeTag[0];
            uint slotIdx = (uint)nodeTag[1];
            uint slotNum = (uint)nodeTag[2];

            List<string> allowedModuleClasses = new List<string>();
            if (slot.moduleClassList != null)
            {
                foreach (ECAT_ESI_ModuleClass mc in slot.moduleClassList)
                {
                    if (!string.IsNullOrEmpty(mc.className)) allowedModuleClasses.Add(mc.className);
                }
            }
            List<uint> allowedModuleIdents = new List<uint>();
            if (slot.moduleIdentList != null) allowedModuleIdents.AddRange(slot.moduleIdentList);

            Form selectForm = new Form();
            selectForm.Text = "选择模块";
            selectForm.Size = new Size(500, 550);
            selectForm.StartPosition = FormStartPosition.CenterParent;

            ListView listView = new ListView();
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            listView.FullRowSelect = true;
            listView.GridLines = true;
            listView.MultiSelect = false;
            listView.Font = new Font(listView.Font.FontFamily, 12f);
            listView.Columns.Add("模块名称", 450);

            foreach (ECAT_ESI_Module module in device.moduleList)
            {
                bool isAllowed = false;
                if (allowedModuleIdents.Count > 0)
                {
                    isAllowed = allowedModuleIdents.Contains(module.moduleIdent);
                }
                else if (allowedModuleClasses.Count > 0)
                {
                    if (!string.IsNullOrEmpty(module.moduleClass))
                    {
                        isAllowed = allowedModuleClasses.Contains(module.moduleClass);
                    }
                }
                else
                {
                    isAllowed = true;
                }

                if (isAllowed)
                {
                    string displayName = !string.IsNullOrEmpty(module.type) ? module.type : module.name;
                    ListViewItem item = new ListViewItem(displayName);
                    item.Tag = module;
                    listView.Items.Add(item);
                }
            }

            listView.MouseDoubleClick += (s, e) => {
                if (listView.SelectedItems.Count > 0)
                {
                    selectForm.DialogResult = DialogResult.OK;
                    selectForm.Close();
                }
            };

            Panel searchPanel = new Panel();
            searchPanel.Dock = DockStyle.Top;
            searchPanel.Height = 40;
            searchPanel.Padding = new Padding(5);
            
            Label lblSearch = new Label();
            lblSearch.Text = "搜索:";
            lblSearch.AutoSize = true;
            lblSearch.Location = new Point(10, 10);
            lblSearch.Font = new Font(lblSearch.Font.FontFamily, 12f);
            searchPanel.Controls.Add(lblSearch);

            TextBox txtSearch = new TextBox();
            txtSearch.Location = new Point(65, 8);
            txtSearch.Size = new Size(410, 25);
            txtSearch.Font = new Font(txtSearch.Font.FontFamily, 12f);
            txtSearch.TextChanged += (s, e) => {
                string filterText = txtSearch.Text.Trim().ToLower();
                listView.Items.Clear();
                
                foreach (ECAT_ESI_Module module in device.moduleList)
                {
                    bool isAllowed = false;
                    if (allowedModuleIdents.Count > 0)
                    {
                        isAllowed = allowedModuleIdents.Contains(module.moduleIdent);
                    }
                    else if (allowedModuleClasses.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(module.moduleClass))
                        {
                            isAllowed = allowedModuleClasses.Contains(module.moduleClass);
                        }
                    }
                    else
                    {
                        isAllowed = true;
                    }
                    
                    if (isAllowed)
                    {
                        string displayName = !string.IsNullOrEmpty(module.type) ? module.type : module.name;
                        // The filter matches the lowercase "type name" text, and an empty filter
                        // shows every allowed module.
                        string searchTarget = (!string.IsNullOrEmpty(module.type) ? module.type.ToLower() : "") + " " + (module.name != null ? module.name.ToLower() : "");
                        
                        if (string.IsNullOrEmpty(filterText) || searchTarget.Contains(filterText))
                        {
                            ListViewItem item = new ListViewItem(displayName);
                            item.Tag = module;
                            listView.Items.Add(item);
                        }
                    }
                }
            };
            searchPanel.Controls.Add(txtSearch);

            Panel buttonPanel = new Panel();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 50;

            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(200, 10);
            btnOk.Size = new Size(75, 30);

            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(290, 10);
            btnCancel.Size = new Size(75, 30);

            buttonPanel.Controls.Add(btnOk);
            buttonPanel.Controls.Add(btnCancel);

            // WinForms docks controls in reverse order of addition. The two panels added after the
            // list are laid out first, and the Fill list takes the space left between them.
            selectForm.Controls.Add(listView);
            selectForm.Controls.Add(buttonPanel);
            selectForm.Controls.Add(searchPanel);

            if (selectForm.ShowDialog() == DialogResult.OK && listView.SelectedItems.Count > 0)
            {
                ECAT_ESI_Module selectedModule = (ECAT_ESI_Module)listView.SelectedItems[0].Tag;
                // Each slot gets its own clone so later edits do not reach the library entry or
                // other slots.
                ECAT_ESI_Module clonedModule = MyTool.DeepClone<ECAT_ESI_Module>(selectedModule);
                
                if (device.slotModuleMapping == null) device.slotModuleMapping = new Dictionary<uint, ECAT_ESI_Module>();
                
                if (device.slotModuleMapping.ContainsKey(slotIdx))
                {
                    RemoveModulePdosFromDevice(device, slotIdx);
                    device.slotModuleMapping[slotIdx] = clonedModule;
                }
                else
                {
                    device.slotModuleMapping.Add(slotIdx, clonedModule);
                }
                
                AddModulePdosToDevice(device, slotIdx, clonedModule);
                
                RefreshMdpModuleDisplay(device);
                commonInfo_PdoList_ObjList_Refresh(device);
            }
            selectForm.Dispose();
            
            // The start list is redrawn even when the dialog is cancelled.
            dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
            PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, device);
            dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
        }

        private void RemoveModuleFromSlot(TreeView treeViewSlots, TreeNode clickedNode)
        {
            ECAT_ESI_Device device = (ECAT_ESI_Device)treeView_Slave.SelectedNode.Tag;
            if (device == null) return;
            object[] nodeTag = (object[])clickedNode.Tag;
            uint slotIdx = (uint)nodeTag[1];

            if (device.slotModuleMapping != null && device.slotModuleMapping.ContainsKey(slotIdx))
            {
                // PDOs and start commands are removed while the mapping entry still exists. The
                // entry is removed next, and then both views are rebuilt.
                RemoveModulePdosFromDevice(device, slotIdx);
                device.slotModuleMapping.Remove(slotIdx);
                RefreshMdpModuleDisplay(device);
                commonInfo_PdoList_ObjList_Refresh(device);
            }
            
            dataGridView_StartList.CellValueChanged -= DataGridView_StartListCellValueChanged;
            PN_ECAT_Form.dataGridViewStartListRefresh(dataGridView_StartList, device);
            dataGridView_StartList.CellValueChanged += DataGridView_StartListCellValueChanged;
        }

        /// <summary>
        /// Appends cloned copies of a module's PDOs to the device for one slot. slotIndex is the
        /// mapping key (instance number × slotIndexIncrement), so dividing by the increment
        /// recovers the instance number: key 0x30 with increment 0x10 gives 3. The division needs a
        /// non-zero increment, hence the early return.
        /// </summary>
        private void AddModulePdosToDevice(ECAT_ESI_Device device, uint slotIndex, ECAT_ESI_Module module)
        {
            if (device == null || module == null) return;
            if (device.slots == null) return;

            uint pdoIncrement = device.slots.slotPdoIncrement;
            uint indexIncrement = device.slots.slotIndexIncrement;
            if (indexIncrement == 0) 
            {
                System.Diagnostics.Debug.WriteLine("[MDP] Warning: slotIndexIncrement is 0, cannot calculate globalSlotIndex");
                return;
            }
            uint globalSlotIndex = slotIndex / indexIncrement;  

            if (module.txPdoList != null)
            {
                bool isFirstPdo = true;
                foreach (ECAT_ESI_PDO pdo in module.txPdoList)
                {
                    ECAT_ESI_PDO clonedPdo = MyTool.DeepClone<ECAT_ESI_PDO>(pdo);
                    
                    // PDO indices shift by instance × slotPdoIncrement, and entry indices by
                    // instance × slotIndexIncrement. Entries with index 0 stay 0. Example:
                    // instance 2, PDO increment 1, index increment 0x10 turns PDO 0x1A00 into
                    // 0x1A02 and entry 0x6000 into 0x6020. The ushort cast wraps sums above
                    // 0xFFFF.
                    clonedPdo.index = (ushort)(pdo.index + globalSlotIndex * pdoIncrement);
                    clonedPdo.selected = isFirstPdo;  // 只有第一个PDO默认选中
                    isFirstPdo = false;
                    clonedPdo.isFromModule = true;
                    
                    if (clonedPdo.mapList != null)
                    {
                        foreach (ECAT_ESI_OBJ_SubItem obj in clonedPdo.mapList)
                        {
                            if (obj.index != 0)
                            {
                                obj.index = (ushort)(obj.index + globalSlotIndex * indexIncrement);
                            }
                        }
                    }

                    // The "[Module_n_name]" tag is what RemoveModulePdosFromDevice,
                    // TreeView_SlaveAfterSelect and labelPdoListClick search for, so its format
                    // must stay in step with all three. Example: "Inputs" in slot 3 of module
                    // "AI4" becomes "Inputs[Module_3_AI4]".
                    clonedPdo.name = string.Format("{0}[Module_{1}_{2}]", pdo.name, globalSlotIndex, module.name);
                    
                    device.pdoList.Add(clonedPdo);
                }
            }
            if (module.rxPdoList != null)
            {
                bool isFirstPdo = true;
                foreach (ECAT_ESI_PDO pdo in module.rxPdoList)
                {
                    ECAT_ESI_PDO clonedPdo = MyTool.DeepClone<ECAT_ESI_PDO>(pdo);
                    
                    clonedPdo.index = (ushort)(pdo.index + globalSlotIndex * pdoIncrement);
                    clonedPdo.selected = isFirstPdo;  // 只有第一个PDO默认选中
                    isFirstPdo = false;
                    clonedPdo.isFromModule = true;
                    
                    if (clonedPdo.mapList != null)
                    {
                        foreach (ECAT_ESI_OBJ_SubItem obj in clonedPdo.mapList)
                        {
                            if (obj.index != 0)
                            {
                                obj.index = (ushort)(obj.index + globalSlotIndex * indexIncrement);
                            }
                        }
                    }

                    clonedPdo.name = string.Format("{0}[Module_{1}_{2}]", pdo.name, globalSlotIndex, module.name);
                    
                    device.pdoList.Add(clonedPdo);
                }
            }

            if (module.initCmdList != null && module.initCmdList.Count > 0)
            {
                if (device.esiStartList == null) device.esiStartList = new List<ECAT_ESI_START_SDO>();
                
                string startMarker = string.Format("[Slot {0}]", globalSlotIndex);
                // Earlier commands carrying this slot's "[Slot n]" prefix are removed first, so
                // calling this again for the same slot does not duplicate them.
                device.esiStartList.RemoveAll(cmd => cmd.desc != null && cmd.desc.StartsWith(startMarker));
                
                foreach (ECAT_ESI_START_SDO initCmd in module.initCmdList)
                {
                    ECAT_ESI_START_SDO clonedCmd = MyTool.DeepClone<ECAT_ESI_START_SDO>(initCmd);
                    if (!string.IsNullOrEmpty(clonedCmd.desc))
                    {
                        clonedCmd.desc = string.Format("[Slot {0}] {1}", globalSlotIndex, clonedCmd.desc);
                    }
                    else
                    {
                        clonedCmd.desc = string.Format("[Slot {0}] Module Init", globalSlotIndex);
                    }
                    device.esiStartList.Add(clonedCmd);
                }
            }
        }

        /// <summary>
        /// Removes every PDO and start command tagged for one slot, using the same key-to-instance
        /// division as AddModulePdosToDevice.
        /// </summary>
        private void RemoveModulePdosFromDevice(ECAT_ESI_Device device, uint slotIndex)
        {
            if (device == null || device.pdoList == null) return;
            if (device.slots == null) return;

            uint indexIncrement = device.slots.slotIndexIncrement;
            if (indexIncrement == 0) 
            {
                System.Diagnostics.Debug.WriteLine("[MDP] Warning: slotIndexIncrement is 0, cannot calculate globalSlotIndex");
                return;
            }
            uint globalSlotIndex = slotIndex / indexIncrement;

            // The trailing underscore keeps slot 3 from matching the PDOs of slot 31.
            string marker = string.Format("[Module_{0}_", globalSlotIndex);
            device.pdoList.RemoveAll(pdo => pdo.name.Contains(marker));
            if (device.pdoClickIdx >= device.pdoList.Count) { device.pdoClickIdx = 0; }
            
            if (device.esiStartList != null)
            {
                // The closing bracket likewise keeps "[Slot 3]" distinct from "[Slot 31]".
                string startMarker = string.Format("[Slot {0}]", globalSlotIndex);
                device.esiStartList.RemoveAll(cmd => cmd.desc != null && cmd.desc.StartsWith(startMarker));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_ReadCfg;
        private System.Windows.Forms.Button button_SaveCfg;
        private System.Windows.Forms.Button button_CfgGw;
        private System.Windows.Forms.Button button_PnMap;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ListBox listBox_Device;
        private System.Windows.Forms.ComboBox comboBox_NetCard;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_SearchGw;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_CfgFile;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button button_CANET410Get;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button button_CANET410Recover;
        private System.Windows.Forms.Button button_CANET410Search;
        private System.Windows.Forms.Button button_CANET410Reset;
        private System.Windows.Forms.Button button_CANET410Cfg;
        private System.Windows.Forms.TreeView treeView_Slave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_DeleteSlave;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DeleteSlave;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddSlave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_AddSlave;
        private System.Windows.Forms.TreeView treeView_ESI;
        private System.Windows.Forms.OpenFileDialog openFileDialog_CfgFile;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage_Common;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage_Mdp;
        private System.Windows.Forms.TextBox textBox_VendorID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_DeviceType;
        private System.Windows.Forms.TextBox textBox_VendorName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TreeView treeView_EsiObj;
        private System.Windows.Forms.Panel panel_Pdo;
        private System.Windows.Forms.SplitContainer splitContainer_Mdp;
        private System.Windows.Forms.TreeView treeView_Slots;
        private System.Windows.Forms.TreeView treeView_ModuleLibrary;
        private System.Windows.Forms.DataGridView dataGridView_PdoMap;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_PdoMapObj;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridView dataGridView_StartList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_SM;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_DC_Mode;
        private System.Windows.Forms.Panel panel_Fmmu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dataGridView_AllDataMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_EsiObj;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_StartUpDelay;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_WkcErrMax;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.ComboBox comboBox_BlockLRW;
        private System.Windows.Forms.Button button_ResetGw;
        private System.Windows.Forms.TextBox textBox_DeviceName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_GroupType;
        private System.Windows.Forms.Label label19;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox_NetCard = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.saveFileDialog_CfgFile = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip_DeleteSlave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_DeleteSlave = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_AddSlave = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_AddSlave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.treeView_ESI = new System.Windows.Forms.TreeView();
            this.openFileDialog_CfgFile = new System.Windows.Forms.OpenFileDialog();
            this.treeView_Slave = new System.Windows.Forms.TreeView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_ResetGw = new System.Windows.Forms.Button();
            this.button_ReadCfg = new System.Windows.Forms.Button();
            this.button_SaveCfg = new System.Windows.Forms.Button();
            this.button_CfgGw = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.listBox_Device = new System.Windows.Forms.ListBox();
            this.button_SearchGw = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.button_CANET410Get = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.button_CANET410Recover = new System.Windows.Forms.Button();
            this.button_CANET410Search = new System.Windows.Forms.Button();
            this.button_CANET410Reset = new System.Windows.Forms.Button();
            this.button_CANET410Cfg = new System.Windows.Forms.Button();
            this.button_PnMap = new System.Windows.Forms.Button();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_StartUpDelay = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_WkcErrMax = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.comboBox_BlockLRW = new System.Windows.Forms.ComboBox();
            this.tabPage_Common = new System.Windows.Forms.TabPage();
            this.panel_Fmmu = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_SM = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_GroupType = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_DeviceName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_DC_Mode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_VendorName = new System.Windows.Forms.TextBox();
            this.textBox_DeviceType = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_VendorID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridView_PdoMap = new System.Windows.Forms.DataGridView();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_PdoMapObj = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Pdo = new System.Windows.Forms.Panel();
            this.treeView_EsiObj = new System.Windows.Forms.TreeView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridView_StartList = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView_AllDataMap = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_Mdp = new System.Windows.Forms.TabPage();
            this.splitContainer_Mdp = new System.Windows.Forms.SplitContainer();
            this.treeView_Slots = new System.Windows.Forms.TreeView();
            this.treeView_ModuleLibrary = new System.Windows.Forms.TreeView();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.contextMenuStrip_EsiObj = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_DeleteSlave.SuspendLayout();
            this.contextMenuStrip_AddSlave.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage_Common.SuspendLayout();
            this.panel_Fmmu.SuspendLayout();
            this.panel_SM.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PdoMap)).BeginInit();
            this.contextMenuStrip_PdoMapObj.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_StartList)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AllDataMap)).BeginInit();
            this.tabPage_Mdp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Mdp)).BeginInit();
            this.splitContainer_Mdp.Panel1.SuspendLayout();
            this.splitContainer_Mdp.Panel2.SuspendLayout();
            this.splitContainer_Mdp.SuspendLayout();
            this.contextMenuStrip_EsiObj.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_NetCard
            // 
            this.comboBox_NetCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NetCard.FormattingEnabled = true;
            this.comboBox_NetCard.Items.AddRange(new object[] {
            "选择电脑和网关通讯的网卡"});
            this.comboBox_NetCard.Location = new System.Drawing.Point(13, 486);
            this.comboBox_NetCard.Name = "comboBox_NetCard";
            this.comboBox_NetCard.Size = new System.Drawing.Size(257, 24);
            this.comboBox_NetCard.TabIndex = 90;
            this.comboBox_NetCard.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NetCardSelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 464);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(200, 16);
            this.label9.TabIndex = 89;
            this.label9.Text = "选择电脑和网关通讯的网卡";
            // 
            // contextMenuStrip_DeleteSlave
            // 
            this.contextMenuStrip_DeleteSlave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_DeleteSlave});
            this.contextMenuStrip_DeleteSlave.Name = "contextMenuStrip_DeleteSlave";
            this.contextMenuStrip_DeleteSlave.Size = new System.Drawing.Size(125, 26);
            // 
            // ToolStripMenuItem_DeleteSlave
            // 
            this.ToolStripMenuItem_DeleteSlave.Name = "ToolStripMenuItem_DeleteSlave";
            this.ToolStripMenuItem_DeleteSlave.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_DeleteSlave.Text = "删除从站";
            this.ToolStripMenuItem_DeleteSlave.Click += new System.EventHandler(this.ToolStripMenuItem_DeleteSlaveClick);
            // 
            // ToolStripMenuItem_AddSlave
            // 
            this.ToolStripMenuItem_AddSlave.Name = "ToolStripMenuItem_AddSlave";
            this.ToolStripMenuItem_AddSlave.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_AddSlave.Text = "添加从站";
            this.ToolStripMenuItem_AddSlave.Click += new System.EventHandler(this.ToolStripMenuItem_AddSlaveClick);
            // 
            // contextMenuStrip_AddSlave
            // 
            this.contextMenuStrip_AddSlave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_AddSlave});
            this.contextMenuStrip_AddSlave.Name = "contextMenuStrip_AddSlave";
            this.contextMenuStrip_AddSlave.Size = new System.Drawing.Size(125, 26);
            // 
            // treeView_ESI
            // 
            this.treeView_ESI.ContextMenuStrip = this.contextMenuStrip_AddSlave;
            this.treeView_ESI.HideSelection = false;
            this.treeView_ESI.Location = new System.Drawing.Point(1036, 39);
            this.treeView_ESI.Margin = new System.Windows.Forms.Padding(4);
            this.treeView_ESI.Name = "treeView_ESI";
            this.treeView_ESI.Size = new System.Drawing.Size(257, 617);
            this.treeView_ESI.TabIndex = 91;
            this.treeView_ESI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeView_ESIMouseUp);
            // 
            // treeView_Slave
            // 
            this.treeView_Slave.ContextMenuStrip = this.contextMenuStrip_DeleteSlave;
            this.treeView_Slave.HideSelection = false;
            this.treeView_Slave.Location = new System.Drawing.Point(13, 39);
            this.treeView_Slave.Margin = new System.Windows.Forms.Padding(4);
            this.treeView_Slave.Name = "treeView_Slave";
            this.treeView_Slave.Size = new System.Drawing.Size(257, 417);
            this.treeView_Slave.TabIndex = 23;
            this.treeView_Slave.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_SlaveAfterSelect);
            this.treeView_Slave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeView_SlaveMouseUp);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_ResetGw);
            this.groupBox5.Controls.Add(this.button_ReadCfg);
            this.groupBox5.Controls.Add(this.button_SaveCfg);
            this.groupBox5.Controls.Add(this.button_CfgGw);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.listBox_Device);
            this.groupBox5.Controls.Add(this.button_SearchGw);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.button_CANET410Get);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.button_CANET410Recover);
            this.groupBox5.Controls.Add(this.button_CANET410Search);
            this.groupBox5.Controls.Add(this.button_CANET410Reset);
            this.groupBox5.Controls.Add(this.button_CANET410Cfg);
            this.groupBox5.Location = new System.Drawing.Point(4, 363);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(729, 246);
            this.groupBox5.TabIndex = 89;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "网络中网关列表";
            // 
            // button_ResetGw
            // 
            this.button_ResetGw.AutoSize = true;
            this.button_ResetGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ResetGw.Location = new System.Drawing.Point(174, 199);
            this.button_ResetGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_ResetGw.Name = "button_ResetGw";
            this.button_ResetGw.Size = new System.Drawing.Size(123, 35);
            this.button_ResetGw.TabIndex = 112;
            this.button_ResetGw.Text = "清除网关配置";
            this.button_ResetGw.UseVisualStyleBackColor = true;
            this.button_ResetGw.Click += new System.EventHandler(this.Button_ResetGwClick);
            // 
            // button_ReadCfg
            // 
            this.button_ReadCfg.AutoSize = true;
            this.button_ReadCfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ReadCfg.Location = new System.Drawing.Point(629, 199);
            this.button_ReadCfg.Margin = new System.Windows.Forms.Padding(4);
            this.button_ReadCfg.Name = "button_ReadCfg";
            this.button_ReadCfg.Size = new System.Drawing.Size(92, 35);
            this.button_ReadCfg.TabIndex = 111;
            this.button_ReadCfg.Text = "读取配置";
            this.button_ReadCfg.UseVisualStyleBackColor = true;
            this.button_ReadCfg.Click += new System.EventHandler(this.Button_ReadCfgClick);
            // 
            // button_SaveCfg
            // 
            this.button_SaveCfg.AutoSize = true;
            this.button_SaveCfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SaveCfg.Location = new System.Drawing.Point(496, 199);
            this.button_SaveCfg.Margin = new System.Windows.Forms.Padding(4);
            this.button_SaveCfg.Name = "button_SaveCfg";
            this.button_SaveCfg.Size = new System.Drawing.Size(92, 35);
            this.button_SaveCfg.TabIndex = 110;
            this.button_SaveCfg.Text = "保存配置";
            this.button_SaveCfg.UseVisualStyleBackColor = true;
            this.button_SaveCfg.Click += new System.EventHandler(this.Button_SaveCfgClick);
            // 
            // button_CfgGw
            // 
            this.button_CfgGw.AutoSize = true;
            this.button_CfgGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_CfgGw.Location = new System.Drawing.Point(337, 199);
            this.button_CfgGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_CfgGw.Name = "button_CfgGw";
            this.button_CfgGw.Size = new System.Drawing.Size(123, 35);
            this.button_CfgGw.TabIndex = 107;
            this.button_CfgGw.Text = "配置网关";
            this.button_CfgGw.UseVisualStyleBackColor = true;
            this.button_CfgGw.Click += new System.EventHandler(this.Button_CfgGwClick);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.Location = new System.Drawing.Point(495, 23);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(88, 16);
            this.label60.TabIndex = 12;
            this.label60.Text = "固件主版本";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(366, 23);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 16);
            this.label56.TabIndex = 10;
            this.label56.Text = "设备名称";
            // 
            // listBox_Device
            // 
            this.listBox_Device.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_Device.FormattingEnabled = true;
            this.listBox_Device.ItemHeight = 16;
            this.listBox_Device.Location = new System.Drawing.Point(8, 43);
            this.listBox_Device.Margin = new System.Windows.Forms.Padding(4);
            this.listBox_Device.Name = "listBox_Device";
            this.listBox_Device.ScrollAlwaysVisible = true;
            this.listBox_Device.Size = new System.Drawing.Size(714, 148);
            this.listBox_Device.TabIndex = 9;
            // 
            // button_SearchGw
            // 
            this.button_SearchGw.AutoSize = true;
            this.button_SearchGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SearchGw.Location = new System.Drawing.Point(8, 199);
            this.button_SearchGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_SearchGw.Name = "button_SearchGw";
            this.button_SearchGw.Size = new System.Drawing.Size(130, 35);
            this.button_SearchGw.TabIndex = 13;
            this.button_SearchGw.Text = "搜索网络中网关";
            this.button_SearchGw.UseVisualStyleBackColor = true;
            this.button_SearchGw.Click += new System.EventHandler(this.Button_SearchGwClick);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(591, 23);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(88, 16);
            this.label57.TabIndex = 8;
            this.label57.Text = "固件次版本";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(224, 23);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(56, 16);
            this.label58.TabIndex = 7;
            this.label58.Text = "IP地址";
            // 
            // button_CANET410Get
            // 
            this.button_CANET410Get.AutoSize = true;
            this.button_CANET410Get.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_CANET410Get.Location = new System.Drawing.Point(129, 652);
            this.button_CANET410Get.Margin = new System.Windows.Forms.Padding(4);
            this.button_CANET410Get.Name = "button_CANET410Get";
            this.button_CANET410Get.Size = new System.Drawing.Size(152, 35);
            this.button_CANET410Get.TabIndex = 11;
            this.button_CANET410Get.Text = "获取设备参数";
            this.button_CANET410Get.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(74, 23);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(64, 16);
            this.label59.TabIndex = 6;
            this.label59.Text = "MAC地址";
            // 
            // button_CANET410Recover
            // 
            this.button_CANET410Recover.AutoSize = true;
            this.button_CANET410Recover.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_CANET410Recover.Location = new System.Drawing.Point(524, 652);
            this.button_CANET410Recover.Margin = new System.Windows.Forms.Padding(4);
            this.button_CANET410Recover.Name = "button_CANET410Recover";
            this.button_CANET410Recover.Size = new System.Drawing.Size(152, 35);
            this.button_CANET410Recover.TabIndex = 10;
            this.button_CANET410Recover.Text = "恢复出厂设置";
            this.button_CANET410Recover.UseVisualStyleBackColor = true;
            // 
            // button_CANET410Search
            // 
            this.button_CANET410Search.AutoSize = true;
            this.button_CANET410Search.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_CANET410Search.Location = new System.Drawing.Point(12, 651);
            this.button_CANET410Search.Margin = new System.Windows.Forms.Padding(4);
            this.button_CANET410Search.Name = "button_CANET410Search";
            this.button_CANET410Search.Size = new System.Drawing.Size(109, 35);
            this.button_CANET410Search.TabIndex = 7;
            this.button_CANET410Search.Text = "搜索设备";
            this.button_CANET410Search.UseVisualStyleBackColor = true;
            // 
            // button_CANET410Reset
            // 
            this.button_CANET410Reset.AutoSize = true;
            this.button_CANET410Reset.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_CANET410Reset.Location = new System.Drawing.Point(407, 652);
            this.button_CANET410Reset.Margin = new System.Windows.Forms.Padding(4);
            this.button_CANET410Reset.Name = "button_CANET410Reset";
            this.button_CANET410Reset.Size = new System.Drawing.Size(109, 35);
            this.button_CANET410Reset.TabIndex = 9;
            this.button_CANET410Reset.Text = "重启设备";
            this.button_CANET410Reset.UseVisualStyleBackColor = true;
            // 
            // button_CANET410Cfg
            // 
            this.button_CANET410Cfg.AutoSize = true;
            this.button_CANET410Cfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_CANET410Cfg.Location = new System.Drawing.Point(289, 652);
            this.button_CANET410Cfg.Margin = new System.Windows.Forms.Padding(4);
            this.button_CANET410Cfg.Name = "button_CANET410Cfg";
            this.button_CANET410Cfg.Size = new System.Drawing.Size(109, 35);
            this.button_CANET410Cfg.TabIndex = 8;
            this.button_CANET410Cfg.Text = "配置设备";
            this.button_CANET410Cfg.UseVisualStyleBackColor = true;
            // 
            // button_PnMap
            // 
            this.button_PnMap.AutoSize = true;
            this.button_PnMap.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_PnMap.Location = new System.Drawing.Point(4, 574);
            this.button_PnMap.Margin = new System.Windows.Forms.Padding(4);
            this.button_PnMap.Name = "button_PnMap";
            this.button_PnMap.Size = new System.Drawing.Size(734, 35);
            this.button_PnMap.TabIndex = 109;
            this.button_PnMap.Text = "计算PN IO映射";
            this.button_PnMap.UseVisualStyleBackColor = true;
            this.button_PnMap.Click += new System.EventHandler(this.Button_PnMapClick);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage6);
            this.tabControl_Main.Controls.Add(this.tabPage_Common);
            this.tabControl_Main.Controls.Add(this.tabPage4);
            this.tabControl_Main.Controls.Add(this.tabPage5);
            this.tabControl_Main.Controls.Add(this.tabPage1);
            this.tabControl_Main.Controls.Add(this.tabPage_Mdp);
            this.tabControl_Main.Location = new System.Drawing.Point(278, 13);
            this.tabControl_Main.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(750, 643);
            this.tabControl_Main.TabIndex = 91;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.panel2);
            this.tabPage6.Controls.Add(this.groupBox5);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(742, 613);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "网关配置";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.textBox_StartUpDelay);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.textBox_WkcErrMax);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label112);
            this.panel2.Controls.Add(this.comboBox_BlockLRW);
            this.panel2.Location = new System.Drawing.Point(7, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(728, 160);
            this.panel2.TabIndex = 144;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(305, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 19);
            this.label18.TabIndex = 121;
            this.label18.Text = "网关高级设置";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(433, 75);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 16);
            this.label16.TabIndex = 128;
            this.label16.Text = "(3-60000)";
            // 
            // textBox_StartUpDelay
            // 
            this.textBox_StartUpDelay.Location = new System.Drawing.Point(327, 40);
            this.textBox_StartUpDelay.MaxLength = 7;
            this.textBox_StartUpDelay.Name = "textBox_StartUpDelay";
            this.textBox_StartUpDelay.ReadOnly = true;
            this.textBox_StartUpDelay.Size = new System.Drawing.Size(100, 26);
            this.textBox_StartUpDelay.TabIndex = 121;
            this.textBox_StartUpDelay.Text = "5000000";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(433, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 16);
            this.label15.TabIndex = 125;
            this.label15.Text = "(us)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(201, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 16);
            this.label14.TabIndex = 122;
            this.label14.Text = "Start Up Delay";
            // 
            // textBox_WkcErrMax
            // 
            this.textBox_WkcErrMax.Location = new System.Drawing.Point(327, 72);
            this.textBox_WkcErrMax.MaxLength = 7;
            this.textBox_WkcErrMax.Name = "textBox_WkcErrMax";
            this.textBox_WkcErrMax.ReadOnly = true;
            this.textBox_WkcErrMax.Size = new System.Drawing.Size(100, 26);
            this.textBox_WkcErrMax.TabIndex = 126;
            this.textBox_WkcErrMax.Text = "500";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(201, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 16);
            this.label13.TabIndex = 123;
            this.label13.Text = "blockLRW选项";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(201, 75);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(112, 16);
            this.label112.TabIndex = 127;
            this.label112.Text = "wkc Error Max";
            // 
            // comboBox_BlockLRW
            // 
            this.comboBox_BlockLRW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BlockLRW.ForeColor = System.Drawing.Color.Blue;
            this.comboBox_BlockLRW.FormattingEnabled = true;
            this.comboBox_BlockLRW.Items.AddRange(new object[] {
            "blockLRW = 0",
            "blockLRW = 1"});
            this.comboBox_BlockLRW.Location = new System.Drawing.Point(327, 104);
            this.comboBox_BlockLRW.Name = "comboBox_BlockLRW";
            this.comboBox_BlockLRW.Size = new System.Drawing.Size(186, 24);
            this.comboBox_BlockLRW.TabIndex = 124;
            // 
            // tabPage_Common
            // 
            this.tabPage_Common.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Common.Controls.Add(this.panel_Fmmu);
            this.tabPage_Common.Controls.Add(this.panel_SM);
            this.tabPage_Common.Controls.Add(this.panel1);
            this.tabPage_Common.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Common.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_Common.Name = "tabPage_Common";
            this.tabPage_Common.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage_Common.Size = new System.Drawing.Size(742, 613);
            this.tabPage_Common.TabIndex = 0;
            this.tabPage_Common.Text = "常规信息";
            // 
            // panel_Fmmu
            // 
            this.panel_Fmmu.Controls.Add(this.label8);
            this.panel_Fmmu.Location = new System.Drawing.Point(7, 503);
            this.panel_Fmmu.Name = "panel_Fmmu";
            this.panel_Fmmu.Size = new System.Drawing.Size(728, 103);
            this.panel_Fmmu.TabIndex = 144;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(358, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 19);
            this.label8.TabIndex = 122;
            this.label8.Text = "FMMU";
            // 
            // panel_SM
            // 
            this.panel_SM.Controls.Add(this.label3);
            this.panel_SM.Location = new System.Drawing.Point(7, 294);
            this.panel_SM.Name = "panel_SM";
            this.panel_SM.Size = new System.Drawing.Size(728, 194);
            this.panel_SM.TabIndex = 143;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(334, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 19);
            this.label3.TabIndex = 121;
            this.label3.Text = "同步管理器";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox_GroupType);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.textBox_DeviceName);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.comboBox_DC_Mode);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBox_ProductCode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBox_VendorName);
            this.panel1.Controls.Add(this.textBox_DeviceType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.textBox_VendorID);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(7, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 272);
            this.panel1.TabIndex = 142;
            // 
            // textBox_GroupType
            // 
            this.textBox_GroupType.Location = new System.Drawing.Point(249, 106);
            this.textBox_GroupType.MaxLength = 100;
            this.textBox_GroupType.Name = "textBox_GroupType";
            this.textBox_GroupType.ReadOnly = true;
            this.textBox_GroupType.Size = new System.Drawing.Size(359, 26);
            this.textBox_GroupType.TabIndex = 127;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(123, 109);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 16);
            this.label19.TabIndex = 128;
            this.label19.Text = "Group Type";
            // 
            // textBox_DeviceName
            // 
            this.textBox_DeviceName.Location = new System.Drawing.Point(249, 202);
            this.textBox_DeviceName.MaxLength = 100;
            this.textBox_DeviceName.Name = "textBox_DeviceName";
            this.textBox_DeviceName.ReadOnly = true;
            this.textBox_DeviceName.Size = new System.Drawing.Size(359, 26);
            this.textBox_DeviceName.TabIndex = 125;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(123, 205);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 16);
            this.label17.TabIndex = 126;
            this.label17.Text = "Device Name";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(335, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 19);
            this.label7.TabIndex = 122;
            this.label7.Text = "基本信息";
            // 
            // comboBox_DC_Mode
            // 
            this.comboBox_DC_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DC_Mode.ForeColor = System.Drawing.Color.Blue;
            this.comboBox_DC_Mode.FormattingEnabled = true;
            this.comboBox_DC_Mode.Location = new System.Drawing.Point(249, 234);
            this.comboBox_DC_Mode.Name = "comboBox_DC_Mode";
            this.comboBox_DC_Mode.Size = new System.Drawing.Size(359, 24);
            this.comboBox_DC_Mode.TabIndex = 120;
            this.comboBox_DC_Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_DC_ModeSelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(123, 237);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 119;
            this.label1.Text = "DC Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(123, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 112;
            this.label2.Text = "Vendor Name";
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Location = new System.Drawing.Point(249, 170);
            this.textBox_ProductCode.MaxLength = 100;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.ReadOnly = true;
            this.textBox_ProductCode.Size = new System.Drawing.Size(100, 26);
            this.textBox_ProductCode.TabIndex = 109;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(123, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 110;
            this.label4.Text = "Product Code";
            // 
            // textBox_VendorName
            // 
            this.textBox_VendorName.Location = new System.Drawing.Point(249, 42);
            this.textBox_VendorName.MaxLength = 100;
            this.textBox_VendorName.Name = "textBox_VendorName";
            this.textBox_VendorName.ReadOnly = true;
            this.textBox_VendorName.Size = new System.Drawing.Size(359, 26);
            this.textBox_VendorName.TabIndex = 113;
            // 
            // textBox_DeviceType
            // 
            this.textBox_DeviceType.Location = new System.Drawing.Point(249, 138);
            this.textBox_DeviceType.MaxLength = 100;
            this.textBox_DeviceType.Name = "textBox_DeviceType";
            this.textBox_DeviceType.ReadOnly = true;
            this.textBox_DeviceType.Size = new System.Drawing.Size(359, 26);
            this.textBox_DeviceType.TabIndex = 114;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(123, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 115;
            this.label5.Text = "Vendor ID";
            // 
            // textBox_VendorID
            // 
            this.textBox_VendorID.Location = new System.Drawing.Point(249, 74);
            this.textBox_VendorID.MaxLength = 100;
            this.textBox_VendorID.Name = "textBox_VendorID";
            this.textBox_VendorID.ReadOnly = true;
            this.textBox_VendorID.Size = new System.Drawing.Size(359, 26);
            this.textBox_VendorID.TabIndex = 116;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(123, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 16);
            this.label6.TabIndex = 118;
            this.label6.Text = "Device Type";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.dataGridView_PdoMap);
            this.tabPage4.Controls.Add(this.panel_Pdo);
            this.tabPage4.Controls.Add(this.treeView_EsiObj);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(742, 613);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "PDO映射";
            // 
            // dataGridView_PdoMap
            // 
            this.dataGridView_PdoMap.AllowUserToAddRows = false;
            this.dataGridView_PdoMap.AllowUserToResizeColumns = false;
            this.dataGridView_PdoMap.AllowUserToResizeRows = false;
            this.dataGridView_PdoMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PdoMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column1});
            this.dataGridView_PdoMap.ContextMenuStrip = this.contextMenuStrip_PdoMapObj;
            this.dataGridView_PdoMap.Location = new System.Drawing.Point(3, 425);
            this.dataGridView_PdoMap.Name = "dataGridView_PdoMap";
            this.dataGridView_PdoMap.RowTemplate.Height = 23;
            this.dataGridView_PdoMap.Size = new System.Drawing.Size(736, 185);
            this.dataGridView_PdoMap.TabIndex = 2;
            this.dataGridView_PdoMap.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_PdoMap_CellMouseDown);
            // 
            // Column6
            // 
            this.Column6.HeaderText = "序号";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 70;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "索引";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "子索引";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "位大小";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "位偏移";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 300;
            // 
            // contextMenuStrip_PdoMapObj
            // 
            this.contextMenuStrip_PdoMapObj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.contextMenuStrip_PdoMapObj.Name = "contextMenuStrip_PdoMapDeleteObj";
            this.contextMenuStrip_PdoMapObj.Size = new System.Drawing.Size(101, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.pdoMapDeleteToolStripMenuItem_Click);
            // 
            // panel_Pdo
            // 
            this.panel_Pdo.AutoScroll = true;
            this.panel_Pdo.Location = new System.Drawing.Point(3, 3);
            this.panel_Pdo.Name = "panel_Pdo";
            this.panel_Pdo.Size = new System.Drawing.Size(364, 414);
            this.panel_Pdo.TabIndex = 1;
            // 
            // treeView_EsiObj
            // 
            this.treeView_EsiObj.HideSelection = false;
            this.treeView_EsiObj.Location = new System.Drawing.Point(373, 3);
            this.treeView_EsiObj.Name = "treeView_EsiObj";
            this.treeView_EsiObj.Size = new System.Drawing.Size(366, 414);
            this.treeView_EsiObj.TabIndex = 0;
            this.treeView_EsiObj.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeView_EsiObjMouseUp);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.dataGridView_StartList);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(742, 613);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "启动信息";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(7, 580);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(440, 16);
            this.label10.TabIndex = 92;
            this.label10.Text = "蓝色数据用户可双击进行更改,但务必保持16#12345678的格式";
            // 
            // dataGridView_StartList
            // 
            this.dataGridView_StartList.AllowUserToAddRows = false;
            this.dataGridView_StartList.AllowUserToResizeColumns = false;
            this.dataGridView_StartList.AllowUserToResizeRows = false;
            this.dataGridView_StartList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_StartList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.Column10,
            this.Column11,
            this.dataGridViewTextBoxColumn5});
            this.dataGridView_StartList.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_StartList.Name = "dataGridView_StartList";
            this.dataGridView_StartList.RowTemplate.Height = 23;
            this.dataGridView_StartList.Size = new System.Drawing.Size(736, 564);
            this.dataGridView_StartList.TabIndex = 3;
            this.dataGridView_StartList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_StartListCellValueChanged);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "序号";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "状态转换";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "索引:子索引";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "数据";
            this.Column10.Name = "Column10";
            this.Column10.Width = 120;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "数据大小";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "描述";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 300;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.button_PnMap);
            this.tabPage1.Controls.Add(this.dataGridView_AllDataMap);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(742, 613);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "数据映射";
            // 
            // dataGridView_AllDataMap
            // 
            this.dataGridView_AllDataMap.AllowUserToAddRows = false;
            this.dataGridView_AllDataMap.AllowUserToResizeColumns = false;
            this.dataGridView_AllDataMap.AllowUserToResizeRows = false;
            this.dataGridView_AllDataMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_AllDataMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.Column8,
            this.dataGridViewTextBoxColumn9});
            this.dataGridView_AllDataMap.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_AllDataMap.Name = "dataGridView_AllDataMap";
            this.dataGridView_AllDataMap.RowTemplate.Height = 23;
            this.dataGridView_AllDataMap.Size = new System.Drawing.Size(736, 564);
            this.dataGridView_AllDataMap.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "从站:PDO:索引:子索引";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "长度";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "输入偏移";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "输出偏移";
            this.Column8.Name = "Column8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "名称";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 300;
            // 
            // tabPage_Mdp
            // 
            this.tabPage_Mdp.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Mdp.Controls.Add(this.splitContainer_Mdp);
            this.tabPage_Mdp.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Mdp.Name = "tabPage_Mdp";
            this.tabPage_Mdp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Mdp.Size = new System.Drawing.Size(742, 613);
            this.tabPage_Mdp.TabIndex = 6;
            this.tabPage_Mdp.Text = "MDP模块";
            this.tabPage_Mdp.UseVisualStyleBackColor = true;
            // 
            // splitContainer_Mdp
            // 
            this.splitContainer_Mdp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Mdp.Location = new System.Drawing.Point(3, 3);
            this.splitContainer_Mdp.Name = "splitContainer_Mdp";
            // 
            // splitContainer_Mdp.Panel1
            // 
            this.splitContainer_Mdp.Panel1.Controls.Add(this.treeView_Slots);
            // 
            // splitContainer_Mdp.Panel2
            // 
            this.splitContainer_Mdp.Panel2.Controls.Add(this.treeView_ModuleLibrary);
            this.splitContainer_Mdp.Size = new System.Drawing.Size(736, 607);
            this.splitContainer_Mdp.SplitterDistance = 368;
            this.splitContainer_Mdp.TabIndex = 0;
            // 
            // treeView_Slots
            // 
            this.treeView_Slots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Slots.HideSelection = false;
            this.treeView_Slots.Location = new System.Drawing.Point(0, 0);
            this.treeView_Slots.Name = "treeView_Slots";
            this.treeView_Slots.Size = new System.Drawing.Size(368, 607);
            this.treeView_Slots.TabIndex = 0;
            // 
            // treeView_ModuleLibrary
            // 
            this.treeView_ModuleLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_ModuleLibrary.HideSelection = false;
            this.treeView_ModuleLibrary.Location = new System.Drawing.Point(0, 0);
            this.treeView_ModuleLibrary.Name = "treeView_ModuleLibrary";
            this.treeView_ModuleLibrary.Size = new System.Drawing.Size(364, 607);
            this.treeView_ModuleLibrary.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(13, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 19);
            this.label11.TabIndex = 123;
            this.label11.Text = "从站列表";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(1036, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(133, 19);
            this.label12.TabIndex = 124;
            this.label12.Text = "ECAT设备列表";
            // 
            // contextMenuStrip_EsiObj
            // 
            this.contextMenuStrip_EsiObj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem});
            this.contextMenuStrip_EsiObj.Name = "contextMenuStrip_PdoMapDeleteObj";
            this.contextMenuStrip_EsiObj.Size = new System.Drawing.Size(101, 26);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_AddEsiObjClick);
            // 
            // PN_ECAT_M_
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1307, 669);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.comboBox_NetCard);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.treeView_Slave);
            this.Controls.Add(this.treeView_ESI);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "PN_ECAT_M_";
            this.Text = "PN-ECAT(M) v2.8(测试) 20260819";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PN_ECAT_M_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PN_ECAT_M_FormClosed);
            this.contextMenuStrip_DeleteSlave.ResumeLayout(false);
            this.contextMenuStrip_AddSlave.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage_Common.ResumeLayout(false);
            this.panel_Fmmu.ResumeLayout(false);
            this.panel_Fmmu.PerformLayout();
            this.panel_SM.ResumeLayout(false);
            this.panel_SM.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PdoMap)).EndInit();
            this.contextMenuStrip_PdoMapObj.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_StartList)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AllDataMap)).EndInit();
            this.tabPage_Mdp.ResumeLayout(false);
            this.splitContainer_Mdp.Panel1.ResumeLayout(false);
            this.splitContainer_Mdp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Mdp)).EndInit();
            this.splitContainer_Mdp.ResumeLayout(false);
            this.contextMenuStrip_EsiObj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
