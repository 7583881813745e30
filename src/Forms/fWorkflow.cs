/*
 * Shows workflow records in a grid and edits the selected one. getRecords refills the grid from
 * the workflow manager, with completed records included only when that box is ticked, then calls
 * showSelected. showSelected loads the record whose id is in the row's first cell into _itm and
 * the edit boxes. Save copies the boxes back into _itm, updates it, reloads the grid and selects
 * the same record again by id.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// File > Data Change Workflow: the open (or all) workflow records; the selected one can be
    /// assigned to a user, answered and marked completed.
    /// </summary>
    public partial class fWorkflow : fBaseForm
    {
        /// <summary>
        /// The record shown in the edit boxes; it is null when no row is selected, and Save is then
        /// disabled.
        /// </summary>
        private cWorkflow _itm;

        public fWorkflow()
        {
            InitializeComponent();
        }

        private void fWorkflow_Load(object sender, EventArgs e)
        {
            InitialFormSize = "860,520";
            getRecords();
        }

        private void getRecords()
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.WorkflowManager.GetGridDisplay(chkShowCompleted.Checked), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
            // Refilling the grid can change or clear the selection, so the edit boxes are reloaded
            // here as well.
            showSelected();
        }

        private void showSelected()
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults, string.Empty);
            // Column 0 must hold the workflow id, and the record is fetched by that id.
            _itm = row == null ? null : _App.WorkflowManager.GetRecord(Convert.ToInt32(row.Cells[0].Value));
            txtDescription.Text = _itm == null ? string.Empty : _itm.Description;
            txtAssignedTo.Text = _itm == null ? string.Empty : _itm.AssignedTo;
            txtResponse.Text = _itm == null ? string.Empty : _itm.Response;
            chkCompleted.Checked = _itm != null && _itm.Completed;
            btnSave.Enabled = _itm != null;
        }

        private void grvResults_SelectionChanged(object sender, EventArgs e)
        {
            showSelected();
        }

        private void chkShowCompleted_CheckedChanged(object sender, EventArgs e)
        {
            getRecords();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            getRecords();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_itm == null)
                return;
            _itm.AssignedTo = txtAssignedTo.Text.Trim();
            _itm.Response = txtResponse.Text.Trim();
            _itm.Completed = chkCompleted.Checked;
            _itm.UserId = _App.Settings.UserId;
            if (!_App.WorkflowManager.Update(_itm))
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Workflow Error!");
                return;
            }
            // The id is kept before reloading because getRecords replaces _itm through
            // showSelected. ResetSelectedRow then looks for the id in column 0.
            string id = _itm.WorkflowId.ToString();
            getRecords();
            _App.FormUtils.ResetSelectedRow(id, 0, grvResults);
        }

        private void fWorkflow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }
    }
}
