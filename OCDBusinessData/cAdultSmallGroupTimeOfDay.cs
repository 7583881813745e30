namespace OCDBusinessData
{
    /// <summary>
    /// One time of day an adult small group meets (a row of its setup list, see cAdultSmallGroupManager).
    /// </summary>
    public class cAdultSmallGroupTimeOfDay : cAdultSmallGroupManager.IListRecord
    {
        public cAdultSmallGroupTimeOfDay(string userId)
        {
            UserId = userId;
        }

        public int AdultSmallGroupTimeOfDayID { get; set; }
        public string CodeKey { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string UserId { get; set; }
        public string ErrorMessage { get; set; } = string.Empty;

        int cAdultSmallGroupManager.IListRecord.RecordId
        {
            get { return AdultSmallGroupTimeOfDayID; }
            set { AdultSmallGroupTimeOfDayID = value; }
        }
    }
}
