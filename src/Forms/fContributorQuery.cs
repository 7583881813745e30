/*
 * Lets the user pick a GL account and a date range. On Refresh it checks the dates, fetches a
 * contribution summary table from the giving record manager, binds it to the grid and sums one
 * column into the footer label. The load handler sets defaults of January 1 of this year through
 * today, with the first account entry selected, so Refresh works without any input. Closing the
 * form drops it from the application's form stack under the key kept in Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Financials > Contributor Query: per giving unit, its members, the number of gifts and
    /// their total between two dates, for one GL account or all of them.
    /// </summary>
    public partial class fContributorQuery : fBaseForm
    {
        public fContributorQuery()
        {
            InitializeComponent();
        }

        private void fContributorQuery_Load(object sender, EventArgs e)
        {
            InitialFormSize = "760,520";
            // The account combo's Id values reach the summary query as its account argument,
            // through SelectedValue.
            cboAccount.DataSource = _App.GivingAccountManager.GetComboList(true);
            cboAccount.DisplayMember = "Description";
            cboAccount.ValueMember = "Id";
            cboAccount.SelectedIndex = 0;
            dtpStartDate.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpEndDate.Value = DateTime.Today;
        }

        private void fContributorQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        private void runQuery()
        {
            if (dtpStartDate.Value == DateTime.MinValue || dtpEndDate.Value == DateTime.MinValue)
            {
                _App.WinUtils.MessageOK("Please enter a start and an end date", "Date Error");
                return;
            }
            // Equal dates pass this check, so a single-day range is allowed.
            if (dtpStartDate.Value > dtpEndDate.Value)
            {
                _App.WinUtils.MessageOK("Start date must be less than or equal to the end date!", "Date Error");
                return;
            }
            Cursor = Cursors.WaitCursor;
            DataTable dt = _App.GivingRecordManager.GetContributionSummary(dtpStartDate.Value, dtpEndDate.Value, Convert.ToInt32(cboAccount.SelectedValue));
            _App.FormUtils.FormatAndFillGrid(grvResults, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns[5].DefaultCellStyle.Format = "C";
            grvResults.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            decimal total = 0;
            // Column index 5 is the one formatted as currency above and summed here; for rows of
            // 100.00 and 50.50 the label reads "2 Giving Units" followed by 150.50 in the current
            // culture's currency format.
            foreach (DataRow r in dt.Rows) total += Convert.ToDecimal(r[5]);
            lblRecords.Text = string.Format("{0} Giving Units, {1:c}", dt.Rows.Count, total);
            Cursor = Cursors.Default;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            runQuery();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }
    }
}
