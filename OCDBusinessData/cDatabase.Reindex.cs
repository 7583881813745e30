using System;
using System.Data;

namespace OCDBusinessData
{
    public partial class cDatabase
    {
        /// <summary>
        /// The program's own tables (the current schema), one row each: Status (written by
        /// fReindex while it runs), TableName, Command (the statement fReindex executes) and the
        /// number of indexes the table has.
        /// </summary>
        public DataTable GetTablesForReindexing()
        {
            DataTable _tbl = GetDataTable("select '' as \"Status\", c.relname::text as \"TableName\", " +
                "'REINDEX TABLE ' || quote_ident(n.nspname) || '.' || quote_ident(c.relname) as \"Command\", " +
                "(select count(*) from pg_index i where i.indrelid = c.oid)::int as \"Indexes\" " +
                "from pg_class c join pg_namespace n on n.oid = c.relnamespace " +
                "where c.relkind = 'r' and n.nspname = current_schema() order by c.relname");
            // fReindex writes its progress into the Status cells.
            foreach (DataColumn _col in _tbl.Columns)
            {
                _col.ReadOnly = false;
                _col.MaxLength = -1;
            }
            return _tbl;
        }
    }
}
