namespace EldeNia.Forms
{
    partial class fAdultSmallGroupMeetingFrequencies
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fAdultSmallGroupMeetingFrequencies
            // 
            this.formText = "Adult Small Group Meeting Frequencies";
            this.Name = "fAdultSmallGroupMeetingFrequencies";
            this.Text = "Adult Small Group Meeting Frequencies";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
