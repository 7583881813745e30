/*
 * Reads and writes the class table through cDatabase, using the cClass passed in both as input and
 * as the place for results and errors. GetRecord fills a cClass whose ClassId is already set, and
 * Validate checks one before it is saved; Add and Update do not call Validate themselves. Failures
 * are reported through ErrorMessage and a false result instead of an exception. The remaining
 * methods check ages against class ranges and match classes with school grade lookups.
 */
using System;
using System.Data;
using System.Text;

namespace OCDBusinessData
{
    public class cClassManager
    {
        private cDatabase _Database;

        public cClassManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Booleans come back as Yes/No text and the captions contain spaces, so these rows are
        /// meant for display and not for reading back into a cClass.
        /// </summary>
        public DataTable GetGridDisplay()
        {
            return _Database.GetDataTable(
                "select classid as \"ClassId\", codekey as \"CodeKey\", description as \"Description\", lowage as \"Low Age\", highage as \"High Age\", " +
                "case when preschool then 'Yes' else 'No' end as \"Preschool\", autoprintcopies as \"Auto Print Copies\", " +
                "classroomcapacity as \"Capacity\", sortorder as \"Sort Order\", case when inuse then 'Yes' else 'No' end as \"In Use\" " +
                "from class order by sortorder, description");
        }

        public cClass GetRecord(cClass c)
        {
            // When no row matches, the other fields keep the values they already had, and only
            // ErrorMessage is set.
            DataTable _tbl = _Database.GetDataTable("select * from class where classid = @p0", c.ClassId);
            if (_tbl.Rows.Count == 0)
            {
                c.ErrorMessage = "The class was not found.";
                return c;
            }
            DataRow _row = _tbl.Rows[0];
            c.CodeKey = _row["codekey"].ToString();
            c.Description = _row["description"].ToString();
            c.Preschool = Convert.ToBoolean(_row["preschool"]);
            c.SortOrder = Convert.ToInt32(_row["sortorder"]);
            c.LowAge = Convert.ToInt32(_row["lowage"]);
            c.HighAge = Convert.ToInt32(_row["highage"]);
            c.AutoPrintCopies = Convert.ToInt32(_row["autoprintcopies"]);
            c.ClassroomCapacity = Convert.ToInt32(_row["classroomcapacity"]);
            c.InUse = Convert.ToBoolean(_row["inuse"]);
            return c;
        }

        public bool Validate(cClass c)
        {
            // Clearing the message first keeps an earlier error from failing a valid class; the
            // checks stop at the first failure, so only one message is reported. For example,
            // LowAge 4 with HighAge 3 fails, while 0 to 0 passes.
            c.ErrorMessage = string.Empty;
            // The duplicate check ignores case and skips the class's own ClassId, so saving a
            // class under its unchanged description is not a duplicate.
            if (c.Description.Trim().Length == 0)
                c.ErrorMessage = "The description is required.";
            else if (c.LowAge < 0 || c.HighAge < c.LowAge)
                c.ErrorMessage = "The high age must be at least the low age.";
            else if (c.AutoPrintCopies < 0 || c.ClassroomCapacity < 0)
                c.ErrorMessage = "Copies and capacity can not be negative.";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from class where lower(description) = lower(@p0) and classid <> @p1", c.Description.Trim(), c.ClassId)) > 0)
                c.ErrorMessage = "Another class already has this description.";
            return c.ErrorMessage.Length == 0;
        }

