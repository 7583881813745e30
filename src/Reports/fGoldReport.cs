/*
 * Produces an HTML attendance table for children in the ticked classes at one chosen service,
 * covering six weekly dates that end on a day picked in the calendar. On load the service combo is
 * filled and the class grid is bound to a copy of the assigned-class lookup. The print button
 * requires a service and at least one class, then passes the selected combo item to runReport.
 * runReport builds the caption and dated headings, turns each row of the check-in gold query into
 * a table row, writes the text to a file under the application path, and opens it or shows the
 * count. getSelectedClasses supplies the class IDs for the query and the class names for the
 * caption.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Text;

using EldeNia.Forms;
using EldeNia.Classes;

namespace EldeNia.Reports
{
    public class fGoldReport : fBaseForm
    {
        /// <summary>
        /// Indexes of the ID, Selected and Description columns, in the order fillClasses adds them;
        /// getSelectedClasses depends on this order.
        /// </summary>
        private const int _IDCOL = 0;
        private const int _CHECKEDCOL = 1;
        private const int _DESCRIPTIONCOL = 2;

        private Label label1;
        private Controls.OCDComboControl cboService;
        private System.ComponentModel.IContainer components = null;
        private Button btnPrint;
        private DataGridView grvResults;
        private MonthCalendar calendar;
        private Label label2;

        public fGoldReport()
        {
            InitializeComponent();
        }

        private void fGoldReport_Load(object sender, EventArgs e)
        {
            InitialFormSize = "519,643";
            fillCombos();
        }
        /// <summary>
        /// The service combo is filled first, and the class grid after it.
        /// </summary>
        private void fillCombos()
        {
            _App.Combos.FillServiceCombo(this.cboService);
            fillClasses();
        }
        private void fillClasses()
        {
            DataTable dt = new DataTable();
            dt = _App.Lookups.AssignedClass();
            DataTable dtnew;
            dtnew = dt.Copy();
            // Drops the first lookup row from the copy so it is not shown as a class; Delete marks
            // it, and AcceptChanges removes it. There must be at least one row.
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
            // Only the tick column can be edited; its ReadOnly comes from the inherited readOnly
            // value.
            dc.ReadOnly = readOnly;
            dc.Width = 65;
            grvResults.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.DataPropertyName = "Description";
            dc.Name = "Description";
            dc.ReadOnly = true;
            dc.Width = 250;
            grvResults.Columns.Add(dc);

            grvResults.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grvResults.DefaultCellStyle.SelectionForeColor = Color.Black;

            // The column is hidden or shown, but it is never removed, so index 0 still yields the
            // IDs.
            grvResults.Columns[_IDCOL].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {


            // A negative index means no service is chosen, so the cast of SelectedItem below is
            // reached only with an item selected.
            if (cboService.SelectedIndex < 0)
            {
                _App.WinUtils.MessageOK("Please select a service", "Error");
                return;
            }

            if (getSelectedClasses(true).Length == 0)
            {
                _App.WinUtils.MessageOK("Please select at least 1 class", "Error");
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The item's Description goes into the caption and its Id into the query.
            cSimpleListItem i = (cSimpleListItem)cboService.SelectedItem;
            runReport(i);

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Builds the report in one StringBuilder through the ReportUtils helpers, then saves,
        /// opens or reports on it; unlike the birthday report, there is no try/catch here.
        /// </summary>
        private void runReport(cSimpleListItem serviceItem)
        {
            DateTime selectedDate;

            // The calendar's selection count is left at its default, so only the first day of any
            // selected range is used.
            selectedDate = calendar.SelectionStart;

            StringBuilder sb = new StringBuilder(1000);
            int rowCount = 0;
            string countFooter = string.Empty;


            string caption = string.Format("Gold Report 50% of last 6 weeks - {0} - {1}", serviceItem.Description, getSelectedClasses(false));
            _App.ReportUtils.SetCaption(sb, caption);



            // Percent widths that match the td widths written per row: 15, 15 and six times 10.
            System.Collections.ArrayList colSizes = new System.Collections.ArrayList();
            colSizes.Add(15); // Child
            colSizes.Add(15); // Address
            colSizes.Add(10); // Week 1
            colSizes.Add(10); // Week 2
            colSizes.Add(10); // Week 3
            colSizes.Add(10); // Week 4
            colSizes.Add(10); // Week 5
            colSizes.Add(10); // Week 6
            _App.ReportUtils.InsertBoldLine(sb, colSizes);

            System.Collections.ArrayList colHeadings = new System.Collections.ArrayList();
            colHeadings.Add("Child");
            colHeadings.Add("Address");
            // Headings step back in 7-day steps: for a chosen day D they read D-35, D-28, D-21,
            // D-14, D-7 and D, oldest first.
            colHeadings.Add(selectedDate.AddDays(-35).ToShortDateString());
            colHeadings.Add(selectedDate.AddDays(-28).ToShortDateString());
            colHeadings.Add(selectedDate.AddDays(-21).ToShortDateString());
            colHeadings.Add(selectedDate.AddDays(-14).ToShortDateString());
            colHeadings.Add(selectedDate.AddDays(-7).ToShortDateString());
            colHeadings.Add(selectedDate.ToShortDateString());
            _App.ReportUtils.SetColumnHeaders(sb, colSizes, colHeadings);
            _App.ReportUtils.InsertBoldLine(sb, colSizes);


            DataTable dt = _App.CheckIn.GoldReport(getSelectedClasses(true), serviceItem.Id, selectedDate);



            for (int i = 0; i < dt.Rows.Count; i++)
            {
                rowCount++;
                sb.AppendFormat("<tr>{0}", Environment.NewLine);

                // Name as "Last, First"; for anyone whose Relation is not "Child", the relation is
                // appended, giving "Last, First - X".
                sb.AppendFormat("<td width='15%'>{0}, {1}", dt.Rows[i]["LastName"].ToString(), dt.Rows[i]["FirstName"].ToString());
                if (!dt.Rows[i]["Relation"].ToString().Equals("Child"))
                {
                    sb.AppendFormat(" - {0}", dt.Rows[i]["Relation"].ToString());
                }
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='15%'>");
                    sb.Append(dt.Rows[i]["FormattedAddress"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                // Week6 is written first and Week1 last, so by position Week6 falls under the D-35
                // heading and Week1 under D.
                sb.AppendFormat("<td width='10%'>{0}</td>{1}", dt.Rows[i]["Week6"].ToString(), Environment.NewLine);
                sb.AppendFormat("<td width='10%'>{0}</td>{1}", dt.Rows[i]["Week5"].ToString(), Environment.NewLine);
                sb.AppendFormat("<td width='10%'>{0}</td>{1}", dt.Rows[i]["Week4"].ToString(), Environment.NewLine);
                sb.AppendFormat("<td width='10%'>{0}</td>{1}", dt.Rows[i]["Week3"].ToString(), Environment.NewLine);
                sb.AppendFormat("<td width='10%'>{0}</td>{1}", dt.Rows[i]["Week2"].ToString(), Environment.NewLine);
                sb.AppendFormat("<td width='10%'>{0}</td>{1}", dt.Rows[i]["Week1"].ToString(), Environment.NewLine);

                sb.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            _App.ReportUtils.InsertBoldLine(sb, colSizes);


            // 1 gives "1 Child Listed"; any other count, including 0, uses "Children".
            if (rowCount == 1)
            {
                countFooter = string.Format("{0} Child Listed", rowCount).ToString();
            }
            else
            {
                countFooter = string.Format("{0} Children Listed", rowCount).ToString();
            }


            _App.ReportUtils.SetFooter(sb, countFooter);


            // Each run saves to the same file name under the application path.
            string filename = string.Format("{0}GoldReport.htm", _App.WinUtils.AppPath);
            _App.ReportUtils.StreamToDisk(sb, filename, this.Name);

            // With no rows, the message box shows the footer text, for example "0 Children
            // Listed", and no file is opened.
            if (rowCount > 0)
            {
                _App.ReportUtils.Show(filename, caption);
            }
            else
            {
                _App.WinUtils.MessageOK(countFooter, "Results");
            }
        }
        /// <summary>
        /// Joins the ticked rows: true gives IDs such as "3,7"; false gives names separated by a
        /// comma and a space, such as "Nursery, Toddlers", because the comma and then the space are
        /// both added before each later name. A tick cell with no value counts as unticked.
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
        /// Lays out the service combo, calendar, note label, class grid and print button, and wires
        /// the Load, FormClosing and print Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fGoldReport));
            this.label1 = new System.Windows.Forms.Label();
            this.cboService = new EldeNia.Controls.OCDComboControl();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.calendar = new System.Windows.Forms.MonthCalendar();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Service";
            // 
            // cboService
            // 
            this.cboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboService.FormattingEnabled = true;
            this.cboService.Location = new System.Drawing.Point(12, 25);
            this.cboService.Name = "cboService";
            this.cboService.ReadOnly = false;
            this.cboService.RequiredFieldValidation = false;
            this.cboService.Size = new System.Drawing.Size(477, 21);
            this.cboService.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(12, 569);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle3;
            this.grvResults.Location = new System.Drawing.Point(12, 232);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(477, 320);
            this.grvResults.TabIndex = 3;
            // 
            // calendar
            // 
            this.calendar.Location = new System.Drawing.Point(12, 58);
            this.calendar.Name = "calendar";
            this.calendar.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(251, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 162);
            this.label2.TabIndex = 5;
            this.label2.Text = "Select a date from the calendar that matches the day of the week of the selected " +
                "service.";
            // 
            // fGoldReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 607);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cboService);
            this.Controls.Add(this.label1);
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Gold Report";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fGoldReport";
            this.ShowIcon = true;
            this.Text = "Gold Report";
            this.Load += new System.EventHandler(this.fGoldReport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fGoldReport_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboService, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.calendar, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private void fGoldReport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Removes this form from the app's form stack under the key held in Tag, which must be
            // set because Tag.ToString() throws on null.
            _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

    }
}
