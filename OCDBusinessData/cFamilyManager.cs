/*
 * Reads and writes family rows and lists a family's members for display and for the check-in edit
 * forms, all through the one cDatabase given at construction. Add and Update copy a cFamily into
 * the family table and report failure by putting the exception text into the object's ErrorMessage
 * and returning false instead of throwing. GetRecord fills a cFamily from its row. The family id
 * and the family number are one integer: the queries match familynumber against FamilyId, and the
 * methods taking a string parse it first.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// Families. The family number is the family's id (table family, familyid = familynumber).
    /// </summary>
    public class cFamilyManager
    {
        /// <summary>
        /// Every method runs its one statement through this; nothing else is kept between calls.
        /// </summary>
        private cDatabase _Database;

        public cFamilyManager(cDatabase db)
        {
            _Database = db;
        }

        public bool Add(cFamily f)
        {
            try
            {
                // The insert hands back the generated familynumber, which becomes FamilyId and, as
                // text, FamilyNumber, so the caller's object refers to the new row afterwards.
                // Null strings are stored as empty strings.
                f.FamilyId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into family (familyname, homephone, directoryid, checkincomment, campusid, userid) values (@p0, @p1, @p2, @p3, @p4, @p5) returning familynumber",
                    f.FamilyName ?? string.Empty, f.HomePhone ?? string.Empty, f.DirectoryId, f.CheckInComment ?? string.Empty, f.CampusId, f.UserId));
                // For example, a returned 1234 gives FamilyId 1234 and FamilyNumber "1234".
                f.FamilyNumber = f.FamilyId.ToString();
                return true;
            }
            catch (Exception ex)
            {
                f.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cFamily f)
        {
            try
            {
                // Only phone, directory, check-in comment and user are written; the name and
                // campus stay as stored, and lastupdate comes from the database clock. The row is
                // chosen by FamilyId through @p0.
                _Database.Execute("update family set homephone = @p1, directoryid = @p2, checkincomment = @p3, lastupdate = localtimestamp, userid = @p4 where familynumber = @p0",
                    f.FamilyId, f.HomePhone ?? string.Empty, f.DirectoryId, f.CheckInComment ?? string.Empty, f.UserId);
                return true;
            }
            catch (Exception ex)
            {
                f.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Fills the given family (found by FamilyId) and returns it.
        /// </summary>
        public cFamily GetRecord(cFamily f)
        {
            // The row is looked up by FamilyId; FamilyId itself is never overwritten below.
            DataTable t = _Database.GetDataTable("select * from family where familynumber = @p0", f.FamilyId);
            // With no row only ErrorMessage changes and the same object comes back, so callers
            // must check ErrorMessage and not the return value.
            if (t.Rows.Count == 0)
            {
                f.ErrorMessage = "Family not found";
                return f;
            }
            DataRow r = t.Rows[0];
            f.FamilyNumber = r["familynumber"].ToString();
            f.FamilyName = r["familyname"].ToString();
            f.HomePhone = r["homephone"].ToString();
            // Convert.ToInt32 throws on a DBNull, so a row with a null directoryid or campusid
            // makes this method throw instead of setting ErrorMessage.
            f.DirectoryId = Convert.ToInt32(r["directoryid"]);
            f.CheckInComment = r["checkincomment"].ToString();
            f.CampusId = Convert.ToInt32(r["campusid"]);
            return f;
        }

        public int GetFamilyIdFromFamilyNumber(string familyNumber)
        {
            int n;
            // After trimming, text that is not an integer, such as "" or "12a", returns 0 without
            // a query; " 42 " is searched as 42.
            if (!int.TryParse((familyNumber ?? string.Empty).Trim(), out n))
                return 0;
            // max under coalesce turns "no such family" into 0, not null, so 0 means not found
            // whether the text or the lookup failed.
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(familyid), 0) from family where familynumber = @p0", n));
        }

        /// <summary>
        /// The members of a family: PersonFamilyId, PersonId, LastName, FirstName, MiddleName,
        /// Suffix, Relation, Gender, ...
        /// </summary>
        public DataTable GetGridDisplay(int familyId)
        {
            // Left joins keep members with no relation or church status, shown as ''. Rows sort by
            // the relation's sort order, then first name; the aliases with spaces become the
            // grid's column headers.
            return _Database.GetDataTable(
                "select pf.personfamilyid as \"PersonFamilyId\", p.personid as \"PersonId\", p.lastname as \"Last Name\", p.firstname as \"First Name\", " +
                "p.middlename as \"Middle Name\", p.suffix as \"Suffix\", coalesce(r.description, '') as \"Relation\", p.gender as \"Gender\", " +
                "p.nickname as \"Preferred Name\", coalesce(s.description, '') as \"Status\" " +
                "from personfamily pf join person p on p.personid = pf.personid left join lookup r on r.lookupid = pf.familyrelationid " +
                "left join lookup s on s.lookupid = p.churchstatusid where pf.familynumber = @p0 order by r.sortorder, p.firstname", familyId);
        }

        /// <summary>
        /// Unlike GetFamilyIdFromFamilyNumber this does not stop on bad text: TryParse leaves 0 and
        /// the caller's query runs with family number 0.
        /// </summary>
        private int number(string familyNumber)
        {
            int n;
            int.TryParse((familyNumber ?? string.Empty).Trim(), out n);
            return n;
        }

        /// <summary>
        /// The parents (members that are not a child or a guest child) of a family for the
        /// edit-family wizard (column order fixed by the form).
        /// </summary>
        public DataTable GetParentsForCheckInEdit(string familyNumber)
        {
            // A member with no relation row counts as a parent, because coalesce turns its codekey
            // into '', which is outside the Child/Guest list. LastName and FirstName are returned
            // twice, so the Orig columns keep the values as read while the grid edits the others.
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", p.lastname as \"LastName\", p.firstname as \"FirstName\", p.nickname as \"PreferredName\", p.gender as \"Gender\", " +
                "p.checkinrights as \"CheckInRights\", coalesce(r.description, '') as \"Relationship\", p.lastname as \"OrigLastName\", p.firstname as \"OrigFirstName\" " +
                "from personfamily pf join person p on p.personid = pf.personid left join lookup r on r.lookupid = pf.familyrelationid " +
                "where pf.familynumber = @p0 and coalesce(r.codekey, '') not in ('Child', 'Guest') order by p.personid", number(familyNumber));
        }

        /// <summary>
        /// The children (relation Child or Guest) of a family for the edit-family wizard: ChildId
        /// through BirthDate, twelve
        /// columns in the order the form's grid has them. Youth check-in shows the children's
        /// school grade in place of the class. The allergy ids follow the allergy list's order (by
        /// description), the order in which the form gathers the ticked ones.
        /// </summary>
        public DataTable GetChildrenForCheckInEdit(string familyNumber, bool youthCheckIn)
        {
            // Comma-joined ids of the child's Allergy-type groups, ordered by group description;
            // '' when the child has none.
            string allergyIds = "coalesce((select string_agg(pg.groupid::text, ',' order by g.description) from persongroup pg join groups g on g.groupid = pg.groupid join grouptype gt on gt.grouptypeid = g.grouptypeid where pg.personid = p.personid and gt.codekey = 'Allergy'), '')";
            // The display text lists the same groups ordered by group id, so its order can differ
            // from that of the ids above.
            string allergies = "coalesce((select string_agg(g.description, ', ' order by pg.groupid) from persongroup pg join groups g on g.groupid = pg.groupid join grouptype gt on gt.grouptypeid = g.grouptypeid where pg.personid = p.personid and gt.codekey = 'Allergy'), '')";
            // Only these fixed fragments, chosen by the flag, are spliced into the SQL; the family
            // number stays a parameter.
            string classId = youthCheckIn ? "p.schoolgradeid" : "p.classid";
            string className = youthCheckIn ? "coalesce((select description from lookup where lookupid = p.schoolgradeid), '')" : "coalesce((select description from class where classid = p.classid), '')";
            // The inner join on lookup drops members with no relation. The allergy id list is
            // selected twice, so OriginalAllergyIds keeps the loaded value beside the editable
            // AllergyIds. Children sort by birth date, oldest first, then first name.
            return _Database.GetDataTable(
                "select p.personid as \"ChildId\", p.lastname as \"LastName\", p.firstname as \"FirstName\", p.nickname as \"PreferredName\", " +
                classId + " as \"ClassId\", " + className + " as \"Class\", p.gender as \"Gender\", coalesce(r.description, '') as \"Relation\", " +
                allergyIds + " as \"AllergyIds\", " + allergies + " as \"Allergies\", " + allergyIds + " as \"OriginalAllergyIds\", " +
                "coalesce(to_char(p.birthdate, 'MM/DD/YYYY'), '') as \"BirthDate\" " +
                "from personfamily pf join person p on p.personid = pf.personid join lookup r on r.lookupid = pf.familyrelationid " +
                "where pf.familynumber = @p0 and r.codekey in ('Child', 'Guest') order by p.birthdate, p.firstname", number(familyNumber));
        }
    }
}
