namespace EldeNia.Forms
{
    partial class fAddPersonWizard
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
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.lblFamilyRelation = new System.Windows.Forms.Label();
            this.cboFamilyRelation = new System.Windows.Forms.ComboBox();
            this.lblChurchStatus = new System.Windows.Forms.Label();
            this.cboChurchStatus = new System.Windows.Forms.ComboBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblFirstName
            this.lblFirstName.Location = new System.Drawing.Point(12, 15);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(100, 13);
            this.lblFirstName.Text = "First Name";
            // txtFirstName
            this.txtFirstName.Location = new System.Drawing.Point(120, 12);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(260, 20);
            this.txtFirstName.Text = "";
            this.txtFirstName.Leave += new System.EventHandler(this.txtFirstName_Leave);
            // lblLastName
            this.lblLastName.Location = new System.Drawing.Point(12, 45);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(100, 13);
            this.lblLastName.Text = "Last Name";
            // txtLastName
            this.txtLastName.Location = new System.Drawing.Point(120, 42);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(260, 20);
            this.txtLastName.Text = "";
            // lblGender
            this.lblGender.Location = new System.Drawing.Point(12, 75);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(100, 13);
            this.lblGender.Text = "Gender";
            // cboGender
            this.cboGender.Location = new System.Drawing.Point(120, 72);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(150, 21);
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblFamilyRelation
            this.lblFamilyRelation.Location = new System.Drawing.Point(12, 105);
            this.lblFamilyRelation.Name = "lblFamilyRelation";
            this.lblFamilyRelation.Size = new System.Drawing.Size(100, 13);
            this.lblFamilyRelation.Text = "Family Relation";
            // cboFamilyRelation
            this.cboFamilyRelation.Location = new System.Drawing.Point(120, 102);
            this.cboFamilyRelation.Name = "cboFamilyRelation";
            this.cboFamilyRelation.Size = new System.Drawing.Size(150, 21);
            this.cboFamilyRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblChurchStatus
            this.lblChurchStatus.Location = new System.Drawing.Point(12, 135);
            this.lblChurchStatus.Name = "lblChurchStatus";
            this.lblChurchStatus.Size = new System.Drawing.Size(100, 13);
            this.lblChurchStatus.Text = "Church Status";
            // cboChurchStatus
            this.cboChurchStatus.Location = new System.Drawing.Point(120, 132);
            this.cboChurchStatus.Name = "cboChurchStatus";
            this.cboChurchStatus.Size = new System.Drawing.Size(200, 21);
            this.cboChurchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblBirthDate
            this.lblBirthDate.Location = new System.Drawing.Point(12, 165);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(100, 13);
            this.lblBirthDate.Text = "Birth Date";
            // dtpBirthDate
            this.dtpBirthDate.Location = new System.Drawing.Point(120, 162);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Size = new System.Drawing.Size(120, 20);
            this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthDate.ShowCheckBox = true;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(12, 256);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fAddPersonWizard
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 291);
            this.Name = "fAddPersonWizard";
            this.Text = "Add Person";
            this.AcceptButton = this.btnSave;
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.lblGender);
            this.Controls.Add(this.cboGender);
            this.Controls.Add(this.lblFamilyRelation);
            this.Controls.Add(this.cboFamilyRelation);
            this.Controls.Add(this.lblChurchStatus);
            this.Controls.Add(this.cboChurchStatus);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.dtpBirthDate);
            this.Controls.Add(this.btnSave);
            this.Load += new System.EventHandler(this.fAddPersonWizard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.ComboBox cboGender;
        private System.Windows.Forms.Label lblFamilyRelation;
        private System.Windows.Forms.ComboBox cboFamilyRelation;
        private System.Windows.Forms.Label lblChurchStatus;
        private System.Windows.Forms.ComboBox cboChurchStatus;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.DateTimePicker dtpBirthDate;
        private System.Windows.Forms.Button btnSave;
    }
}
