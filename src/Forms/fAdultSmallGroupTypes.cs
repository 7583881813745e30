/*
 * Shows adult small group types in a grid and opens the fAdultSmallGroupType dialog for a single
 * record. View, Change and a double-click go through edit, which reads the id from the selected
 * row's first cell and passes it to dialog; Add passes an empty id. dialog chooses the mode from
 * that id string, and the grid is refilled only after a modal dialog that did not end with Cancel.
 * Delete refuses while any small group uses the type. History shows audit rows for the id from
 * tblAdultSmallGroupType. Right-clicking the grid's top-left header cell opens a menu for
 * exporting the whole grid or only the selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms {
    /// <summary>
    /// Lists adult small group types; View, Add, Change, Delete and History act on the
    /// selected grid row, whose first cell holds the record id.
    /// </summary>
    public partial class fAdultSmallGroupTypes : fBaseForm {
        private const int _IDCol = 0;
        private const int _DescriptionCol = 1;
        /// <summary>
        /// The id of the type last opened in a dialog, or the id the add dialog reports back.
        /// </summary>
        private string _selectedId = string.Empty;

        public fAdultSmallGroupTypes() {
            this.InitializeComponent();
        }

        private void fAdultSmallGroupTypes_Load(System.Object sender, System.EventArgs e) {
            this.InitialFormSize = "646,425";
            getRecords();
        }

        private void getRecords() {
            var dt = _App.AdultSmallGroupManager.GroupTypeManager.GetGridDisplay();
            _App.FormUtils.FormatAndFillGrid(this.grvResults, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Column 0 holds the record id that every action reads.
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
            // The list is refilled only when the add dialog did not end with Cancel.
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
                // The id stays as cell text for GetMemberCount and is converted to an int only to
                // build the record to delete.
                string id = row.Cells[0].Value.ToString();
                // A type still used by any small group may not be deleted; the user is told
                // the count and nothing is removed.
                int memberCount = _App.AdultSmallGroupManager.GroupTypeManager.GetMemberCount(id);
                if (memberCount > 0) {
                    _App.WinUtils.MessageOK(string.Format("There are {0} small groups using this type." + Environment.NewLine + Environment.NewLine + "Delete Canceled!", memberCount));
                } else {
                    // The confirmation comes after the usage check, so the user is never asked
                    // about a delete that would be refused anyway.
                    if (!_App.WinUtils.YesNo("Delete this type. Are you sure?", "Delete Type")) {
                        return;
                    }
                    cAdultSmallGroupType record = new cAdultSmallGroupType(_App.Settings.UserId);
                    record.AdultSmallGroupTypeID = Convert.ToInt32(id);
                    if (_App.AdultSmallGroupManager.GroupTypeManager.Delete(record)) {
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

        private void edit(bool readOnly) {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(this.grvResults);
            if (row != null) {
                row = this.grvResults.SelectedRows[0];
                string id = row.Cells[0].Value.ToString();
                this._selectedId = id;
                if (readOnly) {
                    // Read only connvey with a negative id value.
                    id = (Convert.ToInt32(id) * -1).ToString();
                    // dialog returns false for a negative id, so View never triggers a refill. For
                    // example, row id 12 is opened as -12 in a modeless window.
                    this.dialog(id);
                } else {
                    if (this.dialog(id)) {
                        this.getRecords();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the single type dialog and returns true unless it closed with Cancel. Empty
        /// id adds, a positive id edits modally, a negative id shows it modelessly and always
        /// returns false.
        /// </summary>
        private bool dialog(string adultSmallGroupTypeID) {
            fAdultSmallGroupType f = new fAdultSmallGroupType();

            f.Populate(_App);
            f.formMaximizeBox = false;
            f.formMinimizeBox = false;
            // An empty string means add. Otherwise the sign of the parsed id picks between a modal
            // edit and a modeless read-only view.
            if (adultSmallGroupTypeID.Length > 0) {
                f.Id = Convert.ToInt32(adultSmallGroupTypeID);
                if (f.Id > 0) {
                    f.EngageAutoShutdown();
                    f.ShowDialog();
                } else {
                    // Show returns at once, so the view's result cannot be known here and false is
                    // returned.
                    f.Show();
                    return false;
                }
            } else {
                f.Id = 0;
                f.EngageAutoShutdown();
                f.ShowDialog();
                // After an add, this keeps the id the dialog reports through f.Id.
                this._selectedId = f.Id.ToString();
            }
            // Any result other than Cancel counts as a change. Closing a modal form with its close
            // box also yields Cancel, so that case does not refresh the grid.
            return !(f.DialogResult == DialogResult.Cancel);
        }

        private void btnHistory_Click(object sender, EventArgs e) {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(this.grvResults);
            if (row != null) {
                int id = Convert.ToInt32(row.Cells[0].Value.ToString());
                string title = string.Format("Type : {0}", row.Cells[1].Value.ToString());
                // The audit rows are looked up by the numeric id together with the table name. The
                // title shows the description from column 1.
                var dt = _App.AuditTrailHistory.GetAuditHistoryRecords(id, "tblAdultSmallGroupType");
                _App.AuditTrailHistory.ShowAuditHistoryRecords(dt, title);
            }
        }

        private void fAdultSmallGroupTypes_FormClosing(object sender, FormClosingEventArgs e) {
            if (this.Tag != null) {
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
            }
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                DataGridView.HitTestInfo hit = grvResults.HitTest(e.X, e.Y);
                // Only a right-click on the top-left corner cell opens the export menu;
                // right-clicks anywhere else in the grid do nothing here.
                if (hit.Type == DataGridViewHitTestType.TopLeftHeader) {
                    this.popupGrid.Show(this.grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e) {
            // All rows are selected first because the same export call also backs the Selected
            // Records item. The whole grid stays selected afterwards.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e) {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e) {
            // This only closes the menu; nothing is exported.
            popupGrid.Hide();
        }
    }
}
