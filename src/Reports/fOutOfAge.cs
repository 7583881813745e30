/*
 * Builds an HTML report of children whose age has reached the upper age of their class, writes it
 * to a file in the application folder and opens it. runReport writes a caption, the column headers
 * and bold separator lines through the shared report utilities. It then reads rows from the
 * check-in query and keeps only those whose computed age is at least HighAge. A footer with the
 * count follows. The file is written every time, but it is shown only when at least one child was
 * listed; otherwise a message box gives the count. Closing the form removes it from the
 * application's form stack, keyed by its Tag.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;

namespace EldeNia.Reports
{
    public partial class fOutOfAge : Forms.fBaseForm
    {
        public fOutOfAge()
            : base()
        {
            InitializeComponent();
        }

        private void fOutOfAge_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "441,264";
            this.fillCombos();
        }

        private void fillCombos()
        {

        }

        #region "Event Handlers"
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The cursor shows as busy while the query runs and the file is written, then is set
            // back to the default.
            this.Cursor = Cursors.WaitCursor;
            this.runReport();
            this.Cursor = Cursors.Default;
        }
        #endregion

        private void runReport()
        {
            DbDataReader dr;
            StringBuilder output = new StringBuilder(1000); // set the starting capacity
            int nRecords = 0;
            string sResultMsg = String.Empty; ;
            string sPath = String.Empty;
            string sTitle = String.Format("Children out of Age Group as of {0}", DateTime.Today.ToString("MMMM dd, yyyy"));
            string sAge = String.Empty;

            //  build the column headers and widths
            _App.ReportUtils.SetCaption(output, sTitle); //  this writes the caption line to output

            // The six widths match the six headers below in order, and match the width percentages
            // written into each data cell.
            ArrayList colWidth = new ArrayList();
            colWidth.Add(10);
            colWidth.Add(25);
            colWidth.Add(10);
            colWidth.Add(30);
            colWidth.Add(15);
            colWidth.Add(15);
            _App.ReportUtils.InsertBoldLine(output, colWidth);

            ArrayList columns = new ArrayList();
            columns.Add("Family Number");
            columns.Add("Name");
            columns.Add("Birth Date");
            columns.Add("Class Name");
            columns.Add("Child's Age");
            columns.Add("Promote at Age");
            _App.ReportUtils.SetColumnHeaders(output, colWidth, columns); // this writes the column headers to the output
            // Bold lines sit both above and below the header row, and another closes the table
            // after the data rows.
            _App.ReportUtils.InsertBoldLine(output, colWidth);

            dr = _App.CheckIn.OutOfAge();

            while (dr.Read())
            {
                //  calculate the age
                sAge = _App.Settings.GetAgeFromDate(Convert.ToDateTime(dr["BirthDate"].ToString()));
                // A row whose age comes back empty is skipped and not counted.
                if (sAge.Length > 0)
                {
                        // Age and HighAge are compared as whole numbers, and reaching the limit
                        // counts: an age of "6" with HighAge 6 is listed, while 5 is not.
                        if (Convert.ToInt32(sAge) >= Convert.ToInt32(dr["HighAge"].ToString()))
                        {
                            nRecords++;
                            //  write this record to stream output.
                            output.AppendFormat("<tr>{0}", Environment.NewLine);
                            output.Append("<td width='10%'>");
                            output.Append(dr["FamilyNumber"].ToString());
                            output.AppendFormat("</td>{0}", Environment.NewLine);
                            output.Append("<td width='25%'>");
                            // Names are shown as "Last, First".
                            output.AppendFormat("{0}, {1}", dr["LastName"].ToString(), dr["FirstName"].ToString());
                            output.AppendFormat("</td>{0}", Environment.NewLine);
                            // The birth date is read from the column again and shown in the
                            // current culture's short date format.
                            output.AppendFormat("<td width='10%'>{0}", Convert.ToDateTime(dr["BirthDate"].ToString()).ToShortDateString());
                            output.AppendFormat("</td>{0}", Environment.NewLine);
                            output.Append("<td width='30%'>");
                            output.Append(dr["ClassName"].ToString().Trim());
                            output.AppendFormat("</td>{0}", Environment.NewLine);
                            output.AppendFormat("<td width='15%'>{0}", sAge);
                            output.AppendFormat("</td>{0}", Environment.NewLine);
                            output.AppendFormat("<td width='15%'>{0}", dr["HighAge"].ToString().Trim());
                            output.AppendFormat("</td>{0}", Environment.NewLine);
                            output.AppendFormat("</tr>{0}", Environment.NewLine);
                        }
                }
            }
            // The reader is closed once every row is read, before the footer and the file are
            // written.
            dr.Close();

            _App.ReportUtils.InsertBoldLine(output, colWidth);

            // The wording follows the count: 1 gives "1 Child ...", while 0 or 2 and up give
            // "Children".
            if (nRecords == 1)
            {
                sResultMsg = String.Format("{0} Child out of recommended Age Group Listed", nRecords).ToString();
            }
            else
            {
                sResultMsg = String.Format("{0} Children out of recommended Age Group Listed", nRecords).ToString();

            }
            _App.ReportUtils.SetFooter(output, sResultMsg);

            //  save the out memory stream to file
            sPath = String.Format("{0}OutOfAge.htm", _App.WinUtils.AppPath); //  write this to the app path
            // The file is written even when no rows matched; only showing it depends on the count.
            _App.ReportUtils.StreamToDisk(output, sPath, this.Name);
            if (nRecords > 0)
            {                
                _App.ReportUtils.Show(sPath, sTitle);
                
            }
            else
            {
                this._App.WinUtils.MessageOK(sResultMsg, "Results");
            }                     
        }

        private void fOutOfAge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes the form's Tag text to remove this form from the application's form stack
            // when it closes.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
    }
}
