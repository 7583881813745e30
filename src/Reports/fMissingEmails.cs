/*
 * Builds an HTML report of contributors without email addresses for a chosen contribution year,
 * writes it to MissingEmails.htm under the application path, and then opens it or shows a count
 * message. Load sizes and centres the form and fills the year list, Print runs the report under a
 * wait cursor, and closing removes the form from the application's form stack.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EldeNia.Forms;
using EldeNia.Classes;
using System.Collections;
using System.Data.Common;

namespace EldeNia.Reports
{
  public partial class fMissingEmails : fBaseForm
  {
    #region Constructors

    public fMissingEmails()
    {
      InitializeComponent();
    }
    #endregion
    #region Methods

    private void fMissingEmails_Load(object sender, EventArgs e)
    {
      // InitialFormSize uses _App, so Populate must have run before the form loads.
      InitialFormSize = "328,135";
      CenterToScreen();
      fillCombos();
    }
    private void fillCombos()
    {
      // Lists 100 years back through 9 ahead; a current year of 2024 gives 1924 through 2033, 110
      // entries, with 2024 selected.
      int y = DateTime.Today.Year;
      cSimpleListItem ci;
      for (int i = y - 100; i < y + 10; i++)
      {
        ci = new cSimpleListItem(i.ToString(), i);
        cboYear.Items.Add(ci);
        if (ci.Id == y) cboYear.SelectedIndex = cboYear.Items.Count - 1;
      }
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      // The combo holds only cSimpleListItem entries, so the cast matches what fillCombos added.
      cSimpleListItem si = (cSimpleListItem)cboYear.SelectedItem;
      runReport(si);
      this.Cursor = Cursors.Default;
    }
    private void runReport(cSimpleListItem serviceItem)
    {
      DbDataReader dgrResults;

      StringBuilder resultsData = new StringBuilder(1000);
      int rowCount = 0;
      string displayMsg = string.Empty;
      string fileName = string.Empty;

      string caption = string.Format("Contributors without Email Addresses for Contribution Year: {0}", serviceItem.Id);
      _App.ReportUtils.SetCaption(resultsData, caption);

      // Column widths in percent (10+15+15+60 = 100); the same list drives the rules and headers,
      // so it must match the header count and the td widths below.
      ArrayList a1 = new ArrayList();
      a1.Add(10);
      a1.Add(15);
      a1.Add(15);
      a1.Add(60);

      _App.ReportUtils.InsertBoldLine(resultsData, a1);

      ArrayList headers = new ArrayList();
      headers.Add("Person ID");
      headers.Add("Last Name");
      headers.Add("First Name");
      headers.Add("Address");

      _App.ReportUtils.SetColumnHeaders(resultsData, a1, headers);
      _App.ReportUtils.InsertBoldLine(resultsData, a1);

      try
      {
        // The query is given the year number and the id looked up for the "PrintedStatement"
        // group.
        dgrResults = _App.PersonManager.GivingUnitManager.GetContributorsWithoutEmails(serviceItem.Id, 
          _App.Lookups.GetGroupId("PrintedStatement"));

        while (dgrResults.Read())
        {
          rowCount++;

          resultsData.AppendFormat("<tr>{0}", Environment.NewLine);

          resultsData.AppendFormat("<td width='10%'>");
          resultsData.AppendFormat(dgrResults["PersonId"].ToString());
          resultsData.AppendFormat("</td>{0}", Environment.NewLine);

          resultsData.AppendFormat("<td width='15%'>");
          resultsData.AppendFormat(dgrResults["LastName"].ToString());
          resultsData.AppendFormat("</td>{0}", Environment.NewLine);

          resultsData.AppendFormat("<td width='15%'>");
          resultsData.AppendFormat(dgrResults["FirstName"].ToString());
          resultsData.AppendFormat("</td>{0}", Environment.NewLine);

          resultsData.AppendFormat("<td width='60%'>");
          resultsData.Append(dgrResults["Address"].ToString());
          resultsData.AppendFormat("</td>{0}", Environment.NewLine);

          resultsData.AppendFormat("</tr>{0}", Environment.NewLine);
        }
        // The reader is closed before the closing rule and footer are added.
        dgrResults.Close();

        _App.ReportUtils.InsertBoldLine(resultsData, a1);

        // A single row reads "1 Person Listed"; zero or several read "People".
        if (rowCount == 1)
        {
          displayMsg = String.Format("{0} Person Listed", rowCount).ToString();
        }
        else
        {
          displayMsg = String.Format("{0} People Listed", rowCount).ToString();
        }
        _App.ReportUtils.SetFooter(resultsData, displayMsg);

        // construct the filename and show the results
        fileName = String.Format("{0}MissingEmails.htm", _App.WinUtils.AppPath);
      }
      catch (Exception ex)
      {
        // A failure in the query or row loop is logged under the form name plus ".PrintReport",
        // and the method then goes on to write out and show what was built so far.
        _App.ErrorLog.LogError(this.Name + ".PrintReport", ex.ToString(), true);
      }
      _App.ReportUtils.StreamToDisk(resultsData, fileName, this.Name);

      // With no rows, only a message such as "0 People Listed" is shown instead of the report.
      if (rowCount > 0)
      {
        _App.ReportUtils.Show(fileName, caption);
      }
      else
      {
        _App.WinUtils.MessageOK(displayMsg, "Results");
      }
    }

    private void fMissingEmails_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Tag is the key under which the form is held on the stack, so it must be set before the
      // form closes.
      this._App.FormStack.RemoveFormFromStack(this.Tag.ToString());
    }
    #endregion
  }
}
