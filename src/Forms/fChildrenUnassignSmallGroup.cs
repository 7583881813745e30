/*
 * Lists the children returned for a chosen start date and clears the small-group assignment of
 * whichever rows the user selects. The calendar drives the grid: each date change calls
 * getRecords, which asks AttendanceManager for the rows, fills the grid and updates the
 * record-count label. Processing works one selected row at a time. It reloads the person by the ID
 * in the first grid column, zeroes the small group and, depending on the two check boxes, the
 * class and preferred service as well. It saves each person and then reloads the grid for the same
 * date.
 */
namespace EldeNia.Forms {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using EldeNia.Classes;
    using EldeNia.Controls;
    using EldeNia.Reports;

    using OCDBusinessData;

    public class fChildrenUnassignSmallGroup : EldeNia.Forms.fBaseForm {
        /// <summary>
        /// Position of the record ID column. getRecords hides it according to settings, and
        /// btnProcess_Click still reads each person's ID from it while it is hidden.
        /// </summary>
        private const int _IDCol = 0;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.MonthCalendar calDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkRemovePreferredService;
        private System.Windows.Forms.CheckBox chkRemoveAssignedClass;
        private System.ComponentModel.IContainer components = null;

        public fChildrenUnassignSmallGroup() {
            InitializeComponent();
        }
        
        private void fChildrenUnassignSmallGroup_Load(object sender, System.EventArgs e) {
            this.InitialFormSize = "683,490";

            // The default start date is 28 days before the latest Sunday, and MaxDate stops a
            // future date from being picked.
            this.calDate.SetDate(_App.Settings.GetLatestSunday().AddDays(-28));
            this.calDate.MaxDate = DateTime.Today;
        }

        private void getRecords() {
            DataTable dt = _App.AttendanceManager.GetChildrenForUnassignSmallGroup(this.calDate.SelectionStart);
            _App.FormUtils.FormatAndFillGrid(this.grvResults, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            this.grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            this.showCount();
        }

        private void showCount() {
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void btnProcess_Click(object sender, System.EventArgs e) {
            DataGridViewSelectedRowCollection selectedRows = this.grvResults.SelectedRows;
            if (selectedRows.Count == 0) {
                _App.WinUtils.MessageOK("Please select at least 1 child from the grid");
            } else {
                if (!_App.WinUtils.YesNo(string.Format("Unassign these {0} children?", selectedRows.Count), "Unassign Small Groups")) {
                    return;
                }
                // Each person is fetched and saved separately, so rows processed before a failing
                // one stay updated.
                foreach (DataGridViewRow dr in selectedRows) {
                    int id = Convert.ToInt32(dr.Cells[_IDCol].Value);
                    cPerson person = _App.PersonManager.GetRecord(id, _App.Settings.UserId);
                    // Zero is the value written for no small group. Class and preferred service
                    // are cleared the same way, but only when their check box is ticked.
                    person.SmallGroupId = 0;
                    if (this.chkRemoveAssignedClass.Checked) {
                        person.ClassId = 0;
                    }
                    if (this.chkRemovePreferredService.Checked) {
                        person.PreferredServiceId = 0;
                    }
                    _App.PersonManager.Update(person);
                }
                // Reloading with the same date refreshes the grid and count, so children the query
                // no longer returns drop off the list.
                this.getRecords();
            }
        }

        private void fChildrenUnassignSmallGroup_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Only a form that was given a Tag is removed from the FormStack on close.
            if (this.Tag != null) {
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
            }
        }

        private void calDate_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e) {
            this.getRecords();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fChildrenUnassignSmallGroup));
            this.btnProcess = new System.Windows.Forms.Button();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.calDate = new System.Windows.Forms.MonthCalendar();
            this.label1 = new System.Windows.Forms.Label();
            this.chkRemovePreferredService = new System.Windows.Forms.CheckBox();
            this.chkRemoveAssignedClass = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProcess.Location = new System.Drawing.Point(11, 383);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(75, 23);
            this.btnProcess.TabIndex = 5;
            this.btnProcess.Text = "Process";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(593, 160);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(56, 13);
            this.lblRecords.TabIndex = 3;
            this.lblRecords.Text = "0 Records";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.grvResults.Location = new System.Drawing.Point(12, 176);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(659, 188);
            this.grvResults.TabIndex = 4;
            // 
            // calDate
            // 
            this.calDate.Location = new System.Drawing.Point(11, 9);
            this.calDate.Name = "calDate";
            this.calDate.TabIndex = 0;
            this.calDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calDate_DateChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(250, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(421, 54);
            this.label1.TabIndex = 1;
            this.label1.Text = "Selected Children will be unassigned that have not attended at least twice since" +
                " the chosen date";
            // 
            // chkRemovePreferredService
            // 
            this.chkRemovePreferredService.AutoSize = true;
            this.chkRemovePreferredService.BackColor = System.Drawing.Color.Transparent;
            this.chkRemovePreferredService.Location = new System.Drawing.Point(292, 88);
            this.chkRemovePreferredService.Name = "chkRemovePreferredService";
            this.chkRemovePreferredService.Size = new System.Drawing.Size(245, 17);
            this.chkRemovePreferredService.TabIndex = 2;
            this.chkRemovePreferredService.TabStop = false;
            this.chkRemovePreferredService.Text = "Remove them from their Preferred Service also";
            this.chkRemovePreferredService.UseVisualStyleBackColor = true;
            // 
            // chkRemoveAssignedClass
            // 
            this.chkRemoveAssignedClass.AutoSize = true;
            this.chkRemoveAssignedClass.BackColor = System.Drawing.Color.Transparent;
            this.chkRemoveAssignedClass.Location = new System.Drawing.Point(292, 122);
            this.chkRemoveAssignedClass.Name = "chkRemoveAssignedClass";
            this.chkRemoveAssignedClass.Size = new System.Drawing.Size(234, 17);
            this.chkRemoveAssignedClass.TabIndex = 6;
            this.chkRemoveAssignedClass.TabStop = false;
            this.chkRemoveAssignedClass.Text = "Remove them from their Assigned Class also";
            this.chkRemoveAssignedClass.UseVisualStyleBackColor = true;
            // 
            // fChildrenUnassignSmallGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 419);
            this.Controls.Add(this.chkRemoveAssignedClass);
            this.Controls.Add(this.chkRemovePreferredService);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.calDate);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnProcess);
            this.formText = "Unassign Children from Small Groups";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fChildrenUnassignSmallGroup";
            this.ShowIcon = true;
            this.Text = "Unassign Children from Small Groups";
            this.Load += new System.EventHandler(this.fChildrenUnassignSmallGroup_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fChildrenUnassignSmallGroup_FormClosing);
            this.Controls.SetChildIndex(this.btnProcess, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.calDate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.chkRemovePreferredService, 0);
            this.Controls.SetChildIndex(this.chkRemoveAssignedClass, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
