namespace TagGenerator
{
    partial class frmEditEtherNetIpNode
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.cboInputAssembly = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboOutputAssembly = new System.Windows.Forms.ComboBox();
            this.chkPairAssemblies = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDataFormatDesc = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cboOptionCard
            // 
            this.cboOptionCard.SelectedIndexChanged += new System.EventHandler(this.cboOptionCard_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(377, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Input Assembly";
            // 
            // cboInputAssembly
            // 
            this.cboInputAssembly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputAssembly.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInputAssembly.FormattingEnabled = true;
            this.cboInputAssembly.Location = new System.Drawing.Point(480, 120);
            this.cboInputAssembly.Name = "cboInputAssembly";
            this.cboInputAssembly.Size = new System.Drawing.Size(300, 24);
            this.cboInputAssembly.TabIndex = 2;
            this.cboInputAssembly.SelectedIndexChanged += new System.EventHandler(this.cboInputAssembly_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(377, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 17);
            this.label4.TabIndex = 14;
            this.label4.Text = "Output Assembly";
            // 
            // cboOutputAssembly
            // 
            this.cboOutputAssembly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputAssembly.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOutputAssembly.FormattingEnabled = true;
            this.cboOutputAssembly.Location = new System.Drawing.Point(480, 160);
            this.cboOutputAssembly.Name = "cboOutputAssembly";
            this.cboOutputAssembly.Size = new System.Drawing.Size(300, 24);
            this.cboOutputAssembly.TabIndex = 3;
            this.cboOutputAssembly.SelectedIndexChanged += new System.EventHandler(this.cboOutputAssembly_SelectedIndexChanged);
            // 
            // chkPairAssemblies
            // 
            this.chkPairAssemblies.AutoSize = true;
            this.chkPairAssemblies.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPairAssemblies.Location = new System.Drawing.Point(480, 200);
            this.chkPairAssemblies.Name = "chkPairAssemblies";
            this.chkPairAssemblies.Size = new System.Drawing.Size(131, 21);
            this.chkPairAssemblies.TabIndex = 4;
            this.chkPairAssemblies.Text = "Pair Assemblies";
            this.chkPairAssemblies.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(377, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 17);
            this.label5.TabIndex = 15;
            this.label5.Text = "Data Format";
            // 
            // lblDataFormatDesc
            // 
            this.lblDataFormatDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFormatDesc.Location = new System.Drawing.Point(480, 240);
            this.lblDataFormatDesc.Name = "lblDataFormatDesc";
            this.lblDataFormatDesc.Size = new System.Drawing.Size(300, 60);
            this.lblDataFormatDesc.TabIndex = 16;
            // 
            // frmEditEtherNetIpNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(804, 362);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboInputAssembly);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboOutputAssembly);
            this.Controls.Add(this.chkPairAssemblies);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblDataFormatDesc);
            this.Name = "frmEditEtherNetIpNode";
            this.Text = "Edit EtherNet/IP Node";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        protected System.Windows.Forms.ComboBox cboInputAssembly;
        private System.Windows.Forms.Label label4;
        protected System.Windows.Forms.ComboBox cboOutputAssembly;
        private System.Windows.Forms.CheckBox chkPairAssemblies;
        private System.Windows.Forms.Label label5;
        protected System.Windows.Forms.Label lblDataFormatDesc;
    }
}
