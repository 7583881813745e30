/*
 * Lists adult small groups from _App.AdultSmallGroupManager in a grid and edits the selected one
 * in fields beneath it. getRecords refills the grid and then calls showSelected, which copies the
 * selected group, or a blank group when none is selected, into the fields and clears formDirty.
 * The _filling flag stops SelectionChanged from loading rows while the grid is being refilled.
 * Save builds a group from the fields, validates it, then adds it when _currentId is 0 or updates
 * it otherwise, and reloads the grid with that group selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EldeNia.Controls;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Manage Groups: the adult small groups in a grid; the selected group is edited in the fields
    /// below it (New clears them for a new group), and Links opens the group's links.
    /// </summary>
    public partial class fAdultSmallGroups : fBaseForm
    {
        /// <summary>
        /// Column positions in the grid filled from GetGridDisplay: the id column is read for
        /// selection, reselection and delete, and the name column only for the delete prompt.
        /// </summary>
        private const int _IDCol = 0;
        private const int _NameCol = 1;
        /// <summary>
        /// The group in the edit fields; 0 while a new group is entered.
        /// </summary>
        private int _currentId = 0;
        /// <summary>
        /// True while getRecords refills the grid, so SelectionChanged events raised by the refill
        /// are ignored; getRecords calls showSelected once after the refill instead.
        /// </summary>
        private bool _filling = false;

        public fAdultSmallGroups()
        {
            InitializeComponent();
        }

        private void fAdultSmallGroups_Load(object sender, EventArgs e)
        {
            InitialFormSize = "900,600";
            fillCombo(cboType, _App.AdultSmallGroupManager.GroupTypeManager);
            fillCombo(cboLifeStage, _App.AdultSmallGroupManager.LifeStageManager);
            fillCombo(cboFrequency, _App.AdultSmallGroupManager.FrequencyManager);
            fillCombo(cboMeetingDay, _App.AdultSmallGroupManager.MeetingDayManager);
            fillCombo(cboTimeOfDay, _App.AdultSmallGroupManager.TimeOfDayManager);
            getRecords(0);
        }

        /// <summary>
        /// Shows Description and uses Id as the value, then clears the selection so nothing is
        /// preselected; index -1 is what comboId later turns into 0.
        /// </summary>
        private static void fillCombo(OCDComboControl combo, cAdultSmallGroupManager.cListManager list)
        {
            combo.DataSource = list.GetGridDisplay();
            combo.DisplayMember = "Description";
            combo.ValueMember = "Id";
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Ids of 0 or less mean none and clear the combo, matching comboId, which returns 0 for an
        /// empty selection. For example, a group with FrequencyID 0 shows an empty Frequency box
        /// and saves 0 back.
        /// </summary>
        private static void setCombo(OCDComboControl combo, int id)
        {
            if (id > 0)
                combo.SelectedValue = id;
            else
                combo.SelectedIndex = -1;
        }

        private static int comboId(OCDComboControl combo)
        {
            return combo.SelectedIndex >= 0 ? Convert.ToInt32(combo.SelectedValue) : 0;
        }

        /// <summary>
        /// Refills the grid and selects the group selectId (or the first group).
        /// </summary>
        private void getRecords(int selectId)
        {
            _filling = true;
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.AdultSmallGroupManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);
            _filling = false;
            // With selectId 0, as on Load and after a delete, the grid keeps whatever selection
            // the fill left.
            if (selectId > 0)
                _App.FormUtils.ResetSelectedRow(selectId.ToString(), _IDCol, grvResults);
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
            showSelected();
        }

        private void showSelected()
        {
            // With no selected row, or no record returned for its id, a blank group is used, so
            // the fields clear and _currentId takes that group's AdultSmallGroupID.
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults, string.Empty);
            cAdultSmallGroupManager.cGroup group = null;
            if (row != null)
                group = _App.AdultSmallGroupManager.GetRecord(Convert.ToInt32(row.Cells[_IDCol].Value));
            if (group == null)
                group = new cAdultSmallGroupManager.cGroup(_App.Settings.UserId);
            _currentId = group.AdultSmallGroupID;
            txtName.Text = group.Description;
            setCombo(cboType, group.GroupTypeID);
            setCombo(cboLifeStage, group.LifeStageID);
            setCombo(cboFrequency, group.FrequencyID);
            setCombo(cboMeetingDay, group.MeetingDayID);
            setCombo(cboTimeOfDay, group.TimeOfDayID);
            txtLocation.Text = group.Location;
            chkTakesAttendance.Checked = group.TakesAttendance;
            chkActive.Checked = group.InUse;
            lblEditing.Text = _currentId == 0 ? "New group" : string.Format("Group # {0}", _currentId);
            btnLinks.Enabled = _currentId > 0;
            // Filling the fields fires field_Changed, which marks the form dirty, so this reset
            // keeps a freshly loaded record from counting as an edit.
            formDirty = false;
        }

        private void grvResults_SelectionChanged(object sender, EventArgs e)
        {
            if (!_filling)
                showSelected();
        }

        private void field_Changed(object sender, EventArgs e)
        {
            // The form is only marked dirty when it is not read-only.
            formDirty = !readOnly;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // With no row selected, showSelected falls back to a blank group, which is how New
            // starts a new record.
            grvResults.ClearSelection();
            showSelected();
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            cAdultSmallGroupManager.cGroup group = new cAdultSmallGroupManager.cGroup(_App.Settings.UserId);
            group.AdultSmallGroupID = _currentId;
            group.Description = txtName.Text.Trim();
            group.GroupTypeID = comboId(cboType);
            group.LifeStageID = comboId(cboLifeStage);
            group.FrequencyID = comboId(cboFrequency);
            group.MeetingDayID = comboId(cboMeetingDay);
            group.TimeOfDayID = comboId(cboTimeOfDay);
            group.Location = txtLocation.Text.Trim();
            group.TakesAttendance = chkTakesAttendance.Checked;
            group.InUse = chkActive.Checked;
            if (!_App.AdultSmallGroupManager.Validate(group))
            {
                _App.WinUtils.MessageOK(group.ErrorMessage, "Validation Error!");
                return;
            }
            // _currentId 0 means the fields were loaded from a blank group, so the record is
            // added; any other id is updated. On failure the fields keep the user's input and the
            // form stays dirty.
            bool ok = _currentId == 0 ? _App.AdultSmallGroupManager.Add(group) : _App.AdultSmallGroupManager.Update(group);
            if (ok)
            {
                formDirty = false;
                getRecords(group.AdultSmallGroupID);
            }
            else
            {
                _App.WinUtils.MessageOK(group.ErrorMessage, "Saving Record Error!");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete acts on the grid's selected row rather than _currentId, so after New, with no
            // row selected, it returns without a prompt.
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            if (!_App.WinUtils.YesNo(string.Format("Delete the small group {0}. Are you sure?", row.Cells[_NameCol].Value), "Delete Small Group"))
                return;
            cAdultSmallGroupManager.cGroup group = new cAdultSmallGroupManager.cGroup(_App.Settings.UserId);
            group.AdultSmallGroupID = Convert.ToInt32(row.Cells[_IDCol].Value);
            if (_App.AdultSmallGroupManager.Delete(group))
                getRecords(0);
            else
                _App.WinUtils.MessageOK(group.ErrorMessage, "Delete Error!");
        }

        private void btnLinks_Click(object sender, EventArgs e)
        {
            // Links only work for a saved group; showSelected also disables the button while
            // _currentId is 0.
            if (_currentId <= 0)
                return;
            fAdultSmallGroupLinks f = new fAdultSmallGroupLinks();
            f.Populate(_App);
            f.AdultSmallGroupId = _currentId;
            f.SmallGroupName = txtName.Text.Trim();
            f.EngageAutoShutdown();
            f.ShowDialog();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void fAdultSmallGroups_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When Tag is set, its text is the key used to take this form off _App.FormStack.
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }
    }
}
