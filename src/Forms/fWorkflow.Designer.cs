namespace EldeNia.Forms
{
    partial class fWorkflow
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
            this.chkShowCompleted = new System.Windows.Forms.CheckBox();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblRecords = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblAssignedTo = new System.Windows.Forms.Label();
            this.txtAssignedTo = new System.Windows.Forms.TextBox();
            this.chkCompleted = new System.Windows.Forms.CheckBox();
            this.lblResponse = new System.Windows.Forms.Label();
            this.txtResponse = new System.Windows.Forms.TextBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // chkShowCompleted
            this.chkShowCompleted.Location = new System.Drawing.Point(12, 10);
            this.chkShowCompleted.Name = "chkShowCompleted";
            this.chkShowCompleted.Size = new System.Drawing.Size(180, 20);
            this.chkShowCompleted.Text = "Show completed records";
            this.chkShowCompleted.CheckedChanged += new System.EventHandler(this.chkShowCompleted_CheckedChanged);
            // grvResults
            this.grvResults.Location = new System.Drawing.Point(12, 36);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(820, 260);
            this.grvResults.AllowUserToAddRows = false;
            this.grvResults.AllowUserToDeleteRows = false;
            this.grvResults.ReadOnly = true;
            this.grvResults.MultiSelect = false;
            this.grvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvResults.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grvResults.SelectionChanged += new System.EventHandler(this.grvResults_SelectionChanged);
            // lblRecords
            this.lblRecords.Location = new System.Drawing.Point(12, 300);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(150, 13);
            this.lblRecords.Text = "0 Records";
            this.lblRecords.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // lblDescription
            this.lblDescription.Location = new System.Drawing.Point(12, 322);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 13);
            this.lblDescription.Text = "Description";
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // txtDescription
            this.txtDescription.Location = new System.Drawing.Point(110, 320);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(720, 40);
            this.txtDescription.Text = "";
            this.txtDescription.Multiline = true;
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // lblAssignedTo
            this.lblAssignedTo.Location = new System.Drawing.Point(12, 370);
            this.lblAssignedTo.Name = "lblAssignedTo";
            this.lblAssignedTo.Size = new System.Drawing.Size(100, 13);
            this.lblAssignedTo.Text = "Assigned To";
            this.lblAssignedTo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // txtAssignedTo
            this.txtAssignedTo.Location = new System.Drawing.Point(110, 367);
            this.txtAssignedTo.Name = "txtAssignedTo";
            this.txtAssignedTo.Size = new System.Drawing.Size(150, 20);
            this.txtAssignedTo.Text = "";
            this.txtAssignedTo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // chkCompleted
            this.chkCompleted.Location = new System.Drawing.Point(280, 367);
            this.chkCompleted.Name = "chkCompleted";
            this.chkCompleted.Size = new System.Drawing.Size(100, 20);
            this.chkCompleted.Text = "Completed";
            this.chkCompleted.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // lblResponse
            this.lblResponse.Location = new System.Drawing.Point(12, 396);
            this.lblResponse.Name = "lblResponse";
            this.lblResponse.Size = new System.Drawing.Size(100, 13);
            this.lblResponse.Text = "Response";
            this.lblResponse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // txtResponse
            this.txtResponse.Location = new System.Drawing.Point(110, 393);
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.Size = new System.Drawing.Size(720, 40);
            this.txtResponse.Text = "";
            this.txtResponse.Multiline = true;
            this.txtResponse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // btnRefresh
            this.btnRefresh.Location = new System.Drawing.Point(12, 446);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(93, 446);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // fWorkflow
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 481);
            this.Name = "fWorkflow";
            this.Text = "Data Change Workflow";
            this.Controls.Add(this.chkShowCompleted);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblAssignedTo);
            this.Controls.Add(this.txtAssignedTo);
            this.Controls.Add(this.chkCompleted);
            this.Controls.Add(this.lblResponse);
            this.Controls.Add(this.txtResponse);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnSave);
            this.Load += new System.EventHandler(this.fWorkflow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fWorkflow_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkShowCompleted;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblAssignedTo;
        private System.Windows.Forms.TextBox txtAssignedTo;
        private System.Windows.Forms.CheckBox chkCompleted;
        private System.Windows.Forms.Label lblResponse;
        private System.Windows.Forms.TextBox txtResponse;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnSave;
    }
}
