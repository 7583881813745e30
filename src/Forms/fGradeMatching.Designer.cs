namespace EldeNia.Forms
{
    partial class fGradeMatching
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fGradeMatching));
            this.rbSchoolToSundaySchool = new System.Windows.Forms.RadioButton();
            this.rbSundaySchoolToSchool = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.grvSchoolClasses = new System.Windows.Forms.DataGridView();
            this.grvSundaySchool = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grvSchoolClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSundaySchool)).BeginInit();
            this.SuspendLayout();
            // 
            // rbSchoolToSundaySchool
            // 
            this.rbSchoolToSundaySchool.AutoSize = true;
            this.rbSchoolToSundaySchool.BackColor = System.Drawing.Color.Transparent;
            this.rbSchoolToSundaySchool.Checked = true;
            this.rbSchoolToSundaySchool.Location = new System.Drawing.Point(12, 12);
            this.rbSchoolToSundaySchool.Name = "rbSchoolToSundaySchool";
            this.rbSchoolToSundaySchool.Size = new System.Drawing.Size(249, 17);
            this.rbSchoolToSundaySchool.TabIndex = 4;
            this.rbSchoolToSundaySchool.TabStop = true;
            this.rbSchoolToSundaySchool.Text = "Change School Grade to Sunday School Grade";
            this.rbSchoolToSundaySchool.UseVisualStyleBackColor = true;
            this.rbSchoolToSundaySchool.CheckedChanged += new System.EventHandler(this.rbSchoolToSundaySchool_CheckedChanged);
            // 
            // rbSundaySchoolToSchool
            // 
            this.rbSundaySchoolToSchool.AutoSize = true;
            this.rbSundaySchoolToSchool.BackColor = System.Drawing.Color.Transparent;
            this.rbSundaySchoolToSchool.Location = new System.Drawing.Point(12, 35);
            this.rbSundaySchoolToSchool.Name = "rbSundaySchoolToSchool";
            this.rbSundaySchoolToSchool.Size = new System.Drawing.Size(249, 17);
            this.rbSundaySchoolToSchool.TabIndex = 5;
            this.rbSundaySchoolToSchool.Text = "Change Sunday School Grade to School Grade";
            this.rbSundaySchoolToSchool.UseVisualStyleBackColor = true;
            this.rbSundaySchoolToSchool.CheckedChanged += new System.EventHandler(this.rbSundaySchoolToSchool_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(12, 528);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grvSchoolClasses
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvSchoolClasses.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvSchoolClasses.Location = new System.Drawing.Point(12, 58);
            this.grvSchoolClasses.Name = "grvSchoolClasses";
            this.grvSchoolClasses.Size = new System.Drawing.Size(466, 434);
            this.grvSchoolClasses.TabIndex = 2;
            // 
            // grvSundaySchool
            // 
            this.grvSundaySchool.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvSundaySchool.DefaultCellStyle = dataGridViewCellStyle2;
            this.grvSundaySchool.Location = new System.Drawing.Point(12, 58);
            this.grvSundaySchool.Name = "grvSundaySchool";
            this.grvSundaySchool.Size = new System.Drawing.Size(466, 452);
            this.grvSundaySchool.TabIndex = 7;
            // 
            // fGradeMatching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 566);
            this.Controls.Add(this.grvSundaySchool);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rbSundaySchoolToSchool);
            this.Controls.Add(this.grvSchoolClasses);
            this.Controls.Add(this.rbSchoolToSundaySchool);
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Grade Matching";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fGradeMatching";
            this.ShowIcon = true;
            this.Text = "Grade Matching";
            this.Load += new System.EventHandler(this.fGradeMatching_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fGradeMatching_FormClosing);
            this.Controls.SetChildIndex(this.rbSchoolToSundaySchool, 0);
            this.Controls.SetChildIndex(this.grvSchoolClasses, 0);
            this.Controls.SetChildIndex(this.rbSundaySchoolToSchool, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.grvSundaySchool, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvSchoolClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSundaySchool)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton rbSchoolToSundaySchool;
        private System.Windows.Forms.RadioButton rbSundaySchoolToSchool;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView grvSchoolClasses;
        private System.Windows.Forms.DataGridView grvSundaySchool;
    }
}
