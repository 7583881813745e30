namespace EldeNia.Forms
{
    partial class fCheckInAdult
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLookup;
        private System.Windows.Forms.Button btnLookup;
        private System.Windows.Forms.Label lblMatching;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnCheckIn;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Button btnAddFamily;
        private System.Windows.Forms.Button btnEditFamily;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.DataGridView grvToday;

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
            this.txtLookup = new System.Windows.Forms.TextBox();
            this.btnLookup = new System.Windows.Forms.Button();
            this.lblMatching = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnCheckIn = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnAddFamily = new System.Windows.Forms.Button();
            this.btnEditFamily = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblToday = new System.Windows.Forms.Label();
            this.grvToday = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvToday)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Scan the bar code, or type a family number or name";
            // 
            // txtLookup
            // 
            this.txtLookup.Location = new System.Drawing.Point(12, 27);
            this.txtLookup.MaxLength = 100;
            this.txtLookup.Name = "txtLookup";
            this.txtLookup.Size = new System.Drawing.Size(300, 20);
            this.txtLookup.TabIndex = 1;
            this.txtLookup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLookup_KeyPress);
            // 
            // btnLookup
            // 
            this.btnLookup.Location = new System.Drawing.Point(318, 25);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(75, 23);
            this.btnLookup.TabIndex = 2;
            this.btnLookup.Text = "Lookup";
            this.btnLookup.UseVisualStyleBackColor = true;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // lblMatching
            // 
            this.lblMatching.AutoSize = true;
            this.lblMatching.BackColor = System.Drawing.Color.Transparent;
            this.lblMatching.Location = new System.Drawing.Point(410, 30);
            this.lblMatching.Name = "lblMatching";
            this.lblMatching.Size = new System.Drawing.Size(100, 13);
            this.lblMatching.TabIndex = 3;
            this.lblMatching.Text = "0 Matching People";
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grvResults.Location = new System.Drawing.Point(12, 56);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(720, 200);
            this.grvResults.TabIndex = 4;
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.Location = new System.Drawing.Point(12, 264);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new System.Drawing.Size(100, 23);
            this.btnCheckIn.TabIndex = 5;
            this.btnCheckIn.Text = "Check In";
            this.btnCheckIn.UseVisualStyleBackColor = true;
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Location = new System.Drawing.Point(118, 264);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(120, 23);
            this.btnHistory.TabIndex = 6;
            this.btnHistory.Text = "Attendance History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnAddFamily
            // 
            this.btnAddFamily.Location = new System.Drawing.Point(12, 293);
            this.btnAddFamily.Name = "btnAddFamily";
            this.btnAddFamily.Size = new System.Drawing.Size(100, 23);
            this.btnAddFamily.TabIndex = 10;
            this.btnAddFamily.Text = "New Family";
            this.btnAddFamily.UseVisualStyleBackColor = true;
            this.btnAddFamily.Click += new System.EventHandler(this.btnAddFamily_Click);
            // 
            // btnEditFamily
            // 
            this.btnEditFamily.Location = new System.Drawing.Point(118, 293);
            this.btnEditFamily.Name = "btnEditFamily";
            this.btnEditFamily.Size = new System.Drawing.Size(120, 23);
            this.btnEditFamily.TabIndex = 11;
            this.btnEditFamily.Text = "Edit Family";
            this.btnEditFamily.UseVisualStyleBackColor = true;
            this.btnEditFamily.Click += new System.EventHandler(this.btnEditFamily_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(250, 262);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(482, 60);
            this.lblStatus.TabIndex = 7;
            // 
            // lblToday
            // 
            this.lblToday.AutoSize = true;
            this.lblToday.BackColor = System.Drawing.Color.Transparent;
            this.lblToday.Location = new System.Drawing.Point(10, 330);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(110, 13);
            this.lblToday.TabIndex = 8;
            this.lblToday.Text = "0 Checked In Today";
            // 
            // grvToday
            // 
            this.grvToday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grvToday.Location = new System.Drawing.Point(12, 346);
            this.grvToday.MultiSelect = false;
            this.grvToday.Name = "grvToday";
            this.grvToday.Size = new System.Drawing.Size(720, 180);
            this.grvToday.TabIndex = 9;
            // 
            // fCheckInAdult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 580);
            this.Controls.Add(this.grvToday);
            this.Controls.Add(this.lblToday);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnEditFamily);
            this.Controls.Add(this.btnAddFamily);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnCheckIn);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblMatching);
            this.Controls.Add(this.btnLookup);
            this.Controls.Add(this.txtLookup);
            this.Controls.Add(this.label1);
            this.formText = "Adult / Young Adult Check In";
            this.Name = "fCheckInAdult";
            this.Text = "Adult / Young Adult Check In";
            this.Load += new System.EventHandler(this.fCheckInAdult_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCheckInAdult_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtLookup, 0);
            this.Controls.SetChildIndex(this.btnLookup, 0);
            this.Controls.SetChildIndex(this.lblMatching, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.btnCheckIn, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            this.Controls.SetChildIndex(this.btnAddFamily, 0);
            this.Controls.SetChildIndex(this.btnEditFamily, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblToday, 0);
            this.Controls.SetChildIndex(this.grvToday, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvToday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
