namespace EldeNia.Forms
{
    partial class fSmallGroups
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
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblEdit = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new EldeNia.Controls.OCDTextControl();
            this.lblCodeKey = new System.Windows.Forms.Label();
            this.txtCodeKey = new EldeNia.Controls.OCDTextControl();
            this.lblSortOrder = new System.Windows.Forms.Label();
            this.txtSortOrder = new EldeNia.Controls.OCDTextControl();
            this.chkInUse = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(420, 9);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(56, 13);
            this.lblRecords.Text = "0 Records";
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grvResults.DefaultCellStyle = gridCellStyle;
            this.grvResults.Location = new System.Drawing.Point(12, 27);
            this.grvResults.Name = "grvResults";
            this.grvResults.ReadOnly = true;
            this.grvResults.Size = new System.Drawing.Size(480, 230);
            this.grvResults.TabIndex = 0;
            this.grvResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvResults_CellClick);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            // 
            // lblEdit
            // 
            this.lblEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEdit.AutoSize = true;
            this.lblEdit.BackColor = System.Drawing.Color.Transparent;
            this.lblEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEdit.Location = new System.Drawing.Point(9, 266);
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.Size = new System.Drawing.Size(100, 13);
            this.lblEdit.Text = "New Small Group";
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(9, 287);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDescription.Location = new System.Drawing.Point(12, 303);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(240, 20);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblCodeKey
            // 
            this.lblCodeKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCodeKey.AutoSize = true;
            this.lblCodeKey.BackColor = System.Drawing.Color.Transparent;
            this.lblCodeKey.Location = new System.Drawing.Point(261, 287);
            this.lblCodeKey.Name = "lblCodeKey";
            this.lblCodeKey.Size = new System.Drawing.Size(132, 13);
            this.lblCodeKey.Text = "Code (Developer use only)";
            // 
            // txtCodeKey
            // 
            this.txtCodeKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodeKey.Location = new System.Drawing.Point(264, 303);
            this.txtCodeKey.MaxLength = 50;
            this.txtCodeKey.Name = "txtCodeKey";
            this.txtCodeKey.Size = new System.Drawing.Size(150, 20);
            this.txtCodeKey.TabIndex = 2;
            this.txtCodeKey.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblSortOrder
            // 
            this.lblSortOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSortOrder.AutoSize = true;
            this.lblSortOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblSortOrder.Location = new System.Drawing.Point(9, 329);
            this.lblSortOrder.Name = "lblSortOrder";
            this.lblSortOrder.Size = new System.Drawing.Size(55, 13);
            this.lblSortOrder.Text = "Sort Order";
            // 
            // txtSortOrder
            // 
            this.txtSortOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSortOrder.Location = new System.Drawing.Point(12, 345);
            this.txtSortOrder.Name = "txtSortOrder";
            this.txtSortOrder.NumbersOnly = true;
            this.txtSortOrder.Size = new System.Drawing.Size(60, 20);
            this.txtSortOrder.TabIndex = 3;
            this.txtSortOrder.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // chkInUse
            // 
            this.chkInUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkInUse.AutoSize = true;
            this.chkInUse.BackColor = System.Drawing.Color.Transparent;
            this.chkInUse.Location = new System.Drawing.Point(93, 347);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Size = new System.Drawing.Size(58, 17);
            this.chkInUse.TabIndex = 4;
            this.chkInUse.Text = "In Use";
            this.chkInUse.UseVisualStyleBackColor = false;
            this.chkInUse.CheckedChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNew.Location = new System.Drawing.Point(12, 385);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(93, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fSmallGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 421);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblEdit);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblCodeKey);
            this.Controls.Add(this.txtCodeKey);
            this.Controls.Add(this.lblSortOrder);
            this.Controls.Add(this.txtSortOrder);
            this.Controls.Add(this.chkInUse);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.formText = "Small Groups";
            this.Name = "fSmallGroups";
            this.Text = "Small Groups";
            this.Load += new System.EventHandler(this.fSmallGroups_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSmallGroups_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Label lblEdit;
        private System.Windows.Forms.Label lblDescription;
        private EldeNia.Controls.OCDTextControl txtDescription;
        private System.Windows.Forms.Label lblCodeKey;
        private EldeNia.Controls.OCDTextControl txtCodeKey;
        private System.Windows.Forms.Label lblSortOrder;
        private EldeNia.Controls.OCDTextControl txtSortOrder;
        private System.Windows.Forms.CheckBox chkInUse;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
    }
}
