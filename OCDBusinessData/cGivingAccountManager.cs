using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// The GL accounts that gifts are split over (Setup > Financial Setup > GL Accounts).
    /// </summary>
    public class cGivingAccountManager
    {
        private cDatabase _Database;

        public cGivingAccountManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// The accounts in use, each with an unticked "Selected" column to pick them in a grid.
        /// </summary>
        public DataTable GetGridDisplay()
        {
            DataTable dt = _Database.GetDataTable(
                "select givingaccountid as \"GivingAccountID\", false as \"Selected\", description as \"Description\" " +
                "from givingaccount where inuse order by sortorder, description");
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            return dt;
        }

        /// <summary>Id / Description of the accounts in use; with addAll a first row 0 "All Accounts".</summary>
        public DataTable GetComboList(bool addAll)
        {
            return _Database.GetDataTable(
                (addAll ? "select 0 as \"Id\", 'All Accounts' as \"Description\", -1 as s union all " : string.Empty) +
                "select givingaccountid as \"Id\", description as \"Description\", sortorder as s from givingaccount where inuse order by 3, 2");
        }

        /// <summary>Every account, for editing in a grid and writing back with Save.</summary>
        public DataTable GetList()
        {
            DataTable dt = _Database.GetDataTable(
                "select givingaccountid as \"GivingAccountId\", codekey as \"CodeKey\", accountnumber as \"AccountNumber\", " +
                "description as \"Description\", sortorder as \"SortOrder\", inuse as \"InUse\" from givingaccount order by sortorder, description");
            foreach (DataColumn c in dt.Columns)
            {
                c.ReadOnly = false;
                c.AllowDBNull = true;
            }
            dt.Columns["SortOrder"].DefaultValue = 99;
            dt.Columns["InUse"].DefaultValue = true;
            return dt;
        }

        /// <summary>
        /// Writes the added and changed rows of a table from GetList. Every row needs a code and a
        /// description; codes are unique. Returns false with the reason in message.
        /// </summary>
        public bool Save(DataTable accounts, string userId, ref string message)
        {
            foreach (DataRow r in accounts.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                if (r["CodeKey"].ToString().Trim().Length == 0 || r["Description"].ToString().Trim().Length == 0)
                {
                    message = "Every account needs a Code Key and a Description.";
                    return false;
                }
            }
            try
            {
                foreach (DataRow r in accounts.Rows)
                {
                    if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                    int sort = 99;
                    int.TryParse(r["SortOrder"].ToString(), out sort);
                    bool inUse = r["InUse"] == DBNull.Value || Convert.ToBoolean(r["InUse"]);
                    object[] args = { r["CodeKey"].ToString().Trim(), r["AccountNumber"].ToString().Trim(),
                        r["Description"].ToString().Trim(), sort, inUse, userId,
                        r["GivingAccountId"] == DBNull.Value ? 0 : Convert.ToInt32(r["GivingAccountId"]) };
                    if (Convert.ToInt32(args[6]) == 0)
                    {
                        r["GivingAccountId"] = Convert.ToInt32(_Database.GetSingleValue(
                            "insert into givingaccount (codekey, accountnumber, description, sortorder, inuse, userid) " +
                            "values (@p0, @p1, @p2, @p3, @p4, @p5) returning givingaccountid", args));
                    }
                    else
                    {
                        _Database.Execute("update givingaccount set codekey = @p0, accountnumber = @p1, description = @p2, " +
                            "sortorder = @p3, inuse = @p4, userid = @p5, lastupdate = localtimestamp where givingaccountid = @p6", args);
                    }
                }
                accounts.AcceptChanges();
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
