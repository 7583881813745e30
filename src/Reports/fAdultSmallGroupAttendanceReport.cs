/*
 * Builds a small-group attendance or absence report from the groups ticked in a grid, the two
 * calendar dates and the options chosen on the form. On load, fillGroups binds a copy of the
 * small-group lookup table to the grid, and the Print handler checks the dates and selection
 * before calling either runReport or runReportAsExcel. Both report methods read the same form
 * controls, use getSelectedGroups to get IDs for the query and names for the title, and pass the
 * same arguments to AdultSmallGroupManager.AttendanceReport. The HTML version writes rows into a
 * table between caption and footer helpers, while the Excel version writes comma-separated lines.
 * In both, the finished buffer is written to a file under the application path, which is shown if
 * any rows came back.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace EldeNia.Reports
{
	/// <summary>
	/// Attendance and absence report for adult small groups.
	/// </summary>
	public class fAdultSmallGroupAttendanceReport : EldeNia.Forms.fBaseForm
	{
        /// <summary>
        /// These positions match the order in which fillGroups adds the grid's columns (ID,
        /// checkbox, description), and getSelectedGroups reads cells 0, 1 and 2 in that order.
        /// </summary>
        private const int _IDCOL = 0;
        private const int _CHECKEDCOL = 1;
        private const int _DESCRIPTIONCOL = 2;

        /// <summary>
        /// Data column names in the lookup table that the checkbox and description grid columns
        /// bind to through DataPropertyName.
        /// </summary>
        private const string _SelectedColumnName = "Selected";
        private const string _DescriptionColumnName = "Description";

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.MonthCalendar calStartDate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MonthCalendar calEndDate;
		private System.Windows.Forms.RadioButton rbtnAttendees;
		private System.Windows.Forms.RadioButton rbtnAbsent;
		private System.Windows.Forms.GroupBox grbAttendance;
        private System.Windows.Forms.GroupBox grbOrderBy;
        private System.Windows.Forms.RadioButton rbtnOrderByAttendanceName;
        private System.Windows.Forms.RadioButton rbtnOrderByNameAttendance;
        private NumericUpDown txtUpDownMissedWeeks;
        private Label label4;
        private DataGridView grvResults;
        private CheckBox chkExcel;
		private System.ComponentModel.IContainer components = null;
        
		public fAdultSmallGroupAttendanceReport()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAdultSmallGroupAttendanceReport));
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.calStartDate = new System.Windows.Forms.MonthCalendar();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.calEndDate = new System.Windows.Forms.MonthCalendar();
            this.rbtnAttendees = new System.Windows.Forms.RadioButton();
            this.rbtnAbsent = new System.Windows.Forms.RadioButton();
            this.grbAttendance = new System.Windows.Forms.GroupBox();
            this.txtUpDownMissedWeeks = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.grbOrderBy = new System.Windows.Forms.GroupBox();
            this.rbtnOrderByAttendanceName = new System.Windows.Forms.RadioButton();
            this.rbtnOrderByNameAttendance = new System.Windows.Forms.RadioButton();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.chkExcel = new System.Windows.Forms.CheckBox();
            this.grbAttendance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpDownMissedWeeks)).BeginInit();
            this.grbOrderBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Small Groups";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(12, 584);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // calStartDate
            // 
            this.calStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.calStartDate.Location = new System.Drawing.Point(10, 400);
            this.calStartDate.MaxSelectionCount = 1;
            this.calStartDate.Name = "calStartDate";
            this.calStartDate.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 384);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Select Start Date";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(397, 384);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Select End Date";
            // 
            // calEndDate
            // 
            this.calEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.calEndDate.Location = new System.Drawing.Point(400, 400);
            this.calEndDate.MaxSelectionCount = 1;
            this.calEndDate.Name = "calEndDate";
            this.calEndDate.TabIndex = 8;
            // 
            // rbtnAttendees
            // 
            this.rbtnAttendees.AutoSize = true;
            this.rbtnAttendees.BackColor = System.Drawing.Color.Transparent;
            this.rbtnAttendees.Checked = true;
            this.rbtnAttendees.Location = new System.Drawing.Point(5, 19);
            this.rbtnAttendees.Name = "rbtnAttendees";
            this.rbtnAttendees.Size = new System.Drawing.Size(103, 17);
            this.rbtnAttendees.TabIndex = 0;
            this.rbtnAttendees.TabStop = true;
            this.rbtnAttendees.Text = "Show Attendees";
            this.rbtnAttendees.UseVisualStyleBackColor = true;
            this.rbtnAttendees.CheckedChanged += new System.EventHandler(this.rbtnAttendees_CheckedChanged);
            // 
            // rbtnAbsent
            // 
            this.rbtnAbsent.AutoSize = true;
            this.rbtnAbsent.BackColor = System.Drawing.Color.Transparent;
            this.rbtnAbsent.Location = new System.Drawing.Point(5, 42);
            this.rbtnAbsent.Name = "rbtnAbsent";
            this.rbtnAbsent.Size = new System.Drawing.Size(178, 17);
            this.rbtnAbsent.TabIndex = 1;
            this.rbtnAbsent.Text = "Show Persons who were Absent";
            this.rbtnAbsent.UseVisualStyleBackColor = true;
            this.rbtnAbsent.CheckedChanged += new System.EventHandler(this.rbtnAbsent_CheckedChanged);
            // 
            // grbAttendance
            // 
            this.grbAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbAttendance.BackColor = System.Drawing.Color.Transparent;
            this.grbAttendance.Controls.Add(this.txtUpDownMissedWeeks);
            this.grbAttendance.Controls.Add(this.label4);
            this.grbAttendance.Controls.Add(this.rbtnAbsent);
            this.grbAttendance.Controls.Add(this.rbtnAttendees);
            this.grbAttendance.Location = new System.Drawing.Point(443, 25);
            this.grbAttendance.Name = "grbAttendance";
            this.grbAttendance.Size = new System.Drawing.Size(183, 99);
            this.grbAttendance.TabIndex = 2;
            this.grbAttendance.TabStop = false;
            this.grbAttendance.Text = "Attendance";
            // 
            // txtUpDownMissedWeeks
            // 
            this.txtUpDownMissedWeeks.Enabled = false;
            this.txtUpDownMissedWeeks.Location = new System.Drawing.Point(85, 69);
            this.txtUpDownMissedWeeks.Name = "txtUpDownMissedWeeks";
            this.txtUpDownMissedWeeks.Size = new System.Drawing.Size(72, 20);
            this.txtUpDownMissedWeeks.TabIndex = 3;
            this.txtUpDownMissedWeeks.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(2, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Missed Weeks";
            // 
            // grbOrderBy
            // 
            this.grbOrderBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbOrderBy.BackColor = System.Drawing.Color.Transparent;
            this.grbOrderBy.Controls.Add(this.rbtnOrderByAttendanceName);
            this.grbOrderBy.Controls.Add(this.rbtnOrderByNameAttendance);
            this.grbOrderBy.Location = new System.Drawing.Point(443, 130);
            this.grbOrderBy.Name = "grbOrderBy";
            this.grbOrderBy.Size = new System.Drawing.Size(183, 76);
            this.grbOrderBy.TabIndex = 3;
            this.grbOrderBy.TabStop = false;
            this.grbOrderBy.Text = "Order By";
            // 
            // rbtnOrderByAttendanceName
            // 
            this.rbtnOrderByAttendanceName.AutoSize = true;
            this.rbtnOrderByAttendanceName.BackColor = System.Drawing.Color.Transparent;
            this.rbtnOrderByAttendanceName.Location = new System.Drawing.Point(4, 42);
            this.rbtnOrderByAttendanceName.Name = "rbtnOrderByAttendanceName";
            this.rbtnOrderByAttendanceName.Size = new System.Drawing.Size(114, 17);
            this.rbtnOrderByAttendanceName.TabIndex = 1;
            this.rbtnOrderByAttendanceName.Text = "Attendance, Name";
            this.rbtnOrderByAttendanceName.UseVisualStyleBackColor = true;
            // 
            // rbtnOrderByNameAttendance
            // 
            this.rbtnOrderByNameAttendance.AutoSize = true;
            this.rbtnOrderByNameAttendance.BackColor = System.Drawing.Color.Transparent;
            this.rbtnOrderByNameAttendance.Checked = true;
            this.rbtnOrderByNameAttendance.Location = new System.Drawing.Point(4, 19);
            this.rbtnOrderByNameAttendance.Name = "rbtnOrderByNameAttendance";
            this.rbtnOrderByNameAttendance.Size = new System.Drawing.Size(114, 17);
            this.rbtnOrderByNameAttendance.TabIndex = 0;
            this.rbtnOrderByNameAttendance.TabStop = true;
            this.rbtnOrderByNameAttendance.Text = "Name, Attendance";
            this.rbtnOrderByNameAttendance.UseVisualStyleBackColor = true;
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvResults.Location = new System.Drawing.Point(12, 25);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(411, 344);
            this.grvResults.TabIndex = 1;
            // 
            // chkExcel
            // 
            this.chkExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExcel.AutoSize = true;
            this.chkExcel.BackColor = System.Drawing.Color.Transparent;
            this.chkExcel.Location = new System.Drawing.Point(447, 225);
            this.chkExcel.Name = "chkExcel";
            this.chkExcel.Size = new System.Drawing.Size(87, 17);
            this.chkExcel.TabIndex = 4;
            this.chkExcel.Text = "Excel Format";
            this.chkExcel.UseVisualStyleBackColor = true;
            // 
            // fAdultSmallGroupAttendanceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 622);
            this.Controls.Add(this.chkExcel);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.grbOrderBy);
            this.Controls.Add(this.grbAttendance);
            this.Controls.Add(this.calEndDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calStartDate);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label1);
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Small Group Attendance Report";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAdultSmallGroupAttendanceReport";
            this.ShowIcon = true;
            this.Text = "Small Group Attendance Report";
            this.Load += new System.EventHandler(this.fAdultSmallGroupAttendanceReport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAdultSmallGroupAttendanceReport_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.calStartDate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.calEndDate, 0);
            this.Controls.SetChildIndex(this.grbAttendance, 0);
            this.Controls.SetChildIndex(this.grbOrderBy, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.chkExcel, 0);
            this.grbAttendance.ResumeLayout(false);
            this.grbAttendance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpDownMissedWeeks)).EndInit();
            this.grbOrderBy.ResumeLayout(false);
            this.grbOrderBy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Runs after InitializeComponent, so the grid exists when fillGroups adds its columns.
        /// Only the start date is preset; the end calendar keeps its default date.
        /// </summary>
        private void fAdultSmallGroupAttendanceReport_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "604,638";
            fillGroups();
            calStartDate.SetDate(_App.CheckIn.GetLastSundayServiceDate());
        }
        /// <summary>
        /// Checks the date order and the group selection first, then sets a wait cursor while one
        /// of the two report methods runs; any failed check shows a message and stops before the
        /// cursor changes.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // MaxSelectionCount is 1 on both calendars, so SelectionStart is the single picked
            // date; equal dates pass this check.
            if (calStartDate.SelectionStart > calEndDate.SelectionStart)
            {
                _App.WinUtils.MessageOK("Start date is greater than the end date", "Error");
            }
            else
            {
                // With numbers set to true this returns the checked group IDs joined by commas,
                // e.g. "3,7", or an empty string when nothing is checked.
                string aSelectedGroups = this.getSelectedGroups(true);
                if (rbtnAttendees.Checked)
                {
                    if (aSelectedGroups.Length == 0)
                    {
                        _App.WinUtils.MessageOK("Select at least 1 Small Group first", "Selection Error");
                        return;
                    }
                }
                else
                {
                    // Absence mode queries one group by a numeric ID, so a comma in the list means
                    // two or more groups were checked and the run is refused. For example, "3"
                    // passes and "3,7" is rejected.
                    if ((aSelectedGroups.Length == 0) || (aSelectedGroups.IndexOf(",") >= 0))
                    {
                        _App.WinUtils.MessageOK("Select at only 1 Small Group first", "Selection Error");
                        return;
                    }
                }


                this.Cursor = Cursors.WaitCursor;

                if (chkExcel.Checked)
                {
                    this.runReportAsExcel();
                }
                else
                {
                    this.runReport();
                }

                this.Cursor = Cursors.Default;
            }

		}

        /// <summary>
        /// Builds an HTML report as a caption, a bold rule, a header row, a bold rule, one table
        /// row per result row, a closing rule and a footer, and then writes it to
        /// AGSAttendance.htm.
        /// </summary>
        private void runReport()
        {
            string aLastPerson = string.Empty;
            DataTable aResults;
            StringBuilder aBuffer = new StringBuilder(1000);
            int aTotalPersons = 0;
            string aResultsString = string.Empty;
            string aResultsHeader = string.Empty;
            string aSearchInfo = string.Empty;
            string aReportTitle = string.Empty;
            ArrayList aAlignList;
            ArrayList aHeaderList;

            if (rbtnAttendees.Checked)
            {
                // Called with false, getSelectedGroups returns group descriptions such as "Men,
                // Women" for use in the title, not IDs.
                aSearchInfo = string.Format("Attendees in {0}", this.getSelectedGroups(false));
                aReportTitle = string.Format("Small Group Attendance Report - {0} to {1} - {2}", calStartDate.SelectionStart.Date.ToString("MMMM dd, yyyy"), calEndDate.SelectionStart.Date.ToString("MMMM dd, yyyy"), aSearchInfo);
            }
            else
            {
                aSearchInfo = string.Format("Missing Persons in {0} who missed {1} weeks", this.getSelectedGroups(false), txtUpDownMissedWeeks.Value);
                aReportTitle = string.Format("Small Group Absence Report - {0} to {1} - {2}", calStartDate.SelectionStart.Date.ToString("MMMM dd, yyyy"), calEndDate.SelectionStart.Date.ToString("MMMM dd, yyyy"), aSearchInfo);
            }

            _App.ReportUtils.SetCaption(aBuffer, aReportTitle);

            // Five equal widths, one for each of the five headers below; the data cells written in
            // the loop use the same width='20%'.
            aAlignList = new ArrayList();
            aAlignList.Add(20);
            aAlignList.Add(20);
            aAlignList.Add(20);
            aAlignList.Add(20);
            aAlignList.Add(20);
            _App.ReportUtils.InsertBoldLine(aBuffer, aAlignList);

            aHeaderList = new ArrayList();
            aHeaderList.Add("Last Name");
            aHeaderList.Add("First Name");
            if (rbtnAttendees.Checked)
            {
                aHeaderList.Add("Attendance Date");
            }
            else
            {
                aHeaderList.Add("Absence Date");
            }
            aHeaderList.Add("Home Phone");
            aHeaderList.Add("Contact");
            _App.ReportUtils.SetColumnHeaders(aBuffer, aAlignList, aHeaderList);
            _App.ReportUtils.InsertBoldLine(aBuffer, aAlignList);

            try
            {
                if (rbtnAttendees.Checked)
                {
                    // Attendee mode passes 0 as the single-group ID and the comma-separated ID
                    // list instead. The missed-weeks value is passed in both modes, even though
                    // its control is only enabled for absences.
                    aResults = _App.AdultSmallGroupManager.AttendanceReport(calStartDate.SelectionStart, calEndDate.SelectionStart, 0, this.getSelectedGroups(true), rbtnAttendees.Checked, rbtnOrderByNameAttendance.Checked, (int)txtUpDownMissedWeeks.Value);
                }
                else
                {
                    // Absence mode converts the ID list to an int, which only works because
                    // btnPrint_Click has already ensured that exactly one ID is selected. The list
                    // argument is left empty.
                    aResults = _App.AdultSmallGroupManager.AttendanceReport(calStartDate.SelectionStart, calEndDate.SelectionStart, Convert.ToInt32(this.getSelectedGroups(true)), string.Empty, rbtnAttendees.Checked, rbtnOrderByNameAttendance.Checked, (int)txtUpDownMissedWeeks.Value);
                }

                for (int i = 0; i < aResults.Rows.Count; i++)
                {
                    // Counts result rows rather than distinct people, so one person with three
                    // attendance dates adds 3 to the total shown in the footer.
                    aTotalPersons++;

                    aBuffer.AppendFormat("<tr>{0}", System.Environment.NewLine);
                    aBuffer.Append("<td width='20%'>");
                    // A row whose PersonID matches the previous row's gets blank name cells, so a
                    // person's dates appear under a single name. Only adjacent rows are compared,
                    // so the grouping depends on the order the query returns.
                    if (aLastPerson == aResults.Rows[i]["PersonID"].ToString())
                    {
                        aBuffer.AppendFormat("{0}&nbsp;</td>{0}", System.Environment.NewLine);
                        aBuffer.Append("<td width='20%'>");
                        aBuffer.AppendFormat("{0}&nbsp;</td>{0}", System.Environment.NewLine);
                        aBuffer.AppendFormat("</td>{0}", System.Environment.NewLine);
                    }
                    else
                    {
                        aBuffer.AppendFormat("{0}", aResults.Rows[i]["LastName"].ToString());
                        aBuffer.AppendFormat("</td>{0}", System.Environment.NewLine);
                        aBuffer.Append("<td width='20%'>");
                        aBuffer.AppendFormat("{0}", aResults.Rows[i]["FirstName"].ToString());
                        aBuffer.AppendFormat("</td>{0}", System.Environment.NewLine);
                    }
                    
                    aBuffer.Append("<td width='20%'>");
                    // The AttendanceDate column fills the date cell in both modes, under either
                    // the attendance or the absence header.
                    aBuffer.AppendFormat("{0}", Convert.ToDateTime(aResults.Rows[i]["AttendanceDate"].ToString()).ToShortDateString());
                    aBuffer.AppendFormat("</td>{0}", System.Environment.NewLine);
                    
                    aBuffer.Append("<td width='20%'>");
                    // Phone and contact are blanked for repeat rows in the same way; aLastPerson
                    // is updated only in the else branch, after both of these comparisons for the
                    // row have been made.
                    if (aLastPerson == aResults.Rows[i]["PersonID"].ToString())
                    {
                        aBuffer.AppendFormat("{0}", "&nbsp;");
                        aBuffer.AppendFormat("</td>{0}", System.Environment.NewLine);
                        
                        aBuffer.Append("<td width='20%'>");
                        aBuffer.AppendFormat("{0}", "&nbsp;");
                        aBuffer.AppendFormat("</td>{0}", System.Environment.NewLine);
                    }
                    else
                    {
                        aLastPerson = aResults.Rows[i]["PersonID"].ToString();

                        aBuffer.AppendFormat("{0}", aResults.Rows[i]["HomePhone"].ToString());
                        aBuffer.AppendFormat("</td>{0}", System.Environment.NewLine);

                        aBuffer.Append("<td width='20%'>");
                        aBuffer.AppendFormat("{0}", aResults.Rows[i]["Contact"].ToString());
                        aBuffer.AppendFormat("</td>{0}", System.Environment.NewLine);
                    }

                    aBuffer.AppendFormat("</tr>{0}", System.Environment.NewLine);
                }
                
                _App.ReportUtils.InsertBoldLine(aBuffer, aAlignList);

                // This text becomes the footer and is also the message shown when there are no
                // rows, e.g. "0 Absentees".
                if (rbtnAttendees.Checked)
                {
                    aResultsString = string.Format("{0} Attendees", aTotalPersons);
                }
                else
                {
                    aResultsString = string.Format("{0} Absentees", aTotalPersons);
                }

                _App.ReportUtils.SetFooter(aBuffer, aResultsString);
                // The output path is set only if the query and the loop finish without throwing,
                // and each run uses the same file name under AppPath.
                aResultsHeader = string.Format("{0}AGSAttendance.htm", _App.WinUtils.AppPath);
            }
            catch (Exception exc)
            {
                _App.ErrorLog.LogError(string.Format("{0}.PrintReport", this.Name), exc.ToString(), true);
            }

            // Runs after the catch as well, so the buffer is written whether or not the query
            // succeeded.
            _App.ReportUtils.StreamToDisk(aBuffer, aResultsHeader, this.Name); 

            // The report opens only when at least one row was written; otherwise the count text is
            // shown in a message box.
            if (aTotalPersons > 0)
            {
                _App.ReportUtils.Show(aResultsHeader, aReportTitle);
            }
            else
            {
                _App.WinUtils.MessageOK(aResultsString, "Results");
            }
        }
        /// <summary>
        /// Writes the same report as comma-separated text to AGSAttendance.csv. The first line
        /// holds the column headers, the second holds the title, and each result row gets one line,
        /// with none of the blanking of repeated persons that runReport does.
        /// </summary>
        private void runReportAsExcel()
        {
            DataTable aResults;
            StringBuilder aBuffer = new StringBuilder(1000);
            int aTotalPersons = 0;
            string aResultsString = string.Empty;
            string aResultsHeader = string.Empty;
            string aSearchInfo = string.Empty;
            string aReportTitle = string.Empty;

            if (rbtnAttendees.Checked)
            {
                aSearchInfo = string.Format("Attendees in {0}", this.getSelectedGroups(false));
                aReportTitle = string.Format("Small Group Attendance Report - {0} to {1} - {2}", calStartDate.SelectionStart.Date.ToString("MMMM dd, yyyy"), calEndDate.SelectionStart.Date.ToString("MMMM dd, yyyy"), aSearchInfo);
            }
            else
            {
                aSearchInfo = string.Format("Missing Persons in {0} who missed {1} weeks", this.getSelectedGroups(false), txtUpDownMissedWeeks.Value);
                aReportTitle = string.Format("Small Group Absence Report - {0} to {1} - {2}", calStartDate.SelectionStart.Date.ToString("MMMM dd, yyyy"), calEndDate.SelectionStart.Date.ToString("MMMM dd, yyyy"), aSearchInfo);
            }

            aBuffer.Append("Last Name,");
            aBuffer.Append("First Name,");
            if (rbtnAttendees.Checked)
            {
                aBuffer.Append("Attendance Date,");
            }
            else
            {
                aBuffer.Append("Absence Date,");
            }
            aBuffer.Append("Home Phone,");
            aBuffer.AppendFormat("Contact,{0}", System.Environment.NewLine);
            // Commas in the title are replaced with spaces so the title stays in the first field,
            // and the four trailing commas give the line the same five fields as the data rows.
            aBuffer.AppendFormat("{0},,,,{1}", aReportTitle.Replace(",", " "), System.Environment.NewLine);


            try
            {
                if (rbtnAttendees.Checked)
                {
                    // Same attendee and absence split as in runReport: a list of IDs with 0, or a
                    // single int ID with an empty list.
                    aResults = _App.AdultSmallGroupManager.AttendanceReport(calStartDate.SelectionStart, calEndDate.SelectionStart, 0, this.getSelectedGroups(true), rbtnAttendees.Checked, rbtnOrderByNameAttendance.Checked, (int)txtUpDownMissedWeeks.Value);
                }
                else
                {
                    aResults = _App.AdultSmallGroupManager.AttendanceReport(calStartDate.SelectionStart, calEndDate.SelectionStart, Convert.ToInt32(this.getSelectedGroups(true)), string.Empty, rbtnAttendees.Checked, rbtnOrderByNameAttendance.Checked, (int)txtUpDownMissedWeeks.Value);
                }

                for (int i = 0; i < aResults.Rows.Count; i++)
                {
                    aTotalPersons++;

                    aBuffer.AppendFormat("{0},", aResults.Rows[i]["LastName"].ToString());
                    aBuffer.AppendFormat("{0},", aResults.Rows[i]["FirstName"].ToString());
                    aBuffer.AppendFormat("{0},", Convert.ToDateTime(aResults.Rows[i]["AttendanceDate"].ToString()).ToShortDateString());
                    // Commas in the phone and contact values are replaced with spaces so they do
                    // not split into extra fields.
                    aBuffer.AppendFormat("{0},", aResults.Rows[i]["HomePhone"].ToString().Replace(",", " "));
                    aBuffer.AppendFormat("{0}{1}", aResults.Rows[i]["Contact"].ToString().Replace(",", " "), System.Environment.NewLine);
                }

                if (rbtnAttendees.Checked)
                {
                    aResultsString = string.Format("{0} Attendees", aTotalPersons);
                }
                else
                {
                    aResultsString = string.Format("{0} Absentees", aTotalPersons);
                }

                aResultsHeader = string.Format("{0}AGSAttendance.csv", _App.WinUtils.AppPath);
            }
            catch (Exception exc)
            {
                _App.ErrorLog.LogError(string.Format("{0}.PrintReport", this.Name), exc.ToString(), true);
            }

            _App.ReportUtils.StreamToDisk(aBuffer, aResultsHeader, this.Name);

            if (aTotalPersons > 0)
            {
                _App.ReportUtils.Show(aResultsHeader, aReportTitle);
            }
            else
            {
                _App.WinUtils.MessageOK(aResultsString, "Results");
            }
        }
        /// <summary>
        /// Calls ToString on Tag, so whatever opens this form must set Tag to a non-null key that
        /// the form stack knows.
        /// </summary>
        private void fAdultSmallGroupAttendanceReport_FormClosing(object sender, FormClosingEventArgs e)
		{
			_App.FormStack.RemoveFormFromStack(this.Tag.ToString());
		}

        private void rbtnAttendees_CheckedChanged(object sender, EventArgs e)
        {
            handleMissedWeeks();
        }
        private void rbtnAbsent_CheckedChanged(object sender, EventArgs e)
        {
            handleMissedWeeks();
        }
        /// <summary>
        /// Both radio buttons route here, so the missed-weeks box is enabled exactly when the
        /// absence option is checked, whichever button raised the event.
        /// </summary>
        private void handleMissedWeeks()
        {
            txtUpDownMissedWeeks.Enabled = rbtnAbsent.Checked;
        }

        /// <summary>
        /// Sets up the grid as the group picker. It binds a copy of the lookup table and then adds
        /// three explicit columns: ID, the editable Selected checkbox and the read-only
        /// description.
        /// </summary>
        private void fillGroups()
        {
            // Copy gives the grid its own DataTable, so ticking a box changes only this copy and
            // not the table returned by the lookup.
            DataTable aList = _App.Lookups.AdultSmallGroup(true).Copy();

            grvResults.AllowUserToAddRows = false;
            grvResults.AllowUserToDeleteRows = false;
            // With auto-generation turned off, only the three columns added below are shown, and
            // their order fixes the cell indexes that getSelectedGroups uses.
            grvResults.AutoGenerateColumns = false;
            grvResults.AutoSize = true;
            grvResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            grvResults.DataSource = aList;

            DataGridViewColumn idColumn = new DataGridViewTextBoxColumn();
            idColumn.DataPropertyName = "ID";
            idColumn.Name = "Small Group ID";
            idColumn.ReadOnly = true;
            idColumn.Width = 65;
            grvResults.Columns.Add(idColumn);

            DataGridViewColumn checkedColumn = new DataGridViewCheckBoxColumn();
            checkedColumn.DataPropertyName = _SelectedColumnName;
            checkedColumn.Name = _SelectedColumnName;
            checkedColumn.ReadOnly = readOnly;
            checkedColumn.Width = 65;
            grvResults.Columns.Add(checkedColumn);

            DataGridViewColumn descriptionColumn = new DataGridViewTextBoxColumn();
            descriptionColumn.DataPropertyName = _DescriptionColumnName;
            descriptionColumn.Name = _DescriptionColumnName;
            descriptionColumn.ReadOnly = true;
            descriptionColumn.Width = 250;
            grvResults.Columns.Add(descriptionColumn);

            grvResults.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grvResults.DefaultCellStyle.SelectionForeColor = Color.Black;

            // The ID column is hidden unless the setting asks for record IDs in grids;
            // getSelectedGroups still reads its values.
            grvResults.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);
        }

        /// <summary>
        /// Walks every grid row and joins the checked ones. With numbers true it returns IDs from
        /// cell 0, e.g. "3,7"; otherwise it returns descriptions from cell 2, e.g. "Men, Women". It
        /// returns an empty string when nothing is checked.
        /// </summary>
        private string getSelectedGroups(bool numbers)
        {
            StringBuilder selected = new StringBuilder(300);
            for (int aIndex = 0; aIndex < grvResults.Rows.Count; aIndex++)
            {
                // Convert.ToBoolean turns a DBNull or null checkbox value into false, so unticked
                // rows and rows never touched are both skipped.
                if (Convert.ToBoolean(grvResults.Rows[aIndex].Cells[1].Value) == true)
                {
                    if (selected.ToString().Length > 0)
                    {
                        selected.Append(",");
                    }
                    if (numbers)
                    {
                        selected.Append(grvResults.Rows[aIndex].Cells[0].Value.ToString());
                    }
                    else
                    {
                        // In name mode the separator is a comma followed by this space, because
                        // the comma was already appended above; ID mode uses a bare comma, which
                        // btnPrint_Click relies on when it looks for a comma to count selections.
                        if (selected.ToString().Length > 0)
                        {
                            selected.Append(" ");
                        }
                        selected.Append(grvResults.Rows[aIndex].Cells[2].Value.ToString());
                    }
                }
            }

            return selected.ToString();
        }
    }
}
