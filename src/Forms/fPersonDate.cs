/*
 * Loads a person's date into a type combo and a date picker and saves it back. Load binds the
 * date-type lookup and, for a nonzero id, fetches the stored record into _itm. Save copies the
 * controls into _itm and adds or updates it through DateManager.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds or changes a person's date. PersonDateId 0 adds; a negative id shows it read only.
    /// </summary>
    public partial class fPersonDate : fBaseForm
    {
        private cPersonDate _itm;

        public fPersonDate()
        {
            InitializeComponent();
        }

        public int PersonDateId { get; set; }
        public int PersonId { get; set; }

        private void fPersonDate_Load(object sender, EventArgs e)
        {
            InitialFormSize = "360,170";
            cboDateType.DataSource = _App.Lookups.DateType();
            cboDateType.DisplayMember = "Description";
            cboDateType.ValueMember = "Id";
            _itm = new cPersonDate(_App.Settings.UserId);
            _itm.PersonId = PersonId;
            if (PersonDateId == 0)
            {
                Text = "Add Date";
                dtpDate.Value = DateTime.Today;
                // A new date returns early with today's date preselected.
                return;
            }
            _itm.PersonDateId = Math.Abs(PersonDateId);
            // GetRecord's result replaces _itm, so the fields Save writes to belong to the fetched
            // object.
            _itm = _App.PersonManager.DateManager.GetRecord(_itm);
            Text = PersonDateId > 0 ? "Change Date" : "View Date";
            cboDateType.SelectedValue = _itm.DateTypeId;
            dtpDate.Value = _itm.DateValue;
            // Only a positive id allows saving; a negative id leaves the form view-only.
            btnSave.Enabled = PersonDateId > 0;
            formDirty = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _itm.DateTypeId = Convert.ToInt32(cboDateType.SelectedValue);
            // .Date drops the time part, so only the calendar day is stored.
            _itm.DateValue = dtpDate.Value.Date;
            _itm.PersonId = PersonId;
            // Id 0 adds a record and any other id updates one; after success, PersonDateId holds
            // the saved record's id.
            bool ok = PersonDateId == 0 ? _App.PersonManager.DateManager.Add(_itm) : _App.PersonManager.DateManager.Update(_itm);
            if (!ok)
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Save Record Error!");
                return;
            }
            PersonDateId = _itm.PersonDateId;
            formDirty = false;
            DialogResult = DialogResult.OK;
        }
    }
}
