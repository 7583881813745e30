using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// Giving units: the people (mostly a couple) whose gifts are recorded and receipted together,
    /// and the bank accounts read off their checks.
    /// </summary>
    public class cGivingUnitManager
    {
        private cDatabase _Database;

        /// <summary>The person's family address in one line.</summary>
        private const string AddressSql =
            "(select concat_ws(', ', nullif(trim(a.address1), ''), nullif(trim(a.address2), ''), nullif(trim(a.city), ''), " +
            "nullif(trim(concat_ws(' ', a.state, a.zip)), '')) from address a where a.familynumber = p.familynumber order by (a.enddate is not null and a.enddate < localtimestamp), a.addressid limit 1)";

        /// <summary>True when no active member of the giving unit m.givingunitid has an e-mail address.</summary>
        private const string NoEmailSql =
            "not exists (select 1 from givingunitperson e join personcontact pc on pc.personid = e.personid " +
            "join lookup l on l.lookupid = pc.contacttypeid where e.givingunitid = m.givingunitid and e.enddate > current_date " +
            "and l.lookuptype = 'ContactType' and l.codekey like '%Email' and trim(pc.contact) <> '')";

        /// <summary>True when an active member of the giving unit is in the group @p1 ("PrintedStatement").</summary>
        private const string PaperSql =
            "exists (select 1 from givingunitperson e join persongroup pg on pg.personid = e.personid " +
            "where e.givingunitid = m.givingunitid and e.enddate > current_date and pg.groupid = @p1)";

        public cGivingUnitManager(cDatabase db)
        {
            _Database = db;
        }

        public bool Add(cGivingUnit unit)
        {
            unit.GivingUnitId = Convert.ToInt32(_Database.GetSingleValue(
                "insert into givingunit (userid) values (@p0) returning givingunitid", unit.UserId ?? string.Empty));
            return true;
        }

        /// <summary>Only a unit without members and without contributions is deleted.</summary>
        public bool Delete(cGivingUnit unit)
        {
            unit.ErrorMessage = string.Empty;
            if (Convert.ToInt32(_Database.GetSingleValue(
                "select (select count(*) from givingunitperson where givingunitid = @p0) + (select count(*) from givingrecord where givingunitid = @p0)",
                unit.GivingUnitId)) > 0)
            {
                unit.ErrorMessage = "A Giving Unit that has members or contributions cannot be deleted.";
                return false;
            }
            _Database.Execute("delete from givingunitaccount where givingunitid = @p0", unit.GivingUnitId);
            return _Database.Execute("delete from givingunit where givingunitid = @p0", unit.GivingUnitId) == 1;
        }

        /// <summary>
        /// Every member, past and present, of the giving units the person belongs to. Column 0 is
        /// the member id, 1 the unit, 2 the person, 3 and 4 the names, 11 the end date.
        /// </summary>
        public DataTable GetGridDisplay(int personId)
        {
            return _Database.GetDataTable(
                "select u.givingunitpersonid as \"GivingUnitPersonId\", u.givingunitid as \"GivingUnitId\", p.personid as \"PersonId\", " +
                "p.lastname as \"LastName\", p.firstname as \"FirstName\", p.nickname as \"PreferredName\", p.familynumber as \"FamilyNumber\", " +
                "(select string_agg(ga.accountnumber, ', ') from givingunitaccount ga where ga.givingunitid = u.givingunitid) as \"BankAccounts\", " +
                "(select count(*) from givingrecord g where g.givingunitid = u.givingunitid) as \"Contributions\", " +
                "(select max(g.givingdate) from givingrecord g where g.givingunitid = u.givingunitid) as \"LastContribution\", " +
                "u.startdate as \"StartDate\", u.enddate as \"EndDate\" " +
                "from givingunitperson u join person p on p.personid = u.personid " +
                "where u.givingunitid in (select givingunitid from givingunitperson where personid = @p0) " +
                "order by u.givingunitid, u.enddate desc, p.lastname, p.firstname", personId);
        }

        /// <summary>The members of the family who are in no active giving unit.</summary>
        public DataTable GetAvailableMembers(int familyId)
        {
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", p.firstname as \"FirstName\", p.lastname as \"LastName\", p.nickname as \"PreferredName\", " +
                "p.birthdate as \"BirthDate\" from person p where p.familynumber = @p0 " +
                "and not exists (select 1 from givingunitperson u where u.personid = p.personid and u.enddate > current_date) " +
                "order by p.birthdate, p.firstname", familyId);
        }

        /// <summary>The giving unit the person is an active member of; 0 when none.</summary>
        public int GetGivingUnitByPersonId(int personId)
        {
            object o = _Database.GetSingleValue(
                "select givingunitid from givingunitperson where personid = @p0 and enddate > current_date order by givingunitpersonid desc limit 1", personId);
            return (o == null || o == DBNull.Value) ? 0 : Convert.ToInt32(o);
        }

        /// <summary>
        /// Finds the giving unit a scanned bank account belongs to (0 when none) and its first
        /// active member (0 when none).
        /// </summary>
        public void LookupGivingUnitByAccountNumber(string accountNumber, ref int givingUnitId, ref int personId)
        {
            givingUnitId = 0;
            personId = 0;
            using (DbDataReader dr = _Database.GetReader(
                "select a.givingunitid, coalesce((select u.personid from givingunitperson u where u.givingunitid = a.givingunitid " +
                "and u.enddate > current_date order by u.givingunitpersonid limit 1), 0) from givingunitaccount a where a.accountnumber = @p0",
                (accountNumber ?? string.Empty).Trim()))
            {
                if (dr.Read())
                {
                    givingUnitId = dr.GetInt32(0);
                    personId = dr.GetInt32(1);
                }
            }
        }

        /// <summary>Ties a bank account number to the giving unit, moving it from any other unit.</summary>
        public bool AssociateAccount(string userId, int givingUnitId, string accountNumber, ref string feedback)
        {
            accountNumber = (accountNumber ?? string.Empty).Trim();
            if (accountNumber.Length == 0)
            {
                feedback = "No account number was scanned.";
                return false;
            }
            if (givingUnitId <= 0 || Convert.ToInt32(_Database.GetSingleValue("select count(*) from givingunit where givingunitid = @p0", givingUnitId)) == 0)
            {
                feedback = "The Giving Unit was not found.";
                return false;
            }
            try
            {
                _Database.Execute(
                    "insert into givingunitaccount (givingunitid, accountnumber, userid) values (@p0, @p1, @p2) " +
                    "on conflict (accountnumber) do update set givingunitid = excluded.givingunitid, userid = excluded.userid, createdate = localtimestamp",
                    givingUnitId, accountNumber, userId);
                feedback = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                feedback = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Every wife who is in no active giving unit joins the active giving unit of her husband
        /// in the same family (married woman and married man of one family). The message tells how many.
        /// </summary>
        public bool AddWivesToHusbandsGivingUnit(ref string message, string userId, DateTime endDate)
        {
            try
            {
                int added = _Database.Execute(
                    "insert into givingunitperson (givingunitid, personid, startdate, enddate, userid) " +
                    "select distinct on (w.personid) hu.givingunitid, w.personid, current_date, @p1, @p0 " +
                    "from person w join lookup wg on wg.lookupid = w.genderid and wg.lookuptype = 'Gender' and wg.codekey = 'Female' " +
                    "join lookup wm on wm.lookupid = w.maritalstatusid and wm.lookuptype = 'MaritalStatus' and wm.codekey = 'Married' " +
                    "join person h on h.familynumber = w.familynumber and h.personid <> w.personid " +
                    "join lookup hg on hg.lookupid = h.genderid and hg.lookuptype = 'Gender' and hg.codekey = 'Male' " +
                    "join lookup hm on hm.lookupid = h.maritalstatusid and hm.lookuptype = 'MaritalStatus' and hm.codekey = 'Married' " +
                    "join givingunitperson hu on hu.personid = h.personid and hu.enddate > current_date " +
                    "where not exists (select 1 from givingunitperson x where x.personid = w.personid and x.enddate > current_date) " +
                    "order by w.personid, hu.givingunitpersonid",
                    userId, endDate.Date);
                message = added == 1 ? "1 wife was added to her husband's Giving Unit."
                    : string.Format("{0} wives were added to their husband's Giving Unit.", added);
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Giving units with an active member whose last or first name starts with the text (a
        /// "Last First" text matches both), with their members.
        /// </summary>
        public DataTable Search(string name)
        {
            string[] parts = (name ?? string.Empty).Trim().Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            string last = parts.Length > 0 ? parts[0] : string.Empty;
            string first = parts.Length > 1 ? parts[1] : string.Empty;
            return _Database.GetDataTable(
                "select u.givingunitid as \"GivingUnitId\", " +
                "string_agg(p.lastname || ', ' || p.firstname, '; ' order by p.lastname, p.firstname) as \"Members\", " +
                "min(p.familynumber) as \"FamilyNumber\" " +
                "from givingunitperson u join person p on p.personid = u.personid where u.enddate > current_date " +
                "and u.givingunitid in (select s.givingunitid from givingunitperson s join person sp on sp.personid = s.personid " +
                " where s.enddate > current_date and ((sp.lastname ilike @p0 || '%' and sp.firstname ilike @p1 || '%') " +
                " or (@p1 = '' and (sp.firstname ilike @p0 || '%' or sp.nickname ilike @p0 || '%')))) " +
                "group by u.givingunitid order by 2", last, first);
        }

        /// <summary>
        /// PersonId / LastName / FirstName / Address of the active members of giving units that gave
        /// in the year, where no member has an e-mail address and none asked for a printed
        /// statement (group groupId).
        /// </summary>
        public DbDataReader GetContributorsWithoutEmails(int year, int groupId)
        {
            return _Database.GetReader(contributors(NoEmailSql + " and not " + PaperSql, false),
                year, groupId, new DateTime(1900, 1, 1), new DateTime(2099, 12, 31));
        }

        /// <summary>Contributors of the year (gifts between the dates) who asked for a printed statement.</summary>
        public DataTable GetContributorsPaperStatementOnly(int year, int groupId, DateTime since, DateTime until)
        {
            return _Database.GetDataTable(contributors(PaperSql, true), year, groupId, from(since), to(until));
        }

        /// <summary>Contributors of the year (gifts between the dates) with no e-mail and no printed-statement request.</summary>
        public DataTable GetContributorsWithoutEmailsNotPaperStatement(int year, int groupId, DateTime since, DateTime until)
        {
            return _Database.GetDataTable(contributors(NoEmailSql + " and not " + PaperSql, true), year, groupId, from(since), to(until));
        }

        private static DateTime from(DateTime d) { return d == DateTime.MinValue ? new DateTime(1900, 1, 1) : d.Date; }
        private static DateTime to(DateTime d) { return d == DateTime.MinValue ? new DateTime(2099, 12, 31) : d.Date; }

        /// <summary>@p0 year, @p1 group id, @p2 / @p3 the gift dates.</summary>
        private static string contributors(string condition, bool unitFirst)
        {
            return "select " + (unitFirst ? "m.givingunitid as \"GivingUnitId\", " : string.Empty) +
                "p.personid as \"PersonId\", p.lastname as \"LastName\", p.firstname as \"FirstName\", " + AddressSql + " as \"Address\" " +
                (unitFirst ? ", (select sum(g.checkamount + g.billamount + g.coinamount + g.electronicamount) from givingrecord g " +
                             "where g.givingunitid = m.givingunitid and extract(year from g.givingdate) = @p0) as \"YearTotal\" " : string.Empty) +
                "from givingunitperson m join person p on p.personid = m.personid where m.enddate > current_date " +
                "and exists (select 1 from givingrecord g where g.givingunitid = m.givingunitid and extract(year from g.givingdate) = @p0 " +
                "and g.givingdate between @p2 and @p3) and " + condition + " order by p.lastname, p.firstname";
        }

        /// <summary>FirstName / LastName / PreferredName of the active members, oldest member first.</summary>
        public DataTable GetMemberNameList(int givingUnitId)
        {
            return _Database.GetDataTable(
                "select p.firstname as \"FirstName\", p.lastname as \"LastName\", p.nickname as \"PreferredName\" " +
                "from givingunitperson u join person p on p.personid = u.personid where u.givingunitid = @p0 and u.enddate > current_date " +
                "order by u.givingunitpersonid", givingUnitId);
        }

        /// <summary>Address1 / Address2 / City / State / Zip of the family of the first active member.</summary>
        public DataTable GetMemberFormattedAddress(int givingUnitId)
        {
            return _Database.GetDataTable(
                "select a.address1 as \"Address1\", a.address2 as \"Address2\", a.city as \"City\", a.state as \"State\", a.zip as \"Zip\" " +
                "from givingunitperson u join person p on p.personid = u.personid join address a on a.familynumber = p.familynumber " +
                "where u.givingunitid = @p0 and u.enddate > current_date order by u.givingunitpersonid, (a.enddate is not null and a.enddate < localtimestamp), a.addressid limit 1", givingUnitId);
        }
    }
}
