namespace EldeNia.Forms
{
    partial class fNewFamilyMember
    {
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TabControl tbdNewFamilyORExisting;
        private System.Windows.Forms.TabPage tabExisting;
        private System.Windows.Forms.TabPage tabNewFamily;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Label lblFamilyRelation;
        private EldeNia.Controls.OCDComboControl cboFamilyRelation;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fNewFamilyMember));
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbdNewFamilyORExisting = new System.Windows.Forms.TabControl();
            this.tabExisting = new System.Windows.Forms.TabPage();
            this.cboFamilyRelation = new EldeNia.Controls.OCDComboControl();
            this.lblFamilyRelation = new System.Windows.Forms.Label();
            this.lblRecords = new System.Windows.Forms.Label();
            this.tabNewFamily = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.tbdNewFamilyORExisting.SuspendLayout();
            this.tabExisting.SuspendLayout();
            this.tabNewFamily.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(149, 9);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(197, 20);
            this.txtSearch.TabIndex = 8;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Search for the target family";
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grvResults.AllowUserToAddRows = false;
            this.grvResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvResults.Location = new System.Drawing.Point(13, 33);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(526, 219);
            this.grvResults.TabIndex = 9;
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(12, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 29;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbdNewFamilyORExisting
            // 
            this.tbdNewFamilyORExisting.Controls.Add(this.tabExisting);
            this.tbdNewFamilyORExisting.Controls.Add(this.tabNewFamily);
            this.tbdNewFamilyORExisting.Location = new System.Drawing.Point(12, 12);
            this.tbdNewFamilyORExisting.Name = "tbdNewFamilyORExisting";
            this.tbdNewFamilyORExisting.SelectedIndex = 0;
            this.tbdNewFamilyORExisting.Size = new System.Drawing.Size(564, 321);
            this.tbdNewFamilyORExisting.TabIndex = 0;
            // 
            // tabExisting
            // 
            this.tabExisting.Controls.Add(this.cboFamilyRelation);
            this.tabExisting.Controls.Add(this.lblFamilyRelation);
            this.tabExisting.Controls.Add(this.lblRecords);
            this.tabExisting.Controls.Add(this.grvResults);
            this.tabExisting.Controls.Add(this.label1);
            this.tabExisting.Controls.Add(this.txtSearch);
            this.tabExisting.Location = new System.Drawing.Point(4, 22);
            this.tabExisting.Name = "tabExisting";
            this.tabExisting.Padding = new System.Windows.Forms.Padding(3);
            this.tabExisting.Size = new System.Drawing.Size(556, 295);
            this.tabExisting.TabIndex = 0;
            this.tabExisting.Text = "Add to an Existing Family";
            this.tabExisting.UseVisualStyleBackColor = true;
            // 
            // cboFamilyRelation
            // 
            this.cboFamilyRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboFamilyRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFamilyRelation.FormattingEnabled = true;
            this.cboFamilyRelation.Location = new System.Drawing.Point(321, 263);
            this.cboFamilyRelation.Name = "cboFamilyRelation";
            this.cboFamilyRelation.ReadOnly = false;
            this.cboFamilyRelation.RequiredFieldValidation = true;
            this.cboFamilyRelation.Size = new System.Drawing.Size(158, 21);
            this.cboFamilyRelation.TabIndex = 34;
            // 
            // lblFamilyRelation
            // 
            this.lblFamilyRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFamilyRelation.AutoSize = true;
            this.lblFamilyRelation.BackColor = System.Drawing.Color.Transparent;
            this.lblFamilyRelation.Location = new System.Drawing.Point(10, 266);
            this.lblFamilyRelation.Name = "lblFamilyRelation";
            this.lblFamilyRelation.Size = new System.Drawing.Size(305, 13);
            this.lblFamilyRelation.TabIndex = 33;
            this.lblFamilyRelation.Text = "Select the Family Relationship for this person in the target family";
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(436, 12);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(103, 13);
            this.lblRecords.TabIndex = 32;
            this.lblRecords.Text = "0 Records Returned";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabNewFamily
            // 
            this.tabNewFamily.Controls.Add(this.label5);
            this.tabNewFamily.Location = new System.Drawing.Point(4, 22);
            this.tabNewFamily.Name = "tabNewFamily";
            this.tabNewFamily.Padding = new System.Windows.Forms.Padding(3);
            this.tabNewFamily.Size = new System.Drawing.Size(556, 295);
            this.tabNewFamily.TabIndex = 1;
            this.tabNewFamily.Text = "Start a New Family";
            this.tabNewFamily.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Click OK to start a brand new family";
            // 
            // fNewFamilyMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 379);
            this.Controls.Add(this.tbdNewFamilyORExisting);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formText = "New Family or Family Member";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fNewFamilyMember";
            this.ShowIcon = true;
            this.Text = "New Family or Family Member";
            this.Load += new System.EventHandler(this.fNewFamilyMember_Load);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.tbdNewFamilyORExisting, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.tbdNewFamilyORExisting.ResumeLayout(false);
            this.tabExisting.ResumeLayout(false);
            this.tabExisting.PerformLayout();
            this.tabNewFamily.ResumeLayout(false);
            this.tabNewFamily.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
