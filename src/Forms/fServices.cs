/*
 * Lists services in a grid and lets the user add, change, delete, view audit history for, and open
 * class windows for the selected one. Load fills the grid through getServices, and each successful
 * add, change or delete calls it again so the grid and record count stay current. Add and change
 * both go through dialog, which opens the single-service editor and reports whether it closed
 * without Cancel. After an add, _selectedID carries the new record's id so that row can be
 * reselected. This form and its class windows are tracked on the shared form stack by their Tag
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OCDBusinessData;
using System.Data;

namespace EldeNia.Forms
{
    public class fServices : fBaseForm
    {
        #region Members

        /// <summary>
        /// Grid column holding the service id; every row action reads it, and the
        /// ShowRecordIdsInGrids setting decides whether it is visible.
        /// </summary>
        private const int _IDCol = 0;
        /// <summary>
        /// Grid column whose value is used in the audit history window's title.
        /// </summary>
        private const int _DescriptionCol = 3;

        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Button btnClasses;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuBaseCancel;
        /// <summary>
        /// Id of the row to reselect after a refill; edit stores the chosen row's id, and dialog
        /// overwrites it with the editor's Id after an add.
        /// </summary>
        private string _selectedID = string.Empty;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Startup Shutown

        public fServices()
        {
            InitializeComponent();
        }

        private void fServices_Load(object sender, EventArgs e)
        {
            base.InitialFormSize = "870,455";

            this.formText = "Services";
            getServices();
        }

        #endregion

        #region Methods

        private void getServices()
        {
            // Refills the whole grid from the service manager; the add and change paths reselect a
            // row afterwards with ResetSelectedRow.
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.ServiceManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Applied after every fill so the id column follows the current setting.
            grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            showCount();
        }

        private void showCount()
        {
            // Counts grid rows, so it must run after the fill.
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        #endregion

        #region Events

        #region Button Click

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty id makes dialog open a blank service. True means it was not cancelled, and
            // _selectedID then holds whatever Id the editor ended with.
            if (dialog(string.Empty))
            {
                getServices();
                _App.FormUtils.ResetSelectedRow(_selectedID, _IDCol, grvResults);
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            edit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Null when no row is selected; in that case only the advisory message below appears.
            DataGridViewRow r = _App.FormUtils.GetSelectedRow(grvResults);

            _App.WinUtils.MessageOK(string.Format("Deleting a service is not a recommended process{0}{0}You should edit and uncheck In-Use", Environment.NewLine));
            
            if (r != null)
            {
                string id = r.Cells[_IDCol].Value.ToString();
                int memberCount = _App.ServiceManager.GetMemberCount(id);
                // Services with members get a confirmation that states the count and warns that
                // those members will be unassigned; others get a plain confirmation. Declining
                // either one returns without deleting.
                if (memberCount > 0)
                {
                    if (!_App.WinUtils.YesNo(string.Format("There are {0} members in this service.{1}{1}Deleting this service will unassign all members with this service.{1}{1}Delete this service. Are you sure?", memberCount, Environment.NewLine), "Delete Service"))
                    {
                        return;
                    }

                }
                else
                {
                    if (!_App.WinUtils.YesNo("Delete this service. Are you sure?", "Delete Service"))
                    {
                        return;
                    }

                }


                // Only the id is set on the business object before Delete, and the current user id
                // goes to its constructor. On failure the object's ErrorMessage is shown and the
                // grid is left as it is.
                cService thisService = new cService(_App.Settings.UserId);
                thisService.ServiceId = Convert.ToInt32(id);
                if (_App.ServiceManager.Delete(thisService))
                {
                    getServices();
                }
                else
                {
                    _App.WinUtils.MessageOK(thisService.ErrorMessage);
                }
            }

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(this.grvResults);
        }

        #endregion



        #region Events from Grid

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            edit(false);
        }

        #endregion

        #endregion

        /// <summary>
        /// With readOnly, the id is negated, which dialog treats as a request for a modeless view;
        /// for example, row id 12 becomes -12 and nothing is refreshed. Otherwise the caution
        /// prompt runs first, then the modal editor, and unless it was cancelled the grid is
        /// refilled and the row reselected.
        /// </summary>
        private void edit(bool readOnly)
        {
            DataGridViewRow r = _App.FormUtils.GetSelectedRow(grvResults); ;

            if (r != null)
            {
                r = grvResults.SelectedRows[0];
                string id = r.Cells[_IDCol].Value.ToString();

                this._selectedID = id;
                if (readOnly)
                {
                    int selId = Convert.ToInt32(id);
                    selId *= -1;
                    id = selId.ToString();
                    dialog(id);
                }
                else
                {
                    // HasSeenReadOnlyMessage is set only on a yes, so a user who declines is asked
                    // again next time and nothing is opened.
                    if (_App.Settings.HasSeenReadOnlyMessage == false)
                    {
                        if (_App.WinUtils.YesNo(string.Format("Please use extreme caution when changing Services / Classes in Services and Small Group Rules.{0}{0}These are very complex rules and you must understand them completely before making changes.{0}{0}{0}Are you sure you wish to continue?", Environment.NewLine), "Use Extreme Caution"))
                        {
                            _App.Settings.HasSeenReadOnlyMessage = true;
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (dialog(id))
                    {
                        getServices();
                        _App.FormUtils.ResetSelectedRow(id, _IDCol, grvResults);
                    }
                }
            }

        }

        /// <summary>
        /// Returns true only when a modal editor closed with any result other than Cancel. An empty
        /// id opens a new record with Id 0, and a positive id edits that record modally. Zero or a
        /// negative id opens the form modelessly and returns false at once, so callers never
        /// refresh for it.
        /// </summary>
        private bool dialog(string serviceId)
        {
            fService t = new fService();
            t.Populate(_App);
            t.formMaximizeBox = false;
            t.formMinimizeBox = false;
            
            if (serviceId.Length > 0)
            {
                t.Id = Convert.ToInt32(serviceId);

                if (t.Id > 0)
                {
                    t.EngageAutoShutdown();
                    t.ShowDialog();
                }
                else
                {
                    t.Show();
                    return false;
                }
            }
            else
            {
                t.Id = 0;
                t.EngageAutoShutdown(); 
                t.ShowDialog();
                // Read back after the modal dialog returns, so the add path reselects whatever Id
                // the editor holds when it closes.
                this._selectedID = t.Id.ToString();
            }

            return !(t.DialogResult == DialogResult.Cancel);
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = _App.FormUtils.GetSelectedRow(grvResults);

            if (r != null)
            {
                // Id and description come from fixed column positions, as do the ids used by
                // delete, edit and classes, so changing the grid's column order affects all of
                // them.
                int id = Convert.ToInt32(r.Cells[_IDCol].Value.ToString());
                string title = string.Format("Service : {0}", r.Cells[_DescriptionCol].Value.ToString());

                // Audit rows are looked up by the record id together with the table name
                // tblService.
                DataTable dtblAudits = _App.AuditTrailHistory.GetAuditHistoryRecords(id, "tblService");
                _App.AuditTrailHistory.ShowAuditHistoryRecords(dtblAudits, title);
            }
        }

        private void fServices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag is the form-stack key set by whoever opened this form, and it must be non-null
            // here.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void btnClasses_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = _App.FormUtils.GetSelectedRow(grvResults);
            if (r != null)
            {
                int id = Convert.ToInt32(r.Cells[_IDCol].Value.ToString());
                fServiceClasses f = new fServiceClasses();
                f.Populate(_App);
                f.ServiceId = Convert.ToInt32(id);
                // The key is built from the service id, so id 7 gives ServiceClass:7, and a second
                // click for the same service reuses that window instead of opening another.
                f.Tag = string.Format("ServiceClass:{0}", id);

                //See if the form is on the stack.  Activate it or show it
                if (_App.FormStack.IsFormOnStack(f.Tag.ToString()))
                {
                    // The freshly built form is replaced by the one already on the stack, which is
                    // restored from minimized or maximized and brought forward.
                    f = (fServiceClasses)_App.FormStack.GetFormFromStack(f.Tag.ToString());
                    if (f.WindowState == FormWindowState.Minimized || f.WindowState == FormWindowState.Maximized)
                    {
                        f.WindowState = FormWindowState.Normal;
                    }
                    f.Activate();
                    f.BringToFront();
                }
                else
                {
                    _App.FormStack.AddFormToStack(f);
                    f.Show();
                }
            }
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = grvResults.HitTest(e.X, e.Y);
                // Only a right-click on the top-left corner cell opens the export menu.
                if (hit.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }
        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // The only difference from the selected-records item is that every row is selected
            // before the same export call.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(this.grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(this.grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposing the components container also releases popupGrid, which was created inside it,
        /// before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It wires the buttons, grid and menu items to the handlers above,
        /// and the grid's four-side anchor makes it resize with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fServices));
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnClasses = new System.Windows.Forms.Button();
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
            this.btnHistory.Location = new System.Drawing.Point(255, 385);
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
            this.btnDelete.Location = new System.Drawing.Point(174, 385);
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
            this.btnExport.Location = new System.Drawing.Point(336, 385);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChange.Location = new System.Drawing.Point(93, 385);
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
            this.btnAdd.Location = new System.Drawing.Point(12, 385);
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
            this.lblRecords.Location = new System.Drawing.Point(712, 9);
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
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = gridCellStyle;
            this.grvResults.Location = new System.Drawing.Point(12, 27);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(756, 339);
            this.grvResults.TabIndex = 1;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // 
            // btnClasses
            // 
            this.btnClasses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClasses.Location = new System.Drawing.Point(417, 385);
            this.btnClasses.Name = "btnClasses";
            this.btnClasses.Size = new System.Drawing.Size(75, 23);
            this.btnClasses.TabIndex = 7;
            this.btnClasses.Text = "Classes";
            this.btnClasses.UseVisualStyleBackColor = true;
            this.btnClasses.Click += new System.EventHandler(this.btnClasses_Click);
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
            // fServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 421);
            this.Controls.Add(this.btnClasses);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnAdd);
            this.formText = "Services";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fServices";
            this.ShowIcon = true;
            this.Text = "Services";
            this.Load += new System.EventHandler(this.fServices_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fServices_FormClosing);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnChange, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.btnClasses, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }


}
