/*
 * Shows parent location records in a grid where the user can add or change a record through an
 * fParentLocation dialog, view a record's audit history, or export rows from a menu on the grid's
 * corner. getRecords loads the table from _App.ParentLocationManager, fills the grid and refreshes
 * the record count label. When a dialog closes with any result other than Cancel, the grid is
 * reloaded, sorted again by _sortedColumn and _sortedAscending, and the row with the remembered id
 * is selected again. The dialog method reads its mode from its string argument: an empty string
 * means add, a positive id means a modal edit, and a negative id means a non-modal view. Closing
 * the form removes its Tag key from _App.FormStack.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldeNia;
using EldeNia.Controls;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public class fParentLocations : fBaseForm
    {
        private Button btnAdd;
        /// <summary>
        /// Column holding the record id, which edit, history and ResetSelectedRow read; it is shown
        /// only when ShowRecordIdsInGrids is set.
        /// </summary>
        private const int _IdCol = 0;
        /// <summary>
        /// Column whose text is placed after "Parent Location : " in the audit history caption.
        /// </summary>
        private const int _DescriptionCol = 2;
        private IContainer components = null;
        private Label lblRecords;
        private DataGridView grvResults;
        /// <summary>
        /// Id of the row to select again after an add; it is set from the dialog's Id after an add,
        /// or from the chosen row in edit.
        /// </summary>
        private string _selectedId = string.Empty;
        /// <summary>
        /// Looked up by name in the grid's Columns after every reload, so it must match a column
        /// name in the table from GetGridDisplay.
        /// </summary>
        private string _sortedColumn = "SortOrder";
        private bool _sortedAscending = true;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuBaseCancel;
        private Button btnChange;
        private Button btnHistory;

        public fParentLocations()
        {
            InitializeComponent();
        }

        private void fParentLocations_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "808,372";
            getRecords();
        }

        private void getRecords()
        {
            // The column settings below come after the fill, because the fill decides which
            // columns the grid has.
            DataTable table = _App.ParentLocationManager.GetGridDisplay();

            _App.FormUtils.FormatAndFillGrid(grvResults, table, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_IdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);
            showCount();
        }

        private void showCount()
        {
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty id makes dialog open in add mode; the grid is reloaded only if that dialog
            // was not cancelled.
            if (dialog(string.Empty))
            {
                getRecords();
                // A reload drops the grid's sort, so the stored sort is applied again before the
                // new row is selected.
                DataGridViewColumn column = grvResults.Columns[this._sortedColumn];
                if (this._sortedAscending)
                {
                    grvResults.Sort(column, ListSortDirection.Ascending);
                }
                else
                {
                    grvResults.Sort(column, ListSortDirection.Descending);
                }
                // dialog set _selectedId to the new record's Id, which lets this call find the row
                // that was just added.
                _App.FormUtils.ResetSelectedRow(_selectedId, _IdCol, grvResults);
            }
        }

        /// <summary>
        /// With readOnly set, the id is negated, for example 42 becomes "-42", so dialog shows the
        /// record without waiting and returns false, and nothing is reloaded.
        /// </summary>
        private void edit(bool readOnly)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row != null)
            {
                row = grvResults.SelectedRows[0];
                string edit_id = row.Cells[_IdCol].Value.ToString();
                // The id is remembered before the dialog opens, so a later add can still select a
                // sensible row.
                _selectedId = edit_id;
                if (readOnly)
                {
                    int temp_id = Convert.ToInt32(edit_id);
                    temp_id = temp_id * -1;
                    edit_id = temp_id.ToString();
                    dialog(edit_id);
                }
                else
                {
                    if (dialog(edit_id))
                    {
                        getRecords();
                        DataGridViewColumn column = grvResults.Columns[this._sortedColumn];
                        if (this._sortedAscending)
                        {
                            grvResults.Sort(column, ListSortDirection.Ascending);
                        }
                        else
                        {
                            grvResults.Sort(column, ListSortDirection.Descending);
                        }
                        _App.FormUtils.ResetSelectedRow(edit_id, _IdCol, grvResults);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when a modal dialog closes with a result other than Cancel; the
        /// non-modal view path always returns false.
        /// </summary>
        private bool dialog(string parentLocationId)
        {
            fParentLocation dialog = new fParentLocation();
            // Populate receives the application object before Id or any other setting is applied.
            dialog.Populate(this._App);

            //we handle maximum and minimum boxes
            dialog.formMaximizeBox = false;
            dialog.formMinimizeBox = false;

            if (parentLocationId.Length > 0)
            {
                // Convert.ToInt32 throws if the id text is not numeric; the sign of the result
                // chooses between edit and view.
                dialog.Id = Convert.ToInt32(parentLocationId);
                if (dialog.Id > 0)
                {
                    // Both modal paths start the auto shutdown before ShowDialog blocks.
                    dialog.EngageAutoShutdown();
                    dialog.ShowDialog();
                }
                else
                {
                    // Show returns at once, so no DialogResult can be read yet, and the caller is
                    // told that nothing changed.
                    dialog.Show();
                    return false;
                }
            }
            else
            {
                dialog.Id = 0;
                dialog.EngageAutoShutdown();
                dialog.ShowDialog();
                // After an add, the dialog's Id is read back so that the new row can be selected
                // again once the grid is reloaded.
                _selectedId = dialog.Id.ToString();
            }
            return dialog.DialogResult != DialogResult.Cancel;
        }

        private void fParentLocations_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is removed from the stack only if it was given a Tag key.
            if (this.Tag != null)
            {
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // a right click on the top left header shows the export menu
            if (e.Button == MouseButtons.Right)
            {
                // Only a right click on the top-left header cell opens the export menu; right
                // clicks on other cells do nothing.
                DataGridView.HitTestInfo info = grvResults.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Both export items call the same method and differ only in this SelectAll, so the
            // grid's selection decides which rows go out.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            // Exports whatever rows are selected at the moment.
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fParentLocations));
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(12, 300);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(727, 9);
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
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = DataGridViewCellStyle1;
            this.grvResults.Location = new System.Drawing.Point(12, 27);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(771, 254);
            this.grvResults.TabIndex = 1;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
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
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChange.Location = new System.Drawing.Point(93, 300);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 3;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHistory.Location = new System.Drawing.Point(174, 300);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(75, 23);
            this.btnHistory.TabIndex = 5;
            this.btnHistory.Text = "History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // fParentLocations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 336);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnAdd);
            this.formText = "Parent Locations";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fParentLocations";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parent Locations";
            this.Load += new System.EventHandler(this.fParentLocations_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fParentLocations_FormClosing);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.btnChange, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            // A double click and the Change button both open the record for editing, not for
            // viewing.
            edit(false);
        }
        private void btnChange_Click(object sender, EventArgs e)
        {
            edit(false);
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
           // GetSelectedRow returns null when no row is chosen, and in that case no history is
           // shown.
           DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row != null)
            {
                // The id and table name pick this record's audit trail.
                int selectedParentLocationId = Convert.ToInt32(row.Cells[_IdCol].Value.ToString());
                // The caption is built from the description column of the chosen row.
                string caption = string.Format("Parent Location : {0}",
                                               row.Cells[_DescriptionCol].Value.ToString());
                DataTable table = _App.AuditTrailHistory.GetAuditHistoryRecords(selectedParentLocationId,
                                                                                "tblParentLocation");
                _App.AuditTrailHistory.ShowAuditHistoryRecords(table, caption);
            }
        }
    }
}
