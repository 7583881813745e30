/*
 * Adds, changes or shows one adult small group type, made up of a description and a code key. The
 * caller sets Id before showing the form: 0 means add, a positive value loads and edits that
 * record, and a negative value loads the record at its absolute value read-only. Save copies the
 * fields into _itm, validates it, then calls Add or Update. On success it sets DialogResult to OK
 * so the calling list sees a non-Cancel result. On failure it shows the item's ErrorMessage and
 * the form stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using OCDBusinessData;
using EldeNia.Controls;

namespace EldeNia.Forms
{
	public class fAdultSmallGroupType : fBaseForm
	{
		#region Fields
		/// <summary>
		/// Sign encodes the mode: 0 for add, positive for edit, negative for read-only view.
		/// </summary>
		private int _Id = 0;

		private System.ComponentModel.IContainer components = null;
		private OCDTextControl txtDescription;
		private Label label1;
		private Button btnSave;
		private Label label3;
		private OCDTextControl txtCodeKey;
		#endregion

		#region constructor
		public fAdultSmallGroupType()
		{
			InitializeComponent();
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAdultSmallGroupType));
			this.txtDescription = new OCDTextControl();
			this.label1 = new Label();
			this.btnSave = new Button();
			this.label3 = new Label();
			this.txtCodeKey = new OCDTextControl();
			this.SuspendLayout();
			// 
			// txtDescription
			// 
			this.txtDescription.AllowDecimals = true;
			this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtDescription.DecimalPlaces = 2;
			this.txtDescription.Location = new Point(12, 26);
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.NumbersOnly = false;
			this.txtDescription.ProperCase = true;
			this.txtDescription.RequiredFieldValidation = true;
			this.txtDescription.Size = new Size(323, 20);
			this.txtDescription.TabIndex = 1;
			this.txtDescription.TextChanged += new EventHandler(this.txt_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(10, 11);
			this.label1.Name = "label1";
			this.label1.Size = new Size(60, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Description";
			// 
			// btnSave
			// 
			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnSave.Location = new Point(12, 128);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(75, 23);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(10, 62);
			this.label3.Name = "label3";
			this.label3.Size = new Size(135, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Code Key (Developer Only)";
			// 
			// txtCodeKey
			// 
			this.txtCodeKey.AllowDecimals = true;
			this.txtCodeKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtCodeKey.DecimalPlaces = 2;
			this.txtCodeKey.Location = new Point(12, 78);
			this.txtCodeKey.MaxLength = 20;
			this.txtCodeKey.Name = "txtCodeKey";
			this.txtCodeKey.NumbersOnly = false;
			this.txtCodeKey.ProperCase = true;
			this.txtCodeKey.RequiredFieldValidation = true;
			this.txtCodeKey.Size = new Size(165, 20);
			this.txtCodeKey.TabIndex = 3;
			// 
			// fAdultSmallGroupType
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(347, 164);
			this.Controls.Add(this.txtCodeKey);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSave);
			this.formText = "Edit Adult Small Group Type";
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fAdultSmallGroupType";
			this.ShowIcon = true;
			this.Text = "Edit Adult Small Group Type";
			this.Load += new EventHandler(this.fAdultSmallGroupType_Load);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.txtDescription, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.txtCodeKey, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region events

		#region fAdultSmallGroupType_Load
		private void fAdultSmallGroupType_Load(object sender, EventArgs e)
		{
			InitialFormSize = "355,198";

			if (_Id == 0)
			{
				Text = "Add Adult Small Group Type";
				// The code key can be edited only by users with the Developer role.
				txtCodeKey.Enabled = _App.Security.UserHasRole(_App.Settings.UserId, "Developer");
			}
			else
			{
				getData();
				// This runs after getData because fillFormFromObject enables the code key for
				// developers again.
				if (_Id < 0)
				{
					txtCodeKey.Enabled = false;
					txtDescription.Enabled = false;
                    btnSave.Visible = false;
                    readOnly = true;
				}
			}

		}
		#endregion

		#endregion

		#region Properties
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		#endregion

		#region getData
		/// <summary>
		/// The record being shown or saved; it is replaced by the object GetRecord returns.
		/// </summary>
		cAdultSmallGroupType _itm;
		private void getData()
		{
			if (_itm == null)
				_itm = new cAdultSmallGroupType(_App.Settings.UserId);
			// A read-only Id of -5 loads record 5.
			_itm.AdultSmallGroupTypeID = Math.Abs(_Id);

			_itm = _App.AdultSmallGroupManager.GroupTypeManager.GetRecord(_itm);

			Text = "Change Adult Small Group Type";

			fillFormFromObject();
		}
		#endregion

		#region fillFormFromObject
		private void fillFormFromObject()
		{
			txtDescription.Text = _itm.Description;
			txtCodeKey.Text = _itm.CodeKey;
			txtCodeKey.Enabled = _App.Security.UserHasRole(_App.Settings.UserId, "Developer");

			// Setting the text boxes above fires txt_TextChanged, so the dirty flag is cleared
			// after loading.
			formDirty = false;
		}
		#endregion

		#region fillObjectFromForm
		private void fillObjectFromForm()
		{
			if (_itm == null)
			{
				_itm = new cAdultSmallGroupType(_App.Settings.UserId);
				// Only on the add path is _itm still null here, so the new object takes _Id, which
				// is 0.
				_itm.AdultSmallGroupTypeID = _Id;
			}
			_itm.Description = txtDescription.Text.Trim();
			_itm.CodeKey = txtCodeKey.Text.Trim();
		}
		#endregion

		#region txt_TextChanged
		private void txt_TextChanged(object sender, EventArgs e)
		{
			// Only txtDescription is wired to this handler; a read-only form is never marked
			// dirty.
			formDirty = !readOnly;
		}
		#endregion

		#region btnSave_Click
		private void btnSave_Click(object sender, EventArgs e)
		{
			fillObjectFromForm();

			if (_App.AdultSmallGroupManager.GroupTypeManager.Validate(_itm))
			{
				if (_Id == 0)
				{
					if (_App.AdultSmallGroupManager.GroupTypeManager.Add(_itm))
					{
						formDirty = false;
						// The new ID is kept so the caller can read it through Id, and a later
						// save from this form updates the record instead of adding it again.
						_Id = _itm.AdultSmallGroupTypeID;
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						_App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
					}
				}
				else
				{
					if (_App.AdultSmallGroupManager.GroupTypeManager.Update(_itm))
					{
						formDirty = false;
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						_App.WinUtils.MessageOK(_itm.ErrorMessage, "Updating Record Error!");
					}
				}
			}
			else
			{
				_App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
			}
		}
		#endregion
	}
}
