/*
 * Lets a user tick children's groupings and church statuses, lists the matching parents (and, for
 * school grades, the children), and acts on rows chosen in that results grid. On load, up to five
 * checkbox grids are filled from lookup tables. Each grid gets the same three columns, so one set
 * of index constants reads ID, tick and description from any of them. Refresh reads the ticked
 * rows of the grid on the visible groupings tab and of the status grid as comma-separated ID
 * lists, checks them, and calls the person manager query that matches the tab. The results grid is
 * then handed to the email, export and labels actions, and Find Family opens the people form for
 * one chosen row.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using EldeNia.Controls;
using System.Data;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public partial class fEmailToParents : fBaseForm
    {
        #region Constants
        /// <summary>
        /// Cell indexes into the three-column checkbox grids. They match the order in which each
        /// fill method adds the ID, Selected and Description columns, so reordering those columns
        /// breaks every getSelected method.
        /// </summary>
        private const int _IDCOL = 0;
        private const int _CHECKEDCOL = 1;
        private const int _DESCRIPTIONCOL = 2;

        /// <summary>
        /// Column positions in the results grid as returned by the person manager queries. Refresh
        /// hides the first two, and Find Family reads the family number from the third.
        /// </summary>
        private const int _PersonIdCol = 0;
        private const int _FamilyIdCol = 1;
        private const int _FamilyNumberCol = 2;

        /// <summary>
        /// Names of the data columns the checkbox grids bind to. The lookup tables must carry
        /// columns with these names, or the tick and text cells stay empty.
        /// </summary>
        private const string _SelectedColumnName = "Selected";
        private const string _DescriptionColumnName = "Description";
        #endregion
        public fEmailToParents()
        {
            this.InitializeComponent();
        }

        #region Form Events

        /// <summary>
        /// Tooltips follow the user setting. fillCombos runs here, after InitializeComponent,
        /// because it adds columns to the grids the designer created.
        /// </summary>
        private void fEmailToParents_Load(object sender, EventArgs e)
        {
            toolTip1.Active = Properties.Settings.Default.ShowTooltips;
            this.InitialFormSize = "891,568";
            fillCombos();
        }

        #endregion

        #region Combo / Explorer Methods
        /// <summary>
        /// Fills every selection grid once per load. Calling it again would add a second set of
        /// columns to each grid, since none are cleared first.
        /// </summary>
        private void fillCombos()
        {
            fillClasses();
            fillSchoolGrades();
            fillSmallGroups();
            fillStatus();
        }

        private void fillClasses()
        {
            DataTable classes;

            // Works on a copy, so deleting the first row and storing ticks do not change the table
            // the lookup returns. Delete followed by AcceptChanges removes the row outright rather
            // than leaving it marked deleted, so it never shows as a choice. Rows[0] throws on an
            // empty table, so at least one row is expected.
            classes = this._App.Lookups.AssignedClass().Copy();
            classes.Rows[0].Delete();
            classes.AcceptChanges();

            // Rows are fixed and columns are not generated, so the grid shows only the three
            // columns added below, in the order the _IDCOL, _CHECKEDCOL and _DESCRIPTIONCOL
            // constants expect.
            this.grvSundayClasses.AllowUserToAddRows = false;
            this.grvSundayClasses.AllowUserToDeleteRows = false;
            this.grvSundayClasses.AutoGenerateColumns = false;
            this.grvSundayClasses.AutoSize = true;
            this.grvSundayClasses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvSundayClasses.DataSource = classes;

            DataGridViewColumn column;
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "ID";
            column.Name = "Class ID";
            column.ReadOnly = true;
            column.Width = 65;
            this.grvSundayClasses.Columns.Add(column);

            // The tick column is editable unless the form is read-only. When it is read-only
            // nothing can be ticked, and refresh stops at its "select at least 1" messages.
            column = new DataGridViewCheckBoxColumn();
            column.DataPropertyName = _SelectedColumnName;
            column.Name = _SelectedColumnName;
            column.ReadOnly = this.readOnly;
            column.Width = 65;
            this.grvSundayClasses.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = _DescriptionColumnName;
            column.Name = _DescriptionColumnName;
            column.ReadOnly = true;
            column.Width = 250;
            this.grvSundayClasses.Columns.Add(column);

            this.grvSundayClasses.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            this.grvSundayClasses.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Column 0 is the ID column; it stays hidden unless the setting asks for record IDs.
            this.grvSundayClasses.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;

            // With round-robin rules the grades grid gets no data source or columns.
            // getSelectedClassesDetails then finds no rows, so a small-group refresh always stops
            // at the grade message.
            if (_App.Settings.RoundRobinSmallGroupRules)
            {
            }
            else
            {
                this.grvClasses.AllowUserToAddRows = false;
                this.grvClasses.AllowUserToDeleteRows = false;
                this.grvClasses.AutoGenerateColumns = false;
                this.grvClasses.AutoSize = true;
                this.grvClasses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // Binds the same copied table as the Sunday school grid, so both grids share one
                // Selected column: ticking a row in one shows it ticked in the other.
                this.grvClasses.DataSource = classes;

                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "ID";
                column.Name = "Class ID";
                column.ReadOnly = true;
                column.Width = 65;
                this.grvClasses.Columns.Add(column);

                column = new DataGridViewCheckBoxColumn();
                column.DataPropertyName = _SelectedColumnName;
                column.Name = _SelectedColumnName;
                column.ReadOnly = this.readOnly;
                column.Width = 65;
                this.grvClasses.Columns.Add(column);

                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = _DescriptionColumnName;
                column.Name = _DescriptionColumnName;
                column.ReadOnly = true;
                column.Width = 250;
                this.grvClasses.Columns.Add(column);

                this.grvClasses.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
                this.grvClasses.DefaultCellStyle.SelectionForeColor = Color.Black;
                this.grvClasses.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            }
        }

        private void fillSchoolGrades()
        {
            DataTable classes;

            // Same copy-and-drop-first-row step as fillClasses, applied to the school grade
            // lookup.
            classes = this._App.Lookups.SchoolGrade().Copy();
            classes.Rows[0].Delete();
            classes.AcceptChanges();

            this.grvSchoolClasses.AllowUserToAddRows = false;
            this.grvSchoolClasses.AllowUserToDeleteRows = false;
            this.grvSchoolClasses.AutoGenerateColumns = false;
            this.grvSchoolClasses.AutoSize = true;
            this.grvSchoolClasses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvSchoolClasses.DataSource = classes;

            DataGridViewColumn column;
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "ID";
            column.Name = "Class ID";
            column.ReadOnly = true;
            column.Width = 65;
            this.grvSchoolClasses.Columns.Add(column);

            column = new DataGridViewCheckBoxColumn();
            column.DataPropertyName = _SelectedColumnName;
            column.Name = _SelectedColumnName;
            column.ReadOnly = this.readOnly;
            column.Width = 65;
            this.grvSchoolClasses.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = _DescriptionColumnName;
            column.Name = _DescriptionColumnName;
            column.ReadOnly = true;
            column.Width = 250;
            this.grvSchoolClasses.Columns.Add(column);

            this.grvSchoolClasses.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            this.grvSchoolClasses.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grvSchoolClasses.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
        }

        private void fillSmallGroups()
        {
            // Under round-robin rules this grid stays empty with no columns.
            // getSelectedSmallGroups then returns an empty string, and refresh asks for a small
            // group.
            if (_App.Settings.RoundRobinSmallGroupRules)
            {
            }
            else
            {
                DataTable classes;

                classes = this._App.Lookups.ChildSmallGroup().Copy();
                classes.Rows[0].Delete();
                classes.AcceptChanges();

                this.grvSmallGroups.AllowUserToAddRows = false;
                this.grvSmallGroups.AllowUserToDeleteRows = false;
                this.grvSmallGroups.AutoGenerateColumns = false;
                this.grvSmallGroups.AutoSize = true;
                this.grvSmallGroups.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.grvSmallGroups.DataSource = classes;

                DataGridViewColumn column;
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "ID";
                column.Name = "Class ID";
                column.ReadOnly = true;
                column.Width = 65;
                this.grvSmallGroups.Columns.Add(column);

                column = new DataGridViewCheckBoxColumn();
                column.DataPropertyName = _SelectedColumnName;
                column.Name = _SelectedColumnName;
                column.ReadOnly = this.readOnly;
                column.Width = 65;
                this.grvSmallGroups.Columns.Add(column);

                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = _DescriptionColumnName;
                column.Name = _DescriptionColumnName;
                column.ReadOnly = true;
                column.Width = 250;
                this.grvSmallGroups.Columns.Add(column);

                this.grvSmallGroups.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
                this.grvSmallGroups.DefaultCellStyle.SelectionForeColor = Color.Black;
                this.grvSmallGroups.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            }
        }

        private void fillStatus()
        {
            DataTable statuses;

            // Unlike the other lookups, this one is bound as returned, with no copy and no row
            // removed, so its Selected values are written into that table itself.
            statuses = this._App.Lookups.ChurchStatus();

            this.grvStatus.AllowUserToAddRows = false;
            this.grvStatus.AllowUserToDeleteRows = false;
            this.grvStatus.AutoGenerateColumns = false;
            this.grvStatus.AutoSize = true;
            this.grvStatus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvStatus.DataSource = statuses;

            DataGridViewColumn column;
            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "ID";
            column.Name = "Status ID";
            column.ReadOnly = true;
            column.Width = 65;
            this.grvStatus.Columns.Add(column);

            column = new DataGridViewCheckBoxColumn();
            column.DataPropertyName = _SelectedColumnName;
            column.Name = _SelectedColumnName;
            column.ReadOnly = this.readOnly;
            column.Width = 65;
            this.grvStatus.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = _DescriptionColumnName;
            column.Name = _DescriptionColumnName;
            column.ReadOnly = true;
            column.Width = 175;
            this.grvStatus.Columns.Add(column);

            this.grvStatus.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            this.grvStatus.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grvStatus.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
        }
        /// <summary>
        /// Chooses the grid by the name of the visible tab in tbcClasses. Any tab other than the
        /// Sunday school and school tabs, here the small groups tab, falls through to the small
        /// groups grid. Passing true yields IDs for the queries; false yields descriptions.
        /// </summary>
        private string getSelectedGroupings(bool numbers)
        {
            // Figure out if its a Sunday School class, School grade or Small group required
            if (this.tbcClasses.SelectedTab.Name.Equals("tabSundaySchool"))
            {
                return getSelectedSundayClassesDetails(numbers);
            }
            else if (this.tbcClasses.SelectedTab.Name.Equals("tabSchool"))
            {
                return getSelectedSchoolClasses(numbers);
            }
            else
            {
                return getSelectedSmallGroups(numbers);
            }
        }

        private string getSelectedSundayClassesDetails(bool numbers)
        {
            // Builds a list from the ticked rows in grid order. The length check puts a comma
            // before every entry but the first, and for descriptions a space follows it. Example:
            // ticked rows with IDs 4 and 9 give "4,9"; with descriptions Alpha and Beta they give
            // "Alpha, Beta". No ticks give an empty string, which callers treat as nothing
            // selected.
            StringBuilder list = new StringBuilder(300);
            for (int i = 0; i < this.grvSundayClasses.Rows.Count; i++)
            {
                // Convert.ToBoolean turns a null cell value into false, so rows never ticked are
                // skipped.
                if (Convert.ToBoolean(this.grvSundayClasses.Rows[i].Cells[_CHECKEDCOL].Value))
                {
                    if (list.ToString().Length > 0)
                        list.Append(",");
                    if (numbers)
                        list.Append(this.grvSundayClasses.Rows[i].Cells[_IDCOL].Value.ToString());
                    else
                    {
                        if (list.ToString().Length > 0)
                            list.Append(" ");
                        list.Append(this.grvSundayClasses.Rows[i].Cells[_DESCRIPTIONCOL].Value.ToString());
                    }
                }
            }
            return list.ToString();
        }

        /// <summary>
        /// Same list building as the Sunday school version, reading the school grade grid instead.
        /// </summary>
        private string getSelectedSchoolClasses(bool numbers)
        {
            StringBuilder list = new StringBuilder(300);
            for (int i = 0; i < this.grvSchoolClasses.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.grvSchoolClasses.Rows[i].Cells[_CHECKEDCOL].Value))
                {
                    if (list.ToString().Length > 0)
                        list.Append(",");
                    if (numbers)
                        list.Append(this.grvSchoolClasses.Rows[i].Cells[_IDCOL].Value.ToString());
                    else
                    {
                        if (list.ToString().Length > 0)
                            list.Append(" ");
                        list.Append(this.grvSchoolClasses.Rows[i].Cells[_DESCRIPTIONCOL].Value.ToString());
                    }
                }
            }
            return list.ToString();
        }

        /// <summary>
        /// Reads the grades grid on the right-hand tab. It is used only for the small group query,
        /// where it supplies the grade filter.
        /// </summary>
        private string getSelectedClassesDetails(bool numbers)
        {
            StringBuilder list = new StringBuilder(300);
            for (int i = 0; i < this.grvClasses.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.grvClasses.Rows[i].Cells[_CHECKEDCOL].Value))
                {
                    if (list.ToString().Length > 0)
                        list.Append(",");
                    if (numbers)
                        list.Append(this.grvClasses.Rows[i].Cells[_IDCOL].Value.ToString());
                    else
                    {
                        if (list.ToString().Length > 0)
                            list.Append(" ");
                        list.Append(this.grvClasses.Rows[i].Cells[_DESCRIPTIONCOL].Value.ToString());
                    }
                }
            }
            return list.ToString();
        }

        /// <summary>
        /// Same separator and ordering rules as the other list builders, over the small groups
        /// grid.
        /// </summary>
        private string getSelectedSmallGroups(bool numbers)
        {
            StringBuilder list = new StringBuilder(300);
            for (int i = 0; i < this.grvSmallGroups.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.grvSmallGroups.Rows[i].Cells[_CHECKEDCOL].Value))
                {
                    if (list.ToString().Length > 0)
                        list.Append(",");
                    if (numbers)
                        list.Append(this.grvSmallGroups.Rows[i].Cells[_IDCOL].Value.ToString());
                    else
                    {
                        if (list.ToString().Length > 0)
                            list.Append(" ");
                        list.Append(this.grvSmallGroups.Rows[i].Cells[_DESCRIPTIONCOL].Value.ToString());
                    }
                }
            }
            return list.ToString();
        }

        /// <summary>
        /// Produces the status filter. Refresh needs at least one status ticked, whichever
        /// groupings tab is visible.
        /// </summary>
        private string getSelectedStatus(bool numbers)
        {
            StringBuilder list = new StringBuilder(300);
            for (int i = 0; i < this.grvStatus.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.grvStatus.Rows[i].Cells[_CHECKEDCOL].Value))
                {
                    if (list.ToString().Length > 0)
                        list.Append(",");
                    if (numbers)
                        list.Append(this.grvStatus.Rows[i].Cells[_IDCOL].Value.ToString());
                    else
                    {
                        if (list.ToString().Length > 0)
                            list.Append(" ");
                        list.Append(this.grvStatus.Rows[i].Cells[_DESCRIPTIONCOL].Value.ToString());
                    }
                }
            }
            return list.ToString();
        }
        #endregion
        
        #region Action Methods

        /// <summary>
        /// Takes the form off the application's form stack, using its Tag as the key. Tag must be
        /// set before the form closes, since calling ToString on a null Tag throws.
        /// </summary>
        private void fEmailToParents_FormClosing(object sender, FormClosingEventArgs e)
        {
            this._App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        /// <summary>
        /// Works on the rows selected in the results grid. The grid itself is passed on, so the
        /// email utility reads both the selection and the columns from it.
        /// </summary>
        private void processEmails()
        {
            if (this.grvResults.SelectedRows.Count == 0)
            {
                this._App.WinUtils.MessageOK("Please select one or more records in the parents grid first");
                return;
            }

            // This is only a warning: once the user acknowledges it, processing carries on with
            // all the selected rows.
            if (this.grvResults.SelectedRows.Count > Properties.Settings.Default.MaxEmailSendTo)
            {
                this._App.WinUtils.MessageOK("Emails of this size will most likely fail in a single email." +
                    Environment.NewLine + Environment.NewLine +
                    "If you select 'Email Client', the emails will be split over multiple emails.", // MessageText
                    "Send Email");                                                                  // MessageBoxTitle
            }

            // The selector dialog collects ordering, destination, status IDs and subject line. It
            // is modal, so its properties are read only after it closes, and Cancel ends the
            // action with nothing sent.
            fEMailSelector frmEMailSelector = new fEMailSelector();
            frmEMailSelector.Populate(this._App);
            frmEMailSelector.EngageAutoShutdown();
            frmEMailSelector.ShowDialog();
            if (frmEMailSelector.DialogResult == DialogResult.Cancel)
                return;
            EmailOrderingType emailOrdering = frmEMailSelector.EmailOrdering;
            // These status IDs come from the selector dialog, not from the status grid that was
            // used to build the results.
            string statusIDsList = frmEMailSelector.SelectedStatusIDs;

            this._App.EmailUtils.ProcessEmails(
                this.grvResults,
                emailOrdering,
                frmEMailSelector.Destination,
                statusIDsList,
                frmEMailSelector.SubjectLine);
        }
        #endregion

        #region Control Events
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            refreshParentsGrid();
        }

        /// <summary>
        /// Checks in a fixed order: groupings, then statuses, then grades for small groups only. It
        /// shows one message and stops at the first empty list. Each tab calls its own query:
        /// Sunday school returns parents, school returns parents and children, and small groups
        /// also filters by grade. Example: on the small groups tab with groups 2 and 5 and status 1
        /// ticked but no grade, the grade message appears and the old results stay in place.
        /// </summary>
        private void refreshParentsGrid()
        {
            string selectedGroupingList = getSelectedGroupings(true);
            if (selectedGroupingList.Length == 0)
            {
                // The empty-list message names small groups or classes according to the visible
                // tab.
                if (this.tbcClasses.SelectedTab.Name.Equals("tabChildSmallGroups"))
                {
                    this._App.WinUtils.MessageOK("Please select at least 1 Small Group",
                    "Error");
                }
                else
                {
                    this._App.WinUtils.MessageOK("Please select at least 1 class",
                    "Error");
                }
                return;
            }

            string statusList = getSelectedStatus(true);
            if (statusList.Length == 0)
            {
                this._App.WinUtils.MessageOK("Please select at least 1 status",
                    "Error");
                return;
            }

            if (this.tbcClasses.SelectedTab.Name.Equals("tabSundaySchool"))
            {
                // Parents only
                this._App.FormUtils.FormatAndFillGrid(this.grvResults,
                    this._App.PersonManager.GetParentsOfChildrenInClasses(selectedGroupingList, statusList), 
                    DataGridViewAutoSizeColumnsMode.DisplayedCells);
            }
            else if (this.tbcClasses.SelectedTab.Name.Equals("tabSchool"))
            {
                // The school query returns children as well as parents, matching the tab caption.
                this._App.FormUtils.FormatAndFillGrid(this.grvResults,
                   this._App.PersonManager.GetParentsAndChildrenInClasses(selectedGroupingList, statusList),
                   DataGridViewAutoSizeColumnsMode.DisplayedCells);
            }
            else
            {
                // get the grades for the child
                string selectedClassGradesList = getSelectedClassesDetails(true);
                if (selectedClassGradesList.Length == 0)
                {
                    this._App.WinUtils.MessageOK("Please select at least 1 grade from the right side",
                    "Error");
                    return;
                }

                this._App.FormUtils.FormatAndFillGrid(this.grvResults,
                   this._App.PersonManager.GetParentsOfChildrenInSmallGroups(selectedGroupingList, statusList, selectedClassGradesList),
                   DataGridViewAutoSizeColumnsMode.DisplayedCells);

            }

            // Set visibility only here since the binding clears whatever we do earlier
            this.grvResults.Columns[_PersonIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            // These indexes assume every query result keeps person ID and family ID as its first
            // two columns.
            this.grvResults.Columns[_FamilyIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            // The count is refreshed only after a successful fill, so an early return leaves the
            // old label showing.
            showCount();
        }

        private void btnCreateEmail_Click(object sender, EventArgs e)
        {
            processEmails();
        }

        private void showCount()
        {
            // Reports the grid's total row count, whichever rows are selected.
            this.lblRecords.Text = string.Format("{0} Parents had children in the selected classes or small groups", this.grvResults.Rows.Count);
        }

        private void btnFindFamily_Click(object sender, EventArgs e)
        {
            // Does nothing when no row comes back. Otherwise it opens the people form and searches
            // it by the family number in the third results column. The form is shown before the
            // search runs.
            DataGridViewRow selectedRow = this._App.FormUtils.GetSelectedRow(this.grvResults);
            if (selectedRow != null)
            {
                fPeople frmPeople = new fPeople();
                frmPeople.Populate(this._App);
                frmPeople.Show();
                frmPeople.RunExternalSearch(selectedRow.Cells[_FamilyNumberCol].Value.ToString());
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.grvResults.SelectedRows.Count == 0)
            {
                this._App.WinUtils.MessageOK("Please select one or more records in the grid first");
                return;
            }
            // Requires a selection, then hands the whole grid to the export routine.
            this._App.FormUtils.ExportCSVToExcel(this.grvResults);
        }
        /// <summary>
        /// Each grid's header click goes to the shared handler on the base form, so every grid gets
        /// the same header-click behaviour.
        /// </summary>
        private void grvSundayClasses_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvSchoolClasses_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvSmallGroups_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        /// <summary>
        /// Asks for confirmation showing the number of selected rows, then opens a modal format
        /// dialog. A No in the first or Cancel in the second stops before any printing.
        /// </summary>
        private void btnLabels_Click(object sender, EventArgs e)
        {
            if (this.grvResults.SelectedRows.Count == 0)
            {
                this._App.WinUtils.MessageOK("Please select one or more records in the parents grid first");
                return;
            }

            if (this._App.WinUtils.YesNo(string.Format("Print these {0} mailing labels? (Duplicates will be skipped).", this.grvResults.SelectedRows.Count), "Print Mailing Labels"))
            {
                fMailLabelFormatSelector frmMailLabelFormatSelector = new fMailLabelFormatSelector();
                frmMailLabelFormatSelector.Populate(this._App);
                frmMailLabelFormatSelector.EngageAutoShutdown();
                frmMailLabelFormatSelector.ShowDialog();
                if (frmMailLabelFormatSelector.DialogResult == DialogResult.Cancel)
                    return;
                // Repaints the form once the dialog has closed. It then shows the wait cursor
                // while labels are processed from the grid with the chosen format ID and label
                // type, and restores the default cursor afterwards.
                this.Refresh();
                this.Cursor = Cursors.WaitCursor;
                this._App.LabelPrinting.ProcessMailingLabels(this.grvResults, frmMailLabelFormatSelector.MailingLabelFormatId, frmMailLabelFormatSelector.LabelType);
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
