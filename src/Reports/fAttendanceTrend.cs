/*
 * Builds an HTML attendance-trend report for the date range picked on two month calendars,
 * optionally limited to youth check-in. On Load both calendars are seeded from the last Sunday
 * service date. The Print button runs runReport, which appends a caption, a bold rule, column
 * headers and another rule to one StringBuilder. It then adds one table row per service date
 * returned by _App.CheckIn.AttendanceTrend, followed by a closing rule and a footer. The HTML is
 * written to the application path and is opened only if at least one row was produced; otherwise a
 * message box reports the empty result.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace EldeNia.Reports
{
    /// <summary>
    /// Derives from Forms.fBaseForm, which supplies the _App services and the formText,
    /// formMaximizeBox and InitialFormSize members used below.
    /// </summary>
    public class fAttendanceTrend : Forms.fBaseForm
    {
        private System.Windows.Forms.Button btnPrint;
        /// <summary>
        /// Supplies the first date of the range; only SelectionStart is read, so a multi-day
        /// selection counts as its first day.
        /// </summary>
        private System.Windows.Forms.MonthCalendar calPickerStart;
        /// <summary>
        /// Supplies the last date of the range, read through SelectionStart like the start
        /// calendar.
        /// </summary>
        private System.Windows.Forms.MonthCalendar calPickerEnd;
        /// <summary>
        /// Switches the caption text and is passed as the youth flag to every CheckIn query in
        /// runReport.
        /// </summary>
        private System.Windows.Forms.CheckBox chkYouthCheckin;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container before letting the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls; the Load, FormClosing and Print click handlers are
        /// attached here, so renaming a handler means updating this wiring.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAttendanceTrend));
            this.btnPrint = new System.Windows.Forms.Button();
            this.calPickerStart = new System.Windows.Forms.MonthCalendar();
            this.calPickerEnd = new System.Windows.Forms.MonthCalendar();
            this.chkYouthCheckin = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnPrint.Location = new System.Drawing.Point(12, 204);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // calPickerStart
            // 
            this.calPickerStart.Location = new System.Drawing.Point(12, 18);
            this.calPickerStart.Name = "calPickerStart";
            this.calPickerStart.TabIndex = 0;
            // 
            // calPickerEnd
            // 
            this.calPickerEnd.Location = new System.Drawing.Point(259, 18);
            this.calPickerEnd.Name = "calPickerEnd";
            this.calPickerEnd.TabIndex = 1;
            // 
            // chkYouthCheckin
            // 
            this.chkYouthCheckin.AutoSize = true;
            this.chkYouthCheckin.BackColor = System.Drawing.Color.Transparent;
            this.chkYouthCheckin.Location = new System.Drawing.Point(114, 208);
            this.chkYouthCheckin.Name = "chkYouthCheckin";
            this.chkYouthCheckin.Size = new System.Drawing.Size(125, 17);
            this.chkYouthCheckin.TabIndex = 8;
            this.chkYouthCheckin.Text = "From Youth Check-in";
            this.chkYouthCheckin.UseVisualStyleBackColor = true;
            // 
            // fAttendanceTrend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 242);
            this.Controls.Add(this.chkYouthCheckin);
            this.Controls.Add(this.calPickerEnd);
            this.Controls.Add(this.calPickerStart);
            this.Controls.Add(this.btnPrint);
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Attendance Trend";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAttendanceTrend";
            this.ShowIcon = true;
            this.Text = "Attendance Trend";
            this.Load += new System.EventHandler(this.fAttendanceTrend_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAttendanceTrend_FormClosing);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.calPickerStart, 0);
            this.Controls.SetChildIndex(this.calPickerEnd, 0);
            this.Controls.SetChildIndex(this.chkYouthCheckin, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Constructor
        /// <summary>
        /// Everything the form needs is set up by InitializeComponent; the calendar dates are
        /// filled later in Load.
        /// </summary>
        public fAttendanceTrend()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        private void fAttendanceTrend_Load(object sender, EventArgs e)
        {
            // Set on Load rather than in the designer, so the base form receives the 520 by 281
            // size at runtime.
            InitialFormSize = "520,281";
            calPickerStart.SetDate(_App.CheckIn.GetLastSundayServiceDate().AddDays(-28));
            calPickerEnd.SetDate(_App.CheckIn.GetLastSundayServiceDate());
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the whole synchronous run, including the per-cell attendance
            // queries.
            this.Cursor = Cursors.WaitCursor;
            runReport();
            this.Cursor = Cursors.Default;
        }

        private void fAttendanceTrend_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's entry from the application form stack, keyed by the string form
            // of its Tag.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
        #endregion

        #region Functions
        /// <summary>
        /// Produces the whole report in order; the caption, rules and headers must be appended
        /// before the rows so the HTML reads top to bottom.
        /// </summary>
        private void runReport()
        {
            StringBuilder sb = new StringBuilder(1000);
            // create page
            int rowcount = 0;
            string rowcounttext = string.Empty;
            string reportfilter = string.Empty;
            string rptsavepath = string.Empty;
            string captiontext = string.Empty;

            // The youth choice changes only the caption wording here; the data queries receive the
            // same flag further down.
            if (chkYouthCheckin.Checked == true)
            {
                captiontext = string.Format("Youth Service Counts between {0} - {1}", calPickerStart.SelectionStart.Date.ToString("MMMM dd, yyyy"), calPickerEnd.SelectionStart.Date.ToString("MMMM dd, yyyy")).ToString();
                _App.ReportUtils.SetCaption(sb, captiontext);
            }
            else
            {
                captiontext = string.Format("Service Counts between {0} - {1}", calPickerStart.SelectionStart.Date.ToString("MMMM dd, yyyy"), calPickerEnd.SelectionStart.Date.ToString("MMMM dd, yyyy")).ToString();
                _App.ReportUtils.SetCaption(sb, captiontext);
            }

            // create line for under header file
            ArrayList columnwidths = new ArrayList();
            // Eleven widths, one per column: 15 for the service date and 9 for each of the nine
            // services and the total, matching the eleven headers and the eleven cells per row.
            columnwidths.Add((15));
            columnwidths.Add((9));
            columnwidths.Add((9));
            columnwidths.Add((9));
            columnwidths.Add((9));
            columnwidths.Add((9));
            columnwidths.Add((9));
            columnwidths.Add((9));
            columnwidths.Add((9));
            columnwidths.Add((9));
            columnwidths.Add((9));

            // The same widths list drives both bold rules and the headers, so adding a column
            // means adding a width here as well.
            _App.ReportUtils.InsertBoldLine(sb, columnwidths);

            // create column headers
            ArrayList columnHeaders = new ArrayList();
            // Header order must match the cell order in the row loop: date, Segment1_1 through
            // Segment3_3, then Total.
            columnHeaders.Add(("Service Date"));
            columnHeaders.Add(("Service 1<BR>Count"));
            columnHeaders.Add(("Service 2<BR>Count"));
            columnHeaders.Add(("Service 3<BR>Count"));
            columnHeaders.Add(("Service 4<BR>Count"));
            columnHeaders.Add(("Service 5<BR>Count"));
            columnHeaders.Add(("Service 6<BR>Count"));
            columnHeaders.Add(("Service 7<BR>Count"));
            columnHeaders.Add(("Service 8<BR>Count"));
            columnHeaders.Add(("Service 9<BR>Count"));
            columnHeaders.Add(("Total"));

            _App.ReportUtils.SetColumnHeaders(sb, columnwidths, columnHeaders);

            _App.ReportUtils.InsertBoldLine(sb, columnwidths);

            // add services
            DataTable dt = _App.CheckIn.AttendanceTrend(calPickerStart.SelectionStart.Date, calPickerEnd.SelectionStart.Date, chkYouthCheckin.Checked);



            // The loop runs once per returned service date and counts the rows, so an empty table
            // leaves rowcount at zero.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Parses the service date from its string form so it can be passed as a DateTime
                // to the per-service attendance lookups.
                DateTime sd = Convert.ToDateTime(dt.Rows[i]["ServiceDate"].ToString());
                rowcount = rowcount + 1;
                sb.AppendFormat("<tr>{0}", Environment.NewLine);


                sb.Append("<td width='15%'>");
                sb.Append(dt.Rows[i]["ServiceDate"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                // Each service cell shows the segment value, a break, then its attendance total,
                // looked up with the value's colons stripped; for example, "9:30" is passed as
                // "930".
                sb.Append(dt.Rows[i]["Segment1_1"].ToString()); sb.AppendFormat("</br>{0}",_App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment1_1"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                sb.Append(dt.Rows[i]["Segment1_2"].ToString()); sb.AppendFormat("</br>{0}", _App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment1_2"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                sb.Append(dt.Rows[i]["Segment1_3"].ToString()); sb.AppendFormat("</br>{0}", _App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment1_3"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                sb.Append(dt.Rows[i]["Segment2_1"].ToString()); sb.AppendFormat("</br>{0}", _App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment2_1"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                sb.Append(dt.Rows[i]["Segment2_2"].ToString()); sb.AppendFormat("</br>{0}", _App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment2_2"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                sb.Append(dt.Rows[i]["Segment2_3"].ToString()); sb.AppendFormat("</br>{0}", _App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment2_3"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                sb.Append(dt.Rows[i]["Segment3_1"].ToString()); sb.AppendFormat("</br>{0}", _App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment3_1"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                sb.Append(dt.Rows[i]["Segment3_2"].ToString()); sb.AppendFormat("</br>{0}", _App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment3_2"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                sb.Append(dt.Rows[i]["Segment3_3"].ToString()); sb.AppendFormat("</br>{0}", _App.CheckIn.GetTotalAttendanceForService(chkYouthCheckin.Checked, sd, dt.Rows[i]["Segment3_3"].ToString().Replace(":", String.Empty)));
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='9%'>");
                // The Total column is taken straight from the returned table, not summed from the
                // nine cells.
                sb.Append(dt.Rows[i]["Total"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("</tr>{0}", Environment.NewLine);
            }

            // create line for end of report
            _App.ReportUtils.InsertBoldLine(sb, columnwidths);

            // footer info
            if (rowcount == 1)
            {
                // Picks the singular wording when exactly one date was listed; zero and two or
                // more use the plural.
                rowcounttext = string.Format("{0} Service Date Listed", rowcount).ToString();
            }
            else
            {
                rowcounttext = string.Format("{0} Service Dates Listed", rowcount).ToString();
            }
            _App.ReportUtils.SetFooter(sb, rowcounttext);

            // AppPath is joined directly to the file name, so it must already end with a directory
            // separator.
            rptsavepath = string.Format("{0}AttendanceTrend.htm", _App.WinUtils.AppPath);

            // The file is written even when no rows were found; only showing it depends on the
            // count.
            _App.ReportUtils.StreamToDisk(sb, rptsavepath, this.Name);
            if (rowcount > 0)
            {
                _App.ReportUtils.Show(rptsavepath, captiontext);
            }
            else
            {
                // When no rows were found, this message shows the footer text, which reads "0
                // Service Dates Listed".
                _App.WinUtils.MessageOK(rowcounttext, "Results");
            }
        }
        #endregion

    }
}
