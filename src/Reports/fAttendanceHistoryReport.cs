/*
 * Builds an HTML attendance grid for one class or for every class. It covers six dates a week
 * apart, ending on the day picked in the calendar. On Load the class combo gets an "* All" entry
 * with Id 0, and the calendar is set to the last Sunday service date. Print runs runReport once
 * for the chosen class, or once per listed class when Id 0 is chosen. Each run writes caption,
 * headers, one row per child and a count footer to a file named after the class. It opens the file
 * only if it has rows. Closing the form removes it from the application's form stack by its Tag.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using EldeNia.Classes;
using EldeNia.Controls;

namespace EldeNia.Reports
{
    public class fAttendanceHistoryReport : EldeNia.Forms.fBaseForm
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private OCDComboControl cboClass;
        private Button btnPrint;
        private MonthCalendar calPicker;
        #endregion
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAttendanceHistoryReport));
            this.label1 = new Label();
            this.cboClass = new OCDComboControl();
            this.btnPrint = new Button();
            this.calPicker = new MonthCalendar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Class";
            // 
            // cboClass
            // 
            this.cboClass.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cboClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new Point(12, 25);
            this.cboClass.Name = "cboClass";
            this.cboClass.ReadOnly = false;
            this.cboClass.RequiredFieldValidation = false;
            this.cboClass.Size = new Size(142, 21);
            this.cboClass.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btnPrint.Location = new Point(12, 199);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // calPicker
            // 
            this.calPicker.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.calPicker.Location = new Point(176, 25);
            this.calPicker.Name = "calPicker";
            this.calPicker.TabIndex = 4;
            // 
            // fAttendanceHistoryReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(417, 237);
            this.Controls.Add(this.calPicker);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.label1);
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Attendance History - last 5 weeks";
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAttendanceHistoryReport";
            this.ShowIcon = true;
            this.Text = "Attendance History - last 5 weeks";
            this.Load += new EventHandler(this.fAttendanceHistory_Load);
            this.FormClosing += new FormClosingEventHandler(this.fAttendanceHistory_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboClass, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.calPicker, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #region Events and Event Handlers

        public fAttendanceHistoryReport()
        {
            InitializeComponent();
        }
        private void fAttendanceHistory_Load(object sender, EventArgs e)
        {
            InitialFormSize = "433,273";
            CenterToScreen();
            fillCombos();
            // Defaults the report end date; the user may pick any other day.
            calPicker.SetDate(_App.CheckIn.GetLastSundayServiceDate());
        }
        // fill combos
        private void fillCombos()
        {
            // The "* All" entry carries Id 0, which btnPrint_Click treats as every class; its loop
            // starts at index 1 so that entry is expected at index 0.
            _App.Combos.FillClassesCombo(cboClass, "* All", 0);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which stops the report before any file
            // is written.
            if (cboClass.SelectedIndex < 0)
            {
                _App.WinUtils.MessageOK("Please select a class first", "Error");
                return;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                cSimpleListItem li = (cSimpleListItem)cboClass.SelectedItem;

                if (li.Id == 0)
                {
                    // Each class gets its own report file and window; passing true suppresses the
                    // "no children" message for empty classes so a run over all classes is not
                    // interrupted.
                    for (int i = 1; i <= cboClass.Items.Count - 1; i++)
                    {
                        li = (cSimpleListItem)cboClass.Items[i];
                        runReport(li, true);
                    }
                }
                else
                {
                    runReport(li, false);
                }
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Renders one class's report into sb as HTML fragments through ReportUtils, saves it to
        /// disk, and shows it; all only controls whether an empty result is announced.
        /// </summary>
        private void runReport(cSimpleListItem classItem, bool all)
        {
            StringBuilder sb = new StringBuilder(1000);
            int count = 0;
            string msg = string.Empty;
            string fileName = string.Empty;
            string caption = "Class Attendance - {0} - {1} - {2}";
            string className = classItem.Description;

            // With selected day D the range runs from D-35 to D, i.e. six weekly columns: D-35,
            // D-28, D-21, D-14, D-7 and D.
            string rptDate = calPicker.SelectionStart.Date.AddDays(-35).ToShortDateString();
            string header = string.Format(caption,className ,rptDate ,calPicker.SelectionStart.Date.ToShortDateString());

            _App.ReportUtils.SetCaption(sb, header);


            // Eight widths for eight headers and the eight td cells per row; they sum to 100 (10 +
            // 30 + six times 10), matching the width percentages written into each cell.
            ArrayList columnWidths = new ArrayList();
            columnWidths.Add(10);
            columnWidths.Add(30);
            columnWidths.Add(10);
            columnWidths.Add(10);
            columnWidths.Add(10);
            columnWidths.Add(10);
            columnWidths.Add(10);
            columnWidths.Add(10);

            _App.ReportUtils.InsertBoldLine(sb, columnWidths);

            ArrayList columnHeaders = new ArrayList();
            columnHeaders.Add("Family Number");
            columnHeaders.Add("Child");
            // Header order runs oldest to newest, so the first date column lines up with the Week6
            // field and the selected date with Week1.
            columnHeaders.Add(calPicker.SelectionStart.Date.AddDays(-35).ToShortDateString());
            columnHeaders.Add(calPicker.SelectionStart.Date.AddDays(-28).ToShortDateString());
            columnHeaders.Add(calPicker.SelectionStart.Date.AddDays(-21).ToShortDateString());
            columnHeaders.Add(calPicker.SelectionStart.Date.AddDays(-14).ToShortDateString());
            columnHeaders.Add(calPicker.SelectionStart.Date.AddDays(-7).ToShortDateString());
            columnHeaders.Add(calPicker.SelectionStart.Date.ToShortDateString());

            _App.ReportUtils.SetColumnHeaders(sb, columnWidths, columnHeaders);
            _App.ReportUtils.InsertBoldLine(sb, columnWidths);

            DataTable dt = _App.CheckIn.AttendanceHistory(calPicker.SelectionStart.Date, classItem.Id);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                int PersonId = Convert.ToInt32(dt.Rows[i]["PersonID"].ToString());

                count++;
                sb.AppendFormat("<tr>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                sb.Append(dt.Rows[i]["FamilyNumber"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='30%'>");
                // Names are written "Last, First" with both parts trimmed.
                sb.AppendFormat("{0}, {1}", dt.Rows[i]["LastName"].ToString().Trim(),
                                       dt.Rows[i]["FirstName"].ToString().Trim());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                sb.Append(dt.Rows[i]["Week6"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                sb.Append(dt.Rows[i]["Week5"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                sb.Append(dt.Rows[i]["Week4"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                sb.Append(dt.Rows[i]["Week3"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                sb.Append(dt.Rows[i]["Week2"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                sb.Append(dt.Rows[i]["Week1"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("</tr>{0}", Environment.NewLine);
            }

            _App.ReportUtils.InsertBoldLine(sb, columnWidths);


            // Singular wording only for exactly one row; zero and larger counts use "Children".
            if (count == 1)
            {
                msg = string.Format("{0} Child Listed", count).ToString();
            }
            else
            {
                msg = string.Format("{0} Children Listed", count).ToString();
            }

            _App.ReportUtils.SetFooter(sb, msg);

            // AppPath plus the class description with spaces turned into underscores, e.g. "Grade
            // 2" gives "Grade_2AttendanceHistory.htm"; a later run for the same class overwrites
            // it.
            fileName = string.Format("{0}{1}AttendanceHistory.htm", _App.WinUtils.AppPath, classItem.Description.Replace(" ", "_"));
            // The file is written even when no rows were found; only showing it depends on the
            // count.
            _App.ReportUtils.StreamToDisk(sb, fileName, this.Name);

            if (count > 0)
            {
                _App.ReportUtils.Show(fileName, header);
            }
            else
            {
                if (!all)
                {
                    _App.WinUtils.MessageOK(msg, "Results");
                }
            }
        }

        #endregion

        private void fAttendanceHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag is converted with ToString and used as the key to remove this form from the form
            // stack.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
    }
}
