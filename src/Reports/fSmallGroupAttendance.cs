/*
 * Prints an HTML attendance grid for one class and one small group. It covers the picked calendar
 * date and the four weekly dates before it. On load the class and group combos are filled, and the
 * calendar is set to the last Sunday service date from CheckIn. Print runs one report, or one per
 * group when the selected group has Id 0. Each report reads the children for the class and group
 * from CheckIn, then looks up each child's attendance on the five dates. It writes a file named
 * after the group and shows it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EldeNia.Classes;
using EldeNia.Controls;
using EldeNia.Forms;

namespace EldeNia.Reports
{
    public class fSmallGroupAttendance : fBaseForm
    {
        private OCDComboControl cboClass;
        private Label label2;
        private Label label1;
        private OCDComboControl cboSmallGroup;
        private Button btnPrint;
        private MonthCalendar calPicker;
        private IContainer components = null;

        public fSmallGroupAttendance()
        {
            InitializeComponent();
        }

        #region Events
        private void fSmallGroupAttendance_Load(object sender, EventArgs e)
        {
            InitialFormSize = "490,279";
            fillCombos();
            // Starts the report on the most recent Sunday service; the user may pick another date.
            calPicker.SetDate(_App.CheckIn.GetLastSundayServiceDate());
        }
        #endregion

        #region Methods
        private void fillCombos()
        {
            _App.Combos.FillSmallGroupCombo(cboSmallGroup);
            _App.Combos.FillClassesCombo(cboClass);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Both combos need a selected cSimpleListItem; a missing selection fails at the Id or
            // Description access.
            cSimpleListItem smallGroupItem = (cSimpleListItem)cboSmallGroup.SelectedItem;
            cSimpleListItem classItem = (cSimpleListItem)cboClass.SelectedItem;
            // Id 0 means every group. The loop starts at index 1, skipping the first entry, and
            // reports each remaining group with all set to true.
            if (smallGroupItem.Id == 0)
            {
                for (int x = 1; x <= cboSmallGroup.Items.Count - 1; x++)
                {
                    smallGroupItem = (cSimpleListItem)cboSmallGroup.Items[x];
                    runReport(smallGroupItem, classItem, true);
                }
            }
            else
                runReport(smallGroupItem, classItem, false);
            Cursor = Cursors.Default;
        }

        private void runReport(cSimpleListItem smallGroupItem, cSimpleListItem classItem, bool all)
        {
            DbDataReader dr;
            StringBuilder myHTML = new StringBuilder(1000); //build the output report.
            int counter = 0;
            string displayMessage = string.Empty;
            string htmFileName = string.Empty;

            //Set the HTML Document caption
            string caption;
            // The caption spans 28 days: a picked date D gives the range from D minus 28 days to
            // D.
            caption = string.Format("Small Group Report - {0} - {1} - {2} - {3}", smallGroupItem.Description,
                                    classItem.Description, calPicker.SelectionStart.Date.AddDays(-28).ToString("MMMM dd, yyyy"),
                                    calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy"));
            _App.ReportUtils.SetCaption(myHTML, caption);

            //Create the lines in the report.
            ArrayList colWidths = new ArrayList();
            // Percentages for family number, child, and five date columns, matching the td widths
            // written per row.
            colWidths.Add(10);
            colWidths.Add(15);
            colWidths.Add(13);
            colWidths.Add(13);
            colWidths.Add(13);
            colWidths.Add(13);
            colWidths.Add(13);

            //Create Heading Lines
            _App.ReportUtils.InsertBoldLine(myHTML, colWidths);

            ArrayList headings = new ArrayList();
            headings.Add("Family Number");
            headings.Add("Child");
            // Five headings, oldest first, each 7 days apart, in the same order as the attendance
            // cells below.
            headings.Add(calPicker.SelectionStart.Date.AddDays(-28).ToShortDateString());
            headings.Add(calPicker.SelectionStart.Date.AddDays(-21).ToShortDateString());
            headings.Add(calPicker.SelectionStart.Date.AddDays(-14).ToShortDateString());
            headings.Add(calPicker.SelectionStart.Date.AddDays(-7).ToShortDateString());
            headings.Add(calPicker.SelectionStart.Date.ToShortDateString());

            _App.ReportUtils.SetColumnHeaders(myHTML, colWidths, headings);
            _App.ReportUtils.InsertBoldLine(myHTML, colWidths);

            // The reader yields one row per child, with PersonID, FamilyNumber, LastName and
            // FirstName; it is closed after the loop.
            dr = _App.CheckIn.SmallGroupAttendance(calPicker.SelectionStart.Date, classItem.Id, smallGroupItem.Id);
            while (dr.Read())
            {
                counter++;
                // PersonID keys the five attendance lookups for this child.
                int pID = Convert.ToInt32(dr["PersonID"].ToString());
                myHTML.AppendFormat("<tr>{0}", Environment.NewLine);
                myHTML.Append(string.Format("<td width='10%'>"));
                myHTML.AppendFormat(dr["FamilyNumber"].ToString());
                myHTML.AppendFormat("</td>{0}", Environment.NewLine);

                myHTML.Append(string.Format("<td width='15%'>"));
                myHTML.AppendFormat("{0}, {1}", dr["LastName"].ToString().Trim(), dr["FirstName"].ToString().Trim());
                myHTML.AppendFormat("</td>{0}", Environment.NewLine);

                myHTML.Append(string.Format("<td width='13%'>"));
                // Each attendance cell shows GetAttendanceRecord for this child, the selected
                // group and the date of its column.
                myHTML.AppendFormat(_App.CheckIn.GetAttendanceRecord(pID, calPicker.SelectionStart.Date.AddDays(-28), smallGroupItem.Id));
                myHTML.AppendFormat("</td>{0}", Environment.NewLine);

                myHTML.Append(string.Format("<td width='13%'>"));
                myHTML.AppendFormat(_App.CheckIn.GetAttendanceRecord(pID, calPicker.SelectionStart.Date.AddDays(-21), smallGroupItem.Id));
                myHTML.AppendFormat("</td>{0}", Environment.NewLine);

                myHTML.Append(string.Format("<td width='13%'>"));
                myHTML.AppendFormat(_App.CheckIn.GetAttendanceRecord(pID, calPicker.SelectionStart.Date.AddDays(-14), smallGroupItem.Id));
                myHTML.AppendFormat("</td>{0}", Environment.NewLine);

                myHTML.Append(string.Format("<td width='13%'>"));
                myHTML.AppendFormat(_App.CheckIn.GetAttendanceRecord(pID, calPicker.SelectionStart.Date.AddDays(-7), smallGroupItem.Id));
                myHTML.AppendFormat("</td>{0}", Environment.NewLine);

                myHTML.Append(string.Format("<td width='13%'>"));
                myHTML.AppendFormat(_App.CheckIn.GetAttendanceRecord(pID, calPicker.SelectionStart.Date, smallGroupItem.Id));
                myHTML.AppendFormat("</td>{0}", Environment.NewLine);

                myHTML.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            // Releases the reader before the footer is built.
            dr.Close();

            //Create Footer
            _App.ReportUtils.InsertBoldLine(myHTML, colWidths);

            if (counter == 1)
                displayMessage = string.Format("{0} Child Listed", counter).ToString();
            else
                displayMessage = string.Format("{0} Children Listed", counter).ToString();

            // The child count also appears as the report footer.
            _App.ReportUtils.SetFooter(myHTML, displayMessage);
            // Spaces in the group name become underscores; in all-groups mode each group writes
            // its own file instead of overwriting one.
            htmFileName = string.Format("{0}{1}_SmallGroupAttendance.htm", _App.WinUtils.AppPath, smallGroupItem.Description.Replace(" ", "_"));

            _App.ReportUtils.StreamToDisk(myHTML, htmFileName, Name);

            // Empty groups stay silent in all-groups mode; a single group with no children gets
            // the count message instead.
            if (counter > 0)
                _App.ReportUtils.Show(htmFileName, caption);
            else
                if (!all)
                    _App.WinUtils.MessageOK(displayMessage, "Results");
        }
        #endregion

        #region Housekeeping
        private void fSmallGroupAttendance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag carries the key the form was registered under and must not be null here.
            _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Sets up the designer layout for the class and group combos, the print button and the
        /// calendar used as the report's end date.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fSmallGroupAttendance));
            cboClass = new OCDComboControl();
            label2 = new Label();
            label1 = new Label();
            cboSmallGroup = new OCDComboControl();
            btnPrint = new Button();
            calPicker = new MonthCalendar();
            SuspendLayout();
            // 
            // cboClass
            // 
            cboClass.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cboClass.FormattingEnabled = true;
            cboClass.Location = new Point(12, 25);
            cboClass.Name = "cboClass";
            cboClass.ReadOnly = false;
            cboClass.RequiredFieldValidation = false;
            cboClass.Size = new Size(195, 21);
            cboClass.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(9, 9);
            label2.Name = "label2";
            label2.Size = new Size(32, 13);
            label2.TabIndex = 0;
            label2.Text = "Class";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(9, 59);
            label1.Name = "label1";
            label1.Size = new Size(64, 13);
            label1.TabIndex = 2;
            label1.Text = "Small Group";
            // 
            // cboSmallGroup
            // 
            cboSmallGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboSmallGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSmallGroup.FormattingEnabled = true;
            cboSmallGroup.Location = new Point(12, 75);
            cboSmallGroup.Name = "cboSmallGroup";
            cboSmallGroup.ReadOnly = false;
            cboSmallGroup.RequiredFieldValidation = false;
            cboSmallGroup.Size = new Size(195, 21);
            cboSmallGroup.TabIndex = 3;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPrint.Location = new Point(12, 205);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(75, 23);
            btnPrint.TabIndex = 5;
            btnPrint.Text = "Print ...";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // calPicker
            // 
            calPicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            calPicker.Location = new Point(229, 25);
            calPicker.Name = "calPicker";
            calPicker.TabIndex = 4;
            // 
            // fSmallGroupAttendance
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(474, 243);
            Controls.Add(calPicker);
            Controls.Add(btnPrint);
            Controls.Add(cboSmallGroup);
            Controls.Add(label1);
            Controls.Add(cboClass);
            Controls.Add(label2);
            formText = "Small Group Attendance";
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "fSmallGroupAttendance";
            ShowIcon = true;
            Text = "Small Group Attendance";
            Load += new EventHandler(fSmallGroupAttendance_Load);
            FormClosing += new FormClosingEventHandler(fSmallGroupAttendance_FormClosing);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(cboClass, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(cboSmallGroup, 0);
            Controls.SetChildIndex(btnPrint, 0);
            Controls.SetChildIndex(calPicker, 0);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
