/*
 * Edits one person's membership in an adult small group, and handles adding, changing and
 * read-only viewing on the same form. The caller sets PersonID and Id before showing it: Id 0
 * means add, a positive Id loads that record for editing, and a negative Id loads the record at
 * its absolute value with editing and Save turned off. On load, the combos are filled first, and
 * then either the add defaults are applied or the record is read into the controls. Save copies
 * the controls back into the business object, validates it, and adds or updates it through the
 * small group manager. The role choice decides which contact-display checkboxes can be used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using OCDBusinessData;
using EldeNia.Controls;

namespace EldeNia.Forms {
	public class fPersonAdultSmallGroup : fBaseForm {
		/// <summary>
		/// Business object for the membership; it is created lazily by getData when editing or by
		/// fillObjectFromForm when adding, and both of those are followed by save.
		/// </summary>
		private cPersonAdultSmallGroup _itm;
		private Label label1;
		private Button btnSave;
		private OCDCalendar dtpStartDate;
		private OCDComboControl cboSmallGroup;
		private Label label2;
		private OCDComboControl cboRole;
		private EldeNia.Controls.OCDCalendar dtpEndDate;
		private Label lblDate;
		private Label label3;
		private CheckBox chkDisplayHomePhone;
		private CheckBox chkDisplayHomeAddress;
		private CheckBox chkDisplayHomeEmail;
		private CheckBox chkDisplayCellPhone;
		private CheckBox chkDisplayWorkPhone;
		private CheckBox chkDisplayWorkEmail;
		private CheckBox chkDataAccess;
		private ToolTip toolTip1;
		private Button btnNoEndDate;
		/// <summary>
		/// Mode selector: 0 adds a record, a positive value edits it, and a negative value views it
		/// read-only. After a successful add it takes the new record ID, so a later Save updates
		/// instead.
		/// </summary>
		private int _Id = 0;
		private int _PersonID = 0;

		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) components.Dispose();	base.Dispose(disposing);
		}

		#region  Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPersonAdultSmallGroup));
			this.label1 = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.cboSmallGroup = new EldeNia.Controls.OCDComboControl();
			this.label2 = new System.Windows.Forms.Label();
			this.cboRole = new EldeNia.Controls.OCDComboControl();
			this.dtpStartDate = new EldeNia.Controls.OCDCalendar();
			this.lblDate = new System.Windows.Forms.Label();
			this.dtpEndDate = new EldeNia.Controls.OCDCalendar();
			this.label3 = new System.Windows.Forms.Label();
			this.chkDisplayHomePhone = new System.Windows.Forms.CheckBox();
			this.chkDisplayHomeAddress = new System.Windows.Forms.CheckBox();
			this.chkDisplayHomeEmail = new System.Windows.Forms.CheckBox();
			this.chkDisplayCellPhone = new System.Windows.Forms.CheckBox();
			this.chkDisplayWorkPhone = new System.Windows.Forms.CheckBox();
			this.chkDisplayWorkEmail = new System.Windows.Forms.CheckBox();
			this.chkDataAccess = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnNoEndDate = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(10, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Small Group Name";
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.Location = new System.Drawing.Point(12, 186);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 17;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// cboSmallGroup
			// 
			this.cboSmallGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboSmallGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSmallGroup.FormattingEnabled = true;
			this.cboSmallGroup.Location = new System.Drawing.Point(13, 27);
			this.cboSmallGroup.Name = "cboSmallGroup";
			this.cboSmallGroup.ReadOnly = false;
			this.cboSmallGroup.RequiredFieldValidation = true;
			this.cboSmallGroup.Size = new System.Drawing.Size(638, 21);
			this.cboSmallGroup.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cboSmallGroup, "Select the Small Group");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(328, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Small Group Role";
			// 
			// cboRole
			// 
			this.cboRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRole.FormattingEnabled = true;
			this.cboRole.Location = new System.Drawing.Point(331, 74);
			this.cboRole.Name = "cboRole";
			this.cboRole.ReadOnly = false;
			this.cboRole.RequiredFieldValidation = true;
			this.cboRole.Size = new System.Drawing.Size(188, 21);
			this.cboRole.TabIndex = 8;
			this.toolTip1.SetToolTip(this.cboRole, "Select a Role within the group");
			this.cboRole.SelectedIndexChanged += new System.EventHandler(this.cboRole_SelectedIndexChanged);
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.BackColor = System.Drawing.Color.Transparent;
			this.dtpStartDate.Dirty = true;
			this.dtpStartDate.ForeColor = System.Drawing.Color.Black;
			this.dtpStartDate.Location = new System.Drawing.Point(13, 72);
			this.dtpStartDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.dtpStartDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.ReadOnly = false;
			this.dtpStartDate.Size = new System.Drawing.Size(100, 23);
			this.dtpStartDate.TabIndex = 3;
			this.dtpStartDate.Tag = "The date when joined this group";
			this.dtpStartDate.Value = new System.DateTime(((long)(0)));
			this.dtpStartDate.TextChanged += new System.EventHandler(this.dtpStartDate_TextChanged);
			this.dtpStartDate.Validated += new System.EventHandler(this.dtpStartDate_Validated);
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.BackColor = System.Drawing.Color.Transparent;
			this.lblDate.Location = new System.Drawing.Point(10, 56);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(58, 13);
			this.lblDate.TabIndex = 2;
			this.lblDate.Text = "Start Date ";
			// 
			// dtpEndDate
			// 
			this.dtpEndDate.BackColor = System.Drawing.Color.Transparent;
			this.dtpEndDate.Dirty = true;
			this.dtpEndDate.ForeColor = System.Drawing.Color.Black;
			this.dtpEndDate.Location = new System.Drawing.Point(121, 72);
			this.dtpEndDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.dtpEndDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.ReadOnly = false;
			this.dtpEndDate.Size = new System.Drawing.Size(100, 23);
			this.dtpEndDate.TabIndex = 5;
			this.dtpEndDate.Tag = "The date when left this group";
			this.dtpEndDate.Value = new System.DateTime(((long)(0)));
			this.dtpEndDate.TextChanged += new System.EventHandler(this.dtpEndDate_TextChanged);
			this.dtpEndDate.Validated += new System.EventHandler(this.dtpEndDate_Validated);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(118, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "End Date ";
			// 
			// chkDisplayHomePhone
			// 
			this.chkDisplayHomePhone.AutoSize = true;
			this.chkDisplayHomePhone.BackColor = System.Drawing.Color.Transparent;
			this.chkDisplayHomePhone.Location = new System.Drawing.Point(13, 132);
			this.chkDisplayHomePhone.Name = "chkDisplayHomePhone";
			this.chkDisplayHomePhone.Size = new System.Drawing.Size(125, 17);
			this.chkDisplayHomePhone.TabIndex = 11;
			this.chkDisplayHomePhone.Text = "Display Home Phone";
			this.toolTip1.SetToolTip(this.chkDisplayHomePhone, "Display this person\'s home phone on searches");
			this.chkDisplayHomePhone.UseVisualStyleBackColor = true;
			this.chkDisplayHomePhone.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkDisplayHomeAddress
			// 
			this.chkDisplayHomeAddress.AutoSize = true;
			this.chkDisplayHomeAddress.BackColor = System.Drawing.Color.Transparent;
			this.chkDisplayHomeAddress.Location = new System.Drawing.Point(13, 109);
			this.chkDisplayHomeAddress.Name = "chkDisplayHomeAddress";
			this.chkDisplayHomeAddress.Size = new System.Drawing.Size(132, 17);
			this.chkDisplayHomeAddress.TabIndex = 10;
			this.chkDisplayHomeAddress.Text = "Display Home Address";
			this.toolTip1.SetToolTip(this.chkDisplayHomeAddress, "Display this person\'s home address on searches");
			this.chkDisplayHomeAddress.UseVisualStyleBackColor = true;
			this.chkDisplayHomeAddress.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkDisplayHomeEmail
			// 
			this.chkDisplayHomeEmail.AutoSize = true;
			this.chkDisplayHomeEmail.BackColor = System.Drawing.Color.Transparent;
			this.chkDisplayHomeEmail.Location = new System.Drawing.Point(13, 155);
			this.chkDisplayHomeEmail.Name = "chkDisplayHomeEmail";
			this.chkDisplayHomeEmail.Size = new System.Drawing.Size(119, 17);
			this.chkDisplayHomeEmail.TabIndex = 12;
			this.chkDisplayHomeEmail.Text = "Display Home Email";
			this.toolTip1.SetToolTip(this.chkDisplayHomeEmail, "Display this person\'s home email on searches");
			this.chkDisplayHomeEmail.UseVisualStyleBackColor = true;
			this.chkDisplayHomeEmail.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkDisplayCellPhone
			// 
			this.chkDisplayCellPhone.AutoSize = true;
			this.chkDisplayCellPhone.BackColor = System.Drawing.Color.Transparent;
			this.chkDisplayCellPhone.Location = new System.Drawing.Point(213, 155);
			this.chkDisplayCellPhone.Name = "chkDisplayCellPhone";
			this.chkDisplayCellPhone.Size = new System.Drawing.Size(114, 17);
			this.chkDisplayCellPhone.TabIndex = 16;
			this.chkDisplayCellPhone.Text = "Display Cell Phone";
			this.toolTip1.SetToolTip(this.chkDisplayCellPhone, "Display this person\'s cell phone on searches");
			this.chkDisplayCellPhone.UseVisualStyleBackColor = true;
			this.chkDisplayCellPhone.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkDisplayWorkPhone
			// 
			this.chkDisplayWorkPhone.AutoSize = true;
			this.chkDisplayWorkPhone.BackColor = System.Drawing.Color.Transparent;
			this.chkDisplayWorkPhone.Location = new System.Drawing.Point(213, 109);
			this.chkDisplayWorkPhone.Name = "chkDisplayWorkPhone";
			this.chkDisplayWorkPhone.Size = new System.Drawing.Size(123, 17);
			this.chkDisplayWorkPhone.TabIndex = 14;
			this.chkDisplayWorkPhone.Text = "Display Work Phone";
			this.toolTip1.SetToolTip(this.chkDisplayWorkPhone, "Display this person\'s work phone on searches");
			this.chkDisplayWorkPhone.UseVisualStyleBackColor = true;
			this.chkDisplayWorkPhone.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkDisplayWorkEmail
			// 
			this.chkDisplayWorkEmail.AutoSize = true;
			this.chkDisplayWorkEmail.BackColor = System.Drawing.Color.Transparent;
			this.chkDisplayWorkEmail.Location = new System.Drawing.Point(213, 132);
			this.chkDisplayWorkEmail.Name = "chkDisplayWorkEmail";
			this.chkDisplayWorkEmail.Size = new System.Drawing.Size(117, 17);
			this.chkDisplayWorkEmail.TabIndex = 15;
			this.chkDisplayWorkEmail.Text = "Display Work Email";
			this.toolTip1.SetToolTip(this.chkDisplayWorkEmail, "Display this person\'s work email on searches");
			this.chkDisplayWorkEmail.UseVisualStyleBackColor = true;
			this.chkDisplayWorkEmail.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkDataAccess
			// 
			this.chkDataAccess.AutoSize = true;
			this.chkDataAccess.BackColor = System.Drawing.Color.Transparent;
			this.chkDataAccess.Location = new System.Drawing.Point(529, 76);
			this.chkDataAccess.Name = "chkDataAccess";
			this.chkDataAccess.Size = new System.Drawing.Size(119, 17);
			this.chkDataAccess.TabIndex = 9;
			this.chkDataAccess.Text = "Group Data Access";
			this.toolTip1.SetToolTip(this.chkDataAccess, "Can enter data for the group");
			this.chkDataAccess.UseVisualStyleBackColor = true;
			this.chkDataAccess.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// btnNoEndDate
			// 
			this.btnNoEndDate.Location = new System.Drawing.Point(227, 72);
			this.btnNoEndDate.Name = "btnNoEndDate";
			this.btnNoEndDate.Size = new System.Drawing.Size(58, 23);
			this.btnNoEndDate.TabIndex = 6;
			this.btnNoEndDate.Text = "No End Date";
			this.btnNoEndDate.UseVisualStyleBackColor = true;
			this.btnNoEndDate.Click += new System.EventHandler(this.btnNoEndDate_Click);
			// 
			// fPersonAdultSmallGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(660, 222);
			this.Controls.Add(this.btnNoEndDate);
			this.Controls.Add(this.chkDataAccess);
			this.Controls.Add(this.chkDisplayCellPhone);
			this.Controls.Add(this.chkDisplayWorkPhone);
			this.Controls.Add(this.chkDisplayWorkEmail);
			this.Controls.Add(this.chkDisplayHomeEmail);
			this.Controls.Add(this.chkDisplayHomeAddress);
			this.Controls.Add(this.chkDisplayHomePhone);
			this.Controls.Add(this.dtpEndDate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dtpStartDate);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.cboRole);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cboSmallGroup);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSave);
			this.formText = "Edit Adult Small Group Membership";
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fPersonAdultSmallGroup";
			this.ShowIcon = true;
			this.Text = "Edit Adult Small Group Membership";
			this.Load += new System.EventHandler(this.fPersonAdultSmallGroup_Load);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.cboSmallGroup, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.cboRole, 0);
			this.Controls.SetChildIndex(this.lblDate, 0);
			this.Controls.SetChildIndex(this.dtpStartDate, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.dtpEndDate, 0);
			this.Controls.SetChildIndex(this.chkDisplayHomePhone, 0);
			this.Controls.SetChildIndex(this.chkDisplayHomeAddress, 0);
			this.Controls.SetChildIndex(this.chkDisplayHomeEmail, 0);
			this.Controls.SetChildIndex(this.chkDisplayWorkEmail, 0);
			this.Controls.SetChildIndex(this.chkDisplayWorkPhone, 0);
			this.Controls.SetChildIndex(this.chkDisplayCellPhone, 0);
			this.Controls.SetChildIndex(this.chkDataAccess, 0);
			this.Controls.SetChildIndex(this.btnNoEndDate, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public fPersonAdultSmallGroup()	{
			InitializeComponent();
		}

		private void fPersonAdultSmallGroup_Load(object sender, EventArgs e) {
			toolTip1.Active = EldeNia.Properties.Settings.Default.ShowTooltips;
			InitialFormSize = "676,258";
			fillCombos();
			// Add mode starts with no end date and today's start date, and preselects the group
			// and role that were last added, if any were stored.
			if ( _Id == 0 ) {
				this.Text = "Add Small Group Membership";
				setNoEndDate();
				dtpStartDate.Value = DateTime.Today;
				if ( _App.Settings.LastAdultSmallGroupAdded > 0 ) {
					cboSmallGroup.SelectedValue = _App.Settings.LastAdultSmallGroupAdded.ToString();
				}
				if ( _App.Settings.LastAdultSmallGroupRoleAdded > 0 ) {
					cboRole.SelectedValue = _App.Settings.LastAdultSmallGroupRoleAdded.ToString();
				}
			} else {
				// handleDisplayCheckBoxes runs after the record is shown so the checkboxes match
				// the loaded role; for any role other than Leader, the saved display flags are
				// cleared on screen.
				getData();
				handleDisplayCheckBoxes();
			}
		}

		private void fillCombos() {
			cboSmallGroup.DataSource = _App.Lookups.AdultSmallGroup(false);
			cboSmallGroup.DisplayMember = "Description";
			cboSmallGroup.ValueMember = "Id";
			// Index -1 leaves both lists with no selection until a value is assigned, so the
			// required-field check sees an empty choice.
			cboSmallGroup.SelectedIndex = -1;
			cboRole.DataSource = _App.Lookups.AdultSmallGroupRole();
			cboRole.DisplayMember = "Description";
			cboRole.ValueMember = "Id";
			cboRole.SelectedIndex = -1;
		}

		public int PersonID {
			get { return _PersonID; }
			set { _PersonID = value; }
		}

		public int Id {
			get { return _Id; }
			set { _Id = value; }
		}

		private void getData() {
			if ( _itm == null ) _itm = new cPersonAdultSmallGroup(_App.Settings.UserId);
			// Math.Abs lets a negative (view-only) Id load the same record as its positive edit
			// form.
			_itm.PersonAdultSmallGroupID = Math.Abs(_Id);
			_itm = _App.PersonManager.SmallGroupManager.GetRecord(_itm);
			this.Text = "Change Small Group Membership";
			fillFormFromObject();
			readOnly = (_Id < 0);	
			// getData only runs when _Id is not zero, so the group can never be changed on an
			// existing membership.
			cboSmallGroup.ReadOnly = !(_Id == 0);
			btnSave.Visible = (_Id >= 0);
		}

		private void fillFormFromObject() {
			cboSmallGroup.SelectedValue = _itm.AdultSmallGroupID.ToString();
			cboRole.SelectedValue = _itm.AdultSmallGroupRoleID.ToString();
			dtpStartDate.Value = _itm.StartDate;
			dtpEndDate.Value = _itm.EndDate;
			chkDisplayHomePhone.Checked = _itm.DisplayHomePhone;
			chkDisplayHomeAddress.Checked = _itm.DisplayHomeAddress;
			chkDisplayHomeEmail.Checked = _itm.DisplayHomeEmail;
			chkDisplayCellPhone.Checked = _itm.DisplayCellPhone;
			chkDisplayWorkPhone.Checked = _itm.DisplayWorkPhone;
			chkDisplayWorkEmail.Checked = _itm.DisplayWorkEmail;
			chkDataAccess.Checked = _itm.DataAccess;
			// Filling the controls fires the TextChanged and CheckedChanged handlers, which mark
			// the form dirty; resetting the flag last means a freshly loaded record counts as
			// unchanged.
			formDirty = false;
		}

		private void fillObjectFromForm() {
			// _itm is null only when adding, so only a new object gets the Id and PersonID; an
			// edited object keeps the values it was loaded with.
			if ( _itm == null ) {
				_itm = new cPersonAdultSmallGroup(_App.Settings.UserId);
				_itm.PersonAdultSmallGroupID = _Id;
				_itm.PersonID = _PersonID;
			}
			// With no selection the object keeps its earlier group or role, and Validate decides
			// whether that is acceptable.
			if ( cboSmallGroup.SelectedIndex >= 0 ) _itm.AdultSmallGroupID = Convert.ToInt32(cboSmallGroup.SelectedValue);
			if ( cboRole.SelectedIndex >= 0 ) _itm.AdultSmallGroupRoleID = Convert.ToInt32(cboRole.SelectedValue);
			_itm.StartDate = dtpStartDate.Value;
			_itm.EndDate = dtpEndDate.Value;
			_itm.DisplayHomePhone = chkDisplayHomePhone.Checked;
			_itm.DisplayHomeAddress = chkDisplayHomeAddress.Checked;
			_itm.DisplayHomeEmail = chkDisplayHomeEmail.Checked;
			_itm.DisplayCellPhone = chkDisplayCellPhone.Checked;
			_itm.DisplayWorkPhone = chkDisplayWorkPhone.Checked;
			_itm.DisplayWorkEmail = chkDisplayWorkEmail.Checked;
			_itm.DataAccess = chkDataAccess.Checked;
		}

		private void txt_TextChanged(object sender, EventArgs e) {
			formDirty = !readOnly;
		}

		private void btnSave_Click( object sender, EventArgs e ) {
			fillObjectFromForm();
			if ( _App.PersonManager.SmallGroupManager.Validate(_itm) ) {
				if ( _Id == 0 ) {
					if ( _App.PersonManager.SmallGroupManager.Add(_itm) ) {
						formDirty = false;
						_Id = _itm.PersonAdultSmallGroupID;
						// Remembers the chosen group and role so that the next add on this form
						// preselects them.
						_App.Settings.LastAdultSmallGroupAdded = Convert.ToInt32(cboSmallGroup.SelectedValue);
						_App.Settings.LastAdultSmallGroupRoleAdded = Convert.ToInt32(cboRole.SelectedValue);
						DialogResult = DialogResult.OK;
					} else {
						_App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
					}
				} else {
					if ( _App.PersonManager.SmallGroupManager.Update(_itm) ) {
						formDirty = false;
						DialogResult = DialogResult.OK;
					} else {
						_App.WinUtils.MessageOK(_itm.ErrorMessage, "Updating Record Error!");
					}
				}
			} else {
				_App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
			}
		}

		private void dtpStartDate_TextChanged(object sender, EventArgs e) {
			formDirty = !readOnly;
		}

		private void dtpEndDate_TextChanged(object sender, EventArgs e) {
			formDirty = !readOnly;
		}

		private void chk_CheckedChanged(object sender, EventArgs e) {
			formDirty = !readOnly;
		}

		private void btnNoEndDate_Click(object sender, EventArgs e) {
			setNoEndDate();
		}

		private void setNoEndDate() {
			// The end date shown for "no end date" is the application's default date string,
			// parsed into a DateTime.
			dtpEndDate.Value = Convert.ToDateTime(_App.Settings.DefaultDateString);
		}

		private void cboRole_SelectedIndexChanged(object sender, EventArgs e) {
			handleDisplayCheckBoxes();
		}

		private void handleDisplayCheckBoxes() {
			// Only a role whose displayed text is exactly "Leader" unlocks the six contact-display
			// options; other roles disable and uncheck them. Data access is not affected.
			bool isLeader = (cboRole.Text.Equals("Leader"));
			chkDisplayHomePhone.Enabled = isLeader;
			chkDisplayHomeAddress.Enabled = isLeader;
			chkDisplayCellPhone.Enabled = isLeader;
			chkDisplayHomeEmail.Enabled = isLeader;
			chkDisplayWorkEmail.Enabled = isLeader;
			chkDisplayWorkPhone.Enabled = isLeader;
			if ( ! isLeader ) {
				chkDisplayHomePhone.Checked = false;
				chkDisplayHomeAddress.Checked = false;
				chkDisplayCellPhone.Checked = false;
				chkDisplayHomeEmail.Checked = false;
				chkDisplayWorkEmail.Checked = false;
				chkDisplayWorkPhone.Checked = false;
			}
		}

		private void dtpStartDate_Validated(object sender, EventArgs e) {
			// The calendar's own Dirty flag replaces the form flag, so this can set it back to
			// false as well as true.
			if ( ! readOnly ) formDirty = dtpStartDate.Dirty;
		}

		private void dtpEndDate_Validated(object sender, EventArgs e) {
			if ( ! readOnly ) formDirty = dtpEndDate.Dirty;
		}

	}
}
