namespace EldeNia.Forms
{
    partial class fAdultSmallGroups
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Label lblEditing;
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDTextControl txtName;
        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDComboControl cboType;
        private System.Windows.Forms.Label label3;
        private EldeNia.Controls.OCDComboControl cboLifeStage;
        private System.Windows.Forms.Label label4;
        private EldeNia.Controls.OCDComboControl cboFrequency;
        private System.Windows.Forms.Label label5;
        private EldeNia.Controls.OCDComboControl cboMeetingDay;
        private System.Windows.Forms.Label label6;
        private EldeNia.Controls.OCDComboControl cboTimeOfDay;
        private System.Windows.Forms.Label label7;
        private EldeNia.Controls.OCDTextControl txtLocation;
        private System.Windows.Forms.CheckBox chkTakesAttendance;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnLinks;
        private System.Windows.Forms.Button btnExport;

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
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblEditing = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new EldeNia.Controls.OCDTextControl();
            this.label2 = new System.Windows.Forms.Label();
            this.cboType = new EldeNia.Controls.OCDComboControl();
            this.label3 = new System.Windows.Forms.Label();
            this.cboLifeStage = new EldeNia.Controls.OCDComboControl();
            this.label4 = new System.Windows.Forms.Label();
            this.cboFrequency = new EldeNia.Controls.OCDComboControl();
            this.label5 = new System.Windows.Forms.Label();
            this.cboMeetingDay = new EldeNia.Controls.OCDComboControl();
            this.label6 = new System.Windows.Forms.Label();
            this.cboTimeOfDay = new EldeNia.Controls.OCDComboControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLocation = new EldeNia.Controls.OCDTextControl();
            this.chkTakesAttendance = new System.Windows.Forms.CheckBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLinks = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(820, 9);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(56, 13);
            this.lblRecords.TabIndex = 1;
            this.lblRecords.Text = "0 Records";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grvResults.Location = new System.Drawing.Point(12, 27);
            this.grvResults.MultiSelect = false;
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(864, 300);
            this.grvResults.TabIndex = 2;
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.SelectionChanged += new System.EventHandler(this.grvResults_SelectionChanged);
            // 
            // lblEditing
            // 
            this.lblEditing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEditing.AutoSize = true;
            this.lblEditing.BackColor = System.Drawing.Color.Transparent;
            this.lblEditing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditing.Location = new System.Drawing.Point(10, 338);
            this.lblEditing.Name = "lblEditing";
            this.lblEditing.Size = new System.Drawing.Size(70, 13);
            this.lblEditing.TabIndex = 3;
            this.lblEditing.Text = "New group";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtName.Location = new System.Drawing.Point(12, 376);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.TabIndex = 5;
            this.txtName.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(330, 360);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Type";
            // 
            // cboType
            // 
            this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(332, 376);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(170, 21);
            this.cboType.TabIndex = 7;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(520, 360);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Life Stage";
            // 
            // cboLifeStage
            // 
            this.cboLifeStage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboLifeStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLifeStage.FormattingEnabled = true;
            this.cboLifeStage.Location = new System.Drawing.Point(522, 376);
            this.cboLifeStage.Name = "cboLifeStage";
            this.cboLifeStage.Size = new System.Drawing.Size(170, 21);
            this.cboLifeStage.TabIndex = 9;
            this.cboLifeStage.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 408);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Meets";
            // 
            // cboFrequency
            // 
            this.cboFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrequency.FormattingEnabled = true;
            this.cboFrequency.Location = new System.Drawing.Point(12, 424);
            this.cboFrequency.Name = "cboFrequency";
            this.cboFrequency.Size = new System.Drawing.Size(140, 21);
            this.cboFrequency.TabIndex = 11;
            this.cboFrequency.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(170, 408);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Meeting Day";
            // 
            // cboMeetingDay
            // 
            this.cboMeetingDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboMeetingDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeetingDay.FormattingEnabled = true;
            this.cboMeetingDay.Location = new System.Drawing.Point(172, 424);
            this.cboMeetingDay.Name = "cboMeetingDay";
            this.cboMeetingDay.Size = new System.Drawing.Size(140, 21);
            this.cboMeetingDay.TabIndex = 13;
            this.cboMeetingDay.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(330, 408);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Time of Day";
            // 
            // cboTimeOfDay
            // 
            this.cboTimeOfDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTimeOfDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeOfDay.FormattingEnabled = true;
            this.cboTimeOfDay.Location = new System.Drawing.Point(332, 424);
            this.cboTimeOfDay.Name = "cboTimeOfDay";
            this.cboTimeOfDay.Size = new System.Drawing.Size(170, 21);
            this.cboTimeOfDay.TabIndex = 15;
            this.cboTimeOfDay.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(520, 408);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Location";
            // 
            // txtLocation
            // 
            this.txtLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLocation.Location = new System.Drawing.Point(522, 424);
            this.txtLocation.MaxLength = 200;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(354, 20);
            this.txtLocation.TabIndex = 17;
            this.txtLocation.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // chkTakesAttendance
            // 
            this.chkTakesAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTakesAttendance.AutoSize = true;
            this.chkTakesAttendance.BackColor = System.Drawing.Color.Transparent;
            this.chkTakesAttendance.Location = new System.Drawing.Point(12, 458);
            this.chkTakesAttendance.Name = "chkTakesAttendance";
            this.chkTakesAttendance.Size = new System.Drawing.Size(116, 17);
            this.chkTakesAttendance.TabIndex = 18;
            this.chkTakesAttendance.Text = "Takes Attendance";
            this.chkTakesAttendance.UseVisualStyleBackColor = false;
            this.chkTakesAttendance.CheckedChanged += new System.EventHandler(this.field_Changed);
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.AutoSize = true;
            this.chkActive.BackColor = System.Drawing.Color.Transparent;
            this.chkActive.Location = new System.Drawing.Point(172, 458);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 19;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = false;
            this.chkActive.CheckedChanged += new System.EventHandler(this.field_Changed);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNew.Location = new System.Drawing.Point(12, 520);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 20;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(93, 520);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(174, 520);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnLinks
            // 
            this.btnLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLinks.Location = new System.Drawing.Point(255, 520);
            this.btnLinks.Name = "btnLinks";
            this.btnLinks.Size = new System.Drawing.Size(75, 23);
            this.btnLinks.TabIndex = 23;
            this.btnLinks.Text = "Links";
            this.btnLinks.UseVisualStyleBackColor = true;
            this.btnLinks.Click += new System.EventHandler(this.btnLinks_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.Location = new System.Drawing.Point(336, 520);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 24;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // fAdultSmallGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 560);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnLinks);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.chkTakesAttendance);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboTimeOfDay);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboMeetingDay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboFrequency);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboLifeStage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEditing);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblRecords);
            this.formText = "Adult Small Groups";
            this.Name = "fAdultSmallGroups";
            this.Text = "Adult Small Groups";
            this.Load += new System.EventHandler(this.fAdultSmallGroups_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAdultSmallGroups_FormClosing);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblEditing, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cboType, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cboLifeStage, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cboFrequency, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cboMeetingDay, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.cboTimeOfDay, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtLocation, 0);
            this.Controls.SetChildIndex(this.chkTakesAttendance, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnLinks, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
