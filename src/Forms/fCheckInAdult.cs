/*
 * Finds people from typed or scanned text and records attendance for whichever search rows are
 * selected. Lookup text goes through PersonSearch into the results grid; the selected rows go to
 * checkInSelected, which builds one cAttendance per row and hands it to AttendanceManager. After
 * each check-in, getToday reloads the lower grid from GetCheckedInDisplay for the server's date.
 * The column constants are fixed positions in those two result sets, so they must change if either
 * query's column order changes. The family wizards return a family number, which is fed back
 * through the same lookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adult / young adult check-in: find the person (scan a bar code, or type a family number or
    /// a name), Check In records their attendance for the current service (a bar code that finds
    /// exactly its owner checks in at once); the day's check-ins are listed below.
    /// </summary>
    public partial class fCheckInAdult : fBaseForm
    {
        /// <summary>
        /// Column positions in the PersonSearch result shown in grvResults.
        /// </summary>
        private const int _PersonIdCol = 0;
        private const int _FamilyNumberCol = 1;
        private const int _LastNameCol = 2;
        private const int _FirstNameCol = 3;
        private const int _BarCodeCol = 6;
        /// <summary>
        /// In grvToday the person id is at column 1, not 0.
        /// </summary>
        private const int _TodayPersonIdCol = 1;

        public fCheckInAdult()
        {
            InitializeComponent();
        }

        private void fCheckInAdult_Load(object sender, EventArgs e)
        {
            // Uses the "width,height" string form.
            InitialFormSize = "760,620";
            Text = string.Format("Adult / Young Adult Check In - {0}", _App.Settings.CheckInUserInitials);
            getToday();
        }

        private DateTime serviceDate()
        {
            // Uses only the date part of the server clock, so the day follows the server, not this
            // machine's clock.
            return _App.CurrentServiceUtils.ServerDateTime.Date;
        }

        /// <summary>
        /// Lists today's adult check-ins.
        /// </summary>
        private void getToday()
        {
            _App.FormUtils.FormatAndFillGrid(grvToday, _App.CheckInAdult.GetCheckedInDisplay(serviceDate()), DataGridViewAutoSizeColumnsMode.AllCells);
            // Columns 0 and 1 of the today grid are both record ids and are hidden unless the
            // setting asks to show them.
            grvToday.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvToday.Columns[_TodayPersonIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvToday);
            lblToday.Text = string.Format("{0} Checked In Today", grvToday.Rows.Count);
        }

        private void processLookup()
        {
            string search = txtLookup.Text.Trim();
            // Blank input leaves the previous results and counts in place.
            if (search.Length == 0)
                return;
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.CheckInAdult.PersonSearch(search), DataGridViewAutoSizeColumnsMode.AllCells);
            grvResults.Columns[_PersonIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);
            // More than 10 matches are shown in red.
            lblMatching.ForeColor = grvResults.Rows.Count > 10 ? Color.Red : Color.Black;
            lblMatching.Text = grvResults.Rows.Count == 1 ? "1 Matching Person" : string.Format("{0} Matching People", grvResults.Rows.Count);
            if (grvResults.Rows.Count == 1)
            {
                grvResults.Rows[0].Selected = true;
                // A scanned bar code that finds its owner checks in straight away.
                if (grvResults.Rows[0].Cells[_BarCodeCol].Value.ToString().Equals(search, StringComparison.OrdinalIgnoreCase))
                {
                    checkInSelected();
                    // Clearing after an automatic check-in leaves the box empty for the next
                    // entry.
                    txtLookup.Clear();
                }
            }
            // Selecting the text means the next entry replaces it rather than adding to it.
            txtLookup.SelectAll();
            txtLookup.Focus();
        }

        private void btnLookup_Click(object sender, EventArgs e)
        {
            processLookup();
        }

        private void txtLookup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Marking Enter as handled keeps the key from reaching the text box.
                e.Handled = true;
                processLookup();
            }
        }

        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            checkInSelected();
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            checkInSelected();
        }

        /// <summary>
        /// Checks in every selected person who is not yet checked in to the current service.
        /// </summary>
        private void checkInSelected()
        {
            if (_App.FormUtils.GetSelectedRow(grvResults, "Please select a person first") == null)
                return;
            // Service and time are read once, so every row checked in by one click shares the same
            // service, date and check-in time.
            int serviceId = _App.CurrentServiceUtils.CurrentService();
            DateTime now = _App.CurrentServiceUtils.ServerDateTime;
            string done = string.Empty;
            foreach (DataGridViewRow row in grvResults.SelectedRows)
            {
                int personId = Convert.ToInt32(row.Cells[_PersonIdCol].Value);
                string name = string.Format("{0} {1}", row.Cells[_FirstNameCol].Value, row.Cells[_LastNameCol].Value);
                // People already checked in are reported and skipped, so repeating the action adds
                // no duplicate rows.
                if (_App.CheckInAdult.IsCheckedIn(personId, serviceId, now.Date))
                {
                    done += string.Format("{0} is already checked in{1}", name, Environment.NewLine);
                    continue;
                }
                cAttendance attendance = new cAttendance(_App.Settings.UserId);
                attendance.PersonId = personId;
                attendance.FamilyNumber = Convert.ToInt32(row.Cells[_FamilyNumberCol].Value);
                attendance.ServiceId = serviceId;
                attendance.ServiceDate = now.Date;
                attendance.CheckInTime = now;
                attendance.Initials = _App.Settings.CheckInUserInitials;
                attendance.MachineName = Environment.MachineName;
                attendance.CampusId = _App.MachineManager.CurrentCampusID(Environment.MachineName);
                attendance.YouthCheckIn = true;
                if (_App.AttendanceManager.Add(attendance))
                    done += string.Format("{0} checked in{1}", name, Environment.NewLine);
                else
                    done += string.Format("{0} NOT checked in: {1}{2}", name, attendance.ErrorMessage, Environment.NewLine);
            }
            // Trim drops the trailing newline left by the last message.
            lblStatus.Text = done.Trim();
            getToday();
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // A selection in the results grid comes first, with no prompt; only when there is none
            // does the today grid's selection count, and only then is the prompt used.
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults, string.Empty);
            int personId;
            if (row != null)
                personId = Convert.ToInt32(row.Cells[_PersonIdCol].Value);
            else
            {
                row = _App.FormUtils.GetSelectedRow(grvToday, "Please select a person first");
                if (row == null)
                    return;
                personId = Convert.ToInt32(row.Cells[_TodayPersonIdCol].Value);
            }
            _App.AuxCheckInForms.ShowAttendance(personId, serviceDate(), true);
            // The today list is reloaded after the attendance view returns.
            getToday();
        }

        private void btnAddFamily_Click(object sender, EventArgs e)
        {
            fAddFamilyWizardEX frm = new fAddFamilyWizardEX();
            frm.Populate(_App);
            frm.YouthCheckIn = true;
            frm.EngageAutoShutdown();
            // The lookup runs only when the wizard ends with OK and returns a family number; it
            // searches by that number.
            if (frm.ShowDialog() == DialogResult.OK && frm.FamilyNumber.Length > 0)
            {
                txtLookup.Text = frm.FamilyNumber;
                processLookup();
            }
        }

        private void btnEditFamily_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults, "Please select a person first");
            if (row == null)
                return;
            fEditFamilyWizard frm = new fEditFamilyWizard();
            frm.Populate(_App);
            frm.FamilyNumber = row.Cells[_FamilyNumberCol].Value.ToString();
            frm.YouthCheckIn = true;
            frm.EngageAutoShutdown();
            frm.ShowDialog();
            // The lookup runs whatever the dialog result; if the family number comes back empty,
            // processLookup returns early.
            txtLookup.Text = frm.FamilyNumber;
            processLookup();
        }

        private void fCheckInAdult_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag holds the key this form was registered under in the form stack.
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }
    }
}
