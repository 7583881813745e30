using System;
using System.Data;
using System.Data.Common;
using System.Net;
using System.Text;

namespace OCDBusinessData
{
    /// <summary>
    /// The check-in reports (Reports > Check In Reports): queries over the attendance of children's
    /// check-in (youth check-in where the report asks for it). Parents' attendance rows are never
    /// counted. Week columns run Week1 = the chosen date, Week2 = a week before, and so on.
    /// </summary>
    public partial class cCheckIn
    {
        // A child's attendance row: not a parent, from children's (false) or youth (true) check-in.
        private const string _ChildRow = "not a.isparent and a.youthcheckin = ";

        // Dates a person record lacks are given the program's default date (cSettings.DefaultDateString).
        private const string _BirthDate = "coalesce(p.birthdate, date '2099-12-31')";

        private const string _Parents =
            "coalesce((select string_agg(x.firstname || ' ' || x.lastname, ', ' order by x.personid) from person x join lookup r on r.lookupid = x.familyrelationid" +
            " where r.codekey = 'Parent' and x.familynumber = p.familynumber), '')";

        private const string _FormattedAddress =
            "coalesce((select ad.address1 || case when ad.address2 <> '' then ', ' || ad.address2 else '' end || '<br/>' || ad.city || ', ' || ad.state || ' ' || ad.zip" +
            " from address ad where ad.familynumber = p.familynumber order by ad.addressid desc limit 1), '')";

        private const string _Relation = "coalesce((select r.description from lookup r where r.lookupid = p.familyrelationid), 'Child')";

        /// <summary>
        /// The latest Sunday on which children were checked in, or the latest Sunday (today on a
        /// Sunday) when nobody has been.
        /// </summary>
        public DateTime GetLastSundayServiceDate()
        {
            object _o = _Database.GetSingleValue("select max(servicedate) from attendance where extract(dow from servicedate) = 0 and servicedate <= current_date and not youthcheckin");
            if (_o != null && _o != DBNull.Value)
                return Convert.ToDateTime(_o);
            DateTime _d = DateTime.Today;
            while (_d.DayOfWeek != DayOfWeek.Sunday)
                _d = _d.AddDays(-1);
            return _d;
        }

        /// <summary>
        /// Children checked in to a service on a date, counted by class. Children of the
        /// Intersection small group are in the classroom "Intersection", counted apart.
        /// </summary>
        public DbDataReader QuickCount(DateTime serviceDate, int serviceId, bool youthCheckIn)
        {
            return _Database.GetReader(
                "select coalesce(c.description, '(No Class)') as \"ClassName\"," +
                " case when a.smallgroupid = @p3 then 'Intersection' else coalesce(c.description, '(No Class)') end as \"Classroom\"," +
                " coalesce(c.preschool, false) as \"Preschool\", count(*) as \"Attended\"" +
                " from attendance a left join class c on c.classid = a.classid" +
                " where a.servicedate = @p0::date and a.serviceid = @p1 and " + _ChildRow + "@p2" +
                " group by 1, 2, 3, c.sortorder order by c.sortorder, 1, 2", serviceDate.Date, serviceId, youthCheckIn, _IntersectionId);
        }

