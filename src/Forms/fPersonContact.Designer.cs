namespace EldeNia.Forms
{
    partial class fPersonContact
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
            this.lblContactType = new System.Windows.Forms.Label();
            this.cboContactType = new System.Windows.Forms.ComboBox();
            this.lblContact = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.lblDirectory = new System.Windows.Forms.Label();
            this.cboDirectory = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblContactType
            this.lblContactType.Location = new System.Drawing.Point(12, 15);
            this.lblContactType.Name = "lblContactType";
            this.lblContactType.Size = new System.Drawing.Size(100, 13);
            this.lblContactType.Text = "Type";
            // cboContactType
            this.cboContactType.Location = new System.Drawing.Point(110, 12);
            this.cboContactType.Name = "cboContactType";
            this.cboContactType.Size = new System.Drawing.Size(180, 21);
            this.cboContactType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblContact
            this.lblContact.Location = new System.Drawing.Point(12, 45);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(100, 13);
            this.lblContact.Text = "Contact";
            // txtContact
            this.txtContact.Location = new System.Drawing.Point(110, 42);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(260, 20);
            this.txtContact.Text = "";
            // lblDirectory
            this.lblDirectory.Location = new System.Drawing.Point(12, 75);
            this.lblDirectory.Name = "lblDirectory";
            this.lblDirectory.Size = new System.Drawing.Size(100, 13);
            this.lblDirectory.Text = "Directory";
            // cboDirectory
            this.cboDirectory.Location = new System.Drawing.Point(110, 72);
            this.cboDirectory.Name = "cboDirectory";
            this.cboDirectory.Size = new System.Drawing.Size(180, 21);
            this.cboDirectory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(12, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fPersonContact
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Name = "fPersonContact";
            this.Text = "Contact";
            this.AcceptButton = this.btnSave;
            this.Controls.Add(this.lblContactType);
            this.Controls.Add(this.cboContactType);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.lblDirectory);
            this.Controls.Add(this.cboDirectory);
            this.Controls.Add(this.btnSave);
            this.Load += new System.EventHandler(this.fPersonContact_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblContactType;
        private System.Windows.Forms.ComboBox cboContactType;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.Label lblDirectory;
        private System.Windows.Forms.ComboBox cboDirectory;
        private System.Windows.Forms.Button btnSave;
    }
}
