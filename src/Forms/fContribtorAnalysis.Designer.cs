namespace EldeNia.Forms
{
    partial class fContribtorAnalysis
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnView = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tbResults = new System.Windows.Forms.TabPage();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.tbFilters = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.grvStatus = new System.Windows.Forms.DataGridView();
            this.lblRecords = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpStartDate = new EldeNia.Controls.OCDCalendar();
            this.dtpEndDate = new EldeNia.Controls.OCDCalendar();
            this.cboCampus = new EldeNia.Controls.OCDComboControl();
            this.label5 = new System.Windows.Forms.Label();
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMain.SuspendLayout();
            this.tbResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.tbFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvStatus)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnView.Location = new System.Drawing.Point(11, 552);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 9;
            this.btnView.Text = "View Person";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.Location = new System.Drawing.Point(92, 552);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contributor was Active";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(618, 25);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tbResults);
            this.tabMain.Controls.Add(this.tbFilters);
            this.tabMain.Location = new System.Drawing.Point(9, 51);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(801, 495);
            this.tabMain.TabIndex = 7;
            // 
            // tbResults
            // 
            this.tbResults.Controls.Add(this.grvResults);
            this.tbResults.Location = new System.Drawing.Point(4, 22);
            this.tbResults.Name = "tbResults";
            this.tbResults.Padding = new System.Windows.Forms.Padding(3);
            this.tbResults.Size = new System.Drawing.Size(793, 469);
            this.tbResults.TabIndex = 0;
            this.tbResults.Tag = "Results";
            this.tbResults.Text = "Results";
            this.tbResults.UseVisualStyleBackColor = true;
            // 
            // grvResults
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvResults.Location = new System.Drawing.Point(3, 3);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(787, 463);
            this.grvResults.TabIndex = 0;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // 
            // tbFilters
            // 
            this.tbFilters.Controls.Add(this.label3);
            this.tbFilters.Controls.Add(this.grvStatus);
            this.tbFilters.Location = new System.Drawing.Point(4, 22);
            this.tbFilters.Name = "tbFilters";
            this.tbFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tbFilters.Size = new System.Drawing.Size(793, 469);
            this.tbFilters.TabIndex = 1;
            this.tbFilters.Tag = "Advanced Filters";
            this.tbFilters.Text = "Advanced Filters";
            this.tbFilters.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(561, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "No selection is the same as all selected";
            // 
            // grvStatus
            // 
            this.grvStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvStatus.Location = new System.Drawing.Point(564, 33);
            this.grvStatus.Name = "grvStatus";
            this.grvStatus.Size = new System.Drawing.Size(223, 430);
            this.grvStatus.TabIndex = 9;
            this.grvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvStatus_CellValidated);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(754, 51);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(56, 13);
            this.lblRecords.TabIndex = 8;
            this.lblRecords.Text = "0 Records";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(131, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "No Contributions since";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpStartDate.Dirty = true;
            this.dtpStartDate.ForeColor = System.Drawing.Color.Black;
            this.dtpStartDate.Location = new System.Drawing.Point(11, 25);
            this.dtpStartDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpStartDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.ReadOnly = false;
            this.dtpStartDate.Size = new System.Drawing.Size(100, 23);
            this.dtpStartDate.TabIndex = 1;
            this.dtpStartDate.Value = new System.DateTime(((long)(0)));
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpEndDate.Dirty = true;
            this.dtpEndDate.ForeColor = System.Drawing.Color.Black;
            this.dtpEndDate.Location = new System.Drawing.Point(134, 25);
            this.dtpEndDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpEndDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.ReadOnly = false;
            this.dtpEndDate.Size = new System.Drawing.Size(100, 23);
            this.dtpEndDate.TabIndex = 3;
            this.dtpEndDate.Value = new System.DateTime(((long)(0)));
            // 
            // cboCampus
            // 
            this.cboCampus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampus.FormattingEnabled = true;
            this.cboCampus.Location = new System.Drawing.Point(286, 27);
            this.cboCampus.Name = "cboCampus";
            this.cboCampus.ReadOnly = false;
            this.cboCampus.RequiredFieldValidation = false;
            this.cboCampus.Size = new System.Drawing.Size(202, 21);
            this.cboCampus.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(283, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Campus";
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
            // fContribtorAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 588);
            this.Controls.Add(this.cboCampus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnView);
            this.formText = "Contributor Analysis";
            this.Name = "fContribtorAnalysis";
            this.Text = "Contributor Analysis";
            this.Load += new System.EventHandler(this.fContribtorAnalysis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fContribtorAnalysis_FormClosing);
            this.Controls.SetChildIndex(this.btnView, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.tabMain, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dtpStartDate, 0);
            this.Controls.SetChildIndex(this.dtpEndDate, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cboCampus, 0);
            this.tabMain.ResumeLayout(false);
            this.tbResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.tbFilters.ResumeLayout(false);
            this.tbFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvStatus)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tbResults;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.TabPage tbFilters;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grvStatus;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDCalendar dtpEndDate;
        private EldeNia.Controls.OCDCalendar dtpStartDate;
        private EldeNia.Controls.OCDComboControl cboCampus;
        private System.Windows.Forms.Label label5;
        protected System.Windows.Forms.ContextMenuStrip popupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseCancel;
    }
}
