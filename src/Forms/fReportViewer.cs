/*
 * Opens or prints a report file through the Windows shell. PopulateLocal must run before the form
 * loads, because it sets the file and whether Load opens it for viewing or prints it straight
 * away. Printing repeats openReport with the print verb AutoPrintCopies times and stops at the
 * first failure. The Print button reruns the same loop.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    /// <summary>
    /// Where a report is printed without preview: the report file is handed to the desktop's print
    /// handler once per copy, and the form says what was sent.
    /// </summary>
    public partial class fReportViewer : fBaseForm
    {
        /// <summary>
        /// Defaults to 1. Zero or a negative count runs no loop, and the status reads "0 copies
        /// sent to the printer".
        /// </summary>
        private int _AutoPrintCopies = 1;
        private string _Url = string.Empty;
        private bool _Preview = true;

        public fReportViewer()
            : base()
        {
            InitializeComponent();
        }

        public int AutoPrintCopies
        {
            get { return this._AutoPrintCopies; }
            set { this._AutoPrintCopies = value; }
        }

        public void PopulateLocal(cApplication app, string url, string reportTitle, bool preview)
        {
            this.Populate(app);
            this._Url = url;
            this._Preview = preview;
            this.Text = reportTitle;
            this.lblTitle.Text = reportTitle;
            this.txtFile.Text = url;
        }

        private void fReportViewer_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "460,180";
            // An empty verb makes the shell use the file's default action, which opens rather than
            // prints.
            if (this._Preview)
                this.openReport(string.Empty);
            else
                this.printReport();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.printReport();
        }

        private void printReport()
        {
            int copies = 0;
            for (int i = 0; i < this._AutoPrintCopies; i++)
            {
                // A failed start has already shown its message inside openReport, so the loop
                // stops instead of repeating it. For example, with 3 copies and a failure on the
                // second, the status reports 1 copy.
                if (!this.openReport("print")) break;
                copies++;
            }
            this.lblStatus.Text = string.Format("{0} {1} sent to the printer", copies, copies == 1 ? "copy" : "copies");
        }

        private bool openReport(string verb)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(this._Url);
                // Shell execution is needed for Verb to apply and for a document path, not only a
                // program, to be started.
                psi.UseShellExecute = true;
                psi.Verb = verb;
                Process.Start(psi);
                return true;
            }
            catch (Exception ex)
            {
                // Any start error, such as a missing file or a verb the file type lacks, is shown
                // to the user and returned as false.
                this._App.WinUtils.MessageOK(string.Format("The report could not be opened: {0}", ex.Message), "Report Error");
                return false;
            }
        }
    }
}
