using System;

namespace OCDBusinessData
{
    /// <summary>
    /// A person's attendance at an adult small group on one date.
    /// </summary>
    public class cPersonAdultSmallGroupAttendance
    {
        public cPersonAdultSmallGroupAttendance(string userId)
        {
            UserId = userId;
        }

        public int PersonAdultSmallGroupAttendanceID { get; set; }
        public int PersonID { get; set; }
        public int AdultSmallGroupID { get; set; }
        public DateTime AttendanceDate { get; set; } = DateTime.Today;
        public string UserId { get; set; }
        public string ErrorMessage { get; set; } = string.Empty;
    }
}
