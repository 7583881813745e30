/*
 * Shows the small groups for one rule in a grid with a check box column, and saves every row's
 * check state when the user clicks Save. The caller must set SmallGroupRuleId and RuleStatement
 * before Load, since Load uses them to fill the label and to fetch the rows. The check box edits
 * are committed at once so the save loop reads current values.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// The small groups one service class flag (small group rule) places children in: check the
    /// groups and save. Set SmallGroupRuleId and RuleStatement before the form loads.
    /// </summary>
    public partial class fServiceClassFlagDetails : fBaseForm
    {
        /// <summary>
        /// Columns are generated from the table GetRuleDetails returns, so these positions depend
        /// on its column order: the group id first, then the selected flag.
        /// </summary>
        private const int _SmallGroupIdCol = 0;
        private const int _SelectedCol = 1;

        private int _SmallGroupRuleId = 0;
        private string _RuleStatement = string.Empty;

        public fServiceClassFlagDetails()
        {
            InitializeComponent();
        }

        public int SmallGroupRuleId
        {
            get { return _SmallGroupRuleId; }
            set { _SmallGroupRuleId = value; }
        }

        public string RuleStatement
        {
            get { return _RuleStatement; }
            set { _RuleStatement = value; }
        }

        private void fServiceClassFlagDetails_Load(object sender, EventArgs e)
        {
            InitialFormSize = "400,420";
            lblRule.Text = _RuleStatement;
            DataTable _tbl = _App.ServiceClassManager.FlagManager.GetRuleDetails(_SmallGroupRuleId);
            grvResults.AutoGenerateColumns = true;
            grvResults.AllowUserToAddRows = false;
            grvResults.AllowUserToDeleteRows = false;
            grvResults.DataSource = _tbl;
            grvResults.Columns[_SmallGroupIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            foreach (DataGridViewColumn _col in grvResults.Columns)
            {
                // Only the selected column can be edited, and none at all when the form is
                // read-only.
                _col.ReadOnly = _col.Index != _SelectedCol || readOnly;
            }
            _App.FormUtils.StretchLastGridColumn(grvResults);
            // Binding the grid can raise cell change events, so the dirty flag is cleared after
            // the binding is done.
            formDirty = false;
        }

        private void grvResults_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            formDirty = !readOnly;
        }

        private void grvResults_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a check box click at once, so the value is in the row when saved.
            if (grvResults.IsCurrentCellDirty)
                grvResults.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Ends any edit still open, so the last click is in the row before the loop reads it.
            grvResults.EndEdit();
            try
            {
                // Every row is sent, checked or not, one SaveRuleDetail call per row. If a call
                // throws, the loop stops with the error shown and the form stays open; rows before
                // that one have already been sent.
                foreach (DataGridViewRow _row in grvResults.Rows)
                {
                    _App.ServiceClassManager.FlagManager.SaveRuleDetail(_SmallGroupRuleId,
                        Convert.ToInt32(_row.Cells[_SmallGroupIdCol].Value),
                        Convert.ToBoolean(_row.Cells[_SelectedCol].Value),
                        _App.Settings.UserId);
                }
            }
            catch (Exception ex)
            {
                _App.WinUtils.MessageOK(ex.Message, "Updating Record Error!");
                return;
            }
            formDirty = false;
            DialogResult = DialogResult.OK;
        }
    }
}
