/*
 * Shows a message and caption with a single OK button. The caller creates the form, calls populate
 * and then shows it. OK, or Enter through the accept button, closes it with DialogResult.OK.
 */
namespace EldeNia.Forms {
    /// <summary>
    /// The program's OK message box (cWinUtils.MessageOK).
    /// </summary>
    public class fMessageBox : fBaseForm {
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblText;
		private System.ComponentModel.IContainer components = null;

		public fMessageBox() {
			InitializeComponent();
		}

		/// <summary>
		/// Sets the caption through formText after Populate(app, false) has run. The message goes
		/// in a centered label that wraps inside its area.
		/// </summary>
		public void populate(EldeNia.Classes.cApplication app, string message, string caption) {
			Populate(app, false);
			formText = caption;
			lblText.Text = message;
			btnOK.Focus();
		}

		private void fMessageBox_Load(object sender, System.EventArgs e) {
			InitialFormSize = "378,187";
			CenterToScreen();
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
			this.SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOK.Location = new System.Drawing.Point(148, 117);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 0;
			btnOK.Text = "&OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// lblText
			// 
			lblText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			lblText.BackColor = System.Drawing.Color.Transparent;
			lblText.Location = new System.Drawing.Point(13, 9);
			lblText.Name = "lblText";
			lblText.Size = new System.Drawing.Size(346, 100);
			lblText.TabIndex = 1;
			lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fMessageBox
			// 
			this.AcceptButton = btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(372, 148);
			this.Controls.Add(lblText);
			this.Controls.Add(btnOK);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "fMessageBox";
			TopMost = true;
			Load += new System.EventHandler(fMessageBox_Load);
			this.Controls.SetChildIndex(btnOK, 0);
			this.Controls.SetChildIndex(lblText, 0);
			this.ResumeLayout(false);
		}
	}
}
