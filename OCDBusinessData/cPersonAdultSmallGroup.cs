using System;

namespace OCDBusinessData
{
    /// <summary>
    /// A person's membership of an adult small group; the Display flags say which of a leader's
    /// contacts the group's searches may show.
    /// </summary>
    public class cPersonAdultSmallGroup
    {
        public cPersonAdultSmallGroup(string userId)
        {
            UserId = userId;
        }

        public int PersonAdultSmallGroupID { get; set; }
        public int PersonID { get; set; }
        public int AdultSmallGroupID { get; set; }
        public int AdultSmallGroupRoleID { get; set; }
        public DateTime StartDate { get; set; } = DateTime.Today;
        public DateTime EndDate { get; set; } = new DateTime(2099, 12, 31);
        public bool DisplayHomePhone { get; set; }
        public bool DisplayHomeAddress { get; set; }
        public bool DisplayHomeEmail { get; set; }
        public bool DisplayCellPhone { get; set; }
        public bool DisplayWorkPhone { get; set; }
        public bool DisplayWorkEmail { get; set; }
        public bool DataAccess { get; set; }
        public string UserId { get; set; }
        public string ErrorMessage { get; set; } = string.Empty;
    }
}
