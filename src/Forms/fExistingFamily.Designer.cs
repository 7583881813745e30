namespace EldeNia.Forms
{
    partial class fExistingFamily
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.grvFamilies = new System.Windows.Forms.DataGridView();
            this.btnUseFamily = new System.Windows.Forms.Button();
            this.lblReason = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.btnNewFamily = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvFamilies)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(400, 13);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "These families are already on file. Is the new family one of them?";
            // 
            // grvFamilies
            // 
            this.grvFamilies.AllowUserToAddRows = false;
            this.grvFamilies.AllowUserToDeleteRows = false;
            this.grvFamilies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvFamilies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvFamilies.Location = new System.Drawing.Point(12, 30);
            this.grvFamilies.Name = "grvFamilies";
            this.grvFamilies.Size = new System.Drawing.Size(660, 200);
            this.grvFamilies.TabIndex = 1;
            this.grvFamilies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grvFamilies.MultiSelect = false;
            this.grvFamilies.ReadOnly = true;
            this.grvFamilies.DoubleClick += new System.EventHandler(this.btnUseFamily_Click);
            // 
            // btnUseFamily
            // 
            this.btnUseFamily.UseVisualStyleBackColor = true;
            this.btnUseFamily.Location = new System.Drawing.Point(12, 238);
            this.btnUseFamily.Name = "btnUseFamily";
            this.btnUseFamily.Size = new System.Drawing.Size(160, 23);
            this.btnUseFamily.TabIndex = 2;
            this.btnUseFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUseFamily.Text = "Use the Selected Family";
            this.btnUseFamily.Click += new System.EventHandler(this.btnUseFamily_Click);
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(12, 275);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(300, 13);
            this.lblReason.TabIndex = 3;
            this.lblReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReason.Text = "Or, why is this a different family?";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(12, 291);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(660, 20);
            this.txtReason.TabIndex = 4;
            this.txtReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReason.MaxLength = 200;
            // 
            // lblUserName
            // 
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 318);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(80, 13);
            this.lblUserName.TabIndex = 5;
            this.lblUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserName.Text = "Your full name";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(12, 334);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(250, 20);
            this.txtUserName.TabIndex = 6;
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUserName.MaxLength = 60;
            // 
            // btnNewFamily
            // 
            this.btnNewFamily.UseVisualStyleBackColor = true;
            this.btnNewFamily.Location = new System.Drawing.Point(12, 365);
            this.btnNewFamily.Name = "btnNewFamily";
            this.btnNewFamily.Size = new System.Drawing.Size(160, 23);
            this.btnNewFamily.TabIndex = 7;
            this.btnNewFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewFamily.Text = "Add as a New Family";
            this.btnNewFamily.Click += new System.EventHandler(this.btnNewFamily_Click);
            // 
            // fExistingFamily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 420);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.grvFamilies);
            this.Controls.Add(this.btnUseFamily);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.btnNewFamily);
            this.formText = "Possible Existing Family";
            this.Name = "fExistingFamily";
            this.Text = "Possible Existing Family";
            this.Load += new System.EventHandler(this.fExistingFamily_Load);
            this.Controls.SetChildIndex(this.lblInfo, 0);
            this.Controls.SetChildIndex(this.grvFamilies, 0);
            this.Controls.SetChildIndex(this.btnUseFamily, 0);
            this.Controls.SetChildIndex(this.lblReason, 0);
            this.Controls.SetChildIndex(this.txtReason, 0);
            this.Controls.SetChildIndex(this.lblUserName, 0);
            this.Controls.SetChildIndex(this.txtUserName, 0);
            this.Controls.SetChildIndex(this.btnNewFamily, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvFamilies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView grvFamilies;
        private System.Windows.Forms.Button btnUseFamily;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Button btnNewFamily;
    }
}
