/*
 * Records contributions for one giving unit at a time and lists the gifts not yet deposited. A
 * unit is picked in one of two ways: pressing Enter in the scan box runs an account lookup, or a
 * name search fills grvUnits, where the first row is selected and clicking a row reselects. Both
 * paths go through selectUnit, which sets _GivingUnitId. The four amount boxes keep a running
 * total up to date, and the account split is edited in _Split through grvAccounts. Saving builds a
 * cGivingRecord from the fields and the split, then ties an unknown scanned account to the unit.
 * It then resets the form and reloads the undeposited list.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Financials > Receive Funds: finds the giving unit (by the bank account scanned off the
    /// check, or by name), records the gift with its split over the GL accounts, and lists the
    /// gifts not yet in a deposit. A scanned account that no unit holds yet is tied to the unit
    /// the gift is saved for.
    /// </summary>
    public partial class fMoneyIntake : fBaseForm
    {
        /// <summary>
        /// Holds the unit the next save is for, with 0 meaning none. selectUnit is the only method
        /// that changes it.
        /// </summary>
        private int _GivingUnitId = 0;
        /// <summary>
        /// Holds the split table bound to grvAccounts. It is replaced on every clearGift, and grid
        /// edits stay in it until btnSave_Click reads it with ReadSplit.
        /// </summary>
        private DataTable _Split;

        public fMoneyIntake()
        {
            InitializeComponent();
        }

        private void fMoneyIntake_Load(object sender, EventArgs e)
        {
            InitialFormSize = "876,640";
            formText = "Receive Funds";
            clearGift();
            // Runs after clearGift, so the page opens with an empty gift and a current undeposited
            // list. Focus then goes to the scan box.
            getUndeposited();
            txtScan.Select();
        }

        private void fMoneyIntake_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the form from the application's form stack under the key held in Tag. When
            // Tag is null, nothing is removed.
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        private static decimal amount(string text)
        {
            decimal d = 0;
            // Parses with the Currency style in the current culture. On failure TryParse leaves 0,
            // so empty or bad text counts as zero. In en-US, "$25.00" gives 25, "(5.00)" gives -5
            // and "abc" gives 0.
            decimal.TryParse(text.Trim(), NumberStyles.Currency, CultureInfo.CurrentCulture, out d);
            return d;
        }

        /// <summary>Empties the gift fields (the date stays) and reloads an empty account split.</summary>
        private void clearGift()
        {
            // The date is set to today only while the calendar holds DateTime.MinValue, so a date
            // chosen for one gift carries over to the next.
            if (dtpGivingDate.Value == DateTime.MinValue) dtpGivingDate.Value = DateTime.Today;
            txtCheckNumber.Text = string.Empty;
            txtCheckAmount.Text = string.Empty;
            txtBills.Text = string.Empty;
            txtCoin.Text = string.Empty;
            txtElectronic.Text = string.Empty;
            txtComment.Text = string.Empty;
            _Split = _App.GivingAccountRecordManager.GetGridDisplay(0);
            grvAccounts.AutoGenerateColumns = true;
            grvAccounts.DataSource = _Split;
            grvAccounts.AllowUserToAddRows = false;
            grvAccounts.AllowUserToDeleteRows = false;
            // Columns are set by position: 0 is the id, 1 is read-only and 2 is the amount shown
            // with two decimals. The table from GetGridDisplay must keep this order.
            grvAccounts.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvAccounts.Columns[1].ReadOnly = true;
            grvAccounts.Columns[2].DefaultCellStyle.Format = "N2";
            showTotal();
            // This is reset last because clearing a non-empty amount box fires
            // txtAmount_TextChanged, which sets formDirty to true.
            formDirty = false;
        }

        private void getUndeposited()
        {
            _App.FormUtils.FormatAndFillGrid(grvUndeposited, _App.DepositManager.GetUndepositedDetails(true), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvUndeposited.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            float check = 0f, bills = 0f, coin = 0f;
            _App.GivingRecordManager.GetRunningDepositTotal(0, ref check, ref bills, ref coin);
            // The check, bill and coin totals come back through the ref floats, and the electronic
            // total comes from DepositManager. The record count is the grid's row count.
            lblRecords.Text = string.Format("{0} Records   Checks {1:c}   Bills {2:c}   Coin {3:c}   Electronic {4:c}",
                grvUndeposited.Rows.Count, check, bills, coin, _App.DepositManager.GetEGivingRunningDepositTotal());
        }

        private void selectUnit(int givingUnitId)
        {
            _GivingUnitId = givingUnitId;
            // An id of zero or below clears the label and returns without a database call. The id
            // is still stored as given.
            if (givingUnitId <= 0)
            {
                lblUnit.Text = "No Giving Unit selected";
                return;
            }
            cGivingStatement gs = new cGivingStatement(_App.Database, string.Empty);
            lblUnit.Text = string.Format("Giving Unit {0}: {1}", givingUnitId,
                gs.FormatNamesForPrinting(_App.PersonManager.GivingUnitManager.GetMemberNameList(givingUnitId)));
        }

        private void lookupScan()
        {
            int unit = 0, person = 0;
            _App.PersonManager.GivingUnitManager.LookupGivingUnitByAccountNumber(txtScan.Text.Trim(), ref unit, ref person);
            // A known account selects its unit and moves on to the check number. An unknown one
            // clears the unit and sends the user to the name search.
            if (unit > 0)
            {
                selectUnit(unit);
                txtCheckNumber.Select();
            }
            else
            {
                selectUnit(0);
                _App.WinUtils.MessageOK("This account is not tied to a Giving Unit yet. Find the Giving Unit by name: " +
                    "the account is tied to it when the contribution is saved.", "Unknown Account");
                txtName.Select();
            }
        }

        private void txtScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Handled stops the Enter key from being processed further. A blank scan is
                // ignored.
                if (txtScan.Text.Trim().Length > 0) lookupScan();
            }
        }

        private void findUnits()
        {
            // Column 0 of the search result must be the unit id, because it is converted to int
            // and passed to selectUnit.
            _App.FormUtils.FormatAndFillGrid(grvUnits, _App.PersonManager.GivingUnitManager.Search(txtName.Text), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            if (grvUnits.Rows.Count == 0)
            {
                selectUnit(0);
                _App.WinUtils.MessageOK("No Giving Unit has a member of that name.", "Find Giving Unit");
            }
            else
            {
                grvUnits.Rows[0].Selected = true;
                selectUnit(Convert.ToInt32(grvUnits.Rows[0].Cells[0].Value));
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            findUnits();
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                findUnits();
            }
        }

        private void grvUnits_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a column header gives RowIndex -1, which is skipped.
            if (e.RowIndex >= 0)
                selectUnit(Convert.ToInt32(grvUnits.Rows[e.RowIndex].Cells[0].Value));
        }

        private void showTotal()
        {
            // For example, "10", "5.50", "" and "abc" sum to 15.50 and show "Total: $15.50" in
            // en-US.
            lblTotal.Text = string.Format("Total: {0:c}", amount(txtCheckAmount.Text) + amount(txtBills.Text) + amount(txtCoin.Text) + amount(txtElectronic.Text));
        }

        /// <summary>
        /// All four amount boxes share this handler.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            showTotal();
            formDirty = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // These two calls commit a cell still being edited, first to the grid and then to the
            // _Split row. Without them, ReadSplit would miss the last value typed.
            grvAccounts.EndEdit();
            BindingContext[_Split].EndCurrentEdit();
            cGivingRecord rec = new cGivingRecord(_App.Settings.UserId);
            rec.GivingUnitId = _GivingUnitId;
            rec.GivingDate = dtpGivingDate.Value;
            rec.CheckNumber = txtCheckNumber.Text.Trim();
            rec.CheckAmount = amount(txtCheckAmount.Text);
            rec.BillAmount = amount(txtBills.Text);
            rec.CoinAmount = amount(txtCoin.Text);
            rec.ElectronicAmount = amount(txtElectronic.Text);
            rec.Comment = txtComment.Text.Trim();
            rec.AccountAmounts = _App.GivingAccountRecordManager.ReadSplit(_Split);
            // A gift left unsplit goes to the General account as a whole.
            if (rec.AccountAmounts.Count == 0 && rec.Total > 0 && _App.Lookups.GeneralAccountId > 0)
                rec.AccountAmounts[_App.Lookups.GeneralAccountId] = rec.Total;

            // When the add fails, the message is shown and every field is left as it was, so the
            // user can correct it and save again.
            if (!_App.GivingRecordManager.Add(rec))
            {
                _App.WinUtils.MessageOK(rec.ErrorMessage, "Contribution Error!");
                return;
            }

            // A scanned account that belongs to no unit yet is tied to this one.
            string scan = txtScan.Text.Trim();
            if (scan.Length > 0)
            {
                int unit = 0, person = 0;
                string feedback = string.Empty;
                // The scanned account is looked up again after the gift is saved. Only an account
                // with no unit is tied to _GivingUnitId, and a failure here is reported while the
                // gift stays saved.
                _App.PersonManager.GivingUnitManager.LookupGivingUnitByAccountNumber(scan, ref unit, ref person);
                if (unit == 0 && !_App.PersonManager.GivingUnitManager.AssociateAccount(_App.Settings.UserId, _GivingUnitId, scan, ref feedback))
                    _App.WinUtils.MessageOK(feedback, "Associate Account Error");
            }

            // The next gift starts with no giving unit, so it cannot land on this one by mistake.
            txtScan.Text = string.Empty;
            txtName.Text = string.Empty;
            grvUnits.DataSource = null;
            selectUnit(0);
            clearGift();
            getUndeposited();
            // Selects the row holding the new record's id in column 0, so the user sees the gift
            // just added.
            _App.FormUtils.ResetSelectedRow(rec.GivingRecordId.ToString(), 0, grvUndeposited);
            txtScan.Select();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvUndeposited);
        }

        private void grvAccounts_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when a split cell's text won't convert to its column type, such as "abc" in
            // the amount column. Cancel is set after the message is shown.
            _App.WinUtils.MessageOK("Please enter the amount as a number, e.g. 25.00", "Amount Error");
            e.Cancel = true;
        }
    }
}
