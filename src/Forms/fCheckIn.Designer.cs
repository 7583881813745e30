namespace EldeNia.Forms
{
    partial class fCheckIn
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.lblService = new System.Windows.Forms.Label();
            this.cboService = new EldeNia.Controls.OCDComboControl();
            this.grvFamilies = new System.Windows.Forms.DataGridView();
            this.lblParents = new System.Windows.Forms.Label();
            this.grvParents = new System.Windows.Forms.DataGridView();
            this.lblChildren = new System.Windows.Forms.Label();
            this.grvChildren = new System.Windows.Forms.DataGridView();
            this.lblLocation1 = new System.Windows.Forms.Label();
            this.cboLocation1 = new EldeNia.Controls.OCDComboControl();
            this.lblLocation2 = new System.Windows.Forms.Label();
            this.cboLocation2 = new EldeNia.Controls.OCDComboControl();
            this.lblLocation3 = new System.Windows.Forms.Label();
            this.cboLocation3 = new EldeNia.Controls.OCDComboControl();
            this.chkAltPickup = new System.Windows.Forms.CheckBox();
            this.btnCheckIn = new System.Windows.Forms.Button();
            this.btnAddFamily = new System.Windows.Forms.Button();
            this.btnEditFamily = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnMessageOffice = new System.Windows.Forms.Button();
            this.btnReadMessages = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblCheckInMessage = new System.Windows.Forms.Label();
            this.txtCheckInMessage = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grvFamilies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvParents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvChildren)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(12, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(260, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Family number, bar code or last name";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(12, 28);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(250, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.MaxLength = 50;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // btnFind
            // 
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Location = new System.Drawing.Point(268, 26);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // lblService
            // 
            this.lblService.BackColor = System.Drawing.Color.Transparent;
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(560, 12);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(45, 13);
            this.lblService.TabIndex = 3;
            this.lblService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblService.Text = "Service";
            // 
            // cboService
            // 
            this.cboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboService.FormattingEnabled = true;
            this.cboService.ReadOnly = false;
            this.cboService.RequiredFieldValidation = false;
            this.cboService.Location = new System.Drawing.Point(560, 28);
            this.cboService.Name = "cboService";
            this.cboService.Size = new System.Drawing.Size(412, 21);
            this.cboService.TabIndex = 4;
            this.cboService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboService.SelectedIndexChanged += new System.EventHandler(this.cboService_SelectedIndexChanged);
            // 
            // grvFamilies
            // 
            this.grvFamilies.AllowUserToAddRows = false;
            this.grvFamilies.AllowUserToDeleteRows = false;
            this.grvFamilies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvFamilies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvFamilies.Location = new System.Drawing.Point(12, 58);
            this.grvFamilies.Name = "grvFamilies";
            this.grvFamilies.Size = new System.Drawing.Size(960, 120);
            this.grvFamilies.TabIndex = 5;
            this.grvFamilies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grvFamilies.MultiSelect = false;
            this.grvFamilies.ReadOnly = true;
            this.grvFamilies.SelectionChanged += new System.EventHandler(this.grvFamilies_SelectionChanged);
            // 
            // lblParents
            // 
            this.lblParents.BackColor = System.Drawing.Color.Transparent;
            this.lblParents.AutoSize = true;
            this.lblParents.Location = new System.Drawing.Point(12, 186);
            this.lblParents.Name = "lblParents";
            this.lblParents.Size = new System.Drawing.Size(120, 13);
            this.lblParents.TabIndex = 6;
            this.lblParents.Text = "Parents here today";
            // 
            // grvParents
            // 
            this.grvParents.AllowUserToAddRows = false;
            this.grvParents.AllowUserToDeleteRows = false;
            this.grvParents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvParents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvParents.Location = new System.Drawing.Point(12, 202);
            this.grvParents.Name = "grvParents";
            this.grvParents.Size = new System.Drawing.Size(340, 220);
            this.grvParents.TabIndex = 7;
            this.grvParents.MultiSelect = false;
            // 
            // lblChildren
            // 
            this.lblChildren.BackColor = System.Drawing.Color.Transparent;
            this.lblChildren.AutoSize = true;
            this.lblChildren.Location = new System.Drawing.Point(362, 186);
            this.lblChildren.Name = "lblChildren";
            this.lblChildren.Size = new System.Drawing.Size(150, 13);
            this.lblChildren.TabIndex = 8;
            this.lblChildren.Text = "Children to check in";
            // 
            // grvChildren
            // 
            this.grvChildren.AllowUserToAddRows = false;
            this.grvChildren.AllowUserToDeleteRows = false;
            this.grvChildren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvChildren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvChildren.Location = new System.Drawing.Point(362, 202);
            this.grvChildren.Name = "grvChildren";
            this.grvChildren.Size = new System.Drawing.Size(610, 220);
            this.grvChildren.TabIndex = 9;
            this.grvChildren.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grvChildren.MultiSelect = false;
            // 
            // lblLocation1
            // 
            this.lblLocation1.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation1.AutoSize = true;
            this.lblLocation1.Location = new System.Drawing.Point(12, 432);
            this.lblLocation1.Name = "lblLocation1";
            this.lblLocation1.Size = new System.Drawing.Size(110, 13);
            this.lblLocation1.TabIndex = 10;
            this.lblLocation1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLocation1.Text = "Parent location 1";
            // 
            // cboLocation1
            // 
            this.cboLocation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation1.FormattingEnabled = true;
            this.cboLocation1.ReadOnly = false;
            this.cboLocation1.RequiredFieldValidation = false;
            this.cboLocation1.Location = new System.Drawing.Point(12, 448);
            this.cboLocation1.Name = "cboLocation1";
            this.cboLocation1.Size = new System.Drawing.Size(160, 21);
            this.cboLocation1.TabIndex = 11;
            this.cboLocation1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lblLocation2
            // 
            this.lblLocation2.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation2.AutoSize = true;
            this.lblLocation2.Location = new System.Drawing.Point(182, 432);
            this.lblLocation2.Name = "lblLocation2";
            this.lblLocation2.Size = new System.Drawing.Size(110, 13);
            this.lblLocation2.TabIndex = 12;
            this.lblLocation2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLocation2.Text = "Parent location 2";
            // 
            // cboLocation2
            // 
            this.cboLocation2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation2.FormattingEnabled = true;
            this.cboLocation2.ReadOnly = false;
            this.cboLocation2.RequiredFieldValidation = false;
            this.cboLocation2.Location = new System.Drawing.Point(182, 448);
            this.cboLocation2.Name = "cboLocation2";
            this.cboLocation2.Size = new System.Drawing.Size(160, 21);
            this.cboLocation2.TabIndex = 13;
            this.cboLocation2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lblLocation3
            // 
            this.lblLocation3.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation3.AutoSize = true;
            this.lblLocation3.Location = new System.Drawing.Point(352, 432);
            this.lblLocation3.Name = "lblLocation3";
            this.lblLocation3.Size = new System.Drawing.Size(110, 13);
            this.lblLocation3.TabIndex = 14;
            this.lblLocation3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLocation3.Text = "Parent location 3";
            // 
            // cboLocation3
            // 
            this.cboLocation3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation3.FormattingEnabled = true;
            this.cboLocation3.ReadOnly = false;
            this.cboLocation3.RequiredFieldValidation = false;
            this.cboLocation3.Location = new System.Drawing.Point(352, 448);
            this.cboLocation3.Name = "cboLocation3";
            this.cboLocation3.Size = new System.Drawing.Size(160, 21);
            this.cboLocation3.TabIndex = 15;
            this.cboLocation3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // chkAltPickup
            // 
            this.chkAltPickup.BackColor = System.Drawing.Color.Transparent;
            this.chkAltPickup.UseVisualStyleBackColor = true;
            this.chkAltPickup.Location = new System.Drawing.Point(530, 450);
            this.chkAltPickup.Name = "chkAltPickup";
            this.chkAltPickup.Size = new System.Drawing.Size(200, 17);
            this.chkAltPickup.TabIndex = 16;
            this.chkAltPickup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAltPickup.Text = "Someone else picks up today";
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.UseVisualStyleBackColor = true;
            this.btnCheckIn.Location = new System.Drawing.Point(12, 482);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new System.Drawing.Size(120, 30);
            this.btnCheckIn.TabIndex = 17;
            this.btnCheckIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckIn.Text = "Check In && Print";
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // btnAddFamily
            // 
            this.btnAddFamily.UseVisualStyleBackColor = true;
            this.btnAddFamily.Location = new System.Drawing.Point(142, 485);
            this.btnAddFamily.Name = "btnAddFamily";
            this.btnAddFamily.Size = new System.Drawing.Size(95, 23);
            this.btnAddFamily.TabIndex = 18;
            this.btnAddFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddFamily.Text = "New Family";
            this.btnAddFamily.Click += new System.EventHandler(this.btnAddFamily_Click);
            // 
            // btnEditFamily
            // 
            this.btnEditFamily.UseVisualStyleBackColor = true;
            this.btnEditFamily.Location = new System.Drawing.Point(243, 485);
            this.btnEditFamily.Name = "btnEditFamily";
            this.btnEditFamily.Size = new System.Drawing.Size(95, 23);
            this.btnEditFamily.TabIndex = 19;
            this.btnEditFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditFamily.Text = "Edit Family";
            this.btnEditFamily.Click += new System.EventHandler(this.btnEditFamily_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Location = new System.Drawing.Point(344, 485);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(95, 23);
            this.btnHistory.TabIndex = 20;
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHistory.Text = "History";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnMessageOffice
            // 
            this.btnMessageOffice.UseVisualStyleBackColor = true;
            this.btnMessageOffice.Location = new System.Drawing.Point(445, 485);
            this.btnMessageOffice.Name = "btnMessageOffice";
            this.btnMessageOffice.Size = new System.Drawing.Size(110, 23);
            this.btnMessageOffice.TabIndex = 21;
            this.btnMessageOffice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMessageOffice.Text = "Message Office";
            this.btnMessageOffice.Click += new System.EventHandler(this.btnMessageOffice_Click);
            // 
            // btnReadMessages
            // 
            this.btnReadMessages.UseVisualStyleBackColor = true;
            this.btnReadMessages.Location = new System.Drawing.Point(561, 485);
            this.btnReadMessages.Name = "btnReadMessages";
            this.btnReadMessages.Size = new System.Drawing.Size(120, 23);
            this.btnReadMessages.TabIndex = 22;
            this.btnReadMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadMessages.Text = "Office Responses";
            this.btnReadMessages.Click += new System.EventHandler(this.btnReadMessages_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 522);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(300, 13);
            this.lblStatus.TabIndex = 23;
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.Text = "";
            // 
            // lblCheckInMessage
            // 
            this.lblCheckInMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckInMessage.AutoSize = true;
            this.lblCheckInMessage.Location = new System.Drawing.Point(362, 522);
            this.lblCheckInMessage.Name = "lblCheckInMessage";
            this.lblCheckInMessage.Size = new System.Drawing.Size(160, 13);
            this.lblCheckInMessage.TabIndex = 24;
            this.lblCheckInMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCheckInMessage.Text = "Message for Check In Stations";
            // 
            // txtCheckInMessage
            // 
            this.txtCheckInMessage.Location = new System.Drawing.Point(362, 538);
            this.txtCheckInMessage.Multiline = true;
            this.txtCheckInMessage.Name = "txtCheckInMessage";
            this.txtCheckInMessage.ReadOnly = true;
            this.txtCheckInMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCheckInMessage.Size = new System.Drawing.Size(520, 52);
            this.txtCheckInMessage.TabIndex = 25;
            this.txtCheckInMessage.TabStop = false;
            this.txtCheckInMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // fCheckIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.lblService);
            this.Controls.Add(this.cboService);
            this.Controls.Add(this.grvFamilies);
            this.Controls.Add(this.lblParents);
            this.Controls.Add(this.grvParents);
            this.Controls.Add(this.lblChildren);
            this.Controls.Add(this.grvChildren);
            this.Controls.Add(this.lblLocation1);
            this.Controls.Add(this.cboLocation1);
            this.Controls.Add(this.lblLocation2);
            this.Controls.Add(this.cboLocation2);
            this.Controls.Add(this.lblLocation3);
            this.Controls.Add(this.cboLocation3);
            this.Controls.Add(this.chkAltPickup);
            this.Controls.Add(this.btnCheckIn);
            this.Controls.Add(this.btnAddFamily);
            this.Controls.Add(this.btnEditFamily);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnMessageOffice);
            this.Controls.Add(this.btnReadMessages);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblCheckInMessage);
            this.Controls.Add(this.txtCheckInMessage);
            this.formText = "Children's Check In";
            this.Name = "fCheckIn";
            this.Text = "Children's Check In";
            this.Load += new System.EventHandler(this.fCheckIn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCheckIn_FormClosing);
            this.Controls.SetChildIndex(this.lblSearch, 0);
            this.Controls.SetChildIndex(this.txtSearch, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.lblService, 0);
            this.Controls.SetChildIndex(this.cboService, 0);
            this.Controls.SetChildIndex(this.grvFamilies, 0);
            this.Controls.SetChildIndex(this.lblParents, 0);
            this.Controls.SetChildIndex(this.grvParents, 0);
            this.Controls.SetChildIndex(this.lblChildren, 0);
            this.Controls.SetChildIndex(this.grvChildren, 0);
            this.Controls.SetChildIndex(this.lblLocation1, 0);
            this.Controls.SetChildIndex(this.cboLocation1, 0);
            this.Controls.SetChildIndex(this.lblLocation2, 0);
            this.Controls.SetChildIndex(this.cboLocation2, 0);
            this.Controls.SetChildIndex(this.lblLocation3, 0);
            this.Controls.SetChildIndex(this.cboLocation3, 0);
            this.Controls.SetChildIndex(this.chkAltPickup, 0);
            this.Controls.SetChildIndex(this.btnCheckIn, 0);
            this.Controls.SetChildIndex(this.btnAddFamily, 0);
            this.Controls.SetChildIndex(this.btnEditFamily, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            this.Controls.SetChildIndex(this.btnMessageOffice, 0);
            this.Controls.SetChildIndex(this.btnReadMessages, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblCheckInMessage, 0);
            this.Controls.SetChildIndex(this.txtCheckInMessage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvFamilies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvParents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvChildren)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label lblService;
        private EldeNia.Controls.OCDComboControl cboService;
        private System.Windows.Forms.DataGridView grvFamilies;
        private System.Windows.Forms.Label lblParents;
        private System.Windows.Forms.DataGridView grvParents;
        private System.Windows.Forms.Label lblChildren;
        private System.Windows.Forms.DataGridView grvChildren;
        private System.Windows.Forms.Label lblLocation1;
        private EldeNia.Controls.OCDComboControl cboLocation1;
        private System.Windows.Forms.Label lblLocation2;
        private EldeNia.Controls.OCDComboControl cboLocation2;
        private System.Windows.Forms.Label lblLocation3;
        private EldeNia.Controls.OCDComboControl cboLocation3;
        private System.Windows.Forms.CheckBox chkAltPickup;
        private System.Windows.Forms.Button btnCheckIn;
        private System.Windows.Forms.Button btnAddFamily;
        private System.Windows.Forms.Button btnEditFamily;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Button btnMessageOffice;
        private System.Windows.Forms.Button btnReadMessages;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCheckInMessage;
        private System.Windows.Forms.TextBox txtCheckInMessage;
    }
}
