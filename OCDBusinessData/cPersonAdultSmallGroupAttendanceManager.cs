/*
 * Lists, reads, checks and saves one person's attendance at adult small groups. GetRecord fills
 * the caller's own object, or returns null when the id is gone. All the rules are in Validate,
 * since Add, Update and Delete catch no exceptions and check no input. So the rules hold only when
 * Validate runs first, and a database error reaches the caller. The date is saved and compared by
 * its date part only.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// A person's attendance at adult small groups (cPersonManager.SmallGroupAttendanceManager).
    /// </summary>
    public class cPersonAdultSmallGroupAttendanceManager
    {
        private cDatabase _Database;

        public cPersonAdultSmallGroupAttendanceManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// The person's attendance at the group, latest first; column 0 is the attendance id.
        /// </summary>
        public DataTable GetGridDisplay(int personId, int adultSmallGroupId)
        {
            // Both ids filter the rows; the join only adds the group's description to each row.
            return _Database.GetDataTable(@"select a.personadultsmallgroupattendanceid as ""Id"", a.attendancedate as ""AttendanceDate"", g.description as ""SmallGroup""
                from personadultsmallgroupattendance a join adultsmallgroup g on g.adultsmallgroupid = a.adultsmallgroupid
                where a.personid = @p0 and a.adultsmallgroupid = @p1 order by a.attendancedate desc", personId, adultSmallGroupId);
        }

        /// <summary>
        /// Fills the record whose PersonAdultSmallGroupAttendanceID is set; null when it is gone.
        /// </summary>
        public cPersonAdultSmallGroupAttendance GetRecord(cPersonAdultSmallGroupAttendance record)
        {
            DataTable _tbl = _Database.GetDataTable("select personid, adultsmallgroupid, attendancedate from personadultsmallgroupattendance where personadultsmallgroupattendanceid = @p0", record.PersonAdultSmallGroupAttendanceID);
            // Returns null when no row has this id, and leaves the record unchanged.
            if (_tbl.Rows.Count == 0)
                return null;
            // The passed object is filled and returned, so the caller's record is changed in
            // place.
            record.PersonID = Convert.ToInt32(_tbl.Rows[0]["personid"]);
            record.AdultSmallGroupID = Convert.ToInt32(_tbl.Rows[0]["adultsmallgroupid"]);
            record.AttendanceDate = Convert.ToDateTime(_tbl.Rows[0]["attendancedate"]);
            return record;
        }

        public bool Validate(cPersonAdultSmallGroupAttendance record)
        {
            record.ErrorMessage = string.Empty;
            // Rules run in order and the first failure wins. A year below 1900 catches an unset
            // date such as DateTime.MinValue, which is year 1. A date after today is refused, and
            // only the date parts are compared, so any time today passes. The last rule counts
            // other rows with the same person, group and date, skipping this record's own id. So
            // an update that keeps its date is not reported as a duplicate.
            if (record.PersonID <= 0)
                record.ErrorMessage = "The attendance belongs to no person.";
            else if (record.AdultSmallGroupID <= 0)
                record.ErrorMessage = "Select a small group.";
            else if (record.AttendanceDate.Year < 1900)
                record.ErrorMessage = "Enter the attendance date.";
            else if (record.AttendanceDate.Date > DateTime.Today)
                record.ErrorMessage = "The attendance date is in the future.";
            else if (Convert.ToInt32(_Database.GetSingleValue(@"select count(*) from personadultsmallgroupattendance where personid = @p0 and adultsmallgroupid = @p1
                    and attendancedate = @p2 and personadultsmallgroupattendanceid <> @p3",
                    record.PersonID, record.AdultSmallGroupID, record.AttendanceDate.Date, record.PersonAdultSmallGroupAttendanceID)) > 0)
                record.ErrorMessage = "This attendance is already recorded.";
            return record.ErrorMessage.Length == 0;
        }

        public bool Add(cPersonAdultSmallGroupAttendance record)
        {
            // Only the date part is stored, so the time of AttendanceDate never reaches the row;
            // the returned id is written back to the record.
            record.PersonAdultSmallGroupAttendanceID = Convert.ToInt32(_Database.GetSingleValue(@"insert into personadultsmallgroupattendance (personid, adultsmallgroupid, attendancedate, userid)
                values (@p0, @p1, @p2, @p3) returning personadultsmallgroupattendanceid",
                record.PersonID, record.AdultSmallGroupID, record.AttendanceDate.Date, record.UserId));
            return true;
        }

        public bool Update(cPersonAdultSmallGroupAttendance record)
        {
            // Here the id is the last parameter, @p4, unlike the other queries.
            if (_Database.Execute(@"update personadultsmallgroupattendance set personid = @p0, adultsmallgroupid = @p1, attendancedate = @p2, userid = @p3, lastupdate = localtimestamp
                where personadultsmallgroupattendanceid = @p4",
                record.PersonID, record.AdultSmallGroupID, record.AttendanceDate.Date, record.UserId, record.PersonAdultSmallGroupAttendanceID) == 0)
            {
                // Zero rows updated means no row has this id any more.
                record.ErrorMessage = "The attendance no longer exists.";
                return false;
            }
            return true;
        }

        public bool Delete(cPersonAdultSmallGroupAttendance record)
        {
            // The number of deleted rows is not checked, so deleting an id that no longer exists
            // still returns true.
            _Database.Execute("delete from personadultsmallgroupattendance where personadultsmallgroupattendanceid = @p0", record.PersonAdultSmallGroupAttendanceID);
            return true;
        }
    }
}
