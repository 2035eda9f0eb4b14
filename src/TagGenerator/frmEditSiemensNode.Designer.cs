namespace TagGenerator
{
    partial class frmEditSiemensNode
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.txtInputStartAddress = new System.Windows.Forms.TextBox();
            this.lblInputStartError = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOutputStartAddress = new System.Windows.Forms.TextBox();
            this.lblOutputStartError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(588, 308);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(690, 308);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(377, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Input Start Address";
            // 
            // txtInputStartAddress
            // 
            this.txtInputStartAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInputStartAddress.Location = new System.Drawing.Point(528, 100);
            this.txtInputStartAddress.MaxLength = 5;
            this.txtInputStartAddress.Name = "txtInputStartAddress";
            this.txtInputStartAddress.Size = new System.Drawing.Size(89, 22);
            this.txtInputStartAddress.TabIndex = 2;
            this.txtInputStartAddress.Text = "0";
            this.txtInputStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartAddress_KeyPress);
            // 
            // lblInputStartError
            // 
            this.lblInputStartError.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputStartError.ForeColor = System.Drawing.Color.Red;
            this.lblInputStartError.Location = new System.Drawing.Point(623, 103);
            this.lblInputStartError.Name = "lblInputStartError";
            this.lblInputStartError.Size = new System.Drawing.Size(157, 26);
            this.lblInputStartError.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(377, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "Output Start Address";
            // 
            // txtOutputStartAddress
            // 
            this.txtOutputStartAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutputStartAddress.Location = new System.Drawing.Point(528, 128);
            this.txtOutputStartAddress.MaxLength = 5;
            this.txtOutputStartAddress.Name = "txtOutputStartAddress";
            this.txtOutputStartAddress.Size = new System.Drawing.Size(89, 22);
            this.txtOutputStartAddress.TabIndex = 3;
            this.txtOutputStartAddress.Text = "0";
            this.txtOutputStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartAddress_KeyPress);
            // 
            // lblOutputStartError
            // 
            this.lblOutputStartError.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputStartError.ForeColor = System.Drawing.Color.Red;
            this.lblOutputStartError.Location = new System.Drawing.Point(623, 131);
            this.lblOutputStartError.Name = "lblOutputStartError";
            this.lblOutputStartError.Size = new System.Drawing.Size(157, 26);
            this.lblOutputStartError.TabIndex = 16;
            // 
            // frmEditSiemensNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(804, 350);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtInputStartAddress);
            this.Controls.Add(this.lblInputStartError);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtOutputStartAddress);
            this.Controls.Add(this.lblOutputStartError);
            this.Name = "frmEditSiemensNode";
            this.Text = "Edit Siemens Node";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        protected System.Windows.Forms.TextBox txtInputStartAddress;
        private System.Windows.Forms.Label lblInputStartError;
        private System.Windows.Forms.Label label4;
        protected System.Windows.Forms.TextBox txtOutputStartAddress;
        private System.Windows.Forms.Label lblOutputStartError;
    }
}
