/*
 * Asks whether to discard unsaved changes. A caller fills the form through one of the populate
 * overloads, which set the caption, the message and the focused button. The caller then reads
 * DialogResult: Yes means abandon the changes, No means return and save them.
 */
namespace EldeNia.Forms {
    public class fAbandonChanges : fBaseForm {
		private System.Windows.Forms.Button btnAbandonChanges;
		private System.Windows.Forms.Button btnReturnToSave;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.Panel pnlImage;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components = null;

		public fAbandonChanges() {
			InitializeComponent();
		}

		/// <summary>
		/// Uses the application name from settings as the caption, and focuses the return-to-save
		/// button by default.
		/// </summary>
		public void populate(EldeNia.Classes.cApplication app, string message) {
			populate(app, message, app.Settings.ApplicationName, true);
		}

		public void populate(EldeNia.Classes.cApplication app, string message, string caption) {
			populate(app, message, caption, true);
		}

		/// <summary>
		/// The base Populate runs first, and the caption and message are set after it.
		/// </summary>
		public void populate(EldeNia.Classes.cApplication app, string message, string caption, bool defaultNo) {
			Populate(app, false);
			formText = caption;
			lblText.Text = message;
			// When defaultNo is true, the return-to-save button gets focus; otherwise the abandon
			// button does.
			if (defaultNo) {
				btnReturnToSave.Focus();
			} else {
				btnAbandonChanges.Focus();
			}
		}

		private void fAbandonChanges_Load(object sender, System.EventArgs e) {
			// Tooltips follow the user setting, so every hint set up in InitializeComponent can be
			// switched off.
			toolTip1.Active = EldeNia.Properties.Settings.Default.ShowTooltips;
			InitialFormSize = "378,147";
			CenterToScreen();
		}

		private void btnAbandonChanges_Click(object sender, System.EventArgs e) {
			DialogResult = System.Windows.Forms.DialogResult.Yes;
		}

		/// <summary>
		/// This overwrites the button's designer-set Cancel result, so a click ends with No.
		/// </summary>
		private void btnReturnToSave_Click(object sender, System.EventArgs e) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAbandonChanges));
			btnAbandonChanges = new System.Windows.Forms.Button();
			btnReturnToSave = new System.Windows.Forms.Button();
			lblText = new System.Windows.Forms.Label();
			pnlImage = new System.Windows.Forms.Panel();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			this.SuspendLayout();
			// 
			// btnAbandonChanges
			// 
			btnAbandonChanges.Location = new System.Drawing.Point(89, 77);
			btnAbandonChanges.Name = "btnAbandonChanges";
			btnAbandonChanges.Size = new System.Drawing.Size(105, 23);
			btnAbandonChanges.TabIndex = 1;
			btnAbandonChanges.Text = "&Abandon Changes";
			toolTip1.SetToolTip(btnAbandonChanges, "Click this button if you wish to discard any changes you made to this record");
			btnAbandonChanges.UseVisualStyleBackColor = true;
			btnAbandonChanges.Click += new System.EventHandler(btnAbandonChanges_Click);
			// 
			// btnReturnToSave
			// 
			btnReturnToSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnReturnToSave.Location = new System.Drawing.Point(200, 77);
			btnReturnToSave.Name = "btnReturnToSave";
			btnReturnToSave.Size = new System.Drawing.Size(158, 23);
			btnReturnToSave.TabIndex = 0;
			btnReturnToSave.Text = "&Return To Save Changes";
			toolTip1.SetToolTip(btnReturnToSave, "Click this button to return to the form you were working on and save the changes");
			btnReturnToSave.UseVisualStyleBackColor = true;
			btnReturnToSave.Click += new System.EventHandler(btnReturnToSave_Click);
			// 
			// lblText
			// 
			lblText.BackColor = System.Drawing.Color.Transparent;
			lblText.Location = new System.Drawing.Point(13, 6);
			lblText.Name = "lblText";
			lblText.Size = new System.Drawing.Size(348, 68);
			lblText.TabIndex = 2;
			lblText.Text = "This is a test of the yes no box";
			lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			toolTip1.SetToolTip(lblText, "The window you were working on has changes.  Choose below whether or not to discard those changes.");
			// 
			// pnlImage
			// 
			pnlImage.BackColor = System.Drawing.Color.Transparent;
			pnlImage.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlImage.BackgroundImage");
			pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			pnlImage.Location = new System.Drawing.Point(7, 6);
			pnlImage.Name = "pnlImage";
			pnlImage.Size = new System.Drawing.Size(32, 32);
			pnlImage.TabIndex = 3;
			// 
			// toolTip1
			// 
			toolTip1.IsBalloon = true;
			toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			toolTip1.ToolTipTitle = "Hint:";
			// 
			// fAbandonChanges
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(372, 108);
			this.Controls.Add(btnReturnToSave);
			this.Controls.Add(btnAbandonChanges);
			this.Controls.Add(pnlImage);
			this.Controls.Add(lblText);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "fAbandonChanges";
			toolTip1.SetToolTip(this, "The window you were working on has changes.  Choose below whether or not to discard those changes.");
			TopMost = true;
			Load += new System.EventHandler(fAbandonChanges_Load);
			this.Controls.SetChildIndex(lblText, 0);
			this.Controls.SetChildIndex(pnlImage, 0);
			this.Controls.SetChildIndex(btnAbandonChanges, 0);
			this.Controls.SetChildIndex(btnReturnToSave, 0);
			this.ResumeLayout(false);
		}
	}
}
