namespace OCDBusinessData
{
    /// <summary>
    /// A link (web address or file) of an adult small group.
    /// </summary>
    public class cAdultSmallGroupLink
    {
        public cAdultSmallGroupLink(string userId)
        {
            UserId = userId;
        }

        public int AdultSmallGroupLinkID { get; set; }
        public int AdultSmallGroupID { get; set; }
        public string Description { get; set; } = string.Empty;
        public string Link { get; set; } = string.Empty;
        public string UserId { get; set; }
        public string ErrorMessage { get; set; } = string.Empty;
    }
}
