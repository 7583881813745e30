namespace EldeNia.Forms
{
    partial class fDatePicker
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
            this.calMain = new System.Windows.Forms.MonthCalendar();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // calMain
            // 
            this.calMain.Location = new System.Drawing.Point(12, 12);
            this.calMain.MaxSelectionCount = 1;
            this.calMain.Name = "calMain";
            this.calMain.TabIndex = 0;
            this.calMain.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.calMain_DateSelected);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(12, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // fDatePicker
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 231);
            this.Controls.Add(this.calMain);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formText = "Select a Date";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fDatePicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select a Date";
            this.Load += new System.EventHandler(this.fDatePicker_Load);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.calMain, 0);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MonthCalendar calMain;
        private System.Windows.Forms.Button btnOK;
    }
}
