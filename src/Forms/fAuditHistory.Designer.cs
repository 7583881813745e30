namespace EldeNia.Forms
{
    partial class fAuditHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAuditHistory));
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnExport = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDetails = new System.Windows.Forms.Button();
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
            this.grvResults.AllowUserToAddRows = false;
            this.grvResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvResults.Location = new System.Drawing.Point(12, 12);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(779, 308);
            this.grvResults.TabIndex = 9;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.Location = new System.Drawing.Point(12, 335);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export the selected records of the grid to Excel");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetails.Location = new System.Drawing.Point(93, 336);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(75, 23);
            this.btnDetails.TabIndex = 11;
            this.btnDetails.Text = "Details";
            this.toolTip1.SetToolTip(this.btnDetails, "Export the selected records of the grid to Excel");
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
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
            // fAuditHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 371);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grvResults);
            this.formText = "History";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fAuditHistory";
            this.ShowIcon = true;
            this.Text = "History";
            this.Load += new System.EventHandler(this.fAuditHistory_Load);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.btnDetails, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnDetails;
        protected System.Windows.Forms.ContextMenuStrip popupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseCancel;
    }
}
