using System.Data;

namespace OCDBusinessData
{
    public partial class cLookupManager
    {
        // The Id of these lists is text: the forms select by Id.ToString(), and under Mono a
        // combo bound to an int column does not find a string value.

        /// <summary>
        /// Adult small groups as Id, Description and Selected (false, for the reports' tick
        /// column); takesAttendance true lists only the active groups that take attendance.
        /// </summary>
        public DataTable AdultSmallGroup(bool takesAttendance)
        {
            return _Database.GetDataTable("select adultsmallgroupid::text as \"Id\", description as \"Description\", false as \"Selected\" from adultsmallgroup where not @p0 or (takesattendance and inuse) order by description", takesAttendance);
        }

        public DataTable AdultSmallGroupRole()
        {
            return _Database.GetDataTable("select lookupid::text as \"Id\", description as \"Description\" from lookup where lookuptype = 'AdultSmallGroupRole' and inuse order by sortorder, description");
        }
    }
}
