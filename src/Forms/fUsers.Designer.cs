namespace EldeNia.Forms
{
    partial class fUsers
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
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserId = new EldeNia.Controls.OCDTextControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFirstName = new EldeNia.Controls.OCDTextControl();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLastName = new EldeNia.Controls.OCDTextControl();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEmail = new EldeNia.Controls.OCDTextControl();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new EldeNia.Controls.OCDTextControl();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSetPassword = new System.Windows.Forms.Button();
            this.btnRoles = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.grpDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grvResults.Location = new System.Drawing.Point(12, 25);
            this.grvResults.MultiSelect = false;
            this.grvResults.Size = new System.Drawing.Size(720, 250);
            this.grvResults.TabIndex = 0;
            this.grvResults.Name = "grvResults";
            this.grvResults.SelectionChanged += new System.EventHandler(this.grvResults_SelectionChanged);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(612, 7);
            this.lblRecords.Size = new System.Drawing.Size(120, 13);
            this.lblRecords.Text = "0 Records";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRecords.Name = "lblRecords";
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.txtUserId);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.txtFirstName);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.txtLastName);
            this.grpDetails.Controls.Add(this.chkActive);
            this.grpDetails.Controls.Add(this.label4);
            this.grpDetails.Controls.Add(this.txtEmail);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.txtPassword);
            this.grpDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpDetails.Location = new System.Drawing.Point(12, 282);
            this.grpDetails.Size = new System.Drawing.Size(720, 120);
            this.grpDetails.TabIndex = 1;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "New User";
            this.grpDetails.Name = "grpDetails";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.Text = "User Id";
            this.label1.Name = "label1";
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(13, 36);
            this.txtUserId.MaxLength = 50;
            this.txtUserId.Size = new System.Drawing.Size(150, 20);
            this.txtUserId.TabIndex = 1;
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(175, 20);
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.Text = "First Name";
            this.label2.Name = "label2";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(178, 36);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Size = new System.Drawing.Size(160, 20);
            this.txtFirstName.TabIndex = 2;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(350, 20);
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.Text = "Last Name";
            this.label3.Name = "label3";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(353, 36);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Size = new System.Drawing.Size(160, 20);
            this.txtLastName.TabIndex = 3;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.BackColor = System.Drawing.Color.Transparent;
            this.chkActive.Location = new System.Drawing.Point(530, 38);
            this.chkActive.Size = new System.Drawing.Size(100, 17);
            this.chkActive.TabIndex = 4;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 66);
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.Text = "Email";
            this.label4.Name = "label4";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(13, 82);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Size = new System.Drawing.Size(325, 20);
            this.txtEmail.TabIndex = 5;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(350, 66);
            this.label5.Size = new System.Drawing.Size(200, 13);
            this.label5.Text = "Password (new user, or Set Password)";
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(353, 82);
            this.txtPassword.MaxLength = 100;
            this.txtPassword.Size = new System.Drawing.Size(160, 20);
            this.txtPassword.TabIndex = 6;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNew.Location = new System.Drawing.Point(12, 417);
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(93, 417);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(174, 417);
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetPassword.Location = new System.Drawing.Point(255, 417);
            this.btnSetPassword.Size = new System.Drawing.Size(90, 23);
            this.btnSetPassword.TabIndex = 5;
            this.btnSetPassword.Text = "Set Password";
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // btnRoles
            // 
            this.btnRoles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRoles.Location = new System.Drawing.Point(351, 417);
            this.btnRoles.Size = new System.Drawing.Size(75, 23);
            this.btnRoles.TabIndex = 6;
            this.btnRoles.Text = "Roles...";
            this.btnRoles.UseVisualStyleBackColor = true;
            this.btnRoles.Name = "btnRoles";
            this.btnRoles.Click += new System.EventHandler(this.btnRoles_Click);
            // 
            // fUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 461);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSetPassword);
            this.Controls.Add(this.btnRoles);
            this.formText = "User Maintenance";
            this.Name = "fUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Maintenance";
            this.Load += new System.EventHandler(this.fUsers_Load);
            this.Controls.SetChildIndex(this.btnRoles, 0);
            this.Controls.SetChildIndex(this.btnSetPassword, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.grpDetails, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDTextControl txtUserId;
        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDTextControl txtFirstName;
        private System.Windows.Forms.Label label3;
        private EldeNia.Controls.OCDTextControl txtLastName;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Label label4;
        private EldeNia.Controls.OCDTextControl txtEmail;
        private System.Windows.Forms.Label label5;
        private EldeNia.Controls.OCDTextControl txtPassword;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.Button btnRoles;
    }
}
