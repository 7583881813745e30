namespace EldeNia.Forms
{
    partial class fGridColor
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
            this.label1 = new System.Windows.Forms.Label();
            this.lstColors = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grvSample = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvSample)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.Text = "Colors";
            this.label1.Name = "label1";
            // 
            // lstColors
            // 
            this.lstColors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lstColors.FormattingEnabled = true;
            this.lstColors.Location = new System.Drawing.Point(12, 25);
            this.lstColors.Size = new System.Drawing.Size(140, 290);
            this.lstColors.TabIndex = 1;
            this.lstColors.Name = "lstColors";
            this.lstColors.SelectedIndexChanged += new System.EventHandler(this.lstColors_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(165, 8);
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.Text = "Sample";
            this.label2.Name = "label2";
            // 
            // grvSample
            // 
            this.grvSample.Location = new System.Drawing.Point(165, 25);
            this.grvSample.Size = new System.Drawing.Size(135, 290);
            this.grvSample.AllowUserToAddRows = false;
            this.grvSample.ReadOnly = true;
            this.grvSample.RowHeadersVisible = false;
            this.grvSample.TabIndex = 2;
            this.grvSample.Name = "grvSample";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 330);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fGridColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 371);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstColors);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grvSample);
            this.Controls.Add(this.btnSave);
            this.formText = "Grid Color Picker";
            this.Name = "fGridColor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grid Color Picker";
            this.Load += new System.EventHandler(this.fGridColor_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.grvSample, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lstColors, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvSample)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstColors;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView grvSample;
        private System.Windows.Forms.Button btnSave;
    }
}
