/*
 * Reads and writes check-in attendance through a shared cDatabase, with positional @p parameters
 * matched to the order of the arguments. Add, Update and Delete catch any exception and report it
 * through the record's ErrorMessage with a false result, while the read methods let database
 * errors reach the caller. The family history displays take the family number as text, which
 * toFamilyNumber converts. All date filters use only the date part of the service date. Children's
 * check-in and youth or adult check-in share one table and are kept apart by the youthcheckin
 * flag.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    public partial class cAttendanceManager
    {
        private cDatabase _Database;

        public cAttendanceManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Turns typed family number text into an int for the queries: " 42 " gives 42, while null,
        /// empty or non-numeric text such as "4a" gives -1.
        /// </summary>
        private static int toFamilyNumber(string familyNumber)
        {
            int _n;
            return int.TryParse((familyNumber ?? string.Empty).Trim(), out _n) ? _n : -1;
        }

        /// <summary>
        /// Inserts a and writes the new id, taken from "returning attendanceid", into
        /// a.AttendanceId. The family, service, class, small group and campus ids go through
        /// cDatabase.IdOrNull, and GetRecord reads a null in those columns back as 0. Null strings
        /// are stored as empty text.
        /// </summary>
        public bool Add(cAttendance a)
        {
            try
            {
                // ServiceDate is cut to its date and also cast to date in SQL, so its time of day
                // is dropped, while CheckInTime keeps its full time.
                a.AttendanceId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into attendance (personid, familynumber, serviceid, servicedate, checkintime, classid, smallgroupid, isparent, altpickup, labelcode1, labelcode2, labelcode3, allergy, initials, machinename, campusid, youthcheckin, userid)" +
                    " values (@p0, @p1, @p2, @p3::date, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17) returning attendanceid",
                    a.PersonId, cDatabase.IdOrNull(a.FamilyNumber), cDatabase.IdOrNull(a.ServiceId), a.ServiceDate.Date, a.CheckInTime, cDatabase.IdOrNull(a.ClassId), cDatabase.IdOrNull(a.SmallGroupId), a.IsParent, a.AltPickup,
                    a.LabelCode1 ?? string.Empty, a.LabelCode2 ?? string.Empty, a.LabelCode3 ?? string.Empty, a.Allergy ?? string.Empty, a.Initials ?? string.Empty,
                    a.MachineName ?? string.Empty, cDatabase.IdOrNull(a.CampusId), a.YouthCheckIn, a.UserId));
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a constraint or connection error, leaves AttendanceId
                // unchanged and puts the message on the record.
                a.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cAttendance a)
        {
            try
            {
                int _rows = _Database.Execute(
                    "update attendance set personid = @p1, familynumber = @p2, serviceid = @p3, servicedate = @p4::date, checkintime = @p5, classid = @p6, smallgroupid = @p7, isparent = @p8, altpickup = @p9," +
                    " labelcode1 = @p10, labelcode2 = @p11, labelcode3 = @p12, allergy = @p13, initials = @p14, machinename = @p15, campusid = @p16, youthcheckin = @p17, userid = @p18, lastupdate = localtimestamp" +
                    " where attendanceid = @p0",
                    a.AttendanceId, a.PersonId, cDatabase.IdOrNull(a.FamilyNumber), cDatabase.IdOrNull(a.ServiceId), a.ServiceDate.Date, a.CheckInTime, cDatabase.IdOrNull(a.ClassId), cDatabase.IdOrNull(a.SmallGroupId), a.IsParent, a.AltPickup,
                    a.LabelCode1 ?? string.Empty, a.LabelCode2 ?? string.Empty, a.LabelCode3 ?? string.Empty, a.Allergy ?? string.Empty, a.Initials ?? string.Empty,
                    a.MachineName ?? string.Empty, cDatabase.IdOrNull(a.CampusId), a.YouthCheckIn, a.UserId);
                // No exception but no matched row means the id was deleted or never saved, for
                // example an AttendanceId of 0 before Add.
                if (_rows == 0)
                {
                    a.ErrorMessage = "The attendance record no longer exists";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                a.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes the row by id alone and ignores the other fields of a. It returns false with a
        /// message when nothing was deleted.
        /// </summary>
        public bool Delete(cAttendance a)
        {
            try
            {
                if (_Database.Execute("delete from attendance where attendanceid = @p0", a.AttendanceId) == 0)
                {
                    a.ErrorMessage = "The attendance record no longer exists";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                a.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The record of a.AttendanceId, or null when there is none.
        /// </summary>
        public cAttendance GetRecord(cAttendance a)
        {
            // Builds a fresh object instead of filling a, so a is left as it was; only its
            // AttendanceId and UserId are used.
            DataTable _tbl = _Database.GetDataTable("select * from attendance where attendanceid = @p0", a.AttendanceId);
            if (_tbl.Rows.Count == 0)
                return null;
            DataRow r = _tbl.Rows[0];
            cAttendance _a = new cAttendance(a.UserId);
            _a.AttendanceId = Convert.ToInt32(r["attendanceid"]);
            _a.PersonId = Convert.ToInt32(r["personid"]);
            // Nullable id columns come back as 0, the same value that Add and Update hand to
            // cDatabase.IdOrNull.
            _a.FamilyNumber = r["familynumber"] == DBNull.Value ? 0 : Convert.ToInt32(r["familynumber"]);
            _a.ServiceId = r["serviceid"] == DBNull.Value ? 0 : Convert.ToInt32(r["serviceid"]);
            _a.ServiceDate = Convert.ToDateTime(r["servicedate"]);
            _a.CheckInTime = Convert.ToDateTime(r["checkintime"]);
            _a.ClassId = r["classid"] == DBNull.Value ? 0 : Convert.ToInt32(r["classid"]);
            _a.SmallGroupId = r["smallgroupid"] == DBNull.Value ? 0 : Convert.ToInt32(r["smallgroupid"]);
            _a.IsParent = Convert.ToBoolean(r["isparent"]);
            _a.AltPickup = Convert.ToBoolean(r["altpickup"]);
            // ToString on a DBNull gives an empty string, so a null text column reads as "".
            _a.LabelCode1 = r["labelcode1"].ToString();
            _a.LabelCode2 = r["labelcode2"].ToString();
            _a.LabelCode3 = r["labelcode3"].ToString();
            _a.Allergy = r["allergy"].ToString();
            _a.Initials = r["initials"].ToString();
            _a.MachineName = r["machinename"].ToString();
            _a.CampusId = r["campusid"] == DBNull.Value ? 0 : Convert.ToInt32(r["campusid"]);
            _a.YouthCheckIn = Convert.ToBoolean(r["youthcheckin"]);
            return _a;
        }

        /// <summary>
        /// A person's attendance, newest first: children's check-in, or youth / adult check-in.
        /// </summary>
        public DataTable GetGridDisplay(int personId, bool youthCheckIn)
        {
            // Left joins keep check-ins whose service, class or small group row is missing, and
            // those columns show as empty text. The AttendanceId column lets a grid find the row
            // to load or delete.
            return _Database.GetDataTable(
                "select a.attendanceid as \"AttendanceId\", a.servicedate as \"Service Date\", coalesce(s.description, '') as \"Service\"," +
                " coalesce(c.description, '') as \"Class\", coalesce(sg.description, '') as \"Small Group\", a.checkintime as \"Checked In\", a.initials as \"Initials\"" +
                " from attendance a left join service s on s.serviceid = a.serviceid left join class c on c.classid = a.classid left join smallgroup sg on sg.smallgroupid = a.smallgroupid" +
                " where a.personid = @p0 and a.youthcheckin = @p1 order by a.servicedate desc, a.checkintime desc", personId, youthCheckIn);
        }

        /// <summary>
        /// The parents of a family checked in on a date. Columns by position: 0 id, 1 last name,
        /// 2 first name, 9 alt pickup, 10-12 the parent location codes.
        /// </summary>
        public DataTable GetParentHistoryDisplay(string familyNumber, DateTime serviceDate)
        {
            // Grid code reads these columns by position, so changing the order of the select list
            // shifts the positions the summary lists. A family number that is not numeric becomes
            // -1 through toFamilyNumber.
            return _Database.GetDataTable(
                "select a.attendanceid as \"AttendanceId\", p.lastname as \"LastName\", p.firstname as \"FirstName\", coalesce(p.nickname, '') as \"Nickname\"," +
                " coalesce(s.description, '') as \"Service\", a.checkintime as \"Checked In\", a.initials as \"Initials\", coalesce(cp.description, '') as \"Campus\"," +
                " a.machinename as \"Station\", a.altpickup as \"AltPickup\", a.labelcode1 as \"LabelCode1\", a.labelcode2 as \"LabelCode2\", a.labelcode3 as \"LabelCode3\"" +
                " from attendance a join person p on p.personid = a.personid left join service s on s.serviceid = a.serviceid left join campus cp on cp.campusid = a.campusid" +
                " where a.familynumber = @p0 and a.servicedate = @p1::date and a.isparent and not a.youthcheckin order by a.checkintime, p.personid", toFamilyNumber(familyNumber), serviceDate.Date);
        }

        /// <summary>
        /// The children of a family checked in on a date. Columns by position: 0 id, 1 last name,
        /// 2 first name, 3 nickname, 4 service, 8 class, 9 small group, 10 allergy, 11-13 codes.
        /// </summary>
        public DataTable GetChildrenHistoryDisplay(string familyNumber, DateTime serviceDate)
        {
            // Ordering by service start time groups the children by service, and PostgreSQL sorts
            // rows with no service, and so a null start time, last in ascending order. Callers
            // read these columns by position, as with the parent display.
            return _Database.GetDataTable(
                "select a.attendanceid as \"AttendanceId\", p.lastname as \"LastName\", p.firstname as \"FirstName\", coalesce(p.nickname, '') as \"Nickname\"," +
                " coalesce(s.description, '') as \"Service\", a.checkintime as \"Checked In\", a.initials as \"Initials\", a.machinename as \"Station\"," +
                " coalesce(c.description, '') as \"Class\", coalesce(sg.description, '') as \"SmallGroup\", a.allergy as \"Allergy\"," +
                " a.labelcode1 as \"LabelCode1\", a.labelcode2 as \"LabelCode2\", a.labelcode3 as \"LabelCode3\"" +
                " from attendance a join person p on p.personid = a.personid left join service s on s.serviceid = a.serviceid" +
                " left join class c on c.classid = a.classid left join smallgroup sg on sg.smallgroupid = a.smallgroupid" +
                " where a.familynumber = @p0 and a.servicedate = @p1::date and not a.isparent and not a.youthcheckin order by s.starttime, a.checkintime, p.personid", toFamilyNumber(familyNumber), serviceDate.Date);
        }

        /// <summary>
        /// One person's attendance on a date, from youth / adult check-in or from children's
        /// check-in.
        /// </summary>
        public DataTable GetPersonHistoryDisplay(int personId, DateTime serviceDate, bool youthCheckIn)
        {
            // Unlike the family displays, this filters on the person rather than the family number
            // and includes parent rows; only the youth flag separates the two kinds of check-in.
            return _Database.GetDataTable(
                "select a.attendanceid as \"AttendanceId\", p.lastname as \"LastName\", p.firstname as \"FirstName\", coalesce(s.description, '') as \"Service\"," +
                " a.checkintime as \"Checked In\", a.initials as \"Initials\", a.machinename as \"Station\"" +
                " from attendance a join person p on p.personid = a.personid left join service s on s.serviceid = a.serviceid" +
                " where a.personid = @p0 and a.servicedate = @p1::date and a.youthcheckin = @p2 order by a.checkintime", personId, serviceDate.Date, youthCheckIn);
        }

        /// <summary>
        /// Children who have a small group but have been checked in fewer than twice since the date.
        /// </summary>
        public DataTable GetChildrenForUnassignSmallGroup(DateTime since)
        {
            // The count covers every attendance row of the person since the date, of any kind, so
            // a child with one check-in is listed and one with two is not. LastAttended is the
            // latest service date ever, or null when there is no attendance. The inner join drops
            // people whose small group id has no smallgroup row.
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\"," +
                " sg.description as \"SmallGroup\", coalesce(c.description, '') as \"Class\", coalesce(s.description, '') as \"PreferredService\"," +
                " (select max(a.servicedate) from attendance a where a.personid = p.personid) as \"LastAttended\"" +
                " from person p join smallgroup sg on sg.smallgroupid = p.smallgroupid left join class c on c.classid = p.classid left join service s on s.serviceid = p.preferredserviceid" +
                " where p.smallgroupid > 0 and (select count(*) from attendance a where a.personid = p.personid and a.servicedate >= @p0::date) < 2" +
                " order by p.lastname, p.firstname", since.Date);
        }

        /// <summary>
        /// Children whose class is assigned but who have not been checked in since the date.
        /// </summary>
        public DataTable GetChildrenForUnassignClass(DateTime since)
        {
            // Lists only people whose church status is Guest or Visitor, or whose family relation
            // is Guest. Any attendance on or after the date keeps a person off the list. Lookups
            // are matched by their codekey text, so renaming those codes changes who appears.
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\"," +
                " c.description as \"Class\", coalesce(sg.description, '') as \"SmallGroup\", coalesce(s.description, '') as \"PreferredService\"," +
                " (select max(a.servicedate) from attendance a where a.personid = p.personid) as \"LastAttended\"" +
                " from person p join class c on c.classid = p.classid left join smallgroup sg on sg.smallgroupid = p.smallgroupid left join service s on s.serviceid = p.preferredserviceid" +
                 " where p.classid > 0 and (p.churchstatusid in (select lookupid from lookup where lookuptype = 'ChurchStatus' and codekey in ('Guest', 'Visitor'))" +
                " or p.familyrelationid in (select lookupid from lookup where lookuptype = 'FamilyRelation' and codekey = 'Guest'))" +
                " and not exists (select 1 from attendance a where a.personid = p.personid and a.servicedate >= @p0::date)" +
                " order by p.lastname, p.firstname", since.Date);
        }

        /// <summary>
        /// Clears the assigned class (and, when asked, the preferred service) of the people.
        /// </summary>
        public int UnassignClass(string personIds, bool removePreferredService, string userId)
        {
            // personIds is comma-separated, and each entry is trimmed and parsed. Entries that are
            // not numbers are skipped without error, and a null personIds throws. For example, "3,
            // 7,x,7" runs updates for 3, 7 and 7, so the returned count can be up to 3.
            int _n = 0;
            foreach (string _id in personIds.Split(','))
            {
                int _pid;
                // classid is set to 0, not null. When @p1 is true the preferred service becomes 0
                // as well; otherwise it keeps its value.
                if (int.TryParse(_id.Trim(), out _pid))
                    _n += _Database.Execute("update person set classid = 0, preferredserviceid = case when @p1 then 0 else preferredserviceid end, userid = @p2, lastupdate = localtimestamp where personid = @p0", _pid, removePreferredService, userId);
            }
            return _n;
        }

        /// <summary>
        /// True when the person is already checked in to the service on the date.
        /// </summary>
        public bool IsCheckedIn(int personId, int serviceId, DateTime serviceDate)
        {
            // Matches on person, service and the date part of serviceDate, whatever the youth
            // flag.
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from attendance where personid = @p0 and serviceid = @p1 and servicedate = @p2::date", personId, serviceId, serviceDate.Date)) > 0;
        }
    }
}
