namespace EldeNia.Reports
{
    partial class fSmallGroupAbsence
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
            this.label2 = new System.Windows.Forms.Label();
            this.cboClass = new EldeNia.Controls.OCDComboControl();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSmallGroup = new EldeNia.Controls.OCDComboControl();
            this.label3 = new System.Windows.Forms.Label();
            this.nudWeeks = new System.Windows.Forms.NumericUpDown();
            this.btnPrint = new System.Windows.Forms.Button();
            this.calPicker = new System.Windows.Forms.MonthCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeeks)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Class";
            // 
            // cboClass
            // 
            this.cboClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(12, 25);
            this.cboClass.Name = "cboClass";
            this.cboClass.ReadOnly = false;
            this.cboClass.RequiredFieldValidation = false;
            this.cboClass.Size = new System.Drawing.Size(195, 21);
            this.cboClass.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Small Group";
            // 
            // cboSmallGroup
            // 
            this.cboSmallGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSmallGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSmallGroup.FormattingEnabled = true;
            this.cboSmallGroup.Location = new System.Drawing.Point(12, 75);
            this.cboSmallGroup.Name = "cboSmallGroup";
            this.cboSmallGroup.ReadOnly = false;
            this.cboSmallGroup.RequiredFieldValidation = false;
            this.cboSmallGroup.Size = new System.Drawing.Size(195, 21);
            this.cboSmallGroup.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Weeks not attended";
            // 
            // nudWeeks
            // 
            this.nudWeeks.Location = new System.Drawing.Point(12, 125);
            this.nudWeeks.Maximum = new decimal(new int[] { 26, 0, 0, 0 });
            this.nudWeeks.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWeeks.Name = "nudWeeks";
            this.nudWeeks.Size = new System.Drawing.Size(60, 20);
            this.nudWeeks.TabIndex = 5;
            this.nudWeeks.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(12, 205);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // calPicker
            // 
            this.calPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calPicker.Location = new System.Drawing.Point(229, 25);
            this.calPicker.MaxSelectionCount = 1;
            this.calPicker.Name = "calPicker";
            this.calPicker.TabIndex = 6;
            // 
            // fSmallGroupAbsence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 243);
            this.Controls.Add(this.calPicker);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.nudWeeks);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboSmallGroup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.label2);
            this.formText = "Small Group Absence";
            this.Name = "fSmallGroupAbsence";
            this.Text = "Small Group Absence";
            this.Load += new System.EventHandler(this.fSmallGroupAbsence_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSmallGroupAbsence_FormClosing);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cboClass, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboSmallGroup, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.nudWeeks, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.calPicker, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nudWeeks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDComboControl cboClass;
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDComboControl cboSmallGroup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudWeeks;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.MonthCalendar calPicker;
    }
}
