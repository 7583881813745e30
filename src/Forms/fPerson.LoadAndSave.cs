/*
 * Loads, displays and saves one person in a Windows Forms editor, together with that person's
 * family record and grids of addresses, family members, contacts, dates, groups, giving units,
 * comments, contributions and attendance. The sign of PersonId picks the mode at load time: zero
 * adds, a positive id changes, and a negative id opens a read-only view after the sign is dropped.
 * Loading runs in a fixed order: role checks hide buttons and set _UserHasMonetary, fillCombos
 * binds lookups, getPerson fills the controls, setTitle builds the caption, and the grid loaders
 * run only for an existing family. saveData goes the other way, copying controls into the person,
 * person-family and family objects before validation and an add or update.
 */
namespace EldeNia.Forms {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using OCDBusinessData;
    using EldeNia;
    using EldeNia.Classes;
    using EldeNia.Properties;

    public partial class fPerson : fBaseForm {
        /// <summary>
        /// Subscribes handleEditEvent to the private _pointer event, so raising _pointer with a
        /// form name reaches this form's refresh switch.
        /// </summary>
        public fPerson() {
            InitializeComponent();
            _pointer += new delegateName(handleEditEvent);
        }

        /// <summary>
        /// Event carrying a form name; the constructor subscribes handleEditEvent to it.
        /// </summary>
        private event delegateName _pointer;

        #region declares
        private IContainer components = null;

        /// <summary>
        /// Family number shown in the caption; while it is empty, setTitle describes the person as
        /// being in a New Family.
        /// </summary>
        private string _FamilyNumber = String.Empty;
        /// <summary>
        /// Surname handed in by the caller for a new person; fPerson_Load copies it into
        /// txtLastName and moves focus to the first name when it is not empty.
        /// </summary>
        private string _LastName = String.Empty;
        private string _selectedCommentId = String.Empty;
        private string _selectedContactId = String.Empty;
        private string _selectedGroupId = String.Empty;
        private string _selectedDateId = String.Empty;
        private string _selectedGivingRecordId = String.Empty;
                     
       
        /// <summary>
        /// Cleared at the end of loading and after each successful format write; saveData writes
        /// the mailing label format only while it is true.
        /// </summary>
        private Boolean _AddressFormatChanged = false;
        /// <summary>
        /// Set by hideContributionsIfNeeded and read by getGivingUnits and getGivingRecords, so
        /// those loaders must run after the role check.
        /// </summary>
        private Boolean _UserHasMonetary = false;
       
        /// <summary>
        /// Set to true by fillCombos and cleared by getPerson once the controls hold the loaded
        /// values.
        /// </summary>
        private bool _formLoading = false;
        #endregion
        
        private static void fPerson_thisPointer() {
        }

        /// <summary>
        /// Refreshes the grid that belongs to the named editor; only fPersonContact is matched,
        /// which reloads the contacts grid, and any other name does nothing.
        /// </summary>
        private void handleEditEvent(string formName) {
            switch (formName) {
                case "fPersonContact":
                    getContacts();
                    break;
            }
        }
        #region public properties

        /// <summary>
        /// Handed on unchanged to each person form opened from the family grid, so child forms
        /// share this form's parent delegate.
        /// </summary>
        public System.Delegate ParentPointer
        {
            get { return _parentPointer; }
            set { _parentPointer = value; }
        }
        /// <summary>
        /// Zero means add, a positive value means change and a negative value means a read-only
        /// view; fPerson_Load makes a negative id positive after marking the form read-only, e.g.
        /// -57 becomes 57.
        /// </summary>
        public int PersonId { 
            get
            {
                return _PersonId;
            }
            set
            { 
                _PersonId = value; } }
        public string FamilyNumber
        {
            get { return _FamilyNumber; }
            set { _FamilyNumber = value; }
        }
        /// <summary>
        /// A value above zero makes fPerson_Load fill the detail grids; zero makes saveData request
        /// a new family number before adding.
        /// </summary>
        public int FamilyId
        {
            get { return _FamilyId; }
            set { _FamilyId = value; }
        }
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }
        #endregion

        #region Form Stuffabies

