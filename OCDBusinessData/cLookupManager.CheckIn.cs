using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    public partial class cLookupManager
    {
        /// <summary>
        /// A list whose first row is "(Not Assigned)" with Id 0 (the value of an unassigned
        /// person), then the rows of the query (Id, Description, sort). Selected is the column
        /// the grids of the e-mail and grade forms tick.
        /// </summary>
        private DataTable notAssignedFirst(string query, params object[] args)
        {
            DataTable _tbl = _Database.GetDataTable("select \"Id\", \"Description\", false as \"Selected\" from (select 0 as \"Id\", '(Not Assigned)' as \"Description\", -1 as so union all " + query + ") x order by so, \"Description\"", args);
            foreach (DataColumn _col in _tbl.Columns)
                _col.ReadOnly = false;
            return _tbl;
        }

        /// <summary>
        /// The Sunday school classes in use.
        /// </summary>
        public DataTable AssignedClass()
        {
            return notAssignedFirst("select classid, description, sortorder from class where inuse");
        }

        /// <summary>
        /// The classes a new child can be placed in: in use and not yet at their capacity
        /// (0 = unlimited).
        /// </summary>
        public DataTable NewAssignmentClasses()
        {
            return _Database.GetDataTable("select c.classid as \"Id\", c.description as \"Description\" from class c where c.inuse" +
                " and (c.classroomcapacity <= 0 or (select count(*) from person p where p.classid = c.classid) < c.classroomcapacity) order by c.sortorder, c.description");
        }

        public DataTable ChildSmallGroup()
        {
            return notAssignedFirst("select smallgroupid, description, sortorder from smallgroup where inuse");
        }

        public DataTable SchoolGrade()
        {
            return notAssignedFirst("select lookupid, description, sortorder from lookup where lookuptype = 'SchoolGrade' and inuse");
        }

        /// <summary>
        /// "* No School" (Id 0, which fAddFamilyWizardEX does not save), then the groups of group
        /// type School (fAddFamilyWizardEX saves the Id as persongroup.groupid).
        /// </summary>
        public DataTable Schools()
        {
            DataTable _tbl = groupsOfType("School");
            DataRow _row = _tbl.NewRow();
            _row["Id"] = 0;
            _row["Description"] = "* No School";
            _tbl.Rows.InsertAt(_row, 0);
            return _tbl;
        }

        /// <summary>
        /// The groups of group type SchoolEmail, saved like Schools.
        /// </summary>
        public DataTable SchoolEmailGroups()
        {
            return groupsOfType("SchoolEmail");
        }

        private DataTable groupsOfType(string groupTypeCode)
        {
            return _Database.GetDataTable("select g.groupid as \"Id\", g.description as \"Description\" from groups g join grouptype gt on gt.grouptypeid = g.grouptypeid" +
                " where gt.codekey = @p0 and g.inuse order by g.description", groupTypeCode);
        }

        public string GetClassNameById(int classId)
        {
            object _o = _Database.GetSingleValue("select description from class where classid = @p0", classId);
            return _o == null || _o == DBNull.Value ? string.Empty : _o.ToString();
        }

        public string GetSchoolGradeNameById(int schoolGradeId)
        {
            object _o = _Database.GetSingleValue("select description from lookup where lookuptype = 'SchoolGrade' and lookupid = @p0", schoolGradeId);
            return _o == null || _o == DBNull.Value ? string.Empty : _o.ToString();
        }

        /// <summary>
        /// The services in use, for a person's preferred service, after "(Not Assigned)".
        /// </summary>
        public DataTable Service()
        {
            return _Database.GetDataTable("select \"Id\", \"Description\" from (select 0 as \"Id\", '(Not Assigned)' as \"Description\", -1 as d, null::time as t, -1 as so" +
                " union all select serviceid, description, dayofweek, starttime, sortorder from service where inuse) x order by so < 0 desc, d, t, so, \"Description\"");
        }

        public DbDataReader GetServices()
        {
            return _Database.GetReader("select serviceid as \"ServiceId\", description as \"Description\" from service where inuse order by dayofweek, starttime, sortorder");
        }

        /// <summary>
        /// Every service; the description carries the weekday and campus, which the report forms
        /// filter on. InUse is 1 or 0.
        /// </summary>
        public DataTable GetServicesAsDataTable()
        {
            return _Database.GetDataTable("select s.serviceid as \"ServiceId\", s.description || ' (' || trim(to_char(date '2023-01-01' + s.dayofweek, 'Day')) || coalesce(', ' || c.description, '') || ')' as \"Description\"," +
                " case when s.inuse then 1 else 0 end as \"InUse\", s.campusid as \"CampusId\" from service s left join campus c on c.campusid = s.campusid order by s.dayofweek, s.starttime, s.sortorder");
        }
    }
}
