using System;
using System.Collections.Generic;

namespace OCDBusinessData
{
    /// <summary>
    /// The attendance records of one family's check-in for one service date.
    /// </summary>
    public class cCheckinDataCollection
    {
        public cCheckinDataCollection() : this(string.Empty, DateTime.Today) { }

        public cCheckinDataCollection(string familyNumber, DateTime serviceDate)
        {
            FamilyNumber = familyNumber;
            ServiceDate = serviceDate;
            Items = new List<cAttendance>();
        }

        public string FamilyNumber { get; set; }
        public DateTime ServiceDate { get; set; }
        public List<cAttendance> Items { get; private set; }
    }
}
