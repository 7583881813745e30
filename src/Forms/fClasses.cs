/*
 * Lists the classes from ClassManager.GetGridDisplay and opens fClass as a modal dialog to add or
 * change one. After a save, getClasses reloads the grid and ResetSelectedRow selects the row whose
 * ID matches _selectedID, which dialog fills from the fClass Id once the dialog has closed. A
 * double-click on the grid does the same as Change, Export hands the grid to ExportCSVToExcel, and
 * header clicks are passed to the base form's grv_ColumnHeaderMouseClick.
 */
using System;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Lists the children's classes, with add and change through fClass.
    /// </summary>
    public partial class fClasses : fBaseForm
    {
        /// <summary>
        /// Column positions follow ClassManager.GetGridDisplay.
        /// </summary>
        private const int _IDCol = 0;
        /// <summary>
        /// The code key column is shown or hidden together with the ID column, based on the same
        /// setting.
        /// </summary>
        private const int _CodeKeyCol = 1;

        /// <summary>
        /// Stores the ID, as a string, of the class last opened in the dialog, so the saved row can
        /// be found again after the grid reloads.
        /// </summary>
        private string _selectedID = string.Empty;

        public fClasses()
        {
            InitializeComponent();
        }

        private void fClasses_Load(object sender, EventArgs e)
        {
            InitialFormSize = "700,455";
            formText = "Classes";
            getClasses();
        }

        private void getClasses()
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.ClassManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns[_CodeKeyCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        /// <summary>
        /// Id 0 adds a class; returns true when fClass saved.
        /// </summary>
        private bool dialog(int id)
        {
            fClass f = new fClass();
            f.Populate(_App);
            f.formMaximizeBox = false;
            f.formMinimizeBox = false;
            f.Id = id;
            f.EngageAutoShutdown();
            // Id is read only after the dialog closes, so whatever Id fClass holds at that point
            // is the one reselected. It is recorded even on cancel, but callers use it only when
            // the result is OK.
            bool _saved = f.ShowDialog() == DialogResult.OK;
            _selectedID = f.Id.ToString();
            return _saved;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dialog(0))
            {
                getClasses();
                _App.FormUtils.ResetSelectedRow(_selectedID, _IDCol, grvResults);
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = _App.FormUtils.GetSelectedRow(grvResults);
            // When no row is selected, the short-circuit keeps the dialog from opening at all.
            if (r != null && dialog(Convert.ToInt32(r.Cells[_IDCol].Value)))
            {
                getClasses();
                _App.FormUtils.ResetSelectedRow(_selectedID, _IDCol, grvResults);
            }
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            btnChange_Click(sender, e);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void fClasses_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's entry from the form stack, keyed by the text of its Tag.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
    }
}
