/*
 * Lists the tables returned by GetTablesForReindexing in a grid and runs, for each selected row,
 * the command text stored in that row's hidden third column. Go asks for a confirmation worded for
 * one or for several rows. Each row is then marked "Running!", executed and marked "Finished".
 * Right-clicking the grid's top-left header opens an export menu that only Developer-role users
 * can use. On closing, the form removes itself from the application's form stack using its Tag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
 

namespace EldeNia.Forms
{
    public class fReindex : fBaseForm
    {
        private DataGridView grvResults;
        private Button btnGo;
        private Label lblRecords;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuBaseCancel;

        private System.ComponentModel.IContainer components = null;

        public fReindex()
        {
            InitializeComponent();
        }

        private void fReindex_Load(object sender, EventArgs e)
        {
            getRecords();
        }

        private void getRecords()
        {
            System.Data.DataTable tblRecords;
            tblRecords = _App.Database.GetTablesForReindexing();
            _App.FormUtils.FormatAndFillGrid(this.grvResults, tblRecords, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Passes the index of the second-to-last column to be stretched; with three columns
            // that is index 1.
            _App.FormUtils.StretchLastGridColumn(this.grvResults, this.grvResults.Columns.Count - 2);
            // Column 2 holds the command text that btnGo_Click executes, so it stays in the grid
            // but is hidden.
            grvResults.Columns[2].Visible = false;
            showCount();
        }

        private void showCount()
        {
            this.lblRecords.Text = string.Format("{0} Records", this.grvResults.Rows.Count);
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridViewSelectedRowCollection selected = this.grvResults.SelectedRows;
 
            switch (selected.Count)
            {
                case 0: 
                    _App.WinUtils.MessageOK("Please select one or more rows to Reindex", "Canceled");
                    return;
                case 1:
                    if (!_App.WinUtils.YesNo("Reindex this one table?", "Reindex"))
                    {
                        return;
                    }
                    break;
                default:
                    if (!_App.WinUtils.YesNo(string.Format("Reindex these {0} tables?", selected.Count), "Reindex"))
                    {
                        return;
                    }
                    break;
            }

            // Walks the selection from its last entry to its first, scrolling each finished row
            // into view.
            for (Int32 row = selected.Count - 1; row >= 0; row--)
            {
                var TheRow = selected[row];
                this.grvResults.Rows[TheRow.Index].Cells[0].Value = "Running!";
                // Lets the grid repaint "Running!" before Execute blocks the UI thread for the
                // length of the command.
                System.Windows.Forms.Application.DoEvents();
                _App.Database.Execute(TheRow.Cells[2].Value.ToString());
                this.grvResults.Rows[TheRow.Index].Cells[0].Value = "Finished";
                this.grvResults.FirstDisplayedScrollingRowIndex = TheRow.Index;
            }
            _App.WinUtils.MessageOK("Reindexing Completed!");

        }

        private void fReindex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Relies on the opener having set Tag to the key under which this form was pushed on
            // the stack.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit;
                hit = grvResults.HitTest(e.X, e.Y);
                // The menu opens only for the top-left header corner; right-clicks on cells or
                // other headers do nothing.
                if (hit.Type == System.Windows.Forms.DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            if (_App.Security.UserHasRole(_App.Settings.UserId, "Developer"))
            {
                // Selecting every row first makes the export cover the whole grid, while the
                // selected-records item exports whatever selection the user already has.
                grvResults.SelectAll();
                _App.FormUtils.ExportCSVToExcel(grvResults);
            }
            else
            {
                _App.WinUtils.MessageOK("Sorry Only Developers may export the Reindex Grid");
            }
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            if (_App.Security.UserHasRole(_App.Settings.UserId, "Developer"))
            {
                _App.FormUtils.ExportCSVToExcel(grvResults);
            }
            else
            {
                _App.WinUtils.MessageOK("Sorry Only Developers may export the Reindex Grid");
            }
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid, Go button, record count label and export context menu, and wires their
        /// handlers and the form's Load and FormClosing events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnGo = new System.Windows.Forms.Button();
            this.lblRecords = new System.Windows.Forms.Label();
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle2;
            this.grvResults.Location = new System.Drawing.Point(8, 25);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(702, 341);
            this.grvResults.TabIndex = 12;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGo.Location = new System.Drawing.Point(8, 372);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(75, 23);
            this.btnGo.TabIndex = 13;
            this.btnGo.Text = "Go";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(657, 9);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(56, 13);
            this.lblRecords.TabIndex = 14;
            this.lblRecords.Text = "0 Records";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // fReindex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 408);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.grvResults);
            this.formText = "Reindex Tables - Developer Only!";
            this.Name = "fReindex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reindex Tables - Developer Only!";
            this.Load += new System.EventHandler(this.fReindex_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fReindex_FormClosing);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.btnGo, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
