namespace EldeNia.Forms
{
    partial class fPersonGroup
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
            this.lblGroupType = new System.Windows.Forms.Label();
            this.cboGroupType = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.lblEventDate = new System.Windows.Forms.Label();
            this.dtpEventDate = new System.Windows.Forms.DateTimePicker();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblGroupType
            this.lblGroupType.Location = new System.Drawing.Point(12, 15);
            this.lblGroupType.Name = "lblGroupType";
            this.lblGroupType.Size = new System.Drawing.Size(100, 13);
            this.lblGroupType.Text = "Group Type";
            // cboGroupType
            this.cboGroupType.Location = new System.Drawing.Point(110, 12);
            this.cboGroupType.Name = "cboGroupType";
            this.cboGroupType.Size = new System.Drawing.Size(260, 21);
            this.cboGroupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroupType.SelectedIndexChanged += new System.EventHandler(this.cboGroupType_SelectedIndexChanged);
            // lblGroup
            this.lblGroup.Location = new System.Drawing.Point(12, 45);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(100, 13);
            this.lblGroup.Text = "Group";
            // cboGroup
            this.cboGroup.Location = new System.Drawing.Point(110, 42);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(260, 21);
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblEventDate
            this.lblEventDate.Location = new System.Drawing.Point(12, 75);
            this.lblEventDate.Name = "lblEventDate";
            this.lblEventDate.Size = new System.Drawing.Size(100, 13);
            this.lblEventDate.Text = "Date";
            // dtpEventDate
            this.dtpEventDate.Location = new System.Drawing.Point(110, 72);
            this.dtpEventDate.Name = "dtpEventDate";
            this.dtpEventDate.Size = new System.Drawing.Size(120, 20);
            this.dtpEventDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblComment
            this.lblComment.Location = new System.Drawing.Point(12, 105);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(100, 13);
            this.lblComment.Text = "Comment";
            // txtComment
            this.txtComment.Location = new System.Drawing.Point(110, 102);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(260, 50);
            this.txtComment.Text = "";
            this.txtComment.Multiline = true;
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(12, 176);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fPersonGroup
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 211);
            this.Name = "fPersonGroup";
            this.Text = "Group";
            this.AcceptButton = this.btnSave;
            this.Controls.Add(this.lblGroupType);
            this.Controls.Add(this.cboGroupType);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cboGroup);
            this.Controls.Add(this.lblEventDate);
            this.Controls.Add(this.dtpEventDate);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnSave);
            this.Load += new System.EventHandler(this.fPersonGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblGroupType;
        private System.Windows.Forms.ComboBox cboGroupType;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cboGroup;
        private System.Windows.Forms.Label lblEventDate;
        private System.Windows.Forms.DateTimePicker dtpEventDate;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Button btnSave;
    }
}
