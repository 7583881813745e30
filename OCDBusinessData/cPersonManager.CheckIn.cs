using System;
using System.Data;

namespace OCDBusinessData
{
    public partial class cPersonManager
    {
        // A class and a school grade are equivalent when their descriptions match (ignoring case)
        // or their code keys do.
        private const string _GradeMatchesClass = "(lower(c.description) = lower(g.description) or (c.codekey <> '' and c.codekey = g.codekey))";

        private static int[] idList(string ids)
        {
            string[] _parts = (ids ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int[] _ids = new int[_parts.Length];
            for (int i = 0; i < _parts.Length; i++)
                _ids[i] = Convert.ToInt32(_parts[i].Trim());
            return _ids;
        }

        /// <summary>
        /// Columns 0 PersonId, 1 FamilyId, 2 FamilyNumber, then the names and e-mail of the people
        /// the condition picks.
        /// </summary>
        private DataTable parentList(string peopleCondition, params object[] args)
        {
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", p.familynumber as \"FamilyId\", p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\"," +
                " coalesce((select string_agg(pc.contact, '; ') from personcontact pc where pc.personid = p.personid and pc.contacttypeid in (select lookupid from lookup where lookuptype = 'ContactType' and codekey in ('HomeEmail', 'WorkEmail'))), '') as \"Email\"" +
                " from person p where p.churchstatusid = any(@p1) and (" + peopleCondition + ") order by p.lastname, p.familynumber, p.firstname", args);
        }

        private const string _ParentOfChildWhere = "p.familyrelationid in (select lookupid from lookup where lookuptype = 'FamilyRelation' and codekey = 'Parent') and p.familynumber in (select ch.familynumber from person ch where ";

        /// <summary>
        /// The parents (of the statuses) of children assigned to one of the Sunday school classes.
        /// </summary>
        public DataTable GetParentsOfChildrenInClasses(string classIds, string statusIds)
        {
            return parentList(_ParentOfChildWhere + "ch.classid = any(@p0))", idList(classIds), idList(statusIds));
        }

        /// <summary>
        /// The children (of the statuses) in one of the school grades, and their parents.
        /// </summary>
        public DataTable GetParentsAndChildrenInClasses(string schoolGradeIds, string statusIds)
        {
            return parentList("p.schoolgradeid = any(@p0) or (" + _ParentOfChildWhere + "ch.schoolgradeid = any(@p0)))", idList(schoolGradeIds), idList(statusIds));
        }

        /// <summary>
        /// The parents of children who are in one of the small groups and one of the classes.
        /// </summary>
        public DataTable GetParentsOfChildrenInSmallGroups(string smallGroupIds, string statusIds, string classIds)
        {
            return parentList(_ParentOfChildWhere + "ch.smallgroupid = any(@p0) and ch.classid = any(@p2))", idList(smallGroupIds), idList(statusIds), idList(classIds));
        }

        public bool ValidateSchoolPromotion(int fromId, string fromText, int toId, string toText, ref string message)
        {
            if (fromId <= 0 || toId <= 0)
            {
                message = "Please select both the grade to promote from and the grade to promote to";
                return false;
            }
            if (fromId == toId)
            {
                message = "The grade to promote to must differ from the grade to promote from";
                return false;
            }
            int _count = Convert.ToInt32(_Database.GetSingleValue("select count(*) from person where schoolgradeid = @p0", fromId));
            if (_count == 0)
            {
                message = string.Format("There is nobody in {0} to promote", fromText);
                return false;
            }
            message = string.Format("Promote the {0} people in {1} to {2}?", _count, fromText, toText);
            return true;
        }

        /// <summary>
        /// Moves everyone in one school grade to another.
        /// </summary>
        public bool SchoolPromotion(int fromId, int toId, ref string message, string userId)
        {
            try
            {
                _Database.Execute("update person set schoolgradeid = @p1, userid = @p2, lastupdate = localtimestamp where schoolgradeid = @p0", fromId, toId, userId);
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// How many people the grade matching changes: those in the school grades (towards Sunday
        /// school) or in the classes (towards school grades).
        /// </summary>
        public int GetGradeImpact(string ids, bool fromSchoolGrades)
        {
            return Convert.ToInt32(_Database.GetSingleValue(fromSchoolGrades
                ? "select count(*) from person where schoolgradeid = any(@p0)"
                : "select count(*) from person where classid = any(@p0)", (object)idList(ids)));
        }

        /// <summary>
        /// Gives everyone in the school grade the equivalent Sunday school class.
        /// </summary>
        public bool UpdateSundaySchoolGrades(int schoolGradeId, string userId, ref string result)
        {
            try
            {
                _Database.Execute("update person set classid = (select c.classid from class c, lookup g where g.lookupid = @p0 and c.inuse and " + _GradeMatchesClass + " order by c.sortorder limit 1)," +
                    " userid = @p1, lastupdate = localtimestamp where schoolgradeid = @p0", schoolGradeId, userId);
                return true;
            }
            catch (Exception ex)
            {
                result = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gives everyone in the Sunday school class the equivalent school grade.
        /// </summary>
        public bool UpdateSchoolGrades(int classId, string userId, ref string result)
        {
            try
            {
                _Database.Execute("update person set schoolgradeid = (select g.lookupid from class c, lookup g where c.classid = @p0 and g.lookuptype = 'SchoolGrade' and g.inuse and " + _GradeMatchesClass + " order by g.sortorder limit 1)," +
                    " userid = @p1, lastupdate = localtimestamp where classid = @p0", classId, userId);
                return true;
            }
            catch (Exception ex)
            {
                result = ex.Message;
                return false;
            }
        }
            /// <summary>
        /// Checks a move of every child from one Sunday school class to another; on success the
        /// message is the question to confirm it.
        /// </summary>
        public bool ValidateSundaySchoolPromotion(int fromClassId, string fromText, int toClassId, string toText, ref string message)
        {
            if (fromClassId <= 0 || toClassId <= 0)
            {
                message = "Please select both the class to promote from and the class to promote to";
                return false;
            }
            if (fromClassId == toClassId)
            {
                message = "The class to promote to must differ from the class to promote from";
                return false;
            }
            int _count = Convert.ToInt32(_Database.GetSingleValue("select count(*) from person where classid = @p0", fromClassId));
            if (_count == 0)
            {
                message = string.Format("There is nobody in {0} to promote", fromText);
                return false;
            }
            message = string.Format("Promote the {0} children in {1} to {2}?", _count, fromText, toText);
            return true;
        }

        public bool SundaySchoolPromotion(int fromClassId, int toClassId, ref string message, string userId)
        {
            try
            {
                _Database.Execute("update person set classid = @p1, userid = @p2, lastupdate = localtimestamp where classid = @p0", fromClassId, toClassId, userId);
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// How many people have the service as their preferred service.
        /// </summary>
        public int GetPreferredServiceCount(int serviceId)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from person where preferredserviceid = @p0", serviceId));
        }

        /// <summary>
        /// Gives everyone whose preferred service is fromServiceId the service toServiceId.
        /// </summary>
        public bool ChangePreferredService(int fromServiceId, int toServiceId, ref string message, string userId)
        {
            try
            {
                _Database.Execute("update person set preferredserviceid = @p1, userid = @p2, lastupdate = localtimestamp where preferredserviceid = @p0", fromServiceId, toServiceId, userId);
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }
    }
}
