/*
 * Loads the address types, then either starts an empty record for the family or loads the stored
 * address by the absolute value of AddressId and fills the boxes from it. _itm is created on load
 * and reused on save, so save depends on load having run. Leaving the zip box fills city and state
 * from the zip while the city is still empty. Save copies the boxes back into _itm, then either
 * adds it with the label format and a start date of now, or updates it.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds or changes one address of a family. AddressId 0 adds; a negative id shows the address
    /// read only.
    /// </summary>
    public partial class fAddress : fBaseForm
    {
        /// <summary>
        /// The record being edited. For an add it holds only the family id until save.
        /// </summary>
        private cAddress _itm;

        public fAddress()
        {
            InitializeComponent();
        }

        public int AddressId { get; set; }
        public int FamilyId { get; set; }
        public int MailingLabelFormatId { get; set; }

        private void fAddress_Load(object sender, EventArgs e)
        {
            InitialFormSize = "400,250";
            cboAddressType.DataSource = _App.Lookups.AddressType();
            cboAddressType.DisplayMember = "Description";
            cboAddressType.ValueMember = "Id";
            _itm = new cAddress(_App.Settings.UserId);
            _itm.FamilyId = FamilyId;
            if (AddressId == 0)
            {
                Text = "Add Address";
                // A new address defaults to the home type and skips loading, since there is no
                // record yet.
                cboAddressType.SelectedValue = _App.Lookups.AddressTypeHomeId;
                return;
            }
            // A negative id such as -8 loads record 8 for viewing.
            _itm.AddressId = Math.Abs(AddressId);
            _itm = _App.PersonManager.AddressManager.GetRecord(_itm);
            Text = AddressId > 0 ? "Change Address" : "View Address";
            cboAddressType.SelectedValue = _itm.AddressTypeId;
            txtAddress1.Text = _itm.Address1;
            txtAddress2.Text = _itm.Address2;
            txtCity.Text = _itm.City;
            txtState.Text = _itm.State;
            txtZip.Text = _itm.Zip;
            // View mode, a negative id, disables save.
            btnSave.Enabled = AddressId > 0;
            formDirty = false;
        }

        private void txtZip_Leave(object sender, EventArgs e)
        {
            string city = string.Empty, state = string.Empty;
            // The lookup runs only while the city is blank, so a typed city is kept. ValidateZip
            // returns city and state through the ref arguments.
            if (txtCity.Text.Trim().Length == 0 && _App.PersonManager.AddressManager.ValidateZip(txtZip.Text.Trim(), ref city, ref state))
            {
                txtCity.Text = city;
                txtState.Text = state;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _itm.AddressTypeId = Convert.ToInt32(cboAddressType.SelectedValue);
            _itm.Address1 = txtAddress1.Text.Trim();
            _itm.Address2 = txtAddress2.Text.Trim();
            _itm.City = txtCity.Text.Trim();
            _itm.State = txtState.Text.Trim();
            _itm.Zip = txtZip.Text.Trim();
            _itm.FamilyId = FamilyId;
            if (AddressId == 0)
            {
                _itm.MailingLabelFormatId = MailingLabelFormatId;
                _itm.StartDate = DateTime.Now;
                if (!_App.PersonManager.AddressManager.Add(_itm))
                {
                    _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                    return;
                }
                // Keeps the new id so the caller can read it, and a second save on this form takes
                // the update path.
                AddressId = _itm.AddressId;
            }
            else if (!_App.PersonManager.AddressManager.Update(_itm))
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Update Record Error!");
                return;
            }
            formDirty = false;
            DialogResult = DialogResult.OK;
        }
    }
}
