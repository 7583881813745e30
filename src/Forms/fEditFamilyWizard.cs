/*
 * Runs a four-panel wizard for editing one existing family at a check-in station: a parent grid,
 * an address and phone panel, a children grid, and a single-child editor that opens over the
 * children grid. Load reads the family by FamilyNumber, and YouthCheckIn chooses school grades or
 * assigned classes, so both must be set before the form is shown. Edits stay in the controls and
 * grids until Finish. saveChanges then compares each value with the stored record, writes a
 * workflow entry for each changed field, and updates parents, address, phone, comment and
 * children, adding or deleting children as needed. Children live as grvChildren rows: a new row
 * has ChildId 0, and Delete only hides a row so saveChanges can act on it later.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using EldeNia.Classes;
using EldeNia.Controls;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public partial class fEditFamilyWizard : fBaseForm
    {
		/// <summary>
		/// Cell positions in grvParents rows, used by index in saveChanges, validateParents and
		/// grvParents_CellValueChanged; they must match the column order of the grid after
		/// getParentsGrid fills it.
		/// </summary>
		private const int _ParentIdColIndex				= 0				;
		private const int _ParentLastNameColIndex		= 1				;
		private const int _ParentFirstNameColIndex		= 2				;
		private const int _ParentPreferredNameColIndex	= 3				;
		private const int _ParentGenderColIndex			= 4				;
		private const int _ParentCheckInRightsColIndex	= 5				;
		/// <summary>
		/// Read by grvParents_CellValueChanged to warn when check-in rights are given to a Child or
		/// Guest row; getParentsGrid makes this column read-only.
		/// </summary>
		private const int _ParentRelationshipColIndex	= 6				;
		/// <summary>
		/// Hidden copies of the names as loaded; validateParents compares the edited names against
		/// these to decide whether to ask for confirmation.
		/// </summary>
		private const int _ParentOrigLastNameColIndex	= 7				;
		private const int _ParentOrigFirstNameColIndex	= 8				;

		/// <summary>
		/// Names of the grvChildren columns, matching the Name values set in the designer; cells
		/// are read by name, but saveChild's array for a new row is positional.
		/// </summary>
		private const string _ChildIdCol				= "ChildId"			;
		private const string _ChildLastNameCol			= "LastName"		;
		private const string _ChildFirstNameCol			= "FirstName"		;
		private const string _ChildPreferredNameCol		= "PreferredName"	;
		private const string _ClassIdCol				= "ClassId"			;
		private const string _ClassCol					= "Class"			;
		private const string _ChildGenderCol			= "Gender"			;
		private const string _RelationCol				= "Relation"		;
		/// <summary>
		/// Comma-separated allergy ids for the row. OriginalAllergyIds keeps the ids as loaded
		/// (empty for a new row) so saveChanges can tell whether allergies changed.
		/// </summary>
		private const string _AllergyIdsCol				= "AllergyIds"		;
		private const string _AllergiesCol				= "Allergies"		;
		private const string _OriginalAllergyIdsCol		= "OriginalAllergyIds";
		/// <summary>
		/// Short date text; a new row always has one because saveChild fills it from the date
		/// picker.
		/// </summary>
		private const string _BirthDateCol				= "BirthDate"		;
		

        /// <summary>
        /// True while gbChild edits the selected grid row and false while it adds a new child; set
        /// by editChild and btnAdd_Click and read by saveChild.
        /// </summary>
        private bool _currentChild;
        /// <summary>
        /// Last name of the most recently saved child, offered by btnAdd_Click as the default for
        /// the next child; while empty, the first parent's last name is used instead.
        /// </summary>
        private string _lastChildsLastName = string.Empty;
        /// <summary>
        /// Set in getParentsGrid from the family number and possibly replaced by the FamilyId on
        /// the address row in lookupFamily; it is the key for the family, address and child
        /// updates.
        /// </summary>
        private int _FamilyId; 
        /// <summary>
        /// Zero means no address row was found at load, which makes saveChanges insert a new
        /// address instead of updating one.
        /// </summary>
        private int _AddressId;
        /// <summary>
        /// Lookup id for the "Birth" date type, read once on Load and stamped on each new child's
        /// birthday record.
        /// </summary>
        private int _BirthDateTypeID = 0;
        private string _FamilyNumber = string.Empty;
        /// <summary>
        /// Selects school grades (true) or assigned classes (false) for the class combo, and
        /// chooses which person field receives the grid's ClassId; also passed to the children
        /// query.
        /// </summary>
        private bool _YouthCheckIn = false;

        public fEditFamilyWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter trims, but the methods here use the stored field directly. It must be set
        /// before Load, because lookupFamily throws when it is empty.
        /// </summary>
        public string FamilyNumber
        {
            get { return this._FamilyNumber.Trim(); } 
            set { this._FamilyNumber = value; }
        }

        /// <summary>
        /// Order matters here. fillCombos runs before lookupFamily so the combos and allergy list
        /// have items before any child is edited. initialSetup hides and stacks the later panels
        /// before the family data arrives.
        /// </summary>
        private void fEditFamilyWizard_Load(object sender, EventArgs e)
        {
            toolTip1.Active = Properties.Settings.Default.ShowTooltips;
            base.InitialFormSize = "745,333";

            fillCombos();
            this.Text = "Edit Family";
            initialSetup(); 
            this.CenterToScreen(); 
            // Read before any save so that new children's birthday records get the right date
            // type.
            this._BirthDateTypeID = this._App.Lookups.GetDateTypeId("Birth");
            lookupFamily();
            // When no campus is set yet, the machine's campus is used; saveChanges stamps this id
            // on each child it inserts.
            if (this._App.CheckIn.CampusId <= 0)
            {
                this._App.CheckIn.CampusId = this._App.MachineManager.CurrentCampusID(Environment.MachineName.ToString());
            }
        }

        /// <summary>
        /// Loads the parents, the family's check-in comment, the address and phone, and the
        /// children for _FamilyNumber into the controls. The ids are reset first, so a family with
        /// no address row keeps _AddressId at 0.
        /// </summary>
        private void lookupFamily()
        {
            _FamilyId = 0; 
            _AddressId = 0;

            // Checks the stored, untrimmed number, so only a truly empty value is rejected here.
            if (_FamilyNumber.Length == 0)
            {
                throw new ArgumentNullException("Family number not supplied!"); 
            }

            // Runs first because it sets _FamilyId, which the family lookup just below needs.
            getParentsGrid();
            cFamily family = new cFamily(this._App.Settings.UserId); 
            family.FamilyId = _FamilyId; 
            // The family is loaded here only for its check-in comment; saveChanges reads it again
            // before comparing and updating.
            family = this._App.PersonManager.FamilyManager.GetRecord(family);
            this.txtCheckInComment.Text = family.CheckInComment; 

            DataTable address = this._App.PersonManager.AddressManager.GetAddressForCheckInEdit(this._FamilyNumber); 
            // Only the first row is used. With no row, the address fields stay blank and
            // _AddressId stays 0, so Finish inserts a new address from these fields, with church
            // defaults for blank city, state and zip.
            if (address.Rows.Count > 0)
            {
                this.txtAddress1.Text	= address.Rows[0]["Address1"].ToString()							;
                this.txtAddress2.Text	= address.Rows[0]["Address2"].ToString()							;
                this.txtCity.Text		= address.Rows[0]["City"].ToString()								;
                this.txtState.Text		= address.Rows[0]["State"].ToString()								;
                this.txtZip.Text		= address.Rows[0]["Zip"].ToString()									;
                // The phone is shown stripped of formatting; txtPhone_Leave and saveChanges add
                // the formatting back using the default area code.
                this.txtPhone.Text		= cFormUtils.StripPhone(address.Rows[0]["HomePhone"].ToString())    ;
                // Convert.ToInt32 on the cell text throws if the column is empty or not numeric.
                this._FamilyId			= Convert.ToInt32(address.Rows[0]["FamilyId"].ToString())			;
                this._AddressId			= Convert.ToInt32(address.Rows[0]["AddressId"].ToString())			;
            }
  
            // formatAndFillGrid copies rows by position, so this query's column order must line up
            // with the twelve grvChildren columns.
            DataTable children = this._App.PersonManager.FamilyManager.GetChildrenForCheckInEdit(this._FamilyNumber, this._YouthCheckIn);
            formatAndFillGrid(children, DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Fills grvParents from the database for the current family. addParent also calls it to
        /// reload after a parent is added, which replaces the rows shown before.
        /// </summary>
        private void getParentsGrid()
        {
            _FamilyId = this._App.PersonManager.FamilyManager.GetFamilyIdFromFamilyNumber(this._FamilyNumber)									;
            // Clearing the current cell moves the EditOnEnter grid off any cell before its rows
            // are replaced.
            this.grvParents.CurrentCell = null;
            this._App.FormUtils.FormatAndFillGrid(this.grvParents, this._App.PersonManager.FamilyManager.GetParentsForCheckInEdit(this._FamilyNumber), DataGridViewAutoSizeColumnsMode.AllCells) ;
            this.grvParents.Columns[0].Visible = false																														; // hide the PersonId field from the user
            // Names stay editable, while gender and relationship are locked; validateParents
            // checks the name edits on Finish.
            this.grvParents.ReadOnly = false																																; // we will allow editing of parent NAMES but not Gender
            this.grvParents.Columns[_ParentGenderColIndex].ReadOnly = true																									; 
            this.grvParents.Columns[_ParentRelationshipColIndex].ReadOnly = true																							; 
        }

        /// <summary>
        /// Appends each DataTable row to grvChildren by position, in ItemArray order, then sets the
        /// grid's style. It adds to any rows already present rather than replacing them.
        /// </summary>
        private void formatAndFillGrid(DataTable dt, DataGridViewAutoSizeColumnsMode colSize)
        {
            this.grvChildren.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize					; 
            // With zero rows the grid stays empty, and handleFinishButton then keeps Finish
            // disabled.
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                this.grvChildren.Rows.Add(dt.Rows[row].ItemArray); 
            }
            this.grvChildren.ReadOnly = true																				;
            this.grvChildren.SelectionMode = DataGridViewSelectionMode.FullRowSelect										;
            this.grvChildren.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor						;
            this.grvChildren.AllowUserToAddRows = false																		;
            this.grvChildren.AllowUserToDeleteRows = false																	;
            this.grvChildren.AllowDrop = false																				;
            this.grvChildren.AutoResizeColumns(colSize)																		;		
  
            // make the captions look nicer
            for (int colIndex = 0; colIndex < this.grvChildren.Columns.Count; colIndex++)
            {
                this.grvChildren.Columns[colIndex].HeaderText = cFormUtils.SplitCamelCase(this.grvChildren.Columns[colIndex].HeaderText) ;

                // For example, the caption "Class I D" becomes "Class Id"; Replace acts on every
                // occurrence, not only the ending.
                if (this.grvChildren.Columns[colIndex].HeaderText.EndsWith(" I D"))
                {
                    this.grvChildren.Columns[colIndex].HeaderText = this.grvChildren.Columns[colIndex].HeaderText.Replace(" I D", " Id");
                }
            }
            this.grvChildren.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192)							;
            this.grvChildren.DefaultCellStyle.SelectionForeColor = Color.Black												;
        }

        /// <summary>
        /// Places the address, children and child panels at the parents panel's position, so only
        /// one panel shows at a time in the same spot. The parents panel is the first step, so
        /// Previous starts disabled.
        /// </summary>
        private void initialSetup()
        {
            this.gbAddress.Visible	= false							;
            this.gbAddress.Left		= this.gbParents.Left			;
            this.gbAddress.Top		= this.gbParents.Top			;

            this.gbChildren.Visible	= false							;
            this.gbChildren.Left	= this.gbParents.Left			;
            this.gbChildren.Top		= this.gbParents.Top			;

            this.gbChild.Visible	= false							;
            this.gbChild.Left		= this.gbParents.Left			;
            this.gbChild.Top		= this.gbParents.Top			;

            this.btnPrevious.Enabled= false							;
        }

        /// <summary>
        /// Fills the gender combo from the first column of the gender lookup, binds the allergy
        /// checklist, and binds the class combo to grades or classes according to _YouthCheckIn.
        /// That flag therefore has to be set before Load.
        /// </summary>
        private void fillCombos()
        {
            DataTable gender = this._App.Lookups.Gender();
            for (int i = 0; i < gender.Rows.Count; i++)
            {
                DataRow dr = gender.Rows[i];
                this.cboChildGender.Items.Add(dr[0].ToString());
            }

            // repopAllergies, gatherAllergyIds and gatherAllergies read the items as DataRowView
            // and use Row[0] and Row[1], so this lookup's first two columns are the ones they
            // compare and display.
            this.cblAllergy.DataSource		= this._App.Lookups.Allergies()	;
            this.cblAllergy.DisplayMember	= "Description"					;
            this.cblAllergy.ValueMember		= "Id"							;

            // Both sources display Description and use Id as SelectedValue; saveChild stores that
            // value in the grid's ClassId cell.
            if (_YouthCheckIn)
            {
                this.cboClass.DataSource = this._App.Lookups.SchoolGrade(); 
                this.cboClass.DisplayMember = "Description"; 
                this.cboClass.ValueMember = "Id"; 
            }
            else
            {
                this.cboClass.DataSource = this._App.Lookups.AssignedClass();
                this.cboClass.DisplayMember = "Description";
                this.cboClass.ValueMember = "Id";
            }
        }

        /// <summary>
        /// Steps back one panel: from the child editor to the children grid (dropping the unsaved
        /// edit through clearChildEdit), from the children grid to the address, and from the
        /// address to the parents. On the parents panel it does nothing.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            formDirty = true;
            // The Finish check runs while the current panel is still showing, so backing out of
            // the child editor leaves Finish as the editor set it.
            handleFinishButton(); 
            if (this.gbParents.Visible)
            {
                // do nothing if on the first panel
            }
            else if (this.gbChild.Visible)
            {
                // the user was editing a child - back up to the grid of children
                this.gbChildren.Visible = true;
                this.btnAdd.Focus();
                this.gbChild.Visible = false;
                // Clearing after the switch makes the next Add or Change start from blank fields.
                clearChildEdit();
            }
            else if (this.gbChildren.Visible)
            {
                // go backwards from the children grid to the address entry
                this.gbAddress.Visible	= true							;
                this.txtAddress1.Focus()								;
                this.gbChildren.Visible = false							;
            }
            else if (this.gbAddress.Visible)
            {
                // from the address entry - go back to the parents grid
                this.gbParents.Visible	= true							;
                this.gbAddress.Visible	= false							;
            }
        }
 
        /// <summary>
        /// Steps forward from parents to address and from address to children. In the child editor
        /// it saves the child into the grid through saveChild. On the children grid it does
        /// nothing, since Finish is the way out.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            formDirty = true;
            this.btnPrevious.Enabled = true;
            // Called before the panel change and again after a successful child save below, so
            // Finish reflects the grid once the editor has closed.
            handleFinishButton(); 
            // The children grid is tested first; while the child editor is up that grid is hidden,
            // so control reaches the editor branch.
            if (this.gbChildren.Visible)
            {
                // do nothing if on the LAST panel
            }
            else if (this.gbChild.Visible)
            {
                // insert child into grid
                // edit child in grid
                if (saveChild())
                {
                    handleFinishButton();
                }
            }
            else if (this.gbParents.Visible)
            {
                // move from the parent grid to the address entry
                this.gbParents.Visible	= false							;
                this.gbAddress.Visible	= true							;
                this.txtAddress1.Focus()								;

            }
            else if (this.gbAddress.Visible)
            {
                // move from the address entry to the children grid
                if (this.txtAddress1.Text.Trim().Length == 0)
                {
                    // A missing address only warns and the wizard still moves on; when saveChanges
                    // inserts a new address, it stores "No Address Supplied" for an empty first
                    // line.
                    this._App.WinUtils.MessageOK("We would really like to have an address!", "Address Missing");
                }
                this.gbAddress.Visible = false;
                this.gbChildren.Visible = true;
                this.btnAdd.Focus();
            }
        }

        /// <summary>
        /// Finish is enabled only when grvChildren has at least one row and the child editor is
        /// closed. Rows.Count also counts rows hidden by Delete.
        /// </summary>
        private void handleFinishButton()
        {
            // only allow the user to finish up if Children are listed
            this.btnFinish.Enabled = this.grvChildren.Rows.Count > 0;

            if (this.gbChild.Visible)
            {
                // don't allow the Finish from the alternate Add/Change child screen
                this.btnFinish.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the phone as typed, then saves. Only a successful save clears formDirty and
        /// closes the dialog with OK; otherwise the form stays open with its edits.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (!cFormUtils.ValidatePhoneFormat(this.txtPhone.Text))
            {
                _App.WinUtils.MessageOK("Phone number format is invalid - please correct it and try again", "Error");
                return;
            }
            if (saveChanges())
            {
                formDirty = false;
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Writes in a fixed order: parents, address, family phone and comment, then children. Each
        /// step commits on its own, so a later return false leaves the earlier steps saved. Each
        /// changed field gets a "CheckInDataChangedAck" workflow record, added before the record is
        /// updated.
        /// </summary>
        private bool saveChanges()
        {
            bool changed = false;

            if (!validateParents())
            {
                return false; 
            }

            // For each parent row the stored person is loaded and compared field by field with the
            // grid; the person is updated once, and only when at least one field differed.
            for (int row = 0; row < this.grvParents.Rows.Count; row++)
            {
                changed = false;
                cPerson person = new cPerson(this._App.Settings.CheckInUserInitials);
                // Cells are read with ToString, so every parent cell used here must hold a value;
                // a null cell throws.
                person.PersonId = Convert.ToInt32(this.grvParents.Rows[row].Cells[_ParentIdColIndex].Value.ToString());
                // The record is read again from the database, so the comparison is against stored
                // values, not the values the grid was loaded with.
                person = this._App.PersonManager.GetRecord(person.PersonId, this._App.Settings.CheckInUserInitials);
                // The comparison is exact and case-sensitive, so a change in capitalisation alone
                // writes a workflow record and updates the person.
                if (person.LastName != this.grvParents.Rows[row].Cells[_ParentLastNameColIndex].Value.ToString())
                {
                    // create a WorkFlow record that the Parent's Last name was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = person.PersonId;
                    wf.TableName = "tblPerson";
                    wf.FieldType = "varchar";
                    wf.OldValue = person.LastName;
                    wf.NewValue = this.grvParents.Rows[row].Cells[_ParentLastNameColIndex].Value.ToString();
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("{0} {1} (Parent Last Name change)", person.FirstName, person.LastName);
                    // The description reads like "First Last (Parent Last Name change) from Old to
                    // New", using the names from before the new value is assigned.
                    wf.Description = string.Format("{0} from {1} to {2}", wf.Description, wf.OldValue, wf.NewValue);
                    wf.FieldName = _ChildLastNameCol;
                    this._App.WorkflowManager.Add(wf);
                    person.LastName = this.grvParents.Rows[row].Cells[_ParentLastNameColIndex].Value.ToString();
                    changed = true;
                }
                if (person.FirstName != this.grvParents.Rows[row].Cells[_ParentFirstNameColIndex].Value.ToString())
                {
                    // create a WorkFlow record that the Parent's First name was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = person.PersonId;
                    wf.TableName = "tblPerson";
                    wf.FieldType = "varchar";
                    wf.OldValue = person.FirstName;
                    wf.NewValue = this.grvParents.Rows[row].Cells[_ParentFirstNameColIndex].Value.ToString();
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("{0} {1} (Parent First Name change)", person.FirstName, person.LastName);
                    wf.Description = string.Format("{0} from {1} to {2}", wf.Description, wf.OldValue, wf.NewValue);
                    wf.FieldName = _ChildFirstNameCol;
                    this._App.WorkflowManager.Add(wf);
                    person.FirstName = this.grvParents.Rows[row].Cells[_ParentFirstNameColIndex].Value.ToString();
                    changed = true;
                }
                if (person.PreferredName != this.grvParents.Rows[row].Cells[_ParentPreferredNameColIndex].Value.ToString())
                {
                    // create a WorkFlow record that the Parent's PreferredName name was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = person.PersonId;
                    wf.TableName = "tblPerson";
                    wf.FieldType = "varchar";
                    wf.OldValue = person.PreferredName;
                    wf.NewValue = this.grvParents.Rows[row].Cells[_ParentPreferredNameColIndex].Value.ToString();
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("{0} {1} (Parent Preferred Name change)", person.FirstName, person.LastName);
                    wf.Description = string.Format("{0} from {1} to {2}", wf.Description, wf.OldValue, wf.NewValue);
                    wf.FieldName = _ChildPreferredNameCol;
                    this._App.WorkflowManager.Add(wf);

                    person.PreferredName = this.grvParents.Rows[row].Cells[_ParentPreferredNameColIndex].Value.ToString();
                    changed = true;
                }
                // The cell text is turned into a bool by Convert.ToBoolean, which accepts "True"
                // or "False" in any case and throws on other text.
                if (person.CheckInRights != Convert.ToBoolean(this.grvParents.Rows[row].Cells[_ParentCheckInRightsColIndex].Value.ToString()))
                {
                    // create a WorkFlow record that the Check in rights were changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = person.PersonId;
                    wf.TableName = "tblPerson";
                    wf.FieldType = "bit";
                    wf.OldValue = person.CheckInRights.ToString();
                    wf.NewValue = this.grvParents.Rows[row].Cells[_ParentCheckInRightsColIndex].Value.ToString();
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("{0} {1} (Parent Check in rights change)", person.FirstName, person.LastName);
                    // The wording follows the stored value: a stored true means the rights are
                    // being removed.
                    if (person.CheckInRights)
                    {
                        wf.Description = string.Format("{0} from Allow to Disallow", wf.Description);
                    }
                    else
                    {
                        wf.Description = string.Format("{0} from Disallow to Allow", wf.Description);
                    }
                    wf.FieldName = "CheckInRights";
                    this._App.WorkflowManager.Add(wf);
                    person.CheckInRights = Convert.ToBoolean(this.grvParents.Rows[row].Cells[_ParentCheckInRightsColIndex].Value.ToString());
                    changed = true;
                }
                if (changed)
                {
                    this._App.PersonManager.Update(person);
                }
            }

            // Reset so the address comparison does not inherit the last parent row's flag.
            changed = false; 
            cAddress address = new cAddress(this._App.Settings.CheckInUserInitials);
            cPersonFamily perFam = new cPersonFamily(this._App.Settings.CheckInUserInitials);

            address.AddressId = this._AddressId;
            // No address was found at load, so a new home address is inserted. Address1 and
            // Address2 have double spaces replaced once, so three spaces become two. Blank city,
            // state and zip fall back to the church's values from settings.
            if (address.AddressId == 0)
            {
                // no address on file - add a new one
                address.Address1 = this.txtAddress1.Text.Replace("  ", " ");
				if (address.Address1.Length == 0)
				{
					address.Address1 = "No Address Supplied"; 
				}
                address.Address2 = this.txtAddress2.Text.Replace("  ", " ");
                address.City = this.txtCity.Text;
                if (address.City.Length == 0)
                {
                    address.City = Properties.Settings.Default.ChurchCity;
                }
                address.State = this.txtState.Text;
                if (address.State.Length == 0)
                {
                    address.State = Properties.Settings.Default.ChurchState;
                }
                address.Zip = this.txtZip.Text;
                if (address.Zip.Length == 0)
                {
                    address.Zip = Properties.Settings.Default.ChurchZip;
                }
                address.AddressTypeId = this._App.Lookups.AddressTypeHomeId;
                address.MailingLabelFormatId = this._App.Lookups.MailingLabelFormatFamilyId;
                // The start date comes from the server's clock, not the local one.
                address.StartDate = this._App.CurrentServiceUtils.ServerDateTime;
                // The end date is the settings' default date string, parsed with
                // Convert.ToDateTime.
                address.EndDate = Convert.ToDateTime(_App.Settings.DefaultDateString);
                address.FamilyId = this._FamilyId;
                // A failed insert is logged but does not stop the rest of the save.
                if (!this._App.PersonManager.AddressManager.Add(address))
                {
                    this._App.ErrorLog.LogError(string.Format("{0}.saveChangesFamily - Save Address", this.Name), address.ErrorMessage, true);
                }
            }
            else
            {
                // retrieve the record to compare with the new values
                address = this._App.PersonManager.AddressManager.GetRecord(address);
                // For an existing address, each field is compared with the stored record and
                // logged when it differs. Unlike the insert path, no defaults are applied, so a
                // cleared field is saved empty.
                if (address.Address1 != this.txtAddress1.Text)
                {
                    // create a WorkFlow record that the address was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = address.AddressId;
                    wf.TableName = "tblAddress";
                    wf.FieldType = "varchar";
                    wf.OldValue = address.Address1;
                    wf.NewValue = this.txtAddress1.Text;
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("Address 1 change {0} to {1}", wf.OldValue, wf.NewValue);
                    wf.FieldName = "Address1";
                    this._App.WorkflowManager.Add(wf);
                    changed = true;
                    address.Address1 = this.txtAddress1.Text;
                }
                if (address.Address2 != this.txtAddress2.Text)
                {
                    // create a WorkFlow record that the address was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = address.AddressId;
                    wf.TableName = "tblAddress";
                    wf.FieldType = "varchar";
                    wf.OldValue = address.Address2;
                    wf.NewValue = this.txtAddress2.Text;
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("Address 2 change {0} to {1}", wf.OldValue, wf.NewValue);
                    wf.FieldName = "Address2";
                    this._App.WorkflowManager.Add(wf);
                    changed = true;
                    address.Address2 = this.txtAddress2.Text;
                }
                if (address.City != this.txtCity.Text)
                {
                    // create a WorkFlow record that the address was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = address.AddressId;
                    wf.TableName = "tblAddress";
                    wf.FieldType = "varchar";
                    wf.OldValue = address.City;
                    wf.NewValue = this.txtCity.Text;
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("City change {0} to {1}", wf.OldValue, wf.NewValue);
                    wf.FieldName = "City";
                    this._App.WorkflowManager.Add(wf);
                    changed = true;
                    address.City = this.txtCity.Text;
                }
                if (address.State != this.txtState.Text)
                {
                    // create a WorkFlow record that the address was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = address.AddressId;
                    wf.TableName = "tblAddress";
                    wf.FieldType = "varchar";
                    wf.OldValue = address.State;
                    wf.NewValue = this.txtState.Text;
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("State change from {0} to {1}", wf.OldValue, wf.NewValue);
                    wf.FieldName = "State";
                    this._App.WorkflowManager.Add(wf);
                    changed = true;
                    address.State = this.txtState.Text;
                }
                if (address.Zip != this.txtZip.Text)
                {
                    // create a WorkFlow record that the address was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = address.AddressId;
                    wf.TableName = "tblAddress";
                    wf.FieldType = "varchar";
                    wf.OldValue = address.Zip;
                    wf.NewValue = this.txtZip.Text;
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("Zip change from {0} to {1}", wf.OldValue, wf.NewValue);
                    wf.FieldName = "Zip";
                    this._App.WorkflowManager.Add(wf);
                    changed = true;
                    address.Zip = this.txtZip.Text;
                }
                if (changed)
                {
                    this._App.PersonManager.AddressManager.Update(address);
                }
            }

            // update the family record with the possibly updated Home phone
            cFamily family = new cFamily(this._App.Settings.CheckInUserInitials); 
            // The family is read again so HomePhone and CheckInComment are compared with stored
            // values.
            family.FamilyId = this._FamilyId;
            family = this._App.PersonManager.FamilyManager.GetRecord(family);

            // The phone is normalised with the default area code before it is validated and
            // compared with the stored HomePhone.
            this.txtPhone.Text = cFormUtils.StripPhone(this.txtPhone.Text); 
            this.txtPhone.Text = cFormUtils.FormatPhone(this.txtPhone.Text, Properties.Settings.Default.DefaultAreaCode);
            // A failure here returns false after the parents and address were already written;
            // btnFinish_Click then keeps the form open.
            if (!cFormUtils.ValidatePhoneFormat(this.txtPhone.Text))
            {
                _App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!");
                return false;
            }
            // The family is updated if either the phone or the check-in comment changed, but only
            // a phone change gets a workflow record.
            if (family.HomePhone != this.txtPhone.Text || family.CheckInComment != this.txtCheckInComment.Text)
            {
                if (family.HomePhone != this.txtPhone.Text)
                {
                    // create a WorkFlow record that the HomePhone was changed
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.FamilyNumber = this._FamilyNumber;
                    wf.PrimaryKey = family.FamilyId;
                    wf.TableName = "tblFamily";
                    wf.FieldType = "varchar";
                    wf.OldValue = family.HomePhone;
                    wf.NewValue = this.txtPhone.Text;
                    wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                    wf.Description = string.Format("Home Phone change from {0} to {1}", wf.OldValue, wf.NewValue);
                    wf.FieldName = "HomePhone";
                    this._App.WorkflowManager.Add(wf);
                }
                family.HomePhone = this.txtPhone.Text;
                family.CheckInComment = this.txtCheckInComment.Text;
                this._App.PersonManager.FamilyManager.Update(family);
            }

            cPerson updPerson;
            cPersonDate updPersDate;

            // Each grid row is one of four cases: existing and visible (compare and update),
            // existing and hidden (delete), new and visible (insert), or new and hidden (skipped).
            for (int row = 0; row < this.grvChildren.Rows.Count; row++)
            {
                changed = false;
                updPerson = new cPerson(this._App.Settings.CheckInUserInitials);
                // ChildId is "0" for rows added by saveChild and a database id for rows that were
                // loaded.
                if (Convert.ToInt32(this.grvChildren.Rows[row].Cells[_ChildIdCol].Value.ToString()) > 0)
                {
                    // UPDATED Child
                    updPerson.PersonId = Convert.ToInt32(this.grvChildren.Rows[row].Cells[_ChildIdCol].Value.ToString());
                    updPerson = this._App.PersonManager.GetRecord(updPerson.PersonId, this._App.Settings.CheckInUserInitials);
                    // The person-family link is read so its relationship can be switched below. A
                    // Guest link whose row no longer says Guest becomes Child, and a non-Guest
                    // link whose row says Guest becomes Guest. Any other value leaves it
                    // unchanged.
                    perFam = this._App.PersonManager.GetPersonFamilyRecord(updPerson.PersonId, this._FamilyId, this._App.Settings.UserId);
                    if (this.grvChildren.Rows[row].Visible)
                    {
                        // update...
                        if (updPerson.LastName != this.grvChildren.Rows[row].Cells[_ChildLastNameCol].Value.ToString())
                        {
                            // create a WorkFlow record that the Child's Last name was changed
                            cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                            wf.ChangeDate = DateTime.Now;
                            wf.FamilyNumber = this._FamilyNumber;
                            wf.PrimaryKey = updPerson.PersonId;
                            wf.TableName = "tblPerson";
                            wf.FieldType = "varchar";
                            wf.OldValue = updPerson.LastName;
                            wf.NewValue = this.grvChildren.Rows[row].Cells[_ChildLastNameCol].Value.ToString();
                            wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                            wf.Description = string.Format("{0} {1} (Child Last Name change) {2} to {3}", updPerson.FirstName, updPerson.LastName, wf.OldValue, wf.NewValue);
                            wf.FieldName = _ChildLastNameCol;
                            this._App.WorkflowManager.Add(wf);
                            updPerson.LastName = this.grvChildren.Rows[row].Cells[_ChildLastNameCol].Value.ToString();
                            changed = true;
                        }
                        if (updPerson.FirstName != this.grvChildren.Rows[row].Cells[_ChildFirstNameCol].Value.ToString())
                        {
                            // create a WorkFlow record that the Child's First name was changed
                            cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                            wf.ChangeDate = DateTime.Now;
                            wf.FamilyNumber = this._FamilyNumber;
                            wf.PrimaryKey = updPerson.PersonId;
                            wf.TableName = "tblPerson";
                            wf.FieldType = "varchar";
                            wf.OldValue = updPerson.FirstName;
                            wf.NewValue = this.grvChildren.Rows[row].Cells[_ChildFirstNameCol].Value.ToString();
                            wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                            wf.Description = string.Format("{0} {1} (Child First Name change) {2} to {3}", updPerson.FirstName, updPerson.LastName, wf.OldValue, wf.NewValue);
                            wf.FieldName = _ChildFirstNameCol;
                            this._App.WorkflowManager.Add(wf);
                            updPerson.FirstName = this.grvChildren.Rows[row].Cells[_ChildFirstNameCol].Value.ToString();
                            changed = true;
                        }
                        if (updPerson.PreferredName != this.grvChildren.Rows[row].Cells[_ChildPreferredNameCol].Value.ToString())
                        {
                            // create a WorkFlow record that the Child's PreferredName name was changed
                            cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                            wf.ChangeDate = DateTime.Now;
                            wf.FamilyNumber = this._FamilyNumber;
                            wf.PrimaryKey = updPerson.PersonId;
                            wf.TableName = "tblPerson";
                            wf.FieldType = "varchar";
                            wf.OldValue = updPerson.PreferredName;
                            wf.NewValue = this.grvChildren.Rows[row].Cells[_ChildPreferredNameCol].Value.ToString();
                            wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                            wf.Description = string.Format("{0} {1} (Child Preferred Name change) {2} to {3}", updPerson.FirstName, updPerson.LastName, wf.OldValue, wf.NewValue);
                            wf.FieldName = _ChildPreferredNameCol;
                            this._App.WorkflowManager.Add(wf);

                            updPerson.PreferredName = this.grvChildren.Rows[row].Cells[_ChildPreferredNameCol].Value.ToString();
                            changed = true;
                        }
                        // In youth mode the grid's ClassId holds the school grade.
                        int oldClassId = this._YouthCheckIn ? updPerson.SchoolGradeId : updPerson.ClassId;
                        // For example, in youth mode a stored SchoolGradeId of 4 against a grid
                        // ClassId of 5 logs a change and writes 5 to SchoolGradeId, leaving
                        // ClassId untouched.
                        if (oldClassId != Convert.ToInt32(this.grvChildren.Rows[row].Cells[_ClassIdCol].Value.ToString()))
                        {
                            // create a WorkFlow record that the Child's Class was changed
                            cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                            wf.ChangeDate = DateTime.Now;
                            wf.FamilyNumber = this._FamilyNumber;
                            wf.PrimaryKey = updPerson.PersonId;
                            wf.TableName = "tblPerson";
                            wf.FieldType = "int";
                            wf.OldValue = oldClassId.ToString();
                            wf.NewValue = this.grvChildren.Rows[row].Cells[_ClassIdCol].Value.ToString();
                            wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                            wf.Description = string.Format("{0} {1} (Child Class change)", updPerson.FirstName, updPerson.LastName);
                            // The old class (or grade) name is looked up by id, while the new name
                            // is taken from the grid's Class cell that saveChild filled from the
                            // combo text.
                            wf.Description = string.Format("{0} From Class: {1} to {2}", wf.Description, this._YouthCheckIn ? this._App.Lookups.GetSchoolGradeNameById(oldClassId) : this._App.Lookups.GetClassNameById(updPerson.ClassId), this.grvChildren.Rows[row].Cells[_ClassCol].Value);
                            wf.FieldName = _ClassIdCol;
                            this._App.WorkflowManager.Add(wf);
                            if (this._YouthCheckIn)
                            {
                                updPerson.SchoolGradeId = Convert.ToInt32(this.grvChildren.Rows[row].Cells[_ClassIdCol].Value.ToString());
                            }
                            else
                            {
                                updPerson.ClassId = Convert.ToInt32(this.grvChildren.Rows[row].Cells[_ClassIdCol].Value.ToString());
                            }
                            changed = true;
                        }
                        if (updPerson.Gender != this.grvChildren.Rows[row].Cells[_ChildGenderCol].Value.ToString())
                        {
                            // create a WorkFlow record that the Child's Gender was changed
                            cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                            wf.ChangeDate = DateTime.Now;
                            wf.FamilyNumber = this._FamilyNumber;
                            wf.PrimaryKey = updPerson.PersonId;
                            wf.TableName = "tblPerson";
                            wf.FieldType = "varchar";
                            wf.OldValue = updPerson.Gender;
                            wf.NewValue = this.grvChildren.Rows[row].Cells[_ChildGenderCol].Value.ToString();
                            wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInDataChangedAck");
                            wf.Description = string.Format("{0} {1} (Child Gender change)", updPerson.FirstName, updPerson.LastName);
                            wf.Description = string.Format("{0} From {1} to {2}", wf.Description, wf.OldValue, wf.NewValue);
                            wf.FieldName = _ChildGenderCol;
                            this._App.WorkflowManager.Add(wf);

                            updPerson.Gender = this.grvChildren.Rows[row].Cells[_ChildGenderCol].Value.ToString();
                            changed = true;
                        }
                        // Guest check....
                        if (perFam.FamilyRelationId == this._App.Lookups.GetFamilyRelationshipId("Guest"))
                        {
                            // current child relationship is Guest
                            if (this.grvChildren.Rows[row].Cells[_RelationCol].Value.ToString().Equals("Guest"))
                            {
                                // current relationship is STILL listed as Guest - do nothing
                            }
                            else
                            {
                                // no longer Guest - change it to Child
                                perFam.FamilyRelationId = this._App.Lookups.GetFamilyRelationshipId("Child");
                                changed = true;
                            }
                        }
                        else
                        {
                            // currently this is a normal Child Person - check for Guest-ness
                            if (this.grvChildren.Rows[row].Cells[_RelationCol].Value.ToString().Equals("Guest"))
                            {
                                // they want to change the relationship to Guest - do so
                                perFam.FamilyRelationId = this._App.Lookups.GetFamilyRelationshipId("Guest");
                                changed = true;
                            }
                        }

                        // Person, link and family are written in one call, and only when something
                        // above changed.
                        if (changed)
                        {
                            this._App.PersonManager.Update(updPerson, perFam, family);
                        }
                        // Allergies are compared as text, so the same ids in another order, such
                        // as "3,5" and "5,3", count as a change. A change is sent as a
                        // "CheckInMessage" workflow with readable lists, where "None" stands for
                        // an empty list, and then saveAlergies rewrites the groups.
                        if (this.grvChildren.Rows[row].Cells[_AllergyIdsCol].Value.ToString() != this.grvChildren.Rows[row].Cells[_OriginalAllergyIdsCol].Value.ToString())
                        {
                            // alert the staff about possible important behavior they need to know about this child
                            cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                            wf.ChangeDate = DateTime.Now;
                            wf.FamilyNumber = this._FamilyNumber;
                            wf.PrimaryKey = updPerson.PersonId;
                            wf.TableName = "tblPerson";
                            wf.FieldType = "N/A";
                            wf.OldValue = this._App.Lookups.GetAllergyList(this.grvChildren.Rows[row].Cells[_OriginalAllergyIdsCol].Value.ToString());
                            if (wf.OldValue.Trim().Length == 0)
                            {
                                wf.OldValue = "None"; 
                            }
                            wf.NewValue = this._App.Lookups.GetAllergyList(this.grvChildren.Rows[row].Cells[_AllergyIdsCol].Value.ToString());
                            if (wf.NewValue.Trim().Length == 0)
                            {
                                wf.NewValue = "None";
                            }
                            wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInMessage"); 
                            wf.Description = string.Format("{0} {1} (Child allergy change) from {2} to {3}", updPerson.FirstName, updPerson.LastName, wf.OldValue, wf.NewValue); 
                            wf.FieldName = _ClassIdCol;
                            this._App.WorkflowManager.Add(wf);

							// save all allergies
							saveAlergies(updPerson, this.grvChildren.Rows[row].Cells[_AllergyIdsCol].Value.ToString(), this.grvChildren.Rows[row].Cells[_OriginalAllergyIdsCol].Value.ToString());
                        }
                    }
                    else
                    {
                        // delete...
                        if (updPerson.PersonId > 0)
                        {
                            // Rows hidden by btnDelete_Click are removed from the family only
                            // here, at Finish.
                            this._App.PersonManager.Delete(updPerson, this._FamilyId);
                        }
                    }
                }
                else if (this.grvChildren.Rows[row].Visible)
                {
                    // NEW Child (a new row deleted before Finish is hidden and skipped)

                    // insert the Person record with Person/Family record
                    updPerson = new cPerson(this._App.Settings.CheckInUserInitials);
                    // For a new child, names, gender and class come from the grid. Marital status,
                    // directory and church status are fixed defaults, and the campus is the one
                    // resolved on Load.
                    updPerson.LastName = this.grvChildren.Rows[row].Cells[_ChildLastNameCol].Value.ToString();
                    updPerson.FirstName = this.grvChildren.Rows[row].Cells[_ChildFirstNameCol].Value.ToString();
                    updPerson.PreferredName = this.grvChildren.Rows[row].Cells[_ChildPreferredNameCol].Value.ToString();
                    updPerson.Gender = this.grvChildren.Rows[row].Cells[_ChildGenderCol].Value.ToString();
                    if (this._YouthCheckIn)
                    {
                        updPerson.SchoolGradeId = Convert.ToInt32(this.grvChildren.Rows[row].Cells[_ClassIdCol].Value.ToString());
                    }
                    else
                    {
                        updPerson.ClassId = Convert.ToInt32(this.grvChildren.Rows[row].Cells[_ClassIdCol].Value.ToString());
                    }
                    updPerson.MaritalStatusId = this._App.Lookups.GetMaritalStatusId("Single");
                    updPerson.DirectoryId = this._App.Lookups.DirectoryPrivateId;
                    updPerson.ChurchStatusId = this._App.Lookups.GetChurchStatusId("Guest");
                    updPerson.CampusId = this._App.CheckIn.CampusId;

                    perFam = new cPersonFamily(this._App.Settings.CheckInUserInitials);
                    // A new row's relation is either Guest or Child, as saveChild wrote it.
                    if (this.grvChildren.Rows[row].Cells[_RelationCol].Value.ToString().Equals("Guest"))
                    {
                        perFam.FamilyRelationId = this._App.Lookups.GetFamilyRelationshipId("Guest");
                    }
                    else
                    {
                        perFam.FamilyRelationId = this._App.Lookups.GetFamilyRelationshipId("Child");
                    }

                    perFam.FamilyId = family.FamilyId;
                    // A failed insert is logged, and the loop still goes on to this row's
                    // allergies and birthday.
                    if (!this._App.PersonManager.Add(updPerson, perFam, family))
                    {
                        this._App.ErrorLog.LogError(string.Format("{0}.saveChanges - Save Child #{1}", this.Name, row), updPerson.ErrorMessage, true);
                    }
                    // save allergies
                    if (this.grvChildren.Rows[row].Cells[_AllergyIdsCol].Value.ToString().Length > 0)
                    {
                        // A new child's original ids are empty, so saveAlergies always sees a
                        // difference here.
                        saveAlergies(updPerson, this.grvChildren.Rows[row].Cells[_AllergyIdsCol].Value.ToString(), string.Empty);
                    }

                    // Save the Child's Birthday is it was entered
                    if (this.grvChildren.Rows[row].Cells[_BirthDateCol].Value.ToString().Trim().Length > 0)
                    {
                        // saveChild always fills this cell for new rows, so each new child gets a
                        // birthday record. The text is parsed in the current culture, the same one
                        // ToShortDateString used to write it.
                        updPersDate = new cPersonDate(this._App.Settings.CheckInUserInitials);
                        updPersDate.PersonId = updPerson.PersonId;
                        updPersDate.DateValue = Convert.ToDateTime(this.grvChildren.Rows[row].Cells[_BirthDateCol].Value.ToString());
                        updPersDate.DateTypeId = this._BirthDateTypeID;
                        this._App.PersonManager.DateManager.Add(updPersDate);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks every parent row before anything is saved. Both names must be present, at least
        /// one parent must have check-in rights, and a Yes/No prompt appears when a name looks
        /// changed beyond a spelling correction. It returns false, cancelling the save, at the
        /// first failure or a No.
        /// </summary>
        private bool validateParents()
        {
            int checkInRightsCount = 0;
            for (int row = 0; row < this.grvParents.Rows.Count; row++)
            {
                // col 1 = last name, col 2 = first name, col 5 = check in rights
                if (this.grvParents.Rows[row].Cells[_ParentFirstNameColIndex].Value.ToString().Trim().Length == 0)
                {
                    this._App.WinUtils.MessageOK("First Name each of the parent is required", "Save Cancelled");
                    return false; 
                }
                if (this.grvParents.Rows[row].Cells[_ParentLastNameColIndex].Value.ToString().Trim().Length == 0)
                {
                    this._App.WinUtils.MessageOK("Last Name each of the parent is required", "Save Cancelled");
                    return false; 
                }
                // Convert.ToBoolean on a null object gives false, so an unset check box counts as
                // no rights.
                if (Convert.ToBoolean(this.grvParents.Rows[row].Cells[_ParentCheckInRightsColIndex].Value))
                {
                    checkInRightsCount++;
                }
                // Names are trimmed and upper-cased before comparing, so edits to case or
                // surrounding spaces never prompt.
                string newLastName = this.grvParents.Rows[row].Cells[_ParentLastNameColIndex].Value.ToString().Trim().ToUpper();
                string origLastName = this.grvParents.Rows[row].Cells[_ParentOrigLastNameColIndex].Value.ToString().Trim().ToUpper();
                string newFirstName = this.grvParents.Rows[row].Cells[_ParentFirstNameColIndex].Value.ToString().Trim().ToUpper();
                string origFirstName = this.grvParents.Rows[row].Cells[_ParentOrigFirstNameColIndex].Value.ToString().Trim().ToUpper();
                // A last-name change on its own does not prompt; only a change to both last and
                // first name is examined in this branch.
                if (newLastName != origLastName)
                {
                    if (newFirstName != origFirstName)
                    {
                        // oooh changed BOTH first and last name

                        string newLastNameSoundLike = this._App.FormUtils.ComputeSoundLike(newLastName, newLastName.Length);
                        string origLastNameSoundLike = this._App.FormUtils.ComputeSoundLike(origLastName, origLastName.Length);

                        string newFirstNameSoundLike = this._App.FormUtils.ComputeSoundLike(newFirstName, newFirstName.Length);
                        string origFirstNameSoundLike = this._App.FormUtils.ComputeSoundLike(origFirstName, origFirstName.Length);

                        // Prompts only if both the last-name and first-name sound-like codes
                        // differ; if either still matches, the change is accepted without asking.
                        if ((newLastNameSoundLike != origLastNameSoundLike) &&
                            (newFirstNameSoundLike != origFirstNameSoundLike))
                        {
                            // uh oh - this IS a pretty different name
                            string msg = "It appears that you have changed{0}this parent's name completely.{0}{0}{1} {2} has become {3} {4}{0}{0}If this is a spouse change - please refer them to fill out new paperwork and submit it to the office. Continue?";
                            msg = string.Format(msg, System.Environment.NewLine, 
                                                     cStrings.Proper(origFirstName.ToLower()),
                                                     cStrings.Proper(origLastName.ToLower()),
                                                     cStrings.Proper(newFirstName.ToLower()),
                                                     cStrings.Proper(newLastName.ToLower()));
                            if (!this._App.WinUtils.YesNo(msg, "Continue"))
                            {
                                return false; 
                            }
                        }
                    }
                }
                else
                {
                    if (newFirstName != origFirstName)
                    {
                        // oooh changed JUST the first name
                        string newFirstNameSoundLike = this._App.FormUtils.ComputeSoundLike(newFirstName, newFirstName.Length);
                        string origFirstNameSoundLike = this._App.FormUtils.ComputeSoundLike(origFirstName, origFirstName.Length);

                        // A first-name-only change uses a looser test: no prompt if either code
                        // contains the other. For example, codes "AB" and "ABC" pass silently,
                        // while "AB" and "CD" prompt.
                        if ((newFirstNameSoundLike.IndexOf(origFirstNameSoundLike) < 0) &&
                            (origFirstNameSoundLike.IndexOf(newFirstNameSoundLike) < 0))
                        {
                            // uh oh - this IS a pretty different name
                            string msg = "It appears that you have changed{0}this parent's name significantly.{0}{0}{1} {2} has become {3} {4}{0}{0}If this is a spouse change - please refer them to fill out new paperwork and submit it to the office. Continue?";
                            msg = string.Format(msg, System.Environment.NewLine,
                                                     cStrings.Proper(origFirstName.ToLower()),
                                                     cStrings.Proper(origLastName.ToLower()),
                                                     cStrings.Proper(newFirstName.ToLower()),
                                                     cStrings.Proper(newLastName.ToLower()));
                            if (!this._App.WinUtils.YesNo(msg, "Continue"))
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            // This is checked after the loop, so a name problem on any row is reported first.
            if (checkInRightsCount == 0)
            {
                this._App.WinUtils.MessageOK("At least 1 parent must have 'Check In Rights'", "Save Cancelled");
                return false;
            }

            return true; 
        }

        /// <summary>
        /// When the two id lists differ, it removes the person's original allergy groups and adds
        /// one group row per id in allergyIds. Empty entries are skipped, so an empty list (Split
        /// returns one empty entry) only deletes the old groups.
        /// </summary>
        private void saveAlergies(cPerson person, string allergyIds, string originalAllergyIds)
        {
            string[] parser = allergyIds.Split(",".ToCharArray());
            cPersonGroup updPG = new cPersonGroup(this._App.Settings.CheckInUserInitials);


            if (allergyIds != originalAllergyIds)
            {
                this._App.PersonManager.GroupManager.DeleteAllergies(person, originalAllergyIds, this._App.Settings.CheckInUserInitials);

                for (int row = 0; row <= parser.GetUpperBound(0); row++)
                {
                    if (parser[row].ToString().Length > 0)
                    {
                        updPG = new cPersonGroup(this._App.Settings.CheckInUserInitials);
                        // Each id must be numeric; Convert.ToInt32 throws otherwise.
                        updPG.GroupId = Convert.ToInt32(parser[row].ToString());
                        updPG.PersonId = person.PersonId;
                        // A failed add is logged, and the remaining ids are still tried.
                        if (!this._App.PersonManager.GroupManager.Add(updPG))
                        {
                            this._App.ErrorLog.LogError(string.Format("{0}.saveAlergies - Save Allegies", this.Name), updPG.ErrorMessage, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke. Once the trimmed zip has at least five characters, it asks
        /// ValidateZip for the city and state. When they are found, it fills them, overwriting
        /// anything typed, and moves focus to the phone.
        /// </summary>
        private void txtZip_TextChanged(object sender, EventArgs e)
        {
            string city = string.Empty; 
            string state = string.Empty; 
            if (this.txtZip.Text.Trim().Length < 5)
            {
                return; 
            }
            if (this._App.PersonManager.AddressManager.ValidateZip(this.txtZip.Text.Trim(), ref city, ref state))
            {
                this.txtCity.Text = city; 
                this.txtState.Text = state; 
                this.txtPhone.Focus();
            }
        }

        /// <summary>
        /// Double-click and the Change button both go through editChild.
        /// </summary>
        private void grvChildren_DoubleClick(object sender, EventArgs e)
        {
            editChild();
        }

        /// <summary>
        /// Opens the child editor for a new child: last name prefilled, Guest checked, birthday and
        /// class editable, birthday limited to today or earlier, and the supervisor button hidden.
        /// Finish stays disabled while the editor is up.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this._currentChild = false; 
            this.gbChildren.Visible = false; 
            this.gbChild.Visible = true; 
            this.btnFinish.Enabled = false;

            // try to bring up the last child's last name since many times/many kids have the same LAST NAME
            if (this._lastChildsLastName.Length == 0)
            {
                // Reads the first parent row's second cell, the last-name column, so at least one
                // parent row must exist.
                this.txtLastName.Text = this.grvParents.Rows[0].Cells[1].Value.ToString(); 
            }
            else
            {
                this.txtLastName.Text = this._lastChildsLastName; 
            }
            this.txtLastName.Focus(); 

            // on NEW children the default is a GUEST child
            this.chkGuest.Checked = true;

            // this is NEW - enable editing the birthday and class
            this.dtpBirthdate.ReadOnly = false;
            this.cboClass.Enabled = true; 
            this.dtpBirthdate.MaxDate = System.DateTime.Today;

            // turn off the supervisor approval button
            this.btnChangeGradeWithSupervisorApproval.Visible = false;
        
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            editChild(); 
        }

        /// <summary>
        /// Loads the selected grid row into the child editor. The class combo is editable only when
        /// its index is 0, the row is new (ChildId "0"), or youth mode is on; otherwise the
        /// supervisor button is shown so the combo can be unlocked. The birthday is read-only for
        /// existing children.
        /// </summary>
        private void editChild()
        {
            // if this is an edit THEN cause the Class to be non-changeable
            DataGridViewRow selRow = this._App.FormUtils.GetSelectedRow(this.grvChildren);

            this.btnChangeGradeWithSupervisorApproval.Visible = true;
            this.btnFinish.Enabled = false;

            if (selRow != null)
            {
                this._currentChild = true;
                this.gbChildren.Visible = false; 
                this.gbChild.Visible = true; 
                this.txtLastName.Text = selRow.Cells[_ChildLastNameCol].Value.ToString();
                this.txtFirstName.Text = selRow.Cells[_ChildFirstNameCol].Value.ToString();
                this.txtPreferredName.Text = selRow.Cells[_ChildPreferredNameCol].Value.ToString();
                this.cboChildGender.Text = selRow.Cells[_ChildGenderCol].Value.ToString() ;
                // Setting SelectedValue to an id that is not in the list leaves SelectedIndex at
                // -1, which the next lines force to 0.
                this.cboClass.SelectedValue = Convert.ToInt32(selRow.Cells[_ClassIdCol].Value.ToString());
                if (this.cboClass.SelectedIndex < 0)
                {
                    this.cboClass.SelectedIndex = 0;
                }

                // if Unassigned, this child's Class/grade is editable...
                this.cboClass.Enabled = this.cboClass.SelectedIndex == 0;

                // ... or if a new child (Id = 0) it is editable
                if (!this.cboClass.Enabled)
                {
                    // ChildId is compared as text, where "0" marks a row added in this session.
                    this.cboClass.Enabled = selRow.Cells["ChildId"].Value.ToString().Equals("0");
                }

                if (this._YouthCheckIn)
                {
                    // if youth - the class and/or grade is always editable
                    this.cboClass.Enabled = true;
                }

                // handle the Check Privilege button for Changing a Class or Grade forte
                this.btnChangeGradeWithSupervisorApproval.Visible = !this.cboClass.Enabled;

                // An empty birth date cell leaves the picker at the value clearChildEdit set.
                string birthdate = selRow.Cells[_BirthDateCol].Value.ToString();
                if (birthdate.Length > 0)
                {
                    this.dtpBirthdate.Value = Convert.ToDateTime(birthdate);
                }
                // this is an EXISTING child - disable editing the birthday 
                this.dtpBirthdate.ReadOnly = true;
                this.dtpBirthdate.MaxDate = System.DateTime.Today;
                // Only the exact relation "Guest" checks the box.
                this.chkGuest.Checked = selRow.Cells["Relation"].Value.ToString().Equals("Guest"); 
                // Allergy boxes are only checked here, never cleared; clearChildEdit clears them
                // when the editor closes.
                repopAllergies(selRow.Cells[_AllergyIdsCol].Value.ToString()); 
                string b = selRow.Cells[_BirthDateCol].Value.ToString() ;
                if (b.Length > 0)
                {
                    this.dtpBirthdate.Value = Convert.ToDateTime(b) ;
                }
                this.txtLastName.Focus(); 
            }
        }


        /// <summary>
        /// For each id in the comma list, checks the first item whose Row[0] text equals it, and
        /// ignores ids with no matching item. For example, "2,7" checks the items whose first
        /// column is 2 and 7.
        /// </summary>
        private void repopAllergies(string allergyIds)
        {
            if (allergyIds.Length == 0)
            {
                // note: this isn't really an error! just means there are no allergies for this child!
                return;
            }
     
            string[] parser = allergyIds.Split(",".ToCharArray());

            for (int row = 0; row <= parser.GetUpperBound(0); row++)
            {
                for (int cblRow = 0; cblRow < this.cblAllergy.Items.Count; cblRow++)
                {
                    // Items are DataRowView because fillCombos binds the checklist to a DataTable.
                    DataRowView drv = (DataRowView)this.cblAllergy.Items[cblRow]; 
                    if (drv.Row[0].ToString().Equals(parser[row]))
                    {
                        this.cblAllergy.SetItemChecked(cblRow, true);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// After a Yes, the row is only hidden. saveChanges deletes it at Finish if it has a real
        /// ChildId, or skips it if it was new.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow selRow = this._App.FormUtils.GetSelectedRow(this.grvChildren); 
            if (selRow != null)
            {
                if (this._App.WinUtils.YesNo("Delete this child - are you absolutely sure?", "Delete child"))
                {
                    selRow.Visible = false; 
                    handleFinishButton(); 
                }
            }
        }

        /// <summary>
        /// Validates the editor, then writes it into grvChildren: an edit updates the selected row
        /// in place, and an add appends a new row with ChildId "0". On success it remembers the
        /// last name for the next add, then clears and closes the editor. Nothing reaches the
        /// database until Finish.
        /// </summary>
        private bool saveChild()
        {
            DataGridViewRow dgvr = new DataGridViewRow(); 
            string relation; 

            if (this._currentChild)
            {
                if (!validateChild(false))
                {
                    return false;
                }
                // The edited row is the grid's selected row; grvChildren allows only a single
                // full-row selection, and editChild loaded the editor from that same selection.
                dgvr = this.grvChildren.SelectedRows[0];
                dgvr.Cells[_ChildLastNameCol].Value = this.txtLastName.Text.Trim(); 
                dgvr.Cells[_ChildFirstNameCol].Value = this.txtFirstName.Text.Trim(); 
                dgvr.Cells[_ChildPreferredNameCol].Value = this.txtPreferredName.Text.Trim(); 
                dgvr.Cells[_ClassIdCol].Value = this.cboClass.SelectedValue.ToString();
                dgvr.Cells[_ClassCol].Value = this.cboClass.Text.ToString();
                dgvr.Cells[_ChildGenderCol].Value = this.cboChildGender.Text.ToString();
                // Checked sets Guest, and unchecked turns a Guest back into Child; any other
                // relation is kept.
                if (this.chkGuest.Checked)
                {
                    dgvr.Cells[_RelationCol].Value = "Guest";
                }
                else
                {
                    if (dgvr.Cells["Relation"].Value.Equals("Guest"))
                    {
                        dgvr.Cells[_RelationCol].Value = "Child";
                    }
                }
                dgvr.Cells[_AllergyIdsCol].Value = this.gatherAllergyIds();
                dgvr.Cells[_AllergiesCol].Value = this.gatherAllergies();
                // An existing child's birthday is filled only when the row had none; otherwise the
                // read-only picker is ignored.
                if (dgvr.Cells[_BirthDateCol].Value.ToString().Length == 0)
                {
                    dgvr.Cells[_BirthDateCol].Value = this.dtpBirthdate.Value.ToShortDateString();
                }
            }
            else
            {
                if (!validateChild(true))
                {
                    return false;
                }
                relation = string.Empty; 
                if (this.chkGuest.Checked)
                {
                    relation = "Guest";
                }
                else
                {
                    relation = "Child";
                }
                // The order must match the twelve grvChildren columns: id, last, first, preferred,
                // class id, class, gender, relation, allergy ids, allergies, original allergy ids
                // (empty for a new child), birth date.
                string[] cells = {  "0"                                 , 
                                    this.txtLastName.Text.Trim()        , 
                                    this.txtFirstName.Text.Trim()       , 
                                    this.txtPreferredName.Text.Trim()   , 
                                    this.cboClass.SelectedValue.ToString(), 
                                    this.cboClass.Text                  , 
                                    this.cboChildGender.Text            , 
                                    relation                            ,
                                    this.gatherAllergyIds()             ,
                                    this.gatherAllergies()              , 
                                    string.Empty                        ,
                                    this.dtpBirthdate.Value.ToShortDateString() };
                this.grvChildren.Rows.Add(cells);
            }
            // Kept for edits as well, so the next Add prefills the last name just saved.
            this._lastChildsLastName = this.txtLastName.Text; 
            clearChildEdit();
            this.gbChildren.Visible = true;
            this.gbChild.Visible = false;
            return true;
        }

        /// <summary>
        /// Resets the editor. DateTime.MinValue in the birthday picker is the "not entered" value
        /// that validateChild tests for. Both combos must have items, since SelectedIndex 0 is set.
        /// </summary>
        private void clearChildEdit()
        {
            this.txtLastName.Text = string.Empty;
            this.txtFirstName.Text = string.Empty;
            this.txtPreferredName.Text = string.Empty;
            this.cboChildGender.SelectedIndex = 0;
            this.cboClass.SelectedIndex = 0;
            this.chkGuest.Checked = false; 
            for (int row = 0; row < this.cblAllergy.Items.Count; row++)
            {
                this.cblAllergy.SetItemChecked(row, false); 
            }
            this.dtpBirthdate.Value = DateTime.MinValue;
        }

        /// <summary>
        /// Joins the first column of each checked allergy item with commas, in list order; for
        /// example, checked ids 2 and 7 give "2,7", and no checked items give an empty string.
        /// </summary>
        private string gatherAllergyIds()
        {
            StringBuilder ids = new StringBuilder(100); 
            if (this.cblAllergy.CheckedItems.Count == 0)
            {
                return string.Empty; 
            }
            for (int cbl = 0; cbl < this.cblAllergy.Items.Count; cbl++)
            {
                if (this.cblAllergy.GetItemChecked(cbl))
                {
                    DataRowView drv = (DataRowView)this.cblAllergy.Items[cbl];
                    ids.AppendFormat("{0},", drv.Row[0]); 
                }
            }
            return ids.ToString().TrimEnd(",".ToCharArray());
        }

        /// <summary>
        /// Walks the list the same way as gatherAllergyIds but uses the second column, giving the
        /// display text for the Allergies cell.
        /// </summary>
        private string gatherAllergies()
        {
            StringBuilder allerg = new StringBuilder(100); 
            if (this.cblAllergy.CheckedItems.Count == 0)
            {
                return string.Empty; 
            }
            for (int cbl = 0; cbl < this.cblAllergy.Items.Count; cbl++)
            {
                if (this.cblAllergy.GetItemChecked(cbl))
                {
                    DataRowView drv = (DataRowView)this.cblAllergy.Items[cbl];
                    allerg.AppendFormat("{0},", drv.Row[1]); 
                }
            }
            return allerg.ToString().TrimEnd(",".ToCharArray());
        }

        /// <summary>
        /// Collects every problem into one message, shows it once, and returns true only when
        /// nothing was collected. A duplicate prompt answered Yes adds nothing; answered No, it
        /// adds a "Duplicate Child" line.
        /// </summary>
        private bool validateChild(bool newChild)
        {
            StringBuilder sb = new StringBuilder(400)   ;

            if (this.txtLastName.Text.Trim().Length == 0)
            {
                sb.AppendFormat("Last Name is required{0}", System.Environment.NewLine); 
            }
            if (this.txtFirstName.Text.Trim().Length == 0)
            {
                sb.AppendFormat("First Name is required{0}", System.Environment.NewLine); 
            }
            // Gender must be Male or Female, in any case; an empty combo fails.
            if (this.cboChildGender.Text.ToUpper().Equals("MALE") || 
                this.cboChildGender.Text.ToUpper().Equals("FEMALE"))
            {
               // OK
            }
            else
            {
                // please select a gender for the child, ask if they don't have any idea
                sb.AppendFormat("Please select a Gender for the child (ask if necessary){0}", System.Environment.NewLine); 
            }
            // For a new child every grid row is compared, including rows hidden by Delete. For an
            // edit, the selected row, which is the child being edited, is skipped.
            if (newChild)
            {
                // if this will already exist - don't prompt about whether this person is already listed
                for (int dup = 0; dup < this.grvChildren.Rows.Count; dup++)
                {
                    if (this.txtLastName.Text.Trim().ToUpper().Equals(this.grvChildren.Rows[dup].Cells[_ChildLastNameCol].Value.ToString().ToUpper()))
                    {
                        if (this.txtFirstName.Text.Trim().ToUpper().Equals(this.grvChildren.Rows[dup].Cells[_ChildFirstNameCol].Value.ToString().ToUpper()))
                        {
                            // possible duplicate - ask if okay
                            if (this._App.WinUtils.YesNo(string.Format("This child's name is already listed in this family.{0}{0}Are you sure this is not a duplicate?", System.Environment.NewLine), "Possible Duplicate"))
                            {
                                // let them, this is not a duplicate
                            }
                            else
                            {
                                sb.AppendFormat("Duplicate Child{0}", System.Environment.NewLine); 
                            }
                        }
                    }
                }
                // you have to supply a birthdate for a new child
                if (this.dtpBirthdate.Value == DateTime.MinValue)
                {
                    // you must enter a birthdate
                    sb.AppendFormat("Please enter a birthdate for the child{0}", System.Environment.NewLine); 
                }
                else
                {
                    // Today's date is rejected as well as future dates.
                    if (dtpBirthdate.Value >= DateTime.Today)
                    {
                        sb.AppendFormat("Please enter a valid birthdate for the child{0}(they can't be born today or the future).{0}", System.Environment.NewLine); 
                    }
                }
            }
            else
            {
                // if this child is NOT the currently selected row that they are editing then mention it is a duplicate
                for (int dup = 0; dup < this.grvChildren.Rows.Count; dup++)
                {
                    if (!this.grvChildren.Rows[dup].Selected)
                    {
                        if (this.txtLastName.Text.Trim().ToUpper().Equals(this.grvChildren.Rows[dup].Cells[_ChildLastNameCol].Value.ToString().ToUpper()))
                        {
                            if (this.txtFirstName.Text.Trim().ToUpper().Equals(this.grvChildren.Rows[dup].Cells[_ChildFirstNameCol].Value.ToString().ToUpper()))
                            {
                                // possible duplicate - ask if okay
                                if (this._App.WinUtils.YesNo(string.Format("This child's name is already listed in this family.{0}{0}Are you sure this is not a duplicate?", System.Environment.NewLine), "Possible Duplicate"))
                                {
                                    // let them, this is not a duplicate
                                }
                                else
                                {
                                    sb.AppendFormat("Duplicate Child{0}", System.Environment.NewLine);
                                }
                            }
                        }
                    }
                }
            }


            // The class-for-age check runs for both adds and edits, but only when a birthday is
            // set, a class other than index 0 is chosen, and youth mode is off.
            if (this.dtpBirthdate.Value > DateTime.MinValue)
            {
                if (this.cboClass.SelectedIndex > 0)
                {
                    if (!this._YouthCheckIn)
                    {
                        // SelectedValue is the class id bound by fillCombos.
                        int classId = Convert.ToInt32(this.cboClass.SelectedValue.ToString());
                        string age = this._App.Settings.GetAgeFromDate(this.dtpBirthdate.Value);
                        int childsAge = 0;
                        // An empty age string counts as age 0.
                        if (age.Length > 0)
                        {
                            childsAge = Convert.ToInt32(age);
                        }

                        // When the class does not suit the age, the list of suitable classes is
                        // fetched to build the message, and adding that message to sb blocks the
                        // save.
                        if (!this._App.ClassManager.ValidateClassAndAge(classId, childsAge))
                        {
                            // uh-oh - bad class for this age ... tell the user and then go on!
                            string validClasses = this._App.ClassManager.GetAppropriateClassesForAge(childsAge);
                            if (validClasses.Length == 0)
                            {
                                // this should really only occur when a class has been "deactivated" for some reason 
                                sb.AppendFormat("We have no class for a child of this age.{0}", System.Environment.NewLine, validClasses);
                            }
                            else
                            {
                                // Two or more commas mean several classes. For example, "A,B," has
                                // its first comma at 1 and its last at 3, so the classes are
                                // listed one per line; "A," has a single comma and gives "the A
                                // class".
                                if (validClasses.IndexOf(",") != validClasses.LastIndexOf(","))
                                {
                                    sb.AppendFormat("This class is not the correct class for this child's age.{0}{0}This child should be in one of the following classes:{0}{0}{1}{0}", System.Environment.NewLine, validClasses.Replace(",", System.Environment.NewLine));
                                }
                                else
                                {
                                    sb.AppendFormat("This class is not the correct class for this child's age.{0}{0}This child should be in the {1} class.{0}", System.Environment.NewLine, validClasses.TrimEnd(",".ToCharArray()));
                                }
                            }
                        }
                    }
                }
            }


            if (sb.ToString().Length == 0)
            {
                return true; 
            }
            else
            {
                this._App.WinUtils.MessageOK(sb.ToString(), "Validation Error"); 
                return false; 
            }
        }

        /// <summary>
        /// Messages to and from the office go through AuxCheckInForms, keyed by this family's
        /// number.
        /// </summary>
        private void btnMessage_Click(object sender, EventArgs e)
        {
            this._App.AuxCheckInForms.SendMessageToOffice(this._FamilyNumber);
        }

        private void btnResponse_Click(object sender, EventArgs e)
        {
            this._App.AuxCheckInForms.ReadMessagesFromOffice(this._FamilyNumber);
        }

        /// <summary>
        /// Shows the bare digits while editing; txtPhone_Leave adds the formatting back.
        /// </summary>
        private void txtPhone_Enter(object sender, EventArgs e)
        {
            this.txtPhone.Text = cFormUtils.StripPhone(this.txtPhone.Text); 
        }

        /// <summary>
        /// Formats with the default area code on leaving and warns when the result is invalid, but
        /// lets focus move on; btnFinish_Click and saveChanges check the phone again.
        /// </summary>
        private void txtPhone_Leave(object sender, EventArgs e)
        {
            this.txtPhone.Text = cFormUtils.FormatPhone(this.txtPhone.Text, Properties.Settings.Default.DefaultAreaCode); 
            if (!cFormUtils.ValidatePhoneFormat(this.txtPhone.Text))
            {
                this._App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!"); 
            }
        }

        /// <summary>
        /// Proper-cases the three name columns as they are edited, refreshes the changed cell, and
        /// warns when check-in rights are ticked for a row whose relationship is Child or Guest.
        /// </summary>
        private void grvParents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header changes arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == _ParentFirstNameColIndex)
            {
                DataGridViewCell cell = this.grvParents.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // EditedFormattedValue is used so the text being typed is proper-cased, not the
                // value from before the edit. It is set only when it differs, as Mono raises
                // CellValueChanged again for every set.
                string name = cStrings.ProperIfNeeded(cell.EditedFormattedValue.ToString());
                if (!name.Equals(cell.Value)) cell.Value = name;
            }
            if (e.ColumnIndex == _ParentLastNameColIndex)
            {
                DataGridViewCell cell = this.grvParents.Rows[e.RowIndex].Cells[e.ColumnIndex];
                string name = cStrings.ProperIfNeeded(cell.EditedFormattedValue.ToString());
                if (!name.Equals(cell.Value)) cell.Value = name;
            }
            if (e.ColumnIndex == _ParentPreferredNameColIndex)
            {
                DataGridViewCell cell = this.grvParents.Rows[e.RowIndex].Cells[e.ColumnIndex];
                string name = cStrings.ProperIfNeeded(cell.EditedFormattedValue.ToString());
                if (!name.Equals(cell.Value)) cell.Value = name;
            }

            if (e.ColumnIndex >= 0)
            {
                // Asks the grid to refresh the displayed value of the changed cell.
                this.grvParents.UpdateCellValue(e.ColumnIndex, e.RowIndex);

            }
            if (e.ColumnIndex == _ParentCheckInRightsColIndex)
            {
                DataGridViewCell cellCheckInPrivilege = this.grvParents.Rows[e.RowIndex].Cells[e.ColumnIndex];
                DataGridViewCell cellRelationship = this.grvParents.Rows[e.RowIndex].Cells[_ParentRelationshipColIndex];
                // The cast needs the cell to hold a bool; the warning only informs and does not
                // untick the box.
                if ((bool)cellCheckInPrivilege.Value)
                {
                    if (cellRelationship.Value.Equals("Child"))
                    {
                        this._App.WinUtils.MessageOK(string.Format("Giving a child rights to check children in is unusual.{0}{0}Please be sure that is your intention!", System.Environment.NewLine), "Granting Check-in Rights to a Child");
                    }
                    if (cellRelationship.Value.Equals("Guest"))
                    {
                        this._App.WinUtils.MessageOK(string.Format("Giving a guest child rights to check children in is unusual.{0}{0}Please be sure that is your intention!", System.Environment.NewLine), "Granting Check-in Rights to a Guest Child");
                    }
                }
            }
        }

        /// <summary>
        /// Sets the gender combo from the first name each time the field is left, replacing any
        /// gender chosen before.
        /// </summary>
        private void txtFirstName_Leave(object sender, EventArgs e)
        {
            this.cboChildGender.Text = _App.PersonManager.ValidateGenderOfFirstName(txtFirstName.Text);
        }

        /// <summary>
        /// Both grids share the base form's header-click handler.
        /// </summary>
        private void grvChildren_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvParents_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        /// <summary>
        /// Must be set before the form loads, because fillCombos and lookupFamily read it during
        /// Load.
        /// </summary>
        public bool YouthCheckIn
        {
            set { this._YouthCheckIn = value; }
            get { return this._YouthCheckIn; }
        }

        private void btnAddParent_Click(object sender, EventArgs e)
        {
            addParent(); 
        }

        /// <summary>
        /// Asks for the supervisor password; a wrong password, or any exception from the prompt,
        /// shows a message and stops. On OK from the add-person dialog, the parent grid is reloaded
        /// and a "CheckInMessage" workflow asks staff to check the family's parent records.
        /// </summary>
        private void addParent()
        {
            try
            {
                if (!_App.GetSupervisorAddParentPassword())
                {
                    _App.WinUtils.MessageOK("Invalid Password ... add parent canceled");
                    return;
                }
            }
            catch (Exception ex)
            {
                _App.WinUtils.MessageOK(ex.Message.ToString());
                return;
            }

            fAddPersonWizardLight fAddPerson = new fAddPersonWizardLight();
            fAddPerson.Populate(this._App);
            // The dialog gets this family's number and id so the new person can be attached to
            // this family.
            fAddPerson.FamilyNumber = this._FamilyNumber;
            fAddPerson.FamilyId = this._FamilyId;
            fAddPerson.EngageAutoShutdown(); 
            if (fAddPerson.ShowDialog() == DialogResult.OK)
            {
                getParentsGrid(); 
    
                // Add a WorkFlow noting that a parent may have been added
                cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", this._App.Settings.CheckInUserInitials, this._App.Settings.UserId));
                wf.ChangeDate = DateTime.Now;
                wf.FamilyNumber = this._FamilyNumber;
                wf.PrimaryKey = 0;
                wf.TableName = string.Empty;
                wf.FieldType = "varchar";
                wf.OldValue = string.Empty;
                wf.NewValue = string.Empty;
                wf.WorkflowTypeId = this._App.Lookups.GetWorkflowTypeId("CheckInMessage");
                wf.Description = string.Format("A new parent may have been added to this family ({0}) - please review the Parent records", this._FamilyNumber);
                wf.FieldName = string.Empty;
                this._App.WorkflowManager.Add(wf);
            }
        }

        /// <summary>
        /// After a valid supervisor password, unlocks the class combo for the child being edited;
        /// saveChanges logs the class change at Finish.
        /// </summary>
        private void btnChangeGradeWithSupervisorApproval_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_App.GetSupervisorChangeClassPassword())
                {
                    _App.WinUtils.MessageOK("Invalid Password ... change child class canceled");
                    return;
                }
            }
            catch (Exception ex)
            {
                _App.WinUtils.MessageOK(ex.Message.ToString());
                return;
            }
            this.cboClass.Enabled = true;
        }
    }
}
