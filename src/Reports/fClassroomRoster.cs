/*
 * Builds and shows an HTML classroom roster for one class, or for every class, in a chosen service
 * on the date picked in the calendar. On load, the service combo is filled from a DataTable of
 * services, and the three filter checkboxes re-filter it whenever one of them changes. The class
 * combo gets an "* All" entry first and the combined intersection class last. Print checks both
 * selections, then calls runReport once per class; the intersection class runs twice, for
 * preschool 1 and 0. runReport writes a header, one table row per child and a count footer, saves
 * the page, and shows it only when at least one child was found.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using System.Net;
using EldeNia.Classes;
using System.Data;
using OCDBusinessData;

namespace EldeNia.Reports
{
    public partial class fClassroomRoster : Forms.fBaseForm
    {
        /// <summary>
        /// Kept so the filter checkboxes can re-filter the combo without reloading services from
        /// Lookups.
        /// </summary>
        private DataTable _services;
        private cCheckinDataCollection _cdc = new cCheckinDataCollection(string.Empty, DateTime.Today);

        public fClassroomRoster()
        {
            InitializeComponent();
        }

        private void fClassroomRoster_Load(object sender, EventArgs e)
        {
            InitialFormSize = "609,277";
            fillCombos();
            // Non-empty check-in initials open the calendar on the server's current date;
            // otherwise it opens on the last Sunday service date from CheckIn.
            if (_App.Settings.CheckInUserInitials.Length > 0)
            {
                //This user is set up to check-in so we'll assume he/she is running on Sunday
                calPicker.SetDate(_App.CurrentServiceUtils.ServerDateTime);
            }
            else
            {
                calPicker.SetDate(_App.CheckIn.GetLastSundayServiceDate());
            }
        }

        private void fillCombos()
        {
            //Fill the services combo
            _services = _App.Lookups.GetServicesAsDataTable();
            // Filters using the checkbox states at load; the designer sets all three to checked.
            _App.Combos.FilterServicesCombo(_services, cboService, chkActiveServices.Checked, chkThisCampusOnly.Checked, chkTodaysServices.Checked);


            // btnPrint_Click treats index 0 as the all-classes choice, so this "* All" entry with
            // id 0 is expected to come first.
            _App.Combos.FillClassesCombo(cboClass, "* All", 0);
            //Lastly add all combined classroom to the combo
            cClassListItem lli = new cClassListItem(_App.Lookups.IntersectionDescription, _App.Lookups.IntersectionId);
            // Appended after the regular classes, so it is always the last item; the all-classes
            // loop stops one short of it and runs it on its own.
            cboClass.Items.Add(lli);
            cboClass.SelectedIndex = 0;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cboService.SelectedIndex < 0)
            {
                _App.WinUtils.MessageOK("Please select a service first", "Error");
                return;
            }

            if (cboClass.SelectedIndex < 0)
            {
                _App.WinUtils.MessageOK("Please select a class first", "Error");
                return;
            }

            Cursor = Cursors.WaitCursor;

            // Built from the combo's text and SelectedValue, so SelectedValue must convert to an
            // int.
            cSimpleListItem serviceItem = new cSimpleListItem(cboService.Text, Convert.ToInt32(cboService.SelectedValue));
            cClassListItem classItem = (cClassListItem)cboClass.SelectedItem;
            Cursor = Cursors.WaitCursor;
            // Index 0 is "* All". With items [All, A, B, Intersection] (Count 4), the loop runs i
            // = 1 and 2 for A and B, then runs the intersection at index 3 twice.
            if (cboClass.SelectedIndex == 0)
            {
                //All so run all but the last one
                //We'll run the last one after we get the Intersection cleared
                for (int i = 1; i < cboClass.Items.Count - 1; i++)
                {
                    classItem = (cClassListItem)cboClass.Items[i];
                    runReport(serviceItem, classItem, 0, true);
                }

                //Now we need the last one - with preschool = 1;
                classItem = (cClassListItem)cboClass.Items[cboClass.Items.Count - 1];
                // runReport renames the intersection item's Description for each preschool value,
                // so the two runs get different captions and file names.
                runReport(serviceItem, classItem, 1, true);

                //And now we need the last one with preschool = 0;
                runReport(serviceItem, classItem, 0, true);
            }
            else
            {
                //check to see if it is all so run the last one.
                if (classItem.Id == _App.Lookups.IntersectionId)
                {
                    // all is false here, so an empty roster produces a message box for each of the
                    // two runs.
                    runReport(serviceItem, classItem, 1, false);
                    runReport(serviceItem, classItem, 0, false);
                }
                else
                {
                    runReport(serviceItem, classItem, 0, false);
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// preschool is passed straight through to ClassRoster; all only suppresses the message
        /// shown when a roster is empty.
        /// </summary>
        private void runReport(cSimpleListItem serviceItem, cClassListItem classItem, int preschool, bool all)
        {
            //Find the data
            DbDataReader r;
            StringBuilder sb = new StringBuilder(1000);
            int x = 0;
            string s = string.Empty;
            string fullPath = string.Empty;

            // This changes the Description of the item held in cboClass itself, and that
            // description then drives both the caption and the output file name.
            if (classItem.Id == _App.Lookups.IntersectionId)
            {
                if (preschool == 1)
                {
                    classItem.Description = string.Format("Preschool {0}", _App.Lookups.IntersectionDescription);
                }
                else
                {
                    classItem.Description = string.Format("Elementary {0}", _App.Lookups.IntersectionDescription);
                }
            }

            //Build the caption
            string caption = string.Format("Class Roster - {0} - {1} - {2}", calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy"), serviceItem.Description, classItem.Description);
            _App.ReportUtils.SetCaption(sb, caption);

            //Find out where the columns are
            ArrayList cols = new ArrayList();
            // Widths 10, 25, 20, 20 and 20 match the per-cell width percentages written for each
            // row below.
            cols.Add(10);
            cols.Add(25);
            cols.Add(20);
            cols.Add(20);
            cols.Add(20);
            _App.ReportUtils.InsertBoldLine(sb, cols);
            ArrayList headers = new ArrayList();
            headers.Add("Family Number");
            headers.Add("Child");
            headers.Add("Small Group");
            headers.Add("Allergies");
            headers.Add("Parent(s) Location(s)");
            _App.ReportUtils.SetColumnHeaders(sb, cols, headers);
            _App.ReportUtils.InsertBoldLine(sb, cols);

            // Sends the intersection id along with the selected class id, plus the preschool flag.
            r = _App.CheckIn.ClassRoster(calPicker.SelectionStart.Date, serviceItem.Id, classItem.Id, _App.Lookups.IntersectionId, preschool);
            while (r.Read())
            {
                // x counts the rows; it feeds the footer text and decides whether the report is
                // shown.
                x++;
                sb.AppendFormat("<tr>{0}", Environment.NewLine);
                sb.Append("<td width='10%'>");
                // Every database value is HTML-encoded before it goes into the page.
                sb.Append(WebUtility.HtmlEncode(r["FamilyNumber"].ToString()));
                sb.AppendFormat("</td>{0}", Environment.NewLine);
                sb.AppendFormat("<td width='25%'>");
                sb.AppendFormat("{0}, {1}", WebUtility.HtmlEncode(r["LastName"].ToString()), WebUtility.HtmlEncode(r["FirstName"].ToString()));
                sb.AppendFormat("</td>{0}", Environment.NewLine);
                sb.Append("<td width='20%'>");

                string extraInfo = string.Empty;
                // Makes one extra CheckIn call per child row while reader r is still open.
                if (_App.CheckIn.IsChildExaltTeam(Convert.ToInt32(r["PersonID"].ToString())))
                {
                    extraInfo = "- Exalt Team";
                }
                sb.AppendFormat("{0} {1}", WebUtility.HtmlEncode(r["SmallGroupCode"].ToString()), extraInfo);
                sb.AppendFormat("</td>{0}", Environment.NewLine);
                sb.Append("<td width='20%'>");
                sb.Append(WebUtility.HtmlEncode(r["AllergyDescription"].ToString()));
                sb.AppendFormat("</td>{0}", Environment.NewLine);
                sb.Append("<td width='20%'>");
                // Empty locations are skipped, but each printed one keeps its slot number; if only
                // ParentLocation2 is set, the cell shows "2: ...".
                if (r["ParentLocation1"].ToString().Length > 0)
                {
                    sb.AppendFormat("1: {0}<br/>", WebUtility.HtmlEncode(r["ParentLocation1"].ToString()));
                }
                if (r["ParentLocation2"].ToString().Length > 0)
                {
                    sb.AppendFormat("2: {0}<br/>", WebUtility.HtmlEncode(r["ParentLocation2"].ToString()));
                }
                if (r["ParentLocation3"].ToString().Length > 0)
                {
                    sb.AppendFormat("3: {0}", WebUtility.HtmlEncode(r["ParentLocation3"].ToString()));
                }
                sb.AppendFormat("</td>{0}", Environment.NewLine);
                sb.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            r.Close();

            _App.ReportUtils.InsertBlankLine(sb, cols, string.Empty);
            _App.ReportUtils.InsertBoldLine(sb, cols);

            // For example, x = 1 gives "1 Child Listed", while x = 0 gives "0 Children Listed" and
            // x = 3 gives "3 Children Listed".
            if (x == 1)
            {
                s = string.Format("{0} Child Listed", x).ToString();
            }
            else
            {
                s = string.Format("{0} Children Listed", x).ToString();
            }
            _App.ReportUtils.SetFooter(sb, s);
            // Spaces become underscores, so a description "Room A" is saved as AppPath followed by
            // "Room_A.htm".
            fullPath = string.Format("{0}{1}.htm", _App.WinUtils.AppPath, classItem.Description.Replace(" ", "_"));
            // The file is written even when no children were found; only showing it depends on x.
            _App.ReportUtils.StreamToDisk(sb, fullPath, this.Name);

            if (x > 0)
            {
                // No Preview calls the Show overload with false and the class's AutoPrintCopies;
                // otherwise the plain overload is used.
                if (chkNoPreview.Checked)
                {
                    _App.ReportUtils.Show(fullPath, caption, false, classItem.AutoPrintCopies);
                }
                else
                {
                    _App.ReportUtils.Show(fullPath, caption);
                }
            }
            else
            {
                // In all-classes runs, empty classes are skipped without a message.
                if (!all)
                {
                    _App.WinUtils.MessageOK(s, "Results");
                }
            }
        }

        private void fClassroomRoster_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag must be non-null here, since it supplies the key the form is removed from the
            // stack under.
            _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        private void chkFilters_CheckedChanged(object sender, EventArgs e)
        {
            // Re-filters from the cached _services table using the current state of all three
            // checkboxes.
            _App.Combos.FilterServicesCombo(_services, cboService, chkActiveServices.Checked, chkThisCampusOnly.Checked, chkTodaysServices.Checked);
        }

    }
}
