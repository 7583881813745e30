namespace EldeNia.Forms
{
    partial class fPossibleDuplicatePersons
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
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblRecords = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // grvResults
            this.grvResults.Location = new System.Drawing.Point(12, 12);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(720, 360);
            this.grvResults.AllowUserToAddRows = false;
            this.grvResults.AllowUserToDeleteRows = false;
            this.grvResults.ReadOnly = true;
            this.grvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvResults.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // lblRecords
            this.lblRecords.Location = new System.Drawing.Point(12, 386);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(150, 13);
            this.lblRecords.Text = "0 Records";
            this.lblRecords.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // btnRefresh
            this.btnRefresh.Location = new System.Drawing.Point(12, 386);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // btnExport
            this.btnExport.Location = new System.Drawing.Point(93, 386);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fPossibleDuplicatePersons
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 421);
            this.Name = "fPossibleDuplicatePersons";
            this.Text = "Possible Duplicate Persons";
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExport);
            this.Load += new System.EventHandler(this.fPossibleDuplicatePersons_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPossibleDuplicatePersons_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnExport;
    }
}
