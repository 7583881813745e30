namespace EldeNia.Forms
{
    partial class fServiceClassFlagDetails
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
            this.lblRule = new System.Windows.Forms.Label();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRule
            // 
            this.lblRule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRule.BackColor = System.Drawing.Color.Transparent;
            this.lblRule.Location = new System.Drawing.Point(9, 9);
            this.lblRule.Name = "lblRule";
            this.lblRule.Size = new System.Drawing.Size(360, 30);
            this.lblRule.Text = "Rule";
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
            gridCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grvResults.DefaultCellStyle = gridCellStyle;
            this.grvResults.Location = new System.Drawing.Point(12, 42);
            this.grvResults.Name = "grvResults";
            this.grvResults.RowHeadersVisible = false;
            this.grvResults.Size = new System.Drawing.Size(360, 290);
            this.grvResults.TabIndex = 0;
            this.grvResults.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvResults_CellValueChanged);
            this.grvResults.CurrentCellDirtyStateChanged += new System.EventHandler(this.grvResults_CurrentCellDirtyStateChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fServiceClassFlagDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 385);
            this.Controls.Add(this.lblRule);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnSave);
            this.formText = "Service Class Flag Small Groups";
            this.Name = "fServiceClassFlagDetails";
            this.Text = "Service Class Flag Small Groups";
            this.Load += new System.EventHandler(this.fServiceClassFlagDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblRule;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Button btnSave;
    }
}
