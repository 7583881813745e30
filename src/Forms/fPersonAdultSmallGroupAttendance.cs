/*
 * Dialog for adding or changing one person's adult small group attendance: a small group picked
 * from a lookup combo plus an attendance date. Id, AdultSmallGroupId and PersonId must be set
 * before the form loads, because Load reads them to choose add mode (Id 0, group preselected) or
 * edit mode (record fetched through the small group attendance manager). Save copies the controls
 * into the shared _itm, validates it, then adds or updates. On success it closes with
 * DialogResult.OK; otherwise it shows the item's ErrorMessage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EldeNia.Controls;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public class fPersonAdultSmallGroupAttendance : fBaseForm
    {
        /// <summary>
        /// Record key. 0 selects add mode in both Load and Save.
        /// </summary>
        private int _Id = 0;
        private int _AdultSmallGroupId = 0;
        private int _PersonId = 0;
        /// <summary>
        /// Business object shared by getData, fillObjectFromForm and Save. It is null until a
        /// record is loaded or Save first runs.
        /// </summary>
        private cPersonAdultSmallGroupAttendance _itm;

        private Button btnSave;
        private OCDCalendar dtpAttendanceDate;
        private Label lblDate;
        private OCDComboControl cboSmallGroup;
        private Label label2;
        private IContainer components = null;

       #region "Constructors"
        public fPersonAdultSmallGroupAttendance()
        {
            InitializeComponent();
        }

        private void fPersonAdultSmallGroupAttendance_Load(object sender, EventArgs e)
        {
            InitialFormSize = "398,186";
            fillCombos();

            if (_Id == 0)
            {
                this.Text = "Add Small Group Attendance";
                cboSmallGroup.SelectedValue = _AdultSmallGroupId.ToString();

            }
            else
            {
                getData();
            }
        }
        #endregion

        #region "Class Methods"
        /// <summary>
        /// Binds the small group lookup, then clears the selection with index -1 so nothing shows
        /// until Load or fillFormFromObject sets SelectedValue.
        /// </summary>
        private void fillCombos()
        {

            cboSmallGroup.DataSource = _App.Lookups.AdultSmallGroup(true);
            cboSmallGroup.DisplayMember = "Description";
            cboSmallGroup.ValueMember = "Id";
            cboSmallGroup.SelectedIndex = -1;


        }

        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        public int AdultSmallGroupId 
        {
            get
            {
                return _AdultSmallGroupId;
            }
            set
            {
                _AdultSmallGroupId = value;
            }
        }

        public int PersonId
        {
            get
            {
                return _PersonId;
            }
            set
            {
                _PersonId = value;
            }
        }

        /// <summary>
        /// The key sent to GetRecord is the absolute value of _Id, so an Id of -7 requests record
        /// 7. _itm is then replaced by the object GetRecord returns.
        /// </summary>
        private void getData()
        {
            if(_itm == null)
            {
                _itm = new cPersonAdultSmallGroupAttendance(_App.Settings.UserId);
            }
            _itm.PersonAdultSmallGroupAttendanceID = Math.Abs(_Id);

            _itm = _App.PersonManager.SmallGroupAttendanceManager.GetRecord(_itm);

            this.Text = "Change Small Group Attendance";

            fillFormFromObject();

        }

        private void fillFormFromObject()
        {

            cboSmallGroup.SelectedValue = _itm.AdultSmallGroupID.ToString();
            dtpAttendanceDate.Value = _itm.AttendanceDate;

            // Cleared after the controls are filled so that a freshly loaded record starts out
            // unchanged.
            formDirty = false;
        }

        /// <summary>
        /// A loaded _itm keeps the key it was read with, while a new one takes _Id. With no combo
        /// selection the group falls back to AdultSmallGroupId, so a dialog opened with group 12
        /// and nothing chosen saves group 12.
        /// </summary>
        private void fillObjectFromForm()
        {
            if(_itm == null)
            {
                _itm = new cPersonAdultSmallGroupAttendance(_App.Settings.UserId);
                _itm.PersonAdultSmallGroupAttendanceID = _Id;
            }

            _itm.PersonID = _PersonId;

            if (cboSmallGroup.SelectedIndex >= 0)
            {
                _itm.AdultSmallGroupID = Convert.ToInt32(cboSmallGroup.SelectedValue);
            }
            else
            {
                _itm.AdultSmallGroupID = _AdultSmallGroupId;
            }

            _itm.AttendanceDate = dtpAttendanceDate.Value;

        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            formDirty = !readOnly;
        }

        /// <summary>
        /// Validation runs on the filled object before either Add or Update. Any failure keeps the
        /// dialog open and shows _itm.ErrorMessage, and DialogResult is set only on success.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            fillObjectFromForm();

            if (_App.PersonManager.SmallGroupAttendanceManager.Validate(_itm))
            {
                if (_Id == 0) // New record
                {
                    if (_App.PersonManager.SmallGroupAttendanceManager.Add(_itm))
                    {
                        formDirty = false;
                        // Copies the item's ID back so the Id property reports the saved record.
                        _Id = _itm.PersonAdultSmallGroupAttendanceID;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                    }
                }
                else
                {

                    if (_App.PersonManager.SmallGroupAttendanceManager.Update(_itm))
                    {
                        formDirty = false;
                        DialogResult = DialogResult.OK;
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

        /// <summary>
        /// Outside read-only mode, the form's dirty flag takes the calendar's own Dirty state once
        /// the date is validated.
        /// </summary>
        private void dtpAttendanceDate_Validated(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                formDirty = dtpAttendanceDate.Dirty;
            }
        }

        #region "Windows Form Designer generated code"
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Save to btnSave_Click, the calendar's Validated event and the form's Load handler.
        /// The calendar accepts dates from 1785 through the end of 9999.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fPersonAdultSmallGroupAttendance));
            this.btnSave = new Button();
            this.dtpAttendanceDate = new OCDCalendar();
            this.lblDate = new Label();
            this.cboSmallGroup = new OCDComboControl();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSave.Location = new Point(12, 116);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // dtpAttendanceDate
            // 
            this.dtpAttendanceDate.BackColor = Color.Transparent;
            this.dtpAttendanceDate.Dirty = true;
            this.dtpAttendanceDate.ForeColor = Color.Black;
            this.dtpAttendanceDate.Location = new Point(10, 71);
            this.dtpAttendanceDate.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpAttendanceDate.MinDate = new DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpAttendanceDate.Name = "dtpAttendanceDate";
            this.dtpAttendanceDate.ReadOnly = false;
            this.dtpAttendanceDate.Size = new Size(100, 23);
            this.dtpAttendanceDate.TabIndex = 3;
            this.dtpAttendanceDate.Tag = "";
            this.dtpAttendanceDate.Value = new DateTime(((long)(0)));
            this.dtpAttendanceDate.Validated += new EventHandler(this.dtpAttendanceDate_Validated);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = Color.Transparent;
            this.lblDate.Location = new Point(7, 55);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(91, 13);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Attendance Date ";
            // 
            // cboSmallGroup
            // 
            this.cboSmallGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboSmallGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSmallGroup.FormattingEnabled = true;
            this.cboSmallGroup.Location = new Point(10, 26);
            this.cboSmallGroup.Name = "cboSmallGroup";
            this.cboSmallGroup.ReadOnly = false;
            this.cboSmallGroup.RequiredFieldValidation = false;
            this.cboSmallGroup.Size = new Size(368, 21);
            this.cboSmallGroup.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(7, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Small Group Name";
            // 
            // fPersonAdultSmallGroupAttendance
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(390, 152);
            this.Controls.Add(this.dtpAttendanceDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.cboSmallGroup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSave);
            this.formText = "Edit Adult Small Group Attendance";
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fPersonAdultSmallGroupAttendance";
            this.ShowIcon = true;
            this.Text = "Edit Adult Small Group Attendance";
            this.Load += new EventHandler(this.fPersonAdultSmallGroupAttendance_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cboSmallGroup, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.dtpAttendanceDate, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
    #endregion
}
