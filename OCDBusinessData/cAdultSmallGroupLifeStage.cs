namespace OCDBusinessData
{
    /// <summary>
    /// One adult small group life stage (a row of its setup list, see cAdultSmallGroupManager).
    /// </summary>
    public class cAdultSmallGroupLifeStage : cAdultSmallGroupManager.IListRecord
    {
        public cAdultSmallGroupLifeStage(string userId)
        {
            UserId = userId;
        }

        public int AdultSmallGroupLifeStageID { get; set; }
        public string CodeKey { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string UserId { get; set; }
        public string ErrorMessage { get; set; } = string.Empty;

        int cAdultSmallGroupManager.IListRecord.RecordId
        {
            get { return AdultSmallGroupLifeStageID; }
            set { AdultSmallGroupLifeStageID = value; }
        }
    }
}
