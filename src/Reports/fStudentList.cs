/*
 * Prints a class list as HTML, with children grouped either by Sunday school class or by school
 * grade, picked with two radio buttons. The two combos are placed at the same spot, and handleCBOs
 * keeps just the one for the chosen mode visible. Print follows the chosen mode: the "* All" entry
 * (Id 0) runs runReport for each listed item, and any other entry runs it once. runReport lists
 * family number, name and birth date, with two empty columns and ten empty rows added for
 * handwriting. It saves a file per item and opens it when the list has rows.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using EldeNia.Classes;
using EldeNia.Controls;

namespace EldeNia.Reports
{
    public class fStudentList : EldeNia.Forms.fBaseForm
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private OCDComboControl cboClass;
        private Button btnPrint;
        private OCDComboControl cboSchoolGrade;
        /// <summary>
        /// Checked by default, so the form starts in class mode with cboClass shown.
        /// </summary>
        private RadioButton rbtnSundaySchool;
        private RadioButton rbtnSchool;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fStudentList));
            this.label1 = new Label();
            this.cboClass = new OCDComboControl();
            this.btnPrint = new Button();
            this.cboSchoolGrade = new OCDComboControl();
            this.rbtnSundaySchool = new RadioButton();
            this.rbtnSchool = new RadioButton();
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
            this.cboClass.Size = new Size(195, 21);
            this.cboClass.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btnPrint.Location = new Point(12, 190);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // cboSchoolGrade
            // 
            this.cboSchoolGrade.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cboSchoolGrade.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSchoolGrade.FormattingEnabled = true;
            this.cboSchoolGrade.Location = new Point(12, 52);
            this.cboSchoolGrade.Name = "cboSchoolGrade";
            this.cboSchoolGrade.ReadOnly = false;
            this.cboSchoolGrade.RequiredFieldValidation = false;
            this.cboSchoolGrade.Size = new Size(195, 21);
            this.cboSchoolGrade.TabIndex = 6;
            this.cboSchoolGrade.Visible = false;
            // 
            // rbtnSundaySchool
            // 
            this.rbtnSundaySchool.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.rbtnSundaySchool.AutoSize = true;
            this.rbtnSundaySchool.BackColor = Color.Transparent;
            this.rbtnSundaySchool.Checked = true;
            this.rbtnSundaySchool.Location = new Point(233, 25);
            this.rbtnSundaySchool.Name = "rbtnSundaySchool";
            this.rbtnSundaySchool.Size = new Size(97, 17);
            this.rbtnSundaySchool.TabIndex = 7;
            this.rbtnSundaySchool.TabStop = true;
            this.rbtnSundaySchool.Text = "Sunday School";
            this.rbtnSundaySchool.UseVisualStyleBackColor = true;
            this.rbtnSundaySchool.CheckedChanged += new EventHandler(this.rbtnSundaySchool_CheckedChanged);
            // 
            // rbtnSchool
            // 
            this.rbtnSchool.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.rbtnSchool.AutoSize = true;
            this.rbtnSchool.BackColor = Color.Transparent;
            this.rbtnSchool.Location = new Point(233, 48);
            this.rbtnSchool.Name = "rbtnSchool";
            this.rbtnSchool.Size = new Size(90, 17);
            this.rbtnSchool.TabIndex = 8;
            this.rbtnSchool.Text = "School Grade";
            this.rbtnSchool.UseVisualStyleBackColor = true;
            this.rbtnSchool.CheckedChanged += new EventHandler(this.rbtnSchool_CheckedChanged);
            // 
            // fStudentList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(425, 228);
            this.Controls.Add(this.rbtnSchool);
            this.Controls.Add(this.rbtnSundaySchool);
            this.Controls.Add(this.cboSchoolGrade);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.label1);
            this.formText = "Student List";
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fStudentList";
            this.ShowIcon = true;
            this.Text = "Student List";
            this.Load += new EventHandler(this.fStudentList_Load);
            this.FormClosing += new FormClosingEventHandler(this.fStudentList_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboClass, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.cboSchoolGrade, 0);
            this.Controls.SetChildIndex(this.rbtnSundaySchool, 0);
            this.Controls.SetChildIndex(this.rbtnSchool, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #region Events and Event Handlers

        public fStudentList()
        {
            InitializeComponent();
        }
        private void fStudentList_Load(object sender, EventArgs e)
        {
            InitialFormSize = "441,264";
            fillCombos();
            // Runs after the combos are filled so the visible combo matches the initially checked
            // radio button.
            handleCBOs();
        }
        // fill combos
        private void fillCombos()
        {
            _App.Combos.FillClassesCombo(cboClass, "* All", 0);
            _App.Combos.FillSchoolGradeCombo(cboSchoolGrade, "* All", 0);
            // Puts the grade combo over cboClass; handleCBOs ensures only one of the two is
            // visible at a time.
            cboSchoolGrade.Top = cboClass.Top;
            cboSchoolGrade.Left = cboClass.Left;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The radio button decides which combo's selection is read; the hidden combo's
            // selection is ignored.
            if (rbtnSundaySchool.Checked)
            {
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
                        // Index 0 is skipped because it holds the "* All" entry; true suppresses
                        // the empty-result message for each item.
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
            else
            {
                if (cboSchoolGrade.SelectedIndex < 0)
                {
                    // The grade path reuses the class wording for its no-selection message.
                    _App.WinUtils.MessageOK("Please select a class first", "Error");
                    return;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    cSimpleListItem li = (cSimpleListItem)cboSchoolGrade.SelectedItem;

                    if (li.Id == 0)
                    {
                        for (int i = 1; i <= cboSchoolGrade.Items.Count - 1; i++)
                        {
                            li = (cSimpleListItem)cboSchoolGrade.Items[i];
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
        }
        /// <summary>
        /// classItem is a class or a school grade; rbtnSundaySchool.Checked tells StudentList which
        /// kind of Id it is receiving.
        /// </summary>
        private void runReport(cSimpleListItem classItem, bool all)
        {

            StringBuilder sb = new StringBuilder(1000);
            int count = 0;

            string msg = string.Empty;
            string fileName = string.Empty;

            string header = string.Format("Student List - {0}", classItem.Description);

            _App.ReportUtils.SetCaption(sb, header);


            // Five widths for five headers and five cells per row, summing to 100 (10 + 40 + 10 +
            // 20 + 20).
            ArrayList columnWidths = new ArrayList();
            columnWidths.Add(10);
            columnWidths.Add(40);
            columnWidths.Add(10);
            columnWidths.Add(20);
            columnWidths.Add(20);

            _App.ReportUtils.InsertBoldLine(sb, columnWidths);

            ArrayList columnHeaders = new ArrayList();
            columnHeaders.Add("Family Number");
            columnHeaders.Add("Child");
            columnHeaders.Add("Birth Date");
            // Two headed-but-empty columns; the non-breaking space keeps the header cells from
            // collapsing in the HTML.
            columnHeaders.Add("&nbsp;");
            columnHeaders.Add("&nbsp;");

            _App.ReportUtils.SetColumnHeaders(sb, columnWidths, columnHeaders);
            _App.ReportUtils.InsertBoldLine(sb, columnWidths);
            DataTable dt = _App.CheckIn.StudentList(classItem.Id, rbtnSundaySchool.Checked);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                count++;
                sb.AppendFormat("<tr>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                sb.Append(dt.Rows[i]["FamilyNumber"].ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='40%'>");
                sb.AppendFormat("{0}, {1}", dt.Rows[i]["LastName"].ToString().Trim(),
                                       dt.Rows[i]["FirstName"].ToString().Trim());
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='10%'>");
                // A birth date equal to the configured default date string is printed as a blank
                // cell; any other value is formatted MM/dd/yyyy.
                if (Convert.ToDateTime(dt.Rows[i]["BirthDate"].ToString().Trim()).Equals(Convert.ToDateTime(_App.Settings.DefaultDateString)))
                {
                    sb.Append("&nbsp;");
                }
                else
                {
                    sb.Append(Convert.ToDateTime(dt.Rows[i]["BirthDate"]).ToString("MM/dd/yyyy"));
                }
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                // Both trailing cells hold only a non-breaking space, leaving writing room on the
                // printout.
                sb.Append("<td width='20%'>&nbsp;");
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='20%'>&nbsp;");
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("</tr>{0}", Environment.NewLine);
            }

            // Runs ten times (i from 0 through 9), adding empty rows after the data even when no
            // children were found.
            for (int i = 0; i <= 9; i++)
            {
                _App.ReportUtils.InsertBlankLine(sb,columnWidths,string.Empty);
            }

            _App.ReportUtils.InsertBoldLine(sb, columnWidths);


            if (count == 1)
            {
                msg = string.Format("{0} Child Listed", count).ToString();
            }
            else
            {
                msg = string.Format("{0} Children Listed", count).ToString();
            }

            _App.ReportUtils.SetFooter(sb, msg);

            // Named by description with spaces turned into underscores plus "StudentList.htm", so
            // a class and a grade with the same description share a file name.
            fileName = string.Format("{0}{1}StudentList.htm", _App.WinUtils.AppPath, classItem.Description.Replace(" ", "_"));

            _App.ReportUtils.StreamToDisk(sb, fileName, this.Name);

            // The report opens only when it has rows; an empty single-item report gets a message
            // instead, and an empty item in an all-items run gets neither.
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

        private void fStudentList_FormClosing(object sender, FormClosingEventArgs e)
        {
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        private void rbtnSundaySchool_CheckedChanged(object sender, EventArgs e)
        {
            handleCBOs();
        }

        private void handleCBOs()
        {
            // Shows cboClass only in Sunday school mode and the grade combo in every other case.
            cboClass.Visible = rbtnSundaySchool.Checked;
            cboSchoolGrade.Visible = !cboClass.Visible;
        }

        /// <summary>
        /// Switching radios fires CheckedChanged on both buttons, so handleCBOs runs twice; it only
        /// copies the current Checked state, so repeating it changes nothing.
        /// </summary>
        private void rbtnSchool_CheckedChanged(object sender, EventArgs e)
        {
            handleCBOs();
        }
    }
}
