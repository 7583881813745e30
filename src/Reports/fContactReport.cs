/*
 * Builds an HTML contact report of the people in the chosen service and checked classes, grouped
 * under small-group headings. On load the service combo is filled, and the class grid is built
 * from a copy of the assigned-class lookup with its first row removed. Print checks that a service
 * and at least one class are chosen, then runReport asks CheckIn.ContactReport for rows using the
 * comma-separated class IDs from getSelectedClasses. Each row becomes a table row, a footer gives
 * the count, and the page is saved as ContactReport.htm under the application path and shown.
 * getSelectedClasses reads cells by position, so the grid's column order must match the three
 * index constants.
 */
namespace EldeNia.Reports {
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using EldeNia.Classes;
    using EldeNia.Controls;
    using EldeNia.Forms;

    public class fContactReport : EldeNia.Forms.fBaseForm {
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDComboControl cboService;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView grvResults;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cell positions in the grid, matching the order in which fillClasses adds its three
        /// columns.
        /// </summary>
        private const int _IDCOL = 0;
        private const int _CHECKEDCOL = 1;
        private const int _DESCRIPTIONCOL = 2;

        public fContactReport() {
            InitializeComponent();
        }

        private void fContactReport_Load(object sender, System.EventArgs e) {
            this.InitialFormSize = "441,403";
            this.fillCombos();
        }

        private void fillCombos() {
            _App.Combos.FillServiceCombo(cboService);
            this.fillClasses();
        }

        private void fillClasses() {
            DataTable dataTable = _App.Lookups.AssignedClass();
            // Working on a copy leaves the shared lookup table untouched when its first row is
            // deleted. The lookup must hold at least one row or Rows[0] throws.
            DataTable dt = dataTable.Copy();
            dt.Rows[0].Delete();
            // AcceptChanges drops the row marked deleted, so it does not stay in the table bound
            // to the grid.
            dt.AcceptChanges();

            this.grvResults.AllowUserToAddRows = false;
            this.grvResults.AllowUserToDeleteRows = false;
            // With auto generation off, only the three columns added below appear, in the order
            // the index constants expect.
            this.grvResults.AutoGenerateColumns = false;
            this.grvResults.AutoSize = true;
            this.grvResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvResults.DataSource = dt;

            DataGridViewColumn grvColumn = new DataGridViewTextBoxColumn();
            grvColumn.DataPropertyName = "ID";
            grvColumn.Name = "Class ID";
            grvColumn.ReadOnly = true;
            grvColumn.Width = 65;
            this.grvResults.Columns.Add(grvColumn);

            // The check box column is what the user ticks to pick classes; getSelectedClasses
            // reads it through _CHECKEDCOL.
            grvColumn = new DataGridViewCheckBoxColumn();
            grvColumn.DataPropertyName = "Selected";
            grvColumn.Name = "Selected";
            grvColumn.ReadOnly = readOnly;
            grvColumn.Width = 65;
            this.grvResults.Columns.Add(grvColumn);

            grvColumn = new DataGridViewTextBoxColumn();
            grvColumn.DataPropertyName = "Description";
            grvColumn.Name = "Description";
            grvColumn.ReadOnly = true;
            grvColumn.Width = 250;
            this.grvResults.Columns.Add(grvColumn);

            this.grvResults.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            this.grvResults.DefaultCellStyle.SelectionForeColor = Color.Black;

            this.grvResults.Columns[fContactReport._IDCOL].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(this.grvResults);
        }

