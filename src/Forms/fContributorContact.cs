/*
 * Searches for contributors by date range, minimum amount, campus and a set of checked giving
 * accounts, and lists the matching people in the results grid. On load the campus list and the
 * account checklist are filled, but no search runs until the user presses Enter in a criteria box
 * or uses Refresh. Each search first runs the validation checks, then builds a comma-separated id
 * list from the checked account rows and passes it with the other criteria to the person manager.
 * The selected result rows then feed export, email, mailing-label and person-editing actions, and
 * person windows are tracked on the shared form stack by a text key so one person is never opened
 * twice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EldeNia.Controls;
using EldeNia.Utilities;
using EldeNia.Properties;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public partial class fContributorContact : fBaseForm
    {
        #region Constants

        #region Person Grid Columns

        /// <summary>
        /// Column positions in the result table returned by GetContributors; these must follow that
        /// table's column order, because editPerson and getPeople read cells and columns by these
        /// indexes. Index 3 is not named here.
        /// </summary>
        const int _PersonIdCol = 0;
        const int _FamilyIdCol = 1;
        const int _FamilyNumberCol = 2;
        const int _FirstNameNameCol = 4;
        const int _PreferredNameCol = 5;

        #endregion
        #region Account Grid Columns

        /// <summary>
        /// Positions of the three columns that getAccounts adds by hand, in the same order: ID,
        /// Selected checkbox, Description.
        /// </summary>
        const int _AccountIdCol = 0;
        const int _AccountSelectedCol = 1;
        const int _AccountDescriptionCol = 2;

        #endregion

        #endregion

        public fContributorContact()
        {
            InitializeComponent();
        }

        #region Event Handlers

        #region Form Events

        private void fContributorContact_Load(object sender, EventArgs e)
        {
            // The tooltip setting is applied on each load, so a change to it takes effect the next
            // time this window opens.
            toolTip1.Active = Settings.Default.ShowTooltips;
            // Set default form size
            this.InitialFormSize = "904,653";
            // Make sure the Start Date textbox is focused.
            dtpStartDate.Select();
            // Fill the ComboBox with data
            fillCombos();
            // Must run after InitializeComponent, since it adds the account grid's columns;
            // calling it twice would add a second set of columns.
            getAccounts();
        }

        /// <summary>
        /// Uses this form's Tag as the stack key, so whoever opens this window is expected to set
        /// Tag to the key it was registered under; a null Tag would throw here.
        /// </summary>
        private void fContributorContact_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Remove this form from the stack of currently open forms
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        #endregion
        #region Button Events

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            getPeople();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            editPerson(false);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            accountSelection(true);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            accountSelection(false);
        }

        #endregion
        #region Key Events

        /// <summary>
        /// Enter runs the search directly; marking the key as handled stops the control from
        /// processing it further. The two date handlers below behave the same way.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                getPeople();
            }
        }

        private void dtpEndDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                getPeople();
            }
        }

        private void dtpStartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                getPeople();
            }
        }

        #endregion
        #region Grid Events

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            editPerson(false);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Hands the click to the static handler on fBaseForm so every grid gets the same
            // header-click behaviour.
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvAccounts_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        /// <summary>
        /// Opens the export popup only for a right-click that the hit test places on the top-left
        /// header cell; right-clicks on data cells do nothing here.
        /// </summary>
        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTest = grvResults.HitTest(e.X, e.Y);
                if (hitTest.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }

        #endregion
        #region Menu Events

        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            getPeople();
        }

        private void mnuExportSelectedRecords_Click(object sender, EventArgs e)
        {
            processExport(grvResults);
        }

        private void mnuExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selecting every row first lets the same selected-rows export path cover the whole
            // grid; the selection stays in place afterwards.
            grvResults.SelectAll();
            processExport(grvResults);
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuMailingLabelsSelectedRecords_Click(object sender, EventArgs e)
        {
            processMailingLabels();
        }

        private void mnuMailingLabelsEntireGrid_Click(object sender, EventArgs e)
        {
            grvResults.SelectAll();
            processMailingLabels();
        }

        private void mnuEmailTheSelectedRows_Click(object sender, EventArgs e)
        {
            processEmails();
        }

        private void mnuEmailTheEntireGrid_Click(object sender, EventArgs e)
        {
            grvResults.SelectAll();
            processEmails();
        }

        private void mnuChange_Click(object sender, EventArgs e)
        {
            editPerson(false);
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvResults.SelectAll();
            // Goes straight to the CSV export utility, while the File menu export items route
            // through processExport.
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

        #endregion

        #endregion

        #region Methods

        #region Private Methods

        private void fillCombos()
        {
            // DisplayMember and ValueMember must match column names in the lookup table. Setting
            // SelectedIndex to 0 needs at least one campus; an empty list would make this
            // assignment throw.
            cboCampus.DataSource           = _App.Lookups.Campuses(true);
            cboCampus.DisplayMember        = "Description";
            cboCampus.ValueMember          = "Id";
            cboCampus.SelectedIndex        = 0;
        }

        private void getPeople()
        {
            // Validation shows its own message, so a failed check just ends the search with the
            // grid left as it was.
            if (!validateCriteria())
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            int amount = 0;
            // Validation has already confirmed a positive whole number, so the parse succeeds
            // here; a text such as "250" gives amount 250.
            int.TryParse(txtAmount.Text.Trim(), out amount);
            int campusId = Convert.ToInt32(cboCampus.SelectedValue);
            // The account argument is the id list from getSelectedAccounts, for example "3,7" when
            // the rows with ids 3 and 7 are checked.
            DataTable searchResults = _App.PersonManager.GetContributors(campusId, dtpStartDate.Value, dtpEndDate.Value, amount, getSelectedAccounts(true));
            _App.FormUtils.FormatAndFillGrid(grvResults, searchResults, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Column index 1 is shown only when the record-id setting is on; the constants name
            // that index the family id column.
            grvResults.Columns[1].Visible = _App.Settings.ShowRecordIdsInGrids;
            showCount();

            // Freezing the first-name column also pins every column to its left, keeping them
            // visible while scrolling sideways.
            grvResults.Columns[_FirstNameNameCol].Frozen = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one message appears:
        /// accounts, start date, end date, date order, then amount.
        /// </summary>
        private bool validateCriteria()
        {
            string accountNbrs  = getSelectedAccounts(true);
            DateTime minDate    = DateTime.MinValue;

            // An empty id list means no account row has its checkbox set.
            if (accountNbrs.Length == 0)
            {
                _App.WinUtils.MessageOK("Please select at least 1 account!", "Account Selection Error");
                return false;
            }
            else if (dtpStartDate.Value == minDate)
            {
                _App.WinUtils.MessageOK("Please enter a valid start date!", "Start Date Selection Error");
                return false;
            }
            else if (dtpEndDate.Value == minDate)
            {
                _App.WinUtils.MessageOK("Please enter a valid end date!", "End Date Selection Error");
                return false;
            }
            else if (dtpStartDate.Value > dtpEndDate.Value)
            {
                _App.WinUtils.MessageOK("Start date must be less than or equal to the end date!", "Start Date Selection Error");
                return false;
            }
            else if (txtAmount.Text.Trim().Length == 0)
            {
                _App.WinUtils.MessageOK("Please enter an amount greater than 0", "Amount Error");
                return false;
            }
            else
            {
                // Non-numeric text such as "12a", a decimal like "5.50", and values of zero or
                // less all fall through to the same amount message.
                int amt = 0;
                if(int.TryParse(txtAmount.Text.Trim(), out amt))
                {
                    if (amt <= 0)
                    {
                        _App.WinUtils.MessageOK("Please enter an amount greater than 0", "Amount Error");
                        return false;
                    }
                }
                else 
                {
                    _App.WinUtils.MessageOK("Please enter an amount greater than 0", "Amount Error");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// With numbers true it joins the ID cells with commas, giving "3,7"; with false it joins
        /// Description cells, and because the comma is added before the space the result reads
        /// "General, Missions".
        /// </summary>
        private string getSelectedAccounts(bool numbers)
        {
            StringBuilder accountNumbers = new StringBuilder(300);

            for (int r = 0; r < grvAccounts.Rows.Count; r++)
            {
                // Convert.ToBoolean reads the checkbox value as stored in the bound Selected
                // field.
                if (Convert.ToBoolean(grvAccounts.Rows[r].Cells[_AccountSelectedCol].Value))
                {
                    // The separator is added only once something has already been written, so the
                    // list never starts with a comma.
                    if (accountNumbers.ToString().Length > 0)
                    {
                        accountNumbers.Append(",");
                    }

                    if (numbers)
                    {

                        accountNumbers.Append(grvAccounts.Rows[r].Cells[_AccountIdCol].Value.ToString());

                    }
                    else
                    {
                        if (accountNumbers.ToString().Length > 0)
                        {
                            accountNumbers.Append(" ");
                        }
                        accountNumbers.Append(grvAccounts.Rows[r].Cells[_AccountDescriptionCol].Value.ToString());
                    }
                }
            }

            return accountNumbers.ToString();
        }

        private void showCount()
        {
            // Counts every row in the grid, not only the selected ones.
            lblRecords.Text = String.Format("{0} records matched", grvResults.Rows.Count);
        }

        private void processMailingLabels()
        {
            // Check to see if any records were selected.
            if (grvResults.SelectedRows.Count == 0)
            {
                // Both the selected-records and entire-grid menu items end here; the entire-grid
                // item selects all rows first, so this only stops an empty selection.
                _App.WinUtils.MessageOK("Please select one or more records in the grid first");
                return;
            }

            // Ask for confirmation first.
            if (_App.WinUtils.YesNo(String.Format("Print these {0} mailing labels? (Duplicates will be skipped).", grvResults.SelectedRows.Count), "Print Mailing Labels"))
            {
                // The format dialog decides the label format id and label type passed to the
                // printing routine; cancelling it stops before any printing.
                fMailLabelFormatSelector formatSelector = new fMailLabelFormatSelector();
                formatSelector.Populate(_App);
                formatSelector.EngageAutoShutdown();
                formatSelector.ShowDialog();
                if (formatSelector.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // The grid itself is passed, so the printing routine works from whatever rows are
                // selected at this point.
                _App.LabelPrinting.ProcessMailingLabels(grvResults, formatSelector.MailingLabelFormatId, formatSelector.LabelType);
                this.Cursor = Cursors.Default;
            }
        }

        private void processEmails()
        {
            // Check to see if any records were selected.
            if (grvResults.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select one or more records in the grid first");
                return;
            }

            // Over 50 selected rows only triggers a warning; processing still continues to the
            // email dialog.
            if (grvResults.SelectedRows.Count > 50)
            {
                _App.WinUtils.MessageOK(string.Format(
                    "Emails of this size will most likely fail in a single email.{0}{0}If you select 'Email Client', the emails will be split over multiple emails."
                    , Environment.NewLine), "Send Email");
            }

            fEMailSelector dlg = new fEMailSelector();
            dlg.Populate(_App);
            dlg.EngageAutoShutdown();
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            // Ordering, status ids, destination and subject all come from the dialog and are read
            // only after it returns without Cancel.
            EmailOrderingType emailOrdering = dlg.EmailOrdering;
            string statuses = dlg.SelectedStatusIDs;

            _App.EmailUtils.ProcessEmails(grvResults, emailOrdering, dlg.Destination, statuses, dlg.SubjectLine);
        }

        private void getAccounts()
        {
            // The table must contain GivingAccountID, Selected and Description columns, since the
            // hand-built columns bind to those names.
            DataTable accounts      = _App.GivingAccountManager.GetGridDisplay();

            grvAccounts.AllowUserToAddRows = false;
            grvAccounts.AllowUserToDeleteRows = false;
            grvAccounts.AutoGenerateColumns = false;
            grvAccounts.AutoSize = true;
            grvAccounts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grvAccounts.DataSource = accounts;

            // Add columns
            DataGridViewColumn dgc = new DataGridViewTextBoxColumn();
            dgc.DataPropertyName = "GivingAccountID";
            dgc.Name = "ID";
            dgc.ReadOnly = true;
            dgc.Width = 65;
            grvAccounts.Columns.Add(dgc);

            dgc = new DataGridViewCheckBoxColumn();
            dgc.DataPropertyName = "Selected";
            dgc.Name = "Selected";
            // The only editable column; checking a box changes what getSelectedAccounts returns on
            // the next search.
            dgc.ReadOnly = false;
            dgc.Width = 65;
            grvAccounts.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.DataPropertyName = "Description";
            dgc.Name = "Description";
            dgc.ReadOnly = true;
            dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            grvAccounts.Columns.Add(dgc);

            // Customize the DataGridView control  
            grvAccounts.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grvAccounts.DefaultCellStyle.SelectionForeColor = Color.Black;
            grvAccounts.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grvAccounts.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
            grvAccounts.AllowDrop = false;
            // Sizing runs after all three columns exist so widths fit their content.
            grvAccounts.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            grvAccounts.Columns[_AccountIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            // Clears the row highlight left by binding; the checkboxes, not row selection, decide
            // which accounts are searched.
            grvAccounts.ClearSelection();
        }

        private void accountSelection(bool toggle)
        {
            // Loop through every Account and set it to whatever the toggle is set to
            for (int i = 0; i < grvAccounts.Rows.Count; i++)
            {
                // Sets the checkbox value of every row to the same true or false, whatever each
                // held before.
                grvAccounts.Rows[i].Cells[_AccountSelectedCol].Value = toggle;
            }
            // Repaints so the new checkbox values show at once.
            grvAccounts.Refresh();
        }

        private void editPerson(bool readOnly)
        {
            // A null row, meaning nothing is selected, makes this a no-op.
            DataGridViewRow dgr = _App.FormUtils.GetSelectedRow(grvResults);

            if (dgr != null)
            {
                // Person id, family number and family id are read from cells 0, 2 and 1 of the
                // result row; the family id must hold a whole number or Convert.ToInt32 throws.
                string personId     = dgr.Cells[_PersonIdCol].Value.ToString();
                string familyNumber = dgr.Cells[_FamilyNumberCol].Value.ToString();
                string familyId     = dgr.Cells[_FamilyIdCol].Value.ToString();
                personDialog(personId, familyNumber, Convert.ToInt32(familyId));
            }
        }

        private bool personDialog(string personId, string familyNumber, int familyId)
        {
            // An empty person id opens nothing.
            if (personId.Length > 0)
            {
                fPerson newPerson = new fPerson();
                newPerson.Populate(_App);
                newPerson.PersonId = Convert.ToInt32(personId);
                newPerson.FamilyNumber = familyNumber;
                newPerson.FamilyId = familyId;

                // Only persons with a positive id are tracked on the form stack; others are shown
                // without a key, so repeated opens create separate windows.
                if (newPerson.PersonId > 0)
                {
                    // Setting this form's Tag will allow us to find it on the FormStack if the user has more than 1
                    // person open.  We don't want/need to reopen a form that was already opened
                    newPerson.Tag = String.Format("Edit Person:{0},Family:{1}", newPerson.PersonId, newPerson.FamilyId);
                    // Check the stack first to see if a 'Person form' is already open
                    if (_App.FormStack.IsFormOnStack(newPerson.Tag.ToString()))
                    {
                        // This Person is already open, so bring that form to the front instead of opening a new one
                        newPerson = (fPerson)_App.FormStack.GetFormFromStack(newPerson.Tag.ToString());
                        // A minimized or maximized window is set back to Normal before activation
                        // so it comes forward at its normal size.
                        if (newPerson.WindowState == FormWindowState.Minimized || newPerson.WindowState == FormWindowState.Maximized)
                        {
                            newPerson.WindowState = FormWindowState.Normal;
                        }
                        newPerson.Activate();
                        newPerson.BringToFront();
                    }
                    else
                    {
                        // Ok to open a new form for this Person
                        _App.FormStack.AddFormToStack(newPerson);
                        newPerson.Show();
                    }
                }
                else
                {
                    newPerson.Show();
                }
            }

            // Every path returns false; the callers ignore the result.
            return false;
        }

        #endregion

        #endregion

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip and the grid popup,
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
