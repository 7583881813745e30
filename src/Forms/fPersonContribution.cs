/*
 * Edits one contribution in a dialog. Load builds a cGivingRecord for the unit, fetches the stored
 * record when an id is given, and copies it into the text boxes and an account split grid. Save
 * copies the form back into that same object and adds or updates it through GivingRecordManager.
 * The record object _itm and the split table _Split are shared by every step, so Load must run
 * before Save. The total label is recomputed from the four amount boxes as they change, and
 * formDirty follows user edits except in read-only mode.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds or changes one contribution of a giving unit (the person screen's Contributions tab).
    /// GivingRecordId 0 adds a record (and holds its new id after Save); a positive id changes
    /// that record; a negative id shows it read-only.
    /// </summary>
    public partial class fPersonContribution : fBaseForm
    {
        private int _GivingUnitId = 0;
        private int _GivingRecordId = 0;
        /// <summary>
        /// The record being edited; Load creates it, and the fill methods and Save all work on this
        /// one object.
        /// </summary>
        private cGivingRecord _itm;
        /// <summary>
        /// Account split rows bound to the grid; grid edits land here and ReadSplit reads them back
        /// at save.
        /// </summary>
        private DataTable _Split;

        public fPersonContribution()
        {
            InitializeComponent();
        }

        public int GivingUnitId
        {
            get { return _GivingUnitId; }
            set { _GivingUnitId = value; }
        }

        public int GivingRecordId
        {
            get { return _GivingRecordId; }
            set { _GivingRecordId = value; }
        }

        private void fPersonContribution_Load(object sender, EventArgs e)
        {
            InitialFormSize = "600,380";
            readOnly = _GivingRecordId < 0;
            _itm = new cGivingRecord(_App.Settings.UserId);
            _itm.GivingUnitId = _GivingUnitId;
            if (_GivingRecordId != 0)
            {
                // A negative id only marks the record view-only, so the stored id is the absolute
                // value; for example, -15 loads record 15.
                _itm.GivingRecordId = Math.Abs(_GivingRecordId);
                if (_App.GivingRecordManager.GetRecord(_itm) == null)
                {
                    _App.WinUtils.MessageOK("The contribution record was not found.", "Contribution Error");
                    // When the record is missing the id falls back to 0, so a later Save goes
                    // through Add rather than Update.
                    _itm.GivingRecordId = 0;
                }
            }
            Text = _GivingRecordId == 0 ? "Add Contribution" : (readOnly ? "View Contribution" : "Change Contribution");
            fillFormFromObject();
            btnSave.Enabled = !readOnly;
            grvAccounts.ReadOnly = readOnly;
            dtpGivingDate.ReadOnly = readOnly;
            // Only text boxes placed directly on the form are reached; boxes inside containers
            // keep their own ReadOnly state.
            foreach (Control c in Controls)
                if (c is TextBox) ((TextBox)c).ReadOnly = readOnly;
            // Filling the boxes can run the TextChanged handlers, which set formDirty, so it is
            // cleared last.
            formDirty = false;
        }

        private void fillFormFromObject()
        {
            dtpGivingDate.Value = _itm.GivingDate;
            txtCheckNumber.Text = _itm.CheckNumber;
            txtCheckAmount.Text = _itm.CheckAmount.ToString("0.00");
            txtBills.Text = _itm.BillAmount.ToString("0.00");
            txtCoin.Text = _itm.CoinAmount.ToString("0.00");
            txtElectronic.Text = _itm.ElectronicAmount.ToString("0.00");
            txtComment.Text = _itm.Comment;
            lblDeposit.Text = _itm.DepositId > 0 ? string.Format("Deposit #{0}", _itm.DepositId) : "Not deposited";

            _Split = _App.GivingAccountRecordManager.GetGridDisplay(_itm.GivingRecordId);
            grvAccounts.AutoGenerateColumns = true;
            grvAccounts.DataSource = _Split;
            // Column positions follow the table from GetGridDisplay; only column 2 gets money
            // formatting, and users can edit amounts but cannot add or remove rows.
            grvAccounts.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvAccounts.Columns[1].ReadOnly = true;
            grvAccounts.Columns[2].DefaultCellStyle.Format = "N2";
            grvAccounts.AllowUserToAddRows = false;
            grvAccounts.AllowUserToDeleteRows = false;
            showTotal();
        }

        private static decimal amount(string text)
        {
            // TryParse leaves d at 0 on failure, so blank or bad input counts as zero; in a US
            // culture, "$1,234.50" parses to 1234.50.
            decimal d = 0;
            decimal.TryParse(text.Trim(), NumberStyles.Currency, CultureInfo.CurrentCulture, out d);
            return d;
        }

        private void fillObjectFromForm()
        {
            // Commits a cell that is still being typed into the bound table; without this, the
            // last edited amount would be missing from ReadSplit.
            grvAccounts.EndEdit();
            BindingContext[_Split].EndCurrentEdit();
            // An existing record keeps the unit id already on the object; only a new record takes
            // the id passed in.
            _itm.GivingUnitId = _itm.GivingRecordId > 0 ? _itm.GivingUnitId : _GivingUnitId;
            _itm.GivingDate = dtpGivingDate.Value;
            _itm.CheckNumber = txtCheckNumber.Text.Trim();
            _itm.CheckAmount = amount(txtCheckAmount.Text);
            _itm.BillAmount = amount(txtBills.Text);
            _itm.CoinAmount = amount(txtCoin.Text);
            _itm.ElectronicAmount = amount(txtElectronic.Text);
            _itm.Comment = txtComment.Text.Trim();
            _itm.AccountAmounts = _App.GivingAccountRecordManager.ReadSplit(_Split);
            // A gift left unsplit goes to the General account as a whole.
            if (_itm.AccountAmounts.Count == 0 && _itm.Total > 0 && _App.Lookups.GeneralAccountId > 0)
                _itm.AccountAmounts[_App.Lookups.GeneralAccountId] = _itm.Total;
        }

        private void showTotal()
        {
            // For example, check 20, bills 5, coin 0.50 and an empty electronic box give "Total:
            // $25.50" in a US culture.
            lblTotal.Text = string.Format("Total: {0:c}", amount(txtCheckAmount.Text) + amount(txtBills.Text) + amount(txtCoin.Text) + amount(txtElectronic.Text));
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            showTotal();
            // A read-only view never becomes dirty, even while its boxes are being filled.
            formDirty = !readOnly;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            formDirty = !readOnly;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            fillObjectFromForm();
            // Record id 0 means a new record, including one whose lookup failed in Load.
            bool ok = _itm.GivingRecordId == 0 ? _App.GivingRecordManager.Add(_itm) : _App.GivingRecordManager.Update(_itm);
            if (!ok)
            {
                // On failure the dialog stays open with the entered values intact.
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Contribution Error!");
                return;
            }
            // Makes the saved id, including one assigned by Add, available to the caller through
            // GivingRecordId.
            _GivingRecordId = _itm.GivingRecordId;
            // Cleared before DialogResult is set, because setting it closes the form when it is
            // shown as a dialog.
            formDirty = false;
            DialogResult = DialogResult.OK;
        }

        private void grvAccounts_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError shows this message in place of the grid's default error dialog
            // when a typed value cannot be stored in the amount column.
            _App.WinUtils.MessageOK("Please enter the amount as a number, e.g. 25.00", "Amount Error");
            e.Cancel = true;
        }
    }
}
