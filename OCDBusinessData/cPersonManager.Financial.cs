using System;
using System.Data;
using System.Linq;

namespace OCDBusinessData
{
    /// <summary>Contributor lists: people read through their giving units' contributions.</summary>
    public partial class cPersonManager
    {
        private const string ContributorColumns =
            "select p.personid as \"PersonId\", p.familynumber as \"FamilyId\", p.familynumber as \"FamilyNumber\", " +
            "p.lastname as \"LastName\", p.firstname as \"FirstName\", p.nickname as \"PreferredName\", ";

        /// <summary>Turns "3,7,12" into an int array (empty for an empty text).</summary>
        private static int[] financialIdList(string ids)
        {
            return (ids ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => Convert.ToInt32(s.Trim())).ToArray();
        }

        /// <summary>
        /// Contributors who stopped giving: active members of giving units that gave between the
        /// dates but gave nothing after the end date. campusId 0 = every campus; statusIds is a
        /// comma separated list of church status ids, empty = every status.
        /// </summary>
        public DataTable ContributorAnalysis(int campusId, DateTime startDate, DateTime endDate, string statusIds)
        {
            int[] statuses = financialIdList(statusIds);
            return _Database.GetDataTable(ContributorColumns +
                "(select max(g.givingdate) from givingrecord g where g.givingunitid = u.givingunitid) as \"LastContribution\", " +
                "(select sum(g.checkamount + g.billamount + g.coinamount + g.electronicamount) from givingrecord g " +
                " where g.givingunitid = u.givingunitid and g.givingdate between @p1 and @p2) as \"PeriodTotal\", u.givingunitid as \"GivingUnitId\" " +
                "from givingunitperson u join person p on p.personid = u.personid where u.enddate > current_date " +
                "and (@p0 = 0 or p.campusid = @p0) and (cardinality(@p3) = 0 or p.churchstatusid = any(@p3)) " +
                "and exists (select 1 from givingrecord g where g.givingunitid = u.givingunitid and g.givingdate between @p1 and @p2) " +
                "and not exists (select 1 from givingrecord g where g.givingunitid = u.givingunitid and g.givingdate > @p2) " +
                "order by p.lastname, p.firstname", campusId, startDate.Date, endDate.Date, statuses);
        }

        /// <summary>
        /// Active members of giving units whose gifts to the given GL accounts (comma separated
        /// ids) between the dates total at least amount. campusId 0 = every campus.
        /// </summary>
        public DataTable GetContributors(int campusId, DateTime startDate, DateTime endDate, int amount, string accountIds)
        {
            return _Database.GetDataTable(ContributorColumns +
                "t.total as \"Total\", u.givingunitid as \"GivingUnitId\" " +
                "from (select g.givingunitid, sum(r.amount) as total from givingrecord g join givingaccountrecord r on r.givingrecordid = g.givingrecordid " +
                "      where g.givingdate between @p1 and @p2 and r.givingaccountid = any(@p4) group by g.givingunitid) t " +
                "join givingunitperson u on u.givingunitid = t.givingunitid and u.enddate > current_date " +
                "join person p on p.personid = u.personid where t.total >= @p3 and (@p0 = 0 or p.campusid = @p0) " +
                "order by p.lastname, p.firstname", campusId, startDate.Date, endDate.Date, (decimal)amount, financialIdList(accountIds));
        }

        /// <summary>PersonId / Name / FamilyNumber of people whose "Last First" name starts with the text.</summary>
        public DataTable FindPersonsByName(string name)
        {
            string[] parts = (name ?? string.Empty).Trim().Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", p.lastname || ', ' || p.firstname as \"Name\", p.familynumber as \"FamilyNumber\", " +
                "p.birthdate as \"BirthDate\" from person p where p.lastname ilike @p0 || '%' and p.firstname ilike @p1 || '%' " +
                "order by p.lastname, p.firstname limit 200",
                parts.Length > 0 ? parts[0] : string.Empty, parts.Length > 1 ? parts[1] : string.Empty);
        }
    }
}
