using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// Children's check-in: the current service of a campus, the families and children to check
    /// in, small group placement and the labels printed. The reports are in cCheckIn.Reports.cs.
    /// </summary>
    public partial class cCheckIn
    {
        private cDatabase _Database;
        private int _GoldId;
        private string _GoldCode;
        private int _IntersectionId;
        private string _IntersectionCode;

        /// <summary>
        /// A child may be checked in this many minutes after the service starts without the late
        /// arrival password.
        /// </summary>
        public const int LateArrivalMinutes = 15;

        /// <summary>
        /// Check-in opens this many minutes before a service starts.
        /// </summary>
        private const string _OpensBefore = "interval '60 minutes'";

        // Family relations by their lookup code keys.
        internal const string ParentRelations = "(select lookupid from lookup where lookuptype = 'FamilyRelation' and codekey = 'Parent')";
        internal const string ChildRelations = "(select lookupid from lookup where lookuptype = 'FamilyRelation' and codekey in ('Child', 'Guest'))";

        public cCheckIn(cDatabase db, int goldId, string goldCode, int intersectionId, string intersectionCode)
        {
            _Database = db;
            _GoldId = goldId;
            _GoldCode = goldCode;
            _IntersectionId = intersectionId;
            _IntersectionCode = intersectionCode;
        }

        /// <summary>
        /// When true a child without a small group is placed in one of the small groups of the
        /// rules of the service class, the one with the fewest children.
        /// </summary>
        public bool RoundRobinSmallGroupRules { get; set; }

        /// <summary>
        /// The campus of this station; 0 or less means every campus.
        /// </summary>
        public int CampusId { get; set; }

        private const string _CampusFilter = "(@p0 <= 0 or campusid = @p0 or campusid is null)";

        /// <summary>
        /// The earliest Sunday service in use of this campus, or 0.
        /// </summary>
        public int FirstSundayServiceId
        {
            get
            {
                object _o = _Database.GetSingleValue("select serviceid from service where inuse and dayofweek = 0 and " + _CampusFilter + " order by starttime, sortorder limit 1", CampusId);
                return _o == null || _o == DBNull.Value ? 0 : Convert.ToInt32(_o);
            }
        }

        public DbDataReader GetClasses(bool inUseOnly)
        {
            return _Database.GetReader("select classid as \"ClassId\", description as \"Description\", autoprintcopies as \"AutoPrintCopies\", codekey as \"CodeKey\" from class where (inuse or not @p0) order by sortorder, description", inUseOnly);
        }

        /// <summary>
        /// The children's small groups in use, without Gold and Intersection (callers add those
        /// two themselves).
        /// </summary>
        public DbDataReader GetSmallGroups()
        {
            return _Database.GetReader("select smallgroupid as \"SmallGroupId\", description as \"Description\", codekey as \"CodeKey\" from smallgroup where inuse and smallgroupid not in (@p0, @p1) order by sortorder, description", _GoldId, _IntersectionId);
        }

        private DataRow currentServiceRow(DateTime when)
        {
            DataTable _tbl = _Database.GetDataTable("select serviceid, segment from service where inuse and " + _CampusFilter +
                " and dayofweek = extract(dow from @p1::timestamp) and @p1::time >= starttime - " + _OpensBefore + " and @p1::time < endtime order by starttime limit 1", CampusId, when);
            return _tbl.Rows.Count == 0 ? null : _tbl.Rows[0];
        }

        /// <summary>
        /// The service of this campus that is open for check-in at the given time (from an hour
        /// before it starts until it ends), or 0 when none is.
        /// </summary>
        public int GetCurrentService(DateTime when)
        {
            DataRow _row = currentServiceRow(when);
            return _row == null ? 0 : Convert.ToInt32(_row["serviceid"]);
        }

        /// <summary>
        /// The segment (1st, 2nd, 3rd service of the day) of the current service, or 0.
        /// </summary>
        public int GetCurrentSegment(DateTime when)
        {
            DataRow _row = currentServiceRow(when);
            return _row == null ? 0 : Convert.ToInt32(_row["segment"]);
        }

        /// <summary>
        /// How many services this campus holds on the given day.
        /// </summary>
        public int GetServiceCount(DateTime when)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from service where inuse and " + _CampusFilter + " and dayofweek = extract(dow from @p1::timestamp)", CampusId, when));
        }

        public string GetServiceDescription(int serviceId)
        {
            object _o = _Database.GetSingleValue("select description from service where serviceid = @p0", serviceId);
            return _o == null || _o == DBNull.Value ? string.Empty : _o.ToString();
        }

        /// <summary>
        /// True when the time is more than LateArrivalMinutes after the service started.
        /// </summary>
        public bool IsLateArrival(int serviceId, DateTime when)
        {
            object _o = _Database.GetSingleValue("select @p1::time > starttime + make_interval(mins => @p2) from service where serviceid = @p0", serviceId, when, LateArrivalMinutes);
            return _o != null && _o != DBNull.Value && Convert.ToBoolean(_o);
        }

        /// <summary>
        /// Families found by family number, a member's bar code, or the start of a last name or
        /// family name.
        /// </summary>
        public DataTable FindFamilies(string search)
        {
            search = (search ?? string.Empty).Trim();
            int _number;
            if (!int.TryParse(search, out _number))
                _number = -1;
            return _Database.GetDataTable(
                "select f.familynumber as \"FamilyNumber\", f.familyname as \"FamilyName\"," +
                " coalesce((select string_agg(p.firstname, ' & ' order by p.personid) from person p where p.familynumber = f.familynumber and p.familyrelationid in " + ParentRelations + "), '') as \"Parents\"," +
                " coalesce((select string_agg(p.firstname, ', ' order by p.birthdate) from person p where p.familynumber = f.familynumber and p.familyrelationid in " + ChildRelations + "), '') as \"Children\"" +
                " from family f where f.familynumber = @p0" +
                " or f.familynumber in (select familynumber from person where @p1 <> '' and lower(barcode) = lower(@p1))" +
                " or (@p0 < 0 and @p1 <> '' and (f.familyname ilike @p2 or f.familynumber in (select familynumber from person where lastname ilike @p2)))" +
                " order by f.familyname, f.familynumber", _number, search, search.Replace("%", "") + "%");
        }

        public DataTable GetParentsForCheckIn(int familyNumber)
        {
            return _Database.GetDataTable(
                "select personid as \"PersonId\", false as \"Here\", firstname as \"FirstName\", lastname as \"LastName\"" +
                " from person where familynumber = @p0 and familyrelationid in " + ParentRelations + " order by personid", familyNumber);
        }

        /// <summary>
        /// The children of a family with their class, small group and allergies, and whether they
        /// are already checked in to the service on that date.
        /// </summary>
        public DataTable GetChildrenForCheckIn(int familyNumber, int serviceId, DateTime serviceDate)
        {
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", false as \"CheckIn\", p.firstname as \"FirstName\", p.lastname as \"LastName\"," +
                " p.birthdate as \"BirthDate\", coalesce(p.classid, 0) as \"ClassId\", coalesce(c.description, '') as \"Class\"," +
                " coalesce(p.smallgroupid, 0) as \"SmallGroupId\", coalesce(sg.description, '') as \"SmallGroup\", coalesce(p.allergies, '') as \"Allergies\"," +
                " exists (select 1 from attendance a where a.personid = p.personid and a.serviceid = @p1 and a.servicedate = @p2::date) as \"CheckedIn\"" +
                " from person p left join class c on c.classid = p.classid left join smallgroup sg on sg.smallgroupid = p.smallgroupid" +
                " where p.familynumber = @p0 and p.familyrelationid in " + ChildRelations + " order by p.birthdate, p.firstname", familyNumber, serviceId, serviceDate);
        }

        /// <summary>
        /// The child's small group. With RoundRobinSmallGroupRules, a child who has none is placed
        /// in the small group of the service class rules that holds the fewest children.
        /// </summary>
        public int AssignSmallGroup(int personId, int serviceId, int classId, string userId)
        {
            int _current = Convert.ToInt32(_Database.GetSingleValue("select coalesce(smallgroupid, 0) from person where personid = @p0", personId) ?? 0);
            if (_current > 0 || !RoundRobinSmallGroupRules)
                return _current;
            object _o = _Database.GetSingleValue(
                "select d.smallgroupid from smallgroupruledetail d join smallgrouprule r on r.smallgroupruleid = d.smallgroupruleid" +
                " join serviceclass sc on sc.serviceclassid = r.serviceclassid where sc.serviceid = @p0 and sc.classid = @p1" +
                " group by d.smallgroupid order by (select count(*) from person p where p.smallgroupid = d.smallgroupid), d.smallgroupid limit 1", serviceId, classId);
            if (_o == null || _o == DBNull.Value)
                return 0;
            _Database.Execute("update person set smallgroupid = @p1, lastupdate = localtimestamp, userid = @p2 where personid = @p0", personId, Convert.ToInt32(_o), userId);
            return Convert.ToInt32(_o);
        }

        public string GetSmallGroupDescription(int smallGroupId)
        {
            object _o = _Database.GetSingleValue("select description from smallgroup where smallgroupid = @p0", smallGroupId);
            return _o == null || _o == DBNull.Value ? string.Empty : _o.ToString();
        }

        /// <summary>
        /// Records one printed label (Child, Parent or Volunteer) for the label usage report.
        /// </summary>
        public void RecordLabelPrinted(string labelType, int familyNumber, int personId, int serviceId, string machineName, string userId)
        {
            _Database.Execute("insert into labelprinted (labeltype, familynumber, personid, serviceid, machinename, campusid, userid) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                labelType, familyNumber == 0 ? (object)null : familyNumber, personId == 0 ? (object)null : personId, serviceId == 0 ? (object)null : serviceId, machineName, CampusId <= 0 ? (object)null : CampusId, userId);
        }
            /// <summary>
        /// Families that may be the one being added: someone with the last name at the same first
        /// address line or zip (as cPersonManager.MatchingFamiliesExist finds them).
        /// </summary>
        public DataTable GetMatchingFamilies(string lastName, string address1, string zip)
        {
            return _Database.GetDataTable(
                "select f.familynumber as \"FamilyNumber\", f.familyname as \"FamilyName\"," +
                " coalesce((select string_agg(p.firstname, ' & ' order by p.personid) from person p where p.familynumber = f.familynumber and p.familyrelationid in " + ParentRelations + "), '') as \"Parents\"," +
                " coalesce(a.address1, '') as \"Address\", coalesce(a.city, '') as \"City\", coalesce(a.zip, '') as \"Zip\"" +
                " from family f left join lateral (select * from address ad where ad.familynumber = f.familynumber order by ad.addressid desc limit 1) a on true" +
                " where f.familynumber in (select p.familynumber from person p join address ad on ad.familynumber = p.familynumber" +
                " where lower(p.lastname) = lower(@p0) and (lower(ad.address1) = lower(@p1) or left(ad.zip, 5) = left(@p2, 5)))" +
                " order by f.familyname, f.familynumber", (lastName ?? string.Empty).Trim(), (address1 ?? string.Empty).Trim(), (zip ?? string.Empty).Trim());
        }
    }
}
