/*
 * Lists one person's attendances at one adult small group from SmallGroupAttendanceManager.
 * PersonID and AdultSmallGroupId must be set before Load, because the first fill reads them. Grid
 * column 0 holds the record id. Add and Change open the detail dialog and, after a save, refill
 * the grid and select the saved row. Delete asks for confirmation, deletes by id, then refills the
 * grid.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// One person's attendance at one adult small group (set PersonID and AdultSmallGroupId
    /// before showing); Add, Change and Delete act through fPersonAdultSmallGroupAttendance.
    /// </summary>
    public partial class fPersonAdultSmallGroupAttendances : fBaseForm
    {
        /// <summary>
        /// The first grid column holds the record id. It is hidden unless the ShowRecordIdsInGrids
        /// setting is on, and it is used to read the selected id and to reselect a row.
        /// </summary>
        private const int _IDCol = 0;
        private int _AdultSmallGroupId = 0;
        private int _PersonID = 0;

        public fPersonAdultSmallGroupAttendances()
        {
            InitializeComponent();
        }

        public int AdultSmallGroupId
        {
            get { return _AdultSmallGroupId; }
            set { _AdultSmallGroupId = value; }
        }

        public int PersonID
        {
            get { return _PersonID; }
            set { _PersonID = value; }
        }

        private void fPersonAdultSmallGroupAttendances_Load(object sender, EventArgs e)
        {
            InitialFormSize = "460,420";
            // Zero means there is no row to reselect.
            getRecords(0);
        }

        /// <summary>
        /// Refills the grid, shows or hides the id column, stretches the last column, reselects the
        /// row whose id is selectId when that id is above zero, and updates the count label; for
        /// example, three rows give "3 Meetings Attended".
        /// </summary>
        private void getRecords(int selectId)
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.PersonManager.SmallGroupAttendanceManager.GetGridDisplay(_PersonID, _AdultSmallGroupId), DataGridViewAutoSizeColumnsMode.AllCells);
            grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);
            if (selectId > 0)
                _App.FormUtils.ResetSelectedRow(selectId.ToString(), _IDCol, grvResults);
            lblRecords.Text = string.Format("{0} Meetings Attended", grvResults.Rows.Count);
        }

        /// <summary>
        /// Opens one attendance (0 adds one) and returns its id when it was saved, else 0.
        /// </summary>
        private int dialog(int id)
        {
            fPersonAdultSmallGroupAttendance f = new fPersonAdultSmallGroupAttendance();
            f.Populate(_App);
            f.formMaximizeBox = false;
            f.formMinimizeBox = false;
            f.Id = id;
            f.AdultSmallGroupId = _AdultSmallGroupId;
            f.PersonId = _PersonID;
            f.EngageAutoShutdown();
            // f.Id is read after the dialog closes, so a new record yields its saved id. Cancel or
            // close yields 0, and callers then skip the refill.
            return f.ShowDialog() == DialogResult.OK ? f.Id : 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int id = dialog(0);
            if (id > 0)
                getRecords(id);
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            // The dialog opens the selected row's id, and that id is reselected after a save.
            int id = dialog(Convert.ToInt32(row.Cells[_IDCol].Value));
            if (id > 0)
                getRecords(id);
        }

        /// <summary>
        /// A double-click acts like Change, so it also does nothing when no row is selected.
        /// </summary>
        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            btnChange_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            if (!_App.WinUtils.YesNo("Delete this attendance. Are you sure?", "Delete Attendance"))
                return;
            // Only the id is set on the record; the user id goes to the constructor.
            cPersonAdultSmallGroupAttendance record = new cPersonAdultSmallGroupAttendance(_App.Settings.UserId);
            record.PersonAdultSmallGroupAttendanceID = Convert.ToInt32(row.Cells[_IDCol].Value);
            // On success the grid is refilled with no row reselected. On failure the grid is left
            // as it was and record.ErrorMessage is shown.
            if (_App.PersonManager.SmallGroupAttendanceManager.Delete(record))
                getRecords(0);
            else
                _App.WinUtils.MessageOK(record.ErrorMessage, "Delete Error!");
        }
    }
}
