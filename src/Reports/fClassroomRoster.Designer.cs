namespace EldeNia.Reports
{
    partial class fClassroomRoster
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fClassroomRoster));
            this.cboClass = new EldeNia.Controls.OCDComboControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboService = new EldeNia.Controls.OCDComboControl();
            this.btnPrint = new System.Windows.Forms.Button();
            this.calPicker = new System.Windows.Forms.MonthCalendar();
            this.chkNoPreview = new System.Windows.Forms.CheckBox();
            this.chkActiveServices = new System.Windows.Forms.CheckBox();
            this.chkTodaysServices = new System.Windows.Forms.CheckBox();
            this.chkThisCampusOnly = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cboClass
            // 
            this.cboClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(12, 25);
            this.cboClass.Name = "cboClass";
            this.cboClass.ReadOnly = false;
            this.cboClass.RequiredFieldValidation = false;
            this.cboClass.Size = new System.Drawing.Size(320, 21);
            this.cboClass.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Class";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Service";
            // 
            // cboService
            // 
            this.cboService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboService.FormattingEnabled = true;
            this.cboService.Location = new System.Drawing.Point(12, 75);
            this.cboService.Name = "cboService";
            this.cboService.ReadOnly = false;
            this.cboService.RequiredFieldValidation = false;
            this.cboService.Size = new System.Drawing.Size(320, 21);
            this.cboService.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(12, 203);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // calPicker
            // 
            this.calPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calPicker.Location = new System.Drawing.Point(354, 25);
            this.calPicker.Name = "calPicker";
            this.calPicker.TabIndex = 4;
            // 
            // chkNoPreview
            // 
            this.chkNoPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkNoPreview.AutoSize = true;
            this.chkNoPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkNoPreview.Location = new System.Drawing.Point(104, 207);
            this.chkNoPreview.Name = "chkNoPreview";
            this.chkNoPreview.Size = new System.Drawing.Size(81, 17);
            this.chkNoPreview.TabIndex = 9;
            this.chkNoPreview.Text = "No Preview";
            this.chkNoPreview.UseVisualStyleBackColor = true;
            // 
            // chkActiveServices
            // 
            this.chkActiveServices.AutoSize = true;
            this.chkActiveServices.BackColor = System.Drawing.Color.Transparent;
            this.chkActiveServices.Checked = true;
            this.chkActiveServices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActiveServices.Location = new System.Drawing.Point(12, 160);
            this.chkActiveServices.Name = "chkActiveServices";
            this.chkActiveServices.Size = new System.Drawing.Size(100, 17);
            this.chkActiveServices.TabIndex = 7;
            this.chkActiveServices.Text = "Active Services";
            this.chkActiveServices.UseVisualStyleBackColor = true;
            this.chkActiveServices.CheckedChanged += new System.EventHandler(this.chkFilters_CheckedChanged);
            // 
            // chkTodaysServices
            // 
            this.chkTodaysServices.AutoSize = true;
            this.chkTodaysServices.BackColor = System.Drawing.Color.Transparent;
            this.chkTodaysServices.Checked = true;
            this.chkTodaysServices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTodaysServices.Location = new System.Drawing.Point(12, 137);
            this.chkTodaysServices.Name = "chkTodaysServices";
            this.chkTodaysServices.Size = new System.Drawing.Size(107, 17);
            this.chkTodaysServices.TabIndex = 6;
            this.chkTodaysServices.Text = "Today's Services";
            this.chkTodaysServices.UseVisualStyleBackColor = true;
            this.chkTodaysServices.CheckedChanged += new System.EventHandler(this.chkFilters_CheckedChanged);
            // 
            // chkThisCampusOnly
            // 
            this.chkThisCampusOnly.AutoSize = true;
            this.chkThisCampusOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkThisCampusOnly.Checked = true;
            this.chkThisCampusOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkThisCampusOnly.Location = new System.Drawing.Point(12, 114);
            this.chkThisCampusOnly.Name = "chkThisCampusOnly";
            this.chkThisCampusOnly.Size = new System.Drawing.Size(111, 17);
            this.chkThisCampusOnly.TabIndex = 5;
            this.chkThisCampusOnly.Text = "This Campus Only";
            this.chkThisCampusOnly.UseVisualStyleBackColor = true;
            this.chkThisCampusOnly.CheckedChanged += new System.EventHandler(this.chkFilters_CheckedChanged);
            // 
            // fClassroomRoster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 241);
            this.Controls.Add(this.chkActiveServices);
            this.Controls.Add(this.chkTodaysServices);
            this.Controls.Add(this.chkThisCampusOnly);
            this.Controls.Add(this.chkNoPreview);
            this.Controls.Add(this.calPicker);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cboService);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.label2);
            this.formText = "Classroom Roster";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fClassroomRoster";
            this.ShowIcon = true;
            this.Text = "Classroom Roster";
            this.Load += new System.EventHandler(this.fClassroomRoster_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fClassroomRoster_FormClosing);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cboClass, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboService, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.calPicker, 0);
            this.Controls.SetChildIndex(this.chkNoPreview, 0);
            this.Controls.SetChildIndex(this.chkThisCampusOnly, 0);
            this.Controls.SetChildIndex(this.chkTodaysServices, 0);
            this.Controls.SetChildIndex(this.chkActiveServices, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private EldeNia.Controls.OCDComboControl cboClass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDComboControl cboService;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.MonthCalendar calPicker;
        private System.Windows.Forms.CheckBox chkNoPreview;
        private System.Windows.Forms.CheckBox chkActiveServices;
        private System.Windows.Forms.CheckBox chkTodaysServices;
        private System.Windows.Forms.CheckBox chkThisCampusOnly;
    }
}
