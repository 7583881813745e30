/*
 * A Windows Forms window that lists adult small groups in a checkbox grid and, for the checked
 * groups and the day picked on a calendar, builds one of two HTML reports: a list of new
 * attendees, or attendance counts per group with a total. Load fills the grid from a copied lookup
 * table. Print reads the checked rows through getSelectedGroups, once as comma-separated IDs for
 * the data query and once as descriptions for the caption, then runs the report that matches the
 * selected radio button. Each report writes a caption, header rows, one table row per reader
 * record and a footer into a StringBuilder, saves it as an .htm file under the application path,
 * and then either shows it or reports in a message that nothing was listed. Closing the form
 * removes it from the application's form stack.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using System.Net;
using EldeNia.Forms;

namespace EldeNia.Reports {
  /// <summary>
  /// Analysis reports for small groups - ADULT
  /// </summary>
  public class fAdultSmallGroupAnalysisReport : EldeNia.Forms.fBaseForm {
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btnPrint;
    /// <summary>
    /// Bound to the copied lookup table; its column order is fixed by fillGroups and is read
    /// through the index constants below.
    /// </summary>
    private System.Windows.Forms.DataGridView grvResults;
    private System.Windows.Forms.GroupBox grbSelection;
    private System.Windows.Forms.RadioButton rbtnQuickCount;
    private System.Windows.Forms.RadioButton rbtnNewAttendees;
    private System.Windows.Forms.MonthCalendar calPicker;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Column names/positions in Grid - make changes here when adding/deleting them in the grid
    /// </summary>
    private const int _IDCOL = 0;
    /// <summary>
    /// These indexes must match the order in which fillGroups adds columns (ID, Selected,
    /// Description); getSelectedGroups reads cells by them, so reordering the columns without
    /// updating these reads the wrong cells.
    /// </summary>
    private const int _CHECKEDCOL = 1;
    private const int _DESCRIPTIONCOL = 2;

    /// <summary>
    /// Used both as grid column names and as the data table column names the grid binds to, so the
    /// lookup table must contain columns with these names.
    /// </summary>
    private const string _SelectedColumnName = "Selected";
    private const string _DescriptionColumnName = "Description";

    #region Public Form Methods
    /// <summary>
    /// default constructor
    /// </summary>
    public fAdultSmallGroupAnalysisReport () {
      // Builds the controls and wires the Load, FormClosing and Print click handlers; nothing is
      // filled until Load runs.
      InitializeComponent();
    }
    #endregion Public Form Methods

    #region Form Event Methods

    private void fAdultSmallGroupAnalysisReport_Load ( object sender, EventArgs e ) {
      InitialFormSize = "699,419";
  
      // The grid is filled before any Print click can happen; the calendar defaults to today so a
      // report can run without picking a date.
      fillGroups();
      calPicker.SelectionStart = DateTime.Today;
      calPicker.SelectionEnd = DateTime.Today;
    }

    private void btnPrint_Click ( object sender, EventArgs e ) {
      // Here the ID list only checks that at least one box is ticked; each report method builds
      // the list again itself.
      string SmallGroupSelection = getSelectedGroups(true);

      if (SmallGroupSelection.Length == 0) {
        _App.WinUtils.MessageOK("Select at least 1 Small Group first", "Selection Error");
        return;
      }

      // change the cursor
      this.Cursor = Cursors.WaitCursor;

      // Both radio buttons sit in the same group box, so at most one is checked at a time; Quick
      // Count starts checked in the designer, so a click normally runs one of the two reports.
      if (rbtnQuickCount.Checked) {
        runReportQuickCount();
      }
      
      if (rbtnNewAttendees.Checked) {
        runReportNewAttendees();
      }

      // change the cursor back
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// FormClosing event handler - clean up 
    /// </summary>
    private void fAdultSmallGroupAnalysisReport_FormClosing ( object sender, FormClosingEventArgs e ) {
      // Removes the entry keyed by this form's Tag string; Tag must hold a value by the time the
      // form closes, or ToString fails on null.
      _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
    }
    #endregion Form Event Methods

    #region Private Methods
    /// <summary>
    /// Fill the groups grid 
    /// </summary>
    private void fillGroups () {
      // don't look for changes
      DataTable dtb = _App.Lookups.AdultSmallGroup(true).Copy();

      // get data
      grvResults.AllowUserToAddRows = false;
      grvResults.AllowUserToDeleteRows = false;
      // Without this, the bound table's columns would be generated automatically in addition to
      // the three added below.
      grvResults.AutoGenerateColumns = false;
      grvResults.AutoSize = true;
      grvResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      grvResults.DataSource = dtb;

      // add columns...  setup each grid column - must be in the same order as the Querys/Views is creating the grid
      DataGridViewColumn col = new DataGridViewTextBoxColumn();
      // DataPropertyName values must be column names in the lookup table; the values in the
      // Selected column drive the checkbox state.
      col.DataPropertyName = "ID";
      col.Name = "Small Group ID";
      col.ReadOnly = true;
      col.Width = 65;
      grvResults.Columns.Add(col);

      col = new DataGridViewCheckBoxColumn();
      col.DataPropertyName = _SelectedColumnName;
      col.Name = _SelectedColumnName;
      col.ReadOnly = readOnly;
      col.Width = 65;
      grvResults.Columns.Add(col);

      col = new DataGridViewTextBoxColumn();
      col.DataPropertyName = _DescriptionColumnName;
      col.Name = _DescriptionColumnName;
      col.ReadOnly = true;
      col.Width = 250;
      grvResults.Columns.Add(col);

      // row highlight color
      grvResults.DefaultCellStyle.SelectionBackColor = Color.FromArgb((((192)))
        , (((255)))
        , (((192))));
      // row font color
      grvResults.DefaultCellStyle.SelectionForeColor = Color.Black;

      // hide IDs        
      grvResults.Columns[_IDCOL].Visible = _App.Settings.ShowRecordIdsInGrids;

      _App.FormUtils.StretchLastGridColumn(this.grvResults);
    }


    /// <summary>
    /// Build the list of selected groups
    /// </summary>
    private string getSelectedGroups ( bool numbers ) {
      // With numbers true, checked IDs are joined by commas, so ticking rows with IDs 3 and 7
      // gives "3,7". With numbers false, a comma and then a space are appended before each later
      // item, so descriptions come out as "Alpha, Beta". With nothing checked the result is the
      // empty string, which btnPrint_Click treats as no selection.
      StringBuilder SB = new StringBuilder(300);

      for (int i = 0; i < (grvResults.Rows.Count); ++i) {
        // Convert.ToBoolean returns false for a null cell value, so rows that were never ticked
        // are skipped.
        if (Convert.ToBoolean(grvResults.Rows[i].Cells[_CHECKEDCOL].Value)) {
          // The separator goes only before the second and later items, never before the first.
          if (SB.ToString().Length > 0) {
            SB.Append(",");
          }

          if (numbers) {
            SB.Append(grvResults.Rows[i].Cells[_IDCOL].Value.ToString());
          }
          else {
            if (SB.ToString().Length > 0) {
              SB.Append(" ");
            }
            SB.Append(grvResults.Rows[i].Cells[_DESCRIPTIONCOL].Value.ToString());
          }
        }
      }

      return SB.ToString();
    }
    #endregion Private Methods

    #region Reporting

    #region New Attendees
    // New Attendees
    private void runReportNewAttendees () {
      DbDataReader dtb;
      StringBuilder SB = new StringBuilder(1000);
      int RecordsListed = 0;
      string FooterText = string.Empty;
      string FileName = string.Empty;

      string SmallGroupSelection = getSelectedGroups(true);
      string ReportCaption = "New Attendees on {0} - {1}";
      // The caption goes into the HTML and into the viewer title, with the date written using the
      // full month name; the query below gets ToShortDateString instead, which follows the current
      // culture.
      string Caption = string.Format(ReportCaption, calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy")
                                                  , getSelectedGroups(false));

      _App.ReportUtils.SetCaption(SB, Caption);
      ArrayList columnwidths = new ArrayList();
      // These are percentages matching the td widths written per row: 20, 20, 15, 15 and 15 add up
      // to 85, the same total as the Quick Count layout.
      columnwidths.Add(20);
      columnwidths.Add(20);
      columnwidths.Add(15);
      columnwidths.Add(15);
      columnwidths.Add(15);
      // The layout is built in this order: caption, bold line, headers, bold line, data rows,
      // blank line, bold line, footer.
      _App.ReportUtils.InsertBoldLine(SB, columnwidths);

      ArrayList columnheaders = new ArrayList();
      columnheaders.Add("Last Name");
      columnheaders.Add("First Name");
      columnheaders.Add("Small Group");
      columnheaders.Add("Home Phone");
      columnheaders.Add("Contact");
      _App.ReportUtils.SetColumnHeaders(SB, columnwidths, columnheaders);
      _App.ReportUtils.InsertBoldLine(SB, columnwidths);

      try {
        // Takes the comma-separated ID list and only SelectionStart, so if a range is selected on
        // the calendar, only its first day is reported.
        dtb = _App.AdultSmallGroupManager.GetNewAttendees(SmallGroupSelection, calPicker.SelectionStart.Date.ToShortDateString());
        while (dtb.Read()) {
          // looking good - beef the display up
          RecordsListed++;
          SB.AppendFormat("<tr>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='20%'>");
          // Each value is HTML-encoded so a name containing <, > or & cannot break the table
          // markup.
          SB.Append(WebUtility.HtmlEncode(dtb["LastName"].ToString()));
          SB.AppendFormat("</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='20%'>");
          SB.Append(WebUtility.HtmlEncode(dtb["FirstName"].ToString()));
          SB.AppendFormat("</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='15%'>");
          SB.Append(WebUtility.HtmlEncode(dtb["GroupName"].ToString()));
          SB.AppendFormat("</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='15%'>");
          SB.Append(WebUtility.HtmlEncode(dtb["HomePhone"].ToString()));
          SB.AppendFormat("</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='15%'>");
          SB.Append(WebUtility.HtmlEncode(dtb["Contact"].ToString()));
          SB.AppendFormat("</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("</tr>{0}", System.Environment.NewLine);
        }
        dtb.Close();

        _App.ReportUtils.InsertBlankLine(SB, columnwidths, string.Empty);
        _App.ReportUtils.InsertBoldLine(SB, columnwidths);

        // One record gives "1 New Attendee Listed"; zero and every other count use the plural, for
        // example "0 New Attendees Listed".
        if (RecordsListed == 1) {
          FooterText = string.Format("{0} New Attendee Listed", RecordsListed).ToString();
        }
        else {
          FooterText = string.Format("{0} New Attendees Listed", RecordsListed).ToString();
        }
        _App.ReportUtils.SetFooter(SB, FooterText);
        // The file name is fixed under AppPath, so each run overwrites the previous report file.
        FileName = string.Format("{0}AdultSmallNewAttendees.htm", _App.WinUtils.AppPath);

      }
      catch (Exception exp) {
        // Any failure in the query or while reading lands here and is logged with the form name;
        // execution then continues to the save and display steps with whatever the builder holds.
        _App.ErrorLog.LogError(string.Format("{0}.ReportNewAttendees", this.Name), exp.ToString(), true);
      }

      // The report is written to disk whether or not any rows were found.
      _App.ReportUtils.StreamToDisk(SB, FileName, this.Name);

      // display the report to the user
      if (RecordsListed > 0) {
        _App.ReportUtils.Show(FileName, Caption);
      }
      else {
        _App.WinUtils.MessageOK(FooterText, "Results");
      }
    }
    #endregion New Attendees

    #region QuickCount
    private void runReportQuickCount() {
      DbDataReader dtb;
      StringBuilder SB = new StringBuilder(1000);
      int RecordsListed = 0;
      string FooterText = string.Empty;
      string FileName = string.Empty;
      // A running total of AttendanceCount across all groups returned, written in the Total row
      // after the loop.
      int QuickCount = 0;

      string SmallGroupSelection = getSelectedGroups(true);
      string ReportCaption = "Quick Counts - {0} - {1}";
      string Caption = string.Format(ReportCaption, calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy")
                                                  , getSelectedGroups(false));

      _App.ReportUtils.SetCaption(SB, Caption);
      ArrayList columnwidths = new ArrayList();
      // The widths are 10, 30, 15, 15 and 15 percent, matching the td widths written below and the
      // same 85 total as the New Attendees layout.
      columnwidths.Add(10);
      columnwidths.Add(30);
      columnwidths.Add(15);
      columnwidths.Add(15);
      columnwidths.Add(15);
      _App.ReportUtils.InsertBoldLine(SB, columnwidths);

      ArrayList columnheaders = new ArrayList();
      // The three "&nbsp;" headers keep empty columns, so this report uses the same five-column
      // layout as the New Attendees report.
      columnheaders.Add("&nbsp;");
      columnheaders.Add("Small Group");
      columnheaders.Add("Count");
      columnheaders.Add("&nbsp;");
      columnheaders.Add("&nbsp;");
      _App.ReportUtils.SetColumnHeaders(SB, columnwidths, columnheaders);
      _App.ReportUtils.InsertBoldLine(SB, columnwidths);

      try {
        // Takes the same inputs as the New Attendees query: the checked IDs and the first selected
        // day as a short date string.
        dtb = _App.AdultSmallGroupManager.GetQuickCount(SmallGroupSelection, calPicker.SelectionStart.Date.ToShortDateString());
        while (dtb.Read()) {
          // looking good - beef the display up
          RecordsListed++;
          SB.AppendFormat("<tr>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='10%'>");
          // The first cell is the row's 1-based position, taken from RecordsListed just after it
          // is incremented.
          SB.AppendFormat(RecordsListed.ToString());
          SB.AppendFormat("</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='30%'>");
          SB.Append(WebUtility.HtmlEncode(dtb["GroupName"].ToString()));
          SB.AppendFormat("</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='15%'>");
          SB.Append(WebUtility.HtmlEncode(dtb["AttendanceCount"].ToString()));
          SB.AppendFormat("</td>{0}", System.Environment.NewLine);

          // The last two cells are empty placeholders that line up under the two trailing blank
          // headers.
          SB.AppendFormat("<td width='15%'>&nbsp</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("<td width='15%'>&nbsp</td>{0}", System.Environment.NewLine);

          SB.AppendFormat("</tr>{0}", System.Environment.NewLine);

          // The count text is parsed and added to the total; for example, groups with 12 and 8
          // attendees give a Total of 20 and a footer of "2 Groups Listed".
          QuickCount += Convert.ToInt32(dtb["AttendanceCount"].ToString());
        }
        dtb.Close();

        _App.ReportUtils.InsertBlankLine(SB, columnwidths, string.Empty);
        // The Total row follows the blank line and keeps the same five-cell shape as the data
        // rows, leaving the first and last two cells empty.
        SB.AppendFormat("<tr>{0}", System.Environment.NewLine);
        SB.AppendFormat("<td width='10%'>&nbsp;</td>{0}", System.Environment.NewLine);
        SB.AppendFormat("<td width='30%'>Total</td>{0}", System.Environment.NewLine);
        SB.AppendFormat("<td width='15%'>{0}</td>{1}", QuickCount, System.Environment.NewLine);
        SB.AppendFormat("<td width='15%'>&nbsp;</td>{0}", System.Environment.NewLine);
        SB.AppendFormat("<td width='15%'>&nbsp;</td>{0}", System.Environment.NewLine);
        SB.AppendFormat("</tr>{0}", System.Environment.NewLine);

        _App.ReportUtils.InsertBoldLine(SB, columnwidths);

        // One group gives "1 Group Listed"; any other count uses "Groups".
        if (RecordsListed == 1) {
          FooterText = string.Format("{0} Group Listed", RecordsListed).ToString();
        }
        else {
          FooterText = string.Format("{0} Groups Listed", RecordsListed).ToString();
        }
        _App.ReportUtils.SetFooter(SB, FooterText);
        FileName = string.Format("{0}AdultSmallGroupQuickCount.htm", _App.WinUtils.AppPath);

      }
      catch (Exception exp) {
        // Logged under a separate label from the New Attendees report, so the log shows which
        // report failed.
        _App.ErrorLog.LogError(string.Format("{0}.ReportQuickCount", this.Name), exp.ToString(), true);
      }

      _App.ReportUtils.StreamToDisk(SB, FileName, this.Name);

      // display the report to the user
      if (RecordsListed > 0) {
        _App.ReportUtils.Show(FileName, Caption);
      }
      else {
        _App.WinUtils.MessageOK(FooterText, "Results");
      }
    }
    #endregion QuickCount
    #endregion Reporting
   
    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose ( bool disposing ) {
      // Designer components are disposed only on an explicit Dispose call; the base class is
      // disposed in both cases.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Dispose

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent () {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAdultSmallGroupAnalysisReport));
      this.label1 = new System.Windows.Forms.Label();
      this.btnPrint = new System.Windows.Forms.Button();
      this.grvResults = new System.Windows.Forms.DataGridView();
      this.grbSelection = new System.Windows.Forms.GroupBox();
      this.calPicker = new System.Windows.Forms.MonthCalendar();
      this.rbtnNewAttendees = new System.Windows.Forms.RadioButton();
      this.rbtnQuickCount = new System.Windows.Forms.RadioButton();
      ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
      this.grbSelection.SuspendLayout();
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
      this.btnPrint.Location = new System.Drawing.Point(12, 345);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(75, 23);
      this.btnPrint.TabIndex = 3;
      this.btnPrint.Text = "Print ...";
      this.btnPrint.UseVisualStyleBackColor = true;
      // The only wiring for the Print button; btnPrint_Click is what validates the selection and
      // picks the report.
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
      // This selection background matches the color that fillGroups sets again at runtime.
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
      this.grvResults.Location = new System.Drawing.Point(12, 25);
      this.grvResults.Name = "grvResults";
      this.grvResults.Size = new System.Drawing.Size(375, 304);
      this.grvResults.TabIndex = 1;
      // 
      // grbSelection
      // 
      this.grbSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.grbSelection.BackColor = System.Drawing.Color.Transparent;
      // The calendar and both radio buttons are children of this group box, which is what makes
      // the two radio buttons exclusive of each other.
      this.grbSelection.Controls.Add(this.calPicker);
      this.grbSelection.Controls.Add(this.rbtnNewAttendees);
      this.grbSelection.Controls.Add(this.rbtnQuickCount);
      this.grbSelection.Location = new System.Drawing.Point(401, 25);
      this.grbSelection.Name = "grbSelection";
      this.grbSelection.Size = new System.Drawing.Size(268, 254);
      this.grbSelection.TabIndex = 2;
      this.grbSelection.TabStop = false;
      this.grbSelection.Text = "Report Selection";
      // 
      // calPicker
      // 
      this.calPicker.Location = new System.Drawing.Point(21, 25);
      this.calPicker.Name = "calPicker";
      this.calPicker.TabIndex = 0;
      // 
      // rbtnNewAttendees
      // 
      this.rbtnNewAttendees.AutoSize = true;
      this.rbtnNewAttendees.Location = new System.Drawing.Point(21, 226);
      this.rbtnNewAttendees.Name = "rbtnNewAttendees";
      this.rbtnNewAttendees.Size = new System.Drawing.Size(98, 17);
      this.rbtnNewAttendees.TabIndex = 2;
      this.rbtnNewAttendees.Text = "New Attendees";
      this.rbtnNewAttendees.UseVisualStyleBackColor = true;
      // 
      // rbtnQuickCount
      // 
      this.rbtnQuickCount.AutoSize = true;
      // Quick Count is the report that runs if the user never changes the radio selection.
      this.rbtnQuickCount.Checked = true;
      this.rbtnQuickCount.Location = new System.Drawing.Point(21, 203);
      this.rbtnQuickCount.Name = "rbtnQuickCount";
      this.rbtnQuickCount.Size = new System.Drawing.Size(84, 17);
      this.rbtnQuickCount.TabIndex = 1;
      this.rbtnQuickCount.TabStop = true;
      this.rbtnQuickCount.Text = "Quick Count";
      this.rbtnQuickCount.UseVisualStyleBackColor = true;
      // 
      // fAdultSmallGroupAnalysisReport
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(683, 383);
      this.Controls.Add(this.grbSelection);
      this.Controls.Add(this.grvResults);
      this.Controls.Add(this.btnPrint);
      this.Controls.Add(this.label1);
      this.formText = "Adult Small Group Analysis Reports";
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "fAdultSmallGroupAnalysisReport";
      this.ShowIcon = true;
      this.Text = "Adult Small Group Analysis Reports";
      // Load and FormClosing are wired here; without the Load handler the grid would stay empty.
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAdultSmallGroupAnalysisReport_FormClosing);
      this.Load += new System.EventHandler(this.fAdultSmallGroupAnalysisReport_Load);
      // Each SetChildIndex(…, 0) moves a control to the front, so grbSelection, set last, ends at
      // index 0.
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.btnPrint, 0);
      this.Controls.SetChildIndex(this.grvResults, 0);
      this.Controls.SetChildIndex(this.grbSelection, 0);
      ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
      this.grbSelection.ResumeLayout(false);
      this.grbSelection.PerformLayout();
      // Layout suspended earlier is resumed here, and PerformLayout then applies the pending
      // layout once.
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
