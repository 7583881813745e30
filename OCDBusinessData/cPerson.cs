/*
 * Carries one person's fields between the screens and the data layer. String fields start empty
 * rather than null, id fields start at 0, and BirthDate starts at DateTime.MinValue.
 */
using System;

namespace OCDBusinessData
{
    public class cPerson
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int PersonId;
        public int FamilyId;
        public string FirstName = string.Empty;
        public string MiddleName = string.Empty;
        public string LastName = string.Empty;
        public string PreferredName = string.Empty;
        public string Suffix = string.Empty;
        public string Title = string.Empty;
        public string Gender = string.Empty;
        public int ChurchStatusId;
        public int MaritalStatusId;
        public int DirectoryId;
        public int SchoolGradeId;
        public int ClassId;
        public int SmallGroupId;
        public int PreferredServiceId;
        public int CampusId;
        public int CampusCoreNumber;
        public bool CheckInRights;
        public bool AdultSmallGroupAdmin;
        public string BarCode = string.Empty;
        public string Allergies = string.Empty;
        public DateTime BirthDate = DateTime.MinValue;

        /// <summary>
        /// Leaves UserId as the empty string.
        /// </summary>
        public cPerson() { }

        /// <summary>
        /// Sets the user id this record carries.
        /// </summary>
        public cPerson(string userId)
        {
            UserId = userId;
        }
    }
}
