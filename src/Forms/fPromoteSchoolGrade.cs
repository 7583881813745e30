/*
 * Moves people from one school grade to another after the PersonManager checks the choice and the
 * user confirms. Both combos list the same school grades, and PersonManager performs the promotion
 * under the current user's ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EldeNia.Forms {
	public class fPromoteSchoolGrade : fBaseForm {
		private Label label1;
		private Button btnSave;
		private Label label2;
		private Controls.OCDComboControl cboFrom;
		private Controls.OCDComboControl cboTo;

		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) components.Dispose();	base.Dispose(disposing);
		}

		#region  Windows Form Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPromoteSchoolGrade));
			this.label1 = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.cboFrom = new EldeNia.Controls.OCDComboControl();
			this.cboTo = new EldeNia.Controls.OCDComboControl();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(10, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Promote from:";
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.Location = new System.Drawing.Point(12, 114);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Go";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(10, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "To:";
			// 
			// cboFrom
			// 
			this.cboFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFrom.FormattingEnabled = true;
			this.cboFrom.Location = new System.Drawing.Point(12, 27);
			this.cboFrom.Name = "cboFrom";
			this.cboFrom.ReadOnly = false;
			this.cboFrom.RequiredFieldValidation = true;
			this.cboFrom.Size = new System.Drawing.Size(323, 21);
			this.cboFrom.TabIndex = 1;
			// 
			// cboTo
			// 
			this.cboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTo.FormattingEnabled = true;
			this.cboTo.Location = new System.Drawing.Point(13, 76);
			this.cboTo.Name = "cboTo";
			this.cboTo.ReadOnly = false;
			this.cboTo.RequiredFieldValidation = true;
			this.cboTo.Size = new System.Drawing.Size(323, 21);
			this.cboTo.TabIndex = 3;
			// 
			// fPromoteSchoolGrade
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(347, 152);
			this.Controls.Add(this.cboTo);
			this.Controls.Add(this.cboFrom);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.formMaximizeBox = false;
			this.formMinimizeBox = false;
			this.formText = "Promote School Grade";
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fPromoteSchoolGrade";
			this.ShowIcon = true;
			this.Text = "Promote School Grade";
			this.Load += new System.EventHandler(this.fPromoteSchoolGrade_Load);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.cboFrom, 0);
			this.Controls.SetChildIndex(this.cboTo, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public fPromoteSchoolGrade()	{
			InitializeComponent();
		}

		private void fPromoteSchoolGrade_Load( object sender, EventArgs e ) {
			InitialFormSize = "355,195";
			fillCombos();
		}

		private void fillCombos() {
			DataTable dt2 = _App.Lookups.SchoolGrade();
			// Each combo gets its own copy of the table; bound to the same DataTable, they would
			// share one binding position, and picking a grade in one would move the other.
			DataTable dt1 = dt2.Copy();
			cboFrom.DataSource = dt2;
			cboFrom.DisplayMember = "Description";
			cboFrom.ValueMember = "Id";
			cboFrom.SelectedIndex = 0;
			cboTo.DataSource = dt1;
			cboTo.DisplayMember = "Description";
			cboTo.ValueMember = "Id";
			cboTo.SelectedIndex = 0;
		}

		private void btnSave_Click( object sender, EventArgs e ) {
			string sMsg = string.Empty;
			// On success, validation fills sMsg with the text of the confirmation question, and on
			// failure with the error shown below; the promotion call may then replace it with its
			// own failure message.
			if ( _App.PersonManager.ValidateSchoolPromotion( Convert.ToInt32(cboFrom.SelectedValue), cboFrom.Text, Convert.ToInt32(cboTo.SelectedValue), cboTo.Text, ref sMsg) ) {
				if ( _App.WinUtils.YesNo(sMsg, "Confirm Promotion") ) {
					this.Cursor = Cursors.WaitCursor;
					if ( _App.PersonManager.SchoolPromotion( Convert.ToInt32(cboFrom.SelectedValue), Convert.ToInt32(cboTo.SelectedValue), ref sMsg, _App.Settings.UserId) ) {
						_App.WinUtils.MessageOK("Successfully promoted the selected grade");
					} else {
						_App.WinUtils.MessageOK(sMsg);
					}
					this.Cursor = Cursors.Default;
				}
			} else {
				_App.WinUtils.MessageOK(sMsg, "Validation Error!");
			}
		}


	}
}
