namespace EldeNia.Forms
{
    partial class fFamilyMovedAway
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
            this.lblChurchStatus = new System.Windows.Forms.Label();
            this.cboChurchStatus = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // grvMembers
            this.grvMembers.Location = new System.Drawing.Point(12, 12);
            this.grvMembers.Name = "grvMembers";
            this.grvMembers.Size = new System.Drawing.Size(480, 190);
            this.grvMembers.AllowUserToAddRows = false;
            this.grvMembers.AllowUserToDeleteRows = false;
            this.grvMembers.ReadOnly = true;
            this.grvMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvMembers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // lblChurchStatus
            this.lblChurchStatus.Location = new System.Drawing.Point(12, 218);
            this.lblChurchStatus.Name = "lblChurchStatus";
            this.lblChurchStatus.Size = new System.Drawing.Size(100, 13);
            this.lblChurchStatus.Text = "New Status";
            // cboChurchStatus
            this.cboChurchStatus.Location = new System.Drawing.Point(110, 215);
            this.cboChurchStatus.Name = "cboChurchStatus";
            this.cboChurchStatus.Size = new System.Drawing.Size(200, 21);
            this.cboChurchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(12, 256);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fFamilyMovedAway
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 291);
            this.Name = "fFamilyMovedAway";
            this.Text = "Family Moved Away";
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.grvMembers);
            this.Controls.Add(this.lblChurchStatus);
            this.Controls.Add(this.cboChurchStatus);
            this.Controls.Add(this.btnOK);
            this.Load += new System.EventHandler(this.fFamilyMovedAway_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView grvMembers;
        private System.Windows.Forms.Label lblChurchStatus;
        private System.Windows.Forms.ComboBox cboChurchStatus;
        private System.Windows.Forms.Button btnOK;
    }
}
