using System.Collections.Generic;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// The split of one gift over the GL accounts (table givingaccountrecord).
    /// </summary>
    public class cGivingAccountRecordManager
    {
        private cDatabase _Database;

        public cGivingAccountRecordManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// One row per GL account in use (and any other account this gift uses) with the amount
        /// this gift gives to it (0 when none); givingRecordId 0 gives the empty split of a new gift.
        /// </summary>
        public DataTable GetGridDisplay(int givingRecordId)
        {
            DataTable dt = _Database.GetDataTable(
                "select a.givingaccountid as \"GivingAccountId\", a.description as \"Account\", coalesce(r.amount, 0) as \"Amount\" " +
                "from givingaccount a left join givingaccountrecord r on r.givingaccountid = a.givingaccountid and r.givingrecordid = @p0 " +
                "where a.inuse or r.amount is not null order by a.sortorder, a.description", givingRecordId);
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            return dt;
        }

        /// <summary>Reads a split grid (GivingAccountId / Amount) into account id -> amount, leaving out zeros.</summary>
        public Dictionary<int, decimal> ReadSplit(DataTable grid)
        {
            Dictionary<int, decimal> split = new Dictionary<int, decimal>();
            foreach (DataRow r in grid.Rows)
            {
                decimal amount = 0;
                decimal.TryParse(r["Amount"].ToString(), out amount);
                if (amount != 0) split[System.Convert.ToInt32(r["GivingAccountId"])] = amount;
            }
            return split;
        }

        /// <summary>Replaces the stored split of a gift.</summary>
        public void Save(int givingRecordId, Dictionary<int, decimal> split)
        {
            _Database.Execute("delete from givingaccountrecord where givingrecordid = @p0", givingRecordId);
            foreach (KeyValuePair<int, decimal> kv in split)
            {
                if (kv.Value == 0) continue;
                _Database.Execute("insert into givingaccountrecord (givingrecordid, givingaccountid, amount) values (@p0, @p1, @p2)",
                    givingRecordId, kv.Key, kv.Value);
            }
        }
    }
}
