using System;

namespace OCDBusinessData
{
    /// <summary>
    /// One role held by one user (the user by its numeric key, appuser.userkeyid).
    /// </summary>
    public class cUserRole
    {
        public int UserKeyId = 0;
        public int RoleId = 0;
        /// <summary>The user making the change.</summary>
        public string UserId = string.Empty;
        public string ErrorMessage = string.Empty;

        public cUserRole(string userId)
        {
            UserId = userId;
        }
    }
}
