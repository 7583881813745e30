/*
 * A question form with two buttons whose DialogResult tells the caller which one was pressed.
 * populate must be called before the form is shown, to fill in the message, caption and both
 * button texts.
 */
namespace EldeNia.Forms {
    /// <summary>
    /// The program's Yes / No question (cWinUtils.YesNo); the button texts are the caller's.
    /// </summary>
    public class fYesNo : fBaseForm {
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnNo;
		private System.Windows.Forms.Label lblText;
		private System.ComponentModel.IContainer components = null;

		public fYesNo() {
			InitializeComponent();
		}

		public void populate(EldeNia.Classes.cApplication app, string message, string caption, string yesText, string noText) {
			// The base Populate runs first, so the caption and texts set next are applied after
			// its setup.
			Populate(app, false);
			formText = caption;
			lblText.Text = message;
			btnYes.Text = yesText;
			btnNo.Text = noText;
			// Focus starts on No, which also has the lowest tab index.
			btnNo.Focus();
		}

		private void fYesNo_Load(object sender, System.EventArgs e) {
			InitialFormSize = "378,147";
			CenterToScreen();
		}

		private void btnYes_Click(object sender, System.EventArgs e) {
			DialogResult = System.Windows.Forms.DialogResult.Yes;
		}

		private void btnNo_Click(object sender, System.EventArgs e) {
			// btnNo also carries DialogResult.No from its designer setting, so this handler sets
			// the same value.
			DialogResult = System.Windows.Forms.DialogResult.No;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			btnYes = new System.Windows.Forms.Button();
			btnNo = new System.Windows.Forms.Button();
			lblText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnYes
			// 
			btnYes.Location = new System.Drawing.Point(110, 77);
			btnYes.Name = "btnYes";
			btnYes.Size = new System.Drawing.Size(75, 23);
			btnYes.TabIndex = 1;
			btnYes.Text = "&Yes";
			btnYes.UseVisualStyleBackColor = true;
			btnYes.Click += new System.EventHandler(btnYes_Click);
			// 
			// btnNo
			// 
			btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			btnNo.Location = new System.Drawing.Point(191, 77);
			btnNo.Name = "btnNo";
			btnNo.Size = new System.Drawing.Size(75, 23);
			btnNo.TabIndex = 0;
			btnNo.Text = "&No";
			btnNo.UseVisualStyleBackColor = true;
			btnNo.Click += new System.EventHandler(btnNo_Click);
			// 
			// lblText
			// 
			lblText.BackColor = System.Drawing.Color.Transparent;
			lblText.Location = new System.Drawing.Point(13, 6);
			lblText.Name = "lblText";
			lblText.Size = new System.Drawing.Size(348, 68);
			lblText.TabIndex = 2;
			lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fYesNo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(372, 108);
			this.Controls.Add(btnNo);
			this.Controls.Add(btnYes);
			this.Controls.Add(lblText);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "fYesNo";
			TopMost = true;
			Load += new System.EventHandler(fYesNo_Load);
			this.Controls.SetChildIndex(lblText, 0);
			this.Controls.SetChildIndex(btnYes, 0);
			this.Controls.SetChildIndex(btnNo, 0);
			this.ResumeLayout(false);
		}
	}
}
