using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// The groups people belong to (table groups; members in persongroup). ErrorMessage tells why
    /// the last call failed.
    /// </summary>
    public class cGroupManager
    {
        private cDatabase _Database;

        public string ErrorMessage = string.Empty;

        public cGroupManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// The person ids (column 0) of the group's members.
        /// </summary>
        public DataTable GetMemberIds(int groupId)
        {
            return _Database.GetDataTable("select distinct personid as \"PersonId\" from persongroup where groupid = @p0 order by 1", groupId);
        }

        /// <summary>
        /// Every group with its type, the role that may see it, and its member count.
        /// </summary>
        public DataTable GetGridDisplay()
        {
            return _Database.GetDataTable("select g.groupid as \"GroupId\", g.grouptypeid as \"GroupTypeId\", t.description as \"GroupType\", " +
                "g.description as \"Description\", g.codekey as \"CodeKey\", g.roleid as \"RoleId\", coalesce(r.description, 'Everybody') as \"VisibleTo\", " +
                "g.inuse as \"InUse\", (select count(*) from persongroup pg where pg.groupid = g.groupid)::int as \"Members\" " +
                "from groups g join grouptype t on t.grouptypeid = g.grouptypeid left join approle r on r.roleid = g.roleid " +
                "order by t.sortorder, t.description, g.description");
        }

        /// <summary>
        /// The roles a group can be limited to, as ID / Description, with 0 "Everybody" first.
        /// </summary>
        public DataTable GetRoles()
        {
            return _Database.GetDataTable("select 0 as \"ID\", 'Everybody'::varchar as \"Description\" union all select roleid, description from approle order by 1");
        }

        /// <summary>
        /// Checks the values; a code key must be unique among the other groups.
        /// </summary>
        public bool Validate(int groupId, int groupTypeId, string codeKey, string description)
        {
            ErrorMessage = string.Empty;
            if (groupTypeId <= 0)
                ErrorMessage = "Please select a Group Type";
            else if (description.Trim().Length == 0)
                ErrorMessage = "Please enter a Description";
            else if (codeKey.Trim().Length == 0)
                ErrorMessage = "Please enter a Code";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from groups where lower(codekey) = lower(@p0) and groupid <> @p1", codeKey.Trim(), groupId)) > 0)
                ErrorMessage = string.Format("The Code '{0}' is already used by another Group", codeKey.Trim());
            return ErrorMessage.Length == 0;
        }

        /// <summary>
        /// Returns the new id, or 0 (see ErrorMessage).
        /// </summary>
        public int Add(int groupTypeId, string codeKey, string description, int roleId, bool inUse, string userId)
        {
            if (!Validate(0, groupTypeId, codeKey, description))
                return 0;
            return Convert.ToInt32(_Database.GetSingleValue("insert into groups (grouptypeid, codekey, description, roleid, inuse, userid) values (@p0, @p1, @p2, @p3, @p4, @p5) returning groupid",
                groupTypeId, codeKey.Trim(), description.Trim(), roleId, inUse, userId));
        }

        public bool Update(int groupId, int groupTypeId, string codeKey, string description, int roleId, bool inUse, string userId)
        {
            if (!Validate(groupId, groupTypeId, codeKey, description))
                return false;
            if (_Database.Execute("update groups set grouptypeid = @p1, codekey = @p2, description = @p3, roleid = @p4, inuse = @p5, userid = @p6 where groupid = @p0",
                groupId, groupTypeId, codeKey.Trim(), description.Trim(), roleId, inUse, userId) != 1)
            {
                ErrorMessage = "The Group was not found";
                return false;
            }
            return true;
        }

        /// <summary>
        /// A group that still has members is kept.
        /// </summary>
        public bool Delete(int groupId)
        {
            ErrorMessage = string.Empty;
            if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from persongroup where groupid = @p0", groupId)) > 0)
            {
                ErrorMessage = "This Group still has members: remove them first (or mark the group not in use)";
                return false;
            }
            return _Database.Execute("delete from groups where groupid = @p0", groupId) == 1;
        }
    }
}
