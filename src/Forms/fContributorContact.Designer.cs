namespace EldeNia.Forms
{
    partial class fContributorContact
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle accountsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle resultsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fContributorContact));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChange = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmailTheSelectedRows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmailTheEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMailingLabels = new System.Windows.Forms.ToolStripMenuItem();
            this.mailingLabelsSelectedRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMailingLabelsEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnChange = new System.Windows.Forms.Button();
            this.btnSelectNone = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.grvAccounts = new System.Windows.Forms.DataGridView();
            this.cboCampus = new EldeNia.Controls.OCDComboControl();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAmount = new EldeNia.Controls.OCDTextControl();
            this.lblRecords = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpEndDate = new EldeNia.Controls.OCDCalendar();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpStartDate = new EldeNia.Controls.OCDCalendar();
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(888, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRefresh,
            this.mnuChange,
            this.exportToolStripMenuItem,
            this.emailToolStripMenuItem,
            this.mnuMailingLabels,
            this.toolStripMenuItem1,
            this.mnuCancel});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(37, 20);
            this.mnuFile.Text = "File";
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Size = new System.Drawing.Size(150, 22);
            this.mnuRefresh.Text = "Refresh";
            this.mnuRefresh.ToolTipText = "Refreshes the grid";
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // mnuChange
            // 
            this.mnuChange.Name = "mnuChange";
            this.mnuChange.Size = new System.Drawing.Size(150, 22);
            this.mnuChange.Text = "Change";
            this.mnuChange.ToolTipText = "Change the selected record";
            this.mnuChange.Click += new System.EventHandler(this.mnuChange_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExportSelectedRecords,
            this.mnuExportEntireGrid});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // mnuExportSelectedRecords
            // 
            this.mnuExportSelectedRecords.Name = "mnuExportSelectedRecords";
            this.mnuExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
            this.mnuExportSelectedRecords.Text = "Export Selected Records";
            this.mnuExportSelectedRecords.ToolTipText = "Export the selected records to Excel";
            this.mnuExportSelectedRecords.Click += new System.EventHandler(this.mnuExportSelectedRecords_Click);
            // 
            // mnuExportEntireGrid
            // 
            this.mnuExportEntireGrid.Name = "mnuExportEntireGrid";
            this.mnuExportEntireGrid.Size = new System.Drawing.Size(199, 22);
            this.mnuExportEntireGrid.Text = "Export Entire Grid";
            this.mnuExportEntireGrid.ToolTipText = "Export the entire grid to Excel";
            this.mnuExportEntireGrid.Click += new System.EventHandler(this.mnuExportEntireGrid_Click);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEmailTheSelectedRows,
            this.mnuEmailTheEntireGrid});
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            this.emailToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.emailToolStripMenuItem.Text = "Email";
            // 
            // mnuEmailTheSelectedRows
            // 
            this.mnuEmailTheSelectedRows.Name = "mnuEmailTheSelectedRows";
            this.mnuEmailTheSelectedRows.Size = new System.Drawing.Size(215, 22);
            this.mnuEmailTheSelectedRows.Text = "Email the Selected Records";
            this.mnuEmailTheSelectedRows.ToolTipText = "Prepare an email to the selected records";
            this.mnuEmailTheSelectedRows.Click += new System.EventHandler(this.mnuEmailTheSelectedRows_Click);
            // 
            // mnuEmailTheEntireGrid
            // 
            this.mnuEmailTheEntireGrid.Name = "mnuEmailTheEntireGrid";
            this.mnuEmailTheEntireGrid.Size = new System.Drawing.Size(215, 22);
            this.mnuEmailTheEntireGrid.Text = "Email the Entire Grid";
            this.mnuEmailTheEntireGrid.ToolTipText = "Prepare an email to the entire grid";
            this.mnuEmailTheEntireGrid.Click += new System.EventHandler(this.mnuEmailTheEntireGrid_Click);
            // 
            // mnuMailingLabels
            // 
            this.mnuMailingLabels.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailingLabelsSelectedRecordsToolStripMenuItem,
            this.mnuMailingLabelsEntireGrid});
            this.mnuMailingLabels.Name = "mnuMailingLabels";
            this.mnuMailingLabels.Size = new System.Drawing.Size(150, 22);
            this.mnuMailingLabels.Text = "Mailing Labels";
            // 
            // mailingLabelsSelectedRecordsToolStripMenuItem
            // 
            this.mailingLabelsSelectedRecordsToolStripMenuItem.Name = "mailingLabelsSelectedRecordsToolStripMenuItem";
            this.mailingLabelsSelectedRecordsToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.mailingLabelsSelectedRecordsToolStripMenuItem.Text = "Mailing Labels Selected Records";
            this.mailingLabelsSelectedRecordsToolStripMenuItem.ToolTipText = "Print mailing labels for the selected records";
            this.mailingLabelsSelectedRecordsToolStripMenuItem.Click += new System.EventHandler(this.mnuMailingLabelsSelectedRecords_Click);
            // 
            // mnuMailingLabelsEntireGrid
            // 
            this.mnuMailingLabelsEntireGrid.Name = "mnuMailingLabelsEntireGrid";
            this.mnuMailingLabelsEntireGrid.Size = new System.Drawing.Size(242, 22);
            this.mnuMailingLabelsEntireGrid.Text = "Mailing Labels Entire Grid";
            this.mnuMailingLabelsEntireGrid.ToolTipText = "Print mailing labels for the entire grid";
            this.mnuMailingLabelsEntireGrid.Click += new System.EventHandler(this.mnuMailingLabelsEntireGrid_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 6);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Name = "mnuCancel";
            this.mnuCancel.Size = new System.Drawing.Size(150, 22);
            this.mnuCancel.Text = "Cancel";
            this.mnuCancel.ToolTipText = "Closes this window (ESC key also closes the window)";
            this.mnuCancel.Click += new System.EventHandler(this.mnuCancel_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChange.Location = new System.Drawing.Point(12, 581);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 15;
            this.btnChange.Text = "Change";
            this.toolTip1.SetToolTip(this.btnChange, "Change the selected record (if you have the proper role)");
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectNone.Location = new System.Drawing.Point(804, 90);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(75, 23);
            this.btnSelectNone.TabIndex = 11;
            this.btnSelectNone.TabStop = false;
            this.btnSelectNone.Text = "Select None";
            this.toolTip1.SetToolTip(this.btnSelectNone, "Selects none of the Accounts");
            this.btnSelectNone.UseVisualStyleBackColor = true;
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(798, 38);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "Refresh";
            this.toolTip1.SetToolTip(this.btnRefresh, "Refreshes the grid (pressing Enter while the cursor is in the Search box is faster)");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Location = new System.Drawing.Point(562, 90);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 10;
            this.btnSelectAll.TabStop = false;
            this.btnSelectAll.Text = "Select All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Selects all the Accounts");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // grvAccounts
            // 
            this.grvAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            accountsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            accountsCellStyle.BackColor = System.Drawing.SystemColors.Window;
            accountsCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            accountsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            accountsCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            accountsCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            accountsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvAccounts.DefaultCellStyle = accountsCellStyle;
            this.grvAccounts.Location = new System.Drawing.Point(562, 116);
            this.grvAccounts.Name = "grvAccounts";
            this.grvAccounts.Size = new System.Drawing.Size(317, 457);
            this.grvAccounts.TabIndex = 14;
            this.grvAccounts.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvAccounts_ColumnHeaderMouseClick);
            // 
            // cboCampus
            // 
            this.cboCampus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampus.FormattingEnabled = true;
            this.cboCampus.Location = new System.Drawing.Point(555, 40);
            this.cboCampus.Name = "cboCampus";
            this.cboCampus.ReadOnly = false;
            this.cboCampus.RequiredFieldValidation = false;
            this.cboCampus.Size = new System.Drawing.Size(202, 21);
            this.cboCampus.TabIndex = 6;
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            resultsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            resultsCellStyle.BackColor = System.Drawing.SystemColors.Window;
            resultsCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            resultsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            resultsCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resultsCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            resultsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = resultsCellStyle;
            this.grvResults.Location = new System.Drawing.Point(0, 116);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(556, 457);
            this.grvResults.TabIndex = 12;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(501, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Campus";
            // 
            // txtAmount
            // 
            this.txtAmount.AllowDecimals = false;
            this.txtAmount.DecimalPlaces = 2;
            this.txtAmount.Location = new System.Drawing.Point(106, 78);
            this.txtAmount.MaxLength = 10;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NumbersOnly = true;
            this.txtAmount.ProperCase = false;
            this.txtAmount.RequiredFieldValidation = false;
            this.txtAmount.Size = new System.Drawing.Size(90, 20);
            this.txtAmount.TabIndex = 8;
            this.txtAmount.Text = "0";
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(360, 100);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(196, 13);
            this.lblRecords.TabIndex = 13;
            this.lblRecords.Text = "0 Records Returned";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Amount (At Least)";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpEndDate.Dirty = true;
            this.dtpEndDate.ForeColor = System.Drawing.Color.Black;
            this.dtpEndDate.Location = new System.Drawing.Point(349, 41);
            this.dtpEndDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpEndDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.ReadOnly = false;
            this.dtpEndDate.Size = new System.Drawing.Size(100, 23);
            this.dtpEndDate.TabIndex = 4;
            this.dtpEndDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpEndDate_KeyPress);
            this.dtpEndDate.Value = new System.DateTime(((long)(0)));
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(291, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "End Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(45, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Start Date";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpStartDate.Dirty = true;
            this.dtpStartDate.ForeColor = System.Drawing.Color.Black;
            this.dtpStartDate.Location = new System.Drawing.Point(106, 41);
            this.dtpStartDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpStartDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.ReadOnly = false;
            this.dtpStartDate.Size = new System.Drawing.Size(100, 23);
            this.dtpStartDate.TabIndex = 2;
            this.dtpStartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpStartDate_KeyPress);
            this.dtpStartDate.Value = new System.DateTime(((long)(0)));
            // 
            // popupGrid
            // 
            this.popupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBaseExportEntireGrid,
            this.mnuBaseExportSelectedRecords,
            this.toolStripSeparator1,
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
            // 
            // mnuBaseCancel
            // 
            this.mnuBaseCancel.Name = "mnuBaseCancel";
            this.mnuBaseCancel.Size = new System.Drawing.Size(199, 22);
            this.mnuBaseCancel.Text = "Cancel Export";
            this.mnuBaseCancel.Click += new System.EventHandler(this.mnuBaseCancel_Click);
            // 
            // fContributorContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(888, 617);
            this.Controls.Add(this.grvAccounts);
            this.Controls.Add(this.cboCampus);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnSelectNone);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.menuStrip1);
            this.formText = "Contributor Contact Manager";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fContributorContact";
            this.ShowIcon = true;
            this.Text = "Contributor Contact Manager";
            this.Load += new System.EventHandler(this.fContributorContact_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fContributorContact_FormClosing);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.btnChange, 0);
            this.Controls.SetChildIndex(this.dtpStartDate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.dtpEndDate, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.btnSelectAll, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnSelectNone, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.cboCampus, 0);
            this.Controls.SetChildIndex(this.grvAccounts, 0);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuExportSelectedRecords;
        private System.Windows.Forms.ToolStripMenuItem mnuExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuMailingLabels;
        private System.Windows.Forms.ToolStripMenuItem mailingLabelsSelectedRecordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuMailingLabelsEntireGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuCancel;
        private System.Windows.Forms.ToolStripMenuItem emailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuEmailTheSelectedRows;
        private System.Windows.Forms.ToolStripMenuItem mnuEmailTheEntireGrid;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem mnuChange;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.DataGridView grvAccounts;
        private EldeNia.Controls.OCDComboControl cboCampus;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSelectNone;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnSelectAll;
        private EldeNia.Controls.OCDTextControl txtAmount;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Label label4;
        private EldeNia.Controls.OCDCalendar dtpEndDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDCalendar dtpStartDate;
        protected System.Windows.Forms.ContextMenuStrip popupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseCancel;
    }
}
