/*
 * Extends the base node dialog for a Rockwell EtherNet/IP node with input and output assembly
 * choices and a pairing checkbox. The option card chosen in the base dialog decides which
 * assemblies are listed. Picking an assembly on one side can select its partner on the other side.
 * On save, this class writes the assemblies and pairing flag before the base class stores the name
 * and card.
 */
using System;
using System.Windows.Forms;

namespace TagGenerator
{
    public partial class frmEditEtherNetIpNode : frmEditNode
    {
        public frmEditEtherNetIpNode(DeviceNodeList nodeList, DeviceNode editNode)
            : base(nodeList, editNode)
        {
            InitializeComponent();

            // The assembly lists must be filled for the selected card before the node's stored
            // assemblies can be selected in them.
            OptionCards.UpdateRockwellAssemblies((string)cboOptionCard.SelectedItem, cboInputAssembly, cboOutputAssembly);
            OptionCards.SetAssemblyComboBox(((RDeviceNode)EditNode).InputAssembly.Number, cboInputAssembly);
            OptionCards.SetAssemblyComboBox(((RDeviceNode)EditNode).OutputAssembly.Number, cboOutputAssembly);
            // The pairing flag is restored after both combos are set.
            chkPairAssemblies.Checked = ((RDeviceNode)EditNode).AssembliesPaired;

            lblDataFormatDesc.Text = "The data from this node is exchanged as INT (16-bit) words.";
        }

        /// <summary>
        /// The node fields are written first, and base.SaveChanges runs last because it is the step
        /// that puts the node into the list.
        /// </summary>
        protected override void SaveChanges()
        {
            ((RDeviceNode)EditNode).InputAssembly = (RockwellAssembly)cboInputAssembly.SelectedItem;
            ((RDeviceNode)EditNode).OutputAssembly = (RockwellAssembly)cboOutputAssembly.SelectedItem;
            ((RDeviceNode)EditNode).AssembliesPaired = chkPairAssemblies.Checked;

            base.SaveChanges();
        }

        /// <summary>
        /// Selects in cboTarget the assembly that the one chosen in cboSource pairs with,
        /// while pairing is on or the chosen assembly forces it
        /// </summary>
        private void PairAssemblies(ComboBox cboSource, ComboBox cboTarget)
        {
            RockwellAssembly assembly = (RockwellAssembly)cboSource.SelectedItem;
            // A null selection is skipped. ForcedPairing makes the partner follow even when the
            // checkbox is off, so the checkbox alone cannot unpair such an assembly.
            if (assembly != null && (chkPairAssemblies.Checked || assembly.ForcedPairing))
            {
                OptionCards.SetAssemblyComboBox(assembly.PairsWith, cboTarget);
            }
        }

        /// <summary>
        /// A new card means a new set of assemblies, so both lists are rebuilt.
        /// </summary>
        private void cboOptionCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            OptionCards.UpdateRockwellAssemblies((string)cboOptionCard.SelectedItem, cboInputAssembly, cboOutputAssembly);
        }

        private void cboInputAssembly_SelectedIndexChanged(object sender, EventArgs e)
        {
            PairAssemblies(cboInputAssembly, cboOutputAssembly);
        }

        private void cboOutputAssembly_SelectedIndexChanged(object sender, EventArgs e)
        {
            PairAssemblies(cboOutputAssembly, cboInputAssembly);
        }
    }
}
