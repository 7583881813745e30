/*
 * Searches and maintains people records in a grid. getPeople fetches rows from the database into
 * _dt, using the Address, Contact and Group checkboxes and the Advanced Filters tab (date type,
 * checked statuses, Last Attended). filterSearch then narrows the grid to the text in the search
 * box. Checkbox and status edits only set _requiresDatabaseRefresh, so the fetch waits for Refresh
 * or Enter, while date type and Last Attended changes fetch at once. View, Change and Add open
 * person windows without blocking this form and hand them _pointer, which is bound to refillGrid.
 * The move, copy, moved-away and sweeper actions each run a dialog, call a manager and then fetch
 * again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using EldeNia.Classes;
using EldeNia.Controls;
using EldeNia.Properties;
using EldeNia.Reports;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public partial class fPeople : fBaseForm
    {
        /// <summary>
        /// Signature of the callback this form hands to the person windows; refillGrid matches it,
        /// taking a person id string or an empty string.
        /// </summary>
        public delegate void delegateName(string personId);
        /// <summary>
        /// Has refillGrid as its only subscriber, added in the constructor. It is passed to fPerson
        /// and fAddPersonWizard through ParentPointer so those windows hold a way back into this
        /// form's reload.
        /// </summary>
        private event delegateName _pointer;

        /// <summary>
        /// Result grid column positions: 0 person id, 1 family id, 2 family number, 3 last name, 4
        /// first name. The handlers below use the same positions as literal numbers, so a change in
        /// the fetched column order has to be made in both places.
        /// </summary>
        const int _PersonIdCol = 0;
        const int _FamilyIdCol = 1;
        const int _FamilyNumberCol = 2;
        const int _LastNameNameCol = 3;
        const int _FirstNameNameCol = 4;
        const int _PreferredNameCol = 5;
        /// <summary>
        /// Status grid column positions: 0 status id (hidden), 1 checked flag (editable), 2 code
        /// key (hidden), 3 description (read only). fillStatuses sets up these columns and
        /// getSelectedStatuses reads columns 1 and 0.
        /// </summary>
        const int _StatusIdCOL = 0;
        const int _StatusCheckedCOL = 1;
        const int _StatusCodeKeyCOL = 2;
        const int _StatusDescriptionCOL = 3;

        /// <summary>
        /// Rows last fetched by getPeople or getPeopleByComment. It stays null until the first
        /// fetch, and filterSearch and btnAdd_Click fetch when it is null. Copies of it seed the
        /// family picker dialogs.
        /// </summary>
        DataTable _dt;

        /// <summary>
        /// True only while clearSearchCriteria resets the filter controls. The date type and Last
        /// Attended handlers then just repaint the filter tab instead of fetching once per reset
        /// control.
        /// </summary>
        private bool _clearingSearch = false;

        /// <summary>
        /// True only around fillCombos during Load. While it is set, getPeople returns without
        /// fetching and the date type and Last Attended handlers ignore their events.
        /// </summary>
        private bool _loadingForm = false;

        /// <summary>
        /// Remembered by grvResults_Sorted and reapplied by refillGrid after a reload. refillGrid
        /// looks the column up by this name, so the name has to match a column in the fetched
        /// table.
        /// </summary>
        private string _sortedColumn = "LastName";
        private bool _sortedAscending = true;
        /// <summary>
        /// Set by the Address, Contact and Group checkboxes, by status edits and by the guest
        /// sweeper. Refresh, the Refresh menu and Enter fetch from the database only when it is
        /// set, and getPeople clears it.
        /// </summary>
        private bool _requiresDatabaseRefresh = false;
        /// <summary>
        /// Column and row of the cell last right-clicked in the results grid. The popup menu
        /// actions read this cell.
        /// </summary>
        private int _selectedRowIndex = 0;
        private int _selectedColIndex = 0;

        /// <summary>
        /// Controls created, laid out and wired to their handlers by InitializeComponent.
        /// </summary>
        private DataGridView grvResults;
        private Label label1;
        private TextBox txtSearch;
        private Label lblRecords;
        private Button btnView;
        private Button btnChange;
        private Button btnAdd;
        private CheckBox chkAddress;
        private CheckBox chkContact;
        private CheckBox chkGroup;
        private Button btnRefresh;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuView;
        private ToolStripMenuItem mnuAdd;
        private ToolStripMenuItem mnuChange;
        private ToolStripMenuItem mnuRefresh;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem mnuExportSelectedRecords;
        private ToolStripMenuItem mnuExportEntireGrid;
        private ToolStripMenuItem mnuMailingLabels;
        private ToolStripMenuItem mailingLabelsSelectedRecordsToolStripMenuItem;
        private ToolStripMenuItem mnuMailingLabelsEntireGrid;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuCancel;
        private ToolStripMenuItem emailToolStripMenuItem;
        private ToolStripMenuItem mnuEmailTheSelectedRows;
        private ToolStripMenuItem mnuEmailTheEntireGrid;
        private ToolTip toolTip1;
        private Label label2;
        private OCDComboControl cboDateType;
        private ToolStripMenuItem mnuMovePeople;
        private ToolStripMenuItem mnuMoveAPersonToANewFamily;
        private ToolStripMenuItem mnuMoveAPersonToADifferentFamily;
        private ToolStripMenuItem mnuCopyAChildToAnotherFamily;
        private ProgressBar pbSearch;
        private ToolStripMenuItem mnuPersonalContactLists;
        private ToolStripMenuItem mnuContactListSelectedRecords;
        private ToolStripMenuItem mnuContactListForTheEntireGrid;
        private TabControl tabMain;
        private TabPage tbResults;
        private TabPage tbFilters;
        private DataGridView grvStatus;
        private Label label3;
        private ContextMenuStrip mnuPopup;
        private ToolStripMenuItem mnuCopyToSearch;
        private ToolStripMenuItem mnuCopySearch;
        private ToolStripMenuItem mnuCopyToClipboard;
        private ToolStripMenuItem mnuClearSearch;
        private ToolStripMenuItem mnuClear;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuExactSearch;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuCancelPopup;
        private ToolStripMenuItem mnuSearchingFor;
        private ToolStripMenuItem mnuSearchComments;
        private ToolStripMenuItem mnuSearchPersonComments;
        private ToolStripMenuItem mnuSearchCheckinComments;
        private ToolStripMenuItem mnuFamilyMovedAway;
        private ToolStripMenuItem mnuGuestSweeper;
        private CheckBox chkIncludeLastAttended;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuBaseCancel;
        /// <summary>
        /// Every OCD form must have this default constructor
        /// </summary>
        public fPeople()
        {
            // Creates the controls and hooks up their events, so it has to run before anything
            // touches a control.
            InitializeComponent();

            // Subscribing here means _pointer is already bound to refillGrid before Load runs or
            // any person window can receive it.
            _pointer += refillGrid;
        }

        /// <summary>
        /// Runs once when the form is first shown. It sets up campus ids, fills the filter
        /// controls, applies role limits, marks the filter tab and then runs the first search.
        /// </summary>
        private void fPeople_Load(object sender, EventArgs e)
        {
            // Tooltips follow the user's ShowTooltips setting.
            toolTip1.Active = Settings.Default.ShowTooltips;
            //Default the size of the form (fits on a laptop and desktop)
            InitialFormSize = "757,490";
            //Set the form title
            formText = "People";
            //Check if this is the first time through (if so, the machine will have a campus ID of 0), and set it initially
            if (_App.PersonManager.MachineCampusID == 0)
            {
                // A campus id of 0 means it has not been set yet, so it is looked up once from
                // this computer's name and kept on the PersonManager.
                _App.PersonManager.MachineCampusID = _App.MachineManager.CurrentCampusID(Environment.MachineName.ToString());
            }
            //Set the "Main Campus" ID
            if (_App.PersonManager.MainCampusID == 0)
            {
                // As above, 0 means unset, so the main campus id is fetched only on the first
                // load.
                _App.PersonManager.MainCampusID = _App.CampusManager.GetMainCampusID();
            }
            //Set initial focus to the search box
            txtSearch.Select();
            //Fill all comboboxes on the form and load the data

            _loadingForm = true;
            // Setting the date type combo's SelectedIndex inside fillCombos raises
            // cboDateType_SelectedIndexChanged. The flag makes that handler return, so no fetch
            // happens before the status grid has been filled from the saved selection.
            fillCombos();
            _loadingForm = false;

            // Role limits and the filter tab indicator are applied after the status grid is
            // filled, so the indicator reflects the saved status choices. filterSearch then
            // fetches because _dt is still null.
            setSecurity();
            handleAdvancedFilterIndicator();
            //Perform the search
            filterSearch();
        }

        /// <summary>
        /// Lets other code run a search here. The Group checkbox is set before getPeople, so any
        /// _requiresDatabaseRefresh raised by that change is cleared by the fetch that follows. The
        /// search text is applied after the fetch.
        /// </summary>
        public void RunExternalSearch(string searchFor, bool checkGroups)
        {
            chkGroup.Checked = checkGroups;
            getPeople();
            txtSearch.Text = searchFor;
            filterSearch();
            // An empty result while some statuses are checked most likely comes from the advanced
            // filters, so the user is told. With no statuses checked nothing is shown.
            if (grvResults.Rows.Count == 0)  //No Records
            {
                if (getSelectedStatuses().Length > 0)
                {
                    _App.WinUtils.MessageOK("Your advanced filters may be hiding records.", "Advanced Filters");
                }
            }
        }

        /// <summary>
        /// Same search without group information.
        /// </summary>
        public void RunExternalSearch(string searchFor)
        {
            RunExternalSearch(searchFor, false);
        }

        /// <summary>
        /// Compares numeric role ids. A user whose highest role is below DataEntryNM loses Add,
        /// Move People, Family Moved Away and Guest Sweeper. View and Change stay enabled, and
        /// editPerson forces those users into read-only mode instead.
        /// </summary>
        private void setSecurity()
        {
            //If my security role is lower than or not equal to DataEntryNM
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) <
                _App.Security.GetRoleId("DataEntryNM"))
            {
                //Disable the move people menu
                mnuMovePeople.Enabled = false;
                //Disable the Add button
                mnuAdd.Enabled = false;
                btnAdd.Enabled = false;
                mnuFamilyMovedAway.Enabled = false;
                //Disable the guest sweeper menu
                mnuGuestSweeper.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the date type list with a blank first entry of id 0, which stands for no date
        /// filter. Lookup rows use column 2 as the text and column 0 as the id; for example, a row
        /// (4, x, "Baptism") becomes item "Baptism" with id 4. handleAdvancedFilterIndicator treats
        /// index 0 as no filter.
        /// </summary>
        private void fillCombos()
        {

            DataTable dt = _App.Lookups.DateType();
            cboDateType.Items.Clear();
            cSimpleListItem t = new cSimpleListItem(string.Empty, 0);
            cboDateType.Items.Add(t);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                t = new cSimpleListItem(dt.Rows[i][2].ToString(), Convert.ToInt32(dt.Rows[i][0].ToString()));
                cboDateType.Items.Add(t);
            }
            cboDateType.SelectedIndex = 0;

            //Person status list
            fillStatuses();
        }


        /// <summary>
        /// Gets all the records based on the filtering selections of the advanced filters
        /// The rest of the filtering is done through a string search on the returned grid
        /// </summary>
        private void getPeople()
        {
            // Skipped while the form is loading; fillCombos's own change events would otherwise
            // fetch with an empty status grid.
            if (_loadingForm) { return; }
            //Get the date type
            cSimpleListItem t = (cSimpleListItem)cboDateType.SelectedItem;
            //View the results
            tabMain.SelectedTab = tbResults;

            // Cleared before the fetch, so a pending checkbox or status change counts as applied
            // by this call.
            _requiresDatabaseRefresh = false;
            
            pbSearch.Visible = true;
            // The progress bar moves 33, then 66 here, and filterSearch sets it to 100 and hides
            // it. Callers of getPeople are expected to follow with filterSearch, or the bar stays
            // visible.
            pbSearch.Value = 33;

            // The blank date type gives t.Id 0. The statuses go as a comma-separated id list, and
            // an empty string matches the label's rule that no selection means all statuses.
            _dt = _App.PersonManager.GetPeople(chkAddress.Checked, chkContact.Checked, chkGroup.Checked, t.Id, _App.Settings.UserId, getSelectedStatuses(), chkIncludeLastAttended.Checked);
            pbSearch.Value = 66;
            _App.FormUtils.FormatAndFillGrid(grvResults, _dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Column 1 holds the family id; it is shown only when the ShowRecordIdsInGrids setting
            // is on.
            grvResults.Columns[1].Visible = _App.Settings.ShowRecordIdsInGrids;

            // The count here covers every fetched row; filterSearch updates it after the text
            // filter.
            showCount();

            //Freeze the person name column
            grvResults.Columns[4].Frozen = true;
        }

        /// <summary>
        /// Replaces _dt with people whose comments match, ignoring the advanced filters and
        /// checkboxes. The criteria are cleared first so the search box and filter tab do not
        /// suggest filters that were not applied. Since the flag ends false, Refresh keeps showing
        /// these comment results until a date type or Last Attended change, or a flagged refresh,
        /// fetches the normal list.
        /// </summary>
        private void getPeopleByComment(String comments, bool peopleComments)
        {
            clearSearchCriteria();

            _requiresDatabaseRefresh = false;
            pbSearch.Visible = true;
            pbSearch.Value = 33;
            _dt = _App.PersonManager.GetPeopleByComment(_App.Settings.UserId, comments, peopleComments);
            pbSearch.Value = 66;
            _App.FormUtils.FormatAndFillGrid(grvResults, _dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[1].Visible = _App.Settings.ShowRecordIdsInGrids;

            showCount();

            //Freeze the person name column
            grvResults.Columns[4].Frozen = true;
            // Hidden here because this path does not go on to filterSearch, which would hide the
            // bar otherwise.
            pbSearch.Visible = false;
        }

        /// <summary>
        /// Narrows the grid to the search box text. A missing _dt is fetched first, so this is safe
        /// to call as the first search on Load.
        /// </summary>
        private void filterSearch()
        {
            if (_dt == null)
            {
                getPeople();
            }
            if (pbSearch.Visible)
            {
                pbSearch.Value = 100;
            }
            // The text match is done by cFormUtils.SearchGrid over _dt into the grid. An empty
            // search box leaves the fetched rows in place in the grid.
            cFormUtils.SearchGrid(_dt, grvResults, txtSearch.Text, 2);
            showCount();
            pbSearch.Visible = false;
        }

        private void showCount()
        {
            // Counts grid rows after filtering, so the label shows the matches rather than the
            // total fetched.
            lblRecords.Text = String.Format("{0} records matched", grvResults.Rows.Count);
        }


        private void btnView_Click(object sender, EventArgs e)
        {
            //The read only switch
            editPerson(true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // personDialog hands fNewFamilyMember a copy of _dt, so the table must exist before
            // adding.
            if (_dt == null)
            {
                getPeople();
            }
            addPerson();
        }

        private void addPerson()
        {
            // An empty person id sends personDialog down the add path: family picker first, then
            // the add wizard.
            personDialog(string.Empty, string.Empty, 0);
        }

        /// <summary>
        /// Bound to _pointer. It fetches and filters again, reapplies the remembered sort, then
        /// reselects the row whose column 0 equals personId. An empty personId leaves the selection
        /// as the reload left it.
        /// </summary>
        private void refillGrid(string personId)
        {
            getPeople();
            filterSearch();
            DataGridViewColumn dgvc = grvResults.Columns[_sortedColumn];
            if (_sortedAscending)
            {
                grvResults.Sort(dgvc, ListSortDirection.Ascending);
            }
            else
            {
                grvResults.Sort(dgvc, ListSortDirection.Descending);
            }
            if (personId.Length > 0)
            {
                _App.FormUtils.ResetSelectedRow(personId, 0, grvResults);
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            editPerson(false);
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            editPerson(false);
        }

        /// <summary>
        /// Reads person id (column 0), family number (column 2) and family id (column 1) from the
        /// selected row; with no selected row nothing happens. Users below DataEntryNM are forced
        /// to read only, and the notice appears only until HasSeenReadOnlyMessage is saved as true.
        /// </summary>
        private void editPerson(bool readOnly)
        {
            DataGridViewRow dgr = _App.FormUtils.GetSelectedRow(grvResults);
            if (dgr != null)
            {
                string personId = dgr.Cells[0].Value.ToString();
                string fn = dgr.Cells[2].Value.ToString();
                string fi = dgr.Cells[1].Value.ToString();
                if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) <
                    _App.Security.GetRoleId("DataEntryNM"))
                {
                    if (!_App.Settings.HasSeenReadOnlyMessage)
                    {
                        _App.WinUtils.MessageOK("Your security rights limit you to read only access beyond this point", "Read only access");
                        _App.Settings.HasSeenReadOnlyMessage = true;
                    }
                    readOnly = true;
                }
                if (readOnly)
                {
                    // Read-only mode travels as a negative person id, for example 57 becomes -57.
                    // personDialog then skips the form stack, so read-only windows are shown
                    // without the duplicate check.
                    int n = Convert.ToInt32(personId) * -1;
                    personId = n.ToString();
                    //Send the person record to be viewed
                    personDialog(personId, fn, Convert.ToInt32(fi));
                }
                else
                {
                    //Send the person record to be edited
                    personDialog(personId, fn, Convert.ToInt32(fi));
                }
            }
        }

        /// <summary>
        /// Returns false on every path, including after a successful open. An empty personId runs
        /// the family picker and then the add wizard; any other id opens fPerson. Neither window is
        /// modal, so the caller continues at once.
        /// </summary>
        private bool personDialog(string personId, string familyNumber, int familyId)
        {
            fNewFamilyMember nfm = new fNewFamilyMember();
            string duplicationReason = string.Empty;
            string enteredByFullName = string.Empty;
            if (personId.Length == 0)
            {
                nfm.Populate(_App);
                nfm.ControlBox = false;
                // The picker gets its own copy of the fetched rows, not this form's table.
                nfm.FamilyDataTable = _dt.Copy();
                nfm.SearchSeed = txtSearch.Text.Trim();
                nfm.AddToExistingMode = true;
                nfm.EngageAutoShutdown();
                if (nfm.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
                // Read only after the picker returns OK. The add branch uses them to log a
                // duplicate family entry.
                duplicationReason = nfm.DuplicationReason;
                enteredByFullName = nfm.UserFullName;
            }

            if (personId.Length > 0)
            {
                fPerson f = new fPerson();
                //Set parameters directly on the object
                f.Populate(_App);
                f.ParentPointer = _pointer;
                f.PersonId = Convert.ToInt32(personId);
                f.FamilyNumber = familyNumber;
                f.FamilyId = familyId;
                //Show the form modally
                if (f.PersonId > 0)
                {
                    // The tag "Edit Person:57,Family:12" keys the form stack. If an editor with
                    // that key is already open, the new fPerson is dropped in favour of the open
                    // one, which is restored from minimized or maximized and brought forward.
                    f.Tag = string.Format("Edit Person:{0},Family:{1}", f.PersonId, f.FamilyId);
                    if (_App.FormStack.IsFormOnStack(f.Tag.ToString()))
                    {
                        f = (fPerson)_App.FormStack.GetFormFromStack(f.Tag.ToString());
                        if (f.WindowState == FormWindowState.Minimized || f.WindowState == FormWindowState.Maximized)
                        {
                            f.WindowState = FormWindowState.Normal;
                        }
                        //move focus to the existing form of this type
                        f.Activate();
                        f.BringToFront();
                    }
                    else
                    {
                        _App.FormStack.AddFormToStack(f);
                        f.Show();
                    }
                }
                else
                {
                    // A zero or negative id, the read-only case, is shown directly without joining
                    // the form stack.
                    f.Show();
                }
            }
            else
            {
                fAddPersonWizard f = new fAddPersonWizard();
                //Set parameters directly on the object
                f.Populate(_App);
                f.ParentPointer = _pointer;
                f.PersonId = 0;
                // The wizard starts from the family chosen or created in the picker, with the
                // picker's family number, id and last name.
                f.FamilyNumber = nfm.FamilyNumber;
                f.FamilyId = nfm.FamilyId;
                f.LastName = nfm.LastName;
                f.Show();
                // A non-empty duplication reason from the picker files an OfficeTextChangeRequest
                // workflow item. Its FamilyNumber field is given the picker's last name, and the
                // reason and the entering user go in the description.
                if (duplicationReason.Length > 0)
                {
                    cWorkflow wf = new cWorkflow(_App.Settings.UserId);
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = nfm.LastName;
                    wf.WorkflowTypeId = _App.Lookups.GetWorkflowTypeId("OfficeTextChangeRequest");
                    wf.Description = string.Format("A duplicate family was entered: {0} Entered by: {1}", duplicationReason, enteredByFullName);
                    _App.WorkflowManager.Add(wf);
                }
            }
            return false;
        }
        private void grvResults_Sorted(object sender, EventArgs e)
        {
            // Records the sorted column's name and direction so refillGrid can restore them after
            // a reload.
            DataGridView dgv = (DataGridView)sender;
            _sortedColumn = dgv.SortedColumn.Name;
            _sortedAscending = dgv.SortOrder.Equals(SortOrder.Ascending);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Fetches again only when a checkbox or status change is pending; otherwise it just
            // filters the rows already fetched.
            if (_requiresDatabaseRefresh)
            {
                getPeople();    //This is what retrieves the data from the database)
            }
            filterSearch();     //This searches and refilters the grid
        }

        private void mnuView_Click(object sender, EventArgs e)
        {
            editPerson(true);
        }

        private void mnuAdd_Click(object sender, EventArgs e)
        {
            addPerson();
        }

        private void mnuChange_Click(object sender, EventArgs e)
        {
            editPerson(false);
        }

        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            if (_requiresDatabaseRefresh)
            {
                getPeople();    //This is what retrieves the data from the database)
            }
            filterSearch();     //This searches and refilters the grid
        }

        private void mnuExportSelectedRecords_Click(object sender, EventArgs e)
        {
            processExport(grvResults);
        }

        private void mnuExportEntireGrid_Click(object sender, EventArgs e)
        {
            //Select all the rows
            grvResults.SelectAll();
            processExport(grvResults);
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuMailingLabelsSelectedRecords_Click(object sender, EventArgs e)
        {
            processMailingLabels();
        }

        private void mnuMailingLabelsEntireGrid_Click(object sender, EventArgs e)
        {
            //Select all the rows
            grvResults.SelectAll();
            processMailingLabels();
        }

        /// <summary>
        /// Needs at least one selected row. The user confirms the count, then picks a label format;
        /// cancelling that dialog stops here. The wait cursor is shown while LabelPrinting
        /// processes the selected rows.
        /// </summary>
        private void processMailingLabels()
        {
            //Make sure at least 1 row in the grid is selected
            if (grvResults.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select one or more records in the grid first");
                return;
            }
            //Make sure that we can proceed with printing the labels
            if (_App.WinUtils.YesNo(string.Format("Print these {0} mailing labels? (Duplicates will be skipped).", grvResults.SelectedRows.Count), "Print Mailing Labels"))
            {
                //Bring up a dialog to select the label format and Open or Save
                fMailLabelFormatSelector f = new fMailLabelFormatSelector();
                f.Populate(_App);
                f.EngageAutoShutdown();
                f.ShowDialog();
                if (f.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                _App.LabelPrinting.ProcessMailingLabels(grvResults, f.MailingLabelFormatId, f.LabelType);
                Cursor = Cursors.Default;
            }
        }


        private void mnuEmailTheSelectedRows_Click(object sender, EventArgs e)
        {
            processEmails();
        }

        private void mnuEmailTheEntireGrid_Click(object sender, EventArgs e)
        {
            // As with labels, the whole-grid item selects every row and then uses the
            // selected-rows path.
            grvResults.SelectAll();
            processEmails();
        }

        /// <summary>
        /// Needs a selection. Going over the MaxEmailSendTo setting only warns and then continues.
        /// The selector dialog provides the ordering, destination and subject, and its
        /// SelectedStatusIDs value is passed through as the personIds argument.
        /// </summary>
        private void processEmails()
        {
            //Make sure at least 1 row in the grid is selected
            if (grvResults.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select one or more records in the grid first");
                return;
            }
            //Handle large emails
            if (grvResults.SelectedRows.Count > Settings.Default.MaxEmailSendTo)
            {
                _App.WinUtils.MessageOK(
string.Format("Emails of this size will most likely fail in a single email.{0}{0}If you select 'Email Client', the emails will be split over multiple emails.", Environment.NewLine),
                    "Send Email");
            }
    
            //Ask for the ordering for the emails
            OCDBusinessData.EmailOrderingType eot;
            fEMailSelector f = new fEMailSelector();
            f.Populate(_App);
            f.EngageAutoShutdown();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            eot = f.EmailOrdering;
            //Process the file information
            string personIds = f.SelectedStatusIDs;
            _App.EmailUtils.ProcessEmails(grvResults, eot, f.Destination, personIds, f.SubjectLine);
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box acts like Refresh. Handled stops the key from being
            // processed further by the text box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                //Check to see if the database needs to be refreshed before a filtering
                if (_requiresDatabaseRefresh)
                {
                    getPeople();    //This is what retrieves the data from the database)
                }
                filterSearch();     //This searches and refilters the grid
            }
        }

        /// <summary>
        /// Changing the date type fetches at once rather than waiting for Refresh, then repaints
        /// the filter tab.
        /// </summary>
        private void cboDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Do nothing
            if (_loadingForm) { return; }
            //If the clear button is being clicked, bail out of this because the clear handles everything on it's own
            if (_clearingSearch)
            {
                handleAdvancedFilterIndicator();
                return;
            }
            getPeople();
            filterSearch();
            handleAdvancedFilterIndicator();
        }

        /// <summary>
        /// Format 0 means no advanced filter is active: blank date type, no status checked and Last
        /// Attended off. Any one of them set, for example only status "3" checked, gives format 1
        /// so the tab shows that filters apply.
        /// </summary>
        private void handleAdvancedFilterIndicator()
        {
            string s = getSelectedStatuses();
            if (cboDateType.SelectedIndex == 0 && s.Length == 0 && !chkIncludeLastAttended.Checked)
            {
                _App.FormUtils.FormatTab(tbFilters, 0);
            }
            else
            {
                _App.FormUtils.FormatTab(tbFilters, 1);
            }
        }

        /// <summary>
        /// Moves the selected person into a newly created family after confirmation.
        /// MoveToNewFamily updates familyId and fills fi with the new family number. On failure fn
        /// carries the error text shown to the user. On success the list is fetched again and the
        /// person's editor opens on the new family.
        /// </summary>
        private void mnuMoveAPersonToANewFamily_Click(object sender, EventArgs e)
        {
            //Get the family number and the person number from the selected grid

            DataGridViewRow dgr = _App.FormUtils.GetSelectedRow(grvResults);
            string fi = string.Empty;
            string fn = string.Empty;
            if (dgr != null)
            {
                int personId = Convert.ToInt32(dgr.Cells[0].Value.ToString());
                int familyId = Convert.ToInt32(dgr.Cells[1].Value.ToString());
                if (!_App.WinUtils.YesNo(string.Format("Create a new family and move this person to it.{0}{0}This will end any giving unit relationships in the existing family.{0}{0}Continue with the move?",
                    Environment.NewLine), "Move Person"))
                {
                    return;
                }
                //Get the family number and the person number

                if (_App.PersonManager.MoveToNewFamily(_App.Settings.UserId, personId, ref familyId, ref fi, ref fn))
                {
                    getPeople();
                    filterSearch();
                    personDialog(personId.ToString(), fi, familyId);
                }
                else
                {
                    _App.WinUtils.MessageOK(fn, "Move Error!");
                }
            }
        }

        /// <summary>
        /// Moves the selected person into an existing family. A person with giving records who is
        /// the only member of their family is refused, so the family would not be left with
        /// contributions and no people. The picker runs in move mode with the new family tab
        /// hidden.
        /// </summary>
        private void mnuMoveAPersonToADifferentFamily_Click(object sender, EventArgs e)
        {
            DataGridViewRow gr = _App.FormUtils.GetSelectedRow(grvResults);
            string newFamilyNumber = string.Empty;
            string errMessage = string.Empty;
            if (gr != null)
            {
                int personId = Convert.ToInt32(gr.Cells[0].Value.ToString());
                int oldFamilyId = Convert.ToInt32(gr.Cells[1].Value.ToString());
                //Additional Check For Family Members with giving records
                DataTable dt = _App.GivingRecordManager.GetGridDisplay(personId);
                if (dt.Rows.Count > 0)
                {
                    if (_App.PersonManager.GetPersonFamilyCount(personId, oldFamilyId) == 1)
                    {
                        _App.WinUtils.MessageOK(string.Format("This is the last person in this family and they have contribution records.{0}{0}Please contact tech support for assistance in merging this person", 
                            Environment.NewLine), "Move Cancelled");
                        return;
                    }
                }

                if (!_App.WinUtils.YesNo(string.Format("Move this person to another Family.{0}{0}This will end any giving unit relationships in the existing family.{0}{0}Continue with the move?",
                    Environment.NewLine), "Move Person"))
                {
                    return;
                }
                fNewFamilyMember nfm = new fNewFamilyMember();
                nfm.Populate(_App);
                nfm.ControlBox = false;
                nfm.FamilyDataTable = _dt.Copy();
                nfm.AllowNewFamilyTab = false;
                nfm.CopyMode = false;
                nfm.MoveMode = true;
                nfm.SearchSeed = txtSearch.Text.Trim();
                nfm.SourceFamilyID = oldFamilyId;
                // Built as "First Last" from columns 4 and 3.
                nfm.SourcePersonFullName = string.Format("{0} {1}", gr.Cells[4].Value, gr.Cells[3].Value);
                nfm.EngageAutoShutdown();
                if (nfm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                newFamilyNumber = nfm.FamilyNumber;
                int familyId = nfm.FamilyId;
                int familyRelationshipId = nfm.FamilyRelationshipId;
                //If they added a new family, bomb out
                if (familyId > 0)
                {
                    if (_App.PersonManager.MoveToDifferentFamily(_App.Settings.UserId, personId, oldFamilyId, familyId, familyRelationshipId, ref errMessage))
                    {
                        getPeople();
                        filterSearch();
                        personDialog(personId.ToString(), newFamilyNumber, familyId);
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(errMessage, "Move Error!");
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as the move, but the picker runs in copy mode and CopyToDifferentFamily is
        /// called. There is no giving record check here, and on failure the title still reads "Move
        /// Error!".
        /// </summary>
        private void mnuCopyAChildToAnotherFamily_Click(object sender, EventArgs e)
        {
            DataGridViewRow gr = _App.FormUtils.GetSelectedRow(grvResults);
            string newFamilyNumber = string.Empty;
            string errMessage = string.Empty;
            if (gr != null)
            {
                int personId = Convert.ToInt32(gr.Cells[0].Value.ToString());
                int oldFamilyId = Convert.ToInt32(gr.Cells[1].Value.ToString());

                if (!_App.WinUtils.YesNo(string.Format("Copy this child to another Family.{0}{0}Continue with the copy?",
                    Environment.NewLine), "Copy Child"))
                {
                    return;
                }
                fNewFamilyMember nfm = new fNewFamilyMember();
                nfm.Populate(_App);
                nfm.ControlBox = false;
                nfm.FamilyDataTable = _dt.Copy();
                nfm.SearchSeed = txtSearch.Text.Trim();
                nfm.SourceFamilyID = oldFamilyId;
                nfm.AllowNewFamilyTab = false;
                nfm.CopyMode = true;
                nfm.MoveMode = false;
                nfm.SourcePersonFullName = string.Format("{0} {1}", gr.Cells[4].Value, gr.Cells[3].Value);
                nfm.EngageAutoShutdown();
                if (nfm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                newFamilyNumber = nfm.FamilyNumber;
                int familyId = nfm.FamilyId;
                int familyRelationshipId = nfm.FamilyRelationshipId;
                //If they added a new family, bomb out
                if (familyId > 0)
                {
                    if (_App.PersonManager.CopyToDifferentFamily(_App.Settings.UserId, personId, oldFamilyId, familyId, familyRelationshipId, ref errMessage))
                    {
                        getPeople();
                        filterSearch();
                        personDialog(personId.ToString(), newFamilyNumber, familyId);
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(errMessage, "Move Error!");
                    }
                }
            }
        }

        private void chkAddress_CheckedChanged(object sender, EventArgs e)
        {
            // These checkboxes change which columns are fetched, so they only flag a refetch; it
            // happens at the next Refresh or Enter.
            _requiresDatabaseRefresh = true;
        }

        private void chkContact_CheckedChanged(object sender, EventArgs e)
        {
            _requiresDatabaseRefresh = true;
        }

        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            _requiresDatabaseRefresh = true;
        }

        private void mnuContactListSelectedRecords_Click(object sender, EventArgs e)
        {
            processContacts();
        }

        private void mnuContactListForTheEntireGrid_Click(object sender, EventArgs e)
        {
            grvResults.SelectAll();
            processContacts();
        }

        /// <summary>
        /// Needs a selection. Only one Personal Contact List window is kept on the form stack by
        /// its tag. When one is already open, that window is brought forward, and the newly created
        /// one, with its PeopleGrid, is not shown.
        /// </summary>
        private void processContacts()
        {
            //Make sure at least 1 row in the grid is selected
            if (grvResults.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select one or more records in the grid first");
                return;
            }

            fPersonalContactList pc = new fPersonalContactList();
            pc.Populate(_App);
            pc.PeopleGrid = grvResults;
            pc.Tag = "Personal Contact List";
            if (_App.FormStack.IsFormOnStack(pc.Tag.ToString()))
            {
                pc = (fPersonalContactList)_App.FormStack.GetFormFromStack(pc.Tag.ToString());
                if (pc.WindowState == FormWindowState.Minimized || pc.WindowState == FormWindowState.Maximized)
                {
                    pc.WindowState = FormWindowState.Normal;
                }
                //move focus to the existing form of this type
                pc.Activate();
                pc.BringToFront();
            }
            else
            {
                _App.FormStack.AddFormToStack(pc);
                pc.Show();
            }
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column header clicks go to the inherited grv_ColumnHeaderMouseClick.
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void fillStatuses()
        {
            // The status lookup is given the saved SelectedSearchStatusIDs, the same list
            // fPeople_FormClosing stores, so earlier choices carry over between sessions.
            _App.FormUtils.FormatAndFillGrid(grvStatus,
                _App.Lookups.ChurchStatus(_App.Settings.SelectedSearchStatusIDs), DataGridViewAutoSizeColumnsMode.AllCells);
            // The grid has to be editable for the checkbox column. The description stays read only
            // and the id and code columns are hidden.
            grvStatus.ReadOnly = false;
            grvStatus.Columns[1].Width = 60;
            grvStatus.Columns[3].ReadOnly = true;
            grvStatus.Columns[3].Width = 175;
            grvStatus.Columns[2].Visible = false;
            grvStatus.Columns[0].Visible = false;
        }

        /// <summary>
        /// Joins the ids (column 0) of checked rows (column 1) with commas. For ids 3, 5 and 8 with
        /// 3 and 8 checked the result is "3,8". No checks gives "", which getPeople passes on and
        /// the label describes as all statuses.
        /// </summary>
        private string getSelectedStatuses()
        {
            StringBuilder sb = new StringBuilder(300);
            for (int i = 0; i < grvStatus.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grvStatus.Rows[i].Cells[1].Value) == true)
                {
                    // A comma is added only once something has been written, so the list never
                    // starts with one.
                    if (sb.ToString().Length > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append(grvStatus.Rows[i].Cells[0].Value.ToString());
                }
            }
            return sb.ToString().TrimEnd(" ".ToCharArray());
        }

        /// <summary>
        /// Status edits only repaint the filter tab and flag a refetch; the new statuses apply at
        /// the next Refresh or Enter.
        /// </summary>
        private void grvStatus_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            handleAdvancedFilterIndicator();
            _requiresDatabaseRefresh = true;
        }

        private void grvResults_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on a data cell records that cell and opens the cell popup. The first
            // popup item shows the cell's value only as a label, and clicking it just asks for
            // another choice.
            if (e.Button == MouseButtons.Right)
            {
                //Show the popup
                DataGridView.HitTestInfo h = grvResults.HitTest(e.X, e.Y);
                if (h.Type == DataGridViewHitTestType.Cell)
                {
                    _selectedColIndex = h.ColumnIndex;
                    _selectedRowIndex = h.RowIndex;
                    if (h.RowIndex < 0) { return; }
                    //Display the cell value
                    mnuPopup.Items[0].Text = "Selected Cell: ";
                    if (_selectedRowIndex >= 0 && _selectedColIndex >= 0)
                    {
                        mnuPopup.Items[0].Text = string.Format("Selected Cell: {0}", grvResults[_selectedColIndex, _selectedRowIndex].Value);
                    }
                    mnuPopup.Show(grvResults, e.X, e.Y);
                }
            }
        }
        /// <summary>
        /// Wraps the value in double quotes, for example "Smith" in quotes, and filters. Per the
        /// tooltip this is a LIKE search, while mnuExactSearch uses square brackets for an exact
        /// match; cFormUtils.SearchGrid decides how each form is read.
        /// </summary>
        private void mnuCopySearch_Click(object sender, EventArgs e)
        {
            if (_selectedRowIndex >= 0 && _selectedColIndex >= 0)
            {
                txtSearch.Text = string.Format("\"{0}\"", grvResults[_selectedColIndex, _selectedRowIndex].Value);
                filterSearch();
            }
        }

        private void mnuCopyToSearch_Click(object sender, EventArgs e)
        {
            if (_selectedRowIndex >= 0 && _selectedColIndex >= 0)
            {
                // Same quoted text as above, but without running the filter.
                txtSearch.Text = string.Format("\"{0}\"", grvResults[_selectedColIndex, _selectedRowIndex].Value);
            }
        }

        private void mnuCopyToClipboard_Click(object sender, EventArgs e)
        {
            if (_selectedRowIndex >= 0 && _selectedColIndex >= 0)
            {
                // The clipboard also gets the value in double quotes.
                Clipboard.SetText(string.Format("\"{0}\"", grvResults[_selectedColIndex, _selectedRowIndex].Value));
            }
        }

        private void mnuClearSearch_Click(object sender, EventArgs e)
        {
            // An empty search text shows every fetched row again; nothing is fetched from the
            // database.
            txtSearch.Text = string.Empty;
            filterSearch();
        }

        private void mnuClear_Click(object sender, EventArgs e)
        {
            txtSearch.Text = string.Empty;
        }

        private void mnuExactSearch_Click(object sender, EventArgs e)
        {
            if (_selectedRowIndex >= 0 && _selectedColIndex >= 0)
            {
                // Brackets mark the exact, case-insensitive match described in the tooltip, for
                // example [Smith].
                txtSearch.Text = string.Format("[{0}]", grvResults[_selectedColIndex, _selectedRowIndex].Value);
                filterSearch();
            }
        }

        private void mnuCancelPopup_Click(object sender, EventArgs e)
        {
            mnuPopup.Hide();
        }

        private void mnuSearchingFor_Click(object sender, EventArgs e)
        {
            _App.WinUtils.MessageOK("Please select another item from the Popup", "Selection Error");
        }

        /// <summary>
        /// A blank or whitespace-only answer cancels. Otherwise all filters are cleared and the
        /// comment search replaces the grid contents, with true selecting person comments.
        /// </summary>
        private void mnuSearchPersonComments_Click(object sender, EventArgs e)
        {
            string comments = _App.WinUtils.InputBox("Please enter one or more words to search on", "Person Comment Search");
            if (comments.Trim().Length <= 0)
            {
                return;
            }
            clearSearchCriteria();
            getPeopleByComment(comments, true);
        }

        private void mnuSearchCheckinComments_Click(object sender, EventArgs e)
        {
            // Same as the person comment search, with false selecting check-in comments.
            string comments = _App.WinUtils.InputBox("Please enter one or more words to search on", "Check In Comment Search");
            if (comments.Trim().Length <= 0)
            {
                return;
            }
            clearSearchCriteria();
            getPeopleByComment(comments, false);
        }

        /// <summary>
        /// Resets the search text, the status checks, the date type and Last Attended. While
        /// _clearingSearch is set, the date type and Last Attended handlers skip their immediate
        /// fetch. The Address, Contact and Group checkboxes are left as they are.
        /// </summary>
        private void clearSearchCriteria()
        {
            _clearingSearch = true;
            tabMain.SelectedTab = tbResults;
            txtSearch.Text = string.Empty;
            for (int i = 0; i < grvStatus.Rows.Count; i++)
            {
                grvStatus.Rows[i].Cells[1].Value = false;
            }
            cboDateType.SelectedIndex = 0;
            chkIncludeLastAttended.Checked = false;
            handleAdvancedFilterIndicator();
            _clearingSearch = false;
        }

        private void fPeople_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the checked statuses so fillStatuses restores them the next time the form
            // opens.
            _App.Settings.SelectedSearchStatusIDs = getSelectedStatuses();
        }

        private void mnuFamilyMovedAway_Click(object sender, EventArgs e)
        {
            // Needs exactly one selected row; its family id (column 1) names the family the dialog
            // marks as moved away.
            DataGridViewRow gr = _App.FormUtils.GetSelectedRow(grvResults);
            if (gr == null)
            {
                return;
            }
            if (gr != null)
            {
                if (grvResults.SelectedRows.Count > 1)
                {
                    _App.WinUtils.MessageOK(
                        string.Format("Please select only 1 family member for this process.{0}{0}Family moved away process canceled!", Environment.NewLine));
                    return;
                }
            }

            fFamilyMovedAway ffma = new fFamilyMovedAway();
            ffma.Populate(_App);
            ffma.FamilyId = Convert.ToInt32(gr.Cells[1].Value.ToString());
            ffma.EngageAutoShutdown();

            // The list is fetched again only when the dialog ends with OK.
            if (ffma.ShowDialog() == DialogResult.OK)
            {
                //Refresh the entire grid
                getPeople();
                filterSearch();
            }
        }

        private void mnuGuestSweeper_Click(object sender, EventArgs e)
        {
            fGuestSweeper f = new fGuestSweeper();
            f.Populate(_App);
            f.EngageAutoShutdown();

            if (f.ShowDialog() == DialogResult.OK)
            {
                // After a sweep that ends with OK, the list is fetched again and filtered;
                // getPeople clears the flag set here.
                _requiresDatabaseRefresh = true;
                getPeople();
                filterSearch();
            }
        }

        /// <summary>
        /// Same rule as the date type: fetch at once unless loading or clearing, then repaint the
        /// filter tab.
        /// </summary>
        private void chkIncludeLastAttended_CheckedChanged(object sender, EventArgs e)
        {
            //Do nothing
            if (_loadingForm) { return; }
            //If the clear button is being clicked, bail out of this because the clear handles everything on it's own
            if (_clearingSearch)
            {
                handleAdvancedFilterIndicator();
                return;
            }
            getPeople();
            filterSearch();
            handleAdvancedFilterIndicator();
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                //Show the popup
                DataGridView.HitTestInfo h = grvResults.HitTest(e.X, e.Y);
                // Only a right click on the top-left corner header opens the export popup; data
                // cells get mnuPopup from grvResults_MouseDown instead.
                if (h.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selects every row and then exports the selection through FormUtils.ExportCSVToExcel.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            // Exports whatever rows are currently selected.
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }
    }
}
