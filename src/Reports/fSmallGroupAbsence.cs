/*
 * Builds one HTML report of the children in a small group who have not attended during a window of
 * weeks that ends on the date picked in the calendar. On load the form fills the small-group and
 * class combos and sets the calendar to the last Sunday service date. The Print button either runs
 * one report or, when the small-group entry with Id 0 is chosen, runs one report per listed group.
 * runReport derives the date window from the weeks box and writes a caption, column headers, one
 * table row per child from the data reader and a footer. It then saves the page under the
 * application path and shows it.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Net;
using System.Text;
using System.Windows.Forms;
using EldeNia.Classes;
using EldeNia.Forms;

namespace EldeNia.Reports
{
    /// <summary>
    /// Lists the children of a small group (and class) who have not attended in the chosen number
    /// of weeks ending on the date picked in the calendar.
    /// </summary>
    public partial class fSmallGroupAbsence : fBaseForm
    {
        public fSmallGroupAbsence()
        {
            InitializeComponent();
        }

        private void fSmallGroupAbsence_Load(object sender, EventArgs e)
        {
            InitialFormSize = "490,279";
            fillCombos();
            calPicker.SetDate(_App.CheckIn.GetLastSundayServiceDate());
        }

        private void fillCombos()
        {
            _App.Combos.FillSmallGroupCombo(cboSmallGroup);
            _App.Combos.FillClassesCombo(cboClass, "* All", 0);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on through every report when all groups are run.
            Cursor = Cursors.WaitCursor;
            cSimpleListItem smallGroupItem = (cSimpleListItem)cboSmallGroup.SelectedItem;
            cSimpleListItem classItem = (cSimpleListItem)cboClass.SelectedItem;
            // Id 0 in the small-group combo means every group, each in its own report and file.
            if (smallGroupItem.Id == 0)
            {
                // Index 0 is skipped, so the entry selected to mean every group is never passed to
                // runReport itself.
                for (int x = 1; x <= cboSmallGroup.Items.Count - 1; x++)
                {
                    // Passing true suppresses the "no children" message box for each group. Each
                    // group's file is still written, even when it is empty.
                    runReport((cSimpleListItem)cboSmallGroup.Items[x], classItem, true);
                }
            }
            else
                runReport(smallGroupItem, classItem, false);
            Cursor = Cursors.Default;
        }

        private void runReport(cSimpleListItem smallGroupItem, cSimpleListItem classItem, bool all)
        {
            StringBuilder sb = new StringBuilder(1000);
            int counter = 0;
            int weeks = Convert.ToInt32(nudWeeks.Value);
            DateTime endDate = calPicker.SelectionStart.Date;
            // The window covers `weeks` weekly dates that include the end date. For example, weeks
            // = 3 puts the start 14 days before the end, and weeks = 1 makes the start equal the
            // end.
            DateTime startDate = endDate.AddDays(-7 * (weeks - 1));
            string displayMessage;

            string caption = string.Format("Small Group Absence - {0} - {1} - not attended {2} to {3}", smallGroupItem.Description,
                                           classItem.Description, startDate.ToString("MMMM dd, yyyy"), endDate.ToString("MMMM dd, yyyy"));
            _App.ReportUtils.SetCaption(sb, caption);

            // These percentages add up to 100 and match the width attributes written into each
            // data row below.
            ArrayList colWidths = new ArrayList();
            colWidths.Add(10);
            colWidths.Add(25);
            colWidths.Add(20);
            colWidths.Add(15);
            colWidths.Add(15);
            colWidths.Add(15);
            _App.ReportUtils.InsertBoldLine(sb, colWidths);

            ArrayList headings = new ArrayList();
            headings.Add("Family Number");
            headings.Add("Child");
            headings.Add("Class");
            headings.Add("Last Attended");
            headings.Add("Home Phone");
            headings.Add("Parents");
            _App.ReportUtils.SetColumnHeaders(sb, colWidths, headings);
            _App.ReportUtils.InsertBoldLine(sb, colWidths);

            // classItem.Id is 0 when the "* All" entry added by fillCombos is chosen. How the
            // query treats that value is decided inside SmallGroupAbsence.
            DbDataReader dr = _App.CheckIn.SmallGroupAbsence(startDate, endDate, classItem.Id, smallGroupItem.Id);
            while (dr.Read())
            {
                counter++;
                sb.AppendFormat("<tr>{0}", Environment.NewLine);
                sb.AppendFormat("<td width='10%'>{0}</td>{1}", WebUtility.HtmlEncode(dr["FamilyNumber"].ToString()), Environment.NewLine);
                sb.AppendFormat("<td width='25%'>{0}, {1}</td>{2}", WebUtility.HtmlEncode(dr["LastName"].ToString().Trim()),
                                WebUtility.HtmlEncode(dr["FirstName"].ToString().Trim()), Environment.NewLine);
                sb.AppendFormat("<td width='20%'>{0}</td>{1}", WebUtility.HtmlEncode(dr["ClassName"].ToString()), Environment.NewLine);
                // A DBNull LastAttended shows as "Never". Otherwise the date is shown in the short
                // date format of the current culture.
                string lastAttended = "Never";
                if (dr["LastAttended"] != DBNull.Value)
                    lastAttended = Convert.ToDateTime(dr["LastAttended"]).ToShortDateString();
                sb.AppendFormat("<td width='15%'>{0}</td>{1}", lastAttended, Environment.NewLine);
                // The trailing &nbsp; keeps the cell from being empty when the phone or parents
                // value is blank.
                sb.AppendFormat("<td width='15%'>{0}&nbsp;</td>{1}", WebUtility.HtmlEncode(dr["HomePhone"].ToString()), Environment.NewLine);
                sb.AppendFormat("<td width='15%'>{0}&nbsp;</td>{1}", WebUtility.HtmlEncode(dr["Parents"].ToString()), Environment.NewLine);
                sb.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            dr.Close();

            _App.ReportUtils.InsertBoldLine(sb, colWidths);
            // The footer says "1 Child Listed" for a single row and "Children" for any other
            // count, including 0.
            if (counter == 1)
                displayMessage = string.Format("{0} Child Listed", counter);
            else
                displayMessage = string.Format("{0} Children Listed", counter);
            _App.ReportUtils.SetFooter(sb, displayMessage);

            // Spaces in the group description become underscores in the file name. Each group gets
            // its own file, and running the report again overwrites it.
            string fileName = string.Format("{0}{1}_SmallGroupAbsence.htm", _App.WinUtils.AppPath, smallGroupItem.Description.Replace(" ", "_"));
            _App.ReportUtils.StreamToDisk(sb, fileName, Name);

            // A report with rows is shown. An empty one gives a message only in single-group mode,
            // so a run over all groups stays silent for groups with no absent children.
            if (counter > 0)
                _App.ReportUtils.Show(fileName, caption);
            else if (!all)
                _App.WinUtils.MessageOK(displayMessage, "Results");
        }

        private void fSmallGroupAbsence_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Tag must hold the key this form was stacked under, because Tag.ToString() is
            // called on it here.
            _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }
    }
}
