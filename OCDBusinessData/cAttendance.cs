/*
 * Holds one attendance row as public fields that cAttendanceManager writes to and reads back from
 * the attendance table; ErrorMessage carries the reason a manager call returned false.
 */
using System;

namespace OCDBusinessData
{
    public class cAttendance
    {
        public cAttendance(string userId)
        {
            UserId = userId;
        }

        public int AttendanceId;
        public int PersonId;
        public int FamilyNumber;
        public int ServiceId;
        /// <summary>
        /// Defaults are set when the object is built: ServiceDate is today at midnight, and
        /// CheckInTime is the current clock time.
        /// </summary>
        public DateTime ServiceDate = DateTime.Today;
        public DateTime CheckInTime = DateTime.Now;
        public int ClassId;
        public int SmallGroupId;
        public bool IsParent;
        public bool AltPickup;
        public string LabelCode1 = string.Empty;
        public string LabelCode2 = string.Empty;
        public string LabelCode3 = string.Empty;
        public string Allergy = string.Empty;
        public string Initials = string.Empty;
        public string MachineName = string.Empty;
        public int CampusId;
        public bool YouthCheckIn;
        public string UserId;
        public string ErrorMessage = string.Empty;
    }
}
