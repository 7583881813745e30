namespace EldeNia.Forms
{
    partial class fAdultSmallGroupMeetingDays
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fAdultSmallGroupMeetingDays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 419);
            this.formText = "Adult Small Group Meeting Days";
            this.Name = "fAdultSmallGroupMeetingDays";
            this.Text = "Adult Small Group Meeting Days";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
