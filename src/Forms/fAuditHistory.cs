/*
 * Shows a table of audit history rows in a grid and lets the user view one row's details or export
 * rows. The caller assigns HistoryRecords and Selection before the form loads. Load then titles
 * the window with the selection text and fills the grid when the table has rows. A double-click or
 * the Details button both go through viewDetails. Export comes from the button or from a context
 * menu opened by right-clicking the grid's top-left corner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OCDBusinessData;


namespace EldeNia.Forms
{
    public partial class fAuditHistory : fBaseForm
    {
        private DataTable _HistoryRecords;
        private string _Selection = string.Empty;
 		
        public fAuditHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only, and it must be assigned before Load runs, because Load reads its Rows.
        /// </summary>
        public DataTable HistoryRecords { set { _HistoryRecords = value; } }
        public string Selection { set { _Selection = value; } }

        private void fAuditHistory_Load(object sender, EventArgs e)
        {
            toolTip1.Active = Properties.Settings.Default.ShowTooltips;
            InitialFormSize = "819,407";
            CenterToScreen();
            // Replaces the designer's title with the caller's selection text, which is empty if
            // Selection was never assigned.
            this.Text = _Selection;

            // An empty table leaves the grid unfilled and blank.
            if (_HistoryRecords.Rows.Count > 0)
            {
                _App.FormUtils.FormatAndFillGrid(grvResults, _HistoryRecords, DataGridViewAutoSizeColumnsMode.AllCells);
            }

        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }
        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }
        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            viewDetails();
        }
        private void viewDetails()
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);

            if (row != null)
            {
                // Reads the audit trail ID from the first cell, so the ID column must stay at
                // index 0.
                int AuditTrailID = Convert.ToInt32(row.Cells[0].Value);
                _App.WinUtils.MessageOK(_App.AuditTrailHistory.GetAuditDetails(AuditTrailID), "History Details");
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            viewDetails();
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Capture right mouse click
            if (e.Button == MouseButtons.Right)
            {
                var hit = grvResults.HitTest(e.X, e.Y);
                // Only a right-click on the top-left header cell opens the export menu, and
                // right-clicks on data cells do nothing here.
                if (hit.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }

        }
        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Select all cells and call the standard export
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }
        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            // The default behavior is to export only selected records
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }
        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }
    }
}
