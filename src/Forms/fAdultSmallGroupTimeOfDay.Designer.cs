namespace EldeNia.Forms
{
    partial class fAdultSmallGroupTimeOfDay
    {
        private EldeNia.Controls.OCDTextControl txtDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label3;
        private EldeNia.Controls.OCDTextControl txtCodeKey;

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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDescription = new EldeNia.Controls.OCDTextControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodeKey = new EldeNia.Controls.OCDTextControl();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.AllowDecimals = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.DecimalPlaces = 2;
            this.txtDescription.Location = new System.Drawing.Point(12, 26);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NumbersOnly = false;
            this.txtDescription.ProperCase = true;
            this.txtDescription.RequiredFieldValidation = true;
            this.txtDescription.Size = new System.Drawing.Size(323, 20);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Description";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 128);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Code Key (Developer Only)";
            // 
            // txtCodeKey
            // 
            this.txtCodeKey.AllowDecimals = true;
            this.txtCodeKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeKey.DecimalPlaces = 2;
            this.txtCodeKey.Location = new System.Drawing.Point(12, 78);
            this.txtCodeKey.MaxLength = 20;
            this.txtCodeKey.Name = "txtCodeKey";
            this.txtCodeKey.NumbersOnly = false;
            this.txtCodeKey.ProperCase = true;
            this.txtCodeKey.RequiredFieldValidation = true;
            this.txtCodeKey.Size = new System.Drawing.Size(165, 20);
            this.txtCodeKey.TabIndex = 3;
            // 
            // fAdultSmallGroupTimeOfDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 164);
            this.Controls.Add(this.txtCodeKey);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.formText = "Edit Adult Small Group Time of Day";
            this.Name = "fAdultSmallGroupTimeOfDay";
            this.ShowIcon = true;
            this.Text = "Edit Adult Small Group Time of Day";
            this.Load += new System.EventHandler(this.fAdultSmallGroupTimeOfDay_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtCodeKey, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
