/*
 * Loads one service into the edit controls, or starts a blank one, then copies the controls back
 * into a cService and sends it to ServiceManager to validate and then add or update. Load fills
 * the combo boxes first, then either picks the machine's campus (add) or reads the record through
 * getRecord. The cService held in _itm is shared: getRecord loads it, fillObjectFromForm reuses
 * it, and btnSave_Click saves it. Every edit control is wired to txt_TextChanged, which drives
 * formDirty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds or changes one service. Id 0 adds; a negative Id shows the service read-only.
    /// </summary>
    public partial class fService : fBaseForm
    {
        private cService _itm;
        private int _Id = 0;

        public fService()
        {
            InitializeComponent();
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private void fService_Load(object sender, EventArgs e)
        {
            InitialFormSize = "360,370";
            fillCombos();
            // Only users with the Developer role can edit the code key, but everyone sees its
            // value.
            txtCodeKey.Enabled = _App.Security.UserHasRole(_App.Settings.UserId, "Developer");
            // A negative Id still goes through getRecord, which uses its absolute value, so -7
            // shows service 7 read-only.
            if (_Id == 0)
            {
                Text = "Add Service";
                cboCampus.SelectedValue = _App.MachineManager.CurrentCampusID(Environment.MachineName);
            }
            else
            {
                getRecord();
            }
            if (_Id < 0)
            {
                readOnly = true;
                btnSave.Enabled = false;
            }
            // Filling the controls fires txt_TextChanged, so the dirty flag is cleared only after
            // all loading is done.
            formDirty = false;
        }

        private void fillCombos()
        {
            cboCampus.DataSource = _App.Lookups.Campuses(false);
            cboCampus.DisplayMember = "Description";
            cboCampus.ValueMember = "Id";
            cboDay.Items.Clear();
            // The day combo lists the DayOfWeek names in enum order, so a combo index is the enum
            // value (Sunday is 0, Saturday is 6). DayOfWeek is stored and loaded as that index.
            foreach (string _day in Enum.GetNames(typeof(DayOfWeek)))
            {
                cboDay.Items.Add(_day);
            }
            cboDay.SelectedIndex = 0;
        }

        private void getRecord()
        {
            _itm = new cService(_App.Settings.UserId);
            _itm.ServiceId = Math.Abs(_Id);
            _itm = _App.ServiceManager.GetRecord(_itm);
            Text = "Change Service";
            txtDescription.Text = _itm.Description;
            txtCodeKey.Text = _itm.CodeKey;
            cboCampus.SelectedValue = _itm.CampusId;
            cboDay.SelectedIndex = _itm.DayOfWeek;
            dtpStartTime.Value = _itm.StartTime;
            dtpEndTime.Value = _itm.EndTime;
            txtSegment.Text = _itm.Segment.ToString();
            txtSortOrder.Text = _itm.SortOrder.ToString();
            chkInUse.Checked = _itm.InUse;
        }

        private void fillObjectFromForm()
        {
            // _itm is null only when adding. On change, the loaded object is reused, so its
            // ServiceId and any fields not shown here are kept.
            if (_itm == null)
            {
                _itm = new cService(_App.Settings.UserId);
                _itm.ServiceId = _Id;
            }
            _itm.Description = txtDescription.Text.Trim();
            _itm.CodeKey = txtCodeKey.Text.Trim();
            _itm.CampusId = cboCampus.SelectedValue == null ? 0 : Convert.ToInt32(cboCampus.SelectedValue);
            _itm.DayOfWeek = cboDay.SelectedIndex;
            // Only the time of day is kept, on today's date: a picker value of 10:30 on any date
            // becomes today at 10:30.
            _itm.StartTime = DateTime.Today.Add(dtpStartTime.Value.TimeOfDay);
            _itm.EndTime = DateTime.Today.Add(dtpEndTime.Value.TimeOfDay);
            int _n;
            // Empty or non-numeric text becomes 0; the same temporary _n is reused for both
            // fields.
            _itm.Segment = int.TryParse(txtSegment.Text.Trim(), out _n) ? _n : 0;
            _itm.SortOrder = int.TryParse(txtSortOrder.Text.Trim(), out _n) ? _n : 0;
            _itm.InUse = chkInUse.Checked;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // A read-only form never becomes dirty.
            formDirty = !readOnly;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            fillObjectFromForm();
            // An invalid service is neither added nor updated; the form stays open showing the
            // validation message.
            if (!_App.ServiceManager.Validate(_itm))
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
                return;
            }
            if (_Id == 0)
            {
                if (_App.ServiceManager.Add(_itm))
                {
                    formDirty = false;
                    // After a successful add, Id returns the new ServiceId read back from _itm, so
                    // the caller can find the record just created.
                    _Id = _itm.ServiceId;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                }
            }
            else if (_App.ServiceManager.Update(_itm))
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
