using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace IxsaNor.Tests
{
	public class PnEcatMTests : IDisposable
	{
		/// <summary>
		/// Both are device texts as shown in the ESI tree; slave nodes show them after a two-digit
		/// position such as "01: ".
		/// </summary>
		const string Dio = "QM-DIO16 8DI/8DO", Coupler = "QM-MC4 Modular coupler";

		// the form reads ./XML/*.xml; the build copies XML/ beside the test assembly
		static PnEcatMTests()
		{
			// A static constructor runs before any instance is created, so the form built by the
			// field initializer already sees this directory; the legacy test changes it and
			// restores this same value.
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
		}

		/// <summary>
		/// Field initializers run before the constructor body, so the form exists when the
		/// constructor looks up its slave tree.
		/// </summary>
		readonly PN_ECAT_M_ form = Ui.Open<PN_ECAT_M_>();
		readonly TreeView slaves;
		readonly EcatGateway gateway = Ui.Device.Devices.OfType<EcatGateway>().First();

		public PnEcatMTests()
		{
			slaves = Ui.Get<TreeView>(form, "treeView_Slave");
		}

		public void Dispose()
		{
			Ui.Release(form);
		}

		object Invoke(string method, params object[] args)
		{
			// Unlike Ui.Call, a failure inside the handler surfaces wrapped in a
			// TargetInvocationException, and a missing method name fails with a
			// NullReferenceException.
			return Ui.Run(() => typeof(PN_ECAT_M_).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args));
		}

		ECAT_ESI_Device AddSlave(string name)
		{
			// Flattens the group nodes under the first vendor node and selects the first device
			// whose text matches; First throws when no device has that name.
			Ui.Run(() => Ui.Get<TreeView>(form, "treeView_ESI").SelectedNode = Ui.Get<TreeView>(form, "treeView_ESI").Nodes[0].Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).First(n => n.Text == name));
			Ui.Call(form, "ToolStripMenuItem_AddSlaveClick");
			// The add handler appends the new slave as the last node, so its Tag is the device
			// just added.
			return Slave(slaves.Nodes.Count - 1);
		}

		ECAT_ESI_Device Slave(int i)
		{
			return Ui.Run(() => (ECAT_ESI_Device)slaves.Nodes[i].Tag);
		}

		/// <summary>A left click on slave i (TreeView_SlaveMouseUp).</summary>
		void ClickSlave(int i)
		{
			// The bounds are read on the UI thread, and the click point lies 2 pixels inside the
			// node's left edge at half its height, so it falls inside node i.
			var b = Ui.Run(() => slaves.Nodes[i].Bounds);
			// Called through Invoke rather than Ui.Call because the handler needs MouseEventArgs
			// instead of EventArgs.Empty.
			Invoke("TreeView_SlaveMouseUp", slaves, new MouseEventArgs(MouseButtons.Left, 1, b.X + 2, b.Y + b.Height / 2, 0));
		}

		T Pdo<T>(string kind, ECAT_ESI_PDO pdo) where T : Control
		{
			// Rebuilds the control name from the PDO: spaces and brackets become underscores, then
			// an underscore and the index as four uppercase hex digits; for example "DO8
			// Outputs[Module_1_DO8]" at 0x1601 with prefix "label_Pdo_" gives
			// "label_Pdo_DO8_Outputs_Module_1_DO8__1601".
			string name = kind + pdo.name.Replace(" ", "_").Replace("[", "_").Replace("]", "_") + "_" + pdo.index.ToString("X4");
			// The string indexer returns null when no control has that name, so a missing PDO
			// control shows up as null.
			return Ui.Run(() => (T)Ui.Get<Panel>(form, "panel_Pdo").Controls[name]);
		}

		void Tick(ECAT_ESI_PDO pdo, bool on)
		{
			// Setting Checked on the UI thread runs any handler the form attached to the box;
			// tests then read pdo.selected to see the effect.
			Ui.Run(() => Pdo<CheckBox>("checkBox_Pdo_", pdo).Checked = on);
		}

		string[] Column(string grid, int col)
		{
			// Each cell value is cast to string, so an empty cell gives null and a non-string
			// value throws.
			return Ui.Run(() => Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[col].Value).ToArray());
		}

		void SearchAndSelect()
		{
			// The adapter must be chosen first, because selecting it binds the form's socket that
			// the search uses.
			Ui.ChooseAdapter(form);
			Ui.Call(form, "Button_SearchGwClick");
			Ui.Run(() => Ui.Get<ListBox>(form, "listBox_Device").SelectedIndex = 0);
		}

		[Fact]
		public void EsiLibraryLoadsAtStart()
		{
			TreeNode vendor = Ui.Run(() => Ui.Get<TreeView>(form, "treeView_ESI").Nodes[0]);
			Assert.Equal("Quillmark Controls", vendor.Text);
			// Expects exactly two devices, in tree order, each given as group text and device
			// text.
			Assert.Equal(new[] { "DigitalIO/" + Dio, "Coupler/" + Coupler }, Ui.Run(() => vendor.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>().Select(d => g.Text + "/" + d.Text)).ToArray()));
		}

		/// <summary>
		/// A 24-bit record type whose subindex 0 is 8 bits and subindex 1 is 16 bits at bit offset
		/// 8; the second name holds non-ASCII characters, so a wrong decoding would change it.
		/// </summary>
		const string Record = "<DataTypes><DataType><Name>USINT</Name><BitSize>8</BitSize></DataType><DataType><Name>UINT</Name><BitSize>16</BitSize></DataType>"
			+ "<DataType><Name>DT8000</Name><BitSize>24</BitSize><SubItem><SubIdx>0</SubIdx><Name>N</Name><Type>USINT</Type><BitSize>8</BitSize><BitOffs>0</BitOffs></SubItem>"
			+ "<SubItem><SubIdx>1</SubIdx><Name>Gr\u00f6\u00dfe</Name><Type>UINT</Type><BitSize>16</BitSize><BitOffs>8</BitOffs></SubItem></DataType></DataTypes>"
			+ "<Objects><Object><Index>#x8000</Index><Name>Filter</Name><Type>DT8000</Type><BitSize>24</BitSize><Info><SubItem><Name>N</Name></SubItem><SubItem><Name>Gr\u00f6\u00dfe</Name></SubItem></Info></Object></Objects>";
		/// <summary>
		/// A start command for the PS transition that writes subindex 1 of object 0x8000; both the
		/// device and its module use it.
		/// </summary>
		const string InitCmd = "<Mailbox><CoE><InitCmd><Transition>PS</Transition><Index>#x8000</Index><SubIndex>1</SubIndex><Data>0005</Data></InitCmd></CoE></Mailbox>";

		[Fact]
		public void LegacyEncodedEsiWithSlotsAndSubindexCommands()
		{
			// An ISO-8859-1 file: a slot group without a default ahead of one with a default, and
			// start commands on subindex 1 (16 bits) of a 24-bit record.
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(Path.Combine(dir, "XML"));
			// The bytes are written in the encoding that the XML declaration names, so the parser
			// has to honor that declaration to read the umlaut names correctly.
			File.WriteAllText(Path.Combine(dir, "XML", "legacy.xml"), "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><EtherCATInfo><Vendor><Id>#xE51</Id><Name>Quillmark Controls</Name></Vendor><Descriptions><Devices>"
				+ "<Device><Type ProductCode=\"#x30010\">QM-K2</Type><Name>QM-K2 Koppler f\u00fcr Module</Name><GroupType>Koppler</GroupType><Profile><Dictionary>" + Record + "</Dictionary></Profile>" + InitCmd
				+ "<Slots SlotIndexIncrement=\"#x10\" SlotPdoIncrement=\"1\"><Slot MinInstances=\"0\" MaxInstances=\"2\"><Name>Frei</Name><ModuleIdent>#x201</ModuleIdent></Slot>"
				+ "<Slot MinInstances=\"1\" MaxInstances=\"1\"><Name>Fest</Name><ModuleIdent Default=\"1\">#x201</ModuleIdent></Slot></Slots></Device></Devices>"
				+ "<Modules><Module><Type ModuleIdent=\"#x201\">QM-AO1</Type><Name>AO1</Name><RxPdo Sm=\"2\"><Index>#x1600</Index><Name>AO</Name><Entry><Index>#x8000</Index><SubIndex>1</SubIndex><BitLen>16</BitLen></Entry></RxPdo><Profile><Dictionary>" + Record + "</Dictionary></Profile>" + InitCmd + "</Module></Modules></Descriptions></EtherCATInfo>",
				System.Text.Encoding.GetEncoding("ISO-8859-1"));
			try
			{
				// Only during this parse does ./XML point at the temporary library; the parse
				// reloads treeView_ESI, so AddSlave below can find the new device.
				Environment.CurrentDirectory = dir;
				Ui.Run(() => ECAT_ESI_Tool.parseXML_ToTreeView(Ui.Get<TreeView>(form, "treeView_ESI")));
			}
			finally
			{
				Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
				Directory.Delete(dir, true);
			}
			ECAT_ESI_Device k2 = AddSlave("QM-K2 Koppler f\u00fcr Module");
			Assert.Equal("Gr\u00f6\u00dfe", k2.esiObjList[0].subList[1].name);
			// A start command on a 16-bit subindex must keep 16 bits, not the record's 24.
			Assert.Equal(16, k2.esiStartList[0].bitLen);
			Assert.Equal(16, k2.moduleList[0].initCmdList[0].bitLen);
			// Only the slot with a default module gets a mapping; the slot without a default gets
			// none.
			Assert.Equal(new uint[] { 0x20 }, k2.slotModuleMapping.Keys);
			// a module PDO shows the device's objects and its module's
			Invoke("labelPdoListClick", Pdo<Label>("label_Pdo_", k2.pdoList.Last()), EventArgs.Empty);
			Assert.Equal(2, Ui.Run(() => Ui.Get<TreeView>(form, "treeView_EsiObj").Nodes.Count));
		}

		[Fact]
		public void MenusOnAnEmptyTreeAreaDoNothing()
		{
			Ui.Run(() => Ui.Get<TreeView>(form, "treeView_ESI").SelectedNode = null);
			Ui.Call(form, "ToolStripMenuItem_AddSlaveClick");
			AddSlave(Dio);
			// The point is 5 pixels above the bottom of the tree, below its only node, so the
			// right click hits no slave and the delete that follows removes nothing.
			Invoke("TreeView_SlaveMouseUp", slaves, new MouseEventArgs(MouseButtons.Right, 1, 5, Ui.Run(() => slaves.Height) - 5, 0));
			Ui.Call(form, "ToolStripMenuItem_DeleteSlaveClick");
			Assert.Equal(1, Ui.Run(() => slaves.Nodes.Count));
			Ui.Run(() => { slaves.SelectedNode = slaves.Nodes[0]; Ui.Get<TreeView>(form, "treeView_EsiObj").SelectedNode = null; });
			// There is no selected object; the test passes if this call throws nothing.
			Ui.Call(form, "ToolStripMenuItem_AddEsiObjClick");
		}

		[Fact]
		public void AddAndDeleteSlaves()
		{
			AddSlave(Dio);
			AddSlave(Coupler);
			Assert.Equal(new[] { "01: " + Dio, "02: " + Coupler }, Ui.Run(() => slaves.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
			Ui.Run(() => slaves.SelectedNode = slaves.Nodes[0]);
			Ui.Call(form, "ToolStripMenuItem_DeleteSlaveClick");
			// After the first slave is deleted, the remaining one is renumbered from 01.
			Assert.Equal(new[] { "01: " + Coupler }, Ui.Run(() => slaves.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
		}

		[Fact]
		public void SelectSlaveShowsItsDataAndDcMode()
		{
			ECAT_ESI_Device dio = AddSlave(Dio);
			AddSlave(Coupler);
			ClickSlave(0);
			// The product code is shown as "16#" followed by eight hex digits.
			Assert.Equal("16#00010010", Ui.Run(() => Ui.Get<TextBox>(form, "textBox_ProductCode").Text));
			Assert.NotNull(Pdo<CheckBox>("checkBox_Pdo_", dio.pdoList[2]));
			Assert.Equal(5, Ui.Run(() => Ui.Get<TreeView>(form, "treeView_EsiObj").Nodes.Count));
			// Column 2 shows each start command's index and subindex: four sync-manager commands
			// and then the ESI command on 0x8000.
			Assert.Equal(new[] { "16#1C12:00", "16#1C12:00", "16#1C13:00", "16#1C13:00", "16#8000:00" }, Column("dataGridView_StartList", 2));
			Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_DC_Mode").SelectedIndex = 1);
			// Choosing a DC mode in the combo box writes its index back to the slave object.
			Assert.Equal(1, Slave(0).dcSelectIdx);
		}

		[Fact]
		public void ExcludedPdoCannotBeTickedAndClickShowsMapping()
		{
			ECAT_ESI_Device dio = AddSlave(Dio);
			Tick(dio.pdoList[0], true);
			Assert.True(dio.pdoList[0].selected);
			// Ticking PDO 0 disables the box of PDO 1, which excludes it; clearing the tick
			// enables it again.
			Assert.False(Ui.Run(() => Pdo<CheckBox>("checkBox_Pdo_", dio.pdoList[1]).Enabled));
			Tick(dio.pdoList[0], false);
			Assert.True(Ui.Run(() => Pdo<CheckBox>("checkBox_Pdo_", dio.pdoList[1]).Enabled));
			Invoke("labelPdoListClick", Pdo<Label>("label_Pdo_", dio.pdoList[2]), EventArgs.Empty);
			// Clicking a PDO's label shows its mapping; column 2 holds the entry subindexes.
			Assert.Equal(new[] { "16#01", "16#02" }, Column("dataGridView_PdoMap", 2));
		}

		[Fact]
		public void AddAndDeleteMappingEntry()
		{
			ECAT_ESI_Device dio = AddSlave(Dio);
			Tick(dio.pdoList[0], true);
			// Selects the first child of the fourth object node as the entry to add to the ticked
			// PDO.
			Ui.Run(() => { TreeView obj = Ui.Get<TreeView>(form, "treeView_EsiObj"); obj.SelectedNode = obj.Nodes[3].Nodes[0]; });
			Ui.Call(form, "ToolStripMenuItem_AddEsiObjClick");
			Assert.Equal(new[] { "16#7000", "16#7010" }, Column("dataGridView_PdoMap", 1));
			// The new entry becomes subindex 2 of 0x1600, and its data packs index, subindex and
			// bit length as in CoE mapping: 0x7010, 0x00 and 16 bits give 0x70100010.
			Assert.Contains(dio.mapStartList, c => c.index == 0x1600 && c.subIndex == 2 && c.data == 0x70100010);
			Ui.Run(() => { DataGridView map = Ui.Get<DataGridView>(form, "dataGridView_PdoMap"); map.ClearSelection(); map.Rows[1].Selected = true; });
			// Deletes the selected row, which is the 0x7010 entry, from both the grid and mapList.
			Ui.Call(form, "pdoMapDeleteToolStripMenuItem_Click");
			Assert.Equal(new ushort[] { 0x7000 }, dio.pdoList[0].mapList.Select(m => m.index));
			Assert.Equal(new[] { "16#7000" }, Column("dataGridView_PdoMap", 1));
			// of two entries of one object the selected one goes
			Ui.Run(() => { TreeView obj = Ui.Get<TreeView>(form, "treeView_EsiObj"); obj.SelectedNode = obj.Nodes[2].Nodes[0]; });
			Ui.Call(form, "ToolStripMenuItem_AddEsiObjClick");
			Ui.Run(() => { DataGridView map = Ui.Get<DataGridView>(form, "dataGridView_PdoMap"); map.ClearSelection(); map.Rows[1].Selected = true; });
			Ui.Call(form, "pdoMapDeleteToolStripMenuItem_Click");
			Assert.Equal(new[] { "16#01" }, Column("dataGridView_PdoMap", 2));
		}

		[Fact]
		public void EditEsiStartCommandData()
		{
			ECAT_ESI_Device dio = AddSlave(Dio);
			// sorted by description, the ESI command comes first
			DataGridViewCell cell = Ui.Run(() => { DataGridView list = Ui.Get<DataGridView>(form, "dataGridView_StartList"); list.Sort(list.Columns[5], System.ComponentModel.ListSortDirection.Descending); return list.Rows[0].Cells[3]; });
			// Column 3 holds the data; a valid "16#" value is parsed into the ESI command.
			Ui.Run(() => cell.Value = "16#00000005");
			Assert.Equal(5u, dio.esiStartList[0].data);
			// An invalid value produces one error message and leaves both the stored data and the
			// cell text at their old values.
			Ui.Run(() => cell.Value = "16#xyz");
			Assert.Equal("数据格式错误", Ui.Messages.Last()[1]);
			Assert.Equal(5u, dio.esiStartList[0].data);
			Assert.Equal("16#00000005", Ui.Run(() => cell.Value));
		}

		[Fact]
		public void MdpAddAndRemoveModule()
		{
			ECAT_ESI_Device mc = AddSlave(Coupler);
			// Slot key 0 starts with its default module.
			Assert.Equal("QM-DI8", mc.slotModuleMapping[0].type);
			TreeView slots = Ui.Get<TreeView>(form, "treeView_Slots");
			// A function, so each call looks the node up again instead of holding a node that a
			// rebuild could replace.
			Func<TreeNode> slotB1 = () => Ui.Run(() => slots.Nodes[0].Nodes[1].Nodes[0]);
			Action<TreeNode, string> choose = (slot, module) =>
			{
				Ui.Run(() =>
				{
					// The timer is started on the UI thread before the dialog opens; every 50 ms
					// it looks for the dialog by its caption, stops once it finds it, selects the
					// module by text and clicks the confirm button.
					Timer t = new Timer { Interval = 50 };
					t.Tick += (s, e) =>
					{
						Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "选择模块");
						if (f == null)
							return;
						t.Stop();
						ListView list = f.Controls.OfType<ListView>().First();
						list.Items.Cast<ListViewItem>().First(i => i.Text == module).Selected = true;
						f.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "确定").PerformClick();
					};
					t.Start();
				});
				Invoke("ShowModuleSelectionDialog", slots, slot);
			};
			choose(slotB1(), "QM-DO8");
			// Slot 1 is keyed 0x10, and the module's PDO is named "<PDO>[Module_1_<module>]" with
			// index 0x1601.
			Assert.Equal("QM-DO8", mc.slotModuleMapping[0x10].type);
			Assert.Contains(mc.pdoList, p => p.name == "DO8 Outputs[Module_1_DO8]" && p.index == 0x1601);
			// a module chosen for a filled slot replaces the old module's PDOs
			choose(slotB1(), "QM-DI8");
			Assert.Equal(new[] { "DI8 Inputs[Module_1_DI8]" }, mc.pdoList.Where(p => p.name.Contains("[Module_1_")).Select(p => p.name));
			Invoke("labelPdoListClick", Pdo<Label>("label_Pdo_", mc.pdoList.Last()), EventArgs.Empty);
			Invoke("RemoveModuleFromSlot", slots, slotB1());
			Assert.False(mc.slotModuleMapping.ContainsKey(0x10));
			Assert.DoesNotContain(mc.pdoList, p => p.name.Contains("[Module_1_"));
			// Clicking the slave again redraws the slot tree, so the node text shows the slot as
			// empty.
			ClickSlave(0);
			Assert.Equal("Module 1: (空)", slotB1().Text);
		}

		[Fact]
		public void PnIoMapRunsOverAllSlaves()
		{
			ECAT_ESI_Device a = AddSlave(Dio), b = AddSlave(Dio);
			// Sets the flags on the model directly; the map button reads them without any box
			// being ticked.
			a.pdoList[0].selected = a.pdoList[2].selected = b.pdoList[1].selected = true;
			Ui.Call(form, "Button_PnMapClick");
			// Rows read "slave:PDO:object:subindex": inputs come before outputs, and each
			// direction runs over all slaves in slave order.
			Assert.Equal(new[] { "01:16#1A00:16#6000:16#01", "01:16#1A00:16#6000:16#02", "01:16#1600:16#7000:16#01", "02:16#1601:16#7010:16#01" }, Column("dataGridView_AllDataMap", 0));
			Assert.Equal(new[] { "0.0", "1.0", "", "" }, Column("dataGridView_AllDataMap", 2));
			// Offsets are "byte.bit" and run on across slaves: slave 1's output is at 0.0 and
			// slave 2's at 1.0; each row leaves the other direction's column empty.
			Assert.Equal(new[] { "", "", "0.0", "1.0" }, Column("dataGridView_AllDataMap", 3));
		}

		[Fact]
		public void SearchListsTheGateway()
		{
			SearchAndSelect();
			string[] rows = Ui.Run(() => Ui.Get<ListBox>(form, "listBox_Device").Items.Cast<object>().Select(o => o.ToString()).ToArray());
			Assert.Single(rows);
			// The row starts with the gateway's MAC text and contains the model name.
			Assert.StartsWith(gateway.MacText, rows[0]);
			Assert.Contains("PN-ECAT-M", rows[0]);
		}

		[Fact]
		public void ConfigureSendsEverySlaveInOrder()
		{
			ECAT_ESI_Device dio = AddSlave(Dio);
			Tick(dio.pdoList[0], true);
			AddSlave(Coupler);
			SearchAndSelect();
			Assert.Equal("网关配置成功", Ui.Message(form, "Button_CfgGwClick"));
			Assert.Equal(new[] { "QM-DIO16", "QM-MC4" }, gateway.Slaves.Select(s => s.Type));
			// The first slave gets its mapping start commands plus one more.
			Assert.Equal(dio.mapStartList.Count + 1, gateway.Slaves[0].StartCmds.Count);
			Assert.Equal(new byte[] { 8 }, gateway.Slaves[0].OutBits);
			Assert.Equal(new byte[] { 8 }, gateway.Slaves[1].InBits);
			Assert.Equal(5000000u, gateway.StartUpDelay);
		}

		[Fact]
		public void ConfigureWithoutSelectedGateway()
		{
			Assert.Equal("未选中设备", Ui.Message(form, "Button_CfgGwClick"));
		}

		[Fact]
		public void ResetClearsTheGatewayConfiguration()
		{
			// A slave is put in first, so the reset has something to clear.
			gateway.Slaves.Add(new EcatSlave());
			SearchAndSelect();
			Assert.Equal("清除网关配置成功", Ui.Message(form, "Button_ResetGwClick"));
			Assert.Empty(gateway.Slaves);
		}

		[Fact]
		public void SaveAndReadConfiguration()
		{
			AddSlave(Dio).pdoList[0].selected = true;
			AddSlave(Coupler);
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cfg");
			// Ui.Message passes the path so that Ui answers the save dialog with it.
			Assert.Equal("保存配置成功", Ui.Message(form, "Button_SaveCfgClick", file));
			Ui.Run(() => slaves.SelectedNode = slaves.Nodes[0]);
			Ui.Call(form, "ToolStripMenuItem_DeleteSlaveClick");
			// Reading the file brings back the deleted slave, the original order and the PDO
			// selection.
			Ui.Call(form, "Button_ReadCfgClick", file);
			Assert.Equal(new[] { "01: " + Dio, "02: " + Coupler }, Ui.Run(() => slaves.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
			Assert.True(Slave(0).pdoList[0].selected);
		}
	}
}
