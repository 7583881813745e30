/*
 * Runs SQL typed in the text box against the application database and checks the Developer role on
 * every run. The statement's first word picks the path. Query words go to GetDataTable and fill
 * the grid; anything else goes to Execute and clears the grid. F5 in the text box takes the same
 * path as the Run button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Help > About's SQL window: a Developer runs a statement against the program's database. A
    /// query fills the grid; any other statement reports the rows it touched.
    /// </summary>
    public partial class fSQL : fBaseForm
    {
        public fSQL()
        {
            InitializeComponent();
        }

        private void fSQL_Load(object sender, EventArgs e)
        {
            InitialFormSize = "700,520";
            this.Text = string.Format("SQL - {0}", _App.Database.MachineName);
        }

        private void txtSQL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Marked handled so the text box does no further processing of the F5 key.
                e.Handled = true;
                btnRun_Click(sender, e);
            }
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // With a selection only that text runs, so one statement can be picked out of several.
            string _sql = txtSQL.SelectionLength > 0 ? txtSQL.SelectedText.Trim() : txtSQL.Text.Trim();
            if (_sql.Length == 0)
                return;
            // Checked on each run rather than on load, so the window opens for anyone but runs
            // nothing without the role.
            if (!_App.Security.UserHasRole(_App.Settings.UserId, "Developer"))
            {
                _App.WinUtils.MessageOK("Sorry, only Developers may run SQL", "Access Denied");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Splitting also on '(' still finds the keyword when a bracket touches it; for
                // example, "(select 1)" gives "select" and "WITH x AS (...)" gives "with".
                string _first = _sql.Split(new char[] { ' ', '\t', '\r', '\n', '(' }, StringSplitOptions.RemoveEmptyEntries)[0].ToLower();
                if (_first == "select" || _first == "with" || _first == "show" || _first == "values" || _first == "explain" || _first == "table")
                {
                    DataTable _tbl = _App.Database.GetDataTable(_sql);
                    _App.FormUtils.FormatAndFillGrid(grvResults, _tbl, false, DataGridViewAutoSizeColumnsMode.DisplayedCells);
                    lblResult.Text = string.Format("{0} Records", _tbl.Rows.Count);
                }
                else
                {
                    int _rows = _App.Database.Execute(_sql);
                    // Unbinding and clearing the columns empties the grid, so an earlier query's
                    // rows are not left beside a rows-affected count.
                    grvResults.DataSource = null;
                    grvResults.Columns.Clear();
                    lblResult.Text = string.Format("{0} rows affected", _rows);
                }
            }
            catch (Exception ex)
            {
                // Any error, from the database or from parsing the first word, lands here and
                // leaves the grid as it was.
                lblResult.Text = "Error";
                _App.WinUtils.MessageOK(ex.Message, "SQL Error");
            }
            finally
            {
                // Restores the cursor on success and on error alike.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
