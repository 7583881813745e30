namespace EldeNia.Forms
{
    partial class fEMailSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEMailSelector));
            this.btnGO = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboAddressSelection = new EldeNia.Controls.OCDComboControl();
            this.rdEmailClient = new System.Windows.Forms.RadioButton();
            this.rdClipboardOnly = new System.Windows.Forms.RadioButton();
            this.rdEmailAndClipboard = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rdExportGrid = new System.Windows.Forms.RadioButton();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tbDestination = new System.Windows.Forms.TabPage();
            this.tbFilters = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.grvStatus = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSubject = new EldeNia.Controls.OCDTextControl();
            this.tcMain.SuspendLayout();
            this.tbDestination.SuspendLayout();
            this.tbFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGO
            // 
            this.btnGO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGO.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGO.Location = new System.Drawing.Point(6, 309);
            this.btnGO.Name = "btnGO";
            this.btnGO.Size = new System.Drawing.Size(75, 23);
            this.btnGO.TabIndex = 1;
            this.btnGO.Text = "GO";
            this.toolTip1.SetToolTip(this.btnGO, "Click here to gather the selected email addresses");
            this.btnGO.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Address Selection";
            // 
            // cboAddressSelection
            // 
            this.cboAddressSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAddressSelection.FormattingEnabled = true;
            this.cboAddressSelection.Items.AddRange(new object[] {
            "Home Email Only",
            "Work Email Only",
            "Attempt Home Email first then Work Email ",
            "Attempt Work Email first then Home Email",
            "Send to both Home and Work Email"});
            this.cboAddressSelection.Location = new System.Drawing.Point(15, 30);
            this.cboAddressSelection.Name = "cboAddressSelection";
            this.cboAddressSelection.ReadOnly = false;
            this.cboAddressSelection.RequiredFieldValidation = false;
            this.cboAddressSelection.Size = new System.Drawing.Size(373, 21);
            this.cboAddressSelection.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cboAddressSelection, "Select the type of email address to send");
            this.cboAddressSelection.SelectedIndexChanged += new System.EventHandler(this.cboAddressSelection_SelectedIndexChanged);
            // 
            // rdEmailClient
            // 
            this.rdEmailClient.AutoSize = true;
            this.rdEmailClient.BackColor = System.Drawing.Color.Transparent;
            this.rdEmailClient.Checked = true;
            this.rdEmailClient.Location = new System.Drawing.Point(15, 67);
            this.rdEmailClient.Name = "rdEmailClient";
            this.rdEmailClient.Size = new System.Drawing.Size(208, 17);
            this.rdEmailClient.TabIndex = 2;
            this.rdEmailClient.TabStop = true;
            this.rdEmailClient.Text = "To Email Client Only (40 per email Max)";
            this.toolTip1.SetToolTip(this.rdEmailClient, "Choose this option to send to Outlook only");
            this.rdEmailClient.UseVisualStyleBackColor = true;
            this.rdEmailClient.Click += new System.EventHandler(this.rdEmailClient_Click);
            // 
            // rdClipboardOnly
            // 
            this.rdClipboardOnly.AutoSize = true;
            this.rdClipboardOnly.BackColor = System.Drawing.Color.Transparent;
            this.rdClipboardOnly.Location = new System.Drawing.Point(15, 90);
            this.rdClipboardOnly.Name = "rdClipboardOnly";
            this.rdClipboardOnly.Size = new System.Drawing.Size(109, 17);
            this.rdClipboardOnly.TabIndex = 3;
            this.rdClipboardOnly.Text = "To Clipboard Only";
            this.toolTip1.SetToolTip(this.rdClipboardOnly, "Choose this option to send the list of emails to the Windows clipboard only");
            this.rdClipboardOnly.UseVisualStyleBackColor = true;
            this.rdClipboardOnly.Click += new System.EventHandler(this.rdClipboardOnly_Click);
            // 
            // rdEmailAndClipboard
            // 
            this.rdEmailAndClipboard.AutoSize = true;
            this.rdEmailAndClipboard.BackColor = System.Drawing.Color.Transparent;
            this.rdEmailAndClipboard.Location = new System.Drawing.Point(15, 113);
            this.rdEmailAndClipboard.Name = "rdEmailAndClipboard";
            this.rdEmailAndClipboard.Size = new System.Drawing.Size(163, 17);
            this.rdEmailAndClipboard.TabIndex = 4;
            this.rdEmailAndClipboard.Text = "To Email Client and Clipboard";
            this.toolTip1.SetToolTip(this.rdEmailAndClipboard, "Choose this option to send the email addresses to Outlook and to the Windows clip" +
                    "board");
            this.rdEmailAndClipboard.UseVisualStyleBackColor = true;
            this.rdEmailAndClipboard.Click += new System.EventHandler(this.rdEmailAndClipboard_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // rdExportGrid
            // 
            this.rdExportGrid.AutoSize = true;
            this.rdExportGrid.BackColor = System.Drawing.Color.Transparent;
            this.rdExportGrid.Location = new System.Drawing.Point(15, 136);
            this.rdExportGrid.Name = "rdExportGrid";
            this.rdExportGrid.Size = new System.Drawing.Size(151, 17);
            this.rdExportGrid.TabIndex = 5;
            this.rdExportGrid.Text = "To Export Grid with Names";
            this.toolTip1.SetToolTip(this.rdExportGrid, "Choose this option to send the email addresses and names to a grid for Export to " +
                    "Excel");
            this.rdExportGrid.UseVisualStyleBackColor = true;
            this.rdExportGrid.Click += new System.EventHandler(this.rdExportGrid_Click);
            // 
            // tcMain
            // 
            this.tcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcMain.Controls.Add(this.tbDestination);
            this.tcMain.Controls.Add(this.tbFilters);
            this.tcMain.Location = new System.Drawing.Point(6, 12);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(412, 291);
            this.tcMain.TabIndex = 0;
            this.tcMain.Tag = "";
            // 
            // tbDestination
            // 
            this.tbDestination.Controls.Add(this.txtSubject);
            this.tbDestination.Controls.Add(this.label2);
            this.tbDestination.Controls.Add(this.rdExportGrid);
            this.tbDestination.Controls.Add(this.cboAddressSelection);
            this.tbDestination.Controls.Add(this.rdEmailAndClipboard);
            this.tbDestination.Controls.Add(this.label1);
            this.tbDestination.Controls.Add(this.rdClipboardOnly);
            this.tbDestination.Controls.Add(this.rdEmailClient);
            this.tbDestination.Location = new System.Drawing.Point(4, 22);
            this.tbDestination.Name = "tbDestination";
            this.tbDestination.Padding = new System.Windows.Forms.Padding(3);
            this.tbDestination.Size = new System.Drawing.Size(404, 265);
            this.tbDestination.TabIndex = 0;
            this.tbDestination.Tag = "Destination";
            this.tbDestination.Text = "Destination";
            this.tbDestination.UseVisualStyleBackColor = true;
            // 
            // tbFilters
            // 
            this.tbFilters.Controls.Add(this.label3);
            this.tbFilters.Controls.Add(this.grvStatus);
            this.tbFilters.Location = new System.Drawing.Point(4, 22);
            this.tbFilters.Name = "tbFilters";
            this.tbFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tbFilters.Size = new System.Drawing.Size(404, 265);
            this.tbFilters.TabIndex = 1;
            this.tbFilters.Tag = "Advanced Filters";
            this.tbFilters.Text = "Advanced Filters";
            this.tbFilters.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(14, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "No selection is the same as all selected";
            // 
            // grvStatus
            // 
            this.grvStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvStatus.Location = new System.Drawing.Point(17, 31);
            this.grvStatus.Name = "grvStatus";
            this.grvStatus.Size = new System.Drawing.Size(367, 218);
            this.grvStatus.TabIndex = 11;
            this.grvStatus.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvStatus_ColumnHeaderMouseClick);
            this.grvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvStatus_CellValidated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Subject Line";
            // 
            // txtSubject
            // 
            this.txtSubject.AllowDecimals = true;
            this.txtSubject.DecimalPlaces = 0;
            this.txtSubject.Location = new System.Drawing.Point(15, 183);
            this.txtSubject.MaxLength = 200;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NumbersOnly = false;
            this.txtSubject.ProperCase = true;
            this.txtSubject.RequiredFieldValidation = false;
            this.txtSubject.Size = new System.Drawing.Size(373, 20);
            this.txtSubject.TabIndex = 7;
            // 
            // fEMailSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 347);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.btnGO);
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Email Address Selection";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fEMailSelector";
            this.Text = "Email Address Selection";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fMailLabelFormatSelector_Load);
            this.Controls.SetChildIndex(this.btnGO, 0);
            this.Controls.SetChildIndex(this.tcMain, 0);
            this.tcMain.ResumeLayout(false);
            this.tbDestination.ResumeLayout(false);
            this.tbDestination.PerformLayout();
            this.tbFilters.ResumeLayout(false);
            this.tbFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvStatus)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.Button btnGO;
        private System.Windows.Forms.Label label1;
        private Controls.OCDComboControl cboAddressSelection;
        private System.Windows.Forms.RadioButton rdEmailClient;
        private System.Windows.Forms.RadioButton rdClipboardOnly;
        private System.Windows.Forms.RadioButton rdEmailAndClipboard;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tbDestination;
        private System.Windows.Forms.TabPage tbFilters;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grvStatus;
        private System.Windows.Forms.RadioButton rdExportGrid;
        private System.Windows.Forms.Label label2;
        private Controls.OCDTextControl txtSubject;
    }
}
