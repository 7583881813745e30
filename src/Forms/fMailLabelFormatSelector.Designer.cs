namespace EldeNia.Forms
{
    partial class fMailLabelFormatSelector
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
            this.lblFormat = new System.Windows.Forms.Label();
            this.cboFormat = new System.Windows.Forms.ComboBox();
            this.rdoSheet = new System.Windows.Forms.RadioButton();
            this.rdoDymo = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblFormat
            this.lblFormat.Location = new System.Drawing.Point(12, 15);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(100, 13);
            this.lblFormat.Text = "Label Format";
            // cboFormat
            this.cboFormat.Location = new System.Drawing.Point(110, 12);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(240, 21);
            this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // rdoSheet
            this.rdoSheet.Location = new System.Drawing.Point(110, 45);
            this.rdoSheet.Name = "rdoSheet";
            this.rdoSheet.Size = new System.Drawing.Size(150, 20);
            this.rdoSheet.Text = "Label sheet (PDF)";
            // rdoDymo
            this.rdoDymo.Location = new System.Drawing.Point(110, 70);
            this.rdoDymo.Name = "rdoDymo";
            this.rdoDymo.Size = new System.Drawing.Size(150, 20);
            this.rdoDymo.Text = "Dymo label printer";
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(12, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fMailLabelFormatSelector
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 151);
            this.Name = "fMailLabelFormatSelector";
            this.Text = "Mailing Label Format";
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cboFormat);
            this.Controls.Add(this.rdoSheet);
            this.Controls.Add(this.rdoDymo);
            this.Controls.Add(this.btnOK);
            this.Load += new System.EventHandler(this.fMailLabelFormatSelector_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cboFormat;
        private System.Windows.Forms.RadioButton rdoSheet;
        private System.Windows.Forms.RadioButton rdoDymo;
        private System.Windows.Forms.Button btnOK;
    }
}
