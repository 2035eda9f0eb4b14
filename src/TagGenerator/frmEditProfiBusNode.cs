/*
 * A PROFIBUS node editor dialog that adds a data-format panel to the inherited Siemens node form.
 * The constructor loads the node's data format, interface and PZD1 choice into the radio buttons
 * and combo box. Changing the format radio buttons refills the interface list through OptionCards
 * and enables the PZD1 panel only for PPO. Edits to either start address, or a new interface
 * choice, re-run the base address checks with the byte count of the selected interface.
 * SaveChanges writes the choices back to the node before the base save runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TagGenerator
{
    public class frmEditProfiBusNode : frmEditSiemensNode
    {
        private IContainer components = null;
        private Panel pnlProfibus;
        private Panel pnlPZD1;
        private RadioButton rdoPZD1Default;
        private RadioButton rdoPZD1Config;
        private Label label15;
        private Label label5;
        private Label label11;
        private ComboBox cboDataFormat;
        private Label label14;
        private RadioButton rdoFormatConventional;
        private RadioButton rdoFormatPPO;

        public frmEditProfiBusNode()
        {
            
        }

        public frmEditProfiBusNode(DeviceNodeList nodeList, DeviceNode editNode)
            : base(nodeList, editNode)
        {
            InitializeComponent();
            // These text boxes are inherited, so their handlers are attached here, after
            // InitializeComponent.
            txtOutputStartAddress.TextChanged += new EventHandler(txtOutputStartAddress_TextChanged);
            txtInputStartAddress.TextChanged += new EventHandler(txtInputStartAddress_TextChanged);
            // Raised above the inherited controls so the panel is not hidden behind them.
            pnlProfibus.BringToFront();

            // Data format
            OptionCards.UpdateSiemensInterfaces(EditNode.OptionCard, cboDataFormat, ((SDeviceNode)EditNode).ProfiBusDataFormat);
            // The designer leaves Conventional checked, so choosing PPO fires both radio
            // CheckedChanged events and UpdateDataFormats refills the list again.
            if (((SDeviceNode)EditNode).ProfiBusDataFormat == ProfiBusDataFormatEnum.Conventional)
            {
                rdoFormatConventional.Checked = true;
                pnlPZD1.Enabled = false;
            }
            else
            {
                rdoFormatPPO.Checked = true;
                pnlPZD1.Enabled = true;
            }
            // Selecting the stored interface comes after any refill caused by the radio buttons,
            // so the selection is not cleared.
            OptionCards.SetSiemensInterfaceComboBox(((SDeviceNode)EditNode).DataInterface.InterfaceType, cboDataFormat);

            // PZD1
            
            if (((SDeviceNode)EditNode).IsPZD1Default)
            {
                rdoPZD1Default.Checked = true;
            }
            else
            {
                rdoPZD1Config.Checked = true;
            }

        }

        /// <summary>
        /// The combo's selected item becomes the node's interface as is; the node's fields are set
        /// before the base save runs.
        /// </summary>
        protected override void SaveChanges()
        {
            ((SDeviceNode)EditNode).DataInterface = (SiemensDataInterface)cboDataFormat.SelectedItem;
            if (rdoFormatConventional.Checked)
            {
                ((SDeviceNode)EditNode).ProfiBusDataFormat = ProfiBusDataFormatEnum.Conventional;
            }
            else
            {
                ((SDeviceNode)EditNode).ProfiBusDataFormat = ProfiBusDataFormatEnum.PPOType;
            }
            if (rdoPZD1Default.Checked)
            {
                ((SDeviceNode)EditNode).IsPZD1Default = true;
            }
            else
            {
                ((SDeviceNode)EditNode).IsPZD1Default = false;
            }
            base.SaveChanges();
        }


        /// <summary>
        /// The checked radio button picks which interface set OptionCards loads into the combo. If
        /// neither button is checked, the list is emptied.
        /// </summary>
        private void UpdateDataFormats()
        {
            if (rdoFormatConventional.Checked)
            {
                OptionCards.UpdateSiemensInterfaces(EditNode.OptionCard, cboDataFormat, ProfiBusDataFormatEnum.Conventional);
                pnlPZD1.Enabled = false;
            }
            else if (rdoFormatPPO.Checked)
            {
                OptionCards.UpdateSiemensInterfaces(EditNode.OptionCard, cboDataFormat, ProfiBusDataFormatEnum.PPOType);
                pnlPZD1.Enabled = true;
            }
            else
            {
                cboDataFormat.Items.Clear();
            }
        }
        
        private void rdoFormatConventional_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDataFormats();
        }

        private void rdoFormatPPO_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDataFormats();
        }


        private void txtInputStartAddress_TextChanged(object sender, EventArgs e)
        {
            // The selected interface's byte count is the size the inherited input check validates
            // against.
            CheckInputStart(((SiemensDataInterface)cboDataFormat.SelectedItem).NumBytes);
        }

        private void txtOutputStartAddress_TextChanged(object sender, EventArgs e)
        {
            CheckOutputStart(((SiemensDataInterface)cboDataFormat.SelectedItem).NumBytes);
        }

        /// <summary>
        /// A new interface can change the byte count, so both start addresses are checked again.
        /// </summary>
        private void cboDataFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckInputStart(((SiemensDataInterface)cboDataFormat.SelectedItem).NumBytes);
            CheckOutputStart(((SiemensDataInterface)cboDataFormat.SelectedItem).NumBytes);
        }


        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; the base call handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditProfiBusNode));
            this.pnlProfibus = new System.Windows.Forms.Panel();
            this.pnlPZD1 = new System.Windows.Forms.Panel();
            this.rdoPZD1Default = new System.Windows.Forms.RadioButton();
            this.rdoPZD1Config = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboDataFormat = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.rdoFormatConventional = new System.Windows.Forms.RadioButton();
            this.rdoFormatPPO = new System.Windows.Forms.RadioButton();
            this.pnlProfibus.SuspendLayout();
            this.pnlPZD1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlProfibus
            // 
            this.pnlProfibus.Controls.Add(this.pnlPZD1);
            this.pnlProfibus.Controls.Add(this.label15);
            this.pnlProfibus.Controls.Add(this.label5);
            this.pnlProfibus.Controls.Add(this.label11);
            this.pnlProfibus.Controls.Add(this.cboDataFormat);
            this.pnlProfibus.Controls.Add(this.label14);
            this.pnlProfibus.Controls.Add(this.rdoFormatConventional);
            this.pnlProfibus.Controls.Add(this.rdoFormatPPO);
            this.pnlProfibus.Location = new System.Drawing.Point(22, 157);
            this.pnlProfibus.Name = "pnlProfibus";
            this.pnlProfibus.Size = new System.Drawing.Size(761, 141);
            this.pnlProfibus.TabIndex = 46;
            // 
            // pnlPZD1
            // 
            this.pnlPZD1.Controls.Add(this.rdoPZD1Default);
            this.pnlPZD1.Controls.Add(this.rdoPZD1Config);
            this.pnlPZD1.Location = new System.Drawing.Point(347, 88);
            this.pnlPZD1.Name = "pnlPZD1";
            this.pnlPZD1.Size = new System.Drawing.Size(366, 50);
            this.pnlPZD1.TabIndex = 42;
            // 
            // rdoPZD1Default
            // 
            this.rdoPZD1Default.AutoSize = true;
            this.rdoPZD1Default.Checked = true;
            this.rdoPZD1Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPZD1Default.Location = new System.Drawing.Point(12, 12);
            this.rdoPZD1Default.Name = "rdoPZD1Default";
            this.rdoPZD1Default.Size = new System.Drawing.Size(164, 21);
            this.rdoPZD1Default.TabIndex = 39;
            this.rdoPZD1Default.TabStop = true;
            this.rdoPZD1Default.Text = "PZD1 = Ctrl/Sts Word";
            this.rdoPZD1Default.UseVisualStyleBackColor = true;
            // 
            // rdoPZD1Config
            // 
            this.rdoPZD1Config.AutoSize = true;
            this.rdoPZD1Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPZD1Config.Location = new System.Drawing.Point(194, 12);
            this.rdoPZD1Config.Name = "rdoPZD1Config";
            this.rdoPZD1Config.Size = new System.Drawing.Size(161, 21);
            this.rdoPZD1Config.TabIndex = 40;
            this.rdoPZD1Config.TabStop = true;
            this.rdoPZD1Config.Text = "PZD1 = Configurable";
            this.rdoPZD1Config.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(14, 85);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(319, 55);
            this.label15.TabIndex = 41;
            this.label15.Text = "PZD1 will default to be Control (STW) and Status (ZDW) words.  If it\'s necessary " +
    "for PZD1 to be used for a different purpose, select Configurable.";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(14, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(319, 51);
            this.label5.TabIndex = 31;
            this.label5.Text = "This needs to match the \"PROFIBUS-DP Data Format Selection\" (F6-32) parameter in" +
    " the drive.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(355, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 17);
            this.label11.TabIndex = 26;
            this.label11.Text = "Format";
            // 
            // cboDataFormat
            // 
            this.cboDataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDataFormat.FormattingEnabled = true;
            this.cboDataFormat.Location = new System.Drawing.Point(458, 53);
            this.cboDataFormat.Name = "cboDataFormat";
            this.cboDataFormat.Size = new System.Drawing.Size(300, 24);
            this.cboDataFormat.TabIndex = 7;
            this.cboDataFormat.SelectedIndexChanged += new System.EventHandler(this.cboDataFormat_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(14, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(296, 22);
            this.label14.TabIndex = 38;
            this.label14.Text = "Select which format to receive data in.";
            // 
            // rdoFormatConventional
            // 
            this.rdoFormatConventional.AutoSize = true;
            this.rdoFormatConventional.Checked = true;
            this.rdoFormatConventional.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFormatConventional.Location = new System.Drawing.Point(359, 12);
            this.rdoFormatConventional.Name = "rdoFormatConventional";
            this.rdoFormatConventional.Size = new System.Drawing.Size(111, 21);
            this.rdoFormatConventional.TabIndex = 4;
            this.rdoFormatConventional.TabStop = true;
            this.rdoFormatConventional.Text = "Conventional";
            this.rdoFormatConventional.UseVisualStyleBackColor = true;
            this.rdoFormatConventional.CheckedChanged += new System.EventHandler(this.rdoFormatConventional_CheckedChanged);
            // 
            // rdoFormatPPO
            // 
            this.rdoFormatPPO.AutoSize = true;
            this.rdoFormatPPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFormatPPO.Location = new System.Drawing.Point(541, 12);
            this.rdoFormatPPO.Name = "rdoFormatPPO";
            this.rdoFormatPPO.Size = new System.Drawing.Size(58, 21);
            this.rdoFormatPPO.TabIndex = 5;
            this.rdoFormatPPO.TabStop = true;
            this.rdoFormatPPO.Text = "PPO";
            this.rdoFormatPPO.UseVisualStyleBackColor = true;
            this.rdoFormatPPO.CheckedChanged += new System.EventHandler(this.rdoFormatPPO_CheckedChanged);
            // 
            // frmEditProfiBusNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(804, 350);
            this.ControlBox = false;
            this.Controls.Add(this.pnlProfibus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEditProfiBusNode";
            this.Text = "Edit PROFIBUS Node";
            this.pnlProfibus.ResumeLayout(false);
            this.pnlProfibus.PerformLayout();
            this.pnlPZD1.ResumeLayout(false);
            this.pnlPZD1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
