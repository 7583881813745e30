/*
 * Reads, checks, inserts, updates and deletes gifts in the givingrecord table, and builds grid,
 * deposit-total and per-unit summary queries over them. The caller passes in a cGivingRecord,
 * which is filled or checked in place. GetRecord loads it, Validate runs first inside Add and
 * Update, and database exceptions are reported through the record's ErrorMessage. The account
 * split lives in givingaccountrecord and is written through the owned cGivingAccountRecordManager
 * only when AccountAmounts is not null, and only after the gift row exists so its id is known.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// Gifts (table givingrecord) and their split over the GL accounts.
    /// </summary>
    public class cGivingRecordManager
    {
        private cDatabase _Database;
        private cGivingAccountRecordManager _Split;

        public cGivingRecordManager(cDatabase db)
        {
            _Database = db;
            _Split = new cGivingAccountRecordManager(db);
        }

        /// <summary>Loads the gift whose GivingRecordId is set; null when there is none.</summary>
        public cGivingRecord GetRecord(cGivingRecord rec)
        {
            // Columns are read by position, so the select list must stay in the order of the
            // GetXxx ordinals below; coalesce turns a gift with no deposit into DepositId 0.
            using (DbDataReader dr = _Database.GetReader(
                "select givingunitid, givingdate, checknumber, checkamount, billamount, coinamount, electronicamount, comment, " +
                "coalesce(depositid, 0) from givingrecord where givingrecordid = @p0", rec.GivingRecordId))
            {
                // When no row matches, rec is left unchanged and null is returned instead of it.
                if (!dr.Read()) return null;
                rec.GivingUnitId = dr.GetInt32(0);
                rec.GivingDate = dr.GetDateTime(1);
                rec.CheckNumber = dr.GetString(2);
                rec.CheckAmount = dr.GetDecimal(3);
                rec.BillAmount = dr.GetDecimal(4);
                rec.CoinAmount = dr.GetDecimal(5);
                rec.ElectronicAmount = dr.GetDecimal(6);
                rec.Comment = dr.GetString(7);
                rec.DepositId = dr.GetInt32(8);
            }
            // Clearing the split means an Update right after loading keeps the stored split unless
            // the caller assigns AccountAmounts first.
            rec.AccountAmounts = null;
            return rec;
        }

        /// <summary>
        /// A gift needs a giving unit, a date, no negative amounts and a total above zero; an
        /// electronic gift holds no check, bills or coin; a check amount needs a check number; and
        /// the account split, when given, must add up to the total.
        /// </summary>
        public bool Validate(cGivingRecord rec)
        {
            // The checks run in order and only the first failing rule is reported. Example: check
            // 50 and bills 20 give a Total of 70; a split of 40 and 30 passes, while a split of 40
            // and 20 fails with both sums in the message.
            rec.ErrorMessage = string.Empty;
            // Example: electronic 100 with coin 1 passes the total rule (101) but fails the
            // electronic rule that follows it.
            if (rec.GivingUnitId <= 0)
                rec.ErrorMessage = "Please select a Giving Unit.";
            else if (rec.GivingDate == DateTime.MinValue)
                rec.ErrorMessage = "Please enter the contribution date.";
            else if (rec.CheckAmount < 0 || rec.BillAmount < 0 || rec.CoinAmount < 0 || rec.ElectronicAmount < 0)
                rec.ErrorMessage = "Amounts may not be negative.";
            else if (rec.Total <= 0)
                rec.ErrorMessage = "The contribution total must be greater than 0.";
            else if (rec.ElectronicAmount > 0 && rec.CheckAmount + rec.BillAmount + rec.CoinAmount > 0)
                rec.ErrorMessage = "An electronic contribution cannot also hold check, bill or coin amounts.";
            else if (rec.CheckAmount > 0 && rec.CheckNumber.Trim().Length == 0)
                rec.ErrorMessage = "Please enter the check number.";
            else if (rec.AccountAmounts != null)
            {
                decimal sum = 0;
                foreach (decimal a in rec.AccountAmounts.Values)
                {
                    // A negative amount sets the message, but the loop still finishes the sum; the
                    // total check below is then skipped because the message is no longer empty.
                    if (a < 0) rec.ErrorMessage = "Account amounts may not be negative.";
                    sum += a;
                }
                // This is an exact decimal comparison, so a split that is off by one cent fails.
                if (rec.ErrorMessage.Length == 0 && sum != rec.Total)
                    rec.ErrorMessage = string.Format("The account amounts ({0:c}) must add up to the contribution total ({1:c}).", sum, rec.Total);
            }
            return rec.ErrorMessage.Length == 0;
        }

        public bool Add(cGivingRecord rec)
        {
            // Validate has already set ErrorMessage, so a false result here needs no further
            // message.
            if (!Validate(rec)) return false;
            try
            {
                // The insert returns the new id, which is stored on rec before the split is saved
                // under it; the date's time part is dropped and a null comment is stored as empty.
                rec.GivingRecordId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into givingrecord (givingunitid, givingdate, checknumber, checkamount, billamount, coinamount, electronicamount, comment, userid) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8) returning givingrecordid",
                    rec.GivingUnitId, rec.GivingDate.Date, rec.CheckNumber.Trim(), rec.CheckAmount, rec.BillAmount, rec.CoinAmount,
                    rec.ElectronicAmount, rec.Comment ?? string.Empty, rec.UserId));
                if (rec.AccountAmounts != null) _Split.Save(rec.GivingRecordId, rec.AccountAmounts);
                return true;
            }
            catch (Exception ex)
            {
                rec.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cGivingRecord rec)
        {
            if (!Validate(rec)) return false;
            try
            {
                // @p0 is the id in the where clause, so the values start at @p1; lastupdate takes
                // the database server's local time.
                _Database.Execute(
                    "update givingrecord set givingunitid = @p1, givingdate = @p2, checknumber = @p3, checkamount = @p4, billamount = @p5, " +
                    "coinamount = @p6, electronicamount = @p7, comment = @p8, userid = @p9, lastupdate = localtimestamp where givingrecordid = @p0",
                    rec.GivingRecordId, rec.GivingUnitId, rec.GivingDate.Date, rec.CheckNumber.Trim(), rec.CheckAmount, rec.BillAmount,
                    rec.CoinAmount, rec.ElectronicAmount, rec.Comment ?? string.Empty, rec.UserId);
                // When AccountAmounts is null the existing split rows stay as they are; otherwise
                // Save replaces all of them.
                if (rec.AccountAmounts != null) _Split.Save(rec.GivingRecordId, rec.AccountAmounts);
                return true;
            }
            catch (Exception ex)
            {
                rec.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>A gift that is already in a deposit is not deleted.</summary>
        public bool Delete(cGivingRecord rec)
        {
            // A null result covers both a missing gift and a gift in no deposit; a missing gift is
            // then caught when the delete below affects no row.
            object dep = _Database.GetSingleValue("select depositid from givingrecord where givingrecordid = @p0", rec.GivingRecordId);
            if (dep != null && dep != DBNull.Value)
            {
                rec.ErrorMessage = string.Format("This contribution is part of deposit #{0} and cannot be deleted.", dep);
                return false;
            }
            if (_Database.Execute("delete from givingrecord where givingrecordid = @p0", rec.GivingRecordId) == 0)
            {
                rec.ErrorMessage = "The contribution record was not found.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// The gifts of every giving unit the person is or was a member of, newest first. Columns
        /// 4 to 7 are amounts (Check, Cash, Electronic, Total).
        /// </summary>
        public DataTable GetGridDisplay(int personId)
        {
            // Gifts of units the person has since left are included, because membership end dates
            // are not filtered. Cash is bills plus coin, and Accounts joins the descriptions of
            // the split accounts in sort order, giving null when the gift has no split.
            return _Database.GetDataTable(
                "select g.givingrecordid as \"GivingRecordId\", g.givingdate as \"GivingDate\", " +
                "(select string_agg(a.description, ', ' order by a.sortorder) from givingaccountrecord r join givingaccount a on a.givingaccountid = r.givingaccountid where r.givingrecordid = g.givingrecordid) as \"Accounts\", " +
                "g.checknumber as \"CheckNumber\", g.checkamount as \"Check\", g.billamount + g.coinamount as \"Cash\", " +
                "g.electronicamount as \"Electronic\", g.checkamount + g.billamount + g.coinamount + g.electronicamount as \"Total\", " +
                "g.depositid as \"DepositId\", g.givingunitid as \"GivingUnitId\", g.comment as \"Comment\" " +
                "from givingrecord g where g.givingunitid in (select givingunitid from givingunitperson where personid = @p0) " +
                "order by g.givingdate desc, g.givingrecordid desc", personId);
        }

        /// <summary>
        /// Totals of the check, bill and coin amounts of a deposit; depositId 0 totals the gifts
        /// not yet in any deposit.
        /// </summary>
        public void GetRunningDepositTotal(int depositId, ref float checkTotal, ref float billTotal, ref float coinTotal)
        {
            // @p0 = 0 selects gifts with no deposit; any other value matches that deposit only.
            // Each sum is coalesced to 0, so an empty deposit yields zeros.
            using (DbDataReader dr = _Database.GetReader(
                "select coalesce(sum(checkamount), 0), coalesce(sum(billamount), 0), coalesce(sum(coinamount), 0) from givingrecord " +
                "where (@p0 = 0 and depositid is null) or depositid = @p0", depositId))
            {
                if (dr.Read())
                {
                    checkTotal = (float)dr.GetDecimal(0);
                    billTotal = (float)dr.GetDecimal(1);
                    coinTotal = (float)dr.GetDecimal(2);
                }
            }
        }

        /// <summary>
        /// Per giving unit: its members, the number of gifts and their total between the dates,
        /// for one GL account (0 = all).
        /// </summary>
        public DataTable GetContributionSummary(DateTime startDate, DateTime endDate, int givingAccountId)
        {
            // The join with givingaccountrecord gives one row per gift and account, so Gifts
            // counts distinct ids while Total sums the split amounts, limited to one account when
            // @p2 is not 0. Gifts with no split rows do not appear. Members lists only active
            // members, and order by 6 sorts by Total, largest first.
            return _Database.GetDataTable(
                "select g.givingunitid as \"GivingUnitId\", " +
                "(select string_agg(p.lastname || ', ' || p.firstname, '; ' order by p.lastname, p.firstname) from givingunitperson u join person p on p.personid = u.personid " +
                " where u.givingunitid = g.givingunitid and u.enddate > current_date) as \"Members\", " +
                "count(distinct g.givingrecordid) as \"Gifts\", min(g.givingdate) as \"FirstGift\", max(g.givingdate) as \"LastGift\", " +
                "sum(r.amount) as \"Total\" " +
                "from givingrecord g join givingaccountrecord r on r.givingrecordid = g.givingrecordid " +
                "where g.givingdate between @p0 and @p1 and (@p2 = 0 or r.givingaccountid = @p2) " +
                "group by g.givingunitid order by 6 desc", startDate.Date, endDate.Date, givingAccountId);
        }
    }
}
