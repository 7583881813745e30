/*
 * A four-step wizard collects a new family's parents, then the home address and phone, then a list
 * of children, and writes them all through the application's managers. Four group boxes sit at the
 * same spot, and only one is visible at a time, so Next and Previous work out the current step by
 * testing which box is shown. Children exist only as grid rows until Finish, which creates the
 * family first, then the address, the parents, and each child with allergies and birthdate, and
 * then reads back the family number. A five-character zip can trigger a matching-family dialog,
 * which may end the wizard early with an existing family number or record a duplication reason
 * that is saved as a workflow entry. YouthCheckIn must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EldeNia.Classes;
using EldeNia.Controls;
using EldeNia.Properties;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Shown as a modal dialog: DialogResult OK means FamilyNumber holds either a newly saved
    /// family or an existing one picked from the duplicate dialog, and Cancel means nothing was
    /// chosen.
    /// </summary>
    public class fAddFamilyWizard : fBaseForm
    {
        #region Attributes

        /// <summary>
        /// These column keys must equal the Name values given to the grid columns in
        /// InitializeComponent, because every cell read and write goes through these strings.
        /// </summary>
        private const string _LastNameCol = "LastName";
        private const string _FirstNameCol = "FirstName";
        private const string _ClassIdCol = "ClassId";
        private const string _ClassCol = "Class";
        private const string _GenderCol = "Gender";
        private const string _GuestCol = "Guest";
        private const string _AllergyIdsCol = "AllergyIds";
        private const string _AllergiesCol = "Allergies";
        private const string _BirthDateCol = "BirthDate";
        /// <summary>
        /// True while the child panel is editing an existing grid row (set by editChild) and false
        /// for a new one (set by btnAdd_Click); saveChild uses it to decide between overwriting the
        /// selected row and appending one.
        /// </summary>
        private bool             _currentChild;
        /// <summary>
        /// Empty until the first child is saved; after that, btnAdd_Click prefills the next child's
        /// last name from here instead of from parent 1.
        /// </summary>
        private string           _lastChildsLastName = string.Empty;
        /// <summary>
        /// Looked up once in Load and stamped on every child birthdate record written by
        /// saveNewFamily.
        /// </summary>
        private int              _BirthDateTypeID = 0;
        /// <summary>
        /// Filled from the duplicate-family dialog when the user goes ahead anyway; a non-empty
        /// value makes saveNewFamily add a workflow entry naming _UserFullName.
        /// </summary>
        private string           _DuplicationReason = string.Empty;
        private string           _UserFullName = string.Empty;
        /// <summary>
        /// Set either by displayMatches when an existing family is picked or by saveNewFamily after
        /// reading the saved record back.
        /// </summary>
        private string           _FamilyNumber = string.Empty;
        /// <summary>
        /// When true, the class combo lists school grades and each child's picked value is stored
        /// as SchoolGradeId instead of ClassId.
        /// </summary>
        private bool             _YouthCheckIn = false;

        #endregion

        #region Designer Fields

        /// <summary>
        /// Owns the tooltip component and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnFinish;
        private EldeNia.Controls.OCDTextControl txtLastNameParent1;
        private System.Windows.Forms.Label label4;
        private EldeNia.Controls.OCDTextControl txtFirstNameParent1;
        private System.Windows.Forms.GroupBox gbParents;
        private EldeNia.Controls.OCDTextControl txtFirstNameParent2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private EldeNia.Controls.OCDTextControl txtLastNameParent2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.GroupBox gbAddress;
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDTextControl txtState;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private EldeNia.Controls.OCDTextControl txtCity;
        private System.Windows.Forms.Label label11;
        private EldeNia.Controls.OCDTextControl txtAddress1;
        private System.Windows.Forms.Button btnPrevious;
        private EldeNia.Controls.OCDTextControl txtAddress2;
        private System.Windows.Forms.Label label9;
        private EldeNia.Controls.OCDTextControl txtZip;
        private EldeNia.Controls.OCDTextControl txtPhone;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbChildren;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grvChildren;
        private System.Windows.Forms.GroupBox gbChild;
        private System.Windows.Forms.Label label13;
        private EldeNia.Controls.OCDTextControl txtFirstName;
        private EldeNia.Controls.OCDComboControl cboChildGender;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private EldeNia.Controls.OCDTextControl txtLastName;
        private System.Windows.Forms.Label label17;
        private EldeNia.Controls.OCDComboControl cboClass;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.CheckBox chkGuest;
        private System.Windows.Forms.CheckedListBox cblAllergy;
        private EldeNia.Controls.OCDComboControl cboGenderParent1;
        private EldeNia.Controls.OCDComboControl cboGenderParent2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label18;
        private EldeNia.Controls.OCDCalendar dtpBirthdate;
        /// <summary>
        /// Declared in the same order they are added to the grid, which is the order of the string
        /// array saveChild appends for a new child.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn LastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn AllergyIds;
        private System.Windows.Forms.DataGridViewTextBoxColumn Allergies;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Guest;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthDate;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the controls only; lookups wait for Load, so YouthCheckIn set after construction
        /// still changes the class list.
        /// </summary>
        public fAddFamilyWizard()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Trimmed copy of _FamilyNumber; empty unless a save has finished or an existing family
        /// was chosen.
        /// </summary>
        public string FamilyNumber
        {
            get { return _FamilyNumber.Trim();}
        }

        /// <summary>
        /// Order matters here: the campus must be resolved before any save stamps it on people, and
        /// the combos are bound before initialSetup hides every step but the first.
        /// </summary>
        private void fAddFamilyWizard_Load(object sender, EventArgs e)
        {
            // Setup the Tool tips
            toolTip1.Active              = Settings.Default.ShowTooltips;
            
            InitialFormSize              = "645,333";
            // A campus id below 1 counts as unset and is resolved from this machine's name.
            if (_App.CheckIn.CampusId            < 1)
            {
                _App.CheckIn.CampusId    = _App.MachineManager.CurrentCampusID(Environment.MachineName.ToString());
            }


            fillCombos();
            Text                         = "Add Family";
            CenterToScreen();

            // Looked up by the "Birth" date type so every child birthdate saved later carries this
            // id.
            _BirthDateTypeID = _App.Lookups.GetDateTypeId("Birth");
            initialSetup();
        }

        /// <summary>
        /// Moves the address, children and child boxes onto the parents box's position and hides
        /// them, leaving the parents step visible; Next stays off until handleNextButton sees both
        /// parent 1 names.
        /// </summary>
        private void initialSetup()
        {
            gbAddress.Visible            = false;
            gbAddress.Left               = gbParents.Left;
            gbAddress.Top                = gbParents.Top;

            gbChildren.Visible           = false;
            gbChildren.Left              = gbParents.Left;
            gbChildren.Top               = gbParents.Top;

            gbChild.Visible              = false;
            gbChild.Left                 = gbParents.Left;
            gbChild.Top                  = gbParents.Top;

            btnPrevious.Enabled          = false;
            btnFinish.Enabled            = false;
            btnNext.Enabled              = false;
        }

        /// <summary>
        /// Index 0 of each gender combo is "Male", from the Items lists in InitializeComponent.
        /// </summary>
        private void fillCombos()
        {
            cboGenderParent1.SelectedIndex      = 0;
            cboGenderParent2.SelectedIndex      = 0;
            cboChildGender.SelectedIndex        = 0;

            // gatherAllergyIds and repopAllergies read column 0 of each bound row, and
            // gatherAllergies reads column 1, rather than these member names, so the lookup's
            // column order has to line up with them.
            cblAllergy.DataSource               = _App.Lookups.Allergies();
            cblAllergy.DisplayMember            = "Description";
            cblAllergy.ValueMember              = "Id";

            // Chosen once at load from _YouthCheckIn; changing the property afterwards does not
            // rebind the list.
            if (_YouthCheckIn)
            {
                cboClass.DataSource             = _App.Lookups.SchoolGrade();
                cboClass.DisplayMember          = "Description";
                cboClass.ValueMember            = "Id";
            }
            else
            {
                cboClass.DataSource             = _App.Lookups.NewAssignmentClasses();
                cboClass.DisplayMember          = "Description";
                cboClass.ValueMember            = "Id";
            }
        }

        private void txtFirstName_Leave(object sender, EventArgs e)
        {
            // Replaces any gender already chosen with the one PersonManager derives from the typed
            // first name.
            cboChildGender.Text                 = _App.PersonManager.ValidateGenderOfFirstName(txtFirstName.Text);
        }

        private void txtFirstNameParent1_Leave(object sender, EventArgs e)
        {
            cboGenderParent1.Text                = _App.PersonManager.ValidateGenderOfFirstName(txtFirstNameParent1.Text);
            // Also re-evaluates Next, since parent 1's first name is one of its two requirements.
            handleNextButton();
        }

        private void txtFirstNameParent2_Leave(object sender, EventArgs e)
        {
            cboGenderParent2.Text                = _App.PersonManager.ValidateGenderOfFirstName(txtFirstNameParent2.Text);
            // A blank parent 2 last name is copied from parent 1 as soon as focus leaves parent
            // 2's first name, which matches the tooltip's advice to leave it blank when the names
            // are shared.
            if (txtLastNameParent2.Text.Trim().Length == 0)
            {
                txtLastNameParent2.Text          = txtLastNameParent1.Text;
            }
        }

        /// <summary>
        /// The else-if chain tests gbParents before gbChild, and gbChild before gbChildren, so
        /// exactly one step moves back per click; on the parents step nothing happens, and Previous
        /// stays enabled.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // formDirty is set on every navigation and cleared only by a finished save or by
            // displayMatches.
            formDirty                    = true;
            handleFinishButton();

            if (gbParents.Visible)
            {
                // No Previous button action
            }

            else if (gbChild.Visible)
            {   // Go back to Children grid
                gbChildren.Visible       = true;
                btnAdd.Focus();
                gbChild.Visible          = false;
                // Leaving the child panel backwards discards the edit, so a later Add or Change
                // starts from blank fields.
                clearChildEdit();
            }

            else if (gbChildren.Visible)
            {   // Go back to Address
                gbAddress.Visible        = true;
                txtAddress1.Focus();
                gbChildren.Visible       = false;
            }

            else if (gbAddress.Visible)
            {   // Go back to Parents
                gbParents.Visible        = true;
                txtLastNameParent1.Focus();
                gbAddress.Visible        = false;
            }
        }

        /// <summary>
        /// On the children grid step Next does nothing; children are added through Add and Change,
        /// and the wizard ends with Finish.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            formDirty                    = true;
            btnPrevious.Enabled          = true;
            // Called before the step changes, so while the child panel is open Finish stays off;
            // the call after a successful saveChild re-enables it once the grid is showing again.
            handleFinishButton();

            if (gbChildren.Visible)
            {
                // No next button action
            }

            else if (gbChild.Visible)
            {   // Save the child, and stay on Childs screen
                // saveChild validates, writes the grid row and switches back to the grid itself;
                // on a failed validation the panel stays open with its messages shown.
                if (saveChild())
                {
                    handleFinishButton();
                }
            }

            else if (gbParents.Visible)
            {   // Check parents info then Go to Address
                // Validation failure keeps the user on the parents step; validateParents has
                // already shown the messages.
                if (! validateParents())
                {
                    return;
                }

                gbParents.Visible        = false;
                gbAddress.Visible        = true;
                txtAddress1.Focus();
            }

            else if (gbAddress.Visible)
            {   // Go to children
                // A blank first address line only triggers a warning, and the wizard still moves
                // on to the children step.
                if (txtAddress1.Text.Trim().Length == 0)
                {
                    _App.WinUtils.MessageOK("We would really like to have an address!", "Address Missing");
                }
                gbAddress.Visible        = false;
                gbChildren.Visible       = true;
                btnAdd.Focus();
            }
        }

        /// <summary>
        /// Finish needs at least one child row and a closed child panel: with 0 rows it is off, and
        /// with 2 rows but the child panel open it is also off.
        /// </summary>
        private void handleFinishButton()
        {
            btnFinish.Enabled            = (grvChildren.Rows.Count > 0);
            if (gbChild.Visible)
            {
                btnFinish.Enabled        = false;
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // The raw phone text is checked first, so a bad number stops Finish before any record
            // is written.
            if (! cFormUtils.ValidatePhoneFormat(txtPhone.Text))
            {
                _App.WinUtils.MessageOK("Phone number format is invalid - please correct it and try again", "Error");
                return;
            }

            if (saveNewFamily())
            {
                formDirty                = false;
                // Setting DialogResult on a modally shown form closes it and hands OK to the
                // caller.
                DialogResult             = DialogResult.OK;
            }
        }

        /// <summary>
        /// Only two failures return false: adding the family and adding parent 1. Failures on the
        /// address, parent 2, a child or an allergy are logged and the save continues. The family
        /// must be added first because its FamilyId links the address and every person.
        /// </summary>
        private bool saveNewFamily()
        {
            cFamily        family     = new cFamily(_App.Settings.CheckInUserInitials);
            cPerson        person;
            cPersonFamily  personFam;
            cAddress       address;

            family.DirectoryId        = _App.Lookups.DirectoryPrivateId;
            // The number is stripped, then reformatted with the default area code, then checked
            // again in its stored form.
            family.HomePhone          = cFormUtils.StripPhone(txtPhone.Text);
            family.HomePhone          = cFormUtils.FormatPhone(family.HomePhone, Settings.Default.DefaultAreaCode);
            if (! cFormUtils.ValidatePhoneFormat(family.HomePhone))
            {
                _App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!");
                return false;
            }

            // Re-checked here because the user can go back and edit the parent fields after first
            // passing that step.
            if (! validateParents())
            {
                return false;
            }

            if (_App.PersonManager.FamilyManager.Add(family))
            {
                // Address
                address                    = new cAddress(_App.Settings.CheckInUserInitials);
                // Each pair of spaces collapses to one in a single pass, so three spaces in a row
                // end up as two.
                address.Address1           = txtAddress1.Text.Replace("  "," ");
                if (address.Address1.Length == 0)
                {
                    address.Address1       = "None Supplied";
                }

                address.Address2           = txtAddress2.Text.Replace("  ", " ");
                address.City               = txtCity.Text;
                // Blank city, state and zip fall back to the church's values from settings.
                if (address.City.Length == 0)
                {
                    address.City           = Settings.Default.ChurchCity;
                }

                address.State              = txtState.Text;
                if (address.State.Length == 0)
                {
                    address.State          = Settings.Default.ChurchState;
                }

                address.Zip                = txtZip.Text;
                if (address.Zip.Length == 0)
                {
                    address.Zip            = Settings.Default.ChurchZip;
                }
                address.AddressTypeId      = _App.Lookups.AddressTypeHomeId;
                address.MailingLabelFormatId = _App.Lookups.MailingLabelFormatFamilyId;
                // The address runs from the server's current time to the date configured as
                // DefaultDateString.
                address.StartDate          = _App.CurrentServiceUtils.ServerDateTime;
                address.EndDate            = Convert.ToDateTime(_App.Settings.DefaultDateString);
                address.FamilyId           = family.FamilyId;
                if (! _App.PersonManager.AddressManager.Add(address))
                {
                    _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - Save Address",Name), address.ErrorMessage, true);
                }
                
                // Parent 1
                person                     = new cPerson(_App.Settings.CheckInUserInitials);
                // Parent 1 is always saved, with check-in rights, Unknown marital status and Guest
                // church status on the current campus.
                person.LastName            = txtLastNameParent1.Text;
                person.FirstName           = txtFirstNameParent1.Text;
                person.Gender              = cboGenderParent1.Text;
                person.DirectoryId         = _App.Lookups.DirectoryPrivateId;
                person.CheckInRights       = true;
                person.MaritalStatusId     = _App.Lookups.GetMaritalStatusId("Unknown");
                person.ChurchStatusId      = _App.Lookups.GetChurchStatusId("Guest");
                person.CampusId            = _App.CheckIn.CampusId;

                // This link object is reused for parent 2, so both parents get the Parent relation
                // to the new family.
                personFam                  = new cPersonFamily(_App.Settings.CheckInUserInitials);
                personFam.FamilyRelationId = _App.Lookups.GetFamilyRelationshipId("Parent");
                personFam.FamilyId         = family.FamilyId;
                if (_App.PersonManager.Add(person, personFam, family))
                { // Parent 2
                    // Parent 2 is saved only when both of its names are non-blank; validateParents
                    // checked its gender only when a first name was present.
                    if ((txtLastNameParent2.Text.Trim().Length > 0) &&
                        (txtFirstNameParent2.Text.Trim().Length > 0))
                    {
                        person             = new cPerson(_App.Settings.CheckInUserInitials);
                        person.LastName    = txtLastNameParent2.Text;
                        person.FirstName   = txtFirstNameParent2.Text;
                        person.Gender      = cboGenderParent2.Text;
                        person.DirectoryId = _App.Lookups.DirectoryPrivateId;
                        person.CheckInRights = true;
                        person.MaritalStatusId = _App.Lookups.GetMaritalStatusId("Unknown");
                        person.ChurchStatusId = _App.Lookups.GetChurchStatusId("Guest");
                        person.CampusId    = _App.CheckIn.CampusId;

                        if (! _App.PersonManager.Add(person, personFam, family))
                        {
                            _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - Save Parent 2",Name), person.ErrorMessage, true);
                        }
                    }

                    // Children
                    // Note: No need to fire up the Service Manager for a Child, because it will recalculate their
                    //       class assignment when they do checkin anyway. Just create the record
                    for (int i=0; i< grvChildren.Rows.Count; i++)
                    {
                        // Each grid row becomes one person; every value comes back as cell text,
                        // so ClassId, stored as a string, is converted to an int below.
                        person                 = new cPerson(_App.Settings.CheckInUserInitials);
                        person.LastName        = grvChildren.Rows[i].Cells[_LastNameCol].Value.ToString();
                        person.FirstName       = grvChildren.Rows[i].Cells[_FirstNameCol].Value.ToString();
                        person.Gender          = grvChildren.Rows[i].Cells[_GenderCol].Value.ToString();
                        // The same hidden ClassId column holds a school grade id in youth mode and
                        // a class id otherwise.
                        if (_YouthCheckIn)
                        {
                            person.SchoolGradeId = Convert.ToInt32(grvChildren.Rows[i].Cells[_ClassIdCol].Value.ToString());
                        }
                        else
                        {
                            person.ClassId     = Convert.ToInt32(grvChildren.Rows[i].Cells[_ClassIdCol].Value.ToString());
                        }
                        person.MaritalStatusId = _App.Lookups.GetMaritalStatusId("Single");
                        person.DirectoryId     = _App.Lookups.DirectoryPrivateId;
                        person.ChurchStatusId  = _App.Lookups.GetChurchStatusId("Guest");
                        person.CampusId        = _App.CheckIn.CampusId;

                        personFam              = new cPersonFamily(_App.Settings.CheckInUserInitials);
                        // New rows store Guest as the text "True" or "False", and edited rows
                        // store a bool; Convert.ToBoolean accepts both.
                        if (Convert.ToBoolean(grvChildren.Rows[i].Cells[_GuestCol].Value))
                        {
                            personFam.FamilyRelationId = _App.Lookups.GetFamilyRelationshipId("Guest");
                        }
                        else
                        {
                            personFam.FamilyRelationId = _App.Lookups.GetFamilyRelationshipId("Child");
                        }
                        personFam.FamilyId     = family.FamilyId;

                        if (! _App.PersonManager.Add(person, personFam, family))
                        {
                            _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - Save Child #{1}", Name, i), person.ErrorMessage, true);
                        }

                        // Allergies (may return empty string)
                        if (grvChildren.Rows[i].Cells[_AllergyIdsCol].Value.ToString().Length > 0)
                        {
                            // The cell holds a comma-separated id list such as "3,7", built by
                            // gatherAllergyIds, and saveAlergies uses the PersonId set by the Add
                            // above.
                            saveAlergies(person, grvChildren.Rows[i].Cells[_AllergyIdsCol].Value.ToString());// comma separated
                        }

                        // Birthdates
                        if (grvChildren.Rows[i].Cells[_BirthDateCol].Value.ToString().Trim().Length > 0)
                        {
                            // The cell holds ToShortDateString text, which Convert.ToDateTime
                            // parses back under the current culture.
                            cPersonDate pd   = new cPersonDate(_App.Settings.CheckInUserInitials);
                            pd.PersonId      = person.PersonId;
                            pd.DateValue     = Convert.ToDateTime(grvChildren.Rows[i].Cells[_BirthDateCol].Value.ToString());
                            pd.DateTypeId    = _BirthDateTypeID;
                            _App.PersonManager.DateManager.Add(pd);
                        }
                    }

                    // Family Number
                    cFamily famForNum      = new cFamily(_App.Settings.UserId);
                    // The family number is read from a freshly loaded record, looked up by the new
                    // FamilyId.
                    famForNum.FamilyId     = family.FamilyId;
                    _App.PersonManager.FamilyManager.GetRecord(famForNum);
                    _FamilyNumber = famForNum.FamilyNumber;

                    // Duplicate Info
                    if (_DuplicationReason.Length > 0)
                    {
                        // Written only when the duplicate dialog was passed with a reason, so the
                        // new family number is tied to that reason and to the user who gave it.
                        cWorkflow wf         = new cWorkflow(string.Format("{0} ({1})", _App.Settings.CheckInUserInitials, _App.Settings.UserId));
                        wf.ChangeDate        = DateTime.Now;
                        wf.FamilyNumber      = _FamilyNumber;
                        wf.WorkflowTypeId    = _App.Lookups.GetWorkflowTypeId("CheckInTextChangeRequest");
                        wf.Description       = string.Format("A duplicate family was entered: {0} Entered by: {1}", _DuplicationReason, _UserFullName);
                        _App.WorkflowManager.Add(wf);
                    }

                    return true; // Mazel Tov! That is a COMPLETE save!
                }
                else
                {
                    _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - Parent 1",Name), family.ErrorMessage, true);
                    return false;
                }
            }
            else
            {
                _App.ErrorLog.LogError(string.Format("{0}.saveNewFamily - New Family", Name), family.ErrorMessage, true);
                return false;
            }
        }

        /// <summary>
        /// Every problem is added to one message shown in a single box, and the method returns true
        /// only when no message was added.
        /// </summary>
        private bool validateParents()
        {
            StringBuilder sb = new StringBuilder(400);

            // Parent 1
            if (txtFirstNameParent1.Text.Trim().Length == 0)
            {
                sb.AppendFormat("Parent 1 First Name is required{0}", Environment.NewLine);
            }
            else
            {
                // Gender is compared without regard to case against MALE and FEMALE, so an empty
                // combo fails.
                if ((cboGenderParent1.Text.ToUpper().Equals("MALE")) ||
                    (cboGenderParent1.Text.ToUpper().Equals("FEMALE")))
                {
                    // all is well
                }
                else
                {
                    sb.AppendFormat("Please select a Parent 1 Gender (Male or Female){0}", Environment.NewLine);
                }

                // Parent 1's last name and gender are checked only when the first name is present;
                // with a blank first name, only that one message appears.
                if (txtLastNameParent1.Text.Trim().Length == 0)
                {
                    sb.AppendFormat("Parent 1 Last Name is required{0}", Environment.NewLine);
                }
            }

            // Parent 2
            if (txtFirstNameParent2.Text.Trim().Length > 0)
            {
                if ((cboGenderParent2.Text.ToUpper().Equals("MALE")) ||
                    (cboGenderParent2.Text.ToUpper().Equals("FEMALE")))
                {
                    // all is well
                }
                else
                {
                    sb.AppendFormat("Please select a Parent 2 Gender (Male or Female){0}", Environment.NewLine);
                }
            }

            if (sb.ToString().Length > 0)
            {
                _App.WinUtils.MessageOK(sb.ToString(), "Validation Error!");
            }
            return (sb.ToString().Length == 0);
        }

        /// <summary>
        /// Splits the comma list and adds one group membership per id for the person; for example,
        /// "3,7" adds two memberships, and each failure is logged without stopping the rest.
        /// </summary>
        private void saveAlergies(cPerson person, string allergyIds)
        {
            string[] array = allergyIds.Split(",".ToCharArray());
            cPersonGroup pg = new cPersonGroup(_App.Settings.UserId); // for scoping
            for (int i=0; i <= array.GetUpperBound(0); i++)
            {
                pg = new cPersonGroup(_App.Settings.CheckInUserInitials);
                pg.GroupId           = Convert.ToInt32(array[i].ToString());
                pg.PersonId          = person.PersonId;
                if (! _App.PersonManager.GroupManager.Add(pg))
                {
                    _App.ErrorLog.LogError(string.Format("{0}.saveAlergies - Save Allegies", Name), pg.ErrorMessage, true);
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke and returns while the trimmed zip is under 5 characters; from
        /// the 5th character on, every further change repeats the lookup and the matching-family
        /// check.
        /// </summary>
        private void txtZip_TextChanged(object sender, EventArgs e)
        {
            string city    = string.Empty;
            string state   = string.Empty;

            if (txtZip.Text.Trim().Length < 5)
            {
                return;
            }

            // Prepopulate the CITY and STATE if we recognize the zip
            if (_App.PersonManager.AddressManager.ValidateZip(txtZip.Text.Trim(), ref city, ref state))
            {
                // A recognised zip overwrites whatever city and state were already typed.
                txtCity.Text             = city;
                txtState.Text            = state;

                //Check for duplicate families
                if (_App.PersonManager.MatchingFamiliesExist(txtLastNameParent1.Text.Trim(), txtAddress1.Text.Trim(), txtZip.Text.Trim()))
                {
                    // A false result means the user neither picked a family nor gave a reason, so
                    // the wizard closes with Cancel; when a family is picked, displayMatches has
                    // already set OK.
                    if (! displayMatches(txtLastNameParent1.Text.Trim(), txtAddress1.Text.Trim(), txtZip.Text.Trim()))
                    {
                        DialogResult     = DialogResult.Cancel;
                    }
                }
                else
                {
                    // Parent 2's last name is tried only when parent 1's gave no match, parent 2
                    // has a first name, and the two last names differ.
                    if ((txtFirstNameParent2.Text.Trim().Length > 0) &&
                        (txtLastNameParent1.Text.Trim() != txtLastNameParent2.Text.Trim()))
                    {
                        if (_App.PersonManager.MatchingFamiliesExist(txtLastNameParent2.Text.Trim(), txtAddress1.Text.Trim(), txtZip.Text.Trim()))
                        {
                            if (! displayMatches(txtLastNameParent2.Text.Trim(), txtAddress1.Text.Trim(), txtZip.Text.Trim()))
                            {
                                DialogResult = DialogResult.Cancel;
                            }
                        }
                    }
                }
                txtPhone.Focus();
            }
            // Else just leave them type away at the city or don't if you want the nag box to not show
        }

        /// <summary>
        /// Three outcomes: OK with a family number adopts it and closes the wizard with OK; OK with
        /// only a duplication reason keeps the wizard open and returns true; anything else clears
        /// formDirty and returns false.
        /// </summary>
        private bool displayMatches(string lastName, string address1, string zip)
        {
            fExistingFamily frm = new fExistingFamily();
            frm.Populate(_App);
            frm.LastName = lastName;
            frm.Address  = address1;
            frm.Zip      = zip;
            frm.EngageAutoShutdown();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.FamilyNumber.Length > 0)
                {
                    _FamilyNumber = frm.FamilyNumber;
                    formDirty     = false;
                    DialogResult  = DialogResult.OK;
                    return true;
                }
                else
                {
                    // These are kept for the workflow entry that saveNewFamily adds once the new
                    // family has a number.
                    _DuplicationReason = frm.DuplicationReason;
                    _UserFullName      = frm.UserFullName;

                    if (_DuplicationReason.Length > 0)
                    {
                        return true;
                    }
                    else
                    {
                        formDirty    = false;
                        return false;
                    }
                }
            }
            else
            {
                formDirty    = false;
                return false;
            }
        }

        private void grvChildren_DoubleClick(object sender, EventArgs e)
        {
            editChild();
        }

        /// <summary>
        /// Opens an empty child panel, since clearChildEdit ran after the last save or Previous,
        /// and prefills the last name from the previous child or else from parent 1.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            _currentChild            = false;
            gbChildren.Visible       = false;
            gbChild.Visible          = true;
            btnFinish.Enabled        = false;
            if (_lastChildsLastName.Length == 0)
            {
                txtLastName.Text     = txtLastNameParent1.Text;
            }
            else
            {
                txtLastName.Text     = _lastChildsLastName;
            }
            txtLastName.Focus();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            editChild();
        }

        /// <summary>
        /// Loads the selected grid row into the child panel; with no row selected, the only effect
        /// is that Finish is turned off.
        /// </summary>
        private void editChild()
        {
            DataGridViewRow dr       = _App.FormUtils.GetSelectedRow(grvChildren);
            btnFinish.Enabled        = false;
            if (dr != null)
            {
                _currentChild        = true;
                gbChildren.Visible   = false;
                gbChild.Visible      = true;
                txtLastName.Text     = dr.Cells[_LastNameCol].Value.ToString();
                txtFirstName.Text    = dr.Cells[_FirstNameCol].Value.ToString();
                cboChildGender.Text  = dr.Cells[_GenderCol].Value.ToString();
                chkGuest.Checked     = Convert.ToBoolean(dr.Cells[_GuestCol].Value);
                cboClass.SelectedValue = Convert.ToInt32(dr.Cells[_ClassIdCol].Value.ToString());
                // Only adds check marks, so the list relies on clearChildEdit having cleared every
                // box after the last save or Previous.
                repopAllergies(dr.Cells[_AllergyIdsCol].Value.ToString());
                string theBirthday   = dr.Cells[_BirthDateCol].Value.ToString();
                // A blank birthdate cell leaves the picker at the value clearChildEdit set.
                if (theBirthday.Length > 0)
                {
                    dtpBirthdate.Value = Convert.ToDateTime(theBirthday);
                }
                txtLastName.Focus();
            }
        }

        /// <summary>
        /// For each id, scans the list rows and checks the first row whose column 0 text equals it;
        /// ids with no matching row are skipped, and an empty string changes nothing.
        /// </summary>
        private void repopAllergies(string allergyIds)
        {
            if (allergyIds.Length == 0)
            {
                // Stop
            }
            else
            {
                string[] array = allergyIds.Split(",".ToCharArray());
                for (int i = 0; i <= array.GetUpperBound(0); i++)
                {
                    for (int j=0; j < cblAllergy.Items.Count; j++)
                    {
                        DataRowView dr = (DataRowView)cblAllergy.Items[j];
                        if (dr.Row[0].ToString().Equals(array[i]))
                        {
                            cblAllergy.SetItemChecked(j, true);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the selected row; removing the last child turns Finish off again through
        /// handleFinishButton.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr       = _App.FormUtils.GetSelectedRow(grvChildren);
            if (dr != null)
            {
                grvChildren.Rows.Remove(dr);
                handleFinishButton();
            }
        }

        /// <summary>
        /// Validates first, then either overwrites the selected row or appends a new one, and then
        /// returns to the grid. The grid allows a single full-row selection, so SelectedRows[0] is
        /// the row editChild loaded.
        /// </summary>
        private bool saveChild()
        {
            DataGridViewRow dr       = new DataGridViewRow();
            if (_currentChild)
            {
                // Get Validation
                if (! validateChild(false))
                {
                    return false;
                }

                dr        = grvChildren.SelectedRows[0];
                dr.Cells[_LastNameCol].Value     = txtLastName.Text.Trim();
                dr.Cells[_FirstNameCol].Value    = txtFirstName.Text.Trim();
                dr.Cells[_ClassIdCol].Value      = cboClass.SelectedValue.ToString();
                dr.Cells[_ClassCol].Value        = cboClass.Text.ToString(); 
                dr.Cells[_GenderCol].Value       = cboChildGender.Text.ToString();
                dr.Cells[_GuestCol].Value        = chkGuest.Checked;
                dr.Cells[_AllergyIdsCol].Value   = gatherAllergyIds();
                dr.Cells[_AllergiesCol].Value    = gatherAllergies();
                dr.Cells[_BirthDateCol].Value    = dtpBirthdate.Value.ToShortDateString();
            }
            else
            {
                // Gather Validation
                if (! validateChild(true))
                {
                    return false;
                }

                // The nine values must follow the grid's column order: LastName, FirstName,
                // Gender, ClassId, Class, AllergyIds, Allergies, Guest, BirthDate.
                string[] array   = new string[9] { txtLastName.Text.Trim(),
                                                   txtFirstName.Text.Trim(),
                                                   cboChildGender.Text,
                                                   cboClass.SelectedValue.ToString(), cboClass.Text,
                                                   gatherAllergyIds(), gatherAllergies(),
                                                   chkGuest.Checked.ToString(),
                                                   dtpBirthdate.Value.ToShortDateString()
                                                 };
                grvChildren.Rows.Add(array);
            }
            // Remembered so the next Add prefills this last name.
            _lastChildsLastName      = txtLastName.Text;
            clearChildEdit();
            gbChildren.Visible       = true;
            gbChild.Visible          = false;
            return true;
        }

        /// <summary>
        /// Resets the child panel; a birthdate of DateTime.MinValue serves as the no-date marker
        /// that validateChild tests.
        /// </summary>
        private void clearChildEdit()
        {
            txtLastName.Text         = string.Empty;
            txtFirstName.Text        = string.Empty;
            cboChildGender.SelectedIndex = 0;
            cboClass.SelectedIndex   = 0;
            chkGuest.Checked         = false;
            dtpBirthdate.Value       = DateTime.MinValue;
            for (int i = 0; i < cblAllergy.Items.Count; i++)
            {
                cblAllergy.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Joins the column 0 ids of the checked items in list order and trims the trailing comma,
        /// so checked ids 3 and 7 give "3,7"; with nothing checked it returns an empty string.
        /// </summary>
        private string gatherAllergyIds()
        {
            if (cblAllergy.CheckedItems.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                StringBuilder sb     = new StringBuilder(100);
                for (int i = 0; i < cblAllergy.Items.Count; i++)
                {
                    if (cblAllergy.GetItemChecked(i))
                    {
                        DataRowView dr = (DataRowView)cblAllergy.Items[i];
                        sb.AppendFormat("{0},", dr.Row[0]);
                    }
                }
                return sb.ToString().TrimEnd(",".ToCharArray());
            }
        }

        /// <summary>
        /// Same walk as gatherAllergyIds but takes column 1, giving the readable list shown in the
        /// grid's Allergies column.
        /// </summary>
        private string gatherAllergies()
        {
            if (cblAllergy.CheckedItems.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                StringBuilder sb     = new StringBuilder(100);
                for (int i = 0; i < cblAllergy.Items.Count; i++)
                {
                    if (cblAllergy.GetItemChecked(i))
                    {
                        DataRowView dr = (DataRowView)cblAllergy.Items[i];
                        sb.AppendFormat("{0},", dr.Row[1]);
                    }
                }
                return sb.ToString().TrimEnd(",".ToCharArray());
            }
        }

        /// <summary>
        /// Gathers every problem into one message. A matching first and last name, compared without
        /// regard to case, only asks for confirmation, and declining adds a message. A new child is
        /// compared with every row and must have a birthdate; an edited child skips its own
        /// selected row.
        /// </summary>
        private bool validateChild(bool newChild)
        {
            StringBuilder sb = new StringBuilder(400);
            if (txtLastName.Text.Trim().Length == 0)
            {
                sb.AppendFormat("Last Name is required{0}", Environment.NewLine);
            }

            if (txtFirstName.Text.Trim().Length == 0)
            {
                sb.AppendFormat("First Name is required{0}", Environment.NewLine);
            }

            if ((cboChildGender.Text.ToUpper().Equals("MALE")) ||
                (cboChildGender.Text.ToUpper().Equals("FEMALE")))
            {
                // all is well
            }
            else
            {
                sb.AppendFormat("Please select a Gender for the child (ask if necessary){0}", Environment.NewLine);
            }

            if (newChild)
            {
                for (int i = 0; i < grvChildren.Rows.Count; i++)
                {
                    if (txtLastName.Text.Trim().ToUpper().Equals(grvChildren.Rows[i].Cells[_LastNameCol].Value.ToString().ToUpper()))
                    {
                        if (txtFirstName.Text.Trim().ToUpper().Equals(grvChildren.Rows[i].Cells[_FirstNameCol].Value.ToString().ToUpper()))
                        {
                            if (_App.WinUtils.YesNo(string.Format("This child's name is already listed in this family.{0}{0}Are you sure this is not a duplicate?", Environment.NewLine), "Possible Duplicate"))
                            {
                                // Carry on as if nothing is wrong
                            }
                            else
                            {
                                sb.AppendFormat("Duplicate Child{0}", Environment.NewLine);
                            }
                        }
                    }
                }
                // DateTime.MinValue is the no-date marker set by clearChildEdit and by the
                // picker's initial value.
                if (dtpBirthdate.Value == DateTime.MinValue)
                {
                    sb.AppendFormat("Please enter a birthdate for the child{0}", Environment.NewLine);
                }
            }
            else
            {
                for (int i = 0; i < grvChildren.Rows.Count; i++)
                {
                    if (! grvChildren.Rows[i].Selected)
                    {
                        if (txtLastName.Text.Trim().ToUpper().Equals(grvChildren.Rows[i].Cells[_LastNameCol].Value.ToString().ToUpper()))
                        {
                            if (txtFirstName.Text.Trim().ToUpper().Equals(grvChildren.Rows[i].Cells[_FirstNameCol].Value.ToString().ToUpper()))
                            {
                                if (_App.WinUtils.YesNo(string.Format("This child's name is already listed in this family.{0}{0}Are you sure this is not a duplicate?", Environment.NewLine), "Possible Duplicate"))
                                {
                                    // Carry on as if nothing is wrong
                                }
                                else
                                {
                                    sb.AppendFormat("Duplicate Child{0}", Environment.NewLine);
                                }
                            }
                        }
                    }
                }
            }

            // Class/Age check
            if (dtpBirthdate.Value > DateTime.MinValue)
            {
                if (cboClass.SelectedIndex > -1)
                {
                    int classId           = Convert.ToInt32(cboClass.SelectedValue.ToString());
                    string ageString      = _App.Settings.GetAgeFromDate(dtpBirthdate.Value);
                    int age               = 0;
                    if (ageString.Length > 0)
                    {
                        age               = Convert.ToInt32(ageString);
                    }
                    if (! _App.ClassManager.ValidateClassAndAge(classId, age))
                    {
                        string formattedClasses = _App.ClassManager.GetAppropriateClassesForAge(age);
                        if (formattedClasses.Length == 0)
                        {
                            sb.AppendFormat("We have no class for a child of this age.{0}", Environment.NewLine, formattedClasses);
                        }
                        else
                        {
                            // Different first and last comma positions mean at least two commas:
                            // "A,B," lists both classes on separate lines, while "K," has one
                            // comma and becomes "the K class" after the trim.
                            if (formattedClasses.IndexOf(",") != formattedClasses.LastIndexOf(","))
                            {
                                sb.AppendFormat("This class is not the correct class for this child's age.{0}{0}This child should be in one of the following classes:{0}{0}{1}{0}", Environment.NewLine, formattedClasses.Replace(",",Environment.NewLine));
                            }
                            else
                            {
                                sb.AppendFormat("This class is not the correct class for this child's age.{0}{0}This child should be in the {1} class.{0}", Environment.NewLine, formattedClasses.TrimEnd(",".ToCharArray()));
                            }
                        }
                    }
                }
            }

            // Returns true only when no message was gathered; otherwise all of them are shown
            // together.
            if (sb.ToString().Length == 0)
            {
                return true;
            }
            else
            {
                _App.WinUtils.MessageOK(sb.ToString(),"Validation Error");
                return false;
            }
        }

        private void txtLastNameParent1_Leave(object sender, EventArgs e)
        {
            handleNextButton();
        }

        /// <summary>
        /// Next needs both parent 1 names and is recalculated only when focus leaves those two
        /// boxes, so it stays enabled through the later steps.
        /// </summary>
        private void handleNextButton()
        {
            btnNext.Enabled              = (txtLastNameParent1.Text.Trim().Length > 0) &&
                                           (txtFirstNameParent1.Text.Trim().Length > 0);
        }

        /// <summary>
        /// Reformats the number with the default area code when focus leaves; an invalid number
        /// only raises a warning and keeps the text.
        /// </summary>
        private void txtPhone_Leave(object sender, EventArgs e)
        {
            txtPhone.Text                = cFormUtils.FormatPhone(txtPhone.Text, Settings.Default.DefaultAreaCode);
            if (! cFormUtils.ValidatePhoneFormat(txtPhone.Text))
            {
                _App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!");
            }
        }

        /// <summary>
        /// Strips the formatting on entry so the user edits bare digits; the Leave handler puts the
        /// formatting back.
        /// </summary>
        private void txtPhone_Enter(object sender, EventArgs e)
        {
            txtPhone.Text                = cFormUtils.StripPhone(txtPhone.Text);
        }

        /// <summary>
        /// Must be set before the form loads to pick the class list, and it is read again at save
        /// time to choose SchoolGradeId or ClassId.
        /// </summary>
        public bool YouthCheckIn
        {
            get { return _YouthCheckIn;}
            set {_YouthCheckIn = value;}
        }

        #region Ages

        private void dtpBirthdate_Validated(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the component container, which owns the tooltip, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out all four steps at their own positions, which initialSetup then aligns; the
        /// birthdate picker starts at tick 0, which is DateTime.MinValue, the no-date marker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFinish = new System.Windows.Forms.Button();
            this.txtLastNameParent1 = new EldeNia.Controls.OCDTextControl();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFirstNameParent1 = new EldeNia.Controls.OCDTextControl();
            this.gbParents = new System.Windows.Forms.GroupBox();
            this.cboGenderParent2 = new EldeNia.Controls.OCDComboControl();
            this.cboGenderParent1 = new EldeNia.Controls.OCDComboControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFirstNameParent2 = new EldeNia.Controls.OCDTextControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLastNameParent2 = new EldeNia.Controls.OCDTextControl();
            this.gbAddress = new System.Windows.Forms.GroupBox();
            this.txtPhone = new EldeNia.Controls.OCDTextControl();
            this.label12 = new System.Windows.Forms.Label();
            this.txtZip = new EldeNia.Controls.OCDTextControl();
            this.txtAddress2 = new EldeNia.Controls.OCDTextControl();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtState = new EldeNia.Controls.OCDTextControl();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCity = new EldeNia.Controls.OCDTextControl();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAddress1 = new EldeNia.Controls.OCDTextControl();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.gbChildren = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grvChildren = new System.Windows.Forms.DataGridView();
            this.LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AllergyIds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Allergies = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Guest = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbChild = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpBirthdate = new EldeNia.Controls.OCDCalendar();
            this.cblAllergy = new System.Windows.Forms.CheckedListBox();
            this.chkGuest = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboClass = new EldeNia.Controls.OCDComboControl();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtFirstName = new EldeNia.Controls.OCDTextControl();
            this.cboChildGender = new EldeNia.Controls.OCDComboControl();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtLastName = new EldeNia.Controls.OCDTextControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbParents.SuspendLayout();
            this.gbAddress.SuspendLayout();
            this.gbChildren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvChildren)).BeginInit();
            this.gbChild.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(331, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Gender";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(14, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Last Name of First Parent";
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(468, 263);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 7;
            this.btnFinish.Text = "Finish";
            this.toolTip1.SetToolTip(this.btnFinish, "Finish adding this new family and return to the Check In form");
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // txtLastNameParent1
            // 
            this.txtLastNameParent1.AllowDecimals = true;
            this.txtLastNameParent1.DecimalPlaces = 2;
            this.txtLastNameParent1.Location = new System.Drawing.Point(17, 34);
            this.txtLastNameParent1.MaxLength = 50;
            this.txtLastNameParent1.Name = "txtLastNameParent1";
            this.txtLastNameParent1.NumbersOnly = false;
            this.txtLastNameParent1.ProperCase = true;
            this.txtLastNameParent1.RequiredFieldValidation = true;
            this.txtLastNameParent1.Size = new System.Drawing.Size(152, 20);
            this.txtLastNameParent1.TabIndex = 1;
            this.txtLastNameParent1.Leave += new System.EventHandler(this.txtLastNameParent1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(173, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "First Name of First Parent";
            // 
            // txtFirstNameParent1
            // 
            this.txtFirstNameParent1.AllowDecimals = true;
            this.txtFirstNameParent1.DecimalPlaces = 2;
            this.txtFirstNameParent1.Location = new System.Drawing.Point(176, 34);
            this.txtFirstNameParent1.MaxLength = 50;
            this.txtFirstNameParent1.Name = "txtFirstNameParent1";
            this.txtFirstNameParent1.NumbersOnly = false;
            this.txtFirstNameParent1.ProperCase = true;
            this.txtFirstNameParent1.RequiredFieldValidation = true;
            this.txtFirstNameParent1.Size = new System.Drawing.Size(152, 20);
            this.txtFirstNameParent1.TabIndex = 3;
            this.txtFirstNameParent1.Leave += new System.EventHandler(this.txtFirstNameParent1_Leave);
            // 
            // gbParents
            // 
            this.gbParents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbParents.BackColor = System.Drawing.Color.Transparent;
            this.gbParents.Controls.Add(this.cboGenderParent2);
            this.gbParents.Controls.Add(this.cboGenderParent1);
            this.gbParents.Controls.Add(this.label7);
            this.gbParents.Controls.Add(this.txtFirstNameParent2);
            this.gbParents.Controls.Add(this.label5);
            this.gbParents.Controls.Add(this.label3);
            this.gbParents.Controls.Add(this.label6);
            this.gbParents.Controls.Add(this.txtLastNameParent2);
            this.gbParents.Controls.Add(this.txtFirstNameParent1);
            this.gbParents.Controls.Add(this.label2);
            this.gbParents.Controls.Add(this.label4);
            this.gbParents.Controls.Add(this.txtLastNameParent1);
            this.gbParents.Location = new System.Drawing.Point(12, 12);
            this.gbParents.Name = "gbParents";
            this.gbParents.Size = new System.Drawing.Size(614, 243);
            this.gbParents.TabIndex = 0;
            this.gbParents.TabStop = false;
            this.gbParents.Text = "Parents (type everything in lower case)";
            // 
            // cboGenderParent2
            // 
            this.cboGenderParent2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenderParent2.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboGenderParent2.Location = new System.Drawing.Point(334, 87);
            this.cboGenderParent2.Name = "cboGenderParent2";
            this.cboGenderParent2.ReadOnly = false;
            this.cboGenderParent2.RequiredFieldValidation = false;
            this.cboGenderParent2.Size = new System.Drawing.Size(97, 21);
            this.cboGenderParent2.TabIndex = 11;
            // 
            // cboGenderParent1
            // 
            this.cboGenderParent1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenderParent1.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboGenderParent1.Location = new System.Drawing.Point(334, 34);
            this.cboGenderParent1.Name = "cboGenderParent1";
            this.cboGenderParent1.ReadOnly = false;
            this.cboGenderParent1.RequiredFieldValidation = false;
            this.cboGenderParent1.Size = new System.Drawing.Size(97, 21);
            this.cboGenderParent1.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(331, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Gender";
            // 
            // txtFirstNameParent2
            // 
            this.txtFirstNameParent2.AllowDecimals = true;
            this.txtFirstNameParent2.DecimalPlaces = 2;
            this.txtFirstNameParent2.Location = new System.Drawing.Point(176, 87);
            this.txtFirstNameParent2.MaxLength = 50;
            this.txtFirstNameParent2.Name = "txtFirstNameParent2";
            this.txtFirstNameParent2.NumbersOnly = false;
            this.txtFirstNameParent2.ProperCase = true;
            this.txtFirstNameParent2.RequiredFieldValidation = false;
            this.txtFirstNameParent2.Size = new System.Drawing.Size(152, 20);
            this.txtFirstNameParent2.TabIndex = 9;
            this.txtFirstNameParent2.Leave += new System.EventHandler(this.txtFirstNameParent2_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(14, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Last Name of Second Parent";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(173, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "First Name of Second Parent";
            // 
            // txtLastNameParent2
            // 
            this.txtLastNameParent2.AllowDecimals = true;
            this.txtLastNameParent2.DecimalPlaces = 2;
            this.txtLastNameParent2.Location = new System.Drawing.Point(17, 87);
            this.txtLastNameParent2.MaxLength = 50;
            this.txtLastNameParent2.Name = "txtLastNameParent2";
            this.txtLastNameParent2.NumbersOnly = false;
            this.txtLastNameParent2.ProperCase = true;
            this.txtLastNameParent2.RequiredFieldValidation = false;
            this.txtLastNameParent2.Size = new System.Drawing.Size(152, 20);
            this.txtLastNameParent2.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtLastNameParent2, "Leave this field blank if the 2nd parent has the same last name");
            // 
            // gbAddress
            // 
            this.gbAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAddress.BackColor = System.Drawing.Color.Transparent;
            this.gbAddress.Controls.Add(this.txtPhone);
            this.gbAddress.Controls.Add(this.label12);
            this.gbAddress.Controls.Add(this.txtZip);
            this.gbAddress.Controls.Add(this.txtAddress2);
            this.gbAddress.Controls.Add(this.label9);
            this.gbAddress.Controls.Add(this.label1);
            this.gbAddress.Controls.Add(this.txtState);
            this.gbAddress.Controls.Add(this.label8);
            this.gbAddress.Controls.Add(this.label10);
            this.gbAddress.Controls.Add(this.txtCity);
            this.gbAddress.Controls.Add(this.label11);
            this.gbAddress.Controls.Add(this.txtAddress1);
            this.gbAddress.Location = new System.Drawing.Point(6, 6);
            this.gbAddress.Name = "gbAddress";
            this.gbAddress.Size = new System.Drawing.Size(614, 243);
            this.gbAddress.TabIndex = 1;
            this.gbAddress.TabStop = false;
            this.gbAddress.Text = "Address (type everything in lower case)";
            // 
            // txtPhone
            // 
            this.txtPhone.AllowDecimals = true;
            this.txtPhone.DecimalPlaces = 2;
            this.txtPhone.Location = new System.Drawing.Point(385, 34);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.NumbersOnly = true;
            this.txtPhone.ProperCase = false;
            this.txtPhone.RequiredFieldValidation = false;
            this.txtPhone.Size = new System.Drawing.Size(152, 20);
            this.txtPhone.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtPhone, "Enter the home phone number.  Area code (if the same as the Church's) is not required.  Do not format the phone number");
            this.txtPhone.Leave += new System.EventHandler(this.txtPhone_Leave);
            this.txtPhone.Enter += new System.EventHandler(this.txtPhone_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(382, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Phone";
            // 
            // txtZip
            // 
            this.txtZip.AllowDecimals = true;
            this.txtZip.DecimalPlaces = 2;
            this.txtZip.Location = new System.Drawing.Point(17, 113);
            this.txtZip.MaxLength = 50;
            this.txtZip.Name = "txtZip";
            this.txtZip.NumbersOnly = false;
            this.txtZip.ProperCase = false;
            this.txtZip.RequiredFieldValidation = false;
            this.txtZip.Size = new System.Drawing.Size(85, 20);
            this.txtZip.TabIndex = 5;
            this.txtZip.TextChanged += new System.EventHandler(this.txtZip_TextChanged);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowDecimals = true;
            this.txtAddress2.DecimalPlaces = 2;
            this.txtAddress2.Location = new System.Drawing.Point(17, 74);
            this.txtAddress2.MaxLength = 50;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.NumbersOnly = false;
            this.txtAddress2.ProperCase = true;
            this.txtAddress2.RequiredFieldValidation = false;
            this.txtAddress2.Size = new System.Drawing.Size(227, 20);
            this.txtAddress2.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(14, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Address 2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Zip";
            // 
            // txtState
            // 
            this.txtState.AllowDecimals = true;
            this.txtState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtState.DecimalPlaces = 2;
            this.txtState.Location = new System.Drawing.Point(176, 157);
            this.txtState.MaxLength = 2;
            this.txtState.Name = "txtState";
            this.txtState.NumbersOnly = false;
            this.txtState.ProperCase = false;
            this.txtState.RequiredFieldValidation = false;
            this.txtState.Size = new System.Drawing.Size(40, 20);
            this.txtState.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(14, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "City";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(173, 141);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "State";
            // 
            // txtCity
            // 
            this.txtCity.AllowDecimals = true;
            this.txtCity.DecimalPlaces = 2;
            this.txtCity.Location = new System.Drawing.Point(17, 157);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.NumbersOnly = false;
            this.txtCity.ProperCase = true;
            this.txtCity.RequiredFieldValidation = false;
            this.txtCity.Size = new System.Drawing.Size(152, 20);
            this.txtCity.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(14, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Address 1";
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowDecimals = true;
            this.txtAddress1.DecimalPlaces = 2;
            this.txtAddress1.Location = new System.Drawing.Point(17, 34);
            this.txtAddress1.MaxLength = 50;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.NumbersOnly = false;
            this.txtAddress1.ProperCase = true;
            this.txtAddress1.RequiredFieldValidation = false;
            this.txtAddress1.Size = new System.Drawing.Size(227, 20);
            this.txtAddress1.TabIndex = 1;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(387, 263);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "Next >>";
            this.toolTip1.SetToolTip(this.btnNext, "Move forward 1 step in the Wizard (use this button to save changes to the Child)");
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.Location = new System.Drawing.Point(306, 263);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 4;
            this.btnPrevious.Text = "<< Previous";
            this.toolTip1.SetToolTip(this.btnPrevious, "Go back 1 step in the Wizard");
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // gbChildren
            // 
            this.gbChildren.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChildren.BackColor = System.Drawing.Color.Transparent;
            this.gbChildren.Controls.Add(this.btnDelete);
            this.gbChildren.Controls.Add(this.btnChange);
            this.gbChildren.Controls.Add(this.btnAdd);
            this.gbChildren.Controls.Add(this.grvChildren);
            this.gbChildren.Location = new System.Drawing.Point(0, 16);
            this.gbChildren.Name = "gbChildren";
            this.gbChildren.Size = new System.Drawing.Size(614, 243);
            this.gbChildren.TabIndex = 2;
            this.gbChildren.TabStop = false;
            this.gbChildren.Text = "Children";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.Location = new System.Drawing.Point(521, 77);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete the selected child in the grid");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChange.BackColor = System.Drawing.SystemColors.Control;
            this.btnChange.Location = new System.Drawing.Point(521, 48);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = "Change";
            this.toolTip1.SetToolTip(this.btnChange, "Change the selected child in the grid (double click the grid to edit quicker)");
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.Location = new System.Drawing.Point(521, 19);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add a new child to this family");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grvChildren
            // 
            this.grvChildren.AllowUserToAddRows = false;
            this.grvChildren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvChildren.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LastName,
            this.FirstName,
            this.Gender,
            this.ClassId,
            this.Class,
            this.AllergyIds,
            this.Allergies,
            this.Guest,
            this.BirthDate});
            this.grvChildren.Location = new System.Drawing.Point(18, 19);
            this.grvChildren.MultiSelect = false;
            this.grvChildren.Name = "grvChildren";
            this.grvChildren.ReadOnly = true;
            this.grvChildren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvChildren.ShowEditingIcon = false;
            this.grvChildren.Size = new System.Drawing.Size(487, 206);
            this.grvChildren.TabIndex = 0;
            this.grvChildren.DoubleClick += new System.EventHandler(this.grvChildren_DoubleClick);
            // 
            // LastName
            // 
            this.LastName.HeaderText = "Last Name";
            this.LastName.Name = "LastName";
            this.LastName.ReadOnly = true;
            // 
            // FirstName
            // 
            this.FirstName.HeaderText = "First Name";
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            // 
            // Gender
            // 
            this.Gender.HeaderText = "Gender";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            // 
            // ClassId
            // 
            this.ClassId.HeaderText = "ClassId";
            this.ClassId.Name = "ClassId";
            this.ClassId.ReadOnly = true;
            this.ClassId.Visible = false;
            // 
            // Class
            // 
            this.Class.HeaderText = "Class";
            this.Class.Name = "Class";
            this.Class.ReadOnly = true;
            // 
            // AllergyIds
            // 
            this.AllergyIds.HeaderText = "AllergyIds";
            this.AllergyIds.Name = "AllergyIds";
            this.AllergyIds.ReadOnly = true;
            // 
            // Allergies
            // 
            this.Allergies.HeaderText = "Allergies";
            this.Allergies.Name = "Allergies";
            this.Allergies.ReadOnly = true;
            // 
            // Guest
            // 
            this.Guest.HeaderText = "Guest";
            this.Guest.Name = "Guest";
            this.Guest.ReadOnly = true;
            // 
            // BirthDate
            // 
            this.BirthDate.HeaderText = "Birthdate";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            // 
            // gbChild
            // 
            this.gbChild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChild.BackColor = System.Drawing.Color.Transparent;
            this.gbChild.Controls.Add(this.label18);
            this.gbChild.Controls.Add(this.dtpBirthdate);
            this.gbChild.Controls.Add(this.cblAllergy);
            this.gbChild.Controls.Add(this.chkGuest);
            this.gbChild.Controls.Add(this.label17);
            this.gbChild.Controls.Add(this.cboClass);
            this.gbChild.Controls.Add(this.label16);
            this.gbChild.Controls.Add(this.label13);
            this.gbChild.Controls.Add(this.txtFirstName);
            this.gbChild.Controls.Add(this.cboChildGender);
            this.gbChild.Controls.Add(this.label14);
            this.gbChild.Controls.Add(this.label15);
            this.gbChild.Controls.Add(this.txtLastName);
            this.gbChild.Location = new System.Drawing.Point(6, 16);
            this.gbChild.Name = "gbChild";
            this.gbChild.Size = new System.Drawing.Size(614, 243);
            this.gbChild.TabIndex = 5;
            this.gbChild.TabStop = false;
            this.gbChild.Text = "Child (type everything in lower case)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(14, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Birthday";
            // 
            // dtpBirthdate
            // 
            this.dtpBirthdate.BackColor = System.Drawing.Color.Transparent;
            this.dtpBirthdate.Dirty = true;
            this.dtpBirthdate.Location = new System.Drawing.Point(17, 79);
            this.dtpBirthdate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpBirthdate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpBirthdate.Name = "dtpBirthdate";
            this.dtpBirthdate.ReadOnly = false;
            this.dtpBirthdate.Size = new System.Drawing.Size(98, 23);
            this.dtpBirthdate.TabIndex = 7;
            this.dtpBirthdate.Value = new System.DateTime(((long)(0)));
            this.dtpBirthdate.Validated += new System.EventHandler(this.dtpBirthdate_Validated);
            // 
            // cblAllergy
            // 
            this.cblAllergy.FormattingEnabled = true;
            this.cblAllergy.Location = new System.Drawing.Point(368, 83);
            this.cblAllergy.Name = "cblAllergy";
            this.cblAllergy.Size = new System.Drawing.Size(222, 109);
            this.cblAllergy.TabIndex = 11;
            // 
            // chkGuest
            // 
            this.chkGuest.BackColor = System.Drawing.Color.Transparent;
            this.chkGuest.Location = new System.Drawing.Point(17, 209);
            this.chkGuest.Name = "chkGuest";
            this.chkGuest.Size = new System.Drawing.Size(381, 24);
            this.chkGuest.TabIndex = 12;
            this.chkGuest.Text = "Guest Child (check this only if this child is NOT a member of this household)";
            this.toolTip1.SetToolTip(this.chkGuest, "A guest is a child that is not a member of the current household (friend, neighbor, cousin)");
            this.chkGuest.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(365, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Allergies";
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(176, 79);
            this.cboClass.Name = "cboClass";
            this.cboClass.ReadOnly = false;
            this.cboClass.RequiredFieldValidation = true;
            this.cboClass.Size = new System.Drawing.Size(152, 21);
            this.cboClass.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(173, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Class";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(369, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Gender";
            // 
            // txtFirstName
            // 
            this.txtFirstName.AllowDecimals = true;
            this.txtFirstName.DecimalPlaces = 2;
            this.txtFirstName.Location = new System.Drawing.Point(176, 37);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.NumbersOnly = false;
            this.txtFirstName.ProperCase = true;
            this.txtFirstName.RequiredFieldValidation = true;
            this.txtFirstName.Size = new System.Drawing.Size(152, 20);
            this.txtFirstName.TabIndex = 3;
            this.txtFirstName.Leave += new System.EventHandler(this.txtFirstName_Leave);
            // 
            // cboChildGender
            // 
            this.cboChildGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChildGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboChildGender.Location = new System.Drawing.Point(368, 37);
            this.cboChildGender.Name = "cboChildGender";
            this.cboChildGender.ReadOnly = false;
            this.cboChildGender.RequiredFieldValidation = false;
            this.cboChildGender.Size = new System.Drawing.Size(97, 21);
            this.cboChildGender.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(14, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Last Name";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(173, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "First Name";
            // 
            // txtLastName
            // 
            this.txtLastName.AllowDecimals = true;
            this.txtLastName.DecimalPlaces = 2;
            this.txtLastName.Location = new System.Drawing.Point(17, 37);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.NumbersOnly = false;
            this.txtLastName.ProperCase = true;
            this.txtLastName.RequiredFieldValidation = true;
            this.txtLastName.Size = new System.Drawing.Size(152, 20);
            this.txtLastName.TabIndex = 1;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // fAddFamilyWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 301);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.gbChildren);
            this.Controls.Add(this.gbAddress);
            this.Controls.Add(this.gbParents);
            this.Controls.Add(this.gbChild);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Add Family and Children";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAddFamilyWizard";
            this.Text = "Add Family and Children";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fAddFamilyWizard_Load);
            this.Controls.SetChildIndex(this.gbChild, 0);
            this.Controls.SetChildIndex(this.gbParents, 0);
            this.Controls.SetChildIndex(this.gbAddress, 0);
            this.Controls.SetChildIndex(this.gbChildren, 0);
            this.Controls.SetChildIndex(this.btnFinish, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnPrevious, 0);
            this.gbParents.ResumeLayout(false);
            this.gbParents.PerformLayout();
            this.gbAddress.ResumeLayout(false);
            this.gbAddress.PerformLayout();
            this.gbChildren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvChildren)).EndInit();
            this.gbChild.ResumeLayout(false);
            this.gbChild.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