        /// <summary>
        /// The children of a class checked in to a service on a date. The class id that equals
        /// intersectionId means the children of the Intersection small group, preschool (1) or
        /// elementary (0); a real class lists its children outside Intersection.
        /// </summary>
        public DbDataReader ClassRoster(DateTime serviceDate, int serviceId, int classId, int intersectionId, int preschool)
        {
            return _Database.GetReader(
                "select p.personid as \"PersonID\", p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\"," +
                " coalesce(nullif(sg.codekey, ''), sg.description, '') as \"SmallGroupCode\"," +
                " coalesce(nullif(a.allergy, ''), p.allergies, '') as \"AllergyDescription\"," +
                " coalesce((select pl.description from parentlocation pl where pl.labelcode = a.labelcode1 and a.labelcode1 <> '' limit 1), a.labelcode1) as \"ParentLocation1\"," +
                " coalesce((select pl.description from parentlocation pl where pl.labelcode = a.labelcode2 and a.labelcode2 <> '' limit 1), a.labelcode2) as \"ParentLocation2\"," +
                " coalesce((select pl.description from parentlocation pl where pl.labelcode = a.labelcode3 and a.labelcode3 <> '' limit 1), a.labelcode3) as \"ParentLocation3\"" +
                " from attendance a join person p on p.personid = a.personid left join class c on c.classid = a.classid left join smallgroup sg on sg.smallgroupid = a.smallgroupid" +
                " where a.servicedate = @p0::date and a.serviceid = @p1 and " + _ChildRow + "false" +
                " and ((@p2 = @p3 and a.smallgroupid = @p3 and coalesce(c.preschool, false) = (@p4 = 1))" +
                " or (@p2 <> @p3 and a.classid = @p2 and coalesce(a.smallgroupid, 0) <> @p3))" +
                " order by p.lastname, p.firstname", serviceDate.Date, serviceId, classId, intersectionId, preschool);
        }

        /// <summary>
        /// True when the person is in the group "Exalt Team" (code key ExaltTeam).
        /// </summary>
        public bool IsChildExaltTeam(int personId)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from persongroup pg join groups g on g.groupid = pg.groupid where pg.personid = @p0 and g.codekey = 'ExaltTeam'", personId)) > 0;
        }

        /// <summary>
        /// Families whose first check-in was on or after the date, with the first two parents,
        /// the latest address and the home phone.
        /// </summary>
        public DataTable NewFamilies(DateTime since, bool youthCheckIn)
        {
            return _Database.GetDataTable(
                "select f.familynumber as \"FamilyNumber\", f.familynumber as \"FamilyID\"," +
                " coalesce(p1.lastname, '') as \"LastName1\", coalesce(p1.firstname, '') as \"FirstName1\"," +
                " coalesce(p2.lastname, '') as \"LastName2\", coalesce(p2.firstname, '') as \"FirstName2\", fa.first as \"FirstAttended\"," +
                " coalesce(ad.address1, '') as \"Address1\", coalesce(ad.address2, '') as \"Address2\", coalesce(ad.city, '') as \"City\"," +
                " coalesce(ad.state, '') as \"State\", coalesce(ad.zip, '') as \"Zip\", f.homephone as \"HomePhone\"" +
                " from (select coalesce(a.familynumber, p.familynumber) as familynumber, min(a.servicedate) as first from attendance a join person p on p.personid = a.personid" +
                " where a.youthcheckin = @p1 group by 1) fa join family f on f.familynumber = fa.familynumber" +
                " left join lateral (select x.lastname, x.firstname from person x join lookup r on r.lookupid = x.familyrelationid where r.codekey = 'Parent' and x.familynumber = f.familynumber order by x.personid limit 1) p1 on true" +
                " left join lateral (select x.lastname, x.firstname from person x join lookup r on r.lookupid = x.familyrelationid where r.codekey = 'Parent' and x.familynumber = f.familynumber order by x.personid offset 1 limit 1) p2 on true" +
                " left join lateral (select * from address a2 where a2.familynumber = f.familynumber order by a2.addressid desc limit 1) ad on true" +
                " where fa.first >= @p0::date order by fa.first, f.familyname, f.familynumber", since.Date, youthCheckIn);
        }