        /// <summary>
        /// Every branch sets a caption ending in a colon, which setTitle later splits on, so any
        /// new mode must keep that colon.
        /// </summary>
        private void fPerson_Load(object sender, EventArgs e) {
            toolTip1.Active = Settings.Default.ShowTooltips;
            InitialFormSize = "924,559";
                    
            CenterToScreen();

            // Add mode: focus goes to the first name when a last name was passed in, otherwise to
            // the last name.
            if (_PersonId == 0) {
                Text = @"Add Person:";
                txtLastName.Text = _LastName;
                if (_LastName.Length > 0) {
                    txtFirstName.Focus();
                }
                else {
                    txtLastName.Focus();
                }

                // hideAllActionButtons hides nearly every button, then unHidePrimaryButtons brings
                // back btnSave.
                hideAllActionButtons();
                unHidePrimaryButtons();
            }
            else {
                txtLastName.Focus();
                // View mode hides editing buttons and sets readOnly, which keeps the change
                // handlers from marking the form dirty, then drops the sign so the record lookups
                // use the real id.
                if (_PersonId < 0) {
                    Text = @"View Person:";
                    hideAllActionButtons();
                    readOnly = true;
                    _PersonId = Math.Abs(_PersonId);
                }
                else {
                    Text = @"Change Person:";
                }
            }
            // Both role checks run before the grids load because getGivingUnits and
            // getGivingRecords read the _UserHasMonetary value set here.
            hideHistoryButtonsIfNeeded();
            hideContributionsIfNeeded();
            fillCombos();
            // The print label button shows only when the machine manager reports a label printer
            // for this machine.
            btnPrintLabel.Visible = _App.MachineManager.HasLabelPrinter;

            // Add mode skips loading, so the controls keep the defaults chosen in fillCombos.
            if (_PersonId != 0)  {
                getPerson();
            }

            // Runs after getPerson so the caption can use the loaded names and suffix.
            setTitle();

            // Detail grids load only for an existing family; a new person in a new family starts
            // with every grid empty.
            if (_FamilyId > 0) {
                getAddresses();
                getFamilyMembers();
                getContacts();
                getDates();
                getGroups();
                getGivingUnits();
                getComments();
                getGivingRecords();
                getAttendanceRecords();
                getAdultSmallGroupRecords();
                handleMailingLabelFormat();
            }

            // With round robin small group rules on, the small group and preferred service combos
            // are shown but locked.
            if (_App.Settings.RoundRobinSmallGroupRules) {
                cboPreferredService.Enabled = false;
                cboSmallGroup.Enabled = false;
            }
            // Cleared last so that only a format change made after loading leads saveData to write
            // the mailing label format.
            _AddressFormatChanged = false;
        }

