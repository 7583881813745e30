/*
 * Gathers e-mail addresses for the selected grid rows, either people directly or the members of
 * each selected group. It joins them into one semicolon-terminated list with repeats removed. The
 * list then goes to the clipboard, to mailto links launched through the shell, or to a modal
 * export dialog. Both Process methods share these steps and differ only in how they collect person
 * ids.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using OCDBusinessData;
using EldeNia.Forms;

namespace EldeNia.Classes
{
  /// <summary>
  /// email address utils
  /// </summary>
  public class cEmailUtils
  {
    cApplication _App;
    /// <summary>
    /// cEmailUtils constructor
    /// </summary>
    /// <param name="app"></param>
    public cEmailUtils(cApplication app)
    {
      _App = app;
    }

    /// <summary>
    /// A recipient string holding a semicolon goes into bcc with the user's own address as To,
    /// unless noBCC is set. For example, "a@x;b@x;" gives "mailto:&lt;user
    /// address&gt;?bcc=a@x;b@x;&amp;subject=S". A single address without ';' goes straight into To.
    /// </summary>
    public string FormatMailTo(string to, bool noBCC, string subjectLine)
    {
      if (to.IndexOf(";") >= 0 && !noBCC)
        return string.Format("mailto:{0}?bcc={1}&subject={2}", _App.Security.UserEmail, to, subjectLine);
      else
        return string.Format("mailto:{0}?subject={1}", to, subjectLine);
    }

    /// <summary>
    /// process email address for a selected row by person.
    /// </summary>
    /// <param name="grd"></param>
    /// <param name="emot"></param>
    /// <param name="destination"></param>
    public void ProcessEmails(DataGridView grd, EmailOrderingType emot, EmailDestination destination, string statusIds, string subjectLine)
    {
      DataGridViewSelectedRowCollection rows = grd.SelectedRows;
      StringBuilder sb = new StringBuilder(5000);
      StringBuilder sbCount = new StringBuilder(400);
      int loopCount = Properties.Settings.Default.MaxEmailSendTo;

      int id;
      foreach (DataGridViewRow row in rows)
      {
        // Cell 0 of each selected row must hold a person id.
        id = Convert.ToInt32(row.Cells[0].Value);

        // Results are concatenated with no separator added, so they are split apart below only
        // where each ends in ';'.
        sb.Append(_App.PersonManager.GetEmailAddresses(id, emot, statusIds));
      }
      string s = noDuplicateEmails(sb.ToString());

      if ((destination == EmailDestination.ClipBoard) || (destination == EmailDestination.Both))
      {
        try
        {
          // The clipboard gets one address per line.
          Clipboard.SetText(s.Replace(";", string.Format(";{0}", Environment.NewLine)));
          _App.WinUtils.MessageOK("Copied Addresses to the Clipboard", "Email Addresses");
        }
        catch
        {
          _App.WinUtils.MessageOK("Failed to copy Addresses to the Clipboard", "Email Addresses");
        }
      }
      if (destination == EmailDestination.Email || destination == EmailDestination.Both)
      {
        try
        {
          string link = string.Empty;
          string[] ss = s.Split(";".ToCharArray());
          // The bound stops before the last piece, the empty one after the final ';'. Each batch
          // holds loopCount addresses. With loopCount 3 and seven addresses, i=3 sends the first
          // three and i=6 sends the next three. The check after the loop sends the seventh. A zero
          // setting throws on the modulo and the empty catch ends the send silently.
          for (int i = 0; i < ss.GetUpperBound(0); i++)
          {
            if (i > 0 && (i % loopCount == 0))
            {
              
              link = FormatMailTo(sbCount.ToString(), false, subjectLine);
              Process.Start(link);
              sbCount = new StringBuilder(400);
              sbCount.AppendFormat("{0};", ss[i].ToString());
            }
            else
            {
              sbCount.AppendFormat("{0};", ss[i].ToString());
            }
          }
          // Sends the last, partly filled batch.
          if (sbCount.ToString().Trim().Length > 0)
          {
            link = FormatMailTo(sbCount.ToString(), false, subjectLine);
            Process.Start(link);
          }
        }
        catch { }
      }

      // The export grid is shown only for DataGrid alone, not for Both.
      if (destination == EmailDestination.DataGrid)
      {
        DisplayEmailExportGrid(s);
      }
    }

    public void ProcessEmailsByGroup(DataGridView grd, EmailOrderingType emot, EmailDestination destination, string statusIds, string subjectLine)
    {
      DataGridViewSelectedRowCollection rows = grd.SelectedRows;
      StringBuilder sb = new StringBuilder(5000);
      StringBuilder sbCount = new StringBuilder(400);
      int loopCount = Properties.Settings.Default.MaxEmailSendTo;

      DataTable dt;
      int i, id;

      foreach (DataGridViewRow row in rows)
      {
        // Cell 0 here holds a group id, and the first column of the returned table holds each
        // member's person id.
        dt = _App.GroupManager.GetMemberIds(Convert.ToInt32(row.Cells[0].Value));
        for (i = 0; i < dt.Rows.Count; i++)
        {
          id = Convert.ToInt32(dt.Rows[i][0].ToString());
          sb.Append(_App.PersonManager.GetEmailAddresses(id, emot, statusIds));
        }
      }
      string s = noDuplicateEmails(sb.ToString());

      if ((destination == EmailDestination.ClipBoard) || (destination == EmailDestination.Both))
      {
        try
        {
          Clipboard.SetText(s.Replace(";", string.Format(";{0}", Environment.NewLine)));
          _App.WinUtils.MessageOK("Copied Addresses to the Clipboard", "Email Addresses");
        }
        catch
        {
          _App.WinUtils.MessageOK("Failed to copy Addresses to the Clipboard", "Email Addresses");
        }
      }

      if (destination == EmailDestination.Email || destination == EmailDestination.Both)
      {
        try
        {
          string link = string.Empty;
          string[] ss = s.Split(";".ToCharArray());
          for (i = 0; i < ss.GetUpperBound(0); i++)
          {
            if (i > 0 && (i % loopCount == 0))
            {
              link = FormatMailTo(sbCount.ToString(), false, subjectLine);
              Process.Start(link);
              sbCount = new StringBuilder(400);
              sbCount.AppendFormat("{0};", ss[i].ToString());
            }
            else
            {
              sbCount.AppendFormat("{0};", ss[i].ToString());
            }
          }
          if (sbCount.ToString().Trim().Length > 0)
          {
            link = FormatMailTo(sbCount.ToString(), false, subjectLine);
            Process.Start(link);
          }
        }
        catch { }
      }

      if (destination == EmailDestination.DataGrid)
      {
        DisplayEmailExportGrid(s);
      }
    }

    /// <summary>
    /// Shows the cleaned list in the export form and waits for it to close.
    /// </summary>
    private void DisplayEmailExportGrid(string cleaned)
    {
      fExportEmail fEE = new fExportEmail();
      fEE.Populate(_App);
      fEE.EmailAddresses = cleaned;
      fEE.EngageAutoShutdown();
      fEE.ShowDialog();
    }

    /// <summary>
    /// Keeps the first copy of each address by searching the result so far, prefixed with ';', for
    /// ";address;". For example, with "a;b;" built, ";b;" is found in ";a;b;" and skipped. The
    /// match is case-sensitive and empty pieces are dropped.
    /// </summary>
    private string noDuplicateEmails(string allEmailAddresses)
    {
      string[] emails = allEmailAddresses.Split(";".ToCharArray());
      StringBuilder sb = new StringBuilder(5000);
      for (int i = 0; i < emails.GetUpperBound(0); i++)
      {
        if (emails[i].Length > 0 && string.Format(";{0}", sb.ToString()).IndexOf(string.Format(";{0};", emails[i])) < 0)
          sb.AppendFormat("{0};", emails[i].ToString());
      }
      return sb.ToString();
    }


  }
}
