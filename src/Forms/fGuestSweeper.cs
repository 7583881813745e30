/*
 * Load sets the cut-off to six months before today, fills the status list with Inactive chosen and
 * lists the guests, and Find lists them again for the date in the picker. Sweep sends the ids of
 * the selected rows in one call, reports the count and closes the form with OK.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Lists the guests and visitors not seen since a date and, on Sweep, gives the selected
    /// ones the chosen church status (Inactive by default).
    /// </summary>
    public partial class fGuestSweeper : fBaseForm
    {
        public fGuestSweeper()
        {
            InitializeComponent();
        }

        private void fGuestSweeper_Load(object sender, EventArgs e)
        {
            InitialFormSize = "600,420";
            dtpNotSeenSince.Value = DateTime.Today.AddMonths(-6);
            cboChurchStatus.DataSource = _App.Lookups.ChurchStatus();
            cboChurchStatus.DisplayMember = "Description";
            cboChurchStatus.ValueMember = "Id";
            cboChurchStatus.SelectedValue = _App.Lookups.GetChurchStatusId("Inactive");
            getGuests();
        }

        private void getGuests()
        {
            // Only the date part of the picker goes to the query; every row is then selected, so
            // Sweep acts on the whole list unless rows are deselected.
            _App.FormUtils.FormatAndFillGrid(grvGuests, _App.PersonManager.GetGuestSweeperList(dtpNotSeenSince.Value.Date), DataGridViewAutoSizeColumnsMode.AllCells);
            grvGuests.SelectAll();
            lblRecords.Text = string.Format("{0} Records", grvGuests.Rows.Count);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            getGuests();
        }

        private void btnSweep_Click(object sender, EventArgs e)
        {
            if (grvGuests.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select one or more guests first", "Guest Sweeper");
                return;
            }
            if (!_App.WinUtils.YesNo(string.Format("Change the {0} selected guests to '{1}'?", grvGuests.SelectedRows.Count, cboChurchStatus.Text), "Guest Sweeper"))
                return;
            // First-column values joined with a trailing comma; for example, ids 12 and 40 give
            // "12,40,".
            StringBuilder ids = new StringBuilder();
            foreach (DataGridViewRow row in grvGuests.SelectedRows)
                ids.AppendFormat("{0},", row.Cells[0].Value);
            // n is the count the manager reports as changed, and it is what the user is told.
            int n = _App.PersonManager.SetChurchStatus(ids.ToString(), Convert.ToInt32(cboChurchStatus.SelectedValue), _App.Settings.UserId);
            _App.WinUtils.MessageOK(string.Format("{0} guests changed", n), "Guest Sweeper");
            DialogResult = DialogResult.OK;
        }
    }
}
