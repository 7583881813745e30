/*
 * Creates or edits one person's group record and saves it through the group manager. Load fills
 * the group type list first and reads any existing record. Only after that does it clear _loading
 * and fill the group list, so the saved group can be picked from a list built for its type.
 * Changing the type rebuilds the group list and shows or hides the date picker. Save reads the
 * date only when the picker is visible.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds or changes a person's group membership. PersonGroupId 0 adds; a negative id shows it
    /// read only. The date is asked for only when the group type has dates.
    /// </summary>
    public partial class fPersonGroup : fBaseForm
    {
        private cPersonGroup _itm;
        /// <summary>
        /// Stays true while Load binds and sets the group type. This stops the SelectedIndexChanged
        /// calls it fires from filling groups before the record is read; Load then calls fillGroups
        /// itself.
        /// </summary>
        private bool _loading = true;

        public fPersonGroup()
        {
            InitializeComponent();
        }

        public int PersonGroupId { get; set; }
        public int PersonId { get; set; }

        private void fPersonGroup_Load(object sender, EventArgs e)
        {
            InitialFormSize = "420,250";
            cboGroupType.DataSource = _App.Lookups.GroupType();
            cboGroupType.DisplayMember = "Description";
            cboGroupType.ValueMember = "ID";
            _itm = new cPersonGroup(_App.Settings.UserId);
            _itm.PersonId = PersonId;
            dtpEventDate.Value = DateTime.Today;
            if (PersonGroupId != 0)
            {
                // The view-only negative id is made positive so the same record is read; for
                // example, -12 reads record 12.
                _itm.PersonGroupId = Math.Abs(PersonGroupId);
                _itm = _App.PersonManager.GroupManager.GetRecord(_itm);
                Text = PersonGroupId > 0 ? "Change Group" : "View Group";
                cboGroupType.SelectedValue = _itm.GroupTypeId;
                // MinValue marks a membership with no date, and in that case the picker keeps
                // today's date.
                if (_itm.EventDate != DateTime.MinValue)
                    dtpEventDate.Value = _itm.EventDate;
                txtComment.Text = _itm.Comment;
                // Only a positive id enables Save, which leaves a negative-id record read only.
                btnSave.Enabled = PersonGroupId > 0;
            }
            else
            {
                Text = "Add Group";
            }
            _loading = false;
            fillGroups();
            // The group is set after fillGroups, so it is chosen from the list built for the
            // record's type.
            if (PersonGroupId != 0)
                cboGroup.SelectedValue = _itm.GroupId;
            // Cleared last, after every control is set, so the loaded values count as unchanged.
            formDirty = false;
        }

        private void fillGroups()
        {
            if (_loading || cboGroupType.SelectedValue == null)
                return;
            int groupTypeId = Convert.ToInt32(cboGroupType.SelectedValue);
            cboGroup.DataSource = _App.Lookups.Group(_App.Settings.UserId, groupTypeId);
            cboGroup.DisplayMember = "Description";
            cboGroup.ValueMember = "ID";
            bool dates = _App.PersonManager.GroupManager.GroupTypeHasDates(groupTypeId);
            dtpEventDate.Visible = dates;
            lblEventDate.Visible = dates;
        }

        private void cboGroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillGroups();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _itm.GroupId = Convert.ToInt32(cboGroup.SelectedValue);
            // A hidden picker, for a type without dates, saves MinValue, the same no-date mark
            // Load checks for.
            _itm.EventDate = dtpEventDate.Visible ? dtpEventDate.Value.Date : DateTime.MinValue;
            _itm.Comment = txtComment.Text.Trim();
            _itm.PersonId = PersonId;
            // Id 0 adds and any other id updates. On success, PersonGroupId is then taken from
            // _itm so the caller can read it after the dialog closes.
            bool ok = PersonGroupId == 0 ? _App.PersonManager.GroupManager.Add(_itm) : _App.PersonManager.GroupManager.Update(_itm);
            if (!ok)
            {
                // On failure the form stays open with the user's values and shows the manager's
                // ErrorMessage.
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Save Record Error!");
                return;
            }
            PersonGroupId = _itm.PersonGroupId;
            formDirty = false;
            DialogResult = DialogResult.OK;
        }
    }
}
