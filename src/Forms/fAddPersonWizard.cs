/*
 * Collects a new person's name, gender, family relation and church status. On save it validates,
 * then adds the person, the family link and the family in one call, and adds an optional birth
 * date as a separate record. After the add it overwrites PersonId, FamilyId and FamilyNumber with
 * the saved values, invokes the caller's delegate, and opens the person screen with those values
 * before closing with OK. Callers set FamilyId, FamilyNumber, LastName and ParentPointer before
 * the form loads, because the load handler reads them.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds a person to a family (FamilyId 0: a new family named after the person) with the
    /// main details and a birth date, then opens the person screen for the rest.
    /// ParentPointer (the person id as a string) refreshes the caller's grid.
    /// </summary>
    public partial class fAddPersonWizard : fBaseForm
    {
        public fAddPersonWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Invoked late-bound with one string argument, so the target delegate must take a single
        /// string parameter. It is also handed on to the person screen.
        /// </summary>
        public Delegate ParentPointer { get; set; }
        public int PersonId { get; set; }
        public string FamilyNumber { get; set; }
        public int FamilyId { get; set; }
        public string LastName { get; set; }

        private void fAddPersonWizard_Load(object sender, EventArgs e)
        {
            InitialFormSize = "420,330";
            Text = FamilyId == 0 ? "Add Person (new family)" : string.Format("Add Person to Family {0}", FamilyNumber);
            txtLastName.Text = LastName ?? string.Empty;
            cboGender.DataSource = _App.Lookups.Gender();
            cboGender.DisplayMember = "Description";
            // The value member is the description text itself, so the suggestion from
            // txtFirstName_Leave must be a description string, and save reads cboGender.Text.
            cboGender.ValueMember = "Description";
            // Starts with no gender so that leaving the first-name box can suggest one.
            cboGender.SelectedIndex = -1;
            cboFamilyRelation.DataSource = _App.Lookups.FamilyRelation();
            cboFamilyRelation.DisplayMember = "Description";
            cboFamilyRelation.ValueMember = "Id";
            // A new family defaults the relation to Parent; an existing family defaults it to
            // Child.
            cboFamilyRelation.SelectedValue = _App.Lookups.GetFamilyRelationshipId(FamilyId == 0 ? "Parent" : "Child");
            cboChurchStatus.DataSource = _App.Lookups.ChurchStatus();
            cboChurchStatus.DisplayMember = "Description";
            cboChurchStatus.ValueMember = "Id";
            cboChurchStatus.SelectedValue = _App.Lookups.GetChurchStatusId("Guest");
            // Unchecked means no birth date, and save writes a date record only when the user
            // checks it.
            dtpBirthDate.Checked = false;
        }

        private void txtFirstName_Leave(object sender, EventArgs e)
        {
            // Suggests a gender only while none is chosen, so a choice the user made is kept.
            if (cboGender.SelectedIndex < 0 && txtFirstName.Text.Trim().Length > 0)
                cboGender.SelectedValue = _App.PersonManager.ValidateGenderOfFirstName(txtFirstName.Text.Trim());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            cPerson person = new cPerson(_App.Settings.UserId);
            person.FirstName = txtFirstName.Text.Trim();
            person.LastName = txtLastName.Text.Trim();
            // With no selection an empty gender is saved.
            person.Gender = cboGender.SelectedIndex < 0 ? string.Empty : cboGender.Text;
            // If nothing is selected, SelectedValue is null and Convert.ToInt32 gives 0.
            person.ChurchStatusId = Convert.ToInt32(cboChurchStatus.SelectedValue);
            person.MaritalStatusId = _App.Lookups.GetMaritalStatusId("Unknown");
            person.DirectoryId = _App.Lookups.DirectoryPrivateId;
            person.CampusId = _App.MachineManager.CurrentCampusID(Environment.MachineName);
            cPersonFamily personFamily = new cPersonFamily(_App.Settings.UserId);
            personFamily.FamilyRelationId = Convert.ToInt32(cboFamilyRelation.SelectedValue);
            cFamily family = new cFamily(_App.Settings.UserId);
            family.FamilyId = FamilyId;
            family.DirectoryId = _App.Lookups.DirectoryPrivateId;

            string errors = string.Empty;
            if (!_App.PersonManager.ValidatePerson(person, personFamily, FamilyId, ref errors))
            {
                _App.WinUtils.MessageOK(errors, "Validation Error!");
                return;
            }
            if (!_App.PersonManager.Add(person, personFamily, family))
            {
                _App.WinUtils.MessageOK(person.ErrorMessage, "Add Person Error!");
                return;
            }
            // The birth date needs person.PersonId, so it is added after the person. If this add
            // fails, the message is shown but the person stays saved and the flow continues.
            if (dtpBirthDate.Checked)
            {
                cPersonDate birth = new cPersonDate(_App.Settings.UserId);
                birth.PersonId = person.PersonId;
                birth.DateTypeId = _App.Lookups.GetDateTypeId("Birth");
                birth.DateValue = dtpBirthDate.Value.Date;
                if (!_App.PersonManager.DateManager.Add(birth))
                    _App.WinUtils.MessageOK(birth.ErrorMessage, "Adding Record Error!");
            }
            PersonId = person.PersonId;
            FamilyId = family.FamilyId;
            // Falls back to the numeric id when the family has no number; for example, an empty
            // number with FamilyId 57 gives "57".
            FamilyNumber = family.FamilyNumber.Length > 0 ? family.FamilyNumber : FamilyId.ToString();
            if (ParentPointer != null)
            {
                // Any exception from the caller's callback is ignored, so the person screen still
                // opens.
                try { ParentPointer.DynamicInvoke(new object[] { PersonId.ToString() }); } catch { }
            }
            fPerson f = new fPerson();
            f.Populate(_App);
            f.ParentPointer = ParentPointer;
            f.PersonId = PersonId;
            f.FamilyId = FamilyId;
            f.FamilyNumber = FamilyNumber;
            // For example, person 12 in family 57 gives "Edit Person:12,Family:57".
            f.Tag = string.Format("Edit Person:{0},Family:{1}", f.PersonId, f.FamilyId);
            _App.FormStack.AddFormToStack(f);
            f.Show();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
