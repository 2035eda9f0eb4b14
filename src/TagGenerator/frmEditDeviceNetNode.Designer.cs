namespace TagGenerator
{
    partial class frmEditDeviceNetNode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditDeviceNetNode));
			this.grpDeviceNet = new System.Windows.Forms.GroupBox();
			this.lblIndirectNameError = new System.Windows.Forms.Label();
			this.lblModuleSlotError = new System.Windows.Forms.Label();
			this.lblCOSOffsetError = new System.Windows.Forms.Label();
			this.lblOutputOffsetError = new System.Windows.Forms.Label();
			this.lblInputOffsetError = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtCOSOffset = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtOutputAssemblyOffset = new System.Windows.Forms.TextBox();
			this.txtInputAssemblyOffset = new System.Windows.Forms.TextBox();
			this.chkIncludeCOS = new System.Windows.Forms.CheckBox();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.txtModuleSlot = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.rdoIndirectReference = new System.Windows.Forms.RadioButton();
			this.rdoDirectReference = new System.Windows.Forms.RadioButton();
			this.grpDeviceNet.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpDeviceNet
			// 
			this.grpDeviceNet.Controls.Add(this.lblIndirectNameError);
			this.grpDeviceNet.Controls.Add(this.lblModuleSlotError);
			this.grpDeviceNet.Controls.Add(this.lblCOSOffsetError);
			this.grpDeviceNet.Controls.Add(this.lblOutputOffsetError);
			this.grpDeviceNet.Controls.Add(this.lblInputOffsetError);
			this.grpDeviceNet.Controls.Add(this.label15);
			this.grpDeviceNet.Controls.Add(this.label14);
			this.grpDeviceNet.Controls.Add(this.label13);
			this.grpDeviceNet.Controls.Add(this.label12);
			this.grpDeviceNet.Controls.Add(this.label6);
			this.grpDeviceNet.Controls.Add(this.label5);
			this.grpDeviceNet.Controls.Add(this.txtCOSOffset);
			this.grpDeviceNet.Controls.Add(this.label11);
			this.grpDeviceNet.Controls.Add(this.txtOutputAssemblyOffset);
			this.grpDeviceNet.Controls.Add(this.txtInputAssemblyOffset);
			this.grpDeviceNet.Controls.Add(this.chkIncludeCOS);
			this.grpDeviceNet.Controls.Add(this.txtLocation);
			this.grpDeviceNet.Controls.Add(this.txtModuleSlot);
			this.grpDeviceNet.Controls.Add(this.label10);
			this.grpDeviceNet.Controls.Add(this.label1);
			this.grpDeviceNet.Controls.Add(this.label2);
			this.grpDeviceNet.Controls.Add(this.label7);
			this.grpDeviceNet.Controls.Add(this.rdoIndirectReference);
			this.grpDeviceNet.Controls.Add(this.rdoDirectReference);
			this.grpDeviceNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpDeviceNet.Location = new System.Drawing.Point(12, 311);
			this.grpDeviceNet.Name = "grpDeviceNet";
			this.grpDeviceNet.Size = new System.Drawing.Size(780, 285);
			this.grpDeviceNet.TabIndex = 40;
			this.grpDeviceNet.TabStop = false;
			this.grpDeviceNet.Text = "DeviceNet Specific Options";
			// 
			// lblIndirectNameError
			// 
			this.lblIndirectNameError.AutoSize = true;
			this.lblIndirectNameError.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndirectNameError.ForeColor = System.Drawing.Color.Red;
			this.lblIndirectNameError.Location = new System.Drawing.Point(526, 131);
			this.lblIndirectNameError.Name = "lblIndirectNameError";
			this.lblIndirectNameError.Size = new System.Drawing.Size(40, 17);
			this.lblIndirectNameError.TabIndex = 51;
			this.lblIndirectNameError.Text = "Error";
			// 
			// lblModuleSlotError
			// 
			this.lblModuleSlotError.AutoSize = true;
			this.lblModuleSlotError.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModuleSlotError.ForeColor = System.Drawing.Color.Red;
			this.lblModuleSlotError.Location = new System.Drawing.Point(526, 83);
			this.lblModuleSlotError.Name = "lblModuleSlotError";
			this.lblModuleSlotError.Size = new System.Drawing.Size(40, 17);
			this.lblModuleSlotError.TabIndex = 50;
			this.lblModuleSlotError.Text = "Error";
			// 
			// lblCOSOffsetError
			// 
			this.lblCOSOffsetError.AutoSize = true;
			this.lblCOSOffsetError.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCOSOffsetError.ForeColor = System.Drawing.Color.Red;
			this.lblCOSOffsetError.Location = new System.Drawing.Point(526, 263);
			this.lblCOSOffsetError.Name = "lblCOSOffsetError";
			this.lblCOSOffsetError.Size = new System.Drawing.Size(40, 17);
			this.lblCOSOffsetError.TabIndex = 49;
			this.lblCOSOffsetError.Text = "Error";
			// 
			// lblOutputOffsetError
			// 
			this.lblOutputOffsetError.AutoSize = true;
			this.lblOutputOffsetError.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutputOffsetError.ForeColor = System.Drawing.Color.Red;
			this.lblOutputOffsetError.Location = new System.Drawing.Point(526, 224);
			this.lblOutputOffsetError.Name = "lblOutputOffsetError";
			this.lblOutputOffsetError.Size = new System.Drawing.Size(40, 17);
			this.lblOutputOffsetError.TabIndex = 48;
			this.lblOutputOffsetError.Text = "Error";
			// 
			// lblInputOffsetError
			// 
			this.lblInputOffsetError.AutoSize = true;
			this.lblInputOffsetError.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInputOffsetError.ForeColor = System.Drawing.Color.Red;
			this.lblInputOffsetError.Location = new System.Drawing.Point(526, 183);
			this.lblInputOffsetError.Name = "lblInputOffsetError";
			this.lblInputOffsetError.Size = new System.Drawing.Size(40, 17);
			this.lblInputOffsetError.TabIndex = 47;
			this.lblInputOffsetError.Text = "Error";
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(10, 205);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(296, 36);
			this.label15.TabIndex = 46;
			this.label15.Text = "Set the offset for the output assembly.";
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(10, 164);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(296, 36);
			this.label14.TabIndex = 45;
			this.label14.Text = "Set the offset for the input assembly.";
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(10, 103);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(296, 65);
			this.label13.TabIndex = 44;
			this.label13.Text = "Set to \"Local\" if the scanner is on the same chassis as this program.  Otherwise, " +
    "set to the name of the remote adapter.";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(10, 246);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(296, 36);
			this.label12.TabIndex = 43;
			this.label12.Text = "If the Change of State assembly is required, set the offset.";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(10, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(296, 36);
			this.label6.TabIndex = 42;
			this.label6.Text = "Specify the slot number of the module that will indirectly reference the tags.";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(10, 23);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(296, 36);
			this.label5.TabIndex = 41;
			this.label5.Text = "Will the tags be referenced directly or indirectly?";
			// 
			// txtCOSOffset
			// 
			this.txtCOSOffset.Location = new System.Drawing.Point(617, 243);
			this.txtCOSOffset.MaxLength = 4;
			this.txtCOSOffset.Name = "txtCOSOffset";
			this.txtCOSOffset.Size = new System.Drawing.Size(49, 22);
			this.txtCOSOffset.TabIndex = 24;
			this.txtCOSOffset.Text = "0";
			this.txtCOSOffset.TextChanged += new System.EventHandler(this.txtCOSOffset_TextChanged);
			this.txtCOSOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCOSOffset_KeyPress);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(526, 246);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(79, 17);
			this.label11.TabIndex = 21;
			this.label11.Text = "COS Offset";
			// 
			// txtOutputAssemblyOffset
			// 
			this.txtOutputAssemblyOffset.Location = new System.Drawing.Point(529, 202);
			this.txtOutputAssemblyOffset.MaxLength = 4;
			this.txtOutputAssemblyOffset.Name = "txtOutputAssemblyOffset";
			this.txtOutputAssemblyOffset.Size = new System.Drawing.Size(137, 22);
			this.txtOutputAssemblyOffset.TabIndex = 23;
			this.txtOutputAssemblyOffset.Text = "0";
			this.txtOutputAssemblyOffset.TextChanged += new System.EventHandler(this.txtOutputAssemblyOffset_TextChanged);
			this.txtOutputAssemblyOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutputAssemblyOffset_KeyPress);
			// 
			// txtInputAssemblyOffset
			// 
			this.txtInputAssemblyOffset.Location = new System.Drawing.Point(529, 161);
			this.txtInputAssemblyOffset.MaxLength = 4;
			this.txtInputAssemblyOffset.Name = "txtInputAssemblyOffset";
			this.txtInputAssemblyOffset.Size = new System.Drawing.Size(137, 22);
			this.txtInputAssemblyOffset.TabIndex = 22;
			this.txtInputAssemblyOffset.Text = "0";
			this.txtInputAssemblyOffset.TextChanged += new System.EventHandler(this.txtInputAssemblyOffset_TextChanged);
			this.txtInputAssemblyOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputAssemblyOffset_KeyPress);
			// 
			// chkIncludeCOS
			// 
			this.chkIncludeCOS.AutoSize = true;
			this.chkIncludeCOS.Location = new System.Drawing.Point(354, 245);
			this.chkIncludeCOS.Name = "chkIncludeCOS";
			this.chkIncludeCOS.Size = new System.Drawing.Size(108, 21);
			this.chkIncludeCOS.TabIndex = 20;
			this.chkIncludeCOS.Text = "Include COS";
			this.chkIncludeCOS.UseVisualStyleBackColor = true;
			this.chkIncludeCOS.CheckedChanged += new System.EventHandler(this.chkIncludeCOS_CheckedChanged);
			// 
			// txtLocation
			// 
			this.txtLocation.Location = new System.Drawing.Point(528, 106);
			this.txtLocation.MaxLength = 20;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(137, 22);
			this.txtLocation.TabIndex = 21;
			this.txtLocation.Text = "Local";
			this.txtLocation.TextChanged += new System.EventHandler(this.txtLocation_TextChanged);
			this.txtLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIndirectName_KeyPress);
			// 
			// txtModuleSlot
			// 
			this.txtModuleSlot.Location = new System.Drawing.Point(529, 59);
			this.txtModuleSlot.MaxLength = 1;
			this.txtModuleSlot.Name = "txtModuleSlot";
			this.txtModuleSlot.Size = new System.Drawing.Size(137, 22);
			this.txtModuleSlot.TabIndex = 20;
			this.txtModuleSlot.Text = "0";
			this.txtModuleSlot.TextChanged += new System.EventHandler(this.txtModuleSlot_TextChanged);
			this.txtModuleSlot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModuleSlot_KeyPress);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(351, 205);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(157, 17);
			this.label10.TabIndex = 5;
			this.label10.Text = "Output Assembly Offset";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(351, 164);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(145, 17);
			this.label1.TabIndex = 4;
			this.label1.Text = "Input Assembly Offset";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(350, 109);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 17);
			this.label2.TabIndex = 3;
			this.label2.Text = "Location";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(351, 64);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(94, 17);
			this.label7.TabIndex = 2;
			this.label7.Text = "Module Slot #";
			// 
			// rdoIndirectReference
			// 
			this.rdoIndirectReference.AutoSize = true;
			this.rdoIndirectReference.Location = new System.Drawing.Point(528, 21);
			this.rdoIndirectReference.Name = "rdoIndirectReference";
			this.rdoIndirectReference.Size = new System.Drawing.Size(145, 21);
			this.rdoIndirectReference.TabIndex = 1;
			this.rdoIndirectReference.Text = "Indirect Reference";
			this.rdoIndirectReference.UseVisualStyleBackColor = true;
			this.rdoIndirectReference.CheckedChanged += new System.EventHandler(this.rdoIndirectReference_CheckedChanged);
			// 
			// rdoDirectReference
			// 
			this.rdoDirectReference.AutoSize = true;
			this.rdoDirectReference.Checked = true;
			this.rdoDirectReference.Location = new System.Drawing.Point(353, 21);
			this.rdoDirectReference.Name = "rdoDirectReference";
			this.rdoDirectReference.Size = new System.Drawing.Size(136, 21);
			this.rdoDirectReference.TabIndex = 0;
			this.rdoDirectReference.TabStop = true;
			this.rdoDirectReference.Text = "Direct Reference";
			this.rdoDirectReference.UseVisualStyleBackColor = true;
			this.rdoDirectReference.CheckedChanged += new System.EventHandler(this.rdoDirectReference_CheckedChanged);
			// 
			// frmEditDeviceNetNode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(804, 649);
			this.ControlBox = false;
			this.Controls.Add(this.grpDeviceNet);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmEditDeviceNetNode";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit DeviceNet Node";
			this.grpDeviceNet.ResumeLayout(false);
			this.grpDeviceNet.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDeviceNet;
        private System.Windows.Forms.Label lblIndirectNameError;
        private System.Windows.Forms.Label lblModuleSlotError;
        private System.Windows.Forms.Label lblCOSOffsetError;
        private System.Windows.Forms.Label lblOutputOffsetError;
        private System.Windows.Forms.Label lblInputOffsetError;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCOSOffset;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtOutputAssemblyOffset;
        private System.Windows.Forms.TextBox txtInputAssemblyOffset;
        private System.Windows.Forms.CheckBox chkIncludeCOS;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.TextBox txtModuleSlot;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rdoIndirectReference;
        private System.Windows.Forms.RadioButton rdoDirectReference;
    }
}