        /// <summary>
        /// Role ids are compared as numbers, so any user whose highest role id is below the
        /// DataEntryNM id loses every History button.
        /// </summary>
        private void hideHistoryButtonsIfNeeded() {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) < _App.Security.GetRoleId("DataEntryNM")) {
                hideAllHistoryButtons();
            }
         }

        /// <summary>
        /// Two tests must both pass: the highest role id must reach the DataEntryMon id, and the
        /// user must hold DataEntryMon, OfficeAdminMon or PastoralMon by name. Each early return
        /// keeps the contribution controls; falling through reaches hideAllContributions, which
        /// also sets _UserHasMonetary back to false. For example, a user ranked above DataEntryMon
        /// who holds none of those three roles still has contributions hidden.
        /// </summary>
        private void hideContributionsIfNeeded()  {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) < _App.Security.GetRoleId("DataEntryMon")) {
                hideAllContributions();
            }  else {
                _UserHasMonetary = true;
                if (_App.Security.UserHasRole(_App.Settings.UserId, "DataEntryMon"))  {
                    return;
                }
                if (_App.Security.UserHasRole(_App.Settings.UserId, "OfficeAdminMon")) {
                    return;
                }
                if (_App.Security.UserHasRole(_App.Settings.UserId, "PastoralMon")) {
                    return;
                }
            }
            hideAllContributions();
        }

        /// <summary>
        /// Hides the contribution grid and its buttons, the giving unit grid and its buttons, and
        /// the check scan entry, and clears _UserHasMonetary so the loaders skip formatting those
        /// tabs.
        /// </summary>
        private void hideAllContributions()  {
            _UserHasMonetary = false;
            grvContributions.Visible = false;
            btnViewContributions.Visible = false;
            btnAddContributions.Visible = false;
            btnChangeContributions.Visible = false;
            btnDeleteContributions.Visible = false;
            btnHistoryContributions.Visible = false;
            btnMoveContributions.Visible = false;
            //tab
            grvGivingUnit.Visible = false;
            btnAddGivingUnit.Visible = false;
            btnTerminateGivingUnit.Visible = false;
            btnHistoryGivingUnit.Visible = false;
            btnAssociateAccount.Visible = false;
            btnDeleteGivingUnit.Visible = false;
            btnStatement.Visible = false;
            //tab
            lblScanCheckNow.Visible = false;
            txtCheckScan.Visible = false;
        }

        /// <summary>
        /// Keeps the part of the caption before the first colon as the mode word and rebuilds the
        /// rest. For example, Change Person: with last name L, first name F, no suffix, family
        /// number 120 and person 57 becomes Change Person: L, F in Family # 120 Person # 57.
        /// </summary>
        private void setTitle() {
            // IndexOf returns -1 when the caption has no colon, and Substring then throws, so the
            // caption set in fPerson_Load must contain one.
            string thisString = Text.Substring(0, Text.IndexOf(":"));
            if (_PersonId == 0)  {
                if (_FamilyNumber.Length == 0)  {
                    Text = String.Format("{0}: New Person in a New Family", thisString);
                }  else  {
                    Text = String.Format("{0}: New Person in Family # {1}", thisString, _FamilyNumber);
                }
            }  else  {
                // Index 0 is treated as no suffix, so the suffix appears in the caption only for a
                // later entry.
                if (cboSuffix.SelectedIndex > 0)  {
                    Text = String.Format("{0}: {1}, {2} {3} in Family # {4} Person # {5}", thisString, txtLastName.Text,
                                         txtFirstName.Text, cboSuffix.Text.Trim(), _FamilyNumber, PersonId);
                } else {
                    Text = String.Format("{0}: {1}, {2} in Family # {3} Person # {4}", thisString, txtLastName.Text,
                                         txtFirstName.Text, _FamilyNumber, PersonId);
                }
            }
        }

        private void unHidePrimaryButtons()  {
            btnSave.Visible = true;
        }

        /// <summary>
        /// Walks three levels of nesting: a control with children is not tested itself but its
        /// children are, and every control at the third level is tested whether or not it holds
        /// children, so buttons nested deeper are never reached.
        /// </summary>
        private void hideAllActionButtons()  {
            foreach (Control cl1 in Controls)  {
                if (cl1.Controls.Count > 0)  {
                    foreach (Control cl2 in cl1.Controls)  {
                        if (cl2.Controls.Count > 0)  {
                            foreach (Control cl3 in cl2.Controls)  {
                                hideButton(cl3);
                            }
                        }
                        else  {
                            hideButton(cl2);
                        }
                    }
                }
                else {
                    hideButton(cl1);
                }
            }
        }

        /// <summary>
        /// Matches the exact Button type name, so controls of a class derived from Button are left
        /// alone; names starting with btnView, btnHistory, btnRefresh, btnCopy or btnSend and the
        /// names btnCancel and btnMap stay visible, every other button is hidden.
        /// </summary>
        private static void hideButton(Control ctl)  {
            if (ctl.GetType().FullName == "System.Windows.Forms.Button")  {
                Button btn = (Button) ctl;
                if (btn.Name.StartsWith("btnView") || btn.Name.Equals("btnCancel")
                      || btn.Name.StartsWith("btnHistory") || (btn.Name.StartsWith("btnRefresh"))
                      || btn.Name.Equals("btnMap") || (btn.Name.StartsWith("btnCopy"))
                    || btn.Name.StartsWith("btnSend")) {
                    // don't hide these buttons
                }  else  {
                    btn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Uses the same three-level walk as hideAllActionButtons, with the same depth limit.
        /// </summary>
        private void hideAllHistoryButtons()  {
            foreach (Control cl1 in Controls)  {
                if (cl1.Controls.Count > 0)  {
                    foreach (Control cl2 in cl1.Controls)  {
                        if (cl2.Controls.Count > 0)  {
                            foreach (Control cl3 in cl2.Controls)  {
                                hideHistoryButton(cl3);
                            }
                        }
                        else  {
                            hideHistoryButton(cl2);
                        }
                    }
                }
                else {
                    hideHistoryButton(cl1);
                }
            }
        }

        /// <summary>
        /// Hides a plain Button only when its name starts with btnHistory.
        /// </summary>
        private static void hideHistoryButton(Control ctl)  {
            if (ctl.GetType().FullName == "System.Windows.Forms.Button")  {
                Button btn = (Button) ctl;
                if (btn.Name.StartsWith("btnHistory")) {
                    btn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Binds each combo to its lookup table. Gender, suffix and title use Description as the
        /// value member, so their saved value is the text itself; the others give an Id.
        /// SelectedIndex -1 leaves no selection, while SelectedValue 0 selects the row whose Id is
        /// 0 if the table has one.
        /// </summary>
        private void fillCombos() {
            _formLoading = true;
            cboHomePhonePublicDisplay.DataSource = _App.Lookups.Directory();
            cboHomePhonePublicDisplay.DisplayMember = "Description";
            cboHomePhonePublicDisplay.ValueMember = "Id";
            cboHomePhonePublicDisplay.SelectedIndex = 0;

            cboGender.DataSource = _App.Lookups.Gender();
            cboGender.DisplayMember = "Description";
            cboGender.ValueMember = "Description";
            cboGender.SelectedIndex = -1;
                     
            cboMaritalStatus.DataSource = _App.Lookups.MaritalStatus();
            cboMaritalStatus.DisplayMember = "Description";
            cboMaritalStatus.ValueMember = "Id";
            cboMaritalStatus.SelectedIndex = -1;
            
            cboSuffix.DataSource = _App.Lookups.Suffix();
            cboSuffix.DisplayMember = "Description";
            cboSuffix.ValueMember = "Description";
            cboSuffix.SelectedIndex = 0;
                     
            cboTitle.DataSource = _App.Lookups.Title();
            cboTitle.DisplayMember = "Description";
            cboTitle.ValueMember = "Description";
            cboTitle.SelectedIndex = 0;

            cboChurchStatus.DataSource = _App.Lookups.ChurchStatus();
            cboChurchStatus.DisplayMember = "Description";
            cboChurchStatus.ValueMember = "Id";
            cboChurchStatus.SelectedIndex = -1;

            // A copy gives cboDirectory a table of its own, so it does not share a binding
            // position with cboHomePhonePublicDisplay, which is bound to the Directory lookup; two
            // combos bound to the same table instance would move together.
            DataTable directory = _App.Lookups.Directory().Copy();

            cboDirectory.DataSource = directory;
            cboDirectory.DisplayMember = "Description";
            cboDirectory.ValueMember = "Id";
            cboDirectory.SelectedIndex = -1;

            cboFamilyRelation.DataSource = _App.Lookups.FamilyRelation();
            cboFamilyRelation.DisplayMember = "Description";
            cboFamilyRelation.ValueMember = "Id";
            cboFamilyRelation.SelectedIndex = -1;
                     
            cboSchoolGrade.DataSource = _App.Lookups.SchoolGrade();
            cboSchoolGrade.DisplayMember = "Description";
            cboSchoolGrade.ValueMember = "Id";
            cboSchoolGrade.SelectedValue = 0;

            cboSmallGroup.DataSource = _App.Lookups.ChildSmallGroup();
            cboSmallGroup.DisplayMember = "Description";
            cboSmallGroup.ValueMember = "Id";
            cboSmallGroup.SelectedValue = 0;

            cboPreferredService.DataSource = _App.Lookups.Service();
            cboPreferredService.DisplayMember = "Description";
            cboPreferredService.ValueMember = "Id";
            cboPreferredService.SelectedValue = 0;

            cboAssignedClass.DataSource = _App.Lookups.AssignedClass();
            cboAssignedClass.DisplayMember = "Description";
            cboAssignedClass.ValueMember = "Id";
            cboAssignedClass.SelectedValue = 0;

            // No initial selection is set here; fillFormFromObject picks the campus for an
            // existing person.
            cboCampus.DataSource = _App.Lookups.Campuses(false);
            cboCampus.DisplayMember = "Description";
            cboCampus.ValueMember = "Id";

            // Mailing label formats are added as item objects rather than bound rows, so
            // fillFormFromObject and saveData read Id from each cMailingLabelFormatItem. Each Id
            // cell is parsed from text and throws FormatException if it is not numeric, and
            // selecting index 0 needs at least one row.
            DataTable dtMailingLabelFormat = _App.Lookups.MailingLabelFormat();
            for (int i = 0; i < dtMailingLabelFormat.Rows.Count; i++) {
                cMailingLabelFormatItem newItem = new cMailingLabelFormatItem(dtMailingLabelFormat.Rows[i]["Description"].ToString(), Convert.ToInt32(dtMailingLabelFormat.Rows[i]["Id"].ToString()), dtMailingLabelFormat.Rows[i]["CodeKey"].ToString(), dtMailingLabelFormat.Rows[i]["StringFormat"].ToString());
                cboMailingLabelFormat.Items.Add(newItem);
            }
            cboMailingLabelFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Uses the absolute id so a negative view id still loads the right records; the family
        /// record comes from _FamilyId, not from the person.
        /// </summary>
        private void getPerson() {
            _person = _App.PersonManager.GetRecord(Math.Abs(_PersonId), _App.Settings.UserId);
            _personFamily = _App.PersonManager.GetPersonFamilyRecord(Math.Abs(_PersonId), _FamilyId, _App.Settings.UserId);
            _family = _App.PersonManager.GetFamilyRecord(_FamilyId, _App.Settings.UserId);
            fillFormFromObject();
            _formLoading = false;
        }

        /// <summary>
        /// Copies the three loaded records into the controls. FindString picks the first item
        /// starting with the stored text and returns -1, an empty selection, when none matches.
        /// </summary>
        private void fillFormFromObject() {
            txtFirstName.Text = _person.FirstName;
            txtLastName.Text = _person.LastName;
            txtMiddleName.Text = _person.MiddleName;
            cboSuffix.SelectedIndex = cboSuffix.FindString(_person.Suffix);
            cboTitle.SelectedIndex = cboTitle.FindString(_person.Title);
            txtPreferedName.Text = _person.PreferredName;
            cboFamilyRelation.SelectedValue = _personFamily.FamilyRelationId;
            cboChurchStatus.SelectedValue = _person.ChurchStatusId;
            cboDirectory.SelectedValue = _person.DirectoryId;
            cboMaritalStatus.SelectedValue = _person.MaritalStatusId;
            cboAssignedClass.SelectedValue = _person.ClassId;
            cboPreferredService.SelectedValue = _person.PreferredServiceId;
            cboSmallGroup.SelectedValue = _person.SmallGroupId;
            cboGender.SelectedIndex = cboGender.FindString(_person.Gender);
            handleGender();
            cboSchoolGrade.SelectedValue = _person.SchoolGradeId;
            // The mailing label format is stored on the family's address: a cAddress with
            // AddressId -1 and the family id goes to GetRecord, and MailingLabelFormatId is then
            // read from that same object.
            cAddress addressTemp = new cAddress(_App.Settings.UserId);
            addressTemp.FamilyId = _FamilyId;
            addressTemp.AddressId = -1;
            _App.PersonManager.AddressManager.GetRecord(addressTemp);
            int strFormatId = addressTemp.MailingLabelFormatId;

            // If no item has that id, the selection stays at index 0 from fillCombos.
            foreach (cMailingLabelFormatItem item in cboMailingLabelFormat.Items) {
                if (item.Id == strFormatId) {
                    cboMailingLabelFormat.SelectedIndex = cboMailingLabelFormat.Items.IndexOf(item);
                    break;
                }
            }

            chkCheckInRights.Checked = _person.CheckInRights;

            txtHomePhone.Text = _family.HomePhone;
            // FormatTab gets the trimmed phone length here, where the grid loaders pass a row
            // count.
            _App.FormUtils.FormatTab(tabHomePhone, (txtHomePhone.Text.Trim().Length));

            cboHomePhonePublicDisplay.SelectedValue = _family.DirectoryId;

            txtCheckInComment.Text = _family.CheckInComment;
            chkAdultSmallGroupAdmin.Checked = _person.AdultSmallGroupAdmin;
            _App.FormUtils.FormatTab(tabCheckInComment, (txtCheckInComment.Text.Trim().Length));

            // new to campus join to person table.
            cboCampus.SelectedValue = _person.CampusId.ToString();
            // A campus id with no matching row leaves SelectedIndex at -1, and the campus assigned
            // to this machine's name is used instead.
            if (cboCampus.SelectedIndex == -1) {
                cboCampus.SelectedValue = _App.MachineManager.CurrentCampusID(System.Environment.MachineName.ToString());
            }
            // fill in CoreID if there is one.
            if (_person.CampusCoreNumber > 0) {
                // Runs only for a positive core number, so zero leaves the text box as it was.
                txtCoreNumber.Text = _person.CampusCoreNumber.ToString();
            }

            // Setting the controls above can raise the change handlers that mark the form dirty,
            // so the flag is cleared once all values are in place.
            formDirty = false;
        }

        /// <summary>
        /// Creates any of the three objects that is still null, as in add mode, then overwrites
        /// their fields from the controls.
        /// </summary>
        private void fillObjectsFromForm() {
            if (_person == null) _person = new cPerson(_App.Settings.UserId);
            if (_personFamily == null) _personFamily = new cPersonFamily(_App.Settings.UserId);
            if (_family == null) _family = new cFamily(_App.Settings.UserId);

            _person.FirstName = txtFirstName.Text;
            _person.LastName = txtLastName.Text;
            _person.MiddleName = txtMiddleName.Text;
            _person.Suffix = cboSuffix.SelectedValue.ToString();
            _person.Title = cboTitle.SelectedValue.ToString();
            _person.PreferredName = txtPreferedName.Text;

            // Convert.ToInt32 of a null SelectedValue returns 0, so a combo with no selection
            // stores id 0.
            _personFamily.FamilyRelationId = Convert.ToInt32(cboFamilyRelation.SelectedValue);
            _personFamily.PersonId = _PersonId;
            _personFamily.FamilyId = _FamilyId;


            _person.ChurchStatusId = Convert.ToInt32(cboChurchStatus.SelectedValue);
            _person.DirectoryId = Convert.ToInt32(cboDirectory.SelectedValue);
            _person.MaritalStatusId = Convert.ToInt32(cboMaritalStatus.SelectedValue);
            _person.SchoolGradeId = Convert.ToInt32(cboSchoolGrade.SelectedValue);
            // Gender is saved from the combo's text, not its value.
            _person.Gender = cboGender.Text;
            
            _family.DirectoryId = Convert.ToInt32(cboHomePhonePublicDisplay.SelectedValue);
            _family.HomePhone = txtHomePhone.Text;
            _family.FamilyId = _FamilyId;

            _family.CheckInComment = txtCheckInComment.Text;
            _person.CheckInRights = chkCheckInRights.Checked;
            _person.ClassId = Convert.ToInt32(cboAssignedClass.SelectedValue);
            _person.PreferredServiceId = Convert.ToInt32(cboPreferredService.SelectedValue);
            _person.SmallGroupId = Convert.ToInt32(cboSmallGroup.SelectedValue);
            _person.AdultSmallGroupAdmin = chkAdultSmallGroupAdmin.Checked;
            _person.CampusId = Convert.ToInt32(cboCampus.SelectedValue);
            // An empty core number stores 0; any other text must parse as an integer or
            // Convert.ToInt32 throws FormatException.
            if (txtCoreNumber.Text.Trim().Length > 0) {
                _person.CampusCoreNumber  = Convert.ToInt32(txtCoreNumber.Text.Trim());
            }
            else {
                _person.CampusCoreNumber = 0;
            }
            
        }

        #region Address Stuffabies

        /// <summary>
        /// The address and family grids are keyed by _FamilyId; the other grid loaders use
        /// _PersonId.
        /// </summary>
        private void getAddresses() {
            _App.FormUtils.FormatAndFillGrid(grvAddresses, _App.PersonManager.AddressManager.GetGridDisplay(_FamilyId), DataGridViewAutoSizeColumnsMode.AllCells);
            // Column 0 holds the record id and shows only while ShowRecordIdsInGrids is on; the
            // other loaders follow the same rule.
            grvAddresses.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.FormatTab(tabAddresses, grvAddresses.Rows.Count);
        }

        #endregion

        #region Family Stuffabies
        private void getFamilyMembers() {
            _App.FormUtils.FormatAndFillGrid(grvFamily, _App.PersonManager.FamilyManager.GetGridDisplay(_FamilyId), DataGridViewAutoSizeColumnsMode.AllCells);
            grvFamily.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            // Column 1 holds the member's person id, which viewFamilyMember reads.
            grvFamily.Columns[1].Visible = _App.Settings.ShowRecordIdsInGrids;
        }

        #endregion

        #region Contact Stuffabies

        private  void getContacts() {
            _App.FormUtils.FormatAndFillGrid(grvContacts, _App.PersonManager.ContactManager.GetGridDisplay(_PersonId), DataGridViewAutoSizeColumnsMode.AllCells);
            grvContacts.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.FormatTab(tabContacts, grvContacts.Rows.Count);
        }
        #endregion
       
        #region Dates Stuffabies
        private void getDates() {
            _App.FormUtils.FormatAndFillGrid(grvDates, _App.PersonManager.DateManager.GetGridDisplay(_PersonId), DataGridViewAutoSizeColumnsMode.AllCells);
            grvDates.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.FormatTab(tabDates, grvDates.Rows.Count);
        }
        #endregion

        #region Groups Stuffabies
        private void getGroups() {
            _App.FormUtils.FormatAndFillGrid(grvGroups, _App.PersonManager.GroupManager.GetGridDisplay(_PersonId, _App.Settings.UserId), DataGridViewAutoSizeColumnsMode.AllCells);
            grvGroups.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvGroups.Columns[1].Visible = _App.Settings.ShowRecordIdsInGrids;
            DateTime defaultDate = Convert.ToDateTime(_App.Settings.DefaultDateString); //crude to make sure we have yyyy/mm/dd in date field
            // A group date equal to the default date is blanked to DBNull so it shows empty; empty
            // cells are skipped because Convert.ToDateTime would throw on them. Column 1 holds the
            // group id used by checkStatusForActiveMember and column 4 the date it passes on.
            for (int i = 0; i < grvGroups.Rows.Count; i++) {
                if (grvGroups.Rows[i].Cells[4].Value.ToString().Length > 0) {
                    if (Convert.ToDateTime(grvGroups.Rows[i].Cells[4].Value.ToString()).Equals(defaultDate)) {
                        grvGroups.Rows[i].Cells[4].Value = DBNull.Value;
                    }
                }
            }
            _App.FormUtils.FormatTab(tabGroups, grvGroups.Rows.Count);
        }
        #endregion

        #region Giving Stuffabies

        private void getGivingUnits() {
            _App.FormUtils.FormatAndFillGrid(grvGivingUnit, _App.PersonManager.GivingUnitManager.GetGridDisplay(_PersonId), DataGridViewAutoSizeColumnsMode.AllCells);
            grvGivingUnit.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvGivingUnit.Columns[2].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvGivingUnit.Columns[1].Visible = _App.Settings.ShowRecordIdsInGrids;
            // The giving tab is formatted only for users who kept monetary access.
            if (_UserHasMonetary) {
                _App.FormUtils.FormatTab(tabGiving, grvGivingUnit.Rows.Count);
            }
            // The first row is selected before setTerminatedButton runs, so that method sees a
            // selected unit.
            if (grvGivingUnit.Rows.Count > 0) {
                grvGivingUnit.Rows[0].Selected = true;
                setTerminatedButton();
            }
        }

        #endregion

        #region Comments Stuffabies

        private void getComments() {
            _App.FormUtils.FormatAndFillGrid(grvComments, _App.PersonManager.CommentManager.GetGridDisplay(_PersonId, _App.Settings.UserId), DataGridViewAutoSizeColumnsMode.AllCells);
            grvComments.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.FormatTab(tabComments, grvComments.Rows.Count);
        }
        #endregion

        #region Giving Records Stuffabies

        private void getGivingRecords() {
            _App.FormUtils.FormatAndFillGrid(grvContributions, _App.GivingRecordManager.GetGridDisplay(_PersonId), DataGridViewAutoSizeColumnsMode.AllCells);
            // Columns 4 to 7 show currency amounts, right aligned.
            grvContributions.Columns[4].DefaultCellStyle.Format = "C";
            grvContributions.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grvContributions.Columns[5].DefaultCellStyle.Format = "C";
            grvContributions.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grvContributions.Columns[6].DefaultCellStyle.Format = "C";
            grvContributions.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grvContributions.Columns[7].DefaultCellStyle.Format = "C";
            grvContributions.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
           
            grvContributions.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            // Those four amount columns are hidden when the user holds the Developer role.
            bool visible = !_App.Security.UserHasRole(_App.Settings.UserId, "Developer");
            grvContributions.Columns[4].Visible = visible;
            grvContributions.Columns[5].Visible = visible;
            grvContributions.Columns[6].Visible = visible;
            grvContributions.Columns[7].Visible = visible;
            if (_UserHasMonetary)
            {
                _App.FormUtils.FormatTab(tabContributions, grvContributions.Rows.Count);
            }
        }

        #endregion

        #region Attendance Stuffabies
        private void getAttendanceRecords()
        {
            // The checked state of chkYouthCheckin goes into the attendance query, so a change of
            // that box shows only after this method runs again.
            _App.FormUtils.FormatAndFillGrid(grvAttendance, _App.AttendanceManager.GetGridDisplay(_PersonId, chkYouthCheckin.Checked), DataGridViewAutoSizeColumnsMode.AllCells);
            grvAttendance.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvAttendance.Columns[1].Width = 125;
            grvAttendance.Columns[2].Width = 225;
            // Label and tab both use the row count, e.g. 12 rows give 12 Attendance Records.
            lblAttendanceRecords.Text = string.Format("{0} Attendance Records", grvAttendance.Rows.Count);
            _App.FormUtils.FormatTab(tabAttendance, grvAttendance.Rows.Count);
        }
        #endregion

        #region Family Section

        /// <summary>
        /// Opens the selected family member read-only: the id from column 1 is negated, e.g. 57
        /// becomes -57, so the new form takes the view branch on load and restores 57. Nothing
        /// happens when no row is selected.
        /// </summary>
        private void viewFamilyMember() {
            DataGridViewRow dr = _App.FormUtils.GetSelectedRow(grvFamily);
            if (dr != null) {
                string memberId = dr.Cells[1].Value.ToString();
                int idInt = Convert.ToInt32(memberId);
                idInt = idInt * -1;
                memberId = idInt.ToString();
                personDialog(memberId, _FamilyNumber, _FamilyId);
            }
        }
        /// <summary>
        /// Opens a separate, modeless person form. With an empty personId the new form keeps
        /// PersonId 0 and opens in add mode with no family; otherwise it gets the id, the family
        /// and this form's parent delegate.
        /// </summary>
        private void personDialog(string personId, string familyNumber, int familyId) {
            fPerson newPerson = new fPerson();
            newPerson.Populate(_App);
            if (personId.Length > 0) {
                newPerson.ParentPointer = _parentPointer;
                newPerson.PersonId = Convert.ToInt32(personId);
                newPerson.FamilyNumber = familyNumber;
                newPerson.FamilyId = familyId;
            }
            newPerson.Show();
        }

        #endregion
        #endregion

        /// <summary>
        /// Index change, click and committed selection all route to handleGender.
        /// </summary>
        private void cboGender_SelectedIndexChanged(object sender, EventArgs e) {
            handleGender();
        }

        private void cboGender_Click(object sender, EventArgs e) {
            handleGender();
        }

        /// <summary>
        /// Resizes grid columns each time a tab is picked; the giving unit and contribution grids
        /// only when visible, since hideAllContributions hides them for users without monetary
        /// access.
        /// </summary>
        private void tcDetails_SelectedIndexChanged(object sender, EventArgs e)  {
            Debug.WriteLine(tcDetails.SelectedTab.Name);
            grvAddresses.AutoResizeColumns();
            grvFamily.AutoResizeColumns();
            grvContacts.AutoResizeColumns();
            grvDates.AutoResizeColumns();
            grvGroups.AutoResizeColumns();
            if (grvGivingUnit.Visible) {
                grvGivingUnit.AutoResizeColumns();
            }
            grvComments.AutoResizeColumns();
            if (grvContributions.Visible) {
                grvContributions.AutoResizeColumns();
            }
        }

        /// <summary>
        /// Marks the form dirty on any edit unless it was opened read-only;
        /// cbo_SelectedIndexChanged does the same for combos.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e) {
            formDirty = (!readOnly);
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e) {
            formDirty = (!readOnly);
        }

        private void cboGender_SelectionChangeCommitted(object sender, EventArgs e) {
            handleGender();
        }

        /// <summary>
        /// The form closes only when saveData succeeds; on failure it stays open with the user's
        /// input.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            if (saveData()) {
                Close();
            }
        }

        /// <summary>
        /// Steps run in order and any failure returns false before the person is written: phone
        /// format, copying controls into objects, then a new family number when FamilyId is 0 or
        /// the deceased check for an existing family, then person validation, then add or update.
        /// </summary>
        private bool saveData() {
            string errors = string.Empty;
            if (!cFormUtils.ValidatePhoneFormat(txtHomePhone.Text)) {
                _App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!");
                return false;
            }

            fillObjectsFromForm();
            
            if (_FamilyId == 0) {
                if (!getNewFamilyNumber()) {
                    return false;
                }
            }
            else {
                if (!checkStatusForDeceased()) {
                    return false;
                }
            }

            // Copied again after the family step so both objects carry the current _FamilyId.
            _family.FamilyId = _FamilyId;
            _personFamily.FamilyId = _FamilyId;

            cAddress newAddressFormat = new cAddress(_App.Settings.UserId);
            newAddressFormat.FamilyId = _FamilyId;
            
            // The selected format item supplies the id; it is written only when
            // _AddressFormatChanged is set.
            cMailingLabelFormatItem oldItem = (cMailingLabelFormatItem) cboMailingLabelFormat.SelectedItem;
            newAddressFormat.MailingLabelFormatId = oldItem.Id;

            if (_App.PersonManager.ValidatePerson(_person, _personFamily, _FamilyId, ref errors)) {
                if (_PersonId == 0) {
                    if (_App.PersonManager.Add(_person, _personFamily, _family)) {
                        // The new id is read back from _person after Add, so a later save on this
                        // form takes the update path.
                        _PersonId = _person.PersonId;
                        if (_AddressFormatChanged) {
                            _App.PersonManager.AddressManager.UpdateMailingLabelFormatId(newAddressFormat);
                            _AddressFormatChanged = false;
                          }
                         
                    }
                    else {
                        _App.WinUtils.MessageOK(_person.ErrorMessage, "Add Person Error!");
                        return false;
                    }
                }
                else {
                    if (_App.PersonManager.Update(_person, _personFamily, _family)) {

                        if (_AddressFormatChanged) {
                            _App.PersonManager.AddressManager.UpdateMailingLabelFormatId(newAddressFormat);
                            _AddressFormatChanged = false;
                         

                        }
                    }
                    else {
                        _App.WinUtils.MessageOK(_person.ErrorMessage, "Update Person Error!");
                        return false;
                    }
                }
                // After a successful write the form is clean and the people grid is refreshed.
                formDirty = false;
                refreshPeopleGrid();
                return true;
            }
            else {
                // errors is filled by ValidatePerson through its ref parameter.
                _App.WinUtils.MessageOK(errors, "Validation Error!");
                return false;
            }
        }

        private bool checkStatusForDeceased() {
            if (Convert.ToInt32(cboChurchStatus.SelectedValue) == _App.Lookups.GetChurchStatusId("Deceased")) {
                StringBuilder sb = new StringBuilder(300);
                bool flag = false;
                sb.AppendFormat("This person has:{0}{0}", Environment.NewLine);
                if (grvContacts.Rows.Count > 0) {
                    flag = true;
                    if (grvContacts.Rows.Count == 1) {
                        sb.AppendFormat("{0} Contact that should be removed{1}", grvContacts.Rows.Count,
                                        Environment.NewLine);
                    }
                    else {
                        sb.AppendFormat("{0} Contacts that should be removed{1}", grvContacts.Rows.Count,
                                        Environment.NewLine);
                    }
                }

                if (grvGroups.Rows.Count > 0) {
                    flag = true;
                    if (grvGroups.Rows.Count == 1) {
                        sb.AppendFormat("{0} Group that they should be removed from{1}", grvGroups.Rows.Count,
                                        Environment.NewLine);
                    }
                    else {
                        sb.AppendFormat("{0} Groups that they should be removed from{1}", grvGroups.Rows.Count,
                                        Environment.NewLine);
                    }
                }

                // The giving unit line is added only when that grid has more than one row.
                if (grvGivingUnit.Rows.Count > 1) {
                    flag = true;
                    sb.AppendFormat("Was a member of a Giving Unit and should now be removed{0}", Environment.NewLine);
                }

                if (grvAdultSmallGroups.Rows.Count > 0) {
                    if (grvAdultSmallGroups.Rows.Count == 1) {
                        sb.AppendFormat("{0} Adult Small Group that should be removed{1}", grvAdultSmallGroups.Rows.Count,
                                        Environment.NewLine);
                    }
                    else {
                        sb.AppendFormat("{0} Adult Small Groups that should be removed{1}", grvAdultSmallGroups.Rows.Count,
                                        Environment.NewLine);
                    }
                    flag = true;
                }

                if (flag) {
                    sb.AppendFormat("{0}Continue with saving?{0}", Environment.NewLine);
                    return _App.WinUtils.YesNo(sb.ToString(), "Please Confirm");
                }
                return true;
            }
            else {
                return true;
            }
        }

        /// <summary>
        /// When the status is Guest, Visitor or RegularAttendee and a row in the groups grid has
        /// the covenant group id in column 1, the combo is switched to ActiveMember, the user is
        /// told to save, and ensureJoinedChurchDate gets that row's date text. Only the first
        /// matching row is used, and nothing is saved here.
        /// </summary>
        private void checkStatusForActiveMember() {
            int guestId = _App.Lookups.GetChurchStatusId("Guest");
            int visitorId = _App.Lookups.GetChurchStatusId("Visitor");
            int regularAttId = _App.Lookups.GetChurchStatusId("RegularAttendee");
            int inStatus = Convert.ToInt32(cboChurchStatus.SelectedValue);
            int activeMemberId = _App.Lookups.GetChurchStatusId("ActiveMember");
            
            if (inStatus == guestId || inStatus == visitorId || inStatus == regularAttId)  {

                int covenantId = _App.Lookups.GetGroupId(Settings.Default.CovenantGroup);
                for (int i = 0; i < grvGroups.Rows.Count; i++) {
                    if (Convert.ToInt32(grvGroups.Rows[i].Cells[1].Value) == covenantId) {
                        cboChurchStatus.SelectedValue = activeMemberId.ToString();
                        _App.WinUtils.MessageOK(String.Format("This person's Church Status has been changed to 'Active Member'{0}{0}Please save the changes when finished.", Environment.NewLine), "Status Change");
                        // A date that getGroups blanked to DBNull arrives here as an empty string,
                        // since DBNull.Value.ToString() returns one.
                        ensureJoinedChurchDate(grvGroups.Rows[i].Cells[4].Value.ToString());
                        return;
                    }
                }
            }
        }
    }
}
