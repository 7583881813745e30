/*
 * Keeps one edit panel in step with the groups grid: Load fills the two combos and the grid, then
 * clears the panel to a new record, and _Id tells Save whether to add (0) or update. Selecting a
 * row copies its cells into the panel, while New and a successful save or delete go back through
 * clearFields, which resets _Id to 0. After a save the group type is stored in Settings so the
 * next new group starts on it, and the saved row is selected again in the refilled grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Setup > Groups: lists the groups; picking a row puts it in the fields below, where it is
    /// changed and saved, or New starts an empty one. "Visible To" is the lowest role that sees the
    /// group in the group lists.
    /// </summary>
    public partial class fGroups : fBaseForm
    {
        /// <summary>
        /// Grid column holding the record id; it is hidden by setting, read to delete a row and
        /// used to find the saved row again.
        /// </summary>
        private const int _IdCol = 0;
        /// <summary>
        /// Id of the group in the panel, 0 while it is a new one; Save adds on 0 and updates
        /// otherwise.
        /// </summary>
        private int _Id = 0;

        public fGroups()
        {
            InitializeComponent();
        }

        private void fGroups_Load(object sender, EventArgs e)
        {
            InitialFormSize = "700,520";

            // Every type, also those no longer in use, so that any group shows its own type.
            cboGroupType.DisplayMember = "Description";
            cboGroupType.ValueMember = "GroupTypeId";
            cboGroupType.DataSource = _App.GroupTypeManager.GetGridDisplay();

            cboRole.DisplayMember = "Description";
            cboRole.ValueMember = "ID";
            cboRole.DataSource = _App.GroupManager.GetRoles();

            // The grid is filled first, then clearFields clears its selection, so the panel opens
            // on a new group.
            getRecords();
            clearFields();
        }

        private void getRecords()
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.GroupManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_IdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns["GroupTypeId"].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns["RoleId"].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults, grvResults.Columns["Description"].Index);
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void clearFields()
        {
            _Id = 0;
            txtDescription.Text = string.Empty;
            txtCodeKey.Text = string.Empty;
            chkInUse.Checked = true;
            // With no types loaded the type combo is left alone. Otherwise the first type is
            // picked, then replaced by the last saved type when one is stored, so several groups
            // of one type can be added without choosing it each time.
            if (cboGroupType.Items.Count > 0)
            {
                cboGroupType.SelectedIndex = 0;
                if (_App.Settings.LastGroupTypeAdded > 0)
                    cboGroupType.SelectedValue = _App.Settings.LastGroupTypeAdded;
            }
            if (cboRole.Items.Count > 0)
                cboRole.SelectedIndex = 0;
            grpDetails.Text = "New Group";
            grvResults.ClearSelection();
            // Set last, so the field resets above do not leave the blank record counted as
            // changed.
            formDirty = false;
        }

        private void grvResults_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing is loaded when the selection is empty, as after clearFields, or when the
            // grid lacks a GroupId column.
            if (grvResults.SelectedRows.Count == 0 || !grvResults.Columns.Contains("GroupId"))
                return;
            DataGridViewRow row = grvResults.SelectedRows[0];
            _Id = Convert.ToInt32(row.Cells["GroupId"].Value);
            cboGroupType.SelectedValue = Convert.ToInt32(row.Cells["GroupTypeId"].Value);
            txtDescription.Text = row.Cells["Description"].Value.ToString();
            txtCodeKey.Text = row.Cells["CodeKey"].Value.ToString();
            cboRole.SelectedValue = Convert.ToInt32(row.Cells["RoleId"].Value);
            chkInUse.Checked = Convert.ToBoolean(row.Cells["InUse"].Value);
            grpDetails.Text = "Change Group";
            // The panel now matches the stored row, so it starts out unchanged.
            formDirty = false;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Any edit marks the form changed, unless it is read-only.
            formDirty = !readOnly;
        }

        private void txtDescription_Leave(object sender, EventArgs e)
        {
            // A new group gets a code made from its description, which the user may change.
            if (_Id == 0 && txtCodeKey.Text.Trim().Length == 0)
                txtCodeKey.Text = txtDescription.Text.Replace(" ", string.Empty);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            clearFields();
            txtDescription.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Runs the code default here too, so a new group gets its code even if the Description
            // field was never left.
            txtDescription_Leave(sender, e);
            // A combo with nothing selected sends 0 as the id.
            int _groupTypeId = cboGroupType.SelectedValue == null ? 0 : Convert.ToInt32(cboGroupType.SelectedValue);
            int _roleId = cboRole.SelectedValue == null ? 0 : Convert.ToInt32(cboRole.SelectedValue);

            if (_Id == 0)
            {
                int _newId = _App.GroupManager.Add(_groupTypeId, txtCodeKey.Text, txtDescription.Text, _roleId, chkInUse.Checked, _App.Settings.UserId);
                // Add returns 0 on failure; the manager's message is shown and the panel keeps the
                // entry so it can be corrected.
                if (_newId == 0)
                {
                    _App.WinUtils.MessageOK(_App.GroupManager.ErrorMessage, "Adding Record Error!");
                    return;
                }
                // From here on the new group is handled like a changed one.
                _Id = _newId;
            }
            else if (!_App.GroupManager.Update(_Id, _groupTypeId, txtCodeKey.Text, txtDescription.Text, _roleId, chkInUse.Checked, _App.Settings.UserId))
            {
                _App.WinUtils.MessageOK(_App.GroupManager.ErrorMessage, "Updating Record Error!");
                return;
            }
            _App.Settings.LastGroupTypeAdded = _groupTypeId;
            _App.Settings.LastGroupAdded = _Id;
            // Taken before clearFields, which sets _Id back to 0, so the saved row can still be
            // found in the refilled grid.
            string _savedId = _Id.ToString();
            getRecords();
            clearFields();
            _App.FormUtils.ResetSelectedRow(_savedId, _IdCol, grvResults);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes the selected grid row, not the record in the panel, and only after the user
            // answers yes.
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            if (!_App.WinUtils.YesNo(string.Format("Delete the Group '{0}'. Are you sure?", row.Cells["Description"].Value), "Delete Group"))
                return;
            // On success the grid is refilled and the panel reset; on failure both stay and the
            // manager's message is shown.
            if (_App.GroupManager.Delete(Convert.ToInt32(row.Cells[_IdCol].Value)))
            {
                getRecords();
                clearFields();
            }
            else
            {
                _App.WinUtils.MessageOK(_App.GroupManager.ErrorMessage, "Delete Error!");
            }
        }
    }
}
