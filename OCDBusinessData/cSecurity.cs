using System;

namespace OCDBusinessData
{
    /// <summary>
    /// Users, their roles and their log in. A role's id is its rank: a higher id means more rights.
    /// </summary>
    public class cSecurity
    {
        private cDatabase _Database;
        private string _UserEmail = string.Empty;

        public cSecurity(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// The e-mail address of the user who logged in.
        /// </summary>
        public string UserEmail
        {
            get { return _UserEmail; }
        }

        /// <summary>
        /// True when the active user exists and the password is the stored one; the user is then
        /// marked as logged in.
        /// </summary>
        public bool LogIn(string userId, string password)
        {
            object _email = _Database.GetSingleValue("select email from appuser where lower(userid) = lower(@p0) and password = @p1 and active", userId, password);
            if (_email == null)
                return false;
            _UserEmail = _email.ToString();
            _Database.Execute("update appuser set loggedin = true, lastlogin = localtimestamp where lower(userid) = lower(@p0)", userId);
            return true;
        }

        public void LogOut(string userId)
        {
            _Database.Execute("update appuser set loggedin = false where lower(userid) = lower(@p0)", userId);
        }

        public bool UserHasRole(string userId, string roleCodeKey)
        {
            object _count = _Database.GetSingleValue("select count(*) from userrole ur join approle r on r.roleid = ur.roleid where lower(ur.userid) = lower(@p0) and r.codekey = @p1", userId, roleCodeKey);
            return Convert.ToInt32(_count) > 0;
        }

        /// <summary>
        /// The highest role id the user holds, or 0 when the user holds none.
        /// </summary>
        public int GetUserHighestRoleId(string userId)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(roleid), 0) from userrole where lower(userid) = lower(@p0)", userId));
        }

        /// <summary>
        /// The id of the role with this code key, or 0 when there is none.
        /// </summary>
        public int GetRoleId(string roleCodeKey)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(roleid), 0) from approle where codekey = @p0", roleCodeKey));
        }
    }
}
