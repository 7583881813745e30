/*
 * Maintains the small-group list with one edit panel below the grid: clicking a row loads it into
 * the fields, New clears them, and Save sends them to SmallGroupManager. _Id decides the mode,
 * with 0 meaning a new group and any other value the row being changed. After a successful save
 * the grid is reloaded, the saved row is reselected and the panel returns to new mode.
 */
using System;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// The children's small groups: pick one in the grid to change it, or New to add one.
    /// </summary>
    public partial class fSmallGroups : fBaseForm
    {
        /// <summary>
        /// Column positions follow SmallGroupManager.GetGridDisplay.
        /// </summary>
        private const int _IDCol = 0;
        private const int _CodeKeyCol = 1;
        private const int _DescriptionCol = 2;
        private const int _SortOrderCol = 3;
        private const int _InUseCol = 4;

        /// <summary>
        /// Id of the row loaded into the edit panel, or 0 when the panel holds a new group.
        /// </summary>
        private int _Id = 0;

        public fSmallGroups()
        {
            InitializeComponent();
        }

        private void fSmallGroups_Load(object sender, EventArgs e)
        {
            InitialFormSize = "520,455";
            formText = "Small Groups";
            // Only users with the Developer role may edit the code key.
            txtCodeKey.Enabled = _App.Security.UserHasRole(_App.Settings.UserId, "Developer");
            getRecords();
            // Running clearFields after the grid fill opens the form in new mode with nothing
            // marked dirty.
            clearFields();
        }

        private void getRecords()
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.SmallGroupManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns[_CodeKeyCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void clearFields()
        {
            _Id = 0;
            txtCodeKey.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtSortOrder.Text = "0";
            chkInUse.Checked = true;
            lblEdit.Text = "New Small Group";
            // Setting the fields above can raise the text and check events, which mark the form
            // dirty. Resetting the flag here keeps a freshly cleared or loaded panel clean.
            formDirty = false;
        }

        private void grvResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no row to load.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow r = grvResults.Rows[e.RowIndex];
            _Id = Convert.ToInt32(r.Cells[_IDCol].Value);
            txtCodeKey.Text = r.Cells[_CodeKeyCol].Value.ToString();
            txtDescription.Text = r.Cells[_DescriptionCol].Value.ToString();
            txtSortOrder.Text = r.Cells[_SortOrderCol].Value.ToString();
            chkInUse.Checked = Convert.ToBoolean(r.Cells[_InUseCol].Value);
            lblEdit.Text = "Change Small Group";
            formDirty = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            clearFields();
            txtDescription.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int _sortOrder;
            // If the text does not parse, TryParse leaves _sortOrder at 0, so a blank sort order
            // is saved as 0.
            int.TryParse(txtSortOrder.Text.Trim(), out _sortOrder);
            string _err = string.Empty;
            int _savedId = _App.SmallGroupManager.SaveSmallGroup(_Id, txtCodeKey.Text, txtDescription.Text, _sortOrder, chkInUse.Checked, _App.Settings.UserId, ref _err);
            // A returned id of 0 means the save failed and _err holds the reason. The fields stay
            // as typed so they can be corrected.
            if (_savedId == 0)
            {
                _App.WinUtils.MessageOK(_err, "Validation Error!");
                return;
            }
            getRecords();
            // Finds the saved row by its id in column 0, so a new group is located by the id just
            // returned.
            _App.FormUtils.ResetSelectedRow(_savedId.ToString(), _IDCol, grvResults);
            clearFields();
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // The In Use check box is wired here too. A read-only form never becomes dirty.
            formDirty = !readOnly;
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void fSmallGroups_FormClosing(object sender, FormClosingEventArgs e)
        {
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
    }
}
