namespace EldeNia.Forms
{
    partial class fServiceClassFlag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fServiceClassFlag));
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.cboServiceFlag = new EldeNia.Controls.OCDComboControl();
            this.cboPreferredService = new EldeNia.Controls.OCDComboControl();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Service Flag";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 121);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboServiceFlag
            // 
            this.cboServiceFlag.BackColor = System.Drawing.SystemColors.Window;
            this.cboServiceFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServiceFlag.FormattingEnabled = true;
            this.cboServiceFlag.Location = new System.Drawing.Point(12, 76);
            this.cboServiceFlag.Name = "cboServiceFlag";
            this.cboServiceFlag.ReadOnly = false;
            this.cboServiceFlag.RequiredFieldValidation = false;
            this.cboServiceFlag.Size = new System.Drawing.Size(155, 21);
            this.cboServiceFlag.TabIndex = 3;
            // 
            // cboPreferredService
            // 
            this.cboPreferredService.BackColor = System.Drawing.SystemColors.Window;
            this.cboPreferredService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPreferredService.FormattingEnabled = true;
            this.cboPreferredService.Location = new System.Drawing.Point(12, 30);
            this.cboPreferredService.Name = "cboPreferredService";
            this.cboPreferredService.ReadOnly = false;
            this.cboPreferredService.RequiredFieldValidation = false;
            this.cboPreferredService.Size = new System.Drawing.Size(155, 21);
            this.cboPreferredService.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Child's Preferred Service";
            // 
            // fServiceClassFlag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 157);
            this.Controls.Add(this.cboPreferredService);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboServiceFlag);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formText = "Choose Service Flag";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fServiceClassFlag";
            this.ShowIcon = true;
            this.Text = "Choose Service Flag";
            this.Load += new System.EventHandler(this.fServiceClassFlag_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboServiceFlag, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cboPreferredService, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSave;
        private EldeNia.Controls.OCDComboControl cboServiceFlag;
        private EldeNia.Controls.OCDComboControl cboPreferredService;
        private System.Windows.Forms.Label label2;
    }
}
