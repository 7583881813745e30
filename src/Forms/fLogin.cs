/*
 * Load fills in the last remembered user id and puts the cursor on the password when there is one.
 * OK checks the trimmed id and the password through Security.LogIn. Success stores that id in
 * UserId and as the remembered one; failure sets FailedPassword.
 */
namespace EldeNia.Forms {
    /// <summary>
    /// Asks for the user id and password. OK closes the form only when the password is the user's
    /// stored one; a wrong password closes it with Cancel and FailedPassword set, so that
    /// cApplication can offer another try.
    /// </summary>
    public class fLogin : fBaseForm {
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblUserId;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtUserId;
		private System.Windows.Forms.TextBox txtPassword;
		private System.ComponentModel.IContainer components = null;
		private string _UserId = string.Empty;
		/// <summary>
		/// Set only on a failed try; nothing on this form clears it again.
		/// </summary>
		private bool _FailedPassword = false;

		public fLogin() {
			InitializeComponent();
		}

		public string UserId {
			get { return _UserId; }
		}

		public bool FailedPassword {
			get { return _FailedPassword; }
		}

		private void fLogin_Load(object sender, System.EventArgs e) {
			InitialFormSize = "350,180";
			formText = string.Format("{0} Login", _App.Settings.ApplicationName);
			CenterToScreen();
			txtUserId.Text = _App.Settings.RememberedUserId;
			if (txtUserId.Text.Length > 0) {
				txtPassword.Select();
			} else {
				txtUserId.Select();
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e) {
			string _id = txtUserId.Text.Trim();
			// The id is trimmed, so " admin " becomes "admin", but the password is passed exactly
			// as typed.
			if (_App.Security.LogIn(_id, txtPassword.Text)) {
				_UserId = _id;
				_App.Settings.RememberedUserId = _id;
				DialogResult = System.Windows.Forms.DialogResult.OK;
			} else {
				_FailedPassword = true;
				_App.WinUtils.MessageOK("The user id or password is not valid", "Login");
				// Closes with Cancel instead of leaving the form open, so the caller decides
				// whether to offer another login.
				DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			btnOK = new System.Windows.Forms.Button();
			lblUserId = new System.Windows.Forms.Label();
			lblPassword = new System.Windows.Forms.Label();
			txtUserId = new System.Windows.Forms.TextBox();
			txtPassword = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblUserId
			// 
			lblUserId.AutoSize = true;
			lblUserId.BackColor = System.Drawing.Color.Transparent;
			lblUserId.Location = new System.Drawing.Point(16, 22);
			lblUserId.Name = "lblUserId";
			lblUserId.Size = new System.Drawing.Size(44, 13);
			lblUserId.TabIndex = 4;
			lblUserId.Text = "User Id:";
			// 
			// txtUserId
			// 
			txtUserId.Location = new System.Drawing.Point(90, 19);
			txtUserId.MaxLength = 50;
			txtUserId.Name = "txtUserId";
			txtUserId.Size = new System.Drawing.Size(180, 20);
			txtUserId.TabIndex = 0;
			// 
			// lblPassword
			// 
			lblPassword.AutoSize = true;
			lblPassword.BackColor = System.Drawing.Color.Transparent;
			lblPassword.Location = new System.Drawing.Point(16, 56);
			lblPassword.Name = "lblPassword";
			lblPassword.Size = new System.Drawing.Size(56, 13);
			lblPassword.TabIndex = 5;
			lblPassword.Text = "Password:";
			// 
			// txtPassword
			// 
			txtPassword.Location = new System.Drawing.Point(90, 53);
			txtPassword.MaxLength = 100;
			txtPassword.Name = "txtPassword";
			txtPassword.Size = new System.Drawing.Size(180, 20);
			txtPassword.TabIndex = 1;
			txtPassword.UseSystemPasswordChar = true;
			// 
			// btnOK
			// 
			btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnOK.Location = new System.Drawing.Point(124, 100);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 2;
			btnOK.Text = "&OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// fLogin
			// 
			this.AcceptButton = btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(304, 138);
			this.Controls.Add(btnOK);
			this.Controls.Add(txtPassword);
			this.Controls.Add(lblPassword);
			this.Controls.Add(txtUserId);
			this.Controls.Add(lblUserId);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "fLogin";
			Load += new System.EventHandler(fLogin_Load);
			this.Controls.SetChildIndex(lblUserId, 0);
			this.Controls.SetChildIndex(txtUserId, 0);
			this.Controls.SetChildIndex(lblPassword, 0);
			this.Controls.SetChildIndex(txtPassword, 0);
			this.Controls.SetChildIndex(btnOK, 0);
			this.ResumeLayout(false);
		}
	}
}
