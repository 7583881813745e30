/*
 * Runs a four-step wizard that collects parents, a home address and any number of children, then
 * writes them all as one new family. The four group boxes sit in the same spot, and only one is
 * visible at a time; Next and Previous decide where to go by checking which box is showing.
 * Children live only as rows of grvChildren until Finish. saveNewFamily then reads each row back
 * by column name and creates the family, address, parents, children and their contacts, groups and
 * dates. Entering a zip code can find a likely duplicate family, and the result either returns an
 * existing family number or records a reason that raises a workflow item after the save.
 */
using System;
using System.Windows.Forms;

using EldeNia.Classes;
using EldeNia.Properties;

using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Form to support entering a new family (this is different from the normal Person form)
    /// Rebuilt 20100201 to provide full child support
    /// </summary>
    public partial class fAddFamilyWizardEX : fBaseForm
    {
    /// <summary>
    /// These names must match the Name values of the grid columns set in InitializeComponent,
    /// because every cell is read and written by name rather than by index.
    /// </summary>
    private const string _LastNameCol = "LastName";
    private const string _FirstNameCol = "FirstName";
    private const string _ClassIdCol = "ClassId";
    private const string _ClassCol = "Class";
    private const string _GenderCol = "Gender";
    private const string _GuestCol = "Guest";
    private const string _EmailCol = "Email";
    private const string _CellPhoneCol = "CellPhone";
    private const string _SchoolIdCol = "SchoolID";
    private const string _SchoolNameCol = "SchoolName";
    private const string _BirthDateCol = "BirthDate";

  #region Private stuff

        /// <summary>
        /// True while the child panel is editing the selected grid row, and false while it is
        /// adding a new row. saveChildToGrid and validateChild both branch on it.
        /// </summary>
        private bool _currentChild;
        /// <summary>
        /// Remembers the last child's last name so btnAdd_Click can prefill it. Until a child is
        /// saved it is empty, and the first parent's last name is used instead.
        /// </summary>
        private string _lastChildsLastName = string.Empty;
        /// <summary>
        /// Filled by displayMatches when the user goes ahead despite a possible duplicate. A
        /// non-empty value makes saveNewFamily add a workflow item after the family is saved.
        /// </summary>
        private string _DuplicationReason = string.Empty;
        private string _UserFullName = string.Empty;
        /// <summary>
        /// These lookup IDs are resolved in the Load handler and used only when saveNewFamily
        /// writes contacts and birth dates. Zero means the lookup has not run yet.
        /// </summary>
        private int _HomeEmailContactTypeID = 0;
        private int _CellPhoneContactTypeID = 0;
        private int _BirthDateTypeID = 0;
        /// <summary>
        /// Set either by displayMatches when an existing family is picked, or by saveNewFamily from
        /// the freshly saved record. Callers read it through FamilyNumber after an OK result.
        /// </summary>
        private string _FamilyNumber = string.Empty;

        #endregion

        #region Constructor

        public fAddFamilyWizardEX()
        {
            InitializeComponent();

        }

        #endregion
    
        #region Public Properties

        public string FamilyNumber
        {
            // Trimmed on every read, so an existing or stored number with padding comes back
            // without it.
            get { return _FamilyNumber.Trim(); }
        }

        #endregion

        #region Events (Control & Form)

        /// <summary>
        /// Load the form and fill the combo boxes
        /// </summary>
        private void fAddFamilyWizardEX_Load(object sender, EventArgs e)
        {
            // Tooltips follow the user setting, so the designer hints only show when that setting
            // is on.
            this.toolTip1.Active = Settings.Default.ShowTooltips;
            this.InitialFormSize = "645,333";
            // fillCombos runs here rather than in the constructor, so YouthCheckIn must be set by
            // the caller before the form loads for cboClass to get the matching list.
            this.fillCombos();

            this.Text = "Add Family";
            this.CenterToScreen();

          // A campus ID of zero or less is treated as unset, and it is filled from the machine's
          // registered campus. Every person saved later takes this ID.
          if (_App.CheckIn.CampusId <= 0)
          {
            _App.CheckIn.CampusId = _App.MachineManager.CurrentCampusID(System.Environment.MachineName.ToString());
          }


            // initialSetup hides the three later panels and moves them onto the parents panel's
            // position. This is what makes the wizard show one step at a time.
            this.initialSetup();

            // Contact and date type IDs are looked up by name once per form load rather than once
            // per saved person.
            _HomeEmailContactTypeID = _App.Lookups.GetContactTypeId("HomeEmail");
            _CellPhoneContactTypeID = _App.Lookups.GetContactTypeId(_CellPhoneCol);
            _BirthDateTypeID = _App.Lookups.GetDateTypeId("Birth");
        }

        /// <summary>
        /// Initial setup of form
        /// </summary>
        private void initialSetup()
        {
            // Each later group box takes the Left and Top of gbParents, so the steps replace one
            // another in the same area. All three start hidden, leaving only the parents step
            // visible.
            this.gbAddress.Visible = false;
            this.gbAddress.Left = this.gbParents.Left;
            this.gbAddress.Top = this.gbParents.Top;

            this.gbChildren.Visible = false;
            this.gbChildren.Left = this.gbParents.Left;
            this.gbChildren.Top = this.gbParents.Top;

            this.gbChild.Visible = false;
            this.gbChild.Left = this.gbParents.Left;
            this.gbChild.Top = this.gbParents.Top;

            // All three navigation buttons start disabled. Next is enabled by handleNextButton
            // once both first-parent names are filled, and Finish only once the grid has a row.
            btnPrevious.Enabled = false;
            btnFinish.Enabled = false;
            btnNext.Enabled = false;
        }

        /// <summary>
        /// quickly fill the combo boxes associated with the children and grade
        /// </summary>
        private void fillCombos()
        {
            // Grid Columns
            // 0 lastname (use the parent's last name)
            // 1 firstname
            // 2 male female
            // 3 classid
            // 4 class
            // 5 schoolid
            // 6 school name
            // 7 cell phone number ** optional
            // 8 student email ** optional
            // 9 birthdate ** optional
            // 10 guest flag

            // Set the cboSchool data
            this.cboSchool.DataSource = _App.Lookups.Schools();
            // Both the school and class combos bind Description for display and Id for
            // SelectedValue. saveChildToGrid copies those Ids into the hidden SchoolID and ClassId
            // columns.
            this.cboSchool.DisplayMember = "Description";
            this.cboSchool.ValueMember = "Id";

          // In youth mode the class list is school grades, and otherwise it is new-assignment
          // classes. saveNewFamily makes the same choice when it writes ClassId to either
          // SchoolGradeId or ClassId.
          if (_YouthCheckIn)
          {
            this.cboClass.DataSource = _App.Lookups.SchoolGrade();
            this.cboClass.DisplayMember = "Description";
            this.cboClass.ValueMember = "Id";
          }
          else
          {
            this.cboClass.DataSource = _App.Lookups.NewAssignmentClasses();
            this.cboClass.DisplayMember = "Description";
            this.cboClass.ValueMember = "Id";
          }

          // Binding a DataSource replaces the list with the lookup's email groups.
          this.cboEmailGroup.DataSource = _App.Lookups.SchoolEmailGroups();
          this.cboEmailGroup.DisplayMember = "Description";
          this.cboEmailGroup.ValueMember = "Id";

          // The saved index is only restored when it still fits the current list. For example, a
          // stored index of 3 is ignored if only 2 groups exist, which avoids an out-of-range
          // selection.
          if (Settings.Default.LastEmailGroupIndex < cboEmailGroup.Items.Count)
          {
            cboEmailGroup.SelectedIndex = Settings.Default.LastEmailGroupIndex;
          }

        }

        /// <summary>
        /// Assist with logic and ease of use
        /// </summary>
        private void txtFirstName_Leave(object sender, EventArgs e)
        {
            // Guesses the child's gender from the first name when focus leaves the box. The user
            // can still change the combo before saving.
            this.cboChildGender.Text = _App.PersonManager.ValidateGenderOfFirstName(this.txtFirstName.Text);
        }

        /// <summary>
        /// Assist with logic and ease of use
        /// </summary>
        private void txtFirstNameParent1_Leave(object sender, EventArgs e)
        {
            // Besides guessing gender, leaving either first-parent name box re-evaluates whether
            // Next can be enabled.
            cboGenderParent1.Text = _App.PersonManager.ValidateGenderOfFirstName(txtFirstNameParent1.Text);
            handleNextButton();
        }

        /// <summary>
        /// Assist with logic, ease of use, and guessing
        /// </summary>
        private void txtFirstNameParent2_Leave(object sender, EventArgs e)
        {
            // If the second parent's first name is given but the last name is blank, the first
            // parent's last name is copied in. This lets the second parent pass the both-names
            // check in saveNewFamily.
            cboGenderParent2.Text = _App.PersonManager.ValidateGenderOfFirstName(txtFirstNameParent2.Text);
            if (txtLastNameParent2.Text.Trim().Length == 0)
                txtLastNameParent2.Text = txtLastNameParent1.Text;
        }

        /// <summary>
        /// Go back a step in the wizard
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Previous always marks the form dirty and recomputes Finish from the grid row count.
            // This re-enables Finish after btnAdd_Click or editChild turned it off.
            this.formDirty = true;
            this.handleFinishButton();

            // Determine that I am showing and move back a step...
            if (this.gbParents.Visible)
            { // Do nothing here...
            }
            else if (this.gbChild.Visible)
            { // Going back NEVER saves the child's information!! 
                // Leaving the child panel this way discards whatever was typed. clearChildEdit
                // resets the inputs, and the grid row being edited keeps its old values.
                this.gbChildren.Visible = true;
                this.btnAdd.Focus();
                this.gbChild.Visible = false;
                this.clearChildEdit();
            }
            else if (this.gbChildren.Visible)
            { // going back here added any changes or subtractions from what we have in the grid
                this.gbAddress.Visible = true;
                this.txtAddress1.Focus();
                this.gbChildren.Visible = false;
            }
            else if (this.gbAddress.Visible)
            { // going back here would introduce new rows or changed rows by hand
                this.gbParents.Visible = true;
                this.txtLastNameParent1.Focus();
                this.gbAddress.Visible = false;
            }
        }

        /// <summary>
        /// Go forward in the wizard
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The branches test gbChildren before gbChild. Only one panel is visible at a time, so
            // exactly one branch runs.
            this.formDirty = true;

            // Finish is recomputed here except on the child panel. On that panel Finish stays
            // disabled until saveChildToGrid succeeds and recomputes it.
            btnPrevious.Enabled = true;
            if (!this.gbChild.Visible)
                handleFinishButton();

            // Next does nothing on the children grid step, which is the last step; the user leaves
            // it with Add, Change, Delete or Finish.
            if (this.gbChildren.Visible)
            {
            }
            else if (this.gbChild.Visible)
            { // Validate the information to between saving and moving back
                // A failed validation keeps the child panel open with its inputs intact, because
                // saveChildToGrid returns false before switching panels.
                if (this.saveChildToGrid())
                    this.handleFinishButton();
            }
            else if (this.gbParents.Visible)
            { // Validate the parent inputs here...
                // Parent validation blocks moving on; validateParents has already shown the
                // messages.
                if (!this.validateParents())
                    return;

                this.gbParents.Visible = false;
                this.gbAddress.Visible = true;
                this.txtAddress1.Focus();
            }
            else if (this.gbAddress.Visible)
            { // Hmmm...maybe I need to check the assumptions about validation since this is the address, not really required...
                // A blank first address line only warns the user and does not stop the step.
                // saveNewFamily later stores the placeholder text instead.
                if (this.txtAddress1.Text.Trim().Length == 0)
                    _App.WinUtils.MessageOK("We would really like to have an address!", "Address Missing");

                this.gbAddress.Visible = false;
                this.gbChildren.Visible = true;
                this.btnAdd.Focus();
            }
        }

        /// <summary>
        /// Enabled/Disabled the finish button when there are no children in the grid
        /// </summary>
        private void handleFinishButton()
        {
            // With no rows in the grid, Finish stays disabled, so a family can only be finished
            // with at least one child listed.
            this.btnFinish.Enabled = (grvChildren.Rows.Count > 0);
        }
        
        /// <summary>
        /// Save the new family and close
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // The home phone format is checked before anything is saved. formDirty is only cleared
            // once this check passes.
            if (!cFormUtils.ValidatePhoneFormat(txtPhone.Text))
            {
                _App.WinUtils.MessageOK("Phone number format is invalid - please correct it and try again", "Error");
                return;
            }
            this.formDirty = false;
            // The dialog result is set to OK only on a full save. On failure the form stays open,
            // and the error has already been shown or logged.
            if (this.saveNewFamily())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Filling the form based on the boxes, attempt to save the information
        /// </summary>
        /// <returns></returns>
        private bool saveNewFamily()
        {
            // All records are created with the check-in user's initials. The family record is
            // saved first because the address, parents and children all need its FamilyId.
            cFamily fam = new cFamily(_App.Settings.CheckInUserInitials);
            cPerson per = new cPerson(_App.Settings.CheckInUserInitials);
            cPersonFamily pf = new cPersonFamily(_App.Settings.CheckInUserInitials);
            cAddress add = new cAddress(_App.Settings.CheckInUserInitials);


            fam.DirectoryId = _App.Lookups.DirectoryPrivateId;
            // The phone is stripped and then formatted with the default area code before
            // validation. A number typed without its area code is therefore completed first.
            fam.HomePhone = cFormUtils.StripPhone(txtPhone.Text);
            fam.HomePhone = cFormUtils.FormatPhone(fam.HomePhone,Settings.Default.DefaultAreaCode);
            if (!cFormUtils.ValidatePhoneFormat(fam.HomePhone))
            {
                _App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!");
                return false;
            }
            // Parents are validated again here because Previous lets the user change them after
            // Next first validated them.
            if (!this.validateParents())
                return false;


            if (_App.PersonManager.FamilyManager.Add(fam))
            {
                // Each pair of spaces becomes one, so "12  Main" becomes "12 Main", while four
                // spaces in a row become two. An empty first line is stored as "None Supplied".
                add.Address1 = this.txtAddress1.Text.Replace("  "," ");
                if (add.Address1.Length == 0)
                    add.Address1 = "None Supplied";

                add.Address2 = this.txtAddress2.Text.Replace("  ", " ");
                // Empty city, state or zip fall back to the church's values from settings.
                add.City = txtCity.Text;
                if (add.City.Length == 0)
                    add.City = Settings.Default.ChurchCity;

                add.State = txtState.Text;
                if (add.State.Length == 0)
                    add.State = Settings.Default.ChurchState;

                add.Zip = txtZip.Text;
                if (add.Zip.Length == 0)
                    add.Zip = Settings.Default.ChurchZip;

                add.AddressTypeId = _App.Lookups.AddressTypeHomeId;
                add.MailingLabelFormatId = _App.Lookups.MailingLabelFormatFamilyId;
                add.StartDate = _App.CurrentServiceUtils.ServerDateTime;
                // The address end date comes from the configured default date string, and the
                // start date is the server's current time.
                add.EndDate = Convert.ToDateTime(_App.Settings.DefaultDateString);
                add.FamilyId = fam.FamilyId;
                // If the address save fails, the error is logged and saving continues, so the
                // family is still created without an address.
                if (!_App.PersonManager.AddressManager.Add(add))
                    _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - Save Address", this.Name), add.ErrorMessage,true);

                per.LastName = this.txtLastNameParent1.Text;
                per.FirstName = this.txtFirstNameParent1.Text;
                per.Gender = this.cboGenderParent1.Text;
                per.DirectoryId = _App.Lookups.DirectoryPrivateId;
                per.CheckInRights = true;
                per.MaritalStatusId = _App.Lookups.GetMaritalStatusId("Unknown");
                per.ChurchStatusId = _App.Lookups.GetChurchStatusId("Guest");
                per.CampusId = _App.CheckIn.CampusId;
                pf.FamilyRelationId = _App.Lookups.GetFamilyRelationshipId("Parent");
                pf.FamilyId = fam.FamilyId;
                // The first parent is saved as a Parent with check-in rights, Unknown marital
                // status and Guest church status. If this fails, the method returns false, but the
                // family and address written above remain.
                if (_App.PersonManager.Add(per, pf, fam))
                {
                    // An email is stored only when non-blank. It was already checked for a valid
                    // form in validateParents.
                    if (this.txtParent1Email.Text.Trim().Length > 0)
                    {
                        cPersonContact pc = new cPersonContact(_App.Settings.CheckInUserInitials);
                        pc.PersonId = per.PersonId;
                        pc.Contact = txtParent1Email.Text.Trim();
                        pc.ContactTypeId = _HomeEmailContactTypeID;
                        pc.DirectoryId = _App.Lookups.DirectoryPrivateId;
                        _App.PersonManager.ContactManager.Add(pc);
                    }

                    // The second parent is saved only when both of their names are filled. A first
                    // name alone is not enough, which is why txtFirstNameParent2_Leave copies the
                    // last name.
                    if (this.txtLastNameParent2.Text.Trim().Length > 0 && this.txtFirstNameParent2.Text.Trim().Length > 0)
                    { // We can save parent 2
                        // A new person object is made, but the same cPersonFamily pf from the
                        // first parent is passed again, carrying the Parent relation and FamilyId.
                        per = new cPerson(_App.Settings.CheckInUserInitials);
                        per.LastName = this.txtLastNameParent2.Text;
                        per.FirstName = this.txtFirstNameParent2.Text;
                        per.Gender = this.cboGenderParent2.Text;
                        per.DirectoryId = _App.Lookups.DirectoryPrivateId;
                        per.CheckInRights = true;
                        per.MaritalStatusId = _App.Lookups.GetMaritalStatusId("Unknown");
                        per.ChurchStatusId = _App.Lookups.GetChurchStatusId("Guest");
                        per.CampusId = _App.CheckIn.CampusId;
                        // A failure for the second parent is logged and does not stop the children
                        // from being saved.
                        if (_App.PersonManager.Add(per, pf, fam))
                        {
                            if (this.txtParent2Email.Text.Trim().Length > 0)
                            {
                              cPersonContact pc = new cPersonContact(_App.Settings.CheckInUserInitials);
                              pc.PersonId = per.PersonId;
                              pc.Contact = txtParent2Email.Text.Trim();
                              pc.ContactTypeId = _HomeEmailContactTypeID;
                              pc.DirectoryId = _App.Lookups.DirectoryPrivateId;
                              _App.PersonManager.ContactManager.Add(pc);
                            }
                        }
                        else
                        { // Error
                            _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - Save Parent 2", this.Name), per.ErrorMessage,true);
                        }
                    }
                    // Time to save children...depending on what is in the grid...
                    // Sigh...a hack, but I needed to use a dataGrid to show into the column.  
                    // Do I really wish to save them all?
                    // The reality is that these will be shown quickly to the user when 
                    // the new family is finished so they will have a chance to back out...
                    // seems extreme until it happens that they do NOT back out, though :-(
                    for (int i = 0; i < grvChildren.Rows.Count; i++)
                    {
                        // Each grid row becomes a new person and a new family link. A failed child
                        // is logged with its row index, and the loop moves on to the next row.
                        per = new cPerson(_App.Settings.CheckInUserInitials);
                        per.LastName = grvChildren.Rows[i].Cells[_LastNameCol].Value.ToString();
                        per.FirstName = grvChildren.Rows[i].Cells[_FirstNameCol].Value.ToString();
                        per.Gender = grvChildren.Rows[i].Cells[_GenderCol].Value.ToString();
                        if (_YouthCheckIn)
                            per.SchoolGradeId = Convert.ToInt32(grvChildren.Rows[i].Cells[_ClassIdCol].Value.ToString());
                        else
                            per.ClassId = Convert.ToInt32(grvChildren.Rows[i].Cells[_ClassIdCol].Value.ToString());
                        per.MaritalStatusId = _App.Lookups.GetMaritalStatusId("Single");
                        per.DirectoryId = _App.Lookups.DirectoryPrivateId;
                        per.ChurchStatusId = _App.Lookups.GetChurchStatusId("Guest");
                        per.CampusId = _App.CheckIn.CampusId;
                        pf = new cPersonFamily(_App.Settings.CheckInUserInitials);
                        // The Guest cell holds the string "True" or "False" for added rows and a
                        // bool for edited rows. Convert.ToBoolean accepts both.
                        if (Convert.ToBoolean(grvChildren.Rows[i].Cells[_GuestCol].Value))
                            pf.FamilyRelationId = _App.Lookups.GetFamilyRelationshipId("Guest");
                        else
                            pf.FamilyRelationId = _App.Lookups.GetFamilyRelationshipId("Child");
                        pf.FamilyId = fam.FamilyId;
                        if (_App.PersonManager.Add(per, pf, fam))
                        { // Save their school-related information...
                            // Rows whose school name starts with "*" get no school group
                            // membership. All other rows join the group whose Id is in the hidden
                            // SchoolID column.
                            if (!grvChildren.Rows[i].Cells[_SchoolNameCol].Value.ToString().StartsWith("*"))
                            {
                                cPersonGroup pg = new cPersonGroup(_App.Settings.CheckInUserInitials);
                                pg.PersonId = per.PersonId;
                                pg.GroupId = Convert.ToInt32(grvChildren.Rows[i].Cells[_SchoolIdCol].Value.ToString());
                                _App.PersonManager.GroupManager.Add(pg);
                            }
                            // Save the cell phone info
                            if (grvChildren.Rows[i].Cells[_CellPhoneCol].Value.ToString().Trim().Length > 0)
                            {
                                cPersonContact pc = new cPersonContact(_App.Settings.CheckInUserInitials);
                                pc.PersonId = per.PersonId;
                                pc.Contact = grvChildren.Rows[i].Cells[_CellPhoneCol].Value.ToString();
                                pc.ContactTypeId = _CellPhoneContactTypeID;
                                pc.DirectoryId = _App.Lookups.DirectoryPrivateId;
                                _App.PersonManager.ContactManager.Add(pc);
                            }
                            // Save the email address
                            if (grvChildren.Rows[i].Cells[_EmailCol].Value.ToString().Trim().Length > 0)
                            {
                                cPersonContact pc = new cPersonContact(_App.Settings.CheckInUserInitials);
                                pc.PersonId = per.PersonId;
                                pc.Contact = grvChildren.Rows[i].Cells[_EmailCol].Value.ToString();
                                pc.ContactTypeId = _HomeEmailContactTypeID;
                                pc.DirectoryId = _App.Lookups.DirectoryPrivateId;
                                _App.PersonManager.ContactManager.Add(pc);

                                // Save them to the student email group selected above also
                                if (this.cboEmailGroup.Items.Count > 0)
                                {
                                  if (this.cboEmailGroup.SelectedIndex >= 0)
                                  {
                                    cPersonGroup pg = new cPersonGroup(_App.Settings.CheckInUserInitials);
                                    pg.PersonId = per.PersonId;
                                    pg.GroupId = Convert.ToInt32(this.cboEmailGroup.SelectedValue.ToString());
                                    _App.PersonManager.GroupManager.Add(pg);
                                    Settings.Default.LastEmailGroupIndex = this.cboEmailGroup.SelectedIndex;
                                    Settings.Default.Save();
                                  }
                                }
                            }
                            // Save the birth date if entered
                            if (grvChildren.Rows[i].Cells[_BirthDateCol].Value.ToString().Trim().Length > 0)
                            {
                                cPersonDate pdate = new cPersonDate(_App.Settings.CheckInUserInitials);
                                pdate.PersonId = per.PersonId;
                                pdate.DateValue = Convert.ToDateTime(grvChildren.Rows[i].Cells[_BirthDateCol].Value.ToString());
                                pdate.DateTypeId = _BirthDateTypeID;
                                _App.PersonManager.DateManager.Add(pdate);
                            }
                        }
                        else
                        { // Error
                            _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - Save Child #{1}", this.Name,i), per.ErrorMessage,true);
                        }
                    } // Save the children...
                    // The family is read back by its ID to get the family number assigned when it
                    // was stored. That number is what FamilyNumber returns to the caller.
                    cFamily famToFind = new cFamily(_App.Settings.UserId);
                    famToFind.FamilyId = fam.FamilyId;
                    _App.PersonManager.FamilyManager.GetRecord(famToFind);
                    _FamilyNumber = famToFind.FamilyNumber;
                    // A duplication reason from displayMatches creates a workflow item. It names
                    // the new family number, the reason and the user who confirmed the duplicate.
                    if (_DuplicationReason.Length > 0)
                    { // Raise the alarm on this family!!!!
                        cWorkflow wf = new cWorkflow(string.Format("{0} ({1})",_App.Settings.CheckInUserInitials,_App.Settings.UserId));
                        wf.ChangeDate = DateTime.Now;
                        wf.FamilyNumber = _FamilyNumber;
                        wf.WorkflowTypeId = _App.Lookups.GetWorkflowTypeId("CheckInTextChangeRequest");
                        wf.Description = string.Format("A duplicate family was entered: {0} Entered by: {1}", _DuplicationReason, _UserFullName);

                        _App.WorkflowManager.Add(wf);
                    }
                    return true;
                }
                else
                { // Error
                  _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - Parent 1", this.Name), fam.ErrorMessage,true);
                    return false;
                }
            }
            else
            { // Error
              _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - New Family", this.Name), fam.ErrorMessage,true);
                return false;
            }
        }

        /// <summary>
        /// Validate the parent's information is okay
        /// </summary>
        /// <returns></returns>
        private bool validateParents()
        {
            // Messages are collected rather than shown one at a time, so the user sees every
            // problem in a single dialog.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(400);

            // A missing first name for the first parent is reported alone, because the gender,
            // last name and email checks only run once that name is present.
            if (txtFirstNameParent1.Text.Trim().Length == 0)
                sb.AppendFormat("Parent 1 First Name is required{0}", Environment.NewLine);
            else
            { // Only evaluate other fields if the first name entered...
                // Gender must read Male or Female, in any case. An empty combo fails this check.
                if ((cboGenderParent1.Text.ToUpper().Equals("MALE")) || (cboGenderParent1.Text.ToUpper().Equals("FEMALE")))
                { // We are good to go here
                }
                else
                {
                    sb.AppendFormat("Please select a Parent 1 Gender (Male or Female){0}", Environment.NewLine);
                }
                if (txtLastNameParent1.Text.Trim().Length == 0)
                    sb.AppendFormat("Parent 1 Last Name is required{0}", Environment.NewLine);

                if (txtParent1Email.Text.Trim().Length > 0)
                {
                    if (!cStrings.IsValidEmailAddress(txtParent1Email.Text.Trim()))
                        sb.AppendFormat("Parent 1 email is invalid{0}", Environment.NewLine);
                }
            }
            // The second parent is optional. Their gender and email are checked only when a first
            // name is entered, and their last name is not checked here.
            if (this.txtFirstNameParent2.Text.Trim().Length > 0)
            {
                if ((cboGenderParent2.Text.ToUpper().Equals("MALE")) || (cboGenderParent2.Text.ToUpper().Equals("FEMALE")))
                { // We are good to go here
                }
                else
                {
                    sb.AppendFormat("Please select a Parent 2 Gender (Male or Female){0}", Environment.NewLine);
                }

                if (txtParent2Email.Text.Trim().Length > 0)
                {
                    if (!cStrings.IsValidEmailAddress(txtParent2Email.Text.Trim()))
                        sb.AppendFormat("Parent 2 email is invalid{0}", Environment.NewLine);
                }
            }
            // The return value is true only when no message was added.
            if (sb.ToString().Length > 0)
                _App.WinUtils.MessageOK(sb.ToString(), "Validation Error!");

            return sb.ToString().Length == 0;
        }

        /// <summary>
        /// Based on the user entering a 5 digit zip code, lookup the 
        /// zipcode / city / state right away so that it goes in good...
        /// </summary>
        private void txtZip_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke, so nothing happens until at least five trimmed
            // characters are present. Each further change at that length runs the lookup again.
            if (txtZip.Text.Trim().Length < 5)
                return;

            string city = string.Empty;
            string state = string.Empty;

            // ValidateZip fills city and state through the ref arguments. Only when it succeeds
            // are they copied into the boxes and the duplicate check run.
            if (_App.PersonManager.AddressManager.ValidateZip(txtZip.Text.Trim(), ref city, ref state))
            {
                this.txtCity.Text = city;
                this.txtState.Text = state;
                // Duplicates are first sought by the first parent's last name, first address line
                // and zip. If none are found, and the second parent has a first name and a
                // different last name, the search is repeated with that last name.
                if (_App.PersonManager.MatchingFamiliesExist(txtLastNameParent1.Text.Trim(), txtAddress1.Text.Trim(), txtZip.Text.Trim()))
                {
                    // A false result from displayMatches sets the dialog result to Cancel, which
                    // closes the wizard without saving.
                    if (!this.displayMatches(txtLastNameParent1.Text.Trim(), txtAddress1.Text.Trim(), txtZip.Text.Trim()))
                        this.DialogResult = DialogResult.Cancel;
                }
                else // second epic hack here because I need to refactor everything...
                    if (txtFirstNameParent2.Text.Trim().Length > 0)
                        if (this.txtLastNameParent1.Text.Trim() != this.txtLastNameParent2.Text.Trim())
                            if (_App.PersonManager.MatchingFamiliesExist(txtLastNameParent2.Text.Trim(), txtAddress1.Text.Trim(), txtZip.Text.Trim()))
                            {
                                if (!this.displayMatches(txtLastNameParent2.Text.Trim(), txtAddress1.Text.Trim(), txtZip.Text.Trim()))
                                    this.DialogResult = DialogResult.Cancel;
                            }
                // Focus moves to the phone box after a successful zip lookup, skipping the city
                // and state that were just filled.
                txtPhone.Focus();
            }
        }

        /// <summary>
        /// Display important family information so that if there is a chance of duplication, 
        /// the user knows about it!
        /// </summary>
        private bool displayMatches(string lastName, string address1, string zip)
        {
            fExistingFamily frm = new fExistingFamily();
            frm.Populate(_App);

            frm.LastName = lastName;
            frm.Address = address1;
            frm.Zip = zip;
            // fExistingFamily is shown modally with the search values. Only an OK result is
            // treated as an answer; any other result clears formDirty and returns false.
            frm.EngageAutoShutdown();
            if (frm.ShowDialog() == DialogResult.OK)
            { // This happens when this form is cancelled or okay'ed, the results are the same, either -1 or 1 (cancelled is -1)
                // A returned family number means the user picked an existing family. That number
                // is stored, and the wizard closes with OK without saving anything new.
                if (frm.FamilyNumber.Length > 0)
                { // We already have a family...
                    _FamilyNumber = frm.FamilyNumber;
                    this.formDirty = false;
                    this.DialogResult = DialogResult.OK;
                    return true;
                }
                else
                { // Go on to add a family...
                    // With no family picked, a non-empty duplication reason lets the wizard
                    // continue and later flags the new family. No reason returns false, which
                    // makes the caller cancel.
                    _DuplicationReason = frm.DuplicationReason;
                    _UserFullName = frm.UserFullName;
                    if (_DuplicationReason.Length > 0)
                        return true;
                    else
                    {
                        this.formDirty = false;
                        return false;
                    }
                }
            }
            else
            {
                this.formDirty = false;
                return false;
            }
        }

        /// <summary>
        /// Edit the child based on double click
        /// </summary>
        private void grvChildren_DoubleClick(object sender, EventArgs e)
        {
            this.editChild();
        }

        /// <summary>
        /// Add a child
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add always starts a new row regardless of the grid selection. Finish is disabled
            // until the child is saved or abandoned.
            this._currentChild = false;

            this.gbChildren.Visible = false;
            this.gbChild.Visible = true;
            btnFinish.Enabled = false;

            // Quick win - enter last name for this family
            if (_lastChildsLastName.Length == 0)
                this.txtLastName.Text = txtLastNameParent1.Text;
            else
                this.txtLastName.Text = _lastChildsLastName;
            
            // The last name is prefilled, so focus starts there and the user can accept it or
            // change it.
            this.txtLastName.Focus();
        }

        /// <summary>
        /// Edit a child
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            this.editChild();
        }

        /// <summary>
        /// Go to edit the child
        /// </summary>
        private void editChild()
        {
            // With no row selected, nothing happens except that Finish is disabled; Previous
            // re-enables it from the grid.
            DataGridViewRow dgvr = _App.FormUtils.GetSelectedRow(this.grvChildren);
            btnFinish.Enabled = false;

            if (dgvr != null)
            {
                // Edit mode relies on the row staying selected. saveChildToGrid later writes back
                // to SelectedRows[0], and the grid allows only one selected full row.
                this._currentChild = true;
                this.gbChildren.Visible = false;
                this.gbChild.Visible = true;

                this.txtLastName.Text = dgvr.Cells[_LastNameCol].Value.ToString();
                this.txtFirstName.Text = dgvr.Cells[_FirstNameCol].Value.ToString();
                this.cboChildGender.Text = dgvr.Cells[_GenderCol].Value.ToString();
                this.chkGuest.Checked = Convert.ToBoolean(dgvr.Cells[_GuestCol].Value);
                // The hidden Id columns hold the combos' ValueMember values as strings. They are
                // converted back to int so SelectedValue picks the matching list item.
                this.cboClass.SelectedValue = Convert.ToInt32(dgvr.Cells[_ClassIdCol].Value.ToString());
                this.cboSchool.SelectedValue = Convert.ToInt32(dgvr.Cells[_SchoolIdCol].Value.ToString());
                this.txtStudentEmail.Text = dgvr.Cells[_EmailCol].Value.ToString();
                this.txtCellPhone.Text = dgvr.Cells[_CellPhoneCol].Value.ToString();
                // The birth date is only loaded when the cell is non-empty. Otherwise the picker
                // keeps its cleared value, and the child stays without a date.
                if (dgvr.Cells[_BirthDateCol].Value.ToString().Trim().Length > 0)
                    this.dtpDate.Value = Convert.ToDateTime(dgvr.Cells[_BirthDateCol].Value.ToString().Trim());

                this.txtLastName.Focus();
            }
        }

        /// <summary>
        /// Remove the child from the grid
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow dgvr = _App.FormUtils.GetSelectedRow(this.grvChildren);
            if (dgvr != null)
            {
                // Removing the last row disables Finish through handleFinishButton.
                grvChildren.Rows.Remove(dgvr);
                handleFinishButton();
            }
        }

        /// <summary>
        /// Save the child into the grid...
        /// </summary>
        /// <returns>True if the child was added or edited correctly, false if there was an error</returns>
        private bool saveChildToGrid()
        {
            /* grid columns (for explanations):
                         *  (0) LastName
                         *  (1) FirstName
                         *  (2) Gender
                         *  (3) ClassId
                         *  (4) ClassName
                         *  (5) SchoolId
                         *  (6) SchooName
                         *  (7) Cell Phone
                         *  (8) Email
                         *  (9) Birth Date
                         *  (10) Guest Flag
                         */

            DataGridViewRow dgvr = new DataGridViewRow();

            // Editing validates without the new-child duplicate scan and overwrites the cells of
            // the selected row. Adding validates against all rows and appends a row.
            if (this._currentChild)
            { // Editing is selfish - change the one row that was set in edit mode!
                if (!this.validateChild(false))
                    return false;

                dgvr = this.grvChildren.SelectedRows[0];
                dgvr.Cells[_LastNameCol].Value = this.txtLastName.Text.Trim();
                dgvr.Cells[_FirstNameCol].Value = this.txtFirstName.Text.Trim();
                dgvr.Cells[_ClassIdCol].Value = this.cboClass.SelectedValue.ToString();
                dgvr.Cells[_ClassCol].Value = this.cboClass.Text.ToString();
                dgvr.Cells[_GenderCol].Value = this.cboChildGender.Text.ToString();
                dgvr.Cells[_SchoolIdCol].Value = this.cboSchool.SelectedValue.ToString();
                dgvr.Cells[_SchoolNameCol].Value = this.cboSchool.Text.ToString();
                dgvr.Cells[_EmailCol].Value = this.txtStudentEmail.Text.Trim();
                dgvr.Cells[_CellPhoneCol].Value = this.txtCellPhone.Text.Trim();
                // A picker value of DateTime.MinValue, which clearChildEdit sets, means no
                // birthday. It is stored as an empty string so saveNewFamily skips it.
                if (this.dtpDate.Value > DateTime.MinValue)
                    dgvr.Cells[_BirthDateCol].Value = this.dtpDate.Value.ToShortDateString();
                else
                    dgvr.Cells[_BirthDateCol].Value = string.Empty;
                dgvr.Cells[_GuestCol].Value = this.chkGuest.Checked;
            }
            else
            { // Regardless of what is selected, add a new row...
                if (!this.validateChild(true))
                    return false;

                string bday = string.Empty;

                if (this.dtpDate.Value > DateTime.MinValue)
                    bday = dtpDate.Value.ToShortDateString();

                // The array order must match the grid's column order: last, first, gender, class
                // Id, class, school Id, school, cell phone, email, birth date, guest. Rows.Add
                // fills cells by position, not by name.
                object[] newRow = { this.txtLastName.Text.Trim(), this.txtFirstName.Text.Trim(), this.cboChildGender.Text, this.cboClass.SelectedValue.ToString(),
                    this.cboClass.Text, this.cboSchool.SelectedValue.ToString(), this.cboSchool.Text.ToString(), this.txtCellPhone.Text.Trim(), this.txtStudentEmail.Text.Trim(), 
                    bday, this.chkGuest.Checked.ToString()};

                grvChildren.Rows.Add(newRow);

            }

            // The last name is remembered before the inputs are cleared, so the next Add can
            // prefill it.
            this._lastChildsLastName = this.txtLastName.Text;   // make life easier for user to enter family
            this.clearChildEdit();
            this.gbChildren.Visible = true;
            this.gbChild.Visible = false;

            return true;
        }

        /// <summary>
        /// Clear out the input boxes for next entry
        /// </summary>
        private void clearChildEdit()
        {
            // clearChildEdit runs after a save and when Previous leaves the child panel, so the
            // next Add or edit starts from blank inputs.
            txtLastName.Text = string.Empty;
            txtFirstName.Text = string.Empty;
            // Setting SelectedIndex to 0 requires each combo to hold at least one item. The class
            // and school lists come from the lookups bound in fillCombos.
            cboChildGender.SelectedIndex = 0;
            cboClass.SelectedIndex = 0;
            cboSchool.SelectedIndex = 0;
            txtCellPhone.Text = string.Empty;
            txtStudentEmail.Text = string.Empty;
            dtpDate.Value = DateTime.MinValue;
            chkGuest.Checked = false;
        }

        /// <summary>
        /// Validate the child's input information
        /// </summary>
        private bool validateChild(bool newChild)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(400);

            if (txtLastName.Text.Trim().Length == 0)
                sb.AppendFormat("Last Name is required{0}",Environment.NewLine);
            if (txtFirstName.Text.Trim().Length == 0)
                sb.AppendFormat("First Name is required{0}", Environment.NewLine);
            // Child gender must read Male or Female, in any case, just as for the parents.
            if ((cboChildGender.Text.ToUpper().Equals("MALE")) || (cboChildGender.Text.ToUpper().Equals("FEMALE")))
            { // We are good to go here
            }
            else
            {
                sb.AppendFormat("Please select a Gender for the child (ask if necessary){0}", Environment.NewLine);
            }
            if (txtStudentEmail.Text.Trim().Length > 0)
            {
                if (!cStrings.IsValidEmailAddress(txtStudentEmail.Text.Trim()))
                    sb.AppendFormat("Student email is invalid{0}", Environment.NewLine);
            }

            // A new child is compared with every row, while an edited child skips the selected
            // row, which is itself. For example, "smith ann" matches a row "Smith" / "Ann" because
            // both sides are upper-cased.
            if (newChild)
            { // Here we STRICTLEY do not allow matches in the grid (until NEXT and FINISH are hit we are stuck in Windows XP!)
                for (int i = 0; i < grvChildren.Rows.Count; i++)
                {
                    if (txtLastName.Text.Trim().ToUpper().Equals(grvChildren.Rows[i].Cells[_LastNameCol].Value.ToString().ToUpper()))
                        if (txtFirstName.Text.Trim().ToUpper().Equals(grvChildren.Rows[i].Cells[_FirstNameCol].Value.ToString().ToUpper()))
                        {
                            // Answering yes accepts the same name, for example for twins.
                            // Answering no adds a Duplicate Child message, which blocks the save.
                            if(_App.WinUtils.YesNo(string.Format("This child's name is already listed in this family.{0}{0}Are you sure this is not a duplicate?",Environment.NewLine),"Possible Duplicate"))
                            { // This is allowed, twin, triple, etc.
                            }
                            else
                                sb.AppendFormat("Duplicate Child{0}", Environment.NewLine);
                        }
                }
            }
            else
            { // Here we engage a warning when in child-edit mode...
                for (int i = 0; i < grvChildren.Rows.Count; i++)
                {
                    if (!grvChildren.Rows[i].Selected)
                    {
                        if (txtLastName.Text.Trim().ToUpper().Equals(grvChildren.Rows[i].Cells["LastName"].Value.ToString().ToUpper()))
                            if (txtFirstName.Text.Trim().ToUpper().Equals(grvChildren.Rows[i].Cells["FirstName"].Value.ToString().ToUpper()))
                            {
                                if (_App.WinUtils.YesNo(string.Format("This child's name is already listed in this family.{0}{0}Are you sure this is not a duplicate?", Environment.NewLine), "Possible Duplicate"))
                                { // This is allowed, twin, triple, etc.
                                }
                                else
                                    sb.AppendFormat("Duplicate Child{0}", Environment.NewLine);
                            }
                    }
                }
            }

            // The messages are shown together only when something failed. An empty builder means
            // the child can be saved.
            if (sb.ToString().Length == 0)
                return true;
            else
            { // Something wrong here...
                _App.WinUtils.MessageOK(sb.ToString(), "Validation Error");
                return false;
            }

        }

        private void txtLastNameParent1_Leave(object sender, EventArgs e)
        {
            handleNextButton();
        }

        private void handleNextButton()
        {
            // Next is enabled only when both the last and first name of the first parent have
            // non-blank text. Only the Leave events of those two boxes call this.
            btnNext.Enabled = (txtLastNameParent1.Text.Trim().Length > 0) && (txtFirstNameParent1.Text.Trim().Length > 0);
        }

    private void txtPhone_Leave(object sender, EventArgs e)
    {
      // On leaving, the phone is formatted with the default area code and then checked. An invalid
      // number only warns here, while btnFinish_Click blocks on it.
      txtPhone.Text = cFormUtils.FormatPhone(txtPhone.Text, Settings.Default.DefaultAreaCode);
      if (!cFormUtils.ValidatePhoneFormat(this.txtPhone.Text))
      {
        _App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!");
      }
    }

    private void txtPhone_Enter(object sender, EventArgs e)
    {
      // On entering, formatting is stripped, so the user edits the bare number that FormatPhone
      // rebuilds on leaving.
      txtPhone.Text = cFormUtils.StripPhone(txtPhone.Text);
    }
    #endregion

    /// <summary>
    /// Selects grade-based classes over assignment classes. It is read in fillCombos at load and
    /// again in saveNewFamily.
    /// </summary>
    private bool _YouthCheckIn = false;

    public bool YouthCheckIn
    {
      get { return _YouthCheckIn; }
      set { _YouthCheckIn = value; }
    }
    /// <summary>
    /// The cell phone box uses the same strip-on-enter and format-on-leave cycle as the home phone.
    /// </summary>
    private void txtCellPhone_Enter(object sender, EventArgs e)
    {
      txtCellPhone.Text = cFormUtils.StripPhone(txtCellPhone.Text);
    }

    private void txtCellPhone_Leave(object sender, EventArgs e)
    {
      txtCellPhone.Text = cFormUtils.FormatPhone(txtCellPhone.Text, Settings.Default.DefaultAreaCode);
      // An invalid cell phone only shows a warning. The formatted text still goes into the grid
      // when the child is saved.
      if (!cFormUtils.ValidatePhoneFormat(this.txtCellPhone.Text))
      {
        _App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!");
      }
    }

    private void dtpDate_Validated(object sender, EventArgs e)
    {
      // Unless the form is read-only, the form's dirty flag is overwritten with the date picker's
      // own Dirty state each time it validates.
      if (!this.readOnly)
        this.formDirty = dtpDate.Dirty;
    }

    }
}
