namespace OCDBusinessData
{
    /// <summary>
    /// One adult small group type (a row of its setup list, see cAdultSmallGroupManager).
    /// </summary>
    public class cAdultSmallGroupType : cAdultSmallGroupManager.IListRecord
    {
        public cAdultSmallGroupType(string userId)
        {
            UserId = userId;
        }

        public int AdultSmallGroupTypeID { get; set; }
        public string CodeKey { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string UserId { get; set; }
        public string ErrorMessage { get; set; } = string.Empty;

        int cAdultSmallGroupManager.IListRecord.RecordId
        {
            get { return AdultSmallGroupTypeID; }
            set { AdultSmallGroupTypeID = value; }
        }
    }
}
