/*
 * Lets the user tick one or more classes in a grid and pick a start and end date, then builds an
 * HTML birthday table for the children in those classes and opens it. On load the grid is bound to
 * a copy of the assigned-class lookup, and the start calendar is set to the last Sunday service
 * date. The print button checks the inputs, then runReport writes a caption, headings and one row
 * per record from the check-in birthday query into a StringBuilder. It saves that text to a file
 * under the application path and shows it, or shows the row count when nothing was found.
 * getSelectedClasses reads the ticked rows back out of the grid, as IDs for the query or as names
 * for the caption.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using EldeNia.Forms;
using EldeNia.Classes;

namespace EldeNia.Reports
{
    public class fBirthDayReport : fBaseForm
    {
        /// <summary>
        /// Grid column indexes; they match the order in which fillClasses adds the ID, Selected and
        /// Description columns, so reordering those Add calls breaks getSelectedClasses.
        /// </summary>
        private const int _IDCOL = 0;
        private const int _CHECKEDCOL = 1;
        private const int _DESCRIPTIONCOL = 2;


        private Label label1;
        private System.ComponentModel.IContainer components = null;
        private Button btnPrint;
        private MonthCalendar calStartDate;
        private Label lblStartDate;
        private DataGridView grvResults;
        private Label lblEndDate;
        private MonthCalendar calEndDate;
   

        public fBirthDayReport()
        {
            InitializeComponent();
        }

        private void fBirthDayReport_Load(object sender, EventArgs e)
        {
            // Set on the base form before the grid is built.
            InitialFormSize = "579,480";
            fillClasses();
            // Sets only the start calendar; the end calendar keeps its own default day.
            calStartDate.SetDate(_App.CheckIn.GetLastSundayServiceDate());
        }

        /// <summary>
        /// Binds a copy of the class lookup to the grid and builds its three columns by hand,
        /// because AutoGenerateColumns is turned off.
        /// </summary>
        private void fillClasses()
        {
            DataTable dt = new DataTable();
            dt = _App.Lookups.AssignedClass();
            DataTable dtnew;
            // Copy gives the grid its own table, so deleting a row below leaves the lookup's table
            // as it was.
            dtnew = dt.Copy();
            // Removes the first lookup row so it is not offered as a class; this assumes the
            // lookup returns at least one row. Delete only marks the row, and AcceptChanges then
            // removes it from the table.
            dtnew.Rows[0].Delete();
            dtnew.AcceptChanges();

            grvResults.AllowUserToAddRows = false;
            grvResults.AllowUserToDeleteRows = false;
            grvResults.AutoGenerateColumns = false;
            grvResults.AutoSize = true;
            grvResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            grvResults.DataSource = dtnew;


            DataGridViewColumn dc = new DataGridViewTextBoxColumn();
            dc.DataPropertyName = "ID";
            dc.Name = "Class ID";
            dc.ReadOnly = true;
            dc.Width = 65;
            grvResults.Columns.Add(dc);


            dc = new DataGridViewCheckBoxColumn();
            dc.DataPropertyName = "Selected";
            dc.Name = "Selected";
            // The tick box column is the only editable one, and its ReadOnly comes from the
            // inherited readOnly value.
            dc.ReadOnly = readOnly;
            dc.Width = 65;
            grvResults.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.DataPropertyName = "Description";
            dc.Name = "Description";
            dc.ReadOnly = true;
            dc.Width = 190;
            grvResults.Columns.Add(dc);


            grvResults.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
            grvResults.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grvResults.DefaultCellStyle.SelectionForeColor = Color.Black;

            // Hidden or shown by setting, but it stays in the grid, so getSelectedClasses can
            // still read IDs from index 0.
            grvResults.Columns[_IDCOL].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);

        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Passing true returns the comma-separated IDs, so an empty string means no row is
            // ticked.
            if (getSelectedClasses(true).Length == 0)
            {
                _App.WinUtils.MessageOK("Please select at least 1 class", "Error");
                return;
            }

            // Both calendars allow one day only, so SelectionStart is the chosen day; equal dates
            // pass and give a one-day range.
            if (calStartDate.SelectionStart > calEndDate.SelectionStart)
            {
                _App.WinUtils.MessageOK("Start date is greater than the end date", "Error");
                return;
            }


            this.Cursor = Cursors.WaitCursor;

            runReport();

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Writes the whole report into one StringBuilder through the ReportUtils helpers (caption,
        /// bold lines, headers, footer), then saves it to disk and either opens it or reports the
        /// count.
        /// </summary>
        private void runReport()
        {
            StringBuilder sb = new StringBuilder(1000);
            int rowCount = 0;
            string countFooter = string.Empty;
            string filename = string.Empty;

            DateTime dt = calStartDate.SelectionStart.Date;
            DateTime dt2 = calEndDate.SelectionStart.Date;

            string caption = "Birthday Report - {0} to {1} - {2}";
            string captionDate1 = dt.ToString("MMMM dd, yyyy");
            string captionDate2 = dt2.ToString("MMMM dd, yyyy");
            caption = string.Format(caption, captionDate1, captionDate2, getSelectedClasses(false));

            _App.ReportUtils.SetCaption(sb, caption);

            // Widths in percent; they line up with the td widths written for each row below (20,
            // 20, 20, 10, 10).
            System.Collections.ArrayList colSizes = new System.Collections.ArrayList();
            colSizes.Add(20); // Child
            colSizes.Add(20); // Class
            colSizes.Add(20); // Birth Date
            colSizes.Add(10); // Age
            colSizes.Add(10); // Small Group
            _App.ReportUtils.InsertBoldLine(sb, colSizes);

            System.Collections.ArrayList colHeadings = new System.Collections.ArrayList();
            colHeadings.Add("Child");
            colHeadings.Add("Class");
            colHeadings.Add("Birth Date");
            colHeadings.Add("Age");
            colHeadings.Add("Small Group");
            _App.ReportUtils.SetColumnHeaders(sb, colSizes, colHeadings);
            _App.ReportUtils.InsertBoldLine(sb, colSizes);

            try
            {

                // The query gets the ID list, for example "3,7", while the caption above uses the
                // names.
                DbDataReader dr = _App.CheckIn.BirthDayReport(calStartDate.SelectionStart, calEndDate.SelectionStart, getSelectedClasses(true));

                while (dr.Read())
                {
                    rowCount++;
                    sb.AppendFormat("<tr>{0}", Environment.NewLine);

                    sb.Append("<td width='20%'>");
                    sb.AppendFormat("{0}, {1}", dr["LastName"].ToString(), dr["FirstName"].ToString());
                    sb.AppendFormat("</td>{0}", Environment.NewLine);

                    sb.Append("<td width='20%'>");
                    sb.Append(dr["ClassName"].ToString());
                    sb.AppendFormat("</td>{0}", Environment.NewLine);

                    sb.Append("<td width='20%'>");
                        // The value is turned into text and parsed back; a value that does not
                        // parse as a date throws and lands in the catch below.
                        DateTime BirthDate = Convert.ToDateTime(dr["BirthDate"].ToString());

                        string dt1 = BirthDate.ToShortDateString();
                        string AgeYrs = BirthDate.ToShortDateString();
                        // A birth date whose short form equals the configured default date string
                        // is treated as unknown, so both the date cell and the age cell are left
                        // blank; any other date gives, for example, "7 years old".
                        if (AgeYrs.Equals(_App.Settings.DefaultDateString))
                        {
                            dt1 = string.Empty;
                            AgeYrs = string.Empty;
                        }
                        else
                        {
                            dt1 = BirthDate.ToShortDateString();
                            AgeYrs = string.Format("{0} years old", _App.Settings.GetAgeFromDate(BirthDate));
                        }

                        // Only dt1 is written here; AgeYrs goes into the next cell.
                        sb.AppendFormat("{0}", dt1, AgeYrs);
                    sb.AppendFormat("</td>{0}", Environment.NewLine);

                    sb.Append("<td width='10%'>");
                        sb.AppendFormat("{0}", AgeYrs);
                    sb.AppendFormat("</td>{0}", Environment.NewLine);

                    sb.Append("<td width='10%'>");
                        sb.AppendFormat("{0}", dr["SmallGroup"].ToString());
                    sb.AppendFormat("</td>{0}", Environment.NewLine);

                }
                // The reader is closed only after the loop completes; if an exception occurs
                // earlier, control passes to the catch without reaching this line.
                dr.Close();

                _App.ReportUtils.InsertBoldLine(sb, colSizes);


                // Singular only for exactly one row: 1 gives "1 Child Listed", 0 or 5 give "0
                // Children Listed" or "5 Children Listed".
                if (rowCount == 1)
                {
                    countFooter = string.Format("{0} Child Listed", rowCount).ToString();
                }
                else
                {
                    countFooter = string.Format("{0} Children Listed", rowCount).ToString();
                }

                _App.ReportUtils.SetFooter(sb, countFooter);
                
                filename = string.Format("{0}BirthDay.htm", _App.WinUtils.AppPath);
            }
            catch (Exception ex)
            {
                // Logged under the form's name, for example "fBirthDayReport.PrintReport"; the
                // method then carries on to the save and show steps below.
                _App.ErrorLog.LogError(String.Format("{0}.PrintReport", this.Name), ex.ToString(), true);

            }



            // Runs after the try block whether it finished or not, with whatever filename holds at
            // that point.
            _App.ReportUtils.StreamToDisk(sb, filename, this.Name);


            // With no rows, no file is opened; the footer text, such as "0 Children Listed", is
            // shown in a message box instead.
            if (rowCount > 0)
            {
                _App.ReportUtils.Show(filename, caption);
            }
            else
            {
                _App.WinUtils.MessageOK(countFooter, "Results");
            }

        }
        

        #region Designer Generated Code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the grid, both calendars and the print button, and wires the Load, FormClosing
        /// and print Click handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fBirthDayReport));
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.calStartDate = new System.Windows.Forms.MonthCalendar();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.calEndDate = new System.Windows.Forms.MonthCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select 1 or More Classes";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(12, 406);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // calStartDate
            // 
            this.calStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calStartDate.Location = new System.Drawing.Point(321, 25);
            this.calStartDate.MaxSelectionCount = 1;
            this.calStartDate.Name = "calStartDate";
            this.calStartDate.TabIndex = 3;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
            this.lblStartDate.Location = new System.Drawing.Point(318, 9);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(88, 13);
            this.lblStartDate.TabIndex = 2;
            this.lblStartDate.Text = "Select Start Date";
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
            this.grvResults.Size = new System.Drawing.Size(299, 365);
            this.grvResults.TabIndex = 1;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Location = new System.Drawing.Point(318, 194);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(85, 13);
            this.lblEndDate.TabIndex = 4;
            this.lblEndDate.Text = "Select End Date";
            // 
            // calEndDate
            // 
            this.calEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calEndDate.Location = new System.Drawing.Point(321, 210);
            this.calEndDate.MaxSelectionCount = 1;
            this.calEndDate.Name = "calEndDate";
            this.calEndDate.TabIndex = 5;
            // 
            // fBirthDayReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 444);
            this.Controls.Add(this.calEndDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.calStartDate);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grvResults);
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Birthday Report";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fBirthDayReport";
            this.ShowIcon = true;
            this.Text = "Birthday Report";
            this.Load += new System.EventHandler(this.fBirthDayReport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fBirthDayReport_FormClosing);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.calStartDate, 0);
            this.Controls.SetChildIndex(this.lblStartDate, 0);
            this.Controls.SetChildIndex(this.lblEndDate, 0);
            this.Controls.SetChildIndex(this.calEndDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private void fBirthDayReport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Tag must hold the key this form was registered under, since Tag.ToString() throws if
            // Tag is null.
            _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        /// <summary>
        /// Walks every grid row and joins the ticked ones. With IDs 3 and 7 ticked, true gives
        /// "3,7"; false appends a comma and then a space before each later name, giving, for
        /// example, "Nursery, Toddlers". A tick cell that is still null counts as unticked.
        /// </summary>
        private string getSelectedClasses(bool numbers)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(300);

            for (int i = 0; i < grvResults.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grvResults.Rows[i].Cells[_CHECKEDCOL].Value))
                {
                    if (sb.ToString().Length > 0)
                    {
                        sb.Append(",");
                    }

                    if (numbers)
                    {
                        sb.Append(grvResults.Rows[i].Cells[_IDCOL].Value.ToString());
                    }
                    else
                    {
                        if (sb.ToString().Length > 0)
                        {
                            sb.Append(" ");
                        }

                        sb.Append(grvResults.Rows[i].Cells[_DESCRIPTIONCOL].Value.ToString());
                    }

                }
            }


            return sb.ToString();
        }
    }
}
