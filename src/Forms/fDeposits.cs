/*
 * Windows Forms screen that lists deposit batches and shows the undeposited check, bill, coin and
 * E funds totals. Loading and most actions call getDeposits, which refills the grid and then
 * refreshes the record count and running totals. Creating a deposit takes two steps: Add checks
 * that funds are waiting and shows the scan box, then Enter in that box passes the scanned text to
 * CloseDeposit and hides the box again. The date buttons use fDatePicker and then refill the grid.
 * The GL and check reports build HTML rows in a StringBuilder, write them to a file under the app
 * path and show it only when rows were found.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Deposit Packet Maintenance form
    /// </summary>
    public class fDeposits : fBaseForm
    {
        /// <summary>
        /// Cell positions read by the handlers below; they depend on the column order of the table
        /// returned by GetGridDisplay, so reordering those columns breaks every lookup by Id, batch
        /// date or deposit date.
        /// </summary>
        private const int _IdCol = 0;
        private const int _BatchDateCol = 1;
        private const int _DepositDateCol = 2;
        #region Windows Designer generated code

        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnDeposited;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Label lblUndepositedFunds;

        /// <summary>
        /// Creates a new instance of fDeposits.
        /// </summary>
        public fDeposits()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read-only totals, filled only by getRunningTotals as currency text.
        /// </summary>
        private EldeNia.Controls.OCDTextControl txtTotalChecks;
        private EldeNia.Controls.OCDTextControl txtTotalBills;
        private EldeNia.Controls.OCDTextControl txtTotalCoin;
        private EldeNia.Controls.OCDTextControl txtTotalDollars;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Starts hidden; handleGridHeight shows and hides it together with shrinking and growing
        /// the grid.
        /// </summary>
        private System.Windows.Forms.TextBox txtScan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.Button btnEFunds;
        private EldeNia.Controls.OCDTextControl txtEFunds;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnGLBreakout;
        private ToolTip toolTip1;
        private Button btnChecks;
        private Button btnChangeDepositDate;
        #endregion

        /// <summary>
        /// InitialFormSize and formText are set before the grid is filled, and the tooltips follow
        /// the user setting.
        /// </summary>
        private void fDeposits_Load(object sender, System.EventArgs e)
        {
            toolTip1.Active = EldeNia.Properties.Settings.Default.ShowTooltips;
            InitialFormSize = "846,453";
            formText = "Deposits";

            getDeposits();
        }

        /// <summary>
        /// for displaying the list of deposits
        /// </summary>
        private void getDeposits()
        {
            // Refills the whole grid, so any selection is lost; callers that need the selection
            // back use ResetSelectedRow afterwards.
            _App.FormUtils.FormatAndFillGrid(grvResults,
                _App.DepositManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // The Id column gets a fixed width after the auto-size fill.
            grvResults.Columns[_IdCol].Width = 85;
            showCount();

			// Every refresh of the grid also refreshes the totals, so callers that call
			// getRunningTotals again repeat the same query.
			getRunningTotals();
        }

        /// <summary>
        /// shows the running totals of the undeposited funds
        /// </summary>
        private void getRunningTotals()
        {
            float amount = 0f ;
            float coinTotal = 0f;
            float checkTotal = 0f;

            // The ref arguments come back in the order checks, bills, coin, matching btnAdd, so
            // amount holds bills; for example checks 120.50, bills 40 and coin 1.25 give a total
            // of 161.75 in the current culture's currency format.
            _App.GivingRecordManager.GetRunningDepositTotal(0, ref checkTotal, ref amount, ref coinTotal);
            txtTotalBills.Text = amount.ToString("c");
            txtTotalCoin.Text = coinTotal.ToString("c");
            txtTotalChecks.Text = checkTotal.ToString("c");
            txtTotalDollars.Text = (amount + coinTotal + checkTotal).ToString("c");

            // E funds are queried separately and are not part of txtTotalDollars.
            txtEFunds.Text = _App.DepositManager.GetEGivingRunningDepositTotal().ToString("c");
        }

        /// <summary>
        /// shows the number of records in the grid
        /// </summary>
        private void showCount()
        {
            lblRecords.Text = String.Format("{0} Records", grvResults.Rows.Count);
        }      
        
        /// <summary>
        /// For marking the deposit date on a deposit
        /// </summary>
        private void btnDeposited_Click(object sender, System.EventArgs e)
        {
            // Nothing happens when no row is selected.
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row != null)
            {
                int depositId = Convert.ToInt32(row.Cells[_IdCol].Value.ToString());
                string depositdate = row.Cells[_DepositDateCol].Value.ToString();
                // Any text in the deposit-date cell means the deposit is already marked; changing
                // that date goes through btnChangeDepositDate_Click instead.
                if (depositdate.Length > 0)
                {
                    _App.WinUtils.MessageOK(
                        string.Format("This record has already been deposited.{0}" +
                        "{0}Use the Change Deposit for changing the date.", Environment.NewLine), "Mark Deposit Error");
                    return;
                }

                if (_App.WinUtils.YesNo("Mark this Deposit with the date it went to the Bank?", "Deposited"))
                {
                    fDatePicker fDP = new fDatePicker();
                    fDP.EngageAutoShutdown();
                    // Cancelling the picker leaves the deposit unmarked.
                    if (fDP.ShowDialog() != DialogResult.OK)
                        return;

                    _App.DepositManager.MarkDeposited(depositId, _App.Settings.UserId, fDP.SelectedDate);
                    getDeposits();
                    // Re-selects the same deposit by its Id after the refill cleared the
                    // selection.
                    _App.FormUtils.ResetSelectedRow(depositId.ToString(), _IdCol, grvResults);
                    getRunningTotals();
                    fDP.Close();
                    fDP.Dispose();
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void btnHistory_Click(object sender, System.EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row != null)
            {
                int depositId = Convert.ToInt32(row.Cells[_IdCol].Value.ToString());
                // Builds a title such as "Deposit : #42 on <batch date>" from the Id and
                // batch-date cells.
                string historyDescription =
                    String.Format("Deposit : #{0} on {1}",
                        row.Cells[_IdCol].Value.ToString(),
                        row.Cells[_BatchDateCol].Value.ToString());
                // Audit records are looked up by the deposit Id together with the table name
                // "tblDeposit".
                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(depositId, "tblDeposit");
                _App.AuditTrailHistory.ShowAuditHistoryRecords(dt, historyDescription);
            }
        }

        private void fDeposits_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forms opened without a Tag are not on the form stack, so only tagged forms are
            // removed.
            if (this.Tag != null)
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
 
        /// <summary>
        /// For handling the Add button on the form
        /// Adds a deposit but does not mark it as a deposit
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Creates nothing itself: it only checks that undeposited funds exist and opens the
            // scan box; the deposit is made in addDeposit when Enter is pressed there.
            float coinTotal = 0f;
            float billTotal = 0f;
            float checkTotal = 0f;

            if (!_App.WinUtils.YesNo("Create a new deposit?", "Create Deposit"))
                return;

            _App.GivingRecordManager.GetRunningDepositTotal(0, ref checkTotal, ref billTotal, ref coinTotal);
            // A zero or negative sum of checks, bills and coin cancels the request; E funds are
            // not counted here.
            if (billTotal + coinTotal + checkTotal <= 0)
            {
                _App.WinUtils.MessageOK("There are no undeposited funds at this time", "Deposit Cancelled");
                return;
            }

            // Toggling only when the box is hidden keeps repeated Add clicks from shrinking the
            // grid a second time.
            if (!txtScan.Visible)
                handleGridHeight();

            // Focuses the box so the scanner input lands there.
            txtScan.Select();
        }

        /// <summary>
        /// changes the grid size and txtbox Visiblility
        /// </summary>
        private void handleGridHeight()
        {
            // Toggles between the two layouts: with the grid at 250 pixels, showing the box makes
            // it 212 and hiding it makes it 250 again, leaving room for the scan row below the
            // grid.
            if (txtScan.Visible)
                grvResults.Height += 38;
            else
                grvResults.Height -= 38;

            txtScan.Visible = !txtScan.Visible;
        }

        /// <summary>
        /// function to allow users to scan the deposit slip
        /// and bypass the grid interface
        /// Scans the barcode and creates a deposit
        /// </summary>
        private void txtScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers the deposit; other keys type into the box as usual.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // Marks the key handled so the Enter character is not processed further by the
                // text box.
                e.Handled = true;

                // addDeposit reads txtScan.Text, so it has to run before Clear; the box is then
                // hidden whether or not the deposit succeeded.
                addDeposit();
                txtScan.Clear();
                handleGridHeight();
            }
        }

        private void addDeposit()
        {
            string msg = string.Empty;
            // The scanned text is uppercased before CloseDeposit gets it; a return value above
            // zero is the new deposit Id, and otherwise msg holds the reason that is shown.
            int depositId = _App.DepositManager.CloseDeposit(_App.Settings.UserId, txtScan.Text.ToUpper(), ref msg);
            if (depositId > 0)
            {
                getDeposits();
                getRunningTotals();
            }
            else
                _App.WinUtils.MessageOK(msg, "Deposit Error");
        }
        /// <summary>
        /// Gets the deposit slip for display
        /// </summary>
        private void btnDetails_Click(object sender, System.EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);

            if (row != null)
            {
                // Populate gets the application object before DepositId is set, and the details
                // dialog is shown modally.
                int depositId = Convert.ToInt32(row.Cells[_IdCol].Value.ToString());
                fDepositDetails fDD = new fDepositDetails();
                fDD.Populate(_App);
                fDD.DepositId = depositId;
                fDD.EngageAutoShutdown();
                fDD.ShowDialog();
            }
        }

        private void btnEFunds_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;

            if (!_App.WinUtils.YesNo("Create new E-Deposits?", "Create E-Deposit"))
                return;

            // A failure message is shown, but the grid and totals are refreshed either way.
            if (!_App.DepositManager.CloseEDeposits(_App.Settings.UserId, ref msg))
                _App.WinUtils.MessageOK(msg, "Deposit Error");

            getDeposits();
            getRunningTotals();
        }

        private void btnGLBreakout_Click(object sender, EventArgs e)
        {
            printGLBreakout();
        }
        
        /// <summary>
        /// Lists the GL accounts and amounts that make up the selected deposit
        /// </summary>
        private void printGLBreakout()
        {
            // Report of GL accounts and amounts for the selected deposit, written as an HTML table
            // and shown only when at least one account row comes back.
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);

            if (row == null)
                return;

            double sumTotal = 0;

            int depositId = Convert.ToInt32(row.Cells[_IdCol].Value.ToString());
            string batchDate = row.Cells[_BatchDateCol].Value.ToString();
            DbDataReader dr = null;
            StringBuilder sbBody = new StringBuilder(1000);
            int recCount = 0;
            string resultMessage = string.Empty;
            string htmFilename = string.Empty;

            string title = String.Format("Account Breakout Report - Deposit # {0} Batch Date: {1}",
                depositId, batchDate);
            _App.ReportUtils.SetCaption(sbBody, title);

            //Hard code the report type
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            // Column widths in percent, 40 + 40 + 20 = 100, passed to every separator, header and
            // blank-line call so they span the same three columns.
            al.Add(40);
            al.Add(40);
            al.Add(20);
            _App.ReportUtils.InsertBoldLine(sbBody, al);
            System.Collections.ArrayList ch = new System.Collections.ArrayList();
            ch.Add("Account Number"); ch.Add("Amount"); ch.Add(string.Empty);
            _App.ReportUtils.SetColumnHeaders(sbBody, al, ch);
            _App.ReportUtils.InsertBoldLine(sbBody, al);

            // Each reader row supplies AccountName and Amount; the amount text is written as it
            // comes and also parsed into the running sum.
            dr = _App.DepositManager.GetDepositAccountBreakout(depositId);
            while (dr.Read())
            {
                recCount++;
                sbBody.AppendFormat("<tr>{0}", Environment.NewLine);
                sbBody.Append("<td width='40%'>");
                sbBody.Append(dr["AccountName"].ToString());
                sbBody.AppendFormat("</td>{0}", Environment.NewLine);

                sbBody.Append("<td width='40%' align='right'>");
                sbBody.Append(dr["Amount"].ToString());
                // Parsing uses the current culture; amounts 100.00 and 25.50 give a sum of 125.5,
                // shown in the total row as currency.
                sumTotal += Convert.ToDouble(dr["Amount"].ToString());
                sbBody.AppendFormat("</td>{0}", Environment.NewLine);

                sbBody.Append("<td width='20%'&nbsp;>");
                sbBody.AppendFormat("</td>{0}", Environment.NewLine);

                sbBody.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            // The reader is closed once all rows are read, before the footer is built.
            dr.Close();

            _App.ReportUtils.InsertBlankLine(sbBody, al);
            _App.ReportUtils.InsertBlankLine(sbBody, al);
            sbBody.AppendFormat("<tr>{0}", Environment.NewLine);
            sbBody.Append("<td width='40%'>");
            sbBody.Append("Total");
            sbBody.AppendFormat("</td>{0}", Environment.NewLine);
            sbBody.AppendFormat("<td width='40%' align='right'>");
            sbBody.Append(sumTotal.ToString("c"));
            sbBody.AppendFormat("</td>{0}", Environment.NewLine);

            sbBody.Append("<td width='20%'&nbsp;>");
            sbBody.AppendFormat("</td>{0}", Environment.NewLine);
            sbBody.AppendFormat("</tr>{0}", Environment.NewLine);

            _App.ReportUtils.InsertBoldLine(sbBody, al);

            // Picks singular or plural, e.g. "1 Account Listed" but "0 Accounts Listed".
            if (recCount == 1)
                resultMessage = String.Format("{0} Account Listed", recCount).ToString();
            else
                resultMessage = String.Format("{0} Accounts Listed", recCount).ToString();

            _App.ReportUtils.SetFooter(sbBody, resultMessage);
            // Named after the deposit Id, e.g. Id 42 gives "<AppPath>_GLBreakout_42.htm", so a
            // later report for the same deposit writes to the same file name.
            htmFilename = String.Format("{0}_GLBreakout_{1}.htm", _App.WinUtils.AppPath, depositId);
            _App.ReportUtils.StreamToDisk(sbBody, htmFilename, this.Name);
            // The file is written even when empty, but with no rows only the count message is
            // shown.
            if (recCount > 0)
                _App.ReportUtils.Show(htmFilename, title);
            else
                _App.WinUtils.MessageOK(resultMessage, "Results");

        }

        private void btnChecks_Click(object sender, EventArgs e)
        {
            printCheckList();
        }
        /// <summary>
        /// Lists the checks that make up the selected deposit
        /// </summary>
        private void printCheckList()
        {
            // Same flow as printGLBreakout, listing check numbers and amounts for the selected
            // deposit.
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);

            if (row == null)
                return;

            double sumTotal = 0;

            int depositId = Convert.ToInt32(row.Cells[_IdCol].Value.ToString());
            string batchDate = row.Cells[_BatchDateCol].Value.ToString();
            DbDataReader dr = null;
            StringBuilder sbBody = new StringBuilder(1000);
            int recCount = 0;
            string resultMessage = string.Empty;
            string htmFilename = string.Empty;

            string title = String.Format("Checks Report - Deposit # {0} Batch Date: {1}",
                depositId, batchDate);
            // This caption call passes an extra false argument that the GL report does not.
            _App.ReportUtils.SetCaption(sbBody, title, false);

            //Hard code the report type
            System.Collections.ArrayList al = new System.Collections.ArrayList();
			// Widths 20 + 20 + 60 = 100 percent for check number, amount and an empty spacer
			// column.
			al.Add(20);
			al.Add(20);
			al.Add(60);
            _App.ReportUtils.InsertBoldLine(sbBody, al);
            System.Collections.ArrayList ch = new System.Collections.ArrayList();

			// The header row is written inline here rather than through SetColumnHeaders.
			sbBody.AppendFormat("<tr>{0}", Environment.NewLine);
			sbBody.Append("<td width='20%'>");
			sbBody.Append("Check Number");
			sbBody.AppendFormat("</td>{0}", Environment.NewLine);
			sbBody.Append("<td width='20%' align='right'>");
			sbBody.Append("Amount");
			sbBody.AppendFormat("</td>{0}", Environment.NewLine);
			sbBody.Append("<td width='60%'>&nbsp;");
			sbBody.AppendFormat("</td>{0}", Environment.NewLine);
			sbBody.AppendFormat("</tr>{0}", Environment.NewLine);
			_App.ReportUtils.InsertBoldLine(sbBody, al);

			// Each reader row supplies CheckNumber and Amount; the amount is summed the same way
			// as in the GL report.
			dr = _App.DepositManager.GetDepositCheckList(depositId);
            while (dr.Read())
            {
                recCount++;
                sbBody.AppendFormat("<tr>{0}", Environment.NewLine);
                sbBody.Append("<td width='20%' style='font-size: smaller'>");
                sbBody.Append(dr["CheckNumber"].ToString());
                sbBody.AppendFormat("</td>{0}", Environment.NewLine);

                sbBody.Append("<td width='20%' align='right' style='font-size: smaller'>");
                sbBody.Append(dr["Amount"].ToString());
                sumTotal += Convert.ToDouble(dr["Amount"].ToString());
                sbBody.AppendFormat("</td>{0}", Environment.NewLine);

				sbBody.Append("<td width='60%' style='font-size: smaller'>&nbsp;");
				sbBody.AppendFormat("</td>{0}", Environment.NewLine);

				sbBody.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            dr.Close();

			_App.ReportUtils.InsertBlankLine(sbBody, al);
			_App.ReportUtils.InsertBlankLine(sbBody, al);
			sbBody.AppendFormat("<tr>{0}", Environment.NewLine);
			sbBody.Append("<td width='20%'>");
			sbBody.Append("Total");
			sbBody.AppendFormat("</td>{0}", Environment.NewLine);
			sbBody.AppendFormat("<td width='20%' align='right'>");
			sbBody.Append(sumTotal.ToString("c"));
			sbBody.AppendFormat("</td>{0}", Environment.NewLine);

			sbBody.Append("<td width='60%'&nbsp;>");
			sbBody.AppendFormat("</td>{0}", Environment.NewLine);
			sbBody.AppendFormat("</tr>{0}", Environment.NewLine);

			_App.ReportUtils.InsertBoldLine(sbBody, al);

            if (recCount == 1)
                resultMessage = String.Format("{0} Check Listed", recCount).ToString();
            else
                resultMessage = String.Format("{0} Checks Listed", recCount).ToString();

            _App.ReportUtils.SetFooter(sbBody, resultMessage);
            // Named after the deposit Id, e.g. Id 42 gives "<AppPath>_Deposit_42.htm".
            htmFilename = String.Format("{0}_Deposit_{1}.htm", _App.WinUtils.AppPath, depositId);
            _App.ReportUtils.StreamToDisk(sbBody, htmFilename, this.Name);
            if (recCount > 0)
                _App.ReportUtils.Show(htmFilename, title);
            else
                _App.WinUtils.MessageOK(resultMessage, "Results");
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Passes the header click on to grv_ColumnHeaderMouseClick.
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void btnChangeDepositDate_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;

            // The reverse of the Deposited guard: only a deposit that already has a deposit date
            // can be changed.
            if (row.Cells[_DepositDateCol].Value.ToString().Length == 0)
            {
                _App.WinUtils.MessageOK("This Deposit has not been marked deposited yet. Change cancelled.", "Selection Error");
                return;
            }

            int depositId = Convert.ToInt32(row.Cells[_IdCol].Value.ToString());
            fDatePicker fDP = new fDatePicker();
            // The picker opens on the current deposit date, parsed from the cell text.
            fDP.SelectedDate = Convert.ToDateTime(row.Cells[_DepositDateCol].Value.ToString());
            fDP.EngageAutoShutdown();
            if (fDP.ShowDialog() != DialogResult.OK)
                return;
            // The cDeposit object carries the Id and new date, and on failure its ErrorMessage
            // holds the reason shown.
            cDeposit deposit = new cDeposit(_App.Settings.UserId);
            deposit.DepositId = depositId;
            deposit.DepositDate = fDP.SelectedDate;

            // Only the grid is refilled after a successful change; the totals are left as they
            // were.
            if (_App.DepositManager.ChangeDepositDate(deposit))
                getDeposits();
            else
                _App.WinUtils.MessageOK(deposit.ErrorMessage, "Error!");
        }

        /// <summary>
        /// Context menu for exporting, opened from grvResults_CellMouseClick.
        /// </summary>
        protected System.Windows.Forms.ContextMenuStrip popupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseCancel;
        /// <summary>
        /// Holds the tooltip and the context menu, which are created with this container and
        /// disposed through it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click whose hit test lands on the top-left header cell opens the export
            // menu.
            if (e.Button == MouseButtons.Right)
            {
                var hit = grvResults.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selects every row first, since the same export call used for selected records then
            // covers the whole grid; the selection stays changed afterwards.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container's components before the base form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: the grid starts at 250 pixels tall and the scan box starts hidden,
        /// which handleGridHeight relies on, and each SetChildIndex call moves that control to the
        /// front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDeposits));
            this.btnEFunds = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnDeposited = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblUndepositedFunds = new System.Windows.Forms.Label();
            this.txtTotalChecks = new EldeNia.Controls.OCDTextControl();
            this.txtTotalBills = new EldeNia.Controls.OCDTextControl();
            this.txtTotalCoin = new EldeNia.Controls.OCDTextControl();
            this.txtTotalDollars = new EldeNia.Controls.OCDTextControl();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtScan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEFunds = new EldeNia.Controls.OCDTextControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGLBreakout = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnChecks = new System.Windows.Forms.Button();
            this.btnChangeDepositDate = new System.Windows.Forms.Button();
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEFunds
            // 
            this.btnEFunds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEFunds.Location = new System.Drawing.Point(336, 383);
            this.btnEFunds.Name = "btnEFunds";
            this.btnEFunds.Size = new System.Drawing.Size(75, 23);
            this.btnEFunds.TabIndex = 19;
            this.btnEFunds.Text = "E Funds";
            this.toolTip1.SetToolTip(this.btnEFunds, "Create a new deposit for EGiving and mark it deposited with today\'s date");
            this.btnEFunds.UseVisualStyleBackColor = true;
            this.btnEFunds.Click += new System.EventHandler(this.btnEFunds_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetails.Location = new System.Drawing.Point(255, 383);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(75, 23);
            this.btnDetails.TabIndex = 18;
            this.btnDetails.Text = "Details";
            this.toolTip1.SetToolTip(this.btnDetails, "View the details that comprise the selected deposit");
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHistory.Location = new System.Drawing.Point(174, 383);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(75, 23);
            this.btnHistory.TabIndex = 17;
            this.btnHistory.Text = "History";
            this.toolTip1.SetToolTip(this.btnHistory, "View changes to the selected deposit over time");
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.Location = new System.Drawing.Point(579, 383);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export the selected records to Excel");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDeposited
            // 
            this.btnDeposited.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeposited.Location = new System.Drawing.Point(93, 383);
            this.btnDeposited.Name = "btnDeposited";
            this.btnDeposited.Size = new System.Drawing.Size(75, 23);
            this.btnDeposited.TabIndex = 16;
            this.btnDeposited.Text = "Deposited";
            this.toolTip1.SetToolTip(this.btnDeposited, "Mark the selected record in the grid with today\'s date as the deposit date");
            this.btnDeposited.UseVisualStyleBackColor = true;
            this.btnDeposited.Click += new System.EventHandler(this.btnDeposited_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(12, 383);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Create a new deposit batch for any undeposited funds (does not include EGiving)");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(770, 91);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(56, 13);
            this.lblRecords.TabIndex = 11;
            this.lblRecords.Text = "0 Records";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle2;
            this.grvResults.Location = new System.Drawing.Point(12, 116);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(817, 250);
            this.grvResults.TabIndex = 12;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            // 
            // lblUndepositedFunds
            // 
            this.lblUndepositedFunds.AutoSize = true;
            this.lblUndepositedFunds.BackColor = System.Drawing.Color.Transparent;
            this.lblUndepositedFunds.Location = new System.Drawing.Point(9, 9);
            this.lblUndepositedFunds.Name = "lblUndepositedFunds";
            this.lblUndepositedFunds.Size = new System.Drawing.Size(102, 13);
            this.lblUndepositedFunds.TabIndex = 0;
            this.lblUndepositedFunds.Text = "Undeposited Funds:";
            this.lblUndepositedFunds.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalChecks
            // 
            this.txtTotalChecks.AllowDecimals = false;
            this.txtTotalChecks.DecimalPlaces = 2;
            this.txtTotalChecks.Location = new System.Drawing.Point(195, 6);
            this.txtTotalChecks.MaxLength = 10;
            this.txtTotalChecks.Name = "txtTotalChecks";
            this.txtTotalChecks.NumbersOnly = false;
            this.txtTotalChecks.ProperCase = false;
            this.txtTotalChecks.ReadOnly = true;
            this.txtTotalChecks.RequiredFieldValidation = false;
            this.txtTotalChecks.Size = new System.Drawing.Size(124, 20);
            this.txtTotalChecks.TabIndex = 2;
            this.txtTotalChecks.TabStop = false;
            this.txtTotalChecks.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalBills
            // 
            this.txtTotalBills.AllowDecimals = false;
            this.txtTotalBills.DecimalPlaces = 2;
            this.txtTotalBills.Location = new System.Drawing.Point(195, 32);
            this.txtTotalBills.MaxLength = 10;
            this.txtTotalBills.Name = "txtTotalBills";
            this.txtTotalBills.NumbersOnly = false;
            this.txtTotalBills.ProperCase = false;
            this.txtTotalBills.ReadOnly = true;
            this.txtTotalBills.RequiredFieldValidation = false;
            this.txtTotalBills.Size = new System.Drawing.Size(124, 20);
            this.txtTotalBills.TabIndex = 4;
            this.txtTotalBills.TabStop = false;
            this.txtTotalBills.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalCoin
            // 
            this.txtTotalCoin.AllowDecimals = false;
            this.txtTotalCoin.DecimalPlaces = 2;
            this.txtTotalCoin.Location = new System.Drawing.Point(195, 58);
            this.txtTotalCoin.MaxLength = 10;
            this.txtTotalCoin.Name = "txtTotalCoin";
            this.txtTotalCoin.NumbersOnly = false;
            this.txtTotalCoin.ProperCase = false;
            this.txtTotalCoin.ReadOnly = true;
            this.txtTotalCoin.RequiredFieldValidation = false;
            this.txtTotalCoin.Size = new System.Drawing.Size(124, 20);
            this.txtTotalCoin.TabIndex = 6;
            this.txtTotalCoin.TabStop = false;
            this.txtTotalCoin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalDollars
            // 
            this.txtTotalDollars.AllowDecimals = false;
            this.txtTotalDollars.DecimalPlaces = 2;
            this.txtTotalDollars.Location = new System.Drawing.Point(195, 84);
            this.txtTotalDollars.MaxLength = 10;
            this.txtTotalDollars.Name = "txtTotalDollars";
            this.txtTotalDollars.NumbersOnly = false;
            this.txtTotalDollars.ProperCase = false;
            this.txtTotalDollars.ReadOnly = true;
            this.txtTotalDollars.RequiredFieldValidation = false;
            this.txtTotalDollars.Size = new System.Drawing.Size(124, 20);
            this.txtTotalDollars.TabIndex = 8;
            this.txtTotalDollars.TabStop = false;
            this.txtTotalDollars.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(117, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Total Checks";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(117, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Total Bills";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(117, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Total Coin";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(117, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Total Deposit";
            // 
            // txtScan
            // 
            this.txtScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtScan.Location = new System.Drawing.Point(135, 334);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(269, 20);
            this.txtScan.TabIndex = 14;
            this.txtScan.TabStop = false;
            this.txtScan.Visible = false;
            this.txtScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScan_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 337);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Scan Deposit Slip Now";
            // 
            // txtEFunds
            // 
            this.txtEFunds.AllowDecimals = false;
            this.txtEFunds.DecimalPlaces = 2;
            this.txtEFunds.Location = new System.Drawing.Point(454, 6);
            this.txtEFunds.MaxLength = 10;
            this.txtEFunds.Name = "txtEFunds";
            this.txtEFunds.NumbersOnly = false;
            this.txtEFunds.ProperCase = false;
            this.txtEFunds.ReadOnly = true;
            this.txtEFunds.RequiredFieldValidation = false;
            this.txtEFunds.Size = new System.Drawing.Size(124, 20);
            this.txtEFunds.TabIndex = 10;
            this.txtEFunds.TabStop = false;
            this.txtEFunds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(336, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Undeposited E Funds:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnGLBreakout
            // 
            this.btnGLBreakout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGLBreakout.Location = new System.Drawing.Point(417, 383);
            this.btnGLBreakout.Name = "btnGLBreakout";
            this.btnGLBreakout.Size = new System.Drawing.Size(75, 23);
            this.btnGLBreakout.TabIndex = 20;
            this.btnGLBreakout.Text = "GL Acct";
            this.toolTip1.SetToolTip(this.btnGLBreakout, "Display a list of the GL Accounts involved in the selected deposit");
            this.btnGLBreakout.UseVisualStyleBackColor = true;
            this.btnGLBreakout.Click += new System.EventHandler(this.btnGLBreakout_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // btnChecks
            // 
            this.btnChecks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChecks.Location = new System.Drawing.Point(498, 383);
            this.btnChecks.Name = "btnChecks";
            this.btnChecks.Size = new System.Drawing.Size(75, 23);
            this.btnChecks.TabIndex = 21;
            this.btnChecks.Text = "Checks";
            this.toolTip1.SetToolTip(this.btnChecks, "Display a list of the Checks that made up the selected deposit");
            this.btnChecks.UseVisualStyleBackColor = true;
            this.btnChecks.Click += new System.EventHandler(this.btnChecks_Click);
            // 
            // btnChangeDepositDate
            // 
            this.btnChangeDepositDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeDepositDate.Location = new System.Drawing.Point(660, 383);
            this.btnChangeDepositDate.Name = "btnChangeDepositDate";
            this.btnChangeDepositDate.Size = new System.Drawing.Size(75, 23);
            this.btnChangeDepositDate.TabIndex = 23;
            this.btnChangeDepositDate.Text = "Change";
            this.toolTip1.SetToolTip(this.btnChangeDepositDate, "Change the deposit date on the selected record");
            this.btnChangeDepositDate.UseVisualStyleBackColor = true;
            this.btnChangeDepositDate.Click += new System.EventHandler(this.btnChangeDepositDate_Click);
            // 
            // popupGrid
            // 
            this.popupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBaseExportEntireGrid,
            this.mnuBaseExportSelectedRecords,
            this.toolStripMenuItem1,
            this.mnuBaseCancel});
            this.popupGrid.Name = "gridPopup";
            this.popupGrid.Size = new System.Drawing.Size(200, 98);
            // 
            // mnuBaseExportEntireGrid
            // 
            this.mnuBaseExportEntireGrid.Name = "mnuBaseExportEntireGrid";
            this.mnuBaseExportEntireGrid.Size = new System.Drawing.Size(199, 22);
            this.mnuBaseExportEntireGrid.Text = "Export Entire Grid";
            this.mnuBaseExportEntireGrid.Click += new System.EventHandler(this.mnuBaseExportEntireGrid_Click);
            // 
            // mnuBaseExportSelectedRecords
            // 
            this.mnuBaseExportSelectedRecords.Name = "mnuBaseExportSelectedRecords";
            this.mnuBaseExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
            this.mnuBaseExportSelectedRecords.Text = "Export Selected Records";
            this.mnuBaseExportSelectedRecords.Click += new System.EventHandler(this.mnuBaseExportSelectedRecords_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
            // 
            // mnuBaseCancel
            // 
            this.mnuBaseCancel.Name = "mnuBaseCancel";
            this.mnuBaseCancel.Size = new System.Drawing.Size(199, 22);
            this.mnuBaseCancel.Text = "Cancel Export";
            this.mnuBaseCancel.Click += new System.EventHandler(this.mnuBaseCancel_Click);
            // 
            // fDeposits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 419);
            this.Controls.Add(this.btnChangeDepositDate);
            this.Controls.Add(this.btnChecks);
            this.Controls.Add(this.btnGLBreakout);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnEFunds);
            this.Controls.Add(this.txtEFunds);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.txtTotalChecks);
            this.Controls.Add(this.txtTotalBills);
            this.Controls.Add(this.btnDeposited);
            this.Controls.Add(this.txtTotalCoin);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtTotalDollars);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblUndepositedFunds);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.txtScan);
            this.Controls.Add(this.label1);
            this.formText = "Deposits";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fDeposits";
            this.ShowIcon = true;
            this.Text = "Deposits";
            this.Load += new System.EventHandler(this.fDeposits_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fDeposits_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtScan, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.lblUndepositedFunds, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.txtTotalDollars, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.txtTotalCoin, 0);
            this.Controls.SetChildIndex(this.btnDeposited, 0);
            this.Controls.SetChildIndex(this.txtTotalBills, 0);
            this.Controls.SetChildIndex(this.txtTotalChecks, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.btnDetails, 0);
            this.Controls.SetChildIndex(this.txtEFunds, 0);
            this.Controls.SetChildIndex(this.btnEFunds, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.btnGLBreakout, 0);
            this.Controls.SetChildIndex(this.btnChecks, 0);
            this.Controls.SetChildIndex(this.btnChangeDepositDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
