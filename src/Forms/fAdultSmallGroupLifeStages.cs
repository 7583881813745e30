/*
 * List form for adult small group life stages. getRecords loads the grid from the life stage
 * manager, hides the ID column unless settings ask for it, and updates the record count. Every
 * action reads the record id from column 0 of the selected row, and the history title takes the
 * description from column 1. View, Change, double-click and Add all open the detail form through
 * dialog, where a negative id requests a read-only, modeless window. The grid reloads only after a
 * modal add or change that did not end in Cancel, and Delete is refused while any small group uses
 * the stage.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms {
    public class fAdultSmallGroupLifeStages : fBaseForm {
        /// <summary>
        /// Owns the context menu created in InitializeComponent, so Dispose releases the menu along
        /// with the form.
        /// </summary>
        private IContainer components = null;
        private const int _IDCol = 0;
        private const int _DescriptionCol = 1;
        /// <summary>
        /// Holds the id of the row last opened through edit, or the Id left on the detail form
        /// after an add.
        /// </summary>
        private string _selectedId = string.Empty;
        private Button btnExport;
        private Button btnView;
        private Button btnChange;
        private Button btnAdd;
        private Label lblRecords;
        private DataGridView grvResults;
        private Button btnDelete;
        private Button btnHistory;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuBaseCancel;

        public fAdultSmallGroupLifeStages() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires each button, the grid's click events, the popup menu
        /// items and the form's Load and FormClosing handlers. The popup menu is not added to
        /// Controls and appears only through grvResults_CellMouseClick.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHistory.Location = new System.Drawing.Point(335, 383);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(75, 23);
            this.btnHistory.TabIndex = 4;
            this.btnHistory.Text = "History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(254, 383);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.Location = new System.Drawing.Point(416, 383);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnView.Location = new System.Drawing.Point(11, 383);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChange.Location = new System.Drawing.Point(173, 383);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(92, 383);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(579, 9);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(56, 13);
            this.lblRecords.TabIndex = 0;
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
            this.grvResults.Location = new System.Drawing.Point(12, 27);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(623, 337);
            this.grvResults.TabIndex = 1;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // 
            // popupGrid
            // 
            this.popupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBaseExportEntireGrid,
            this.mnuBaseExportSelectedRecords,
            this.toolStripMenuItem1,
            this.mnuBaseCancel});
            this.popupGrid.Name = "gridPopup";
            this.popupGrid.Size = new System.Drawing.Size(200, 98);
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
            // fAdultSmallGroupLifeStages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 419);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnAdd);
            this.formText = "Adult Small Group Life Stage";
            this.Name = "fAdultSmallGroupLifeStages";
            this.Text = "Adult Small Group Life Stage";
            this.Load += new System.EventHandler(this.fAdultSmallGroupLifeStages_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAdultSmallGroupLifeStages_FormClosing);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnChange, 0);
            this.Controls.SetChildIndex(this.btnView, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void fAdultSmallGroupLifeStages_Load(System.Object sender, System.EventArgs e) {
            this.InitialFormSize = "646,425";
            getRecords();
        }

        private void getRecords() {
            var dt = _App.AdultSmallGroupManager.LifeStageManager.GetGridDisplay();
            _App.FormUtils.FormatAndFillGrid(this.grvResults, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Column 0 stays in the grid even when hidden, because every action reads the record
            // id from it.
            this.grvResults.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(this.grvResults);
            showCount();
        }

        private void showCount() {
            this.lblRecords.Text = string.Format("{0} Records", this.grvResults.Rows.Count);
        }

        private void btnView_Click(System.Object sender, System.EventArgs e) {
            this.edit(true);
        }

        private void btnAdd_Click(System.Object sender, System.EventArgs e) {
            // An empty id puts dialog into add mode.
            if (this.dialog(string.Empty)) {
                this.getRecords();
            }
        }

        private void btnChange_Click(System.Object sender, System.EventArgs e) {
            this.edit(false);
        }

        private void btnDelete_Click(System.Object sender, System.EventArgs e) {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(this.grvResults);
            if (row != null) {
                string id = row.Cells[0].Value.ToString();
                // The usage count is checked before the confirmation, so a stage that is in use
                // never reaches the Yes/No prompt.
                int memberCount = _App.AdultSmallGroupManager.LifeStageManager.GetMemberCount(id);
                if (memberCount > 0) {
                    _App.WinUtils.MessageOK(string.Format("There are {0} small groups using this life stage." + Environment.NewLine + Environment.NewLine + "Delete Canceled!", memberCount));
                } else {
                    if (!_App.WinUtils.YesNo("Delete this life stage. Are you sure?", "Delete Life Stage")) {
                        return;
                    }
                    // Only the id and the current user id are set on the record passed to Delete.
                    // On failure, the manager's message is read back from the same record.
                    cAdultSmallGroupLifeStage record = new cAdultSmallGroupLifeStage(_App.Settings.UserId);
                    record.AdultSmallGroupLifeStageID = Convert.ToInt32(id);
                    if (_App.AdultSmallGroupManager.LifeStageManager.Delete(record)) {
                        getRecords();
                    } else {
                        _App.WinUtils.MessageOK(record.ErrorMessage);
                    }
                }
            }
        }

        private void btnExport_Click(System.Object sender, System.EventArgs e) {
            _App.FormUtils.ExportCSVToExcel(this.grvResults);
        }

        private void grvResults_DoubleClick(object sender, EventArgs e) {
            this.edit(false);
        }

        /// <summary>
        /// With readOnly true, the stage opens for viewing and the grid is not refreshed. With
        /// false, it opens for editing and the grid reloads unless the dialog was cancelled.
        /// </summary>
        private void edit(bool readOnly) {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(this.grvResults);
            if (row != null) {
                row = this.grvResults.SelectedRows[0];
                string id = row.Cells[0].Value.ToString();
                this._selectedId = id;
                if (readOnly) {
                    // Read only connvey with a negative id value.
                    id = (Convert.ToInt32(id) * -1).ToString();
                    this.dialog(id);
                } else {
                    if (this.dialog(id)) {
                        this.getRecords();
                    }
                }
            }
        }

        /// <summary>
        /// Handles three cases by id. A positive id opens a modal editor with auto shutdown. A
        /// negative id, or "0", opens a modeless window and returns false at once. An empty string
        /// opens a modal editor with Id 0 and then copies the form's Id into _selectedId. Any modal
        /// result other than Cancel returns true.
        /// </summary>
        private bool dialog(string adultSmallGroupLifeStageID) {
            fAdultSmallGroupLifeStage f = new fAdultSmallGroupLifeStage();

            f.Populate(_App);
            f.formMaximizeBox = false;
            f.formMinimizeBox = false;
            if (adultSmallGroupLifeStageID.Length > 0) {
                f.Id = Convert.ToInt32(adultSmallGroupLifeStageID);
                if (f.Id > 0) {
                    f.EngageAutoShutdown();
                    f.ShowDialog();
                } else {
                    f.Show();
                    return false;
                }
            } else {
                f.Id = 0;
                f.EngageAutoShutdown();
                f.ShowDialog();
                this._selectedId = f.Id.ToString();
            }
            return !(f.DialogResult == DialogResult.Cancel);
        }

        private void btnHistory_Click(object sender, EventArgs e) {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(this.grvResults);
            if (row != null) {
                int id = Convert.ToInt32(row.Cells[0].Value.ToString());
                string title = string.Format("Life Stage : {0}", row.Cells[1].Value.ToString());
                // Audit rows are found by the numeric id together with the table name.
                var dt = _App.AuditTrailHistory.GetAuditHistoryRecords(id, "tblAdultSmallGroupLifeStage");
                _App.AuditTrailHistory.ShowAuditHistoryRecords(dt, title);
            }
        }

        private void fAdultSmallGroupLifeStages_FormClosing(object sender, FormClosingEventArgs e) {
            // Tag holds the key under which this form sits in the form stack; a form with no Tag
            // is skipped.
            if (this.Tag != null) {
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
            }
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Only a right click on the top-left header cell opens the export menu; right clicks
            // on ordinary cells do nothing here.
            if (e.Button == MouseButtons.Right) {
                DataGridView.HitTestInfo hit = grvResults.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.TopLeftHeader) {
                    this.popupGrid.Show(this.grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e) {
            // Selecting every cell first is the only difference from the selected-records item,
            // which calls the same export on the user's current selection.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e) {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e) {
            popupGrid.Hide();
        }
    }
}
