namespace OCDBusinessData
{
    /// <summary>
    /// A campus of the church. NextCoreNumber is the core number the next person assigned one at
    /// this campus gets; 0 or less means the campus uses no core numbers.
    /// </summary>
    public class cCampus
    {
        public int CampusID;
        public string CodeKey = string.Empty;
        public string Description = string.Empty;
        public string Address1 = string.Empty;
        public string Address2 = string.Empty;
        public string City = string.Empty;
        public string State = string.Empty;
        public string Zip = string.Empty;
        public string Phone = string.Empty;
        public int NextCoreNumber;
        public bool IsMain;
        public bool InUse = true;
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cCampus(string userId)
        {
            UserId = userId;
        }
    }
}
