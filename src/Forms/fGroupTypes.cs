using System;
using System.Data;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Setup > Group Type: lists the group types; picking a row puts it in the fields below, where
    /// it is changed and saved, or New starts an empty one.
    /// </summary>
    public partial class fGroupTypes : fBaseForm
    {
        private const int _IdCol = 0;
        private int _Id = 0;

        public fGroupTypes()
        {
            InitializeComponent();
        }

        private void fGroupTypes_Load(object sender, EventArgs e)
        {
            InitialFormSize = "600,480";
            getRecords();
            clearFields();
        }

        private void getRecords()
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.GroupTypeManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_IdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults, 1);
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void clearFields()
        {
            _Id = 0;
            txtDescription.Text = string.Empty;
            txtCodeKey.Text = string.Empty;
            txtSortOrder.Text = "99";
            chkHasDates.Checked = false;
            chkInUse.Checked = true;
            grpDetails.Text = "New Group Type";
            grvResults.ClearSelection();
            formDirty = false;
        }

        private void grvResults_SelectionChanged(object sender, EventArgs e)
        {
            if (grvResults.SelectedRows.Count == 0 || !grvResults.Columns.Contains("GroupTypeId"))
                return;
            DataGridViewRow row = grvResults.SelectedRows[0];
            _Id = Convert.ToInt32(row.Cells["GroupTypeId"].Value);
            txtDescription.Text = row.Cells["Description"].Value.ToString();
            txtCodeKey.Text = row.Cells["CodeKey"].Value.ToString();
            chkHasDates.Checked = Convert.ToBoolean(row.Cells["HasDates"].Value);
            txtSortOrder.Text = row.Cells["SortOrder"].Value.ToString();
            chkInUse.Checked = Convert.ToBoolean(row.Cells["InUse"].Value);
            grpDetails.Text = "Change Group Type";
            formDirty = false;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            formDirty = !readOnly;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            clearFields();
            txtDescription.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int _sortOrder;
            if (!int.TryParse(txtSortOrder.Text.Trim(), out _sortOrder))
                _sortOrder = 99;

            if (_Id == 0)
            {
                int _newId = _App.GroupTypeManager.Add(txtCodeKey.Text, txtDescription.Text, chkHasDates.Checked, _sortOrder, chkInUse.Checked);
                if (_newId == 0)
                {
                    _App.WinUtils.MessageOK(_App.GroupTypeManager.ErrorMessage, "Adding Record Error!");
                    return;
                }
                _Id = _newId;
            }
            else if (!_App.GroupTypeManager.Update(_Id, txtCodeKey.Text, txtDescription.Text, chkHasDates.Checked, _sortOrder, chkInUse.Checked))
            {
                _App.WinUtils.MessageOK(_App.GroupTypeManager.ErrorMessage, "Updating Record Error!");
                return;
            }
            _App.Settings.LastGroupTypeAdded = _Id;
            string _savedId = _Id.ToString();
            getRecords();
            clearFields();
            _App.FormUtils.ResetSelectedRow(_savedId, _IdCol, grvResults);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            if (!_App.WinUtils.YesNo(string.Format("Delete the Group Type '{0}'. Are you sure?", row.Cells["Description"].Value), "Delete Group Type"))
                return;
            if (_App.GroupTypeManager.Delete(Convert.ToInt32(row.Cells[_IdCol].Value)))
            {
                getRecords();
                clearFields();
            }
            else
            {
                _App.WinUtils.MessageOK(_App.GroupTypeManager.ErrorMessage, "Delete Error!");
            }
        }
    }
}
