/*
 * Carries one family address between the screens and cAddressManager, which validates it, writes
 * it and fills it back from the address table. A failed call leaves its reason in ErrorMessage,
 * and UserId is stored with each write.
 */
using System;

namespace OCDBusinessData
{
    public class cAddress
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int AddressId;
        public int FamilyId;
        public int AddressTypeId;
        public string Address1 = string.Empty;
        public string Address2 = string.Empty;
        public string City = string.Empty;
        public string State = string.Empty;
        public string Zip = string.Empty;
        public DateTime StartDate = DateTime.Today;
        public DateTime EndDate = DateTime.MinValue;
        public int MailingLabelFormatId;

        public cAddress() { }

        public cAddress(string userId)
        {
            UserId = userId;
        }
    }
}
