/*
 * Links users to roles in table userrole, which keys on the text user id while callers pass the
 * numeric appuser key. Each query therefore looks the user id up through appuser. A caller can
 * clear a user's roles with Delete and grant them one at a time with Add.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    public class cUserRoleManager
    {
        private cDatabase _Database;

        public cUserRoleManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Every role with RoleID, Selected (the user with this key holds it), Description and
        /// Details (the users who hold the role). Key 0 gives the roles with nobody selected.
        /// </summary>
        public DataTable GetGridDisplay(int userKeyId)
        {
            // Selected is true when the user holds the role. The ::text casts return Description
            // and Details as strings, and Details is empty, not null, for an unheld role.
            DataTable _tbl = _Database.GetDataTable("select r.roleid as \"RoleID\", " +
                "exists (select 1 from userrole ur join appuser u on u.userid = ur.userid where ur.roleid = r.roleid and u.userkeyid = @p0) as \"Selected\", " +
                "r.description::text as \"Description\", " +
                "coalesce((select string_agg(ur.userid, ', ' order by ur.userid) from userrole ur where ur.roleid = r.roleid), '')::text as \"Details\" " +
                "from approle r order by r.roleid", userKeyId);
            // Every column is made writable so a bound grid can let the user tick Selected.
            foreach (DataColumn _col in _tbl.Columns)
                _col.ReadOnly = false;
            return _tbl;
        }

        /// <summary>
        /// Removes every role of the user with userRole.UserKeyId.
        /// </summary>
        public bool Delete(cUserRole userRole)
        {
            try
            {
                // An unknown key matches no user id and deletes nothing, yet the method still
                // returns true.
                _Database.Execute("delete from userrole where userid = (select userid from appuser where userkeyid = @p0)", userRole.UserKeyId);
                return true;
            }
            catch (Exception ex)
            {
                userRole.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Add(cUserRole userRole)
        {
            try
            {
                // Inserting from a select adds no row when the key is unknown or the pair already
                // exists, so a role is never held twice.
                if (_Database.Execute("insert into userrole (userid, roleid) select u.userid, @p1 from appuser u where u.userkeyid = @p0 " +
                    "and not exists (select 1 from userrole ur where ur.userid = u.userid and ur.roleid = @p1)", userRole.UserKeyId, userRole.RoleId) == 0)
                {
                    userRole.ErrorMessage = "The user was not found or already holds this role";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                userRole.ErrorMessage = ex.Message;
                return false;
            }
        }
    }
}
