/*
 * Holds one person's link to a family: the link id, person id, family id and relation id, with the
 * acting user and an error message.
 */
using System;

namespace OCDBusinessData
{
    public class cPersonFamily
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int PersonFamilyId;
        public int PersonId;
        public int FamilyId;
        public int FamilyRelationId;

        public cPersonFamily() { }

        public cPersonFamily(string userId)
        {
            UserId = userId;
        }
    }
}