        public bool Add(cClass c)
        {
            try
            {
                // The generated classid is read back through returning and stored on the object;
                // lastupdate is not set here, unlike in Update.
                c.ClassId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into class (codekey, description, preschool, sortorder, lowage, highage, autoprintcopies, classroomcapacity, inuse, userid) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9) returning classid",
                    c.CodeKey, c.Description, c.Preschool, c.SortOrder, c.LowAge, c.HighAge, c.AutoPrintCopies, c.ClassroomCapacity, c.InUse, c.UserId));
                return true;
            }
            catch (Exception ex)
            {
                // Any database error ends up in ErrorMessage, and ClassId is left unchanged.
                c.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cClass c)
        {
            try
            {
                // ClassId is @p0 although it is used last in the statement; exactly one touched
                // row means the class existed, and zero rows gives the not-found message.
                if (_Database.Execute("update class set codekey = @p1, description = @p2, preschool = @p3, sortorder = @p4, lowage = @p5, highage = @p6, " +
                    "autoprintcopies = @p7, classroomcapacity = @p8, inuse = @p9, userid = @p10, lastupdate = localtimestamp where classid = @p0",
                    c.ClassId, c.CodeKey, c.Description, c.Preschool, c.SortOrder, c.LowAge, c.HighAge, c.AutoPrintCopies, c.ClassroomCapacity, c.InUse, c.UserId) == 1)
                    return true;
                c.ErrorMessage = "The class was not found.";
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// True when the class takes children of this age.
        /// </summary>
        public bool ValidateClassAndAge(int classId, int age)
        {
            // between is inclusive, so a class for ages 3 to 5 takes both 3 and 5; unlike
            // GetAppropriateClassesForAge, InUse is not checked here.
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from class where classid = @p0 and @p1 between lowage and highage", classId, age)) > 0;
        }

        /// <summary>
        /// The classes in use that take children of this age, one per line; empty when none does.
        /// </summary>
        public string GetAppropriateClassesForAge(int age)
        {
            StringBuilder _sb = new StringBuilder();
            DataTable _tbl = _Database.GetDataTable("select description from class where inuse and @p0 between lowage and highage order by sortorder, description", age);
            foreach (DataRow _row in _tbl.Rows)
            {
                // Every description is followed by a newline, so a result that is not empty ends
                // with one.
                _sb.AppendFormat("{0}{1}", _row["description"], Environment.NewLine);
            }
            return _sb.ToString();
        }

        /// <summary>
        /// Each of the given ids (comma list) must have an equivalent, by description or code key,
        /// on the other side: school grades (lookup SchoolGrade) when fromSchoolGrades, else
        /// classes. result names those without one.
        /// </summary>
        public bool HasEquivalentClass(string ids, bool fromSchoolGrades, ref string result)
        {
            // A code key match counts only when the class code key is not empty, and a description
            // match ignores case; only in-use counterparts count.
            string _sql = fromSchoolGrades
                ? "select g.description from lookup g where g.lookuptype = 'SchoolGrade' and g.lookupid = any(@p0) and not exists " +
                  "(select 1 from class c where c.inuse and (lower(c.description) = lower(g.description) or (c.codekey <> '' and c.codekey = g.codekey)))"
                : "select c.description from class c where c.classid = any(@p0) and not exists " +
                  "(select 1 from lookup g where g.lookuptype = 'SchoolGrade' and g.inuse and (lower(c.description) = lower(g.description) or (c.codekey <> '' and c.codekey = g.codekey)))";
            // For example "4, 7" becomes {4, 7}; a part that is empty or not a number makes
            // Convert.ToInt32 throw.
            string[] _parts = ids.Split(',');
            int[] _ids = new int[_parts.Length];
            for (int i = 0; i < _parts.Length; i++)
                _ids[i] = Convert.ToInt32(_parts[i].Trim());
            // The cast makes the array a single @p0 parameter for any() instead of being spread
            // over params.
            DataTable _tbl = _Database.GetDataTable(_sql, (object)_ids);
            // No rows means every listed id has a counterpart, or none of the ids matched a row.
            if (_tbl.Rows.Count == 0)
            {
                result = string.Empty;
                return true;
            }
            StringBuilder _sb = new StringBuilder("These have no equivalent " + (fromSchoolGrades ? "class" : "school grade") + ":" + Environment.NewLine);
            foreach (DataRow _row in _tbl.Rows)
                _sb.AppendLine(_row[0].ToString());
            result = _sb.ToString();
            return false;
        }
    }
}
