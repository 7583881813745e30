/*
 * Shows the people found for a semicolon-separated list of email addresses in a grid, and lets the
 * user send that grid to `_App.FormUtils.ExportCSVToExcel`. The caller sets `EmailAddresses`
 * before the form loads. On load, `fillGrid` builds three unbound columns, looks up each non-blank
 * address and adds a row only when the lookup returns exactly three values, then refreshes the
 * record count. The Export button and the popup menu both pass the grid to the export helper; the
 * menu opens from a right click on the grid's top-left header cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
namespace EldeNia.Forms
{
    public partial class fExportEmail : fBaseForm
    {
        private string _selectedId = String.Empty;
        /// <summary>
        /// Raw semicolon-separated address list; the empty default yields a grid with no rows.
        /// </summary>
        private string _EmailAddresses = String.Empty;
        public fExportEmail()
        {
            InitializeComponent();
        }

        private void fExportEmail_Load(object sender, EventArgs e)
        {
            InitialFormSize = "757,490";
            fillGrid();
        }
        /// <summary>
        /// Write-only and read only once, by `fillGrid` during `Load`, so it must be assigned
        /// before the form is shown.
        /// </summary>
        public string EmailAddresses
        {
            set { _EmailAddresses = value; }
        }

        /// <summary>
        /// The columns are not bound to a data source, so each row's values land in the Email, Last
        /// Name and First Name columns by position.
        /// </summary>
        private void fillGrid()
        {
            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "EmailAddress";
            col.Name = "EmailAddress";
            col.ReadOnly = true;
            col.Width = 200;
            col.HeaderText = "Email";

            grvResults.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "LastName";
            col.Name = "LastName";
            col.ReadOnly = readOnly;
            col.Width = 200;
            col.HeaderText = "Last Name";

            grvResults.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "FirstName";
            col.Name = "FirstName";
            col.ReadOnly = true;
            col.Width = 200;
            col.HeaderText = "First Name";
            
            grvResults.Columns.Add(col);

            grvResults.AlternatingRowsDefaultCellStyle.BackColor =
                _App.Settings.ChoosenGridColor;
            grvResults.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grvResults.DefaultCellStyle.SelectionForeColor = Color.Black;

            grvResults.AllowUserToAddRows = false;
            grvResults.AllowUserToDeleteRows = false;
            grvResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grvResults.Rows.Clear();

            // For example, "A;  ;B" splits into three pieces; the middle one trims to empty and is
            // skipped, and A and B are trimmed before the lookup.
            string[] emailAddresses = _EmailAddresses.Split(";".ToCharArray());
            this.Cursor = Cursors.WaitCursor;

            for (int i = 0; i <= emailAddresses.GetUpperBound(0); i++)
            {
                if (emailAddresses[i].ToString().Trim().Length > 0)
                {
                    string[] results = _App.PersonManager.GetPersonByEmailAddress(emailAddresses[i].ToString().Trim());
                    // Results of any other length are dropped without notice, which keeps every
                    // row aligned with the three columns.
                    if (results.Length == 3)
                        grvResults.Rows.Add(results);
                }
            }
            this.Cursor = Cursors.Default;
            showCount();
        }

        private void showCount()
        {
            // User row-adding is switched off, so `Rows.Count` includes no blank new-row and
            // equals the number of people listed.
            lblRecords.Text = String.Format("{0} Records", grvResults.Rows.Count);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = grvResults.HitTest(e.X, e.Y);
                // Only the top-left header cell opens the menu; right clicks anywhere else are
                // ignored.
                if (hit.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selects every row first so the export covers the whole grid; the rows stay selected
            // afterwards.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            // Passes the grid with the user's current selection untouched.
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }



    }
}
