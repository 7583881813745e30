/*
 * Shows one family's parent and child attendance records for a chosen date, and lets the user
 * delete that day's records or reprint labels from them. Populate stores the family number and
 * date and works out delete rights. It must run before the form loads, because the Load handler
 * reads those fields and _App. showRecord refills both grids and decides which buttons are
 * visible, and the calendar calls it again for each newly picked date. The delete handlers reload
 * using the server's current date, and the reprint handlers build label text only from the rows
 * currently in the grids, reading the family number back out of the window title.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using OCDBusinessData;
using System.Text;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    public partial class fAttendanceHistory : fBaseForm
    {
        /// <summary>
        /// Set only in Populate and otherwise stays false, which keeps the delete buttons hidden
        /// when no debugger is attached.
        /// </summary>
        private bool _CanDelete;
        private string _familyNumber = string.Empty;
        /// <summary>
        /// Populate replaces this value, so the default is used only if Populate is never called.
        /// </summary>
        private DateTime _attendanceDate = DateTime.Today; 
        
        public fAttendanceHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fields are stored before base.Populate runs, so the Load handler finds them already
        /// set when it fires later.
        /// </summary>
        public void Populate(cApplication app, string familyNumber, DateTime attendanceDate)
        {
            this._familyNumber = familyNumber;
            this._attendanceDate = attendanceDate;
            base.Populate(app);

            // Delete rights need two things: the user holds the Checkin role, and the user's
            // highest role id is not greater than the Checkin role id. A user without the Checkin
            // role never gets delete rights.
            if (!(_App.Security.GetUserHighestRoleId(_App.Settings.UserId) > _App.Security.GetRoleId("Checkin")) && _App.Security.UserHasRole(_App.Settings.UserId, "Checkin"))
                _CanDelete = true;
        }

        private void fAttendanceHistory_Load(object sender, EventArgs e)
        {
            toolTip1.Active = EldeNia.Properties.Settings.Default.ShowTooltips;
            this.InitialFormSize = "729,619";
            // The family number is placed after '#' in the title, and both reprint handlers parse
            // it back from there, so changing this format changes the number they print.
            this.Text = string.Format("Attendance for Family # {0}", this._familyNumber);
            // Only a single day is selected, which keeps the calendar in step with the data loaded
            // next.
            calAttendance.SelectionStart = this._attendanceDate;
            calAttendance.SelectionEnd = calAttendance.SelectionStart;
            this.showRecord(this._attendanceDate);
        }

        /// <summary>
        /// Refills both grids for serviceDate, and a null table leaves that grid's previous rows in
        /// place. Delete buttons show only when serviceDate equals the server's current date and
        /// _CanDelete is set, and reprint buttons need only the date match. With a debugger
        /// attached, button visibility is left unchanged. Column 0 holds the record id and is shown
        /// only if the settings ask for it.
        /// </summary>
        private void showRecord(DateTime serviceDate)
        {
            DataTable dt;

            dt = this._App.AttendanceManager.GetParentHistoryDisplay(this._familyNumber, serviceDate);
            if (dt != null)
            {
                this._App.FormUtils.FormatAndFillGrid(grvParents, dt, true, DataGridViewAutoSizeColumnsMode.AllCells);
                grvParents.MultiSelect = false;
            }

            dt = _App.AttendanceManager.GetChildrenHistoryDisplay(this._familyNumber, serviceDate);
            if (dt != null)
            {
                this._App.FormUtils.FormatAndFillGrid(grvChildren, dt, true, DataGridViewAutoSizeColumnsMode.AllCells);
                grvChildren.MultiSelect = false;
            }

            if (!Debugger.IsAttached)
            {		
                btnDeleteChildRecord.Visible = ((serviceDate == _App.CurrentServiceUtils.ServerDateTime.Date) && this._CanDelete);
                btnDeleteParentRecord.Visible = btnDeleteChildRecord.Visible;

                btnReprintParent.Visible = (serviceDate == _App.CurrentServiceUtils.ServerDateTime.Date);
                btnReprintChild.Visible = btnReprintParent.Visible;
            }

            grvParents.Columns[0].Visible = this._App.Settings.ShowRecordIdsInGrids;
            grvChildren.Columns[0].Visible = this._App.Settings.ShowRecordIdsInGrids;
        }

        private void calAttendance_DateSelected(object sender, DateRangeEventArgs e)
        {
            // e.Start is the first day of the picked range, so a multi-day selection shows only
            // that first day.
            this.showRecord(e.Start);
        }

        private void btnDeleteChildRecord_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr;
            // A null row means no record is selected, and the handler then stops.
            dr = this._App.FormUtils.GetSelectedRow(grvChildren, "Please select a child's attendance record first");
            if (dr != null)
            {
                // Column 0 holds the attendance id, and Convert.ToInt32 throws if its text is not
                // numeric.
                string attendanceId = dr.Cells[0].Value.ToString();
                cAttendance oAttendance = new cAttendance(_App.Settings.UserId);
                oAttendance.AttendanceId = Convert.ToInt32(attendanceId);

                if (_App.WinUtils.YesNo("Delete this child's attendance record. Are you sure?", "Delete Attendance"))
                {
                    // After a successful delete the grids reload for the server's current date.
                    // This is the date on screen, because the delete buttons only appear on that
                    // day.
                    if (this._App.AttendanceManager.Delete(oAttendance))
                        this.showRecord(this._App.CurrentServiceUtils.ServerDateTime.Date);
                    else                
                        this._App.WinUtils.MessageOK(oAttendance.ErrorMessage, "Delete Error!");                
                }
            }
        }

        private void grvParents_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both grids send their header clicks to the same shared static handler.
            fAttendanceHistory.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvChildren_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fAttendanceHistory.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void btnDeleteParentRecord_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr;
            // Follows the same flow as the child delete, but reads the selected row from the
            // parent grid.
            dr = this._App.FormUtils.GetSelectedRow(grvParents, "Please select a parent's attendance record first");
            if (dr != null)
            {
                string attendanceId = dr.Cells[0].Value.ToString();
                cAttendance oAttendance = new cAttendance(_App.Settings.UserId);
                oAttendance.AttendanceId = Convert.ToInt32(attendanceId);

                if (_App.WinUtils.YesNo("Delete this parent's attendance record. Are you sure?", "Delete Attendance"))
                {
                    if(this._App.AttendanceManager.Delete(oAttendance))
                        this.showRecord(this._App.CurrentServiceUtils.ServerDateTime.Date);
                    else
                        this._App.WinUtils.MessageOK(oAttendance.ErrorMessage, "Delete Error!");         
                }
            }
        }

        private void btnReprintParent_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr;
            dr = this._App.FormUtils.GetSelectedRow(grvParents, "Please select a parent's attendance record first");
            if (dr != null)
            {
                // Takes the text after the last '#' in the title, so "Attendance for Family #
                // 1234" gives "1234".
                string familyNumber = this.Text.Substring(this.Text.LastIndexOf("#") + 1).Trim();
                string parentName = string.Format("{0} {1}", dr.Cells[_ParentFirstNameCol].Value, dr.Cells[_ParentLastNameCol].Value);
                StringBuilder sbChildren = new StringBuilder(300);
                string childName = string.Empty;
                string smallGroup = string.Empty;

                for (int i = 0; i < grvChildren.Rows.Count; i++)
                {
                    childName = grvChildren.Rows[i].Cells[_ChildFirstNameCol].Value.ToString() + ' ' + grvChildren.Rows[i].Cells[_ChildLastNameCol].Value.ToString();
                    // The class is read here, not the small group; underscores become spaces for
                    // printing.
                    smallGroup = grvChildren.Rows[i].Cells[_ChildClassCol].Value.ToString().Replace('_', ' ');
                    // Matches by searching the text built so far, so a child who has rows for
                    // several services is listed only once.
                    if (sbChildren.ToString().IndexOf(childName) < 0)
                    {                        
                        sbChildren.AppendFormat("{0} - {1}{2}", childName, smallGroup, Environment.NewLine);
                    }
                }

                // The alt-pickup flag comes from the selected parent row only, not from the other
                // parents.
                this._App.LabelPrinting.PrintFamilyLabel(familyNumber, parentName.Trim(), sbChildren.ToString(), string.Empty, Convert.ToBoolean(dr.Cells[_ParentAltPickupCol].Value));
            }
        }

        /// <summary>
        /// Builds one child label from the selected child row, all parent rows, and every child row
        /// with the same first and last name.
        /// </summary>
        private void btnReprintChild_Click(object sender, EventArgs e)
        {
            StringBuilder sbParents = new StringBuilder(300);
            StringBuilder sbPickupList = new StringBuilder(200);

            DataGridViewRow dr;
            dr = this._App.FormUtils.GetSelectedRow(grvChildren, "Please select a child's attendance record first");
            if (dr != null)
            {
                // Pickup codes come only from the first parent row; none are listed if the parent
                // grid has no rows.
                if (grvParents.Rows.Count > 0 && (grvParents.Rows[0].Cells[_ParentLabelCode1Col].Value.ToString().Length > 0 || grvParents.Rows[0].Cells[_ParentLabelCode2Col].Value.ToString().Length > 0 || grvParents.Rows[0].Cells[_ParentLabelCode3Col].Value.ToString().Length > 0))
                {
                    // Each code is labelled by its slot, and commas go only between non-empty
                    // codes. For example, an empty code 1, "A" in code 2 and "B" in code 3 give
                    // "2: A, 3: B".
                    if (grvParents.Rows[0].Cells[_ParentLabelCode1Col].Value.ToString().Length > 0)
                        sbPickupList.AppendFormat("1: {0}", grvParents.Rows[0].Cells[_ParentLabelCode1Col].Value);

                    if (grvParents.Rows[0].Cells[_ParentLabelCode2Col].Value.ToString().Length > 0)
                    {
                        if (sbPickupList.ToString().Length > 0)
                            sbPickupList.Append(", ");
                        sbPickupList.AppendFormat("2: {0}", grvParents.Rows[0].Cells[_ParentLabelCode2Col].Value);
                    }
                    if (grvParents.Rows[0].Cells[_ParentLabelCode3Col].Value.ToString().Length > 0)
                    {
                        if (sbPickupList.ToString().Length > 0)
                            sbPickupList.Append(", ");
                        sbPickupList.AppendFormat("3: {0}", grvParents.Rows[0].Cells[_ParentLabelCode3Col].Value);
                    }
                }

                string familyNumber = this.Text.Substring(this.Text.LastIndexOf("#") + 1).Trim();
                string pname;
                int i;
                // Every parent row is listed, with " - Alt Pickup!" appended when flagged, and
                // repeats are dropped by the same text search used on the parent label.
                for (i = 0; i < grvParents.Rows.Count; i++)
                {
                    pname = string.Format("{0} {1}", grvParents.Rows[i].Cells[_ParentFirstNameCol].Value, grvParents.Rows[i].Cells[_ParentLastNameCol].Value);
                    if (Convert.ToBoolean(grvParents.Rows[i].Cells[_ParentAltPickupCol].Value))
                        pname += " - Alt Pickup!";
                    if (sbParents.ToString().IndexOf(pname.Trim()) < 0)
                    {
                        sbParents.AppendFormat("{0}{1}", pname.Trim(), Environment.NewLine);
                    }
                }

                string firstName = dr.Cells[_ChildFirstNameCol].Value.ToString();
                string lastName = dr.Cells[_ChildLastNameCol].Value.ToString();
                // The value passed as suffix is read from the class column.
                string suffix = dr.Cells[_ChildClassCol].Value.ToString();
                string service1 = string.Empty;
                string service2 = string.Empty;
                string service3 = string.Empty;
                string sg1 = string.Empty;
                string sg2 = string.Empty;
                string sg3 = string.Empty;
                string allergy = dr.Cells[_ChildAllergyCol].Value.ToString();

                // Matching rows fill service slots 1, 2 and 3 in grid order, and a fourth or later
                // match overwrites slot 3.
                for (i = 0; i < grvChildren.Rows.Count; i++)
                {
                    if (grvChildren.Rows[i].Cells[_ChildFirstNameCol].Value.Equals(firstName) && grvChildren.Rows[i].Cells[_ChildLastNameCol].Value.Equals(lastName))
                    {
                        if (service1.Length == 0)
                        {
                            service1 = grvChildren.Rows[i].Cells[_ChildServiceCol].Value.ToString();
                            sg1 = grvChildren.Rows[i].Cells[_ChildSmallGroupCol].Value.ToString();
                        }
                        else if (service2.Length == 0)
                        {
                            service2 = grvChildren.Rows[i].Cells[_ChildServiceCol].Value.ToString();
                            sg2 = grvChildren.Rows[i].Cells[_ChildSmallGroupCol].Value.ToString();
                        }
                        else
                        {
                            service3 = grvChildren.Rows[i].Cells[_ChildServiceCol].Value.ToString();
                            sg3 = grvChildren.Rows[i].Cells[_ChildSmallGroupCol].Value.ToString();
                        }
                    }
                }

                // Empty slots stay empty, because cleanupServiceNames returns an empty name
                // unchanged.
                service1 = cleanupServiceNames(service1);
                service2 = cleanupServiceNames(service2);
                service3 = cleanupServiceNames(service3);

                _App.LabelPrinting.PrintChildLabel(familyNumber, firstName, lastName, suffix, sbParents.ToString(), service1, sg1, service2, sg2, service3, sg3, string.Empty, string.Empty, allergy, sbPickupList.ToString());
            }
        }

        /// <summary>
        /// Shortens a service name to its last word, after cutting off a " - ..." tail and the
        /// AM/PM marker. For "Sunday 9:00 AM - Main" the dash is at 15, so Substring(0, 14) gives
        /// "Sunday 9:00 AM". Removing " AM" gives "Sunday 9:00", and the text after the last space
        /// is "9:00".
        /// </summary>
        private string cleanupServiceNames(string serviceName)
        {
            if (serviceName.Length > 0)
            {
                if (serviceName.IndexOf("-") > 0)
                    serviceName = serviceName.Substring(0, serviceName.IndexOf("-") - 1);
                serviceName = serviceName.Replace(" AM", String.Empty);
                serviceName = serviceName.Replace(" PM", String.Empty);
                // A name with no space, or with a space only at its start, is kept whole.
                if (serviceName.IndexOf(" ") > 0)
                    serviceName = serviceName.Substring(serviceName.LastIndexOf(" ") + 1);
            }
            return serviceName;
        }
    }
}
