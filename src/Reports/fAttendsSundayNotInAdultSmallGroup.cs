/*
 * A Windows Forms report screen that lists people who attended on a chosen Sunday but are not in a
 * small group, filtered by the grades ticked in a grid. On load, the calendar is set to the latest
 * Sunday and the grid is filled from the school-grade lookup. Print reads the ticked grade IDs as
 * a comma-separated string and passes them with the chosen date to the small-group manager. The
 * manager returns a data reader, and each row is written either as an HTML table or as CSV text.
 * The file is saved under the application path, then shown, or a message is given when nothing
 * matched.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Linq;

namespace EldeNia.Reports
{
   public class fAttendsSundayNotInAdultSmallGroup : Forms.fBaseForm
   {
      /// <summary>
      /// These indexes are the order in which fillSchoolGrades adds its three columns, and
      /// getSelectedGrades reads cells by them, so the two must change together.
      /// </summary>
      private const int _IDCOL = 0;
      private const int _CHECKEDCOL = 1;
      private const int _DESCRIPTIONCOL = 2;

      /// <summary>
      /// Data property and column name of the tick column; the bound table is expected to have a
      /// column of this name.
      /// </summary>
      private const string _SelectedColumnName = "Selected";
      private const string _DescriptionColumnName = "Description";


      private System.Windows.Forms.Button btnPrint;
      private System.Windows.Forms.MonthCalendar calPicker;
      /// <summary>
      /// Lists the grades with a tick box each; getSelectedGrades reads the ticks from here.
      /// </summary>
      private DataGridView grvSchoolClasses;
      private Label label1;
      private CheckBox chkExcel;
      private System.ComponentModel.IContainer components = null;

      public fAttendsSundayNotInAdultSmallGroup()
         :base()
      {
         InitializeComponent();
      }

      private void fAttendsSundayNotInAdultSmallGroup_Load(object sender, System.EventArgs e)
      {
         InitialFormSize = "657,441";
         // Setting the end to the start keeps the selection to one day, so SelectionStart is the
         // only date the reports read.
         calPicker.SelectionStart = _App.Settings.GetLatestSunday();
         calPicker.SelectionEnd = calPicker.SelectionStart;
         fillSchoolGrades();
      }

      private void btnPrint_Click(object sender, EventArgs e)
      {
         // The cursor is put back only after the chosen report returns, so it stays busy while the
         // query runs and the file is written.
         this.Cursor = Cursors.WaitCursor;
         if (chkExcel.Checked)
         {
            runReportAsExcel();
         }
         else
         {
            runReport();
         }
         this.Cursor = Cursors.Default;
      }
      /// <summary>
      /// Builds the HTML version: a caption, a bold line, column headers and a bold line, then one
      /// row per reader record, a blank line, a total row and a footer.
      /// </summary>
      private void runReport()
      {
         System.Data.Common.DbDataReader sqlreader;
         StringBuilder reportstring = new StringBuilder(1000);
         int total = 0;
         string resultmessage = string.Empty;
         string fileName = string.Empty;
         int count = 0;
         // The empty check below relies on getSelectedGrades returning an empty string when no
         // grade is ticked.
         string grades = getSelectedGrades(true);

         if (grades.Length == 0)
         {
            _App.WinUtils.MessageOK("Select at least 1 Grade first", "Selection Error");
            return;
         }
         string displayName = string.Format("Attended Sunday {0} Not in Small Group", calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy"));
         string heading = displayName;
         ArrayList report_params = new ArrayList();
         ArrayList columnHeadingsList = new ArrayList();
         _App.ReportUtils.SetCaption(reportstring, heading);
         // One entry per report column; the five entries match the five headings below and the
         // five 20% cells in each data row.
         report_params.Add(20);
         report_params.Add(20);
         report_params.Add(20);
         report_params.Add(20);
         report_params.Add(20);
         _App.ReportUtils.InsertBoldLine(reportstring, report_params);
         columnHeadingsList.Add("Last Name");
         columnHeadingsList.Add("First Name");
         columnHeadingsList.Add("Class");
         columnHeadingsList.Add("Home Phone");
         columnHeadingsList.Add("Contact");
         _App.ReportUtils.SetColumnHeaders(reportstring, report_params, columnHeadingsList);
         _App.ReportUtils.InsertBoldLine(reportstring, report_params);
         try
         {
            // The date goes in as a short date string in the current culture, not as a DateTime.
            sqlreader = _App.AdultSmallGroupManager.GetAttendsSundayNotInSmallGroup(grades, calPicker.SelectionStart.Date.ToShortDateString());
            while (sqlreader.Read())
            {
               total++;
               reportstring.AppendFormat("<tr>{0}", Environment.NewLine);

               reportstring.AppendFormat("<td width='{0}'>", "20%");
               reportstring.AppendFormat(sqlreader["LastName"].ToString());
               reportstring.AppendFormat("</td>{0}", Environment.NewLine);

               reportstring.AppendFormat("<td width='{0}'>", "20%");
               reportstring.AppendFormat(sqlreader["FirstName"].ToString());
               reportstring.AppendFormat("</td>{0}", Environment.NewLine);

               reportstring.AppendFormat("<td width='{0}'>", "20%");
               reportstring.AppendFormat(sqlreader["ClassName"].ToString());
               reportstring.AppendFormat("</td>{0}", Environment.NewLine);

               reportstring.AppendFormat("<td width='{0}'>", "20%");
               reportstring.AppendFormat(sqlreader["HomePhone"].ToString());
               reportstring.AppendFormat("</td>{0}", Environment.NewLine);

               reportstring.AppendFormat("<td width='{0}'>", "20%");
               reportstring.AppendFormat(sqlreader["Contact"].ToString());
               reportstring.AppendFormat("</td>{0}", Environment.NewLine);

               reportstring.AppendFormat("</tr>{0}", Environment.NewLine);
               count++;
            }
            // The reader is closed only on this path; an exception inside the loop goes straight
            // to the catch.
            sqlreader.Close();
            _App.ReportUtils.InsertBlankLine(reportstring, report_params, string.Empty);
            reportstring.AppendFormat("<tr>{0}", Environment.NewLine);

            // The total row puts "Total" in the second cell and the count in the third, leaving
            // the rest blank to keep five cells like the data rows.
            reportstring.AppendFormat("<td width='{0}'>&nbsp;</td>{1}", "20%", Environment.NewLine);

            reportstring.AppendFormat("<td width='{0}'>Total</td>{1}", "20%", Environment.NewLine);

            reportstring.AppendFormat("<td width='{0}'>{2}</td>{1}", "20%", Environment.NewLine, count);

            reportstring.AppendFormat("<td width='{0}'>&nbsp;</td>{1}", "20%", Environment.NewLine);

            reportstring.AppendFormat("<td width='{0}'>&nbsp;</td>{1}", "20%", Environment.NewLine);

            reportstring.AppendFormat("</tr>{0}", Environment.NewLine);
            _App.ReportUtils.InsertBoldLine(reportstring, report_params);
            // Chooses singular or plural, for example 1 gives "1 Person Listed" and 3 gives "3
            // Persons Listed".
            if (total == 1)
            {
               resultmessage = string.Format("{0} Person Listed", total).ToString();
            }
            else
            {
               resultmessage = string.Format("{0} Persons Listed", total).ToString();
            }
            _App.ReportUtils.SetFooter(reportstring, resultmessage);
            // The name is fixed, so each run overwrites the previous HTML file.
            fileName = string.Format("{0}AttendsSundayNoSmallGroup.htm", _App.WinUtils.AppPath);
         }
         catch (Exception ex)
         {
            // Errors are logged and not rethrown, so the method goes on to write and show whatever
            // was built.
            _App.ErrorLog.LogError(string.Format("{0}.ReportSundayNoSmallGroup", this.Name), ex.ToString(), true);
         }
         _App.ReportUtils.StreamToDisk(reportstring, fileName, this.Name);
         // With no rows, the file is still written, but only the "0 Persons Listed" message is
         // shown.
         if (total > 0)
         {
            _App.ReportUtils.Show(fileName, displayName);
         }
         else
         {
            _App.WinUtils.MessageOK(resultmessage, "Results");
         }
      }
      /// <summary>
      /// Builds the same report as CSV: a header line, a title line padded with empty cells to five
      /// columns, then one comma-separated line per record.
      /// </summary>
      private void runReportAsExcel()
      {
         System.Data.Common.DbDataReader sqlreader;
         StringBuilder reportstring = new StringBuilder(1000);
         int total = 0;
         string resultmessage = string.Empty;
         string fileName = string.Empty;
         int count = 0;
         string grades = getSelectedGrades(true);

         if (grades.Length == 0)
         {
            _App.WinUtils.MessageOK("Select at least 1 Grade first", "Selection Error");
            return;
         }
         string displayName = string.Format("Attended Sunday {0} Not in Small Group", calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy"));
         string heading = displayName;
         reportstring.Append("Last Name,");
         reportstring.Append("First Name,");
         reportstring.Append("Class Name,");
         reportstring.Append("Home Phone,");
         reportstring.AppendFormat("Contact{0}", Environment.NewLine);
         // The "MMMM dd, yyyy" date format puts a comma after the day, so commas in the title
         // become spaces to keep it in the first cell.
         reportstring.AppendFormat("{0},,,,{1}", heading.Replace(",", " "), Environment.NewLine);
         try
         {
            sqlreader = _App.AdultSmallGroupManager.GetAttendsSundayNotInSmallGroup(grades, calPicker.SelectionStart.Date.ToShortDateString());
            while (sqlreader.Read())
            {
               total++;
               reportstring.AppendFormat("{0},", sqlreader["LastName"].ToString());
               reportstring.AppendFormat("{0},", sqlreader["FirstName"].ToString());
               reportstring.AppendFormat("{0},", sqlreader["ClassName"].ToString());
               reportstring.AppendFormat("{0},", sqlreader["HomePhone"].ToString());
               reportstring.AppendFormat("{0}{1}", sqlreader["Contact"].ToString(), Environment.NewLine);
               count++;
            }
            sqlreader.Close();
            if (total == 1)
            {
               resultmessage = string.Format("{0} Person Listed", total).ToString();
            }
            else
            {
               resultmessage = string.Format("{0} Persons Listed", total).ToString();
            }
            // The extension is .csv, unlike the .htm file from runReport, so the two formats do
            // not overwrite each other.
            fileName = string.Format("{0}AttendsSundayNoSmallGroup.csv", _App.WinUtils.AppPath);
         }
         catch (Exception ex)
         {
            _App.ErrorLog.LogError(string.Format("{0}.PrintReport", this.Name), ex.ToString(), true);
         }
         _App.ReportUtils.StreamToDisk(reportstring, fileName, this.Name);
         if (total > 0)
         {
            _App.ReportUtils.Show(fileName, displayName);
         }
         else
         {
            _App.WinUtils.MessageOK(resultmessage, "Results");
         }
      }
      private void fAttendsSundayNotInAdultSmallGroup_FormClosing(object sender, FormClosingEventArgs e)
      {
         // The form's Tag is the key in the form stack, so Tag must be set before the form closes.
         _App.FormStack.RemoveFormFromStack(Tag.ToString());
      }
      /// <summary>
      /// Binds a copy of the grade lookup to the grid and defines its three columns by hand.
      /// </summary>
      private void fillSchoolGrades()
      {
         // The copy is edited, not the shared lookup table, so deleting a row here leaves the
         // lookup unchanged.
         DataTable checkedListTable = _App.Lookups.SchoolGrade().Copy();
         // The first row of the lookup is left out of the list; AcceptChanges then drops it from
         // Rows for good, rather than leaving it there marked Deleted.
         checkedListTable.Rows[0].Delete();
         checkedListTable.AcceptChanges();

         grvSchoolClasses.AllowUserToAddRows = false;
         grvSchoolClasses.AllowUserToDeleteRows = false;
         // With auto-generation off, only the three columns added below appear, in the order the
         // index constants expect.
         grvSchoolClasses.AutoGenerateColumns = false;
         grvSchoolClasses.AutoSize = true;
         grvSchoolClasses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         grvSchoolClasses.DataSource = checkedListTable;

         //ID
         DataGridViewColumn column = new DataGridViewTextBoxColumn();
         column.DataPropertyName = "ID";
         column.Name = "Class ID";
         column.ReadOnly = true;
         column.Width = 65;
         grvSchoolClasses.Columns.Add(column);

         //Check Box
         column = new DataGridViewCheckBoxColumn();
         column.DataPropertyName = _SelectedColumnName;
         column.Name = _SelectedColumnName;
         column.ReadOnly = readOnly;
         column.Width = 65;
         grvSchoolClasses.Columns.Add(column);

         //Class Name
         column = new DataGridViewTextBoxColumn();
         column.DataPropertyName = _DescriptionColumnName;
         column.Name = _DescriptionColumnName;
         column.ReadOnly = true;
         column.Width = 250;
         grvSchoolClasses.Columns.Add(column);

         grvSchoolClasses.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
         grvSchoolClasses.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

         // The ID column stays in the grid even when hidden, because getSelectedGrades reads IDs
         // from it.
         grvSchoolClasses.Columns[_IDCOL].Visible = _App.Settings.ShowRecordIdsInGrids;
         _App.FormUtils.StretchLastGridColumn(grvSchoolClasses);
      }
      /// <summary>
      /// Walks every grid row and joins the ticked ones. With numbers true it joins the IDs, for
      /// example rows with IDs 3 and 5 ticked give "3,5". With false it joins the descriptions
      /// instead.
      /// </summary>
      private string getSelectedGrades(bool numbers)
      {
         StringBuilder s = new StringBuilder(300);
         for (int i = 0; i < grvSchoolClasses.Rows.Count; i++)
         {
            // Convert.ToBoolean turns a null cell value into false, so rows never ticked count as
            // not selected.
            if (Convert.ToBoolean(grvSchoolClasses.Rows[i].Cells[_CHECKEDCOL].Value))
            {
               // A separator is added only before the second and later items, so the result has no
               // leading comma.
               if (s.ToString().Length > 0)
               {
                  s.Append(",");
               }
               if (numbers)
               {
                  s.Append(grvSchoolClasses.Rows[i].Cells[_IDCOL].Value.ToString());
               }
               else
               {
                  if (s.ToString().Length > 0)
                  {
                     s.Append(" ");
                  }
                  s.Append(grvSchoolClasses.Rows[i].Cells[_DESCRIPTIONCOL].Value.ToString());
               }
            }
         }
         return s.ToString();
      }
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAttendsSundayNotInAdultSmallGroup));
         this.btnPrint = new System.Windows.Forms.Button();
         this.calPicker = new System.Windows.Forms.MonthCalendar();
         this.grvSchoolClasses = new System.Windows.Forms.DataGridView();
         this.label1 = new System.Windows.Forms.Label();
         this.chkExcel = new System.Windows.Forms.CheckBox();
         ((System.ComponentModel.ISupportInitialize)(this.grvSchoolClasses)).BeginInit();
         this.SuspendLayout();
         // 
         // btnPrint
         // 
         this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.btnPrint.Location = new System.Drawing.Point(12, 367);
         this.btnPrint.Name = "btnPrint";
         this.btnPrint.Size = new System.Drawing.Size(75, 23);
         this.btnPrint.TabIndex = 4;
         this.btnPrint.Text = "Print ...";
         this.btnPrint.UseVisualStyleBackColor = true;
         this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
         // 
         // calPicker
         // 
         this.calPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.calPicker.Location = new System.Drawing.Point(401, 25);
         this.calPicker.Name = "calPicker";
         this.calPicker.TabIndex = 2;
         // 
         // grvSchoolClasses
         // 
         this.grvSchoolClasses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.grvSchoolClasses.DefaultCellStyle = dataGridViewCellStyle1;
         this.grvSchoolClasses.Location = new System.Drawing.Point(12, 25);
         this.grvSchoolClasses.Name = "grvSchoolClasses";
         this.grvSchoolClasses.Size = new System.Drawing.Size(377, 331);
         this.grvSchoolClasses.TabIndex = 1;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.BackColor = System.Drawing.Color.Transparent;
         this.label1.Location = new System.Drawing.Point(9, 9);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(41, 13);
         this.label1.TabIndex = 0;
         this.label1.Text = "Grades";
         // 
         // chkExcel
         // 
         this.chkExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.chkExcel.AutoSize = true;
         this.chkExcel.BackColor = System.Drawing.Color.Transparent;
         this.chkExcel.Location = new System.Drawing.Point(401, 199);
         this.chkExcel.Name = "chkExcel";
         this.chkExcel.Size = new System.Drawing.Size(87, 17);
         this.chkExcel.TabIndex = 3;
         this.chkExcel.Text = "Excel Format";
         this.chkExcel.UseVisualStyleBackColor = true;
         // 
         // fAttendsSundayNotInAdultSmallGroup
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(641, 405);
         this.Controls.Add(this.chkExcel);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.grvSchoolClasses);
         this.Controls.Add(this.calPicker);
         this.Controls.Add(this.btnPrint);
         this.formText = "Attends Sunday but not in Small Group";
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "fAttendsSundayNotInAdultSmallGroup";
         this.ShowIcon = true;
         this.Text = "Attends Sunday but not in Small Group";
         this.Load += new System.EventHandler(this.fAttendsSundayNotInAdultSmallGroup_Load);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAttendsSundayNotInAdultSmallGroup_FormClosing);
         this.Controls.SetChildIndex(this.btnPrint, 0);
         this.Controls.SetChildIndex(this.calPicker, 0);
         this.Controls.SetChildIndex(this.grvSchoolClasses, 0);
         this.Controls.SetChildIndex(this.label1, 0);
         this.Controls.SetChildIndex(this.chkExcel, 0);
         ((System.ComponentModel.ISupportInitialize)(this.grvSchoolClasses)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
