using System;

namespace OCDBusinessData
{
    public class cGivingUnitPerson
    {
        public int GivingUnitPersonId;
        public int GivingUnitId;
        public int PersonId;
        public DateTime StartDate = DateTime.Today;
        /// <summary>The member is active while EndDate lies in the future (new members get 12/31/2099).</summary>
        public DateTime EndDate = new DateTime(2099, 12, 31);
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cGivingUnitPerson(string userId)
        {
            UserId = userId;
        }
    }
}
