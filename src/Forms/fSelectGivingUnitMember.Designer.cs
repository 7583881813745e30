namespace EldeNia.Forms
{
    partial class fSelectGivingUnitMember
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
            this.grvMembers = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // grvMembers
            this.grvMembers.Location = new System.Drawing.Point(12, 12);
            this.grvMembers.Name = "grvMembers";
            this.grvMembers.Size = new System.Drawing.Size(420, 200);
            this.grvMembers.AllowUserToAddRows = false;
            this.grvMembers.AllowUserToDeleteRows = false;
            this.grvMembers.ReadOnly = true;
            this.grvMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMembers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grvMembers.DoubleClick += new System.EventHandler(this.grvMembers_DoubleClick);
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(12, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fSelectGivingUnitMember
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 261);
            this.Name = "fSelectGivingUnitMember";
            this.Text = "Select Giving Unit Member";
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.grvMembers);
            this.Controls.Add(this.btnOK);
            this.Load += new System.EventHandler(this.fSelectGivingUnitMember_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView grvMembers;
        private System.Windows.Forms.Button btnOK;
    }
}
