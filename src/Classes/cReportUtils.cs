/*
 * Builds simple HTML table reports in a StringBuilder and then shows them to the user. A caller
 * starts with SetCaption, which writes the html, head and body tags and opens a captioned table.
 * It then adds rows with SetColumnHeaders, InsertBlankLine or InsertBoldLine, and ends with
 * SetFooter, which closes the table, adds a message paragraph and closes body and html.
 * StreamToDisk writes the finished text to a file, and Show opens that file. Each row method makes
 * one cell per entry in the colPercents width list, so rows built from the same list line up.
 */
using System.Collections;
using System.Text;
using System.IO;
using EldeNia.Forms;

namespace EldeNia.Classes
{
    /// <summary>
    /// Various methods for assisting in reports
    /// </summary>
    public class cReportUtils
    {
        private cApplication _App;

        public cReportUtils(cApplication app)
        {
            this._App = app;
        }

        /// <summary>
        /// Uses preview on and one auto-print copy, so the file goes to the shell and not to the
        /// viewer form.
        /// </summary>
        public void Show(string url, string reportTitle)
        {
            Show(url, reportTitle, true, 1);
        }
        public void Show(string url, string reportTitle, bool preview, int autoPrintCopies)
        {
            if (!File.Exists(url))
                return;

            // PDF
            if (preview)
            {
                try
                {
                    // Opens the file with the program the shell associates with it. Any failure is
                    // swallowed, and the one-second sleep blocks the calling thread.
                    System.Diagnostics.Process.Start(url);
                    System.Threading.Thread.Sleep(1000);
                }
                catch
                {
                    // do nothing
                }
            }
            else
            {
                // On this branch, the preview value passed to PopulateLocal is always false.
                fReportViewer f = new fReportViewer();
                f.AutoPrintCopies = autoPrintCopies;
                f.PopulateLocal(_App, url, reportTitle, preview);
                f.Show();
                System.Threading.Thread.Sleep(1000);
            }
        }
        public void SetCaption(StringBuilder sb, string reportTitle)
        {
            SetCaption(sb, reportTitle, true);
        }
        public void SetCaption(StringBuilder sb, string reportTitle, bool borders)
        {
            sb.AppendFormat("<html>{0}", System.Environment.NewLine);
            sb.AppendFormat("<head>{0}", System.Environment.NewLine);
            sb.AppendFormat("<title>{0}</title>{1}", reportTitle, System.Environment.NewLine);
            sb.AppendFormat("</title>{0}", System.Environment.NewLine);
            sb.AppendFormat("</head>{0}", System.Environment.NewLine);
            sb.AppendFormat("<body>{0}", System.Environment.NewLine);
            if (borders)
                sb.AppendFormat("<table border='1' cellpadding='2' style='border-collapse: collapse' width='100%'>{0}", System.Environment.NewLine);
            else
                sb.AppendFormat("<table border='0' cellpadding='2' style='border-collapse: collapse' width='100%'>{0}", System.Environment.NewLine);

            // The table is left open here and SetFooter closes it, so every caption needs a
            // matching footer.
            sb.AppendFormat("<caption>{0}</caption>", reportTitle);
        }
        public void SetFooter(StringBuilder sb, string message)
        {
            sb.AppendFormat("</table>{0}", System.Environment.NewLine);
            sb.AppendFormat("<p>{0}</p>{1}", message, System.Environment.NewLine);
            sb.AppendFormat("</body>{0}", System.Environment.NewLine);
            sb.AppendFormat("</html>{0}", System.Environment.NewLine);
        }
        public void StreamToDisk(StringBuilder sb, string outputFileName, string className)
        {
            try
            {
                // Drop the file first if it exists and make it normal if readonly
                if (File.Exists(outputFileName))
                {
                    // File.Delete refuses read-only files, so the attributes are reset first. Any
                    // exception in this block only shows a message box; the caller gets no signal,
                    // so a later Show may find no file and return quietly.
                    File.SetAttributes(outputFileName, System.IO.FileAttributes.Normal);
                    File.Delete(outputFileName);
                }

                StreamWriter sw = System.IO.File.CreateText(outputFileName);
                sw.Write(sb.ToString());
                sw.Flush();
                if (sw != null) sw.Close();
            }
            catch
            {
                _App.WinUtils.MessageOK("There was an error in creating the report ... please try again", "Report Error");
            }
        }

        /// <summary>
        /// Writes one row of empty cells, one per width entry; for example, {20, 80} gives cells
        /// with width='20%' and width='80%'.
        /// </summary>
        public void InsertBoldLine(StringBuilder sb, ArrayList colPercents)
        {
            sb.AppendFormat("<tr>{0}", System.Environment.NewLine);
            for (int i = 0; i < colPercents.Count; i++)
            {
                sb.AppendFormat("<td width='{0}%'></td>{1}", colPercents[i].ToString(), System.Environment.NewLine);
            }
            sb.AppendFormat("</tr>{0}", System.Environment.NewLine);
        }
        /// <summary>
        /// bgColor is inserted as-is right after the width attribute, so it must carry its own
        /// leading space, as in " bgcolor='#EEEEEE'". The default adds nothing, and each cell holds
        /// a non-breaking space.
        /// </summary>
        public void InsertBlankLine(StringBuilder sb, ArrayList colPercents, string bgColor = "")
        {
            sb.AppendFormat("<tr>{0}", System.Environment.NewLine);
            for (int i = 0; i < colPercents.Count; i++)
            {
                sb.AppendFormat("<td width='{0}%'{1}>&nbsp;</td>{2}", colPercents[i].ToString(), bgColor, System.Environment.NewLine);
            }
            sb.AppendFormat("</tr>{0}", System.Environment.NewLine);
        }
        /// <summary>
        /// colHeaderText needs at least as many entries as colPercents or the ArrayList indexer
        /// throws; any extra header texts are ignored.
        /// </summary>
        public void SetColumnHeaders(StringBuilder sb, ArrayList colPercents, ArrayList colHeaderText)
        {
            sb.AppendFormat("<tr>{0}", System.Environment.NewLine);
            for (int i = 0; i < colPercents.Count; i++)
            {
                sb.AppendFormat("<th width='{0}%'>{1}</th>{2}", colPercents[i].ToString(), colHeaderText[i].ToString(),System.Environment.NewLine);
            }
            
            sb.AppendFormat("</tr>{0}", System.Environment.NewLine);
        }


    }
}
