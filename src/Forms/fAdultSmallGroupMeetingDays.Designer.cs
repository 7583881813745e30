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
            this.formText = "Adult Small Group Meeting Days";
            this.Name = "fAdultSmallGroupMeetingDays";
            this.Text = "Adult Small Group Meeting Days";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
