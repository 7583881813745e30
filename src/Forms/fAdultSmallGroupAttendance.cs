/*
 * Takes a small group's attendance for one date. Picking a group or a calendar date reloads an
 * attendance sheet into the grid through getRecords. In the grid only the Attended column can be
 * edited, and each tick is committed at once so the count label and the dirty flag keep up. Save
 * collects the person ids of the ticked rows and sends them, with the group, the date and the
 * user, to SaveAttendance. It then reloads the sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Takes a group's attendance: pick the group and the meeting date, tick who attended among
    /// the members of that date, and Save.
    /// </summary>
    public partial class fAdultSmallGroupAttendance : fBaseForm
    {
        /// <summary>
        /// The person id sits in the first grid column. It is hidden or shown by a setting, and
        /// Save reads it for every ticked row.
        /// </summary>
        private const int _PersonIdCol = 0;
        private const string _AttendedColumn = "Attended";
        /// <summary>
        /// Set only while Load fills the combo box and the calendar. Those assignments fire the
        /// selection events, and this flag makes getRecords ignore them.
        /// </summary>
        private bool _loading = false;

        public fAdultSmallGroupAttendance()
        {
            InitializeComponent();
        }

        private void fAdultSmallGroupAttendance_Load(object sender, EventArgs e)
        {
            InitialFormSize = "700,560";
            _loading = true;
            cboSmallGroup.DataSource = _App.Lookups.AdultSmallGroup(true);
            cboSmallGroup.DisplayMember = "Description";
            cboSmallGroup.ValueMember = "Id";
            // Starts with no group selected, so selectedGroupId returns 0 and the grid stays empty
            // until the user picks a group.
            cboSmallGroup.SelectedIndex = -1;
            calDate.SetDate(DateTime.Today);
            _loading = false;
        }

        private int selectedGroupId()
        {
            // Returns 0 when nothing is selected. Both getRecords and btnSave_Click treat 0 or
            // less as "no group".
            return cboSmallGroup.SelectedIndex >= 0 ? Convert.ToInt32(cboSmallGroup.SelectedValue) : 0;
        }

        /// <summary>
        /// Shows the members of the selected group on the selected date, ticked when they attended.
        /// </summary>
        private void getRecords()
        {
            if (_loading)
                return;
            // With no group, the grid is cleared and the label is reset instead of querying.
            if (selectedGroupId() <= 0)
            {
                grvResults.DataSource = null;
                lblRecords.Text = "0 Members";
                return;
            }
            DataTable dt = _App.AdultSmallGroupManager.GetAttendanceSheet(selectedGroupId(), calDate.SelectionStart.Date);
            _App.FormUtils.FormatAndFillGrid(grvResults, dt, DataGridViewAutoSizeColumnsMode.AllCells);
            grvResults.Columns[_PersonIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            // Only the Attended ticks can be changed.
            grvResults.ReadOnly = false;
            foreach (DataGridViewColumn col in grvResults.Columns)
                col.ReadOnly = col.DataPropertyName != _AttendedColumn;
            _App.FormUtils.StretchLastGridColumn(grvResults);
            showCount();
            // Runs after showCount, so a freshly loaded sheet never counts as unsaved changes.
            formDirty = false;
        }

        private void showCount()
        {
            int attended = 0;
            foreach (DataGridViewRow row in grvResults.Rows)
            {
                // Counts the rows whose Attended cell converts to true. For example, 12 rows with
                // 5 ticked shows "12 Members, 5 Attended".
                if (Convert.ToBoolean(row.Cells[_AttendedColumn].Value))
                    attended++;
            }
            lblRecords.Text = string.Format("{0} Members, {1} Attended", grvResults.Rows.Count, attended);
        }

        private void cboSmallGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            getRecords();
        }

        private void calDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            getRecords();
        }

        private void grvResults_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes with a negative row index, which come from outside the data rows.
            if (e.RowIndex >= 0)
            {
                // A read-only form never becomes dirty, even when a cell changes.
                formDirty = !readOnly;
                showCount();
            }
        }

        private void grvResults_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a tick at once, so the count and the dirty flag follow each click.
            if (grvResults.IsCurrentCellDirty)
                grvResults.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (selectedGroupId() <= 0)
            {
                _App.WinUtils.MessageOK("Select a small group first", "Selection Error");
                return;
            }
            // Today is allowed. Only a date after today is rejected, before anything is collected.
            if (calDate.SelectionStart.Date > DateTime.Today)
            {
                _App.WinUtils.MessageOK("Attendance cannot be taken for a future date", "Date Error");
                return;
            }
            // Ends any cell still being edited, so the value being typed or clicked is included in
            // the saved list.
            grvResults.EndEdit();
            List<int> attended = new List<int>();
            foreach (DataGridViewRow row in grvResults.Rows)
            {
                if (Convert.ToBoolean(row.Cells[_AttendedColumn].Value))
                    attended.Add(Convert.ToInt32(row.Cells[_PersonIdCol].Value));
            }
            // Only the ticked ids are passed. The list may be empty, for example when no one
            // attended.
            _App.AdultSmallGroupManager.SaveAttendance(selectedGroupId(), calDate.SelectionStart.Date, attended, _App.Settings.UserId);
            // Reloading shows the sheet as stored and clears the dirty flag through getRecords.
            getRecords();
            _App.WinUtils.MessageOK(string.Format("{0} attended {1} on {2}", attended.Count, cboSmallGroup.Text, calDate.SelectionStart.ToShortDateString()), "Attendance Saved");
        }

        private void fAdultSmallGroupAttendance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When Tag is set, its text is the key used to remove this form from the form stack.
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }
    }
}
