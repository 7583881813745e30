using System.Windows.Forms;

namespace EldeNia.Forms {
    partial class fAdultSmallGroupTypes {
        private System.ComponentModel.IContainer components = null;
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

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            // fAdultSmallGroupTypes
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
            this.formText = "Adult Small Group Types";
            this.Name = "fAdultSmallGroupTypes";
            this.Text = "Adult Small Group Types";
            this.Load += new System.EventHandler(this.fAdultSmallGroupTypes_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAdultSmallGroupTypes_FormClosing);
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
    }
}
