/*
 * Builds an HTML report of label counts for one chosen date and campus. On load the calendar is
 * set to the last Sunday service date and the campus list is bound. The Print button then runs
 * runReport, which writes a caption, a five-column header between bold lines, one row per record
 * from the LabelUsage reader, and a footer with the summed count. The page is saved as
 * LabelUsage.htm under the application path. It is shown when at least one row came back;
 * otherwise the footer message appears in a dialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Net;
using System.Text;
using System.Windows.Forms;
using EldeNia.Forms;

namespace EldeNia.Reports
{
    public class fLabelUsage : fBaseForm
    {
        private Button btnPrint;
        /// <summary>
        /// Its selected date, with the time dropped through SelectionStart.Date, is the query date,
        /// the title date and the date printed in every row.
        /// </summary>
        private MonthCalendar calPicker;
        private Label label1;
        /// <summary>
        /// Bound to the campus lookup; its SelectedValue is the Id passed to the LabelUsage query.
        /// </summary>
        private ComboBox cboCampus;
        private IContainer components = null;

        public fLabelUsage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(fLabelUsage));
            btnPrint = new Button();
            calPicker = new MonthCalendar();
            label1 = new Label();
            cboCampus = new ComboBox();
            SuspendLayout();
            //
            // btnPrint
            //
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPrint.Location = new System.Drawing.Point(12, 190);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(75, 23);
            btnPrint.TabIndex = 3;
            btnPrint.Text = "Print ...";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            //
            // calPicker
            //
            calPicker.Location = new System.Drawing.Point(12, 18);
            calPicker.Name = "calPicker";
            calPicker.TabIndex = 0;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(248, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(45, 13);
            label1.TabIndex = 1;
            label1.Text = "Campus";
            //
            // cboCampus
            //
            cboCampus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboCampus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCampus.FormattingEnabled = true;
            cboCampus.Location = new System.Drawing.Point(251, 34);
            cboCampus.Name = "cboCampus";
            cboCampus.Size = new System.Drawing.Size(165, 21);
            cboCampus.TabIndex = 2;
            //
            // fLabelUsage
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(425, 228);
            Controls.Add(cboCampus);
            Controls.Add(label1);
            Controls.Add(calPicker);
            Controls.Add(btnPrint);
            formText = "Label Usage";
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "fLabelUsage";
            ShowIcon = true;
            Text = "Label Usage";
            Load += new EventHandler(fLabelUsage_Load);
            FormClosing += new FormClosingEventHandler(fLabelUsage_FormClosing);
            Controls.SetChildIndex(btnPrint, 0);
            Controls.SetChildIndex(calPicker, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(cboCampus, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        // ===============  EVENTS  ==========================================================================
        #region EVENTS

        private void fLabelUsage_Load(object sender, EventArgs e)
        {
            // Size is handed to the base form as a comma-separated width,height string.
            InitialFormSize = "441,264";
            calPicker.SetDate(_App.CheckIn.GetLastSundayServiceDate());
            fillCombos();
        }


        private void fillCombos()
        {
            cboCampus.DataSource = _App.Lookups.Campuses(true);
            cboCampus.DisplayMember = "Description";
            cboCampus.ValueMember = "Id";
            // Selecting index 0 needs at least one item in the bound list; it is the campus used
            // if the user changes nothing.
            cboCampus.SelectedIndex = 0;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report runs synchronously, so the wait cursor stays on until the file is written
            // and shown.
            Cursor = Cursors.WaitCursor;
            runReport();
            Cursor = Cursors.Default;
        }

        private void runReport()
        {

            var sbReport = new StringBuilder(1000);
            int RecordCount = 0;
            int TotalLabelCount = 0;
            string strMessage = string.Empty;
            string FilePath = string.Empty;
            string rptFormat = "Label Usage - {0}";

            // The title uses the full month name, which differs from the short culture date
            // printed in each row.
            var rptTitle = string.Format(rptFormat, calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy"));
            _App.ReportUtils.SetCaption(sbReport, rptTitle);

            // Column width in integer percentages.
            var colWidths = new ArrayList();
            // The widths add up to 100. The fifth column is blank padding, matching the "&nbsp;"
            // header and the empty cell in each row.
            colWidths.Add(20);
            colWidths.Add(20);
            colWidths.Add(40);
            colWidths.Add(10);
            colWidths.Add(10);
            // The same width list drives the bold lines and headers, so it must stay in step with
            // the hard-coded td widths below.
            _App.ReportUtils.InsertBoldLine(sbReport, colWidths);

            // Create the Column Headers ------------------------------------------
            var colHeader = new ArrayList();
            colHeader.Add("Service Date");
            colHeader.Add("Service Time");
            colHeader.Add("Station");
            colHeader.Add("Count");
            colHeader.Add("&nbsp;");
            // -------------------------------------------------------------------

            _App.ReportUtils.SetColumnHeaders(sbReport, colWidths, colHeader);
            _App.ReportUtils.InsertBoldLine(sbReport, colWidths);

            // SelectedValue is converted with Convert.ToInt32, which relies on ValueMember being
            // the numeric Id column.
            DbDataReader dr = _App.CheckIn.LabelUsage(calPicker.SelectionStart.Date, Convert.ToInt32(cboCampus.SelectedValue));
            while (dr.Read())
            {
                // Counts reader rows, not labels, so a row whose LabelCount is zero still counts
                // as a result.
                RecordCount++;

                sbReport.AppendFormat("<tr>{0}", Environment.NewLine);
                sbReport.Append("<td width='20%'>");
                sbReport.Append(calPicker.SelectionStart.Date.ToShortDateString());
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.Append("<td width='20%'>");
                // Every reader value is HTML-encoded before it goes into the page.
                sbReport.Append(WebUtility.HtmlEncode(dr["ServiceTime"].ToString()));
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.Append("<td width='40%'>");
                sbReport.Append(WebUtility.HtmlEncode(dr["Station"].ToString()));
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.Append("<td width='10%' align='right' >");
                sbReport.Append(WebUtility.HtmlEncode(dr["LabelCount"].ToString()));
                // Example: rows with counts 12 and 30 give a total of 42 and the footer "42 Labels
                // Used"; only a total of exactly 1 takes the singular.
                TotalLabelCount += Convert.ToInt32(dr["LabelCount"]);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.Append("<td width='10%'>");
                sbReport.AppendFormat("&nbsp;");
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.AppendFormat("</tr>{0}", Environment.NewLine);
            }

            // The reader is closed before the footer is built and the file is written.
            dr.Close();

            _App.ReportUtils.InsertBoldLine(sbReport, colWidths);

            if (TotalLabelCount == 1)
            {
                strMessage = string.Format("{0} Label Used", TotalLabelCount);
            }
            else
            {
                strMessage = string.Format("{0} Labels Used", TotalLabelCount);
            }

            _App.ReportUtils.SetFooter(sbReport, strMessage);

            // Write it out
            FilePath = string.Format("{0}LabelUsage.htm", _App.WinUtils.AppPath);
            // The file is written before the row check, so an empty result still replaces any
            // earlier LabelUsage.htm.
            _App.ReportUtils.StreamToDisk(sbReport, FilePath, Name);

            if (RecordCount > 0)
            {
                _App.ReportUtils.Show(FilePath, rptTitle);
            }
            else
            {
                // With no rows the total is 0, so the dialog reads "0 Labels Used".
                _App.WinUtils.MessageOK(strMessage, "Results");
            }
        }

        private void fLabelUsage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag must be set by whoever opened the form; it is the key used to drop the form from
            // the stack.
            _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        #endregion EVENTS

    }
}
