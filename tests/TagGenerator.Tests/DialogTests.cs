/*
 * Drives the node editing dialogs through their controls. Each test builds a device list and an
 * unsaved node, opens a dialog with Show, sets text boxes, combos, checkboxes and radio buttons by
 * control name, then checks error labels and the OK button's Enabled state. After a dialog closes,
 * the tests check what was written to the node and the list. Setting Text in code does not raise
 * KeyPress, so the tests can put letters into digit-only boxes to reach the "must be a number"
 * messages.
 */
using System.Linq;
using System.Windows.Forms;
using TagGenerator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TagGenerator.Tests
{
    /// <summary>
    /// The assembly attribute above turns off xUnit's parallel test runs, so these forms are
    /// created and shown one test at a time.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Controls.Find with true searches nested containers too, and Single throws unless exactly
        /// one control has the name.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The trailing space in prefixes such as "101 " matches only that assembly number, so "101
        /// " cannot pick an item starting "1010". First throws if no item matches.
        /// </summary>
        static void Choose(Form form, string comboName, string prefix)
        {
            ComboBox cbo = Get<ComboBox>(form, comboName);
            cbo.SelectedItem = cbo.Items.Cast<object>().First(i => i.ToString().StartsWith(prefix));
        }

        /// <summary>
        /// Throws NullReferenceException if nothing is selected.
        /// </summary>
        static string Chosen(Form form, string comboName)
        {
            return Get<ComboBox>(form, comboName).SelectedItem.ToString();
        }

        /// <summary>
        /// The node gets a name from GetUniqueName but is not added to the list. The tests check
        /// whether a dialog's OK adds it.
        /// </summary>
        static RDeviceNode NewRockwell(DeviceNodeList list, ProtocolType protocol, string optionCard)
        {
            RDeviceNode node = new RDeviceNode();
            node.Protocol = protocol;
            node.OptionCard = optionCard;
            node.Name = list.GetUniqueName();
            return node;
        }

        static SDeviceNode NewProfiBus(DeviceNodeList list)
        {
            SDeviceNode node = new SDeviceNode();
            node.Protocol = ProtocolType.ProfiBus;
            node.OptionCard = "SI-P3 (SI-P3/V)";
            node.Name = list.GetUniqueName();
            return node;
        }

        /// <summary>
        /// With pairing checked by default, choosing output assembly 101 also selects input 151. On
        /// reopening, the dialog shows the saved pair, and choosing output 115 moves the input to
        /// 155.
        /// </summary>
        [Fact]
        public void EtherNetIpDialogSavesTheChosenAssembliesAndGeneratesTags()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            RDeviceNode node = NewRockwell(list, ProtocolType.EtherNetIP, "SI-EN3 (SI-EN3/V)");
            using (frmEditEtherNetIpNode form = new frmEditEtherNetIpNode(list, node))
            {
                form.Show();
                Assert.True(Get<CheckBox>(form, "chkPairAssemblies").Checked);
                Choose(form, "cboOutputAssembly", "101 ");
                Assert.StartsWith("151 ", Chosen(form, "cboInputAssembly"));
                Get<TextBox>(form, "txtName").Text = "Pump";
                Get<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // OK has added the node under its new name, and the saved assemblies have produced
            // tags.
            Assert.Same(node, list.GetNodeByName("Pump"));
            Assert.Equal("SI-EN3 (SI-EN3/V)", node.OptionCard);
            Assert.Equal(151, node.InputAssembly.Number);
            Assert.Equal(101, node.OutputAssembly.Number);
            Assert.Contains(node.InputTags, t => t.Key == TagIndex.InAmps && t.Index == 3);
            Assert.Contains(node.OutputTags, t => t.Key == TagIndex.OutTrqComp && t.Index == 3);

            using (frmEditEtherNetIpNode form = new frmEditEtherNetIpNode(list, node))
            {
                form.Show();
                Assert.StartsWith("151 ", Chosen(form, "cboInputAssembly"));
                Assert.StartsWith("101 ", Chosen(form, "cboOutputAssembly"));
                Choose(form, "cboOutputAssembly", "115 ");
                Get<Button>(form, "btnOK").PerformClick();
            }

            // A second save of the same node must not add a duplicate to the list.
            Assert.Same(node, list.Nodes.Single());
            Assert.Equal(155, node.InputAssembly.Number);
            Assert.Contains(node.InputTags, t => t.Key == TagIndex.InPGCntCh2 && t.Index == 15);
        }

        /// <summary>
        /// With the box unchecked, output 101 leaves input at 70, yet choosing input 150 still
        /// moves output to 100. That pair follows each other whether or not the box is checked.
        /// </summary>
        [Fact]
        public void EtherNetIpDialogPairsOnlyWhenCheckedOrForced()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            RDeviceNode node = NewRockwell(list, ProtocolType.EtherNetIP, "SI-EN3 (SI-EN3/V)");
            using (frmEditEtherNetIpNode form = new frmEditEtherNetIpNode(list, node))
            {
                form.Show();
                Get<CheckBox>(form, "chkPairAssemblies").Checked = false;
                Choose(form, "cboOutputAssembly", "101 ");
                Assert.StartsWith("70 ", Chosen(form, "cboInputAssembly"));
                Choose(form, "cboInputAssembly", "150 ");
                Assert.StartsWith("100 ", Chosen(form, "cboOutputAssembly"));

                // Changing the option card resets the input combo to 70 and reloads the output
                // choices, which then include 115.
                Choose(form, "cboOptionCard", "CM092");
                Assert.StartsWith("70 ", Chosen(form, "cboInputAssembly"));
                Assert.Contains(Get<ComboBox>(form, "cboOutputAssembly").Items.Cast<object>(), i => i.ToString().StartsWith("115 "));
                Get<Button>(form, "btnCancel").PerformClick();
            }

            // Cancel writes nothing back. The list stays empty, and the node keeps assembly 0, its
            // original card and its paired flag.
            Assert.Empty(list.Nodes);
            Assert.Equal(0, node.InputAssembly.Number);
            Assert.Equal("SI-EN3 (SI-EN3/V)", node.OptionCard);
            Assert.True(node.AssembliesPaired);

            // The DeviceNet dialog pairs too: output 122 selects input 134.
            using (frmEditDeviceNetNode form = new frmEditDeviceNetNode(list, NewRockwell(list, ProtocolType.DeviceNet, "CM053")))
            {
                form.Show();
                Choose(form, "cboOutputAssembly", "122 ");
                Assert.StartsWith("134 ", Chosen(form, "cboInputAssembly"));
            }
        }

        /// <summary>
        /// The first node added takes a name from GetUniqueName. The test expects that name to be
        /// "node_NEW1", so typing it for the second node hits the "already used" message.
        /// </summary>
        [Fact]
        public void NodeNameMustBeFilledAndUnique()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            list.AddNode(NewRockwell(list, ProtocolType.EtherNetIP, "CM092"));
            RDeviceNode node = NewRockwell(list, ProtocolType.EtherNetIP, "CM092");
            using (frmEditEtherNetIpNode form = new frmEditEtherNetIpNode(list, node))
            {
                form.Show();
                TextBox name = Get<TextBox>(form, "txtName");
                Button ok = Get<Button>(form, "btnOK");

                name.Text = "";
                Assert.Equal("Node Name cannot be blank!", Get<Label>(form, "lblNameError").Text);
                Assert.False(ok.Enabled);
                name.Text = "node_NEW1";
                Assert.Equal("Node Name is already used!", Get<Label>(form, "lblNameError").Text);
                Assert.False(ok.Enabled);
                name.Text = "Fan";
                Assert.True(ok.Enabled);
            }
        }

        /// <summary>
        /// Each field typed here must land on node.DeviceNet or the node's COS settings. Including
        /// COS at offset 20 must add 30 COS input tags.
        /// </summary>
        [Fact]
        public void DeviceNetDialogSavesItsFieldsAndCosTags()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            RDeviceNode node = NewRockwell(list, ProtocolType.DeviceNet, "SI-N3 (SI-N3/V)");
            using (frmEditDeviceNetNode form = new frmEditDeviceNetNode(list, node))
            {
                form.Show();
                Get<RadioButton>(form, "rdoIndirectReference").Checked = true;
                Get<TextBox>(form, "txtModuleSlot").Text = "2";
                Get<TextBox>(form, "txtLocation").Text = "Rack1";
                Get<TextBox>(form, "txtInputAssemblyOffset").Text = "4";
                Get<TextBox>(form, "txtOutputAssemblyOffset").Text = "6";
                Get<CheckBox>(form, "chkIncludeCOS").Checked = true;
                Get<TextBox>(form, "txtCOSOffset").Text = "20";
                Get<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.Same(node, list.Nodes.Single());
            Assert.Equal(DeviceNetReferenceEnum.Indirect, node.DeviceNet.Reference);
            Assert.Equal(2, node.DeviceNet.ModuleSlot);
            Assert.Equal("Rack1", node.DeviceNet.Location);
            Assert.Equal(4UL, node.DeviceNet.InputAssemblyOffset);
            Assert.Equal(6UL, node.DeviceNet.OutputAssemblyOffset);
            Assert.True(node.IncludeCOS);
            Assert.Equal(20UL, node.COSOffset);
            Assert.Equal(30, node.InputTags.Count(t => t.Type == TagType.COS));
        }

        /// <summary>
        /// The other node holds input assembly 73. This node starts at offset 10, which the test
        /// expects to be free, so OK starts enabled.
        /// </summary>
        [Fact]
        public void DeviceNetDialogRefusesBlankSlotAndConflictingOffset()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Rockwell);
            RDeviceNode other = NewRockwell(list, ProtocolType.DeviceNet, "SI-N3 (SI-N3/V)");
            other.InputAssembly = new RockwellAssembly(73, "", 3);
            list.AddNode(other);
            RDeviceNode node = NewRockwell(list, ProtocolType.DeviceNet, "SI-N3 (SI-N3/V)");
            node.DeviceNet.InputAssemblyOffset = 10;
            using (frmEditDeviceNetNode form = new frmEditDeviceNetNode(list, node))
            {
                form.Show();
                Button ok = Get<Button>(form, "btnOK");
                Assert.True(ok.Enabled);

                Get<TextBox>(form, "txtModuleSlot").Text = "";
                Assert.Equal("Module Slot # cannot be blank!", Get<Label>(form, "lblModuleSlotError").Text);
                Assert.False(ok.Enabled);
                Get<TextBox>(form, "txtModuleSlot").Text = "0";
                Assert.True(ok.Enabled);

                // The test expects input offset 2 to collide with the other node's input block and
                // offset 3 to fall clear of it.
                Get<TextBox>(form, "txtInputAssemblyOffset").Text = "2";
                Assert.Equal("Address Conflict!", Get<Label>(form, "lblInputOffsetError").Text);
                Assert.False(ok.Enabled);
                Get<TextBox>(form, "txtInputAssemblyOffset").Text = "3";
                Assert.True(ok.Enabled);

                Get<TextBox>(form, "txtModuleSlot").Text = "x";
                Assert.Equal("Module Slot # must be a number!", Get<Label>(form, "lblModuleSlotError").Text);
                Assert.False(ok.Enabled);
                Get<TextBox>(form, "txtModuleSlot").Text = "0";
                Get<TextBox>(form, "txtOutputAssemblyOffset").Text = "x";
                Assert.Equal("Output Offset must be a number!", Get<Label>(form, "lblOutputOffsetError").Text);
                Get<TextBox>(form, "txtOutputAssemblyOffset").Text = "0";
                // The COS offset is only checked while COS is included. Unchecking the box clears
                // that error and lets OK save, and the node ends with COS off and offset 0 even
                // though "x" is still typed.
                Get<CheckBox>(form, "chkIncludeCOS").Checked = true;
                Get<TextBox>(form, "txtCOSOffset").Text = "x";
                Assert.Equal("COS Offset must be a number!", Get<Label>(form, "lblCOSOffsetError").Text);
                Assert.False(ok.Enabled);
                Get<CheckBox>(form, "chkIncludeCOS").Checked = false;
                ok.PerformClick();
            }

            Assert.False(node.IncludeCOS);
            Assert.Equal(0UL, node.COSOffset);
        }

        /// <summary>
        /// The data format combo lists PPO Types 1 to 5; only the first 10 characters are compared,
        /// so each item's text may go on. Choosing Conventional swaps the list to Basic, Extended 1
        /// and Extended 2.
        /// </summary>
        [Fact]
        public void ProfiBusDialogSavesInterfaceAndStartAddresses()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Siemens);
            SDeviceNode node = NewProfiBus(list);
            using (frmEditProfiBusNode form = new frmEditProfiBusNode(list, node))
            {
                form.Show();
                ComboBox formats = Get<ComboBox>(form, "cboDataFormat");
                Assert.Equal(new[] { "PPO Type 1", "PPO Type 2", "PPO Type 3", "PPO Type 4", "PPO Type 5" },
                    formats.Items.Cast<object>().Select(i => i.ToString().Substring(0, 10)));
                Get<RadioButton>(form, "rdoFormatConventional").Checked = true;
                Assert.Equal(new[] { "Basic Data", "Extended Data 1", "Extended Data 2" }, formats.Items.Cast<object>().Select(i => i.ToString()));
                Get<RadioButton>(form, "rdoFormatPPO").Checked = true;
                Choose(form, "cboDataFormat", "PPO Type 2");
                Get<RadioButton>(form, "rdoPZD1Config").Checked = true;
                Get<TextBox>(form, "txtInputStartAddress").Text = "64";
                Get<TextBox>(form, "txtOutputStartAddress").Text = "128";
                Get<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.Same(node, list.Nodes.Single());
            Assert.Equal(SiemensInterfaceEnum.PPO2, node.DataInterface.InterfaceType);
            Assert.Equal(ProfiBusDataFormatEnum.PPOType, node.ProfiBusDataFormat);
            Assert.False(node.IsPZD1Default);
            // Worked example: the input start of 64 plus 8 gives %IW72 for InConfInput1, and the
            // output start of 128 plus 10 gives %QW138 for OutFreqRef.
            Assert.Equal("%IW72", node.InputTags.Single(t => t.Key == TagIndex.InConfInput1).GetAddressField(node));
            Assert.Equal("%QW138", node.OutputTags.Single(t => t.Key == TagIndex.OutFreqRef).GetAddressField(node));
        }

        /// <summary>
        /// The other node uses the Basic interface at its default start. The test expects address 6
        /// to clear that block while 4 and 5 overlap it.
        /// </summary>
        [Fact]
        public void ProfiBusDialogRefusesBlankAndConflictingStartAddress()
        {
            DeviceNodeList list = new DeviceNodeList("1", ProjectType.Siemens);
            SDeviceNode other = NewProfiBus(list);
            other.DataInterface = new SiemensDataInterface(SiemensInterfaceEnum.Basic);
            list.AddNode(other);
            SDeviceNode node = NewProfiBus(list);
            node.InputStartAddress = 6;
            node.OutputStartAddress = 6;
            using (frmEditProfiBusNode form = new frmEditProfiBusNode(list, node))
            {
                form.Show();
                Button ok = Get<Button>(form, "btnOK");
                Assert.True(ok.Enabled);

                Get<TextBox>(form, "txtInputStartAddress").Text = "4";
                Assert.Equal("Address Conflict!", Get<Label>(form, "lblInputStartError").Text);
                Assert.False(ok.Enabled);
                Get<TextBox>(form, "txtInputStartAddress").Text = "6";
                Assert.True(ok.Enabled);

                // A blank box is caught before the number and overlap checks, and each failure
                // disables OK.
                Get<TextBox>(form, "txtOutputStartAddress").Text = "";
                Assert.Equal("Output Start Address cannot be blank!", Get<Label>(form, "lblOutputStartError").Text);
                Assert.False(ok.Enabled);
                Get<TextBox>(form, "txtOutputStartAddress").Text = "5";
                Assert.Equal("Address Conflict!", Get<Label>(form, "lblOutputStartError").Text);
                Get<TextBox>(form, "txtOutputStartAddress").Text = "x";
                Assert.Equal("Output Start Address must be a number!", Get<Label>(form, "lblOutputStartError").Text);
                Assert.False(ok.Enabled);
            }
        }
    }
}
