namespace EldeNia.Forms
{
    partial class fChildrenUnassignGuests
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
            this.calDate = new System.Windows.Forms.MonthCalendar();
            this.chkRemovePreferredService = new System.Windows.Forms.CheckBox();
            this.btnProcess = new System.Windows.Forms.Button();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblRecords = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Guests not checked in since";
            // 
            // calDate
            // 
            this.calDate.Location = new System.Drawing.Point(12, 30);
            this.calDate.Name = "calDate";
            this.calDate.TabIndex = 1;
            this.calDate.MaxSelectionCount = 1;
            this.calDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calDate_DateChanged);
            // 
            // chkRemovePreferredService
            // 
            this.chkRemovePreferredService.BackColor = System.Drawing.Color.Transparent;
            this.chkRemovePreferredService.UseVisualStyleBackColor = true;
            this.chkRemovePreferredService.Location = new System.Drawing.Point(12, 200);
            this.chkRemovePreferredService.Name = "chkRemovePreferredService";
            this.chkRemovePreferredService.Size = new System.Drawing.Size(220, 17);
            this.chkRemovePreferredService.TabIndex = 2;
            this.chkRemovePreferredService.Text = "Remove the preferred service too";
            // 
            // btnProcess
            // 
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Location = new System.Drawing.Point(12, 225);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(120, 23);
            this.btnProcess.TabIndex = 3;
            this.btnProcess.Text = "Unassign Selected";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // grvResults
            // 
            this.grvResults.AllowUserToAddRows = false;
            this.grvResults.AllowUserToDeleteRows = false;
            this.grvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvResults.Location = new System.Drawing.Point(250, 30);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(420, 390);
            this.grvResults.TabIndex = 4;
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grvResults.ReadOnly = true;
            // 
            // lblRecords
            // 
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.AutoSize = true;
            this.lblRecords.Location = new System.Drawing.Point(250, 425);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(60, 13);
            this.lblRecords.TabIndex = 5;
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRecords.Text = "0 Records";
            // 
            // fChildrenUnassignGuests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 490);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.calDate);
            this.Controls.Add(this.chkRemovePreferredService);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblRecords);
            this.formText = "Remove Guest Children from Class Assignment";
            this.Name = "fChildrenUnassignGuests";
            this.Text = "Remove Guest Children from Class Assignment";
            this.Load += new System.EventHandler(this.fChildrenUnassignGuests_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fChildrenUnassignGuests_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.calDate, 0);
            this.Controls.SetChildIndex(this.chkRemovePreferredService, 0);
            this.Controls.SetChildIndex(this.btnProcess, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MonthCalendar calDate;
        private System.Windows.Forms.CheckBox chkRemovePreferredService;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Label lblRecords;
    }
}
