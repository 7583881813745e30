/*
 * Carries one group membership of a person for cPersonGroupManager. EventDate starts at
 * DateTime.MinValue. GroupTypeId is filled by GetRecord but not written by Add or Update.
 */
using System;

namespace OCDBusinessData
{
    public class cPersonGroup
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int PersonGroupId;
        public int PersonId;
        public int GroupId;
        public DateTime EventDate = DateTime.MinValue;
        public string Comment = string.Empty;
        public int GroupTypeId;

        public cPersonGroup() { }

        public cPersonGroup(string userId)
        {
            UserId = userId;
        }
    }
}
