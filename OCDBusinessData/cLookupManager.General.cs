using System;
using System.Data;

namespace OCDBusinessData
{
    public partial class cLookupManager
    {
        private const string _UserRankSql = "(select coalesce(max(roleid), 0) from userrole where lower(userid) = lower(@p0))";

        /// <summary>
        /// The group types in use, as ID / Description.
        /// </summary>
        public DataTable GroupType()
        {
            return _Database.GetDataTable("select grouptypeid as \"ID\", description as \"Description\" from grouptype where inuse order by sortorder, description");
        }

        /// <summary>
        /// The groups in use of one type that this user's highest role may see, as ID / Description.
        /// </summary>
        public DataTable Group(string userId, int groupTypeId)
        {
            return _Database.GetDataTable("select groupid as \"ID\", description as \"Description\" from groups " +
                "where grouptypeid = @p1 and inuse and roleid <= " + _UserRankSql + " order by description", userId, groupTypeId);
        }

        /// <summary>
        /// Every group in use that this user may see, as ID / Selected / Description, after a first
        /// "(All Groups)" row with ID 0.
        /// </summary>
        public DataTable AllGroups(string userId)
        {
            return _Database.GetDataTable("select \"ID\", \"Selected\", \"Description\" from (" +
                "select 0 as \"ID\", false as \"Selected\", '(All Groups)'::varchar as \"Description\", 0 as o " +
                "union all select g.groupid, false, (t.description || ': ' || g.description)::varchar, 1 from groups g join grouptype t on t.grouptypeid = g.grouptypeid " +
                "where g.inuse and g.roleid <= " + _UserRankSql + ") x order by o, \"Description\"", userId);
        }

        /// <summary>
        /// The id of the group with this code key, or 0 when there is none.
        /// </summary>
        public int GetGroupId(string codeKey)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(groupid), 0) from groups where codekey = @p0", codeKey));
        }
    }
}
