/*
 * Carries one dated entry of a person for cPersonDateManager; DateValue starts as today, so a new
 * record defaults to the current day.
 */
using System;

namespace OCDBusinessData
{
    public class cPersonDate
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int PersonDateId;
        public int PersonId;
        public int DateTypeId;
        public DateTime DateValue = DateTime.Today;

        public cPersonDate() { }

        public cPersonDate(string userId)
        {
            UserId = userId;
        }
    }
}
