using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Setup > Financial Setup > GL Accounts: the GL accounts gifts are split over, edited in the
    /// grid (Add gives a new account an empty row) and written back with Save.
    /// </summary>
    public partial class fGivingAccounts : fBaseForm
    {
        private DataTable _Accounts;

        public fGivingAccounts()
        {
            InitializeComponent();
        }

        private void fGivingAccounts_Load(object sender, EventArgs e)
        {
            InitialFormSize = "640,420";
            getAccounts();
        }

        private void fGivingAccounts_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        private void getAccounts()
        {
            _Accounts = _App.GivingAccountManager.GetList();
            _App.FormUtils.FormatAndFillGrid(grvAccounts, _Accounts, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // FormatAndFillGrid makes the grid read-only; here the cells are edited in place.
            grvAccounts.ReadOnly = false;
            grvAccounts.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grvAccounts.Columns[0].ReadOnly = true;
            grvAccounts.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            lblRecords.Text = string.Format("{0} Accounts", _Accounts.Rows.Count);
            formDirty = false;
        }

        private void grvAccounts_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            formDirty = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            _Accounts.Rows.Add(_Accounts.NewRow());
            grvAccounts.CurrentCell = grvAccounts.Rows[grvAccounts.Rows.Count - 1].Cells["CodeKey"];
            grvAccounts.BeginEdit(true);
            formDirty = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            grvAccounts.EndEdit();
            BindingContext[_Accounts].EndCurrentEdit();
            string message = string.Empty;
            if (!_App.GivingAccountManager.Save(_Accounts, _App.Settings.UserId, ref message))
            {
                _App.WinUtils.MessageOK(message, "Save Error!");
                return;
            }
            getAccounts();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            grvAccounts.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvAccounts);
        }

        private void grvAccounts_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            _App.WinUtils.MessageOK("Please enter a valid value (Sort Order is a number).", "Entry Error");
            e.Cancel = true;
        }
    }
}
