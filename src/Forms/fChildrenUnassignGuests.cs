/*
 * Lists guest children who still have a class assigned and have not been checked in since the date
 * picked on the calendar, and clears the class of the rows the user selects. Load caps the
 * calendar at today, preselects a start date and fills the grid, and each later date change
 * refills it through getRecords. Process joins the IDs of the selected rows into one
 * comma-separated string and hands it to AttendanceManager.UnassignClass, along with the checkbox
 * state and the user id, then reloads the grid.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Lists guest children with an assigned class who have not been checked in since a date, and
    /// clears the class of those selected.
    /// </summary>
    public partial class fChildrenUnassignGuests : fBaseForm
    {
        /// <summary>
        /// The ID is the first column of the query's table; it is hidden unless the setting asks
        /// for record IDs, but it is still read when building the list to unassign.
        /// </summary>
        private const int _IDCol = 0;

        public fChildrenUnassignGuests()
        {
            InitializeComponent();
        }

        private void fChildrenUnassignGuests_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "683,490";
            this.calDate.MaxDate = DateTime.Today;
            // The default start is four weeks before the latest Sunday that the settings report.
            this.calDate.SetDate(_App.Settings.GetLatestSunday().AddDays(-28));
            getRecords();
        }

        private void getRecords()
        {
            DataTable dt = _App.AttendanceManager.GetChildrenForUnassignClass(this.calDate.SelectionStart);
            _App.FormUtils.FormatAndFillGrid(this.grvResults, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            this.grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void calDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            getRecords();
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rows = this.grvResults.SelectedRows;
            if (rows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select at least 1 child from the grid");
                return;
            }
            if (!_App.WinUtils.YesNo(string.Format("Remove the class assignment of these {0} children?", rows.Count), "Unassign Classes"))
                return;
            // A comma goes before every ID after the first, so selected rows with IDs 12, 40 and 7
            // give "12,40,7", in SelectedRows order.
            StringBuilder ids = new StringBuilder();
            foreach (DataGridViewRow dr in rows)
            {
                if (ids.Length > 0)
                    ids.Append(",");
                ids.Append(dr.Cells[_IDCol].Value);
            }
            _App.AttendanceManager.UnassignClass(ids.ToString(), chkRemovePreferredService.Checked, _App.Settings.UserId);
            // Reloading here updates the grid and the record count after the change.
            getRecords();
        }

        private void fChildrenUnassignGuests_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is only removed from the stack when a key was stored in Tag.
            if (this.Tag != null)
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
    }
}
