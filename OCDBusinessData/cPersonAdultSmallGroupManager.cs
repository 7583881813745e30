/*
 * Reads and writes a person's adult small group memberships in table personadultsmallgroup through
 * the shared cDatabase, one cPersonAdultSmallGroup record at a time. GetRecord fills a record
 * whose id is already set. Validate checks a record and stores the first problem in ErrorMessage.
 * Add, Update and Delete write it, but Add and Update do not call Validate, so the checks run only
 * when a caller calls it first. GetGridDisplay returns one person's memberships for a grid, latest
 * end date first.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// The adult small group memberships of persons (cPersonManager.SmallGroupManager).
    /// </summary>
    public class cPersonAdultSmallGroupManager
    {
        private cDatabase _Database;

        public cPersonAdultSmallGroupManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Column 0 the membership id, 1 the group id, 2 the group's name.
        /// </summary>
        public DataTable GetGridDisplay(int personId)
        {
            // The role is left-joined and coalesced, so a membership with no role, or with a role
            // id missing from lookup, still appears with an empty Role. A membership whose group
            // is missing from adultsmallgroup drops out, because that join is inner.
            return _Database.GetDataTable(@"select m.personadultsmallgroupid as ""PersonAdultSmallGroupId"", m.adultsmallgroupid as ""AdultSmallGroupId"",
                    g.description as ""SmallGroup"", coalesce(r.description, '') as ""Role"", m.startdate as ""StartDate"", m.enddate as ""EndDate"",
                    m.dataaccess as ""DataAccess""
                from personadultsmallgroup m join adultsmallgroup g on g.adultsmallgroupid = m.adultsmallgroupid
                left join lookup r on r.lookupid = m.roleid
                where m.personid = @p0 order by m.enddate desc, g.description", personId);
        }

        /// <summary>
        /// Fills the record whose PersonAdultSmallGroupID is set; null when it no longer exists.
        /// </summary>
        public cPersonAdultSmallGroup GetRecord(cPersonAdultSmallGroup record)
        {
            // The passed record is filled in place and returned as the same object; only the id
            // the caller set beforehand is read from it.
            DataTable _tbl = _Database.GetDataTable("select * from personadultsmallgroup where personadultsmallgroupid = @p0", record.PersonAdultSmallGroupID);
            if (_tbl.Rows.Count == 0)
                return null;
            DataRow _r = _tbl.Rows[0];
            record.PersonID = Convert.ToInt32(_r["personid"]);
            record.AdultSmallGroupID = Convert.ToInt32(_r["adultsmallgroupid"]);
            // A null roleid becomes 0, which Validate then rejects as an unchosen role.
            record.AdultSmallGroupRoleID = _r["roleid"] == DBNull.Value ? 0 : Convert.ToInt32(_r["roleid"]);
            record.StartDate = Convert.ToDateTime(_r["startdate"]);
            record.EndDate = Convert.ToDateTime(_r["enddate"]);
            record.DisplayHomePhone = Convert.ToBoolean(_r["displayhomephone"]);
            record.DisplayHomeAddress = Convert.ToBoolean(_r["displayhomeaddress"]);
            record.DisplayHomeEmail = Convert.ToBoolean(_r["displayhomeemail"]);
            record.DisplayCellPhone = Convert.ToBoolean(_r["displaycellphone"]);
            record.DisplayWorkPhone = Convert.ToBoolean(_r["displayworkphone"]);
            record.DisplayWorkEmail = Convert.ToBoolean(_r["displayworkemail"]);
            record.DataAccess = Convert.ToBoolean(_r["dataaccess"]);
            return record;
        }

        public bool Validate(cPersonAdultSmallGroup record)
        {
            // Cleared first so the result depends only on this run; the else-if chain keeps only
            // the first failing rule's message.
            record.ErrorMessage = string.Empty;
            // The rules run in order and stop at the first failure. A default DateTime (year 1),
            // or any year before 1900, counts as no start date. End dates are compared by day, so
            // an end on the start day passes. The count finds another membership of the same
            // person and group whose span touches this one: an existing start on or before the new
            // end and an existing end on or after the new start. For example, a March–June row
            // blocks a new May–August one but not a July–August one. The row with this record's
            // own id is skipped, so an update does not clash with itself.
            if (record.PersonID <= 0)
                record.ErrorMessage = "The membership belongs to no person.";
            else if (record.AdultSmallGroupID <= 0)
                record.ErrorMessage = "Select a small group.";
            else if (record.AdultSmallGroupRoleID <= 0)
                record.ErrorMessage = "Select the person's role in the group.";
            else if (record.StartDate.Year < 1900)
                record.ErrorMessage = "Enter the start date.";
            else if (record.EndDate.Date < record.StartDate.Date)
                record.ErrorMessage = "The end date is before the start date.";
            else if (Convert.ToInt32(_Database.GetSingleValue(@"select count(*) from personadultsmallgroup where personid = @p0 and adultsmallgroupid = @p1
                    and personadultsmallgroupid <> @p2 and startdate <= @p4 and enddate >= @p3",
                    record.PersonID, record.AdultSmallGroupID, record.PersonAdultSmallGroupID, record.StartDate.Date, record.EndDate.Date)) > 0)
                record.ErrorMessage = "The person is already in this group during these dates.";
            // An empty message means every rule passed.
            return record.ErrorMessage.Length == 0;
        }

        public bool Add(cPersonAdultSmallGroup record)
        {
            // RETURNING hands back the new key, which is stored on the record so later Update and
            // Delete calls find the row. Dates are stored without their time. No exception is
            // caught here, so a database error reaches the caller, and true means the insert ran.
            record.PersonAdultSmallGroupID = Convert.ToInt32(_Database.GetSingleValue(@"insert into personadultsmallgroup (personid, adultsmallgroupid, roleid, startdate, enddate,
                    displayhomephone, displayhomeaddress, displayhomeemail, displaycellphone, displayworkphone, displayworkemail, dataaccess, userid)
                values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12) returning personadultsmallgroupid",
                record.PersonID, record.AdultSmallGroupID, record.AdultSmallGroupRoleID, record.StartDate.Date, record.EndDate.Date,
                record.DisplayHomePhone, record.DisplayHomeAddress, record.DisplayHomeEmail, record.DisplayCellPhone, record.DisplayWorkPhone,
                record.DisplayWorkEmail, record.DataAccess, record.UserId));
            return true;
        }

        public bool Update(cPersonAdultSmallGroup record)
        {
            // Execute's count of changed rows is tested: zero means no row has this id, for
            // example after someone else deleted it. lastupdate is set to the server's local time
            // on each update.
            if (_Database.Execute(@"update personadultsmallgroup set personid = @p0, adultsmallgroupid = @p1, roleid = @p2, startdate = @p3, enddate = @p4,
                    displayhomephone = @p5, displayhomeaddress = @p6, displayhomeemail = @p7, displaycellphone = @p8, displayworkphone = @p9,
                    displayworkemail = @p10, dataaccess = @p11, userid = @p12, lastupdate = localtimestamp
                where personadultsmallgroupid = @p13",
                record.PersonID, record.AdultSmallGroupID, record.AdultSmallGroupRoleID, record.StartDate.Date, record.EndDate.Date,
                record.DisplayHomePhone, record.DisplayHomeAddress, record.DisplayHomeEmail, record.DisplayCellPhone, record.DisplayWorkPhone,
                record.DisplayWorkEmail, record.DataAccess, record.UserId, record.PersonAdultSmallGroupID) == 0)
            {
                record.ErrorMessage = "The membership no longer exists.";
                return false;
            }
            return true;
        }

        public bool Delete(cPersonAdultSmallGroup record)
        {
            // True is returned whether or not a row with this id existed.
            _Database.Execute("delete from personadultsmallgroup where personadultsmallgroupid = @p0", record.PersonAdultSmallGroupID);
            return true;
        }
    }
}