        /// <summary>
        /// The end of a family's address row of the New Families report (it closes the phone cell
        /// and the row) and one row per child of the family who was checked in, with the class and
        /// the first check-in; listedCount is raised by the children listed. The text goes to
        /// AppendFormat, so braces are doubled.
        /// </summary>
        public string GetChildrenNewFamilies(int familyId, bool youthCheckIn, ref int listedCount, string backColor)
        {
            StringBuilder _sb = new StringBuilder();
            _sb.AppendFormat("</td>{0}</tr>{0}", Environment.NewLine);
            DataTable _tbl = _Database.GetDataTable(
                "select p.firstname, p.lastname, coalesce(c.description, '') as classname, p.birthdate, min(a.servicedate) as first" +
                " from attendance a join person p on p.personid = a.personid left join class c on c.classid = p.classid" +
                " where coalesce(a.familynumber, p.familynumber) = @p0 and " + _ChildRow + "@p1" +
                " group by p.personid, p.firstname, p.lastname, c.description, p.birthdate order by p.birthdate, p.firstname", familyId, youthCheckIn);
            foreach (DataRow _row in _tbl.Rows)
            {
                listedCount++;
                string _birth = _row["birthdate"] == DBNull.Value ? "&nbsp;" : Convert.ToDateTime(_row["birthdate"]).ToShortDateString();
                _sb.AppendFormat("<tr>{0}", Environment.NewLine);
                _sb.AppendFormat("<td width='10%'{0}>&nbsp;</td>{1}", backColor, Environment.NewLine);
                _sb.AppendFormat("<td width='20%'{0}>{1}, {2}</td>{3}", backColor, WebUtility.HtmlEncode(_row["lastname"].ToString()), WebUtility.HtmlEncode(_row["firstname"].ToString()), Environment.NewLine);
                _sb.AppendFormat("<td width='20%'{0}>{1}&nbsp;</td>{2}", backColor, WebUtility.HtmlEncode(_row["classname"].ToString()), Environment.NewLine);
                _sb.AppendFormat("<td width='20%'{0}>{1}</td>{2}", backColor, _birth, Environment.NewLine);
                _sb.AppendFormat("<td width='20%'{0} colspan=2>{1}</td>{2}", backColor, Convert.ToDateTime(_row["first"]).ToShortDateString(), Environment.NewLine);
                _sb.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            return _sb.ToString().Replace("{", "{{").Replace("}", "}}");
        }

        /// <summary>
        /// Children whose age has reached the top age of their class (classes with a top age).
        /// </summary>
        public DbDataReader OutOfAge()
        {
            return _Database.GetReader(
                "select p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\", p.birthdate as \"BirthDate\"," +
                " c.description as \"ClassName\", c.highage as \"HighAge\"" +
                " from person p join class c on c.classid = p.classid" +
                " where p.birthdate is not null and c.highage > 0 and date_part('year', age(current_date, p.birthdate)) >= c.highage" +
                " order by c.sortorder, c.description, p.lastname, p.firstname");
        }

        /// <summary>
        /// Children of the classes (ids "3,7") who came to the service on at least three of the
        /// six weekly dates ending on the date; WeekN holds X when they came.
        /// </summary>
        public DataTable GoldReport(string classIds, int serviceId, DateTime serviceDate)
        {
            return _Database.GetDataTable(
                "select p.lastname as \"LastName\", p.firstname as \"FirstName\", " + _Relation + " as \"Relation\", " + _FormattedAddress + " as \"FormattedAddress\"," +
                " max(case when w.wk = 1 then 'X' else '' end) as \"Week1\", max(case when w.wk = 2 then 'X' else '' end) as \"Week2\"," +
                " max(case when w.wk = 3 then 'X' else '' end) as \"Week3\", max(case when w.wk = 4 then 'X' else '' end) as \"Week4\"," +
                " max(case when w.wk = 5 then 'X' else '' end) as \"Week5\", max(case when w.wk = 6 then 'X' else '' end) as \"Week6\"" +
                " from (select distinct a.personid, (@p2::date - a.servicedate) / 7 + 1 as wk from attendance a" +
                " where a.serviceid = @p1 and " + _ChildRow + "false and a.servicedate between @p2::date - 35 and @p2::date and (@p2::date - a.servicedate) % 7 = 0) w" +
                " join person p on p.personid = w.personid" +
                " where p.classid = any(string_to_array(@p0, ',')::int[])" +
                " group by p.personid, p.lastname, p.firstname, p.familynumber, p.familyrelationid having count(*) >= 3" +
                " order by p.lastname, p.firstname", classIds, serviceId, serviceDate.Date);
        }

        /// <summary>
        /// Children of the classes (ids "3,7") who prefer the service or have come to it, by small
        /// group, with address, home phone and parents.
        /// </summary>
        public DataTable ContactReport(string classIds, int serviceId)
        {
            return _Database.GetDataTable(
                "select coalesce(sg.description, 'Unassigned') as \"SmallGroupName\", p.lastname as \"LastName\", p.firstname as \"FirstName\", " + _Relation + " as \"Relation\"," +
                " c.description as \"ClassName\", " + _BirthDate + " as \"BirthDate\", " + _FormattedAddress + " as \"FormattedAddress\"," +
                " coalesce(f.homephone, '') as \"HomePhone\", " + _Parents + " as \"Parents\"" +
                " from person p join class c on c.classid = p.classid left join smallgroup sg on sg.smallgroupid = p.smallgroupid left join family f on f.familynumber = p.familynumber" +
                " where p.classid = any(string_to_array(@p0, ',')::int[])" +
                " and (p.preferredserviceid = @p1 or exists (select 1 from attendance a where a.personid = p.personid and a.serviceid = @p1 and " + _ChildRow + "false))" +
                " order by sg.sortorder nulls last, 1, p.lastname, p.firstname", classIds, serviceId);
        }

        /// <summary>
        /// Children of the classes (ids "3,7") whose birthday (month and day) falls between the
        /// two dates, in birthday order.
        /// </summary>
        public DbDataReader BirthDayReport(DateTime startDate, DateTime endDate, string classIds)
        {
            return _Database.GetReader(
                "select p.lastname as \"LastName\", p.firstname as \"FirstName\", c.description as \"ClassName\", p.birthdate as \"BirthDate\"," +
                " coalesce(sg.description, '') as \"SmallGroup\"" +
                " from person p join class c on c.classid = p.classid left join smallgroup sg on sg.smallgroupid = p.smallgroupid" +
                " join lateral (select min(d) as bday from generate_series(@p0::date, @p1::date, interval '1 day') d where to_char(d, 'MMDD') = to_char(p.birthdate, 'MMDD')) b on b.bday is not null" +
                " where p.birthdate is not null and p.classid = any(string_to_array(@p2, ',')::int[])" +
                " order by b.bday, p.lastname, p.firstname", startDate.Date, endDate.Date, classIds);
        }

        /// <summary>
        /// The children of a small group (and class; 0 = every class): those placed in it, and
        /// those checked in under it in the five weeks ending on the date.
        /// </summary>
        public DbDataReader SmallGroupAttendance(DateTime serviceDate, int classId, int smallGroupId)
        {
            return _Database.GetReader(
                "select p.personid as \"PersonID\", p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\"" +
                " from person p where (@p1 = 0 or p.classid = @p1)" +
                " and (p.smallgroupid = @p2 or exists (select 1 from attendance a where a.personid = p.personid and a.smallgroupid = @p2 and " + _ChildRow + "false" +
                " and a.servicedate between @p0::date - 28 and @p0::date))" +
                " order by p.lastname, p.firstname", serviceDate.Date, classId, smallGroupId);
        }

        /// <summary>
        /// One cell of the Small Group report: X when the child was checked in under the small
        /// group on the date, X and the other group when under another, a blank otherwise.
        /// </summary>
        public string GetAttendanceRecord(int personId, DateTime serviceDate, int smallGroupId)
        {
            DataTable _tbl = _Database.GetDataTable(
                "select coalesce(a.smallgroupid, 0) as smallgroupid, coalesce(sg.description, '') as description from attendance a left join smallgroup sg on sg.smallgroupid = a.smallgroupid" +
                " where a.personid = @p0 and a.servicedate = @p1::date and " + _ChildRow + "false order by (coalesce(a.smallgroupid, 0) = @p2) desc, a.checkintime",
                personId, serviceDate.Date, smallGroupId);
            if (_tbl.Rows.Count == 0)
                return "&nbsp;";
            if (Convert.ToInt32(_tbl.Rows[0]["smallgroupid"]) == smallGroupId || _tbl.Rows[0]["description"].ToString().Length == 0)
                return "X";
            return string.Format("X ({0})", WebUtility.HtmlEncode(_tbl.Rows[0]["description"].ToString())).Replace("{", "{{").Replace("}", "}}");
        }

        /// <summary>
        /// The children of a small group (and class; 0 = every class) not checked in between the
        /// two dates, with the last date they were by the end date.
        /// </summary>
        public DbDataReader SmallGroupAbsence(DateTime startDate, DateTime endDate, int classId, int smallGroupId)
        {
            return _Database.GetReader(
                "select p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\", coalesce(c.description, '') as \"ClassName\"," +
                " (select max(a.servicedate) from attendance a where a.personid = p.personid and " + _ChildRow + "false and a.servicedate <= @p1::date) as \"LastAttended\"," +
                " coalesce(f.homephone, '') as \"HomePhone\", " + _Parents + " as \"Parents\"" +
                " from person p left join class c on c.classid = p.classid left join family f on f.familynumber = p.familynumber" +
                " where p.smallgroupid = @p3 and (@p2 = 0 or p.classid = @p2)" +
                " and not exists (select 1 from attendance a where a.personid = p.personid and " + _ChildRow + "false and a.servicedate between @p0::date and @p1::date)" +
                " order by p.lastname, p.firstname", startDate.Date, endDate.Date, classId, smallGroupId);
        }

        /// <summary>
        /// The people of a class (sundaySchool) or of a school grade; id 0 ("(Not Assigned)")
        /// lists the children who have none.
        /// </summary>
        public DataTable StudentList(int id, bool sundaySchool)
        {
            return _Database.GetDataTable(
                "select p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\", " + _BirthDate + " as \"BirthDate\"" +
                " from person p where case when @p1 then p.classid else p.schoolgradeid end = @p0" +
                " and (@p0 <> 0 or exists (select 1 from lookup r where r.lookupid = p.familyrelationid and r.codekey in ('Child', 'Guest')))" +
                " order by p.lastname, p.firstname", id, sundaySchool);
        }

        /// <summary>
        /// Children checked in at least twice between the two dates and not since the end date.
        /// </summary>
        public DbDataReader MissingFamilies(DateTime startDate, DateTime endDate, bool youthCheckIn)
        {
            return _Database.GetReader(
                "select p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\", coalesce(c.description, '') as \"Classname\"," +
                " to_char((select max(a.servicedate) from attendance a where a.personid = p.personid and " + _ChildRow + "@p2), 'MM/DD/YYYY') as \"LastAttended\"" +
                " from person p left join class c on c.classid = p.classid" +
                " where (select count(distinct a.servicedate) from attendance a where a.personid = p.personid and " + _ChildRow + "@p2 and a.servicedate between @p0::date and @p1::date) >= 2" +
                " and not exists (select 1 from attendance a where a.personid = p.personid and " + _ChildRow + "@p2 and a.servicedate > @p1::date)" +
                " order by p.familynumber, p.lastname, p.firstname", startDate.Date, endDate.Date, youthCheckIn);
        }

        /// <summary>
        /// The children of a class (placed in it, or checked in to it in the six weeks ending on
        /// the date); WeekN holds X when they were checked in on that weekly date.
        /// </summary>
        public DataTable AttendanceHistory(DateTime serviceDate, int classId)
        {
            return _Database.GetDataTable(
                "select p.personid as \"PersonID\", p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\"," +
                " max(case when w.wk = 1 then 'X' else '' end) as \"Week1\", max(case when w.wk = 2 then 'X' else '' end) as \"Week2\"," +
                " max(case when w.wk = 3 then 'X' else '' end) as \"Week3\", max(case when w.wk = 4 then 'X' else '' end) as \"Week4\"," +
                " max(case when w.wk = 5 then 'X' else '' end) as \"Week5\", max(case when w.wk = 6 then 'X' else '' end) as \"Week6\"" +
                " from person p left join (select distinct a.personid, a.classid, (@p0::date - a.servicedate) / 7 + 1 as wk from attendance a" +
                " where " + _ChildRow + "false and a.servicedate between @p0::date - 35 and @p0::date and (@p0::date - a.servicedate) % 7 = 0) w on w.personid = p.personid" +
                " where p.classid = @p1 or w.classid = @p1" +
                " group by p.personid, p.familynumber, p.lastname, p.firstname order by p.lastname, p.firstname", serviceDate.Date, classId);
        }

        /// <summary>
        /// One row per date with check-ins between the two dates: SegmentS_N is the start time
        /// ("9:30") of the N-th service time of segment S held that date, Total the children
        /// checked in that date.
        /// </summary>
        public DataTable AttendanceTrend(DateTime startDate, DateTime endDate, bool youthCheckIn)
        {
            DataTable _src = _Database.GetDataTable(
                "select a.servicedate, coalesce(s.segment, 1) as segment, to_char(s.starttime, 'FMHH24:MI') as starttime, count(*) as n" +
                " from attendance a join service s on s.serviceid = a.serviceid" +
                " where a.servicedate between @p0::date and @p1::date and " + _ChildRow + "@p2" +
                " group by a.servicedate, s.segment, s.starttime order by a.servicedate, s.segment, s.starttime", startDate.Date, endDate.Date, youthCheckIn);

            DataTable _tbl = new DataTable();
            _tbl.Columns.Add("ServiceDate", typeof(string));
            for (int s = 1; s <= 3; s++)
                for (int n = 1; n <= 3; n++)
                    _tbl.Columns.Add(string.Format("Segment{0}_{1}", s, n), typeof(string));
            _tbl.Columns.Add("Total", typeof(int));

            DataRow _row = null;
            DateTime _date = DateTime.MinValue;
            int[] _used = new int[4];
            foreach (DataRow _r in _src.Rows)
            {
                DateTime _d = Convert.ToDateTime(_r["servicedate"]);
                if (_row == null || _d != _date)
                {
                    _row = _tbl.NewRow();
                    _row["ServiceDate"] = _d.ToString("MM/dd/yyyy");
                    for (int s = 1; s <= 3; s++)
                        for (int n = 1; n <= 3; n++)
                            _row[string.Format("Segment{0}_{1}", s, n)] = string.Empty;
                    _row["Total"] = 0;
                    _tbl.Rows.Add(_row);
                    _date = _d;
                    _used = new int[4];
                }
                int _seg = Convert.ToInt32(_r["segment"]);
                if (_seg >= 1 && _seg <= 3 && _used[_seg] < 3)
                {
                    _used[_seg]++;
                    _row[string.Format("Segment{0}_{1}", _seg, _used[_seg])] = _r["starttime"].ToString();
                }
                _row["Total"] = Convert.ToInt32(_row["Total"]) + Convert.ToInt32(_r["n"]);
            }
            return _tbl;
        }

        /// <summary>
        /// The children checked in on the date to the services starting at the time ("930" for
        /// 9:30); blank when no time is given.
        /// </summary>
        public string GetTotalAttendanceForService(bool youthCheckIn, DateTime serviceDate, string serviceTime)
        {
            if (string.IsNullOrEmpty(serviceTime))
                return string.Empty;
            return _Database.GetSingleValue(
                "select count(*) from attendance a join service s on s.serviceid = a.serviceid" +
                " where a.servicedate = @p1::date and " + _ChildRow + "@p0 and replace(to_char(s.starttime, 'FMHH24:MI'), ':', '') = @p2",
                youthCheckIn, serviceDate.Date, serviceTime).ToString();
        }

        /// <summary>
        /// The labels printed on the date, by service and station, at the campus (0 = every
        /// campus).
        /// </summary>
        public DbDataReader LabelUsage(DateTime printDate, int campusId)
        {
            return _Database.GetReader(
                "select coalesce(to_char(s.starttime, 'FMHH24:MI') || ' ' || s.description, '(No Service)') as \"ServiceTime\", l.machinename as \"Station\", count(*)::int as \"LabelCount\"" +
                " from labelprinted l left join service s on s.serviceid = l.serviceid" +
                " where l.printdate::date = @p0::date and (@p1 <= 0 or coalesce(l.campusid, (select m.campusid from machine m where m.machinename = l.machinename), (select cp.campusid from campus cp where cp.ismain limit 1)) = @p1)" +
                " group by s.starttime, s.description, l.machinename order by s.starttime nulls last, s.description, l.machinename", printDate.Date, campusId);
        }
    }
}
