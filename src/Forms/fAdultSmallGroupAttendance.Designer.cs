namespace EldeNia.Forms
{
    partial class fAdultSmallGroupAttendance
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDComboControl cboSmallGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MonthCalendar calDate;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnSave;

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
            this.cboSmallGroup = new EldeNia.Controls.OCDComboControl();
            this.label2 = new System.Windows.Forms.Label();
            this.calDate = new System.Windows.Forms.MonthCalendar();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Small Group";
            // 
            // cboSmallGroup
            // 
            this.cboSmallGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSmallGroup.FormattingEnabled = true;
            this.cboSmallGroup.Location = new System.Drawing.Point(12, 27);
            this.cboSmallGroup.Name = "cboSmallGroup";
            this.cboSmallGroup.Size = new System.Drawing.Size(240, 21);
            this.cboSmallGroup.TabIndex = 1;
            this.cboSmallGroup.SelectedIndexChanged += new System.EventHandler(this.cboSmallGroup_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Meeting Date";
            // 
            // calDate
            // 
            this.calDate.Location = new System.Drawing.Point(12, 76);
            this.calDate.MaxSelectionCount = 1;
            this.calDate.Name = "calDate";
            this.calDate.TabIndex = 3;
            this.calDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.calDate_DateSelected);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(540, 11);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(56, 13);
            this.lblRecords.TabIndex = 4;
            this.lblRecords.Text = "0 Members";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grvResults.Location = new System.Drawing.Point(270, 27);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(402, 420);
            this.grvResults.TabIndex = 5;
            this.grvResults.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvResults_CellValueChanged);
            this.grvResults.CurrentCellDirtyStateChanged += new System.EventHandler(this.grvResults_CurrentCellDirtyStateChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 480);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fAdultSmallGroupAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 520);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.calDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboSmallGroup);
            this.Controls.Add(this.label1);
            this.formText = "Adult Small Group Attendance";
            this.Name = "fAdultSmallGroupAttendance";
            this.Text = "Adult Small Group Attendance";
            this.Load += new System.EventHandler(this.fAdultSmallGroupAttendance_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAdultSmallGroupAttendance_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboSmallGroup, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.calDate, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
