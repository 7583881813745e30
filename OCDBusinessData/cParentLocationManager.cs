/*
 * Reads and writes parent location rows through a cParentLocation record. Add and Update make no
 * checks of their own, so the rules in Validate hold only when it runs first. Both turn a database
 * exception into ErrorMessage and a false result. GetGridDisplay lists every row, active or not,
 * and GetActiveList lists only rows with status "A", behind a "(None)" row.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// Where parents can be found during a service; the label code is printed on the child's label.
    /// </summary>
    public class cParentLocationManager
    {
        private cDatabase _Database;

        public cParentLocationManager(cDatabase db)
        {
            _Database = db;
        }

        public DataTable GetGridDisplay()
        {
            return _Database.GetDataTable("select parentlocationid as \"ParentLocationId\", codekey as \"CodeKey\", description as \"Description\", labelcode as \"LabelCode\", sortorder as \"SortOrder\", status as \"Status\" from parentlocation order by sortorder, description");
        }

        /// <summary>
        /// The active locations for the check-in combos, after an empty "(None)" row with Id 0.
        /// </summary>
        public DataTable GetActiveList()
        {
            // The "(None)" row gets sort key -1, so it comes before every location whose sort
            // order is -1 or higher. The other rows sort by sort order, then description.
            return _Database.GetDataTable("select \"Id\", \"Description\", \"LabelCode\" from (select 0 as \"Id\", '(None)' as \"Description\", '' as \"LabelCode\", -1 as so union all select parentlocationid, description, labelcode, sortorder from parentlocation where status = 'A') x order by so, \"Description\"");
        }

        /// <summary>
        /// The record of p.ParentLocationId, or null when there is none.
        /// </summary>
        public cParentLocation GetRecord(cParentLocation p)
        {
            // Only p's id and user id are read; the result is a new object, so p itself is left
            // unchanged.
            DataTable _tbl = _Database.GetDataTable("select * from parentlocation where parentlocationid = @p0", p.ParentLocationId);
            if (_tbl.Rows.Count == 0)
                return null;
            DataRow r = _tbl.Rows[0];
            cParentLocation _p = new cParentLocation(p.UserId);
            _p.ParentLocationId = Convert.ToInt32(r["parentlocationid"]);
            _p.CodeKey = r["codekey"].ToString();
            _p.Description = r["description"].ToString();
            _p.LabelCode = r["labelcode"].ToString();
            _p.SortOrder = Convert.ToInt32(r["sortorder"]);
            _p.Status = r["status"].ToString();
            return _p;
        }

        public bool Validate(cParentLocation p)
        {
            p.ErrorMessage = string.Empty;
            // Checks run in order and stop at the first failure, so only one message is set. For
            // example, with both the description and the label code empty, only the description
            // message shows. The duplicate check trims the description, ignores case and skips the
            // record's own id, so an update that keeps its description passes.
            if (p.Description.Trim().Length == 0)
                p.ErrorMessage = "Please enter a description";
            else if (p.LabelCode.Trim().Length == 0)
                p.ErrorMessage = "Please enter the code to print on the labels";
            else if (p.LabelCode.Trim().Length > 10)
                p.ErrorMessage = "The label code can be at most 10 characters long";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from parentlocation where lower(description) = lower(@p0) and parentlocationid <> @p1", p.Description.Trim(), p.ParentLocationId)) > 0)
                p.ErrorMessage = "Another parent location already has this description";
            return p.ErrorMessage.Length == 0;
        }

        public bool Add(cParentLocation p)
        {
            try
            {
                // The id from "returning" is written back to p, so a later Update on the same
                // object targets the inserted row.
                p.ParentLocationId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into parentlocation (codekey, description, labelcode, sortorder, status, userid) values (@p0, @p1, @p2, @p3, @p4, @p5) returning parentlocationid",
                    p.CodeKey, p.Description, p.LabelCode, p.SortOrder, p.Status, p.UserId));
                return true;
            }
            catch (Exception ex)
            {
                p.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cParentLocation p)
        {
            try
            {
                // Zero rows changed means no row has this id, and that is reported as a message
                // rather than an exception.
                if (_Database.Execute("update parentlocation set codekey = @p1, description = @p2, labelcode = @p3, sortorder = @p4, status = @p5, userid = @p6, lastupdate = localtimestamp where parentlocationid = @p0",
                    p.ParentLocationId, p.CodeKey, p.Description, p.LabelCode, p.SortOrder, p.Status, p.UserId) == 0)
                {
                    p.ErrorMessage = "The parent location no longer exists";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                p.ErrorMessage = ex.Message;
                return false;
            }
        }
    }
}
