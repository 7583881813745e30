namespace EldeNia.Forms
{
    partial class fAddPersonWizardLight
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
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new EldeNia.Controls.OCDTextControl();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new EldeNia.Controls.OCDTextControl();
            this.lblGender = new System.Windows.Forms.Label();
            this.cboGender = new EldeNia.Controls.OCDComboControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFirstName
            // 
            this.lblFirstName.BackColor = System.Drawing.Color.Transparent;
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(12, 12);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(57, 13);
            this.lblFirstName.TabIndex = 0;
            this.lblFirstName.Text = "First Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.AllowDecimals = false;
            this.txtFirstName.DecimalPlaces = 0;
            this.txtFirstName.NumbersOnly = false;
            this.txtFirstName.ProperCase = false;
            this.txtFirstName.RequiredFieldValidation = false;
            this.txtFirstName.Location = new System.Drawing.Point(12, 28);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(350, 20);
            this.txtFirstName.TabIndex = 1;
            this.txtFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.ProperCase = true;
            this.txtFirstName.Leave += new System.EventHandler(this.txtFirstName_Leave);
            // 
            // lblLastName
            // 
            this.lblLastName.BackColor = System.Drawing.Color.Transparent;
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(12, 58);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(58, 13);
            this.lblLastName.TabIndex = 2;
            this.lblLastName.Text = "Last Name";
            // 
            // txtLastName
            // 
            this.txtLastName.AllowDecimals = false;
            this.txtLastName.DecimalPlaces = 0;
            this.txtLastName.NumbersOnly = false;
            this.txtLastName.ProperCase = false;
            this.txtLastName.RequiredFieldValidation = false;
            this.txtLastName.Location = new System.Drawing.Point(12, 74);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(350, 20);
            this.txtLastName.TabIndex = 3;
            this.txtLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLastName.MaxLength = 50;
            this.txtLastName.ProperCase = true;
            // 
            // lblGender
            // 
            this.lblGender.BackColor = System.Drawing.Color.Transparent;
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(12, 104);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(42, 13);
            this.lblGender.TabIndex = 4;
            this.lblGender.Text = "Gender";
            // 
            // cboGender
            // 
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.ReadOnly = false;
            this.cboGender.RequiredFieldValidation = false;
            this.cboGender.Location = new System.Drawing.Point(12, 120);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(120, 21);
            this.cboGender.TabIndex = 5;
            this.cboGender.Items.AddRange(new object[] { "Male", "Female" });
            // 
            // btnSave
            // 
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(12, 165);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fAddPersonWizardLight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 230);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.lblGender);
            this.Controls.Add(this.cboGender);
            this.Controls.Add(this.btnSave);
            this.formText = "Add a Parent";
            this.Name = "fAddPersonWizardLight";
            this.Text = "Add a Parent";
            this.Load += new System.EventHandler(this.fAddPersonWizardLight_Load);
            this.Controls.SetChildIndex(this.lblFirstName, 0);
            this.Controls.SetChildIndex(this.txtFirstName, 0);
            this.Controls.SetChildIndex(this.lblLastName, 0);
            this.Controls.SetChildIndex(this.txtLastName, 0);
            this.Controls.SetChildIndex(this.lblGender, 0);
            this.Controls.SetChildIndex(this.cboGender, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFirstName;
        private EldeNia.Controls.OCDTextControl txtFirstName;
        private System.Windows.Forms.Label lblLastName;
        private EldeNia.Controls.OCDTextControl txtLastName;
        private System.Windows.Forms.Label lblGender;
        private EldeNia.Controls.OCDComboControl cboGender;
        private System.Windows.Forms.Button btnSave;
    }
}
