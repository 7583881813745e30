/*
 * Checks the children of one family in to a service and prints their labels. A search fills the
 * families grid and shows the first row found. showFamily loads the parents and children into
 * grids where only the tick column can be changed, and stores the family number in _FamilyNumber,
 * which every button handler relies on. Check in builds one attendance record for each ticked
 * parent and for each ticked child not already checked in. It saves all of these records, then
 * prints a label for each child and one family label, recording each print.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using EldeNia.Classes;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Children's check-in: find a family, tick the parents who are here and the children to check
    /// in, and check them in to the service; this records their attendance and prints a label for
    /// each child and one for the parents.
    /// </summary>
    public partial class fCheckIn : fBaseForm
    {
        /// <summary>
        /// An empty value means no family is shown. showFamily sets it, clearFamily empties it, and
        /// familySelected checks it before any family action runs.
        /// </summary>
        private string _FamilyNumber = string.Empty;

        public fCheckIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the id of the chosen service, or 0 when nothing is chosen or the selected item
        /// is not a cSimpleListItem. Callers treat 0 as no service.
        /// </summary>
        private int serviceId
        {
            get
            {
                cSimpleListItem itm = cboService.SelectedItem as cSimpleListItem;
                return itm == null ? 0 : itm.Id;
            }
        }

        private void fCheckIn_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "1000,640";
            // The campus is looked up from the machine name only when it is not already set, so a
            // campus already held by _App.CheckIn is kept.
            if (_App.CheckIn.CampusId <= 0)
                _App.CheckIn.CampusId = _App.MachineManager.CurrentCampusID(Environment.MachineName.ToString());

            _App.Combos.FillServiceCombo(cboService);
            int current = _App.CurrentServiceUtils.CurrentService();
            // Selects the entry whose id matches the current service. When nothing matches, for
            // example when current is 0, the combo keeps whatever FillServiceCombo left selected,
            // and the status line asks the user to pick a service.
            for (int i = 0; i < cboService.Items.Count; i++)
            {
                if (((cSimpleListItem)cboService.Items[i]).Id == current)
                    cboService.SelectedIndex = i;
            }
            fillLocation(cboLocation1);
            fillLocation(cboLocation2);
            fillLocation(cboLocation3);
            lblStatus.Text = current == 0 ? "No service is open for check-in now: pick the service" : string.Empty;
            this.ActiveControl = txtSearch;
        }

        private void fillLocation(ComboBox cbo)
        {
            cbo.DataSource = _App.ParentLocationManager.GetActiveList();
            cbo.DisplayMember = "Description";
            cbo.ValueMember = "Id";
        }

        #region find and show a family
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the Enter key from being passed on to the text box once the search has
                // started.
                e.SuppressKeyPress = true;
                findFamilies();
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            findFamilies();
        }

        private void findFamilies()
        {
            if (txtSearch.Text.Trim().Length == 0)
            {
                _App.WinUtils.MessageOK("Please enter a family number, a bar code or a last name", "Find Family");
                return;
            }
            // The whole search text is passed on. The first row found is shown at once, so a
            // search that matches a single family needs no extra click.
            DataTable dt = _App.CheckIn.FindFamilies(txtSearch.Text);
            _App.FormUtils.FormatAndFillGrid(grvFamilies, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            if (dt.Rows.Count == 0)
            {
                clearFamily();
                lblStatus.Text = "No family found";
            }
            else
            {
                showFamily(dt.Rows[0]["FamilyNumber"].ToString());
            }
        }

        private void grvFamilies_SelectionChanged(object sender, EventArgs e)
        {
            // This handler can run while the grid is being filled or emptied. The column check
            // stops it from failing when the bound table has no FamilyNumber column.
            if (grvFamilies.SelectedRows.Count > 0 && grvFamilies.Columns.Contains("FamilyNumber"))
                showFamily(grvFamilies.SelectedRows[0].Cells["FamilyNumber"].Value.ToString());
        }

        private void cboService_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The children's list is fetched for a particular service, so choosing another service
            // reloads the family already shown.
            if (_FamilyNumber.Length > 0)
                showFamily(_FamilyNumber);
        }

        private void clearFamily()
        {
            _FamilyNumber = string.Empty;
            grvParents.DataSource = null;
            grvChildren.DataSource = null;
            txtCheckInMessage.Text = string.Empty;
        }

        /// <summary>
        /// Fills the parents and children grids; only their tick columns can be changed.
        /// </summary>
        private void showFamily(string familyNumber)
        {
            _FamilyNumber = familyNumber;
            // familyNumber must hold a whole number, because Convert.ToInt32 throws an exception
            // on anything else.
            int number = Convert.ToInt32(familyNumber);
            fillTickGrid(grvParents, _App.CheckIn.GetParentsForCheckIn(number), "Here");
            fillTickGrid(grvChildren, _App.CheckIn.GetChildrenForCheckIn(number, serviceId, _App.CurrentServiceUtils.ServerDateTime.Date), "CheckIn");
            // ClassId and SmallGroupId stay in the grid so that btnCheckIn_Click can read them,
            // but they are hidden from the user.
            grvChildren.Columns["ClassId"].Visible = false;
            grvChildren.Columns["SmallGroupId"].Visible = false;
            lblStatus.Text = string.Format("Family # {0}", familyNumber);
            cFamily family = new cFamily(_App.Settings.UserId);
            family.FamilyId = number;
            // Fetches the family record by its id, only to show its check-in comment in the
            // read-only message box.
            txtCheckInMessage.Text = _App.PersonManager.FamilyManager.GetRecord(family).CheckInComment;
        }

        private void fillTickGrid(DataGridView grid, DataTable dt, string tickColumn)
        {
            // The table's columns are made writable first, because a read-only DataColumn would
            // block the tick even when the grid column allows editing. After that, every grid
            // column except tickColumn is locked.
            foreach (DataColumn col in dt.Columns)
                col.ReadOnly = false;
            _App.FormUtils.FormatAndFillGrid(grid, dt, DataGridViewAutoSizeColumnsMode.AllCells);
            grid.ReadOnly = false;
            foreach (DataGridViewColumn col in grid.Columns)
                col.ReadOnly = col.Name != tickColumn;
            // PersonId is needed during check in, so it is only hidden, never removed, and it is
            // shown when the setting asks for record ids.
            grid.Columns["PersonId"].Visible = _App.Settings.ShowRecordIdsInGrids;
        }

        private bool familySelected()
        {
            if (_FamilyNumber.Length == 0)
            {
                _App.WinUtils.MessageOK("Please find a family first", "Check In");
                return false;
            }
            return true;
        }
        #endregion

        #region check in
        private static string labelCode(ComboBox cbo)
        {
            DataRowView row = cbo.SelectedItem as DataRowView;
            // Returns the location's LabelCode, or an empty string when nothing is selected or the
            // selected row has Id 0.
            return row == null || Convert.ToInt32(row["Id"]) == 0 ? string.Empty : row["LabelCode"].ToString();
        }

        /// <summary>
        /// The text printed for a service on a label: its time without AM / PM, e.g. "9:00".
        /// </summary>
        private static string serviceLabel(string description)
        {
            // Removes " AM" and " PM", then keeps the last word. For example, "Sunday 9:00 AM"
            // becomes "Sunday 9:00" and then "9:00", while "9:00 AM" becomes "9:00", which has no
            // space and is returned as it is.
            string s = description.Replace(" AM", string.Empty).Replace(" PM", string.Empty).Trim();
            return s.IndexOf(" ") > 0 ? s.Substring(s.LastIndexOf(" ") + 1) : s;
        }

        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            if (!familySelected())
                return;
            // EndEdit commits a tick that is still being edited, so the loops below read its new
            // value.
            grvChildren.EndEdit();
            grvParents.EndEdit();
            if (serviceId == 0)
            {
                _App.WinUtils.MessageOK("Please pick the service to check in to", "Check In");
                return;
            }

            DateTime now = _App.CurrentServiceUtils.ServerDateTime;
            cCheckinDataCollection checkin = new cCheckinDataCollection(_FamilyNumber, now.Date);
            // The three location codes are stored on every attendance record and printed as a
            // pickup list on each child label.
            string[] codes = new string[] { labelCode(cboLocation1), labelCode(cboLocation2), labelCode(cboLocation3) };
            StringBuilder pickup = new StringBuilder();
            // Only filled codes are listed, each numbered by its combo. For example, the codes
            // {"A", "", "C"} give "1: A, 3: C".
            for (int i = 0; i < codes.Length; i++)
            {
                if (codes[i].Length > 0)
                {
                    if (pickup.Length > 0)
                        pickup.Append(", ");
                    pickup.AppendFormat("{0}: {1}", i + 1, codes[i]);
                }
            }

            StringBuilder parentNames = new StringBuilder();
            foreach (DataGridViewRow row in grvParents.Rows)
            {
                // Each parent ticked as here gets an attendance record and a line in parentNames.
                // When alternate pickup is ticked, that line carries a mark that appears on the
                // child labels.
                if (!Convert.ToBoolean(row.Cells["Here"].Value))
                    continue;
                cAttendance a = newAttendance(now, codes);
                a.PersonId = Convert.ToInt32(row.Cells["PersonId"].Value);
                a.IsParent = true;
                checkin.Items.Add(a);
                string name = string.Format("{0} {1}", row.Cells["FirstName"].Value, row.Cells["LastName"].Value);
                if (chkAltPickup.Checked)
                    name += " - Alt Pickup!";
                parentNames.AppendLine(name);
            }

            int children = 0;
            foreach (DataGridViewRow row in grvChildren.Rows)
            {
                // Counts only children who are ticked and not yet checked in. The loop that builds
                // records below skips the same rows, so ticking a child who is already checked in
                // changes nothing.
                if (Convert.ToBoolean(row.Cells["CheckIn"].Value) && !Convert.ToBoolean(row.Cells["CheckedIn"].Value))
                    children++;
            }
            if (children == 0)
            {
                _App.WinUtils.MessageOK("Please tick the children to check in", "Check In");
                return;
            }
            // At this point checkin.Items holds only parents, so an empty list means no parent is
            // ticked. All of these checks run before any record is saved.
            if (checkin.Items.Count == 0)
            {
                _App.WinUtils.MessageOK("Please tick the parents who are here", "Check In");
                return;
            }
            // A late arrival needs a supervisor password, and refusing it stops the check in
            // before anything is saved.
            if (_App.CheckIn.IsLateArrival(serviceId, now))
            {
                if (!_App.GetSupervisorLateArrivalPassword())
                {
                    _App.WinUtils.MessageOK("Invalid password ... late check in canceled");
                    return;
                }
            }

            // Every attendance record is saved before any label prints.
            string service = serviceLabel(_App.CheckIn.GetServiceDescription(serviceId));
            // Each label entry holds, in this order: person id, first name, last name, class,
            // small group, birthday as MM/dd (empty when the birth date is unknown) and allergies.
            // The print loop reads these fields by their index.
            System.Collections.Generic.List<string[]> labels = new System.Collections.Generic.List<string[]>();
            foreach (DataGridViewRow row in grvChildren.Rows)
            {
                if (!Convert.ToBoolean(row.Cells["CheckIn"].Value) || Convert.ToBoolean(row.Cells["CheckedIn"].Value))
                    continue;
                cAttendance a = newAttendance(now, codes);
                a.PersonId = Convert.ToInt32(row.Cells["PersonId"].Value);
                a.ClassId = Convert.ToInt32(row.Cells["ClassId"].Value);
                // The small group comes from AssignSmallGroup for this child, service and class,
                // and its description is printed on the label.
                a.SmallGroupId = _App.CheckIn.AssignSmallGroup(a.PersonId, serviceId, a.ClassId, _App.Settings.UserId);
                a.Allergy = row.Cells["Allergies"].Value.ToString();
                checkin.Items.Add(a);
                labels.Add(new string[] { a.PersonId.ToString(), row.Cells["FirstName"].Value.ToString(), row.Cells["LastName"].Value.ToString(),
                    row.Cells["Class"].Value.ToString(), _App.CheckIn.GetSmallGroupDescription(a.SmallGroupId),
                    row.Cells["BirthDate"].Value == DBNull.Value ? string.Empty : Convert.ToDateTime(row.Cells["BirthDate"].Value).ToString("MM/dd"), a.Allergy });
            }

            foreach (cAttendance a in checkin.Items)
            {
                // Records are saved one at a time in list order, parents first. On the first
                // failure the error is shown and nothing is printed, and records already added are
                // not undone here.
                if (!_App.AttendanceManager.Add(a))
                {
                    _App.WinUtils.MessageOK(a.ErrorMessage, "Check In Error!");
                    return;
                }
            }

            // Items[0] is the first ticked parent, because parents were added to the list first.
            // Its family number and person id are used in the print records.
            int familyNumber = checkin.Items[0].FamilyNumber;
            StringBuilder childNames = new StringBuilder();
            foreach (string[] l in labels)
            {
                _App.LabelPrinting.PrintChildLabel(_FamilyNumber, l[1], l[2], l[3], parentNames.ToString(), service, l[4],
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, l[5], l[6], pickup.ToString());
                _App.CheckIn.RecordLabelPrinted("Child", familyNumber, Convert.ToInt32(l[0]), serviceId, Environment.MachineName, _App.Settings.UserId);
                childNames.AppendFormat("{0} {1} - {2}{3}", l[1], l[2], l[3], Environment.NewLine);
            }

            // The first parent line, with the alternate pickup mark removed, names the family
            // label. parentNames cannot be empty here, because at least one parent had to be
            // ticked.
            string firstParent = parentNames.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)[0].Replace(" - Alt Pickup!", string.Empty);
            _App.LabelPrinting.PrintFamilyLabel(_FamilyNumber, firstParent, childNames.ToString(), string.Empty, chkAltPickup.Checked);
            _App.CheckIn.RecordLabelPrinted("Parent", familyNumber, checkin.Items[0].PersonId, serviceId, Environment.MachineName, _App.Settings.UserId);

            // Clears the pickup tick and reloads the family, so the children just checked in now
            // show as checked in.
            chkAltPickup.Checked = false;
            showFamily(_FamilyNumber);
            lblStatus.Text = string.Format("Checked in {0} children of family # {1}", children, _FamilyNumber);
        }

        private cAttendance newAttendance(DateTime now, string[] codes)
        {
            // Fills the fields shared by parent and child records. Every record in one check in
            // gets the same time, date, service and location codes.
            cAttendance a = new cAttendance(_App.Settings.UserId);
            a.FamilyNumber = Convert.ToInt32(_FamilyNumber);
            a.ServiceId = serviceId;
            a.ServiceDate = now.Date;
            a.CheckInTime = now;
            a.AltPickup = chkAltPickup.Checked;
            a.LabelCode1 = codes[0];
            a.LabelCode2 = codes[1];
            a.LabelCode3 = codes[2];
            a.Initials = _App.Settings.CheckInUserInitials;
            a.MachineName = Environment.MachineName;
            a.CampusId = _App.CheckIn.CampusId;
            return a;
        }
        #endregion

        #region the family's other screens
        private void btnAddFamily_Click(object sender, EventArgs e)
        {
            fAddFamilyWizard frm = new fAddFamilyWizard();
            frm.Populate(_App);
            frm.YouthCheckIn = false;
            frm.EngageAutoShutdown();
            // Once a new family is saved, its number is put in the search box and searched for, so
            // the new family is shown at once.
            if (frm.ShowDialog() == DialogResult.OK && frm.FamilyNumber.Length > 0)
            {
                txtSearch.Text = frm.FamilyNumber;
                findFamilies();
            }
        }

        private void btnEditFamily_Click(object sender, EventArgs e)
        {
            if (!familySelected())
                return;
            fEditFamilyWizard frm = new fEditFamilyWizard();
            frm.Populate(_App);
            frm.FamilyNumber = _FamilyNumber;
            frm.YouthCheckIn = false;
            frm.EngageAutoShutdown();
            frm.ShowDialog();
            // Reloads the family whatever the dialog returns, so any edits made in the wizard are
            // shown.
            showFamily(_FamilyNumber);
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            if (familySelected())
                _App.AuxCheckInForms.ShowAttendance(_FamilyNumber, _App.CurrentServiceUtils.ServerDateTime.Date);
        }

        private void btnMessageOffice_Click(object sender, EventArgs e)
        {
            if (familySelected())
                _App.AuxCheckInForms.SendMessageToOffice(_FamilyNumber);
        }

        private void btnReadMessages_Click(object sender, EventArgs e)
        {
            if (familySelected())
                _App.AuxCheckInForms.ReadMessagesFromOffice(_FamilyNumber);
        }
        #endregion

        private void fCheckIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When Tag is set, its text names this form's entry on the form stack, and that entry
            // is removed as the form closes.
            if (this.Tag != null)
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
    }
}
