namespace EldeNia.Forms
{
    partial class fAddress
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
            this.lblAddressType = new System.Windows.Forms.Label();
            this.cboAddressType = new System.Windows.Forms.ComboBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblAddressType
            this.lblAddressType.Location = new System.Drawing.Point(12, 15);
            this.lblAddressType.Name = "lblAddressType";
            this.lblAddressType.Size = new System.Drawing.Size(100, 13);
            this.lblAddressType.Text = "Type";
            // cboAddressType
            this.cboAddressType.Location = new System.Drawing.Point(110, 12);
            this.cboAddressType.Name = "cboAddressType";
            this.cboAddressType.Size = new System.Drawing.Size(150, 21);
            this.cboAddressType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblAddress1
            this.lblAddress1.Location = new System.Drawing.Point(12, 45);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(100, 13);
            this.lblAddress1.Text = "Address 1";
            // txtAddress1
            this.txtAddress1.Location = new System.Drawing.Point(110, 42);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(260, 20);
            this.txtAddress1.Text = "";
            // lblAddress2
            this.lblAddress2.Location = new System.Drawing.Point(12, 75);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(100, 13);
            this.lblAddress2.Text = "Address 2";
            // txtAddress2
            this.txtAddress2.Location = new System.Drawing.Point(110, 72);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(260, 20);
            this.txtAddress2.Text = "";
            // lblCity
            this.lblCity.Location = new System.Drawing.Point(12, 105);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(100, 13);
            this.lblCity.Text = "City";
            // txtCity
            this.txtCity.Location = new System.Drawing.Point(110, 102);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(150, 20);
            this.txtCity.Text = "";
            // lblState
            this.lblState.Location = new System.Drawing.Point(12, 135);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(100, 13);
            this.lblState.Text = "State";
            // txtState
            this.txtState.Location = new System.Drawing.Point(110, 132);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(50, 20);
            this.txtState.Text = "";
            // lblZip
            this.lblZip.Location = new System.Drawing.Point(180, 135);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(30, 13);
            this.lblZip.Text = "Zip";
            // txtZip
            this.txtZip.Location = new System.Drawing.Point(215, 132);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(80, 20);
            this.txtZip.Text = "";
            this.txtZip.Leave += new System.EventHandler(this.txtZip_Leave);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(12, 176);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fAddress
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 211);
            this.Name = "fAddress";
            this.Text = "Address";
            this.AcceptButton = this.btnSave;
            this.Controls.Add(this.lblAddressType);
            this.Controls.Add(this.cboAddressType);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.btnSave);
            this.Load += new System.EventHandler(this.fAddress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblAddressType;
        private System.Windows.Forms.ComboBox cboAddressType;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Button btnSave;
    }
}
