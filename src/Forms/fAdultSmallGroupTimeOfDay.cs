/*
 * Edits one time-of-day record in a dialog whose mode depends on Id, which must be set before the
 * form loads. An Id of 0 adds a record, a positive Id edits that record, and a negative Id shows
 * the record at its absolute value read-only. For a nonzero Id, Load calls getData, which fetches
 * the record into _itm and fills the boxes from it. Save copies the boxes into _itm, validates it,
 * then adds or updates it through TimeOfDayManager. On success it sets DialogResult to OK, which
 * closes a modal caller. The code key box is enabled only for users in the Developer role.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OCDBusinessData;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    public partial class fAdultSmallGroupTimeOfDay : EldeNia.Forms.fBaseForm
    {
        /// <summary>
        /// The record being edited. It stays null until getData or fillObjectFromForm creates it,
        /// and is reused from then on.
        /// </summary>
        private cAdultSmallGroupTimeOfDay _itm;
        /// <summary>
        /// The sign of this field selects the mode. For example, -7 loads record 7 read-only, and 0
        /// adds a new record.
        /// </summary>
        private int _Id = 0;

        public fAdultSmallGroupTimeOfDay()
        {
            InitializeComponent();
        }

        private void fAdultSmallGroupTimeOfDay_Load(object sender, EventArgs e)
        {
            InitialFormSize = "355,198";
            if (_Id == 0)
            {
                this.Text = "Add Adult Small Group Time of Day";
                // When adding, only a Developer may type a code key.
                this.txtCodeKey.Enabled = _App.Security.UserHasRole(_App.Settings.UserId, "Developer");
            }
            else
            {
                getData();
                if (_Id < 0)
                {
                    // This must come after getData, because fillFormFromObject has just re-enabled
                    // the code key box for developers. readOnly also stops txt_TextChanged from
                    // marking the form dirty.
                    txtCodeKey.Enabled = false;
                    txtDescription.Enabled = false;
                    this.btnSave.Visible = false;
                    this.readOnly = true;
                }
            }
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private void getData()
        {
            if (_itm == null)
            {
                _itm = new cAdultSmallGroupTimeOfDay(_App.Settings.UserId);
            }

            // Math.Abs lets a read-only negative id fetch the same record a positive id would.
            _itm.AdultSmallGroupTimeOfDayID = Math.Abs(_Id);
            // _itm is replaced by whatever GetRecord returns.
            _itm = _App.AdultSmallGroupManager.TimeOfDayManager.GetRecord(_itm);
            this.Text = "Change Adult Small Group Time of Day";

            fillFormFromObject();
        }

        private void fillFormFromObject()
        {
            this.txtDescription.Text = _itm.Description;
            this.txtCodeKey.Text = _itm.CodeKey;
            this.txtCodeKey.Enabled = _App.Security.UserHasRole(_App.Settings.UserId, "Developer");
            // Filling the boxes fires txt_TextChanged. Clearing the flag afterwards means a
            // freshly loaded record is not counted as changed.
            formDirty = false;
        }

        private void fillObjectFromForm()
        {
            // An _itm that Load already created is kept, so fields the form does not show survive
            // the update. A new record is created only when none exists yet.
            if (_itm == null)
            {
                _itm = new cAdultSmallGroupTimeOfDay(_App.Settings.UserId);
                _itm.AdultSmallGroupTimeOfDayID = _Id;
            }

            _itm.Description = this.txtDescription.Text.Trim();
            _itm.CodeKey = this.txtCodeKey.Text.Trim();
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            formDirty = !readOnly;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            fillObjectFromForm();
            if (_App.AdultSmallGroupManager.TimeOfDayManager.Validate(_itm))
            {
                if (_Id == 0)
                {
                    if (_App.AdultSmallGroupManager.TimeOfDayManager.Add(_itm))
                    {
                        formDirty = false;
                        // The record's id is copied back so a caller reading Id after the dialog
                        // gets the new record's id, and any later Save updates the record instead
                        // of adding another.
                        _Id = _itm.AdultSmallGroupTimeOfDayID;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                    }
                }
                else
                {
                    if (_App.AdultSmallGroupManager.TimeOfDayManager.Update(_itm))
                    {
                        formDirty = false;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(_itm.ErrorMessage, "Updating Record Error!");
                    }
                }
            }
            else
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
            }
        }
    }
}