        private void btnPrint_Click(object sender, System.EventArgs e) {
            if (this.cboService.SelectedIndex < 0) {
                _App.WinUtils.MessageOK("Please select a service", "Error");
            } else if (this.getSelectedClasses(true).Length == 0) {
                _App.WinUtils.MessageOK("Please select at least 1 class", "Error");
            } else {
                // The wait cursor stays on while the report is built, written to disk and shown.
                this.Cursor = Cursors.WaitCursor;
                cSimpleListItem service = (cSimpleListItem)this.cboService.SelectedItem;
                this.runReport(service);
                this.Cursor = Cursors.Default;
            }
        }
        private void runReport(cSimpleListItem serviceItem) {
            StringBuilder stringBuilder = new StringBuilder(1000);
            int records_shown = 0;
            string lastGroup = string.Empty;
            string count = string.Empty;
            string file_name = string.Empty;
            // The title appends the ticked class descriptions, for example "Contact Report -
            // Morning K1, K2" for service Morning with classes K1 and K2 ticked.
            string title = string.Format("Contact Report - {0} {1}", serviceItem.Description, this.getSelectedClasses(false));
            _App.ReportUtils.SetCaption(stringBuilder, title);

            // now generate  a grid that will be needed for the column widths
            ArrayList columnWidths = new ArrayList();
            // Six widths, one per heading below. The cells written in the loop use the same
            // percentages in the same order: 10, 5, 5, 15, 10, 10.
            columnWidths.Add(10);
            columnWidths.Add(5);
            columnWidths.Add(5);
            columnWidths.Add(15);
            columnWidths.Add(10);
            columnWidths.Add(10);
            _App.ReportUtils.InsertBoldLine(stringBuilder, columnWidths);

			ArrayList columnHeadings = new ArrayList();
			columnHeadings.Add("Child");
			columnHeadings.Add("Class");
			columnHeadings.Add("Birth Date  Age");
			columnHeadings.Add("Address");
            columnHeadings.Add("Phone");
            columnHeadings.Add("Parents");
			_App.ReportUtils.SetColumnHeaders(stringBuilder, columnWidths, columnHeadings);
			_App.ReportUtils.InsertBoldLine(stringBuilder, columnWidths);
            
            // ask for the report
            DataTable dt = _App.CheckIn.ContactReport(this.getSelectedClasses(true), serviceItem.Id);
            for (int i=0; i<dt.Rows.Count; i++) {
                records_shown++;
                // A heading row is written whenever SmallGroupName differs from the previous
                // row's, so each group gets a single heading only if the rows arrive ordered by
                // group. lastGroup starts empty, so the first row gets a heading unless its group
                // name is empty.
                if (!lastGroup.Equals(dt.Rows[i]["SmallGroupName"].ToString())) {
                    stringBuilder.AppendFormat("<tr>{0}", Environment.NewLine);
                    // The heading row leaves the first column blank and spans the remaining five.
                    stringBuilder.AppendFormat("<td width='10%'></td>{0}", Environment.NewLine);
                    stringBuilder.Append("<td colspan=5 width='75%'>");
                    stringBuilder.AppendFormat("{0} Group", dt.Rows[i]["SmallGroupName"].ToString());
                    stringBuilder.AppendFormat("</td>{0}", Environment.NewLine);
                    stringBuilder.AppendFormat("</tr>{0}", Environment.NewLine);
                    lastGroup = dt.Rows[i]["SmallGroupName"].ToString();
                }
                stringBuilder.AppendFormat("<tr>{0}", Environment.NewLine);
                stringBuilder.AppendFormat("<td width='10%'>");
                stringBuilder.AppendFormat("{0}, {1}", dt.Rows[i]["LastName"].ToString(), dt.Rows[i]["FirstName"].ToString());
                // Anyone whose Relation is not "Child" has " - " and the relation appended after
                // the last name, first name.
                if (dt.Rows[i]["Relation"].ToString() != "Child") {
                    stringBuilder.AppendFormat(" - {0}", dt.Rows[i]["Relation"].ToString());
                }
                stringBuilder.AppendFormat("</td>{0}", Environment.NewLine);
                stringBuilder.AppendFormat("<td width='5%'>");
                stringBuilder.Append(dt.Rows[i]["ClassName"].ToString());
                stringBuilder.AppendFormat("</td>{0}", Environment.NewLine);
                stringBuilder.AppendFormat("<td width='5%'>");
                // BirthDate is converted through its string form. If the short date equals
                // DefaultDateString it is treated as unknown and the cell is left blank. Otherwise
                // the date is followed by a line break and the age from GetAgeFromDate.
                DateTime birthdt = Convert.ToDateTime(dt.Rows[i]["BirthDate"].ToString());
                string birthdate = birthdt.ToShortDateString();
                string birthage = birthdt.ToShortDateString();
                if (birthage.Equals(_App.Settings.DefaultDateString)) {
                    birthdate = string.Empty;
                    birthage = string.Empty;
                } else {
                    birthdate = birthdt.ToShortDateString();
                    birthage = string.Format("<br/>{0} years old", _App.Settings.GetAgeFromDate(birthdt));
                }
                stringBuilder.AppendFormat("{0}{1}", birthdate, birthage);
                stringBuilder.AppendFormat("</td>{0}", Environment.NewLine);
                stringBuilder.AppendFormat("<td width='15%'>");
                stringBuilder.Append(dt.Rows[i]["FormattedAddress"].ToString());
                stringBuilder.AppendFormat("</td>{0}", Environment.NewLine);
                stringBuilder.AppendFormat("<td width='10%'>");
                stringBuilder.Append(dt.Rows[i]["HomePhone"].ToString());
                stringBuilder.AppendFormat("</td>{0}", Environment.NewLine);
                stringBuilder.AppendFormat("<td width='10%'>");
                stringBuilder.Append(dt.Rows[i]["Parents"].ToString());
                stringBuilder.AppendFormat("</td>{0}", Environment.NewLine);

                stringBuilder.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            
            _App.ReportUtils.InsertBoldLine(stringBuilder, columnWidths);
            // now generate the final line that shows the records displayed
            if (records_shown == 1) {
                count = string.Format("{0} Child Listed", records_shown).ToString();
            }
            else {
                count = string.Format("{0} Children Listed", records_shown).ToString();
            }
            _App.ReportUtils.SetFooter(stringBuilder, count);

             // determine the file name and path information so the report can be run.......
            file_name = String.Format("{0}ContactReport.htm", _App.WinUtils.AppPath);
            // The same file name is used on every run, so the file is rewritten each time, even
            // when no rows came back.
            _App.ReportUtils.StreamToDisk(stringBuilder,file_name, this.Name);
            
             // now finally - display the report
           if (records_shown > 0) {
                _App.ReportUtils.Show(file_name, title);
            } else {
                _App.WinUtils.MessageOK(count, "Results");
            }

        }

        /// <summary>
        /// Joins the ticked rows. With numbers true it joins the ID cells with commas, for example
        /// "3,7". With numbers false it joins the descriptions with a comma and a space, for
        /// example "K1, K2", because both the separator branch and the space branch fire after the
        /// first item. With nothing ticked it returns an empty string.
        /// </summary>
        private string getSelectedClasses(bool numbers) {
            StringBuilder stringBuilder = new StringBuilder(300);
            for (int rowCount = 0; rowCount < grvResults.Rows.Count; rowCount++) {
                if (Convert.ToBoolean(this.grvResults.Rows[rowCount].Cells[fContactReport._CHECKEDCOL].Value)) {
                    if (stringBuilder.ToString().Length > 0) {
                        stringBuilder.Append(",");
                    }
                    if (numbers) {
                        stringBuilder.Append(this.grvResults.Rows[rowCount].Cells[fContactReport._IDCOL].Value.ToString());
                    } else {
                        if (stringBuilder.ToString().Length > 0) {
                            stringBuilder.Append(" ");
                        }
                        stringBuilder.Append(this.grvResults.Rows[rowCount].Cells[fContactReport._DESCRIPTIONCOL].Value.ToString());
                    }
                }
            }
            return stringBuilder.ToString();
        }

        private void fContactReport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Removes this form's entry from the FormStack, looked up by its Tag, when the form
            // closes.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fContactReport));
            this.label1 = new System.Windows.Forms.Label();
            this.cboService = new EldeNia.Controls.OCDComboControl();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grvResults = new System.Windows.Forms.DataGridView();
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
            this.cboService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboService.FormattingEnabled = true;
            this.cboService.Location = new System.Drawing.Point(12, 25);
            this.cboService.Name = "cboService";
            this.cboService.ReadOnly = false;
            this.cboService.RequiredFieldValidation = false;
            this.cboService.Size = new System.Drawing.Size(399, 21);
            this.cboService.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(12, 329);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvResults.Location = new System.Drawing.Point(12, 63);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(399, 249);
            this.grvResults.TabIndex = 2;
            // 
            // fContactReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 367);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cboService);
            this.Controls.Add(this.label1);
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Contact Report";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fContactReport";
            this.ShowIcon = true;
            this.Text = "Contact Report";
            this.Load += new System.EventHandler(this.fContactReport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fContactReport_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboService, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
