/*
 * Edits one parent location record: an Id of 0 means a new record, and any other value loads the
 * existing record through the ParentLocationManager when the form loads. The caller sets Id before
 * showing the form; after a successful add, Id holds the new record's id so the caller can read it
 * back. Save checks the sort order text, copies the controls into a cParentLocation object, asks
 * the manager to validate it, then adds or updates. Success closes with DialogResult.OK; failure
 * shows the object's ErrorMessage. The code key box can be edited only by users in the "Developer"
 * role.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    public partial class fParentLocation : fBaseForm
    {
        private OCDBusinessData.cParentLocation _itm;
        private int _Id = 0;    // for a new Parent Location code ...

        #region "Constructors"
        public fParentLocation()
            : base()
        {
            InitializeComponent();
        }
        #endregion
        #region "Event Handlers"
        private void fParentLocation_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "390,267";
            if (this._Id == 0)
            {
                this.Text = "Add Parent Location";
            }
            else
            {
                this.getRecord();
            }
            // The code key box stays visible to everyone, but only users in the Developer role can
            // change it.
            txtCodeKey.Enabled = this._App.Security.UserHasRole(_App.Settings.UserId, "Developer");

        }
        #endregion
        #region "Properties"
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
        #endregion

        private void getRecord()
        {
            if (this._itm == null)
                this._itm = new OCDBusinessData.cParentLocation(_App.Settings.UserId);
            // Math.Abs makes a negative Id load the same record as its positive value, for example
            // -7 looks up record 7.
            this._itm.ParentLocationId = Math.Abs(this._Id);
            // The manager returns the populated object, which replaces the one that was sent in.
            this._itm = this._App.ParentLocationManager.GetRecord(this._itm);
            this.Text = "Change Parent Location";
            this.fillFormFromObject();
        }

        private void fillFormFromObject()
        {
            this.txtDescription.Text = this._itm.Description;
            this.txtSortOrder.Text = this._itm.SortOrder.ToString();
            // Only a status of "A" checks the box; any other value shows as inactive and is saved
            // back as "I".
            this.chkStatus.Checked = this._itm.Status.Equals("A");
            this.txtCodeKey.Text = this._itm.CodeKey;
            this.txtLabelCode.Text = this._itm.LabelCode;
            // Filling txtDescription fires txt_TextChanged and marks the form dirty, so the flag
            // is cleared only after every control is filled.
            this.formDirty = false;
        }
        private void fillObjectFromForm()
        {
            // A new record gets a fresh object carrying the form's Id; an existing record reuses
            // the loaded object, so its fields that have no control keep their loaded values.
            if (this._itm == null)
            {
                this._itm = new OCDBusinessData.cParentLocation(_App.Settings.UserId);
                this._itm.ParentLocationId = this._Id;
            }
            this._itm.Description = this.txtDescription.Text.Trim();
            // A blank sort order is written back into the box as 99 before conversion, so the user
            // sees the default value.
            if (this.txtSortOrder.Text.Trim().Length == 0)
            {
                this.txtSortOrder.Text = "99";
            }
            this._itm.SortOrder = Convert.ToInt32(this.txtSortOrder.Text);
            this._itm.Status = (this.chkStatus.Checked ? "A" : "I");
            this._itm.CodeKey = this.txtCodeKey.Text.Trim();
            this._itm.LabelCode = this.txtLabelCode.Text.Trim();
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Edits count as unsaved changes only when the form is not read-only.
            this.formDirty = !readOnly;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int sortOrder;
            string sortText = this.txtSortOrder.Text.Trim();
            // A blank sort order passes this check and becomes 99 later; text such as "1.5" or
            // "abc" stops the save before the object is touched.
            if (sortText.Length > 0 && !int.TryParse(sortText, out sortOrder))
            {
                this._App.WinUtils.MessageOK("Sort order must be a whole number.", "Validation Error!");
                return;
            }
            this.fillObjectFromForm();

            if (this._App.ParentLocationManager.Validate(_itm))
            {
                if (this._Id == 0)
                {
                    //  this is a new record
                    if (this._App.ParentLocationManager.Add(_itm))
                    {
                        this.formDirty = false;
                        // Id takes the value the manager assigned during Add, so a later save on
                        // this form updates the record instead of adding it again.
                        this._Id = this._itm.ParentLocationId;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        this._App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                    }
                }
                else
                {
                    //  this is a record update
                    if (this._App.ParentLocationManager.Update(_itm))
                    {
                        this.formDirty = false;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        this._App.WinUtils.MessageOK(_itm.ErrorMessage, "Updating Record Error!");
                    }
                }
            }
            else
            {
                this._App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
            }
        }
    }
}
