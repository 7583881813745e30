using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// Deposits: batches of gifts taken to the bank. Cash and checks are closed into a deposit by
    /// scanning the deposit slip; electronic gifts are closed into an electronic deposit.
    /// </summary>
    public class cDepositManager
    {
        private cDatabase _Database;

        public cDepositManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Every deposit, newest first. Column 0 is the id, 1 the batch date, 2 the deposit date
        /// (empty until the deposit is marked deposited).
        /// </summary>
        public DataTable GetGridDisplay()
        {
            return _Database.GetDataTable(
                "select d.depositid as \"DepositId\", d.batchdate as \"BatchDate\", d.depositdate as \"DepositDate\", " +
                "d.slipnumber as \"SlipNumber\", case when d.electronic then 'Yes' else 'No' end as \"Electronic\", " +
                "count(g.givingrecordid) as \"Gifts\", coalesce(sum(g.checkamount), 0) as \"Checks\", coalesce(sum(g.billamount), 0) as \"Bills\", " +
                "coalesce(sum(g.coinamount), 0) as \"Coin\", coalesce(sum(g.electronicamount), 0) as \"EFunds\", " +
                "coalesce(sum(g.checkamount + g.billamount + g.coinamount + g.electronicamount), 0) as \"Total\", d.userid as \"UserId\" " +
                "from deposit d left join givingrecord g on g.depositid = d.depositid " +
                "group by d.depositid order by d.depositid desc");
        }

        /// <summary>The electronic gifts not yet in a deposit.</summary>
        public decimal GetEGivingRunningDepositTotal()
        {
            return Convert.ToDecimal(_Database.GetSingleValue(
                "select coalesce(sum(electronicamount), 0) from givingrecord where depositid is null"));
        }

        public bool MarkDeposited(int depositId, string userId, DateTime depositDate)
        {
            return _Database.Execute(
                "update deposit set depositdate = @p1, userid = @p2, lastupdate = localtimestamp where depositid = @p0",
                depositId, depositDate.Date, userId) == 1;
        }

        /// <summary>Changes the date of a deposit that has already been marked deposited.</summary>
        public bool ChangeDepositDate(cDeposit deposit)
        {
            if (deposit.DepositDate == DateTime.MinValue)
            {
                deposit.ErrorMessage = "Please select a deposit date.";
                return false;
            }
            if (_Database.Execute(
                "update deposit set depositdate = @p1, userid = @p2, lastupdate = localtimestamp where depositid = @p0 and depositdate is not null",
                deposit.DepositId, deposit.DepositDate.Date, deposit.UserId) != 1)
            {
                deposit.ErrorMessage = "The deposit was not found or has not been marked deposited.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Puts every check, bill and coin gift not yet in a deposit into a new deposit under the
        /// scanned slip number. Returns the new deposit id, or 0 with the reason in message.
        /// </summary>
        public int CloseDeposit(string userId, string slipNumber, ref string message)
        {
            slipNumber = (slipNumber ?? string.Empty).Trim();
            if (slipNumber.Length == 0)
            {
                message = "Please scan the deposit slip.";
                return 0;
            }
            if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from deposit where slipnumber = @p0", slipNumber)) > 0)
            {
                message = string.Format("Deposit slip {0} has already been used.", slipNumber);
                return 0;
            }
            if (Convert.ToInt32(_Database.GetSingleValue(
                "select count(*) from givingrecord where depositid is null and electronicamount = 0")) == 0)
            {
                message = "There are no undeposited funds at this time";
                return 0;
            }
            int depositId = Convert.ToInt32(_Database.GetSingleValue(
                "insert into deposit (slipnumber, electronic, userid) values (@p0, false, @p1) returning depositid", slipNumber, userId));
            _Database.Execute("update givingrecord set depositid = @p0 where depositid is null and electronicamount = 0", depositId);
            return depositId;
        }

        /// <summary>Puts every electronic gift not yet in a deposit into a new electronic deposit.</summary>
        public bool CloseEDeposits(string userId, ref string message)
        {
            if (Convert.ToInt32(_Database.GetSingleValue(
                "select count(*) from givingrecord where depositid is null and electronicamount > 0")) == 0)
            {
                message = "There are no undeposited electronic funds at this time";
                return false;
            }
            int depositId = Convert.ToInt32(_Database.GetSingleValue(
                "insert into deposit (slipnumber, electronic, userid) values ('', true, @p0) returning depositid", userId));
            _Database.Execute("update givingrecord set depositid = @p0 where depositid is null and electronicamount > 0", depositId);
            return true;
        }

        /// <summary>AccountName / Amount: how the deposit splits over the GL accounts.</summary>
        public DbDataReader GetDepositAccountBreakout(int depositId)
        {
            return _Database.GetReader(
                "select a.accountnumber || ' ' || a.description as \"AccountName\", sum(r.amount) as \"Amount\" " +
                "from givingrecord g join givingaccountrecord r on r.givingrecordid = g.givingrecordid " +
                "join givingaccount a on a.givingaccountid = r.givingaccountid where g.depositid = @p0 " +
                "group by a.givingaccountid order by a.sortorder, a.description", depositId);
        }

        /// <summary>CheckNumber / Amount of the checks in the deposit.</summary>
        public DbDataReader GetDepositCheckList(int depositId)
        {
            return _Database.GetReader(
                "select checknumber as \"CheckNumber\", checkamount as \"Amount\" from givingrecord " +
                "where depositid = @p0 and checkamount > 0 order by givingrecordid", depositId);
        }

        public DataTable GetDetailsGridDisplay(int depositId, bool names)
        {
            return details("g.depositid = @p0", names, depositId);
        }

        /// <summary>The gifts not yet in any deposit.</summary>
        public DataTable GetUndepositedDetails(bool names)
        {
            return details("g.depositid is null", names, 0);
        }

        /// <summary>Column 0 is the giving record id; with names the members of the giving unit follow it.</summary>
        private DataTable details(string where, bool names, int depositId)
        {
            return _Database.GetDataTable(
                "select g.givingrecordid as \"GivingRecordId\", g.givingdate as \"GivingDate\", g.givingunitid as \"GivingUnitId\", " +
                (names ? "(select string_agg(p.lastname || ', ' || p.firstname, '; ' order by p.lastname, p.firstname) from givingunitperson u " +
                         "join person p on p.personid = u.personid where u.givingunitid = g.givingunitid and u.enddate >= g.givingdate) as \"Names\", " : string.Empty) +
                "(select string_agg(a.description || ' ' || to_char(r.amount, 'FM999999990.00'), ', ' order by a.sortorder) from givingaccountrecord r " +
                "join givingaccount a on a.givingaccountid = r.givingaccountid where r.givingrecordid = g.givingrecordid) as \"Accounts\", " +
                "g.checknumber as \"CheckNumber\", g.checkamount as \"Check\", g.billamount as \"Bills\", g.coinamount as \"Coin\", " +
                "g.electronicamount as \"Electronic\", g.checkamount + g.billamount + g.coinamount + g.electronicamount as \"Total\", g.userid as \"UserId\" " +
                "from givingrecord g where " + where + " order by g.givingrecordid", depositId);
        }
    }
}
