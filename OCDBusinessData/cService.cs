using System;

namespace OCDBusinessData
{
    /// <summary>
    /// A worship service: its campus, weekday (0 = Sunday), times and its place (segment) in the
    /// day.
    /// </summary>
    public class cService
    {
        public int ServiceId;
        public string CodeKey = string.Empty;
        public string Description = string.Empty;
        public int CampusId;
        public int DayOfWeek;
        public DateTime StartTime = DateTime.Today.AddHours(9);
        public DateTime EndTime = DateTime.Today.AddHours(10);
        public int Segment = 1;
        public int SortOrder;
        public bool InUse = true;
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cService(string userId)
        {
            UserId = userId;
        }
    }
}
