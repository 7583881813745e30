/*
 * Shows a message above a one-line entry: the caller calls populate, shows the form and reads
 * Answer, which returns the typed text however the form was closed.
 */
namespace EldeNia.Forms {
    /// <summary>
    /// The program's one-line question (cWinUtils.InputBox); in password mode the entry is masked.
    /// </summary>
    public class fInputBox : fBaseForm {
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.TextBox txtAnswer;
		private System.ComponentModel.IContainer components = null;

		public fInputBox() {
			InitializeComponent();
		}

		/// <summary>
		/// Call before showing; it sets the application, the caption, the message and whether the
		/// entry is masked.
		/// </summary>
		public void populate(EldeNia.Classes.cApplication app, string message, string caption, bool password) {
			Populate(app, true);
			formText = caption;
			lblText.Text = message;
			txtAnswer.UseSystemPasswordChar = password;
		}

		public string Answer {
			get { return txtAnswer.Text; }
		}

		/// <summary>
		/// The entry gets focus so typing starts at once, and Enter presses OK through
		/// AcceptButton.
		/// </summary>
		private void fInputBox_Load(object sender, System.EventArgs e) {
			InitialFormSize = "420,170";
			CenterToScreen();
			txtAnswer.Focus();
		}

		private void btnOK_Click(object sender, System.EventArgs e) {
			DialogResult = System.Windows.Forms.DialogResult.OK;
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
			lblText = new System.Windows.Forms.Label();
			txtAnswer = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnOK.Location = new System.Drawing.Point(170, 97);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 1;
			btnOK.Text = "&OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// lblText
			// 
			lblText.BackColor = System.Drawing.Color.Transparent;
			lblText.Location = new System.Drawing.Point(13, 6);
			lblText.Name = "lblText";
			lblText.Size = new System.Drawing.Size(348, 50);
			lblText.TabIndex = 2;
			lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAnswer
			// 
			txtAnswer.Location = new System.Drawing.Point(16, 62);
			txtAnswer.Name = "txtAnswer";
			txtAnswer.Size = new System.Drawing.Size(300, 20);
			txtAnswer.TabIndex = 0;
			// 
			// fInputBox
			// 
			this.AcceptButton = btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(372, 128);
			this.Controls.Add(txtAnswer);
			this.Controls.Add(btnOK);
			this.Controls.Add(lblText);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "fInputBox";
			TopMost = true;
			Load += new System.EventHandler(fInputBox_Load);
			this.Controls.SetChildIndex(lblText, 0);
			this.Controls.SetChildIndex(btnOK, 0);
			this.Controls.SetChildIndex(txtAnswer, 0);
			this.ResumeLayout(false);
		}
	}
}
