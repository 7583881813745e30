/*
 * Adds, changes or shows one contact of a person. Load fills the type and directory lists from the
 * lookups, creates the working record and, for a nonzero id, loads it. Save copies the controls
 * into that record, validates it, then adds or updates it. After a successful save it calls back
 * the caller and closes with OK. PersonId must be set before Load.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds or changes a person's contact (phone, e-mail). PersonContactId 0 adds; a negative id
    /// shows it read only. ParentPointer (the person id as a string) refreshes the caller.
    /// </summary>
    public partial class fPersonContact : fBaseForm
    {
        /// <summary>
        /// Created in Load and reused by Save, so Save relies on Load having run.
        /// </summary>
        private cPersonContact _itm;

        public fPersonContact()
        {
            InitializeComponent();
        }

        public int PersonContactId { get; set; }
        public int PersonId { get; set; }
        public Delegate ParentPointer { get; set; }

        private void fPersonContact_Load(object sender, EventArgs e)
        {
            InitialFormSize = "400,200";
            cboContactType.DataSource = _App.Lookups.ContactType();
            cboContactType.DisplayMember = "Description";
            cboContactType.ValueMember = "Id";
            cboDirectory.DataSource = _App.Lookups.Directory();
            cboDirectory.DisplayMember = "Description";
            cboDirectory.ValueMember = "Id";
            _itm = new cPersonContact(_App.Settings.UserId);
            _itm.PersonId = PersonId;
            // In add mode the record holds only PersonId and the controls keep their defaults.
            if (PersonContactId == 0)
            {
                Text = "Add Contact";
                return;
            }
            // Math.Abs makes -5 load record 5 just as 5 does; the sign only picks the title and
            // whether Save is enabled.
            _itm.PersonContactId = Math.Abs(PersonContactId);
            // GetRecord returns the record that replaces _itm, and the controls are filled from
            // it.
            _itm = _App.PersonManager.ContactManager.GetRecord(_itm);
            Text = PersonContactId > 0 ? "Change Contact" : "View Contact";
            cboContactType.SelectedValue = _itm.ContactTypeId;
            cboDirectory.SelectedValue = _itm.DirectoryId;
            txtContact.Text = _itm.Contact;
            btnSave.Enabled = PersonContactId > 0;
            // Cleared after the controls are filled, so loading the record does not mark the form
            // as changed.
            formDirty = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _itm.ContactTypeId = Convert.ToInt32(cboContactType.SelectedValue);
            _itm.DirectoryId = Convert.ToInt32(cboDirectory.SelectedValue);
            _itm.Contact = txtContact.Text.Trim();
            _itm.PersonId = PersonId;
            // When validation fails nothing is saved and the form stays open.
            if (!_App.ValidateContact(_itm.ContactTypeId, _itm.Contact))
            {
                return;
            }
            // Only id 0 adds; any other id updates.
            bool ok = PersonContactId == 0 ? _App.PersonManager.ContactManager.Add(_itm) : _App.PersonManager.ContactManager.Update(_itm);
            if (!ok)
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Save Record Error!");
                return;
            }
            // After an add the new id is kept, so a second Save updates that record instead of
            // adding another.
            PersonContactId = _itm.PersonContactId;
            if (ParentPointer != null)
            {
                // The callback receives the person id as a string. Any exception it throws is
                // caught and ignored, so the save still completes.
                try { ParentPointer.DynamicInvoke(new object[] { PersonId.ToString() }); } catch { }
            }
            formDirty = false;
            // Setting DialogResult closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
