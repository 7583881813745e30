/*
 * Holds one family's fields (number, name, home phone, directory, campus, check-in comment), plus
 * the acting user's id and an error message, with no behavior of its own.
 */
using System;

namespace OCDBusinessData
{
    public class cFamily
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int FamilyId;
        public string FamilyNumber = string.Empty;
        public string FamilyName = string.Empty;
        public string HomePhone = string.Empty;
        public int DirectoryId;
        public string CheckInComment = string.Empty;
        public int CampusId;

        public cFamily() { }

        public cFamily(string userId)
        {
            UserId = userId;
        }
    }
}
