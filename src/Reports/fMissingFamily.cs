/*
 * Builds an HTML report from the check-in data for a start date, an end date and a youth check-in
 * flag, writes it to MissingFamily.htm under the application path, and opens it or shows a count
 * message. Load sets both calendars relative to the last Sunday service date, and Print runs the
 * report under a wait cursor. Closing removes the form from the application's form stack.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EldeNia.Forms;
using System.Collections;
using System.Data.Common;

namespace EldeNia.Reports
{
  public partial class fMissingFamily : fBaseForm
  {
    #region Constructors

    public fMissingFamily()
    {
      InitializeComponent();
    }

    #endregion

    #region Methods

    private void fMissingFamily_Load(object sender, EventArgs e)
    {
      InitialFormSize = "536,488";
      // With last service date D, the end date defaults to D minus 28 days and that default is
      // also its latest pickable date.
      calEnd.SetDate(_App.CheckIn.GetLastSundayServiceDate().AddDays(-28));
      calEnd.MaxDate = calEnd.SelectionStart;
      calStart.SetDate(_App.CheckIn.GetLastSundayServiceDate().AddDays(-42));
      // The start date defaults to D minus 42 days, two weeks before the default end date, and
      // also cannot be moved later than that.
      calStart.MaxDate = calStart.SelectionStart;
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      runReport();
      this.Cursor = Cursors.Default;
    }

    private void runReport()
    {
      DbDataReader dr;

      StringBuilder resultsData = new StringBuilder(1000);
      int rowCount = 0;
      string displayMsg = string.Empty;

      string fileName = string.Empty;
      string caption = string.Empty;

      // The checkbox only switches the caption wording here; the same flag is also passed to the
      // query below.
      if (this.chkYouthCheckin.Checked)
      {
        caption = string.Format("Youth Missing Since - {0}",
                    this.calEnd.SelectionStart.Date.ToShortDateString());
      }
      else
      {
        caption = string.Format("Families Missing Since - {0}",
                            this.calEnd.SelectionStart.Date.ToShortDateString());
      }
      _App.ReportUtils.SetCaption(resultsData, caption);

      // Percent widths 10+20+20+30+20 = 100; they are shared by the rules and headers, so they
      // must stay in step with the header list and the td widths.
      ArrayList al = new ArrayList();
      al.Add(10);
      al.Add(20);
      al.Add(20);
      al.Add(30);
      al.Add(20);
      _App.ReportUtils.InsertBoldLine(resultsData, al);

      ArrayList headers = new ArrayList();
      headers.Add("Family Number");
      headers.Add("Last Name");
      headers.Add("First Name");
      headers.Add("Class");
      headers.Add("Last Attended");

      _App.ReportUtils.SetColumnHeaders(resultsData, al, headers);
      _App.ReportUtils.InsertBoldLine(resultsData, al);

      // There is no exception handling here, so a failure in the query or while reading goes up to
      // the click handler.
      dr = _App.CheckIn.MissingFamilies(
              this.calStart.SelectionStart.Date,
              this.calEnd.SelectionStart.Date,
              this.chkYouthCheckin.Checked);

      while (dr.Read())
      {
        rowCount++;

        resultsData.AppendFormat("<tr>{0}", Environment.NewLine);

        resultsData.Append("<td width='10%'>");
        resultsData.Append(dr["FamilyNumber"].ToString());
        resultsData.AppendFormat("</td>{0}", Environment.NewLine);

        resultsData.Append("<td width='20%'>");
        // Text columns are trimmed before output, while FamilyNumber is written as it is.
        resultsData.AppendFormat(dr["LastName"].ToString().Trim());
        resultsData.AppendFormat("</td>{0}", Environment.NewLine);

        resultsData.Append("<td width='20%'>");
        resultsData.AppendFormat(dr["FirstName"].ToString().Trim());
        resultsData.AppendFormat("</td>{0}", Environment.NewLine);

        resultsData.Append("<td width='30%'>");
        resultsData.AppendFormat(dr["Classname"].ToString().Trim());
        resultsData.AppendFormat("</td>{0}", Environment.NewLine);

        resultsData.Append("<td width='20%'>");
        resultsData.AppendFormat(dr["LastAttended"].ToString().Trim());
        resultsData.AppendFormat("</td>{0}", Environment.NewLine);

        resultsData.AppendFormat("</tr>{0}", Environment.NewLine);
      }
      dr.Close();

      _App.ReportUtils.InsertBoldLine(resultsData, al);

      // A single row reads "1 Child Listed"; zero or several read "Children".
      if (rowCount == 1)
      {
        displayMsg = string.Format("{0} Child Listed", rowCount).ToString();
      }
      else
      {
        displayMsg = string.Format("{0} Children Listed", rowCount).ToString();
      }
      _App.ReportUtils.SetFooter(resultsData, displayMsg);

      // construct the filename and show the results
      fileName = string.Format("{0}MissingFamily.htm", _App.WinUtils.AppPath);
      // The file is written even when there are no rows, but it is only opened when at least one
      // row was read.
      _App.ReportUtils.StreamToDisk(resultsData, fileName, this.Name);

      if (rowCount > 0)
      {
        _App.ReportUtils.Show(fileName, caption);
      }
      else
      {
        _App.WinUtils.MessageOK(displayMsg, "Results");
      }
    }
    private void fMissingFamily_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Tag is the key under which the form is held on the stack; this runs on FormClosing, after
      // the base class's closing handler, which was subscribed first.
      this._App.FormStack.RemoveFormFromStack(this.Tag.ToString());
    }
    #endregion

  }
}
