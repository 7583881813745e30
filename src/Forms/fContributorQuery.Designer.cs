namespace EldeNia.Forms
{
    partial class fContributorQuery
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
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStartDate = new EldeNia.Controls.OCDCalendar();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEndDate = new EldeNia.Controls.OCDCalendar();
            this.label3 = new System.Windows.Forms.Label();
            this.cboAccount = new EldeNia.Controls.OCDComboControl();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnExport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Start Date";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpStartDate.Dirty = false;
            this.dtpStartDate.ForeColor = System.Drawing.Color.Black;
            this.dtpStartDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpStartDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpStartDate.ReadOnly = false;
            this.dtpStartDate.Location = new System.Drawing.Point(12, 25);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(110, 23);
            this.dtpStartDate.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(135, 9);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "End Date";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpEndDate.Dirty = false;
            this.dtpEndDate.ForeColor = System.Drawing.Color.Black;
            this.dtpEndDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpEndDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.ReadOnly = false;
            this.dtpEndDate.Location = new System.Drawing.Point(135, 25);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(110, 23);
            this.dtpEndDate.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(258, 9);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "GL Account";
            // 
            // cboAccount
            // 
            this.cboAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccount.FormattingEnabled = true;
            this.cboAccount.ReadOnly = false;
            this.cboAccount.RequiredFieldValidation = false;
            this.cboAccount.Location = new System.Drawing.Point(258, 26);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new System.Drawing.Size(200, 21);
            this.cboAccount.TabIndex = 5;
            // 
            // btnRefresh
            // 
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(470, 25);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(560, 30);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.TabIndex = 7;
            this.lblRecords.Text = "0 Giving Units";
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvResults.Location = new System.Drawing.Point(12, 58);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(720, 350);
            this.grvResults.TabIndex = 8;
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Location = new System.Drawing.Point(12, 445);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // fContributorQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 481);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboAccount);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnExport);
            this.formText = "Contributor Query";
            this.Name = "fContributorQuery";
            this.Text = "Contributor Query";
            this.Load += new System.EventHandler(this.fContributorQuery_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fContributorQuery_FormClosing);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.cboAccount, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.dtpEndDate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dtpStartDate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDCalendar dtpStartDate;
        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDCalendar dtpEndDate;
        private System.Windows.Forms.Label label3;
        private EldeNia.Controls.OCDComboControl cboAccount;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnExport;
    }
}
