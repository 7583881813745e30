/*
 * Lists the classes linked to one service and lets the user link another class, unlink one, or
 * edit a linked class's flags in a modal dialog. getRecords is the single refresh point. It
 * reloads both the grid and the class picker from ServiceClassManager for _ServiceId, and each
 * action that changes data calls it afterwards so grid and picker stay in step. ServiceId must be
 * assigned before the form loads, because Load queries with it straight away.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// The classes held in one service: add a class, remove one, and open a class's flags. Set
    /// ServiceId before the form loads.
    /// </summary>
    public partial class fServiceClasses : fBaseForm
    {
        /// <summary>
        /// Column positions follow ServiceClassManager.GetGridDisplay.
        /// </summary>
        private const int _ServiceClassIdCol = 0;
        /// <summary>
        /// Column 0 is the id of the service-class link, used for delete and flags. Column 1 is the
        /// class's own id. Both columns are visible only when the ShowRecordIdsInGrids setting is
        /// on.
        /// </summary>
        private const int _ClassIdCol = 1;
        private const int _ClassCol = 2;

        /// <summary>
        /// Stays 0 until the caller sets ServiceId. It is passed to GetGridDisplay,
        /// GetClassesNotInService and Add.
        /// </summary>
        private int _ServiceId = 0;

        public fServiceClasses()
        {
            InitializeComponent();
        }

        public int ServiceId
        {
            get { return _ServiceId; }
            set { _ServiceId = value; }
        }

        private void fServiceClasses_Load(object sender, EventArgs e)
        {
            InitialFormSize = "520,420";
            formText = "Service Classes";
            getRecords();
        }

        private void getRecords()
        {
            DataTable _tbl = _App.ServiceClassManager.GetGridDisplay(_ServiceId);
            _App.FormUtils.FormatAndFillGrid(grvResults, _tbl, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_ServiceClassIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns[_ClassIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);

            // The picker offers only classes not yet in the service, so each reload moves a class
            // between grid and picker after an add or remove. When no class is left, Add is
            // disabled.
            cboClass.DataSource = _App.ServiceClassManager.GetClassesNotInService(_ServiceId);
            cboClass.DisplayMember = "Description";
            cboClass.ValueMember = "Id";
            btnAdd.Enabled = cboClass.Items.Count > 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the picker has no selected item, and then nothing is
            // added.
            if (cboClass.SelectedValue == null)
                return;
            string _err = string.Empty;
            // Add reports failure by returning false and filling _err, which is shown instead of
            // reloading.
            if (_App.ServiceClassManager.Add(_ServiceId, Convert.ToInt32(cboClass.SelectedValue), _App.Settings.UserId, ref _err))
                getRecords();
            else
                _App.WinUtils.MessageOK(_err, "Adding Record Error!");
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataGridViewRow _row = _App.FormUtils.GetSelectedRow(grvResults);
            if (_row == null)
                return;
            // Column 2 holds the class name shown in the prompt. Answering No leaves the link
            // untouched.
            if (!_App.WinUtils.YesNo(string.Format("Remove {0} and its flags from this service. Are you sure?", _row.Cells[_ClassCol].Value), "Remove Class"))
                return;
            string _err = string.Empty;
            // Deletion uses the link id from column 0, not the class id.
            if (_App.ServiceClassManager.Delete(Convert.ToInt32(_row.Cells[_ServiceClassIdCol].Value), ref _err))
                getRecords();
            else
                _App.WinUtils.MessageOK(_err);
        }

        private void btnFlags_Click(object sender, EventArgs e)
        {
            DataGridViewRow _row = _App.FormUtils.GetSelectedRow(grvResults);
            if (_row == null)
                return;
            fServiceClassFlags f = new fServiceClassFlags();
            f.Populate(_App);
            f.ServiceClassId = Convert.ToInt32(_row.Cells[_ServiceClassIdCol].Value);
            f.formText = string.Format("Flags: {0}", _row.Cells[_ClassCol].Value);
            f.EngageAutoShutdown();
            // ShowDialog blocks until the flags form closes, so the reload below runs only after
            // any flag edits are done.
            f.ShowDialog();
            getRecords();
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            btnFlags_Click(sender, e);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void fServiceClasses_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Takes the form off the application's form stack under the key held in Tag.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
    }
}
