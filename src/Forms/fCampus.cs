/*
 * The caller sets Id before showing the form, and the Load handler reads it to pick add mode or
 * fetch the record. getRecord fills the controls from the loaded cCampus, fillObjectFromForm
 * copies them back into that same object, and btnSave_Click validates it and then adds or updates
 * through CampusManager. _itm and _Id are shared by these steps. Every text box and check box
 * reports edits through txt_TextChanged, which sets formDirty.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds or changes one campus. Id 0 adds; a negative Id shows the campus read-only.
    /// </summary>
    public partial class fCampus : fBaseForm
    {
        /// <summary>
        /// Null until getRecord loads a campus or a save builds one; reusing it on save keeps any
        /// loaded fields the form does not show.
        /// </summary>
        private cCampus _itm;
        private int _Id = 0;

        public fCampus()
        {
            InitializeComponent();
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private void fCampus_Load(object sender, EventArgs e)
        {
            InitialFormSize = "380,400";
            // Users without the "Developer" role see the code but cannot edit it.
            txtCodeKey.Enabled = _App.Security.UserHasRole(_App.Settings.UserId, "Developer");
            if (_Id == 0)
            {
                Text = "Add Campus";
            }
            else
            {
                // Runs for positive and negative Ids, so read-only mode still shows the stored
                // values.
                getRecord();
            }
            if (_Id < 0)
            {
                readOnly = true;
                btnSave.Enabled = false;
            }
            // Filling the controls in getRecord fires their change events, so the dirty flag is
            // cleared only after loading.
            formDirty = false;
        }

        private void getRecord()
        {
            _itm = new cCampus(_App.Settings.UserId);
            // Abs lets a read-only Id fetch the same campus, e.g. -7 loads campus 7.
            _itm.CampusID = Math.Abs(_Id);
            _itm = _App.CampusManager.GetRecord(_itm);
            Text = "Change Campus";
            txtDescription.Text = _itm.Description;
            txtCodeKey.Text = _itm.CodeKey;
            txtAddress1.Text = _itm.Address1;
            txtAddress2.Text = _itm.Address2;
            txtCity.Text = _itm.City;
            txtState.Text = _itm.State;
            txtZip.Text = _itm.Zip;
            txtPhone.Text = _itm.Phone;
            txtNextCoreNumber.Text = _itm.NextCoreNumber.ToString();
            chkMain.Checked = _itm.IsMain;
            chkInUse.Checked = _itm.InUse;
        }

        private void fillObjectFromForm()
        {
            if (_itm == null)
            {
                _itm = new cCampus(_App.Settings.UserId);
                _itm.CampusID = _Id;
            }
            _itm.Description = txtDescription.Text.Trim();
            _itm.CodeKey = txtCodeKey.Text.Trim();
            _itm.Address1 = txtAddress1.Text.Trim();
            _itm.Address2 = txtAddress2.Text.Trim();
            _itm.City = txtCity.Text.Trim();
            _itm.State = txtState.Text.Trim();
            _itm.Zip = txtZip.Text.Trim();
            _itm.Phone = txtPhone.Text.Trim();
            int _n;
            // Empty or unparsable text stores 0, e.g. "" becomes 0.
            _itm.NextCoreNumber = int.TryParse(txtNextCoreNumber.Text.Trim(), out _n) ? _n : 0;
            _itm.IsMain = chkMain.Checked;
            _itm.InUse = chkInUse.Checked;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Edits never mark a read-only form dirty.
            formDirty = !readOnly;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            fillObjectFromForm();
            // On failure the form stays open with the user's input; a later Save reuses the same
            // _itm.
            if (!_App.CampusManager.Validate(_itm))
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
                return;
            }
            if (_Id == 0)
            {
                if (_App.CampusManager.Add(_itm))
                {
                    formDirty = false;
                    // Copies the CampusID held by _itm after Add, so the caller can read the new
                    // campus's Id from the Id property.
                    _Id = _itm.CampusID;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                }
            }
            else if (_App.CampusManager.Update(_itm))
            {
                formDirty = false;
                DialogResult = DialogResult.OK;
            }
            else
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Updating Record Error!");
            }
        }
    }
}
