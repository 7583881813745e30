/*
 * Lists, checks, adds, updates and deletes the group types in table grouptype through cDatabase.
 * Add and Update call Validate first and then store the trimmed code and description. Validate and
 * Delete clear ErrorMessage before their checks, so it always holds the outcome of the most recent
 * call.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// The kinds of groups (table grouptype). ErrorMessage tells why the last call failed.
    /// </summary>
    public class cGroupTypeManager
    {
        private cDatabase _Database;

        public string ErrorMessage = string.Empty;

        public cGroupTypeManager(cDatabase db)
        {
            _Database = db;
        }

        public DataTable GetGridDisplay()
        {
            // The Groups column counts the groups of each type. It is cast to int so the grid gets
            // an integer column rather than the database's wider count type.
            return _Database.GetDataTable("select t.grouptypeid as \"GroupTypeId\", t.description as \"Description\", t.codekey as \"CodeKey\", " +
                "t.hasdates as \"HasDates\", t.sortorder as \"SortOrder\", t.inuse as \"InUse\", " +
                "(select count(*) from groups g where g.grouptypeid = t.grouptypeid)::int as \"Groups\" " +
                "from grouptype t order by t.sortorder, t.description");
        }

        /// <summary>
        /// Checks the values; a code key must be unique among the other group types.
        /// </summary>
        public bool Validate(int groupTypeId, string codeKey, string description)
        {
            ErrorMessage = string.Empty;
            // Only the first failed check sets the message. The code check trims the value and
            // ignores case, so " sch" clashes with an existing "SCH". The type's own id is
            // excluded; Add passes 0.
            if (description.Trim().Length == 0)
                ErrorMessage = "Please enter a Description";
            else if (codeKey.Trim().Length == 0)
                ErrorMessage = "Please enter a Code";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from grouptype where lower(codekey) = lower(@p0) and grouptypeid <> @p1", codeKey.Trim(), groupTypeId)) > 0)
                ErrorMessage = string.Format("The Code '{0}' is already used by another Group Type", codeKey.Trim());
            return ErrorMessage.Length == 0;
        }

        /// <summary>
        /// Returns the new id, or 0 (see ErrorMessage).
        /// </summary>
        public int Add(string codeKey, string description, bool hasDates, int sortOrder, bool inUse)
        {
            if (!Validate(0, codeKey, description))
                return 0;
            // The returning clause yields the generated key, which is returned to the caller.
            return Convert.ToInt32(_Database.GetSingleValue("insert into grouptype (codekey, description, hasdates, sortorder, inuse) values (@p0, @p1, @p2, @p3, @p4) returning grouptypeid",
                codeKey.Trim(), description.Trim(), hasDates, sortOrder, inUse));
        }

        public bool Update(int groupTypeId, string codeKey, string description, bool hasDates, int sortOrder, bool inUse)
        {
            if (!Validate(groupTypeId, codeKey, description))
                return false;
            if (_Database.Execute("update grouptype set codekey = @p1, description = @p2, hasdates = @p3, sortorder = @p4, inuse = @p5 where grouptypeid = @p0",
                groupTypeId, codeKey.Trim(), description.Trim(), hasDates, sortOrder, inUse) != 1)
            {
                ErrorMessage = "The Group Type was not found";
                return false;
            }
            return true;
        }

        /// <summary>
        /// A type that still has groups is kept.
        /// </summary>
        public bool Delete(int groupTypeId)
        {
            ErrorMessage = string.Empty;
            // A type that any group still references is refused, whether or not that group is in
            // use.
            if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from groups where grouptypeid = @p0", groupTypeId)) > 0)
            {
                ErrorMessage = "This Group Type still has Groups: move or delete them first (or mark the type not in use)";
                return false;
            }
            // If no row is deleted, false is returned with ErrorMessage left empty.
            return _Database.Execute("delete from grouptype where grouptypeid = @p0", groupTypeId) == 1;
        }
    }
}
