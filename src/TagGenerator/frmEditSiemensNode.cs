/*
 * Lets the user edit a Siemens node's input and output start addresses on top of the shared node
 * dialog. The constructor loads both addresses from the node into text boxes. CheckStart checks
 * one box for blank, non-numeric or overlapping input and puts the message in that box's error
 * label. SaveChanges parses both boxes back onto the node before the base save runs.
 */
using System;
using System.Windows.Forms;

namespace TagGenerator
{
    public partial class frmEditSiemensNode : frmEditNode
    {
        public frmEditSiemensNode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EditNode is cast to SDeviceNode here and in SaveChanges, so the node passed in must be
        /// one or the cast throws.
        /// </summary>
        public frmEditSiemensNode(DeviceNodeList nodeList, DeviceNode editNode)
            : base(nodeList, editNode)
        {
            InitializeComponent();

            txtInputStartAddress.Text = ((SDeviceNode)EditNode).InputStartAddress.ToString();
            txtOutputStartAddress.Text = ((SDeviceNode)EditNode).OutputStartAddress.ToString();
        }

        /// <summary>
        /// numBytes is the length of the block, counted from the typed start, that IsAddressUsed
        /// tests for overlap.
        /// </summary>
        protected void CheckInputStart(ulong numBytes)
        {
            CheckStart(TagType.Input, txtInputStartAddress, lblInputStartError, numBytes);
        }

        protected void CheckOutputStart(ulong numBytes)
        {
            CheckStart(TagType.Output, txtOutputStartAddress, lblOutputStartError, numBytes);
        }

        /// <summary>
        /// UInt64.Parse throws on blank or non-numeric text. Both addresses are written before
        /// base.SaveChanges runs, so that step sees the new values.
        /// </summary>
        protected override void SaveChanges()
        {
            ((SDeviceNode)EditNode).InputStartAddress = UInt64.Parse(txtInputStartAddress.Text);
            ((SDeviceNode)EditNode).OutputStartAddress = UInt64.Parse(txtOutputStartAddress.Text);

            base.SaveChanges();
        }

        /// <summary>
        /// The checks run in order and only the first failure is shown. The key, e.g. "InputStart"
        /// for TagType.Input, keeps each field's message separate, and an empty message clears it.
        /// </summary>
        private void CheckStart(TagType type, TextBox txtStart, Label lblError, ulong numBytes)
        {
            string key = type.ToString() + "Start";

            if (txtStart.Text == "")
            {
                ShowError(lblError, key, type.ToString() + " Start Address cannot be blank!");
            }
            else if (!UInt64.TryParse(txtStart.Text, out ulong start))
            {
                ShowError(lblError, key, type.ToString() + " Start Address must be a number!");
            }
            else if (NodeList.IsAddressUsed(type, start, numBytes, EditNode.Key))
            {
                ShowError(lblError, key, "Address Conflict!");
            }
            else
            {
                ShowError(lblError, key, "");
            }
        }

        /// <summary>
        /// Setting Handled drops every key that is not a digit or a control key such as Backspace.
        /// </summary>
        private void txtStartAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Validation.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
