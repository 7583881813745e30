namespace EldeNia.Forms
{
    partial class fEmailToParents
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEmailToParents));
            this.btnRefresh = new System.Windows.Forms.Button();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnCreateEmail = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new EldeNia.Controls.OCDTableLayoutPanel();
            this.tbcClasses = new System.Windows.Forms.TabControl();
            this.tabSundaySchool = new System.Windows.Forms.TabPage();
            this.grvSundayClasses = new System.Windows.Forms.DataGridView();
            this.tabChildSmallGroups = new System.Windows.Forms.TabPage();
            this.grvSmallGroups = new System.Windows.Forms.DataGridView();
            this.tabSchool = new System.Windows.Forms.TabPage();
            this.grvSchoolClasses = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRecords = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbcExclude = new System.Windows.Forms.TabControl();
            this.tabStatus = new System.Windows.Forms.TabPage();
            this.grvStatus = new System.Windows.Forms.DataGridView();
            this.tabGrades = new System.Windows.Forms.TabPage();
            this.grvClasses = new System.Windows.Forms.DataGridView();
            this.btnFindFamily = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnLabels = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tbcClasses.SuspendLayout();
            this.tabSundaySchool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSundayClasses)).BeginInit();
            this.tabChildSmallGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSmallGroups)).BeginInit();
            this.tabSchool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSchoolClasses)).BeginInit();
            this.tbcExclude.SuspendLayout();
            this.tabStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvStatus)).BeginInit();
            this.tabGrades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvClasses)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.Location = new System.Drawing.Point(517, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Refresh";
            this.toolTip1.SetToolTip(this.btnRefresh, "Click here to refresh the Resulting Parents after choosing 1 or more Classes");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.grvResults, 2);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvResults.Location = new System.Drawing.Point(3, 197);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(853, 278);
            this.grvResults.TabIndex = 5;
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            // 
            // btnCreateEmail
            // 
            this.btnCreateEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreateEmail.Location = new System.Drawing.Point(12, 498);
            this.btnCreateEmail.Name = "btnCreateEmail";
            this.btnCreateEmail.Size = new System.Drawing.Size(75, 23);
            this.btnCreateEmail.TabIndex = 1;
            this.btnCreateEmail.Text = "Email";
            this.toolTip1.SetToolTip(this.btnCreateEmail, "Click here to prepare the email addresses for the selected records in the Parents grid");
            this.btnCreateEmail.UseVisualStyleBackColor = true;
            this.btnCreateEmail.Click += new System.EventHandler(this.btnCreateEmail_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.83702F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.16298F));
            this.tableLayoutPanel1.Controls.Add(this.tbcClasses, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grvResults, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRecords, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbcExclude, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(859, 478);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tbcClasses
            // 
            this.tbcClasses.Controls.Add(this.tabSundaySchool);
            this.tbcClasses.Controls.Add(this.tabChildSmallGroups);
            this.tbcClasses.Controls.Add(this.tabSchool);
            this.tbcClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcClasses.Location = new System.Drawing.Point(3, 32);
            this.tbcClasses.Name = "tbcClasses";
            this.tbcClasses.SelectedIndex = 0;
            this.tbcClasses.Size = new System.Drawing.Size(508, 134);
            this.tbcClasses.TabIndex = 7;
            // 
            // tabSundaySchool
            // 
            this.tabSundaySchool.Controls.Add(this.grvSundayClasses);
            this.tabSundaySchool.Location = new System.Drawing.Point(4, 22);
            this.tabSundaySchool.Name = "tabSundaySchool";
            this.tabSundaySchool.Padding = new System.Windows.Forms.Padding(3);
            this.tabSundaySchool.Size = new System.Drawing.Size(500, 108);
            this.tabSundaySchool.TabIndex = 0;
            this.tabSundaySchool.Text = "Sunday School (Parents)";
            this.tabSundaySchool.UseVisualStyleBackColor = true;
            // 
            // grvSundayClasses
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvSundayClasses.DefaultCellStyle = dataGridViewCellStyle2;
            this.grvSundayClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvSundayClasses.Location = new System.Drawing.Point(3, 3);
            this.grvSundayClasses.Name = "grvSundayClasses";
            this.grvSundayClasses.Size = new System.Drawing.Size(494, 102);
            this.grvSundayClasses.TabIndex = 1;
            this.grvSundayClasses.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvSundayClasses_ColumnHeaderMouseClick);
            // 
            // tabChildSmallGroups
            // 
            this.tabChildSmallGroups.Controls.Add(this.grvSmallGroups);
            this.tabChildSmallGroups.Location = new System.Drawing.Point(4, 22);
            this.tabChildSmallGroups.Name = "tabChildSmallGroups";
            this.tabChildSmallGroups.Size = new System.Drawing.Size(500, 108);
            this.tabChildSmallGroups.TabIndex = 2;
            this.tabChildSmallGroups.Text = "Child Small Group (Parents)";
            this.tabChildSmallGroups.UseVisualStyleBackColor = true;
            // 
            // grvSmallGroups
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvSmallGroups.DefaultCellStyle = dataGridViewCellStyle3;
            this.grvSmallGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvSmallGroups.Location = new System.Drawing.Point(0, 0);
            this.grvSmallGroups.Name = "grvSmallGroups";
            this.grvSmallGroups.Size = new System.Drawing.Size(500, 108);
            this.grvSmallGroups.TabIndex = 2;
            this.grvSmallGroups.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvSmallGroups_ColumnHeaderMouseClick);
            // 
            // tabSchool
            // 
            this.tabSchool.Controls.Add(this.grvSchoolClasses);
            this.tabSchool.Location = new System.Drawing.Point(4, 22);
            this.tabSchool.Name = "tabSchool";
            this.tabSchool.Padding = new System.Windows.Forms.Padding(3);
            this.tabSchool.Size = new System.Drawing.Size(500, 108);
            this.tabSchool.TabIndex = 1;
            this.tabSchool.Text = "School (Includes Children)";
            this.tabSchool.UseVisualStyleBackColor = true;
            // 
            // grvSchoolClasses
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvSchoolClasses.DefaultCellStyle = dataGridViewCellStyle4;
            this.grvSchoolClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvSchoolClasses.Location = new System.Drawing.Point(3, 3);
            this.grvSchoolClasses.Name = "grvSchoolClasses";
            this.grvSchoolClasses.Size = new System.Drawing.Size(494, 102);
            this.grvSchoolClasses.TabIndex = 2;
            this.grvSchoolClasses.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvSchoolClasses_ColumnHeaderMouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Classes or Small Groups (Choose 1 or More)";
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(544, 181);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(312, 13);
            this.lblRecords.TabIndex = 4;
            this.lblRecords.Text = "0 Parents had children in the selected classes or small groups";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 181);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Resulting Parents";
            // 
            // tbcExclude
            // 
            this.tbcExclude.Controls.Add(this.tabStatus);
            this.tbcExclude.Controls.Add(this.tabGrades);
            this.tbcExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcExclude.Location = new System.Drawing.Point(517, 32);
            this.tbcExclude.Name = "tbcExclude";
            this.tbcExclude.SelectedIndex = 0;
            this.tbcExclude.Size = new System.Drawing.Size(339, 134);
            this.tbcExclude.TabIndex = 8;
            // 
            // tabStatus
            // 
            this.tabStatus.Controls.Add(this.grvStatus);
            this.tabStatus.Location = new System.Drawing.Point(4, 22);
            this.tabStatus.Name = "tabStatus";
            this.tabStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabStatus.Size = new System.Drawing.Size(331, 108);
            this.tabStatus.TabIndex = 0;
            this.tabStatus.Text = "Include Status";
            this.tabStatus.UseVisualStyleBackColor = true;
            // 
            // grvStatus
            // 
            this.grvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvStatus.Location = new System.Drawing.Point(3, 3);
            this.grvStatus.Name = "grvStatus";
            this.grvStatus.Size = new System.Drawing.Size(325, 102);
            this.grvStatus.TabIndex = 0;
            this.grvStatus.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvStatus_ColumnHeaderMouseClick);
            // 
            // tabGrades
            // 
            this.tabGrades.Controls.Add(this.grvClasses);
            this.tabGrades.Location = new System.Drawing.Point(4, 22);
            this.tabGrades.Name = "tabGrades";
            this.tabGrades.Size = new System.Drawing.Size(331, 108);
            this.tabGrades.TabIndex = 1;
            this.tabGrades.Text = "Grades (for Small Groups)";
            this.tabGrades.UseVisualStyleBackColor = true;
            // 
            // grvClasses
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvClasses.DefaultCellStyle = dataGridViewCellStyle5;
            this.grvClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvClasses.Location = new System.Drawing.Point(0, 0);
            this.grvClasses.Name = "grvClasses";
            this.grvClasses.Size = new System.Drawing.Size(331, 108);
            this.grvClasses.TabIndex = 2;
            // 
            // btnFindFamily
            // 
            this.btnFindFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFindFamily.Location = new System.Drawing.Point(93, 498);
            this.btnFindFamily.Name = "btnFindFamily";
            this.btnFindFamily.Size = new System.Drawing.Size(75, 23);
            this.btnFindFamily.TabIndex = 2;
            this.btnFindFamily.Text = "Find Family";
            this.toolTip1.SetToolTip(this.btnFindFamily, "Click here to view the members of the selected record in the Parents grid");
            this.btnFindFamily.UseVisualStyleBackColor = true;
            this.btnFindFamily.Click += new System.EventHandler(this.btnFindFamily_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.Location = new System.Drawing.Point(174, 498);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export the selected records to Excel");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // btnLabels
            // 
            this.btnLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLabels.Location = new System.Drawing.Point(255, 498);
            this.btnLabels.Name = "btnLabels";
            this.btnLabels.Size = new System.Drawing.Size(75, 23);
            this.btnLabels.TabIndex = 4;
            this.btnLabels.Text = "Labels";
            this.toolTip1.SetToolTip(this.btnLabels, "Click here to print the mailing addresses for the selected records in the Parents grid");
            this.btnLabels.UseVisualStyleBackColor = true;
            this.btnLabels.Click += new System.EventHandler(this.btnLabels_Click);
            // 
            // fEmailToParents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 534);
            this.Controls.Add(this.btnLabels);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnFindFamily);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnCreateEmail);
            this.formText = "Email or Mailing Labels to Children's Parents and or Children";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fEmailToParents";
            this.ShowIcon = true;
            this.Text = "Email or Mailing Labels to Children's Parents and or Children";
            this.Load += new System.EventHandler(this.fEmailToParents_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEmailToParents_FormClosing);
            this.Controls.SetChildIndex(this.btnCreateEmail, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.btnFindFamily, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.btnLabels, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tbcClasses.ResumeLayout(false);
            this.tabSundaySchool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSundayClasses)).EndInit();
            this.tabChildSmallGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSmallGroups)).EndInit();
            this.tabSchool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSchoolClasses)).EndInit();
            this.tbcExclude.ResumeLayout(false);
            this.tabStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvStatus)).EndInit();
            this.tabGrades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvClasses)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnCreateEmail;
        private EldeNia.Controls.OCDTableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Button btnFindFamily;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tbcClasses;
        private System.Windows.Forms.TabPage tabSundaySchool;
        private System.Windows.Forms.DataGridView grvSundayClasses;
        private System.Windows.Forms.TabPage tabSchool;
        private System.Windows.Forms.DataGridView grvSchoolClasses;
        private System.Windows.Forms.TabControl tbcExclude;
        private System.Windows.Forms.TabPage tabStatus;
        private System.Windows.Forms.DataGridView grvStatus;
        private System.Windows.Forms.Button btnLabels;
        private System.Windows.Forms.TabPage tabChildSmallGroups;
        private System.Windows.Forms.DataGridView grvSmallGroups;
        private System.Windows.Forms.TabPage tabGrades;
        private System.Windows.Forms.DataGridView grvClasses;
    }
}
