/*
 * Serves as the base dialog for editing a node in a DeviceNodeList. It keeps a set of error keys,
 * one per failing field, and OK is enabled only while that set is empty. The name is checked on
 * every text change for being blank or duplicated. Subclasses report their own field errors
 * through ShowError and extend SaveChanges. Clicking OK saves, and it adds the node to the list
 * only if the list could not update it as an existing node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TagGenerator
{
    public partial class frmEditNode : Form
    {
        protected DeviceNodeList NodeList;
        protected DeviceNode EditNode;

        /// <summary>
        /// Using a HashSet means the same key reported twice counts once, so a field with an error
        /// blocks OK once until that field is cleared.
        /// </summary>
        private HashSet<string> Errors = new HashSet<string>();

        public frmEditNode()
        {
            InitializeComponent();
        }

        public frmEditNode(DeviceNodeList nodeList, DeviceNode editNode)
            : this()
        {
            // Both references must be set before txtName.Text is assigned, since that can raise
            // TextChanged, which calls CheckName, which uses them.
            NodeList = nodeList;
            EditNode = editNode;

            txtName.Text = EditNode.Name;
            // CheckName is called directly because TextChanged does not fire when the text is
            // unchanged, for example when the name is empty.
            CheckName();
            OptionCards.UpdateOptionCards(EditNode.Protocol, cboOptionCard, EditNode.OptionCard);
        }

        protected void MoveButtons(int top)
        {
            btnOK.Top = top;
            btnCancel.Top = top;
        }

        protected void SetError(string key)
        {
            Errors.Add(key);
        }

        protected void RemoveError(string key)
        {
            Errors.Remove(key);
        }

        protected void UpdateOkButton()
        {
            btnOK.Enabled = Errors.Count == 0;
        }

        /// <summary>
        /// Shows msg in lblError and keeps the error named key while msg is not blank
        /// </summary>
        protected void ShowError(Label lblError, string key, string msg)
        {
            lblError.Text = msg;
            // An empty message hides the label and clears the key, so ShowError both sets and
            // clears an error.
            lblError.Visible = msg != "";
            if (msg != "")
            {
                SetError(key);
            }
            else
            {
                RemoveError(key);
            }
            UpdateOkButton();
        }

        protected virtual void SaveChanges()
        {
            EditNode.Name = txtName.Text;
            EditNode.OptionCard = (string)cboOptionCard.SelectedItem;

            // When SaveNode returns false, the node is taken as new and appended to the list.
            if (!NodeList.SaveNode(EditNode))
            {
                NodeList.AddNode(EditNode);
            }
        }

        private void CheckName()
        {
            if (txtName.Text == "")
            {
                ShowError(lblNameError, "Name", "Node Name cannot be blank!");
            }
            else if (!NodeList.IsNodeNameUnique(txtName.Text, EditNode.Key))
            {
                ShowError(lblNameError, "Name", "Node Name is already used!");
            }
            else
            {
                ShowError(lblNameError, "Name", "");
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            CheckName();
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Validation.IsLegalCharForName(e.KeyChar))
            {
                // Marking the key as handled drops the character before it reaches the box.
                e.Handled = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveChanges();
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
