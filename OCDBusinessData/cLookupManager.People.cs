using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace OCDBusinessData
{
    /// <summary>
    /// The people screens' lists (lookup types seeded in 10-people.sql).
    /// </summary>
    public partial class cLookupManager
    {
        public int AddressTypeHomeId { get { return getLookupId("AddressType", "Home"); } }
        public int DirectoryPrivateId { get { return getLookupId("Directory", "Private"); } }
        public int MailingLabelFormatFamilyId { get { return getLookupId("MailingLabelFormat", "Family"); } }
        public int MailingLabelFormatPersonId { get { return getLookupId("MailingLabelFormat", "Person"); } }

        public int GetDateTypeId(string codeKey) { return getLookupId("DateType", codeKey); }
        public int GetFamilyRelationshipId(string codeKey) { return getLookupId("FamilyRelation", codeKey); }
        public int GetMaritalStatusId(string codeKey) { return getLookupId("MaritalStatus", codeKey); }

        /// <summary>The school grade with this code key or description, 0 when there is none.</summary>
        public int GetSchoolGradeId(string codeKey)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(min(lookupid), 0) from lookup where lookuptype = 'SchoolGrade' and (codekey = @p0 or description = @p0)", codeKey));
        }

        /// <summary>Id, Selected (false), Description.</summary>
        public DataTable ChurchStatus()
        {
            return _Database.GetDataTable("select lookupid as \"Id\", false as \"Selected\", description as \"Description\", codekey as \"CodeKey\" from lookup where lookuptype = 'ChurchStatus' and inuse order by sortorder, description");
        }

        /// <summary>Id, Selected (checked when the id is in the comma list), CodeKey, Description.</summary>
        public DataTable ChurchStatus(string selectedIds)
        {
            return _Database.GetDataTable("select lookupid as \"Id\", (lookupid = any(string_to_array(@p0, ',')::int[])) as \"Selected\", codekey as \"CodeKey\", description as \"Description\" " +
                "from lookup where lookuptype = 'ChurchStatus' and inuse order by sortorder, description", (selectedIds ?? string.Empty).Replace(" ", "").Trim(','));
        }

        /// <summary>The comment types; every user may use every type (private ones stay the author's).</summary>
        public DataTable CommentType(string userId) { return getLookupList("CommentType"); }

        /// <summary>Id, CodeKey, Description (column 2 is the text).</summary>
        public DataTable DateType()
        {
            return _Database.GetDataTable("select lookupid as \"Id\", codekey as \"CodeKey\", description as \"Description\" from lookup where lookuptype = 'DateType' and inuse order by sortorder, description");
        }

        public DataTable AddressType() { return getLookupList("AddressType"); }
        public DataTable ContactType() { return getLookupList("ContactType"); }
        public DataTable Directory() { return getLookupList("Directory"); }
        public DataTable FamilyRelation() { return getLookupList("FamilyRelation"); }
        public DataTable MaritalStatus() { return getLookupList("MaritalStatus"); }

        /// <summary>Description first (the text is the value), then Id.</summary>
        public DataTable Gender()
        {
            return _Database.GetDataTable("select description as \"Description\", lookupid as \"Id\" from lookup where lookuptype = 'Gender' and inuse order by sortorder");
        }

        public DataTable Suffix()
        {
            return _Database.GetDataTable("select description as \"Description\", lookupid as \"Id\" from lookup where lookuptype = 'Suffix' and inuse order by sortorder");
        }

        public DataTable Title()
        {
            return _Database.GetDataTable("select description as \"Description\", lookupid as \"Id\" from lookup where lookuptype = 'Title' and inuse order by sortorder");
        }

        /// <summary>Id, Description, CodeKey, StringFormat.</summary>
        public DataTable MailingLabelFormat()
        {
            return _Database.GetDataTable("select lookupid as \"Id\", description as \"Description\", codekey as \"CodeKey\", stringformat as \"StringFormat\" from lookup where lookuptype = 'MailingLabelFormat' and inuse order by sortorder");
        }

        /// <summary>The groups of the Allergy group type: Id, Description.</summary>
        public DataTable Allergies()
        {
            return _Database.GetDataTable("select g.groupid as \"Id\", g.description as \"Description\" from groups g join grouptype gt on gt.grouptypeid = g.grouptypeid " +
                "where gt.codekey = 'Allergy' and g.inuse order by g.description");
        }

        /// <summary>The names of the allergy groups in the comma list of ids, joined by ", ".</summary>
        public string GetAllergyList(string allergyIds)
        {
            object v = _Database.GetSingleValue("select string_agg(description, ', ' order by description) from groups where groupid = any(string_to_array(@p0, ',')::int[])",
                (allergyIds ?? string.Empty).Replace(" ", "").Trim(','));
            return v == null || v == DBNull.Value ? string.Empty : v.ToString();
        }
    }
}
