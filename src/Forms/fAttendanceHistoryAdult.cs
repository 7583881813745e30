/*
 * Shows one person's attendance records for a calendar date in a grid, and lets a user whose roles
 * pass the check-in test delete a record, but only when the shown date is the server's current
 * date. Populate has to run before the form loads: it stores the person id and date and decides
 * whether deletion is allowed, and the Load handler then selects that date in the calendar and
 * fills the grid. Picking another date runs the same display routine again. A successful delete
 * reloads the grid for the server's date. A right-click on the grid's top-left header cell opens a
 * menu that exports all rows or only the selected rows.
 */
namespace EldeNia.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using EldeNia.Classes;
    using EldeNia.Controls;
    using EldeNia.Properties;
    using OCDBusinessData;

    /// <summary>
    /// Displays an individual person's attendance history when a calendar date is chosen
    /// </summary>
    public class fAttendanceHistoryAdult : fBaseForm
    {
        #region Data Elements

        /// <summary>
        /// Index of the grid column holding the attendance record id. It is used both to hide that
        /// column and to read the id for deletion, so the history query must return the id first.
        /// </summary>
        private const int _IdCol = 0;

        /// <summary>
        /// Set to true only in Populate. While it is false, the delete button stays hidden on every
        /// date.
        /// </summary>
        private bool _CanDelete = false;

        private IContainer components = null;
        private Label lblParents;
        private DataGridView grvResults;
        private MonthCalendar calAttendance;
        private OCDTableLayoutPanel tblMain;
        private Button btnDelete;
        private ToolTip toolTip1;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuBaseCancel;
        /// <summary>
        /// Person and date stored by Populate and read by the Load handler. If Populate is not
        /// called, the form shows person 0 for today's date.
        /// </summary>
        private int _personId = 0;
        private DateTime _attendanceDate = DateTime.Today;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Standard forms constructor
        /// </summary>
        public fAttendanceHistoryAdult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the resources used by the Form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and the popup menu created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Public Method

        public void Populate(cApplication app, int personId, DateTime attendanceDate)
        {
            _personId = personId;
            _attendanceDate = attendanceDate;

            Populate(app);

            // Deletion needs both conditions: the user's highest role id is not above the Checkin
            // role id, and the user holds Checkin. For example, with Checkin id 3, a highest role
            // id of 3 allows deletion and 5 does not.
            if (!(_App.Security.GetUserHighestRoleId(_App.Settings.UserId) > _App.Security.GetRoleId("Checkin")) &&
                _App.Security.UserHasRole(_App.Settings.UserId, "Checkin"))
            {
                _CanDelete = true;
            }
        }

        #endregion

        #region Private/Protected Methods

        /// <summary>
        /// Prepares the form when it loads
        /// </summary>
        private void fAttendanceHistoryAdult_Load(object sender, EventArgs e)
        {
            this.toolTip1.Active = Settings.Default.ShowTooltips;
            InitialFormSize = "729,619";

            this.Text = String.Format("Attendance for Person # {0}", _personId);
            // Selects a single day so the calendar highlights the same date the grid shows.
            calAttendance.SelectionStart = _attendanceDate;
            calAttendance.SelectionEnd = calAttendance.SelectionStart;
            // The grid is filled directly because DateSelected, the only calendar event wired
            // here, is raised by user selection, not by setting SelectionStart in code.
            showRecord(_attendanceDate);

        }

        /// <summary>
        /// Display the attendance record for the selected date.
        /// </summary>
        /// <param name="serviceDate"></param>
        private void showRecord(DateTime serviceDate)
        {

            DataTable dt = _App.AttendanceManager.GetPersonHistoryDisplay(_personId, serviceDate, true);
            // A null result leaves whatever the grid showed before unchanged.
            if (dt != null)
            {
                this._App.FormUtils.FormatAndFillGrid(this.grvResults, dt, true , System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
                // Column 0 is the record id, and it is shown only when the application setting
                // asks for ids in grids.
                grvResults.Columns[_IdCol].Visible = this._App.Settings.ShowRecordIdsInGrids;
            }

            // Compares against the date part of the server time, so a calendar date at midnight
            // matches all day. For example, with the server at 14:30 on the same day, the button
            // shows if _CanDelete is set.
            btnDelete.Visible = (serviceDate == _App.CurrentServiceUtils.ServerDateTime.Date && _CanDelete);
        }

        /// <summary>
        /// Display the attendance record for the selected date.
        /// </summary>
        private void calAttendance_DateSelected(object sender, DateRangeEventArgs e)
        {
            // For a range selection only the first day is shown.
            showRecord(e.Start);
        }

        /// <summary>
        /// Delete the person's attendance record
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults, "Please select a person's attendance record first");
            if (row != null)
            {
                // The id comes from the hidden first column, so deletion works whether or not ids
                // are displayed.
                string attId = row.Cells[_IdCol].Value.ToString();
                // Only the id and the current user are set on the object passed to Delete.
                cAttendance attendance = new cAttendance(_App.Settings.UserId);
                attendance.AttendanceId = Convert.ToInt32(attId);
                if (_App.WinUtils.YesNo("Delete this person's attendance record. Are you sure?", "Delete Attendance"))
                {
                    if (_App.AttendanceManager.Delete(attendance))
                    {
                        // Reloads the server's current date, which is the only date on which the
                        // delete button is visible.
                        showRecord(_App.CurrentServiceUtils.ServerDateTime.Date);
                    }
                    else
                    {
                        // The failure text comes from the attendance object that Delete was given.
                        _App.WinUtils.MessageOK(attendance.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        /// <summary>
        /// Sort the grid by the clicked column
        /// </summary>
        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is handled by the shared static handler on the base form.
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }
        /// <summary>
        /// Popup menu for exporting the grid
        /// </summary>
        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = grvResults.HitTest(e.X, e.Y);
                // Only the top-left corner header opens the export menu; right-clicks on cells or
                // other headers do nothing.
                if (hit.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    this.popupGrid.Show(this.grvResults, e.X, e.Y);
                }
            }
        }

        /// <summary>
        /// Export the entire grid to Excel
        /// </summary>
        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selects every row first because the export works from the current selection, as the
            // selected-records item shows; the rows stay selected afterwards.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        /// <summary>
        /// Export highlighted rows to Excel
        /// </summary>
        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        /// <summary>
        /// Cancels the popup menu (Nothing happens)
        /// </summary>
        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            this.popupGrid.Hide();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblParents = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.calAttendance = new System.Windows.Forms.MonthCalendar();
            this.tblMain = new EldeNia.Controls.OCDTableLayoutPanel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.tblMain.SuspendLayout();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblParents
            // 
            this.lblParents.AutoSize = true;
            this.lblParents.BackColor = System.Drawing.Color.Transparent;
            this.lblParents.Location = new System.Drawing.Point(3, 0);
            this.lblParents.Name = "lblParents";
            this.lblParents.Size = new System.Drawing.Size(40, 13);
            this.lblParents.TabIndex = 0;
            this.lblParents.Text = "Person";
            this.lblParents.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grvResults
            // 
            this.tblMain.SetColumnSpan(this.grvResults, 2);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle2;
            this.grvResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvResults.Location = new System.Drawing.Point(3, 16);
            this.grvResults.Name = "grvResults";
            this.tblMain.SetRowSpan(this.grvResults, 3);
            this.grvResults.Size = new System.Drawing.Size(699, 152);
            this.grvResults.TabIndex = 1;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            // 
            // calAttendance
            // 
            this.calAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.calAttendance.Location = new System.Drawing.Point(9, 181);
            this.calAttendance.Name = "calAttendance";
            this.calAttendance.TabIndex = 6;
            this.toolTip1.SetToolTip(this.calAttendance, "Choose various dates to view other attendance days");
            this.calAttendance.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.calAttendance_DateSelected);
            // 
            // tblMain
            // 
            this.tblMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tblMain.BackColor = System.Drawing.Color.Transparent;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 262F));
            this.tblMain.Controls.Add(this.btnDelete, 1, 4);
            this.tblMain.Controls.Add(this.calAttendance, 0, 4);
            this.tblMain.Controls.Add(this.lblParents, 0, 0);
            this.tblMain.Controls.Add(this.grvResults, 0, 1);
            this.tblMain.Location = new System.Drawing.Point(7, 8);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 5;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.Size = new System.Drawing.Size(705, 352);
            this.tblMain.TabIndex = 7;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.Location = new System.Drawing.Point(489, 174);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(213, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete Selected Attendance Record";
            this.toolTip1.SetToolTip(this.btnDelete, "Selecting a child record - you may delete the record for this week only");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // popupGrid
            // 
            this.popupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBaseExportEntireGrid,
            this.mnuBaseExportSelectedRecords,
            this.toolStripMenuItem1,
            this.mnuBaseCancel});
            this.popupGrid.Name = "gridPopup";
            this.popupGrid.Size = new System.Drawing.Size(200, 76);
            // 
            // mnuBaseExportEntireGrid
            // 
            this.mnuBaseExportEntireGrid.Name = "mnuBaseExportEntireGrid";
            this.mnuBaseExportEntireGrid.Size = new System.Drawing.Size(199, 22);
            this.mnuBaseExportEntireGrid.Text = "Export Entire Grid";
            this.mnuBaseExportEntireGrid.Click += new System.EventHandler(this.mnuBaseExportEntireGrid_Click);
            // 
            // mnuBaseExportSelectedRecords
            // 
            this.mnuBaseExportSelectedRecords.Name = "mnuBaseExportSelectedRecords";
            this.mnuBaseExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
            this.mnuBaseExportSelectedRecords.Text = "Export Selected Records";
            this.mnuBaseExportSelectedRecords.Click += new System.EventHandler(this.mnuBaseExportSelectedRecords_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
            // 
            // mnuBaseCancel
            // 
            this.mnuBaseCancel.Name = "mnuBaseCancel";
            this.mnuBaseCancel.Size = new System.Drawing.Size(199, 22);
            this.mnuBaseCancel.Text = "Cancel Export";
            this.mnuBaseCancel.Click += new System.EventHandler(this.mnuBaseCancel_Click);
            // 
            // fAttendanceHistoryAdult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 402);
            this.Controls.Add(this.tblMain);
            this.formText = "Attendance";
            this.Name = "fAttendanceHistoryAdult";
            this.Text = "Attendance";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fAttendanceHistoryAdult_Load);
            this.Controls.SetChildIndex(this.tblMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
