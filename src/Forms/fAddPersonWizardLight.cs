/*
 * Takes a first name, last name and gender for a new parent of an existing family. On save it
 * loads that family record and adds the person with check-in rights, Unknown marital status, Guest
 * church status and the check-in campus. The campus is resolved from the machine name on load only
 * if check-in has none yet, and save reuses it. On success the dirty flag is cleared and the
 * dialog result is set to OK. On failure the person's error message is shown and the form stays
 * open.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds a parent to a family from check-in: closes with OK once the person is saved.
    /// </summary>
    public partial class fAddPersonWizardLight : fBaseForm
    {
        public fAddPersonWizardLight()
        {
            InitializeComponent();
        }

        public string FamilyNumber { get; set; }
        public int FamilyId { get; set; }

        private void fAddPersonWizardLight_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "400,270";
            this.Text = string.Format("Add a Parent to Family # {0}", FamilyNumber);
            // Selects the first designer item, Male, so a gender is set from the start.
            cboGender.SelectedIndex = 0;
            if (_App.CheckIn.CampusId <= 0)
                _App.CheckIn.CampusId = _App.MachineManager.CurrentCampusID(System.Environment.MachineName.ToString());
        }

        private void txtFirstName_Leave(object sender, EventArgs e)
        {
            string gender = _App.PersonManager.ValidateGenderOfFirstName(txtFirstName.Text);
            // An empty suggestion leaves the current choice alone. A non-empty one replaces it,
            // even one the user picked.
            if (gender.Length > 0)
                cboGender.Text = gender;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both names are checked here before any record is built; gender is not checked.
            if (txtFirstName.Text.Trim().Length == 0 || txtLastName.Text.Trim().Length == 0)
            {
                _App.WinUtils.MessageOK("Please enter the first and last name", "Add a Parent");
                return;
            }
            cFamily family = new cFamily(_App.Settings.UserId);
            family.FamilyId = FamilyId;
            // The family is reloaded by id, so the add receives the stored record and not one that
            // holds only the id.
            family = _App.PersonManager.FamilyManager.GetRecord(family);

            cPerson person = new cPerson(_App.Settings.CheckInUserInitials);
            person.FirstName = txtFirstName.Text.Trim();
            person.LastName = txtLastName.Text.Trim();
            person.Gender = cboGender.Text;
            person.DirectoryId = _App.Lookups.DirectoryPrivateId;
            person.CheckInRights = true;
            person.MaritalStatusId = _App.Lookups.GetMaritalStatusId("Unknown");
            person.ChurchStatusId = _App.Lookups.GetChurchStatusId("Guest");
            person.CampusId = _App.CheckIn.CampusId;

            cPersonFamily personFam = new cPersonFamily(_App.Settings.CheckInUserInitials);
            personFam.FamilyRelationId = _App.Lookups.GetFamilyRelationshipId("Parent");
            personFam.FamilyId = FamilyId;

            if (_App.PersonManager.Add(person, personFam, family))
            {
                this.formDirty = false;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                _App.WinUtils.MessageOK(person.ErrorMessage, "Add a Parent");
            }
        }
    }
}
