/*
 * Runs a contributor analysis for a chosen campus, date pair and set of church statuses, and lists
 * the matching people in a grid. On load the status checklist and campus list are filled, and the
 * start and end dates are set to their maximums of 60 and 30 days before today. Refresh checks
 * that the end date is after the start date, then sends the campus id, both dates and the checked
 * status ids to PersonManager.ContributorAnalysis and shows the returned table. Choosing View or
 * double-clicking a row opens the people form with a search on that person's first and last name.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldeNia;
using EldeNia.Classes;

using OCDBusinessData;



namespace EldeNia.Forms
{
    public partial class fContribtorAnalysis : fBaseForm
    {
        #region Members
        /// <summary>
        /// The person-column indexes refer to grvResults and must match the column order of the
        /// table ContributorAnalysis returns. The _Status indexes refer to grvStatus and match the
        /// order fillStatuses adds its columns.
        /// </summary>
        private const int _IDCol = 0;
        private const int _DescriptionCol = 1;
        private const int _PersonIdCol = 0;
        private const int _FamilyIdCol = 1;
        private const int _FamilyNumberCol = 2;
        private const int _LastNameCol = 3;
        private const int _FirstNameCol = 4;
        private const int _PreferredNameCol = 5;
        private const int _StatusIdCOL = 0;
        private const int _StatusCheckedCOL = 1;
        private const int _StatusDescriptionCOL = 2;
        #endregion

        #region Constructors
        public fContribtorAnalysis()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Handlers
        private void fContribtorAnalysis_Load(object sender, EventArgs e)
        {
            InitialFormSize = "838,624";

            fillStatuses();
            fillCombos();

            // Each date defaults to its cap, giving a 30-day span (today minus 60 to today minus
            // 30) that passes validateDates without any edits.
            dtpStartDate.MaxDate = System.DateTime.Today.AddDays(-60);
            dtpStartDate.Value = dtpStartDate.MaxDate;
            dtpEndDate.MaxDate = System.DateTime.Today.AddDays(-30);
            dtpEndDate.Value = dtpEndDate.MaxDate;
        }

        #endregion

        #region Private Methods
        private void fillCombos()
        {
            cboCampus.DataSource = _App.Lookups.Campuses(true);
            cboCampus.DisplayMember = "Description";
            cboCampus.ValueMember = "Id";
            // Selects the first entry so SelectedValue is set before runSearch converts it to an
            // int.
            cboCampus.SelectedIndex = 0;
        }

        private void showCount() 
        {
            lblRecords.Text = String.Format("{0} Records", grvResults.Rows.Count);
        }
        #endregion

        #region Events
        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);           
        }
        private void fContribtorAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            viewPerson();
        }
        private void viewPerson()
        {
            // When this returns null, nothing is opened.
            DataGridViewRow r = _App.FormUtils.GetSelectedRow(grvResults, "Please select a person record first");
            if (r == null)
                return;

            // Clears the shared SelectedSearchStatusIDs setting before the people form is built
            // and searched.
            _App.Settings.SelectedSearchStatusIDs = string.Empty;
            fPeople m = new fPeople();
            m.Populate(_App);
            m.Show();
            // The search text is the first name, a space, then the last name, for example "Ann
            // Lee". The form is shown before the search runs.
            m.RunExternalSearch(String.Format("{0} {1}", r.Cells[_FirstNameCol].Value, r.Cells[_LastNameCol].Value));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (!validateDates())
                return;

            runSearch();
        }

        /// <summary>
        /// Equal dates are rejected as well as reversed ones.
        /// </summary>
        private bool validateDates()
        {
            // Ensure that the End Date is greater than the Start Date
            if (this.dtpEndDate.Value <= this.dtpStartDate.Value)
            {
                _App.WinUtils.MessageOK("End Date must be greater than Start Date", "Date Error");
                return false;
            }
            return true;
        }
        private void runSearch()
        {
            Cursor = Cursors.WaitCursor;
            // Switches to the Results tab so the refreshed grid is visible even when the user was
            // on the filters tab.
            tabMain.SelectedTab = this.tbResults;

            int campus = Convert.ToInt32(cboCampus.SelectedValue);         
            // The statuses go in as comma-separated ids, such as "0,3,4". When nothing is checked
            // this is an empty string, which the filters tab label describes as all selected.
            DataTable dt = _App.PersonManager.ContributorAnalysis(campus, dtpStartDate.Value, dtpEndDate.Value, getSelectedStatuses(true));
            _App.FormUtils.FormatAndFillGrid(grvResults, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);

            // Index 1 is the family id column of the results, as _FamilyIdCol shows; it is visible
            // only when ShowRecordIdsInGrids is on.
            grvResults.Columns[_DescriptionCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            showCount();
            grvResults.Columns[_FirstNameCol].Frozen = true;  // keep the firstName grid column visible

            Cursor = Cursors.Default;
        }


        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            viewPerson();
        }
        private void fillStatuses()
        {
            // Automatic columns are turned off before DataSource is set, so only the three columns
            // added below appear, in the order the _Status constants expect.
            grvStatus.AllowUserToAddRows = false;
            grvStatus.AllowUserToDeleteRows = false;
            grvStatus.AutoGenerateColumns = false;
            grvStatus.AutoSize = true;
            grvStatus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            grvStatus.DataSource = _App.Lookups.ChurchStatus();

            DataGridViewColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = "ID";
            c.Name = "ID";
            c.ReadOnly = true;
            c.Width = 65;
            grvStatus.Columns.Add(c);

            c = new DataGridViewCheckBoxColumn();
            c.DataPropertyName = "Selected";
            c.Name = "Selected";
            // Whether the checkboxes can be ticked follows the inherited readOnly member.
            c.ReadOnly = readOnly;
            c.Width = 65;
            grvStatus.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = "Description";
            c.Name = "Description";
            c.ReadOnly = true;
            c.Width = 250;
            grvStatus.Columns.Add(c);

            this.grvStatus.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
            grvStatus.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grvStatus.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grvStatus.Columns[_StatusIdCOL].Visible = _App.Settings.ShowRecordIdsInGrids;
        }
        /// <summary>
        /// With numbers true, checked ids are joined by commas, so checked ids 0, 3 and 4 give
        /// "0,3,4". With numbers false, descriptions are joined by a comma and a space, as in "A,
        /// B". Null check cells convert to false and are skipped.
        /// </summary>
        private string getSelectedStatuses(bool numbers)
        {
            // Selected values are returned as a comma seperated string of ID numbers (e.g. 0,3,4)
            StringBuilder sb = new StringBuilder(300);

            for (int i = 0; i < grvStatus.Rows.Count; i++)
            {
                // 1-> Selected
                if (Convert.ToBoolean(grvStatus.Rows[i].Cells[_StatusCheckedCOL].Value))
                {
                    if (sb.ToString().Length > 0) sb.Append(",");
                    if (numbers)
                        sb.Append(grvStatus.Rows[i].Cells[_StatusIdCOL].Value.ToString());
                    else
                    {
                        if (sb.ToString().Length > 0) sb.Append(" ");
                        sb.Append(grvStatus.Rows[i].Cells[_StatusDescriptionCOL].Value.ToString());
                    }
                }
            }
            return sb.ToString();
        }

        private void grvStatus_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // One of the status selections has been changed
            handleAdvancedFilterIndicator();
        }
        /// <summary>
        /// Passes 1 to FormatTab when any status is checked and 0 when none is, marking whether the
        /// advanced filter is in force.
        /// </summary>
        private void handleAdvancedFilterIndicator()
        {
            // Change to indicate if filtered if filters are active 
            string s = getSelectedStatuses(true);
            if (s.Length == 0)
                _App.FormUtils.FormatTab(this.tbFilters, 0);
            else
                _App.FormUtils.FormatTab(this.tbFilters, 1);
        }
        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }
        /// <summary>
        /// Only a right-click on the top-left corner header opens the export menu; right-clicks on
        /// cells or other headers do nothing.
        /// </summary>
        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right Click
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView.HitTestInfo hti = grvResults.HitTest(e.X, e.Y);
                if (hti.Type == System.Windows.Forms.DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(this.grvResults, e.X, e.Y);
                }
            }
        }
        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selects all rows before the same export call that the Selected Records item makes,
            // so the two menu items differ only in selection.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }
        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }
        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            this.popupGrid.Hide();
        }

        #endregion
    }
}
