using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace OCDBusinessData
{
    /// <summary>
    /// The audit history the audit_row trigger writes (table audithistory, see 10-people.sql).
    /// Table names are given as the program names them, e.g. tblPerson.
    /// </summary>
    public class cAuditHistoryManager
    {
        private cDatabase _Database;

        public cAuditHistoryManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Id, Date, Action, User, Changes of one record, newest first.
        /// </summary>
        public DataTable GetGridDisplay(int primaryKey, string tableName)
        {
            return _Database.GetDataTable(
                "select h.audithistoryid as \"Id\", h.changedate as \"Date\", h.action as \"Action\", h.userid as \"User\", " +
                "coalesce((select string_agg(n.key, ', ' order by n.key) from jsonb_each(coalesce(h.newdata, '{}')) n " +
                "where n.key not in ('lastupdate', 'createdate', 'userid') and (h.olddata is null or h.olddata -> n.key is distinct from n.value)), '') as \"Changed\" " +
                "from audithistory h where lower(h.tablename) = lower(@p1) and h.primarykey = @p0 order by h.changedate desc, h.audithistoryid desc",
                primaryKey, tableName ?? string.Empty);
        }

        /// <summary>
        /// One line per field of the audit row: "field: old -> new" for changed fields of an
        /// update, "field: value" for an insert or delete.
        /// </summary>
        public string GetHistoryDetailsInterpreted(int auditId)
        {
            DataTable h = _Database.GetDataTable("select tablename, action, changedate, userid from audithistory where audithistoryid = @p0", auditId);
            if (h.Rows.Count == 0)
                return "No history record found";
            DataTable t = _Database.GetDataTable(
                "select k.key, h.olddata ->> k.key as oldvalue, h.newdata ->> k.key as newvalue from audithistory h, " +
                "lateral (select jsonb_object_keys(coalesce(h.newdata, h.olddata)) as key) k where h.audithistoryid = @p0 order by k.key", auditId);
            string action = h.Rows[0]["action"].ToString();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} {1} on {2} by {3}{4}{4}", h.Rows[0]["tablename"], action, h.Rows[0]["changedate"], h.Rows[0]["userid"], Environment.NewLine);
            foreach (DataRow r in t.Rows)
            {
                string key = r["key"].ToString();
                string o = r["oldvalue"].ToString();
                string n = r["newvalue"].ToString();
                if (action == "UPDATE")
                {
                    if (o != n && key != "lastupdate")
                        sb.AppendFormat("{0}: {1} -> {2}{3}", key, o, n, Environment.NewLine);
                }
                else
                {
                    sb.AppendFormat("{0}: {1}{2}", key, action == "DELETE" ? o : n, Environment.NewLine);
                }
            }
            return sb.ToString();
        }
    }
}
