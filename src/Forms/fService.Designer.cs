namespace EldeNia.Forms
{
    partial class fService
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
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new EldeNia.Controls.OCDTextControl();
            this.lblCodeKey = new System.Windows.Forms.Label();
            this.txtCodeKey = new EldeNia.Controls.OCDTextControl();
            this.lblCampus = new System.Windows.Forms.Label();
            this.cboCampus = new EldeNia.Controls.OCDComboControl();
            this.lblDay = new System.Windows.Forms.Label();
            this.cboDay = new EldeNia.Controls.OCDComboControl();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblSegment = new System.Windows.Forms.Label();
            this.txtSegment = new EldeNia.Controls.OCDTextControl();
            this.lblSortOrder = new System.Windows.Forms.Label();
            this.txtSortOrder = new EldeNia.Controls.OCDTextControl();
            this.chkInUse = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(9, 12);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 28);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(320, 20);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblCodeKey
            // 
            this.lblCodeKey.AutoSize = true;
            this.lblCodeKey.BackColor = System.Drawing.Color.Transparent;
            this.lblCodeKey.Location = new System.Drawing.Point(9, 54);
            this.lblCodeKey.Name = "lblCodeKey";
            this.lblCodeKey.Size = new System.Drawing.Size(132, 13);
            this.lblCodeKey.Text = "Code (Developer use only)";
            // 
            // txtCodeKey
            // 
            this.txtCodeKey.Location = new System.Drawing.Point(12, 70);
            this.txtCodeKey.MaxLength = 50;
            this.txtCodeKey.Name = "txtCodeKey";
            this.txtCodeKey.Size = new System.Drawing.Size(155, 20);
            this.txtCodeKey.TabIndex = 1;
            this.txtCodeKey.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblCampus
            // 
            this.lblCampus.AutoSize = true;
            this.lblCampus.BackColor = System.Drawing.Color.Transparent;
            this.lblCampus.Location = new System.Drawing.Point(9, 96);
            this.lblCampus.Name = "lblCampus";
            this.lblCampus.Size = new System.Drawing.Size(45, 13);
            this.lblCampus.Text = "Campus";
            // 
            // cboCampus
            // 
            this.cboCampus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampus.FormattingEnabled = true;
            this.cboCampus.Location = new System.Drawing.Point(12, 112);
            this.cboCampus.Name = "cboCampus";
            this.cboCampus.Size = new System.Drawing.Size(155, 21);
            this.cboCampus.TabIndex = 2;
            this.cboCampus.SelectedIndexChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.BackColor = System.Drawing.Color.Transparent;
            this.lblDay.Location = new System.Drawing.Point(174, 96);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(26, 13);
            this.lblDay.Text = "Day";
            // 
            // cboDay
            // 
            this.cboDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDay.FormattingEnabled = true;
            this.cboDay.Location = new System.Drawing.Point(177, 112);
            this.cboDay.Name = "cboDay";
            this.cboDay.Size = new System.Drawing.Size(155, 21);
            this.cboDay.TabIndex = 3;
            this.cboDay.SelectedIndexChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.BackColor = System.Drawing.Color.Transparent;
            this.lblStartTime.Location = new System.Drawing.Point(9, 139);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(55, 13);
            this.lblStartTime.Text = "Start Time";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpStartTime.Location = new System.Drawing.Point(12, 155);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(155, 20);
            this.dtpStartTime.TabIndex = 4;
            this.dtpStartTime.ValueChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.BackColor = System.Drawing.Color.Transparent;
            this.lblEndTime.Location = new System.Drawing.Point(174, 139);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(52, 13);
            this.lblEndTime.Text = "End Time";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpEndTime.Location = new System.Drawing.Point(177, 155);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(155, 20);
            this.dtpEndTime.TabIndex = 5;
            this.dtpEndTime.ValueChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblSegment
            // 
            this.lblSegment.AutoSize = true;
            this.lblSegment.BackColor = System.Drawing.Color.Transparent;
            this.lblSegment.Location = new System.Drawing.Point(9, 181);
            this.lblSegment.Name = "lblSegment";
            this.lblSegment.Size = new System.Drawing.Size(123, 13);
            this.lblSegment.Text = "Segment (1st, 2nd ... of day)";
            // 
            // txtSegment
            // 
            this.txtSegment.Location = new System.Drawing.Point(12, 197);
            this.txtSegment.Name = "txtSegment";
            this.txtSegment.NumbersOnly = true;
            this.txtSegment.Size = new System.Drawing.Size(60, 20);
            this.txtSegment.TabIndex = 6;
            this.txtSegment.Text = "1";
            this.txtSegment.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblSortOrder
            // 
            this.lblSortOrder.AutoSize = true;
            this.lblSortOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblSortOrder.Location = new System.Drawing.Point(174, 181);
            this.lblSortOrder.Name = "lblSortOrder";
            this.lblSortOrder.Size = new System.Drawing.Size(55, 13);
            this.lblSortOrder.Text = "Sort Order";
            // 
            // txtSortOrder
            // 
            this.txtSortOrder.Location = new System.Drawing.Point(177, 197);
            this.txtSortOrder.Name = "txtSortOrder";
            this.txtSortOrder.NumbersOnly = true;
            this.txtSortOrder.Size = new System.Drawing.Size(60, 20);
            this.txtSortOrder.TabIndex = 7;
            this.txtSortOrder.Text = "0";
            this.txtSortOrder.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // chkInUse
            // 
            this.chkInUse.AutoSize = true;
            this.chkInUse.BackColor = System.Drawing.Color.Transparent;
            this.chkInUse.Checked = true;
            this.chkInUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInUse.Location = new System.Drawing.Point(12, 229);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Size = new System.Drawing.Size(58, 17);
            this.chkInUse.TabIndex = 8;
            this.chkInUse.Text = "In Use";
            this.chkInUse.UseVisualStyleBackColor = false;
            this.chkInUse.CheckedChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 303);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 338);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblCodeKey);
            this.Controls.Add(this.txtCodeKey);
            this.Controls.Add(this.lblCampus);
            this.Controls.Add(this.cboCampus);
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.cboDay);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.lblEndTime);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.lblSegment);
            this.Controls.Add(this.txtSegment);
            this.Controls.Add(this.lblSortOrder);
            this.Controls.Add(this.txtSortOrder);
            this.Controls.Add(this.chkInUse);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formText = "Service";
            this.Name = "fService";
            this.Text = "Service";
            this.Load += new System.EventHandler(this.fService_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDescription;
        private EldeNia.Controls.OCDTextControl txtDescription;
        private System.Windows.Forms.Label lblCodeKey;
        private EldeNia.Controls.OCDTextControl txtCodeKey;
        private System.Windows.Forms.Label lblCampus;
        private EldeNia.Controls.OCDComboControl cboCampus;
        private System.Windows.Forms.Label lblDay;
        private EldeNia.Controls.OCDComboControl cboDay;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblSegment;
        private EldeNia.Controls.OCDTextControl txtSegment;
        private System.Windows.Forms.Label lblSortOrder;
        private EldeNia.Controls.OCDTextControl txtSortOrder;
        private System.Windows.Forms.CheckBox chkInUse;
        private System.Windows.Forms.Button btnSave;
    }
}
