namespace EldeNia.Forms
{
    partial class fCampus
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
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new EldeNia.Controls.OCDTextControl();
            this.lblCodeKey = new System.Windows.Forms.Label();
            this.txtCodeKey = new EldeNia.Controls.OCDTextControl();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtAddress1 = new EldeNia.Controls.OCDTextControl();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtAddress2 = new EldeNia.Controls.OCDTextControl();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new EldeNia.Controls.OCDTextControl();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new EldeNia.Controls.OCDTextControl();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new EldeNia.Controls.OCDTextControl();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new EldeNia.Controls.OCDTextControl();
            this.lblNextCoreNumber = new System.Windows.Forms.Label();
            this.txtNextCoreNumber = new EldeNia.Controls.OCDTextControl();
            this.chkMain = new System.Windows.Forms.CheckBox();
            this.chkInUse = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(9, 12);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Campus Name";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 28);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(320, 20);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblCodeKey
            // 
            this.lblCodeKey.AutoSize = true;
            this.lblCodeKey.BackColor = System.Drawing.Color.Transparent;
            this.lblCodeKey.Location = new System.Drawing.Point(9, 54);
            this.lblCodeKey.Name = "lblCodeKey";
            this.lblCodeKey.Text = "Code (Developer use only)";
            // 
            // txtCodeKey
            // 
            this.txtCodeKey.Location = new System.Drawing.Point(12, 70);
            this.txtCodeKey.MaxLength = 50;
            this.txtCodeKey.Name = "txtCodeKey";
            this.txtCodeKey.Size = new System.Drawing.Size(155, 20);
            this.txtCodeKey.TabIndex = 1;
            this.txtCodeKey.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress1.Location = new System.Drawing.Point(9, 96);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(12, 112);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(320, 20);
            this.txtAddress1.TabIndex = 2;
            this.txtAddress1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress2.Location = new System.Drawing.Point(9, 138);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Text = "Address 2";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(12, 154);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(320, 20);
            this.txtAddress2.TabIndex = 3;
            this.txtAddress2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.BackColor = System.Drawing.Color.Transparent;
            this.lblCity.Location = new System.Drawing.Point(9, 180);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(12, 196);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(155, 20);
            this.txtCity.TabIndex = 4;
            this.txtCity.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Location = new System.Drawing.Point(174, 180);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(177, 196);
            this.txtState.MaxLength = 20;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(60, 20);
            this.txtState.TabIndex = 5;
            this.txtState.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.BackColor = System.Drawing.Color.Transparent;
            this.lblZip.Location = new System.Drawing.Point(240, 180);
            this.lblZip.Name = "lblZip";
            this.lblZip.Text = "Zip";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(243, 196);
            this.txtZip.MaxLength = 20;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(90, 20);
            this.txtZip.TabIndex = 6;
            this.txtZip.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(9, 222);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(12, 238);
            this.txtPhone.MaxLength = 30;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(155, 20);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblNextCoreNumber
            // 
            this.lblNextCoreNumber.AutoSize = true;
            this.lblNextCoreNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNextCoreNumber.Location = new System.Drawing.Point(174, 222);
            this.lblNextCoreNumber.Name = "lblNextCoreNumber";
            this.lblNextCoreNumber.Text = "Next Core Number (0 = no core numbers)";
            // 
            // txtNextCoreNumber
            // 
            this.txtNextCoreNumber.Location = new System.Drawing.Point(177, 238);
            this.txtNextCoreNumber.MaxLength = 9;
            this.txtNextCoreNumber.Name = "txtNextCoreNumber";
            this.txtNextCoreNumber.NumbersOnly = true;
            this.txtNextCoreNumber.Size = new System.Drawing.Size(90, 20);
            this.txtNextCoreNumber.TabIndex = 8;
            this.txtNextCoreNumber.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // chkMain
            // 
            this.chkMain.AutoSize = true;
            this.chkMain.BackColor = System.Drawing.Color.Transparent;
            this.chkMain.Location = new System.Drawing.Point(12, 266);
            this.chkMain.Name = "chkMain";
            this.chkMain.TabIndex = 9;
            this.chkMain.Text = "Main Campus";
            this.chkMain.UseVisualStyleBackColor = false;
            this.chkMain.CheckedChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // chkInUse
            // 
            this.chkInUse.AutoSize = true;
            this.chkInUse.BackColor = System.Drawing.Color.Transparent;
            this.chkInUse.Checked = true;
            this.chkInUse.Location = new System.Drawing.Point(120, 266);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.TabIndex = 10;
            this.chkInUse.Text = "In Use";
            this.chkInUse.UseVisualStyleBackColor = false;
            this.chkInUse.CheckedChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 333);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fCampus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 368);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblCodeKey);
            this.Controls.Add(this.txtCodeKey);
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
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblNextCoreNumber);
            this.Controls.Add(this.txtNextCoreNumber);
            this.Controls.Add(this.chkMain);
            this.Controls.Add(this.chkInUse);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formText = "Campus";
            this.Name = "fCampus";
            this.Text = "Campus";
            this.Load += new System.EventHandler(this.fCampus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDescription;
        private EldeNia.Controls.OCDTextControl txtDescription;
        private System.Windows.Forms.Label lblCodeKey;
        private EldeNia.Controls.OCDTextControl txtCodeKey;
        private System.Windows.Forms.Label lblAddress1;
        private EldeNia.Controls.OCDTextControl txtAddress1;
        private System.Windows.Forms.Label lblAddress2;
        private EldeNia.Controls.OCDTextControl txtAddress2;
        private System.Windows.Forms.Label lblCity;
        private EldeNia.Controls.OCDTextControl txtCity;
        private System.Windows.Forms.Label lblState;
        private EldeNia.Controls.OCDTextControl txtState;
        private System.Windows.Forms.Label lblZip;
        private EldeNia.Controls.OCDTextControl txtZip;
        private System.Windows.Forms.Label lblPhone;
        private EldeNia.Controls.OCDTextControl txtPhone;
        private System.Windows.Forms.Label lblNextCoreNumber;
        private EldeNia.Controls.OCDTextControl txtNextCoreNumber;
        private System.Windows.Forms.CheckBox chkMain;
        private System.Windows.Forms.CheckBox chkInUse;
        private System.Windows.Forms.Button btnSave;
    }
}
