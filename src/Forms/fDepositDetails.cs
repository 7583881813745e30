/*
 * Shows the giving records of one deposit, or of undeposited funds when no deposit id is set, in a
 * grid with a record count, and lets the user export rows or re-date selected undeposited records.
 * Load and the names checkbox both call getDetails, which picks the query from _DepositId, fills
 * the grid, shows or hides the id column and refreshes the count. Set DepositId before the form
 * loads; after a date change the grid is reloaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    public partial class fDepositDetails : fBaseForm
    {
        /// <summary>
        /// Zero selects the undeposited-funds view; any other value is treated as a deposit id.
        /// </summary>
        private int _DepositId = 0;
        /// <summary>
        /// Grid column holding the giving record id; getDetails shows or hides it per settings and
        /// btnChangeDate_Click reads record ids from it, so both queries must return the id first.
        /// </summary>
        const int _IdCol = 0;

        public fDepositDetails()
        {
            InitializeComponent();
        }

        public int DepositId
        {
            set { _DepositId = value; }
            get { return _DepositId; }
        }
        private void fDepositDetails_Load(object sender, EventArgs e)
        {
            toolTip1.Active = Properties.Settings.Default.ShowTooltips;
            this.InitialFormSize = "757,490";
            formText = "Deposit Details";

            getDetails();
        }

        private void getDetails()
        {
            DataTable dt;
            // The change-date button is offered only in the undeposited view.
            if(_DepositId == 0)
            {
                dt = _App.DepositManager.GetUndepositedDetails(chkNames.Checked);
                this.Text = "Undeposited Funds Details";
                this.btnChangeDate.Visible = true;
            }
            else
            {
                dt = _App.DepositManager.GetDetailsGridDisplay(_DepositId, chkNames.Checked);
                this.btnChangeDate.Visible = false;
            }
            _App.FormUtils.FormatAndFillGrid(this.grvResults, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            this.grvResults.Columns[_IdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            showCount();

        }

        private void showCount()
        {
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void chkNames_CheckedChanged(object sender, EventArgs e)
        {
            getDetails();
        }

        private void btnChangeDate_Click(object sender, EventArgs e)
        {
            if (grvResults.SelectedRows.Count <= 0)
            {
                _App.WinUtils.MessageOK("Please select 1 or more records first", "Selection Error");
                return;
            }
            fDatePicker dp = new Forms.fDatePicker();
            dp.EngageAutoShutdown(); 
            // Cancelling the picker leaves every record unchanged.
            if (dp.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            DataGridViewSelectedRowCollection rows = grvResults.SelectedRows;
            foreach (DataGridViewRow row in rows)
            {
                // Each selected row's record is loaded in full, only its GivingDate replaced, then
                // saved one at a time; if an update throws, the loop stops with earlier rows
                // already updated.
                int givingRecordId = Convert.ToInt32(row.Cells[_IdCol].Value);
                OCDBusinessData.cGivingRecord rec = new OCDBusinessData.cGivingRecord(_App.Settings.UserId);
                rec.GivingRecordId = givingRecordId;
                rec = _App.GivingRecordManager.GetRecord(rec);
                rec.GivingDate = dp.SelectedDate;
                _App.GivingRecordManager.Update(rec);
            }
            // Reloads so the grid shows the new dates and count.
            getDetails(); 
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Popup the grid menu if it's the blank column header cell (TopLeftHeader) 
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hti = grvResults.HitTest(e.X, e.Y);
                // Only a right-click on the top-left header cell opens the export menu;
                // right-clicks elsewhere do nothing.
                if (hti.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(this.grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selects every row before exporting so the export covers the whole grid; the
            // selection remains afterward.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }
    }
}
