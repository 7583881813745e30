namespace EldeNia.Forms
{
    partial class fGuestSweeper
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
            this.lblNotSeenSince = new System.Windows.Forms.Label();
            this.dtpNotSeenSince = new System.Windows.Forms.DateTimePicker();
            this.btnFind = new System.Windows.Forms.Button();
            this.grvGuests = new System.Windows.Forms.DataGridView();
            this.lblRecords = new System.Windows.Forms.Label();
            this.lblChurchStatus = new System.Windows.Forms.Label();
            this.cboChurchStatus = new System.Windows.Forms.ComboBox();
            this.btnSweep = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblNotSeenSince
            this.lblNotSeenSince.Location = new System.Drawing.Point(12, 15);
            this.lblNotSeenSince.Name = "lblNotSeenSince";
            this.lblNotSeenSince.Size = new System.Drawing.Size(100, 13);
            this.lblNotSeenSince.Text = "Not seen since";
            // dtpNotSeenSince
            this.dtpNotSeenSince.Location = new System.Drawing.Point(110, 12);
            this.dtpNotSeenSince.Name = "dtpNotSeenSince";
            this.dtpNotSeenSince.Size = new System.Drawing.Size(120, 20);
            this.dtpNotSeenSince.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnFind
            this.btnFind.Location = new System.Drawing.Point(240, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // grvGuests
            this.grvGuests.Location = new System.Drawing.Point(12, 42);
            this.grvGuests.Name = "grvGuests";
            this.grvGuests.Size = new System.Drawing.Size(560, 260);
            this.grvGuests.AllowUserToAddRows = false;
            this.grvGuests.AllowUserToDeleteRows = false;
            this.grvGuests.ReadOnly = true;
            this.grvGuests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvGuests.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // lblRecords
            this.lblRecords.Location = new System.Drawing.Point(12, 311);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(100, 13);
            this.lblRecords.Text = "0 Records";
            // lblChurchStatus
            this.lblChurchStatus.Location = new System.Drawing.Point(12, 333);
            this.lblChurchStatus.Name = "lblChurchStatus";
            this.lblChurchStatus.Size = new System.Drawing.Size(100, 13);
            this.lblChurchStatus.Text = "New Status";
            // cboChurchStatus
            this.cboChurchStatus.Location = new System.Drawing.Point(110, 330);
            this.cboChurchStatus.Name = "cboChurchStatus";
            this.cboChurchStatus.Size = new System.Drawing.Size(200, 21);
            this.cboChurchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnSweep
            this.btnSweep.Location = new System.Drawing.Point(12, 346);
            this.btnSweep.Name = "btnSweep";
            this.btnSweep.Size = new System.Drawing.Size(75, 23);
            this.btnSweep.Text = "Sweep";
            this.btnSweep.Click += new System.EventHandler(this.btnSweep_Click);
            this.btnSweep.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fGuestSweeper
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 381);
            this.Name = "fGuestSweeper";
            this.Text = "Guest Sweeper";
            this.Controls.Add(this.lblNotSeenSince);
            this.Controls.Add(this.dtpNotSeenSince);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.grvGuests);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.lblChurchStatus);
            this.Controls.Add(this.cboChurchStatus);
            this.Controls.Add(this.btnSweep);
            this.Load += new System.EventHandler(this.fGuestSweeper_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNotSeenSince;
        private System.Windows.Forms.DateTimePicker dtpNotSeenSince;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grvGuests;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Label lblChurchStatus;
        private System.Windows.Forms.ComboBox cboChurchStatus;
        private System.Windows.Forms.Button btnSweep;
    }
}
