/*
 * Reads, checks and writes worship service rows through the shared cDatabase, moving each row to
 * and from a cService object. Validate is a separate step from Add and Update, which store
 * whatever they are given, so a caller checks first. Every write method reports failure by
 * returning false and leaving the reason in the object's ErrorMessage instead of throwing. Times
 * are kept as time of day only: the object carries them on today's date, and the database gets
 * TimeOfDay.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    public class cServiceManager
    {
        private cDatabase _Database;

        public cServiceManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Columns in the order fServices reads them: id first, description fourth.
        /// </summary>
        public DataTable GetGridDisplay()
        {
            // The base date in the query falls on a Sunday, so adding dayofweek 3 gives a
            // Wednesday. The Day pattern pads names with blanks, which trim removes.
            return _Database.GetDataTable(
                "select s.serviceid as \"ServiceId\", s.codekey as \"CodeKey\", c.description as \"Campus\", s.description as \"Description\", " +
                "trim(to_char(date '2000-01-02' + s.dayofweek, 'Day')) as \"Day\", to_char(s.starttime, 'HH12:MI AM') as \"Start Time\", " +
                "to_char(s.endtime, 'HH12:MI AM') as \"End Time\", s.segment as \"Segment\", s.sortorder as \"Sort Order\", " +
                "case when s.inuse then 'Yes' else 'No' end as \"In Use\" " +
                "from service s left join campus c on c.campusid = s.campusid order by s.sortorder, s.dayofweek, s.starttime, s.description");
        }

        /// <summary>
        /// How many people have this service as their preferred service.
        /// </summary>
        public int GetMemberCount(string serviceId)
        {
            // The id arrives as text and is parsed before the query, so a non-numeric string
            // throws FormatException here rather than reaching the database.
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from person where preferredserviceid = @p0", Convert.ToInt32(serviceId)));
        }

        public cService GetRecord(cService s)
        {
            DataTable _tbl = _Database.GetDataTable("select * from service where serviceid = @p0", s.ServiceId);
            // A missing row is not an exception: the same object comes back with ErrorMessage set,
            // so callers check ErrorMessage rather than the return value.
            if (_tbl.Rows.Count == 0)
            {
                s.ErrorMessage = "The service was not found.";
                return s;
            }
            DataRow _row = _tbl.Rows[0];
            s.CodeKey = _row["codekey"].ToString();
            s.Description = _row["description"].ToString();
            s.CampusId = _row["campusid"] == DBNull.Value ? 0 : Convert.ToInt32(_row["campusid"]);
            s.DayOfWeek = Convert.ToInt32(_row["dayofweek"]);
            // The column is read as a TimeSpan and put on today's date, so only its time of day
            // matters, as in what Add and Update write.
            s.StartTime = DateTime.Today.Add((TimeSpan)_row["starttime"]);
            s.EndTime = DateTime.Today.Add((TimeSpan)_row["endtime"]);
            s.Segment = Convert.ToInt32(_row["segment"]);
            s.SortOrder = Convert.ToInt32(_row["sortorder"]);
            s.InUse = Convert.ToBoolean(_row["inuse"]);
            return s;
        }

        public bool Validate(cService s)
        {
            // Cleared first so that a message from an earlier call cannot make a valid service
            // fail. The checks run in order, and only the first failure is reported.
            s.ErrorMessage = string.Empty;
            // The time check compares only times of day: 9:00 to 10:00 passes, 10:00 to 10:00
            // fails, and 23:00 to 00:30 fails.
            if (s.Description.Trim().Length == 0)
                s.ErrorMessage = "The description is required.";
            else if (s.CampusId <= 0)
                s.ErrorMessage = "Please choose a campus.";
            else if (s.DayOfWeek < 0 || s.DayOfWeek > 6)
                s.ErrorMessage = "Please choose a day.";
            else if (s.EndTime.TimeOfDay <= s.StartTime.TimeOfDay)
                s.ErrorMessage = "The service must end after it starts.";
            else if (s.Segment < 1)
                s.ErrorMessage = "The segment must be 1 or more.";
            return s.ErrorMessage.Length == 0;
        }

        public bool Add(cService s)
        {
            try
            {
                // The new serviceid comes back through returning and is stored on the object. On
                // failure, ServiceId is left as it was.
                s.ServiceId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into service (codekey, description, campusid, dayofweek, starttime, endtime, segment, sortorder, inuse, userid) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9) returning serviceid",
                    s.CodeKey, s.Description.Trim(), s.CampusId, s.DayOfWeek, s.StartTime.TimeOfDay, s.EndTime.TimeOfDay, s.Segment, s.SortOrder, s.InUse, s.UserId));
                return true;
            }
            catch (Exception ex)
            {
                s.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cService s)
        {
            try
            {
                // @p0 is the ServiceId, passed first although the where clause uses it last; the
                // rest follow the set list in order. Success needs exactly one row changed.
                if (_Database.Execute("update service set codekey = @p1, description = @p2, campusid = @p3, dayofweek = @p4, starttime = @p5, endtime = @p6, " +
                    "segment = @p7, sortorder = @p8, inuse = @p9, userid = @p10, lastupdate = localtimestamp where serviceid = @p0",
                    s.ServiceId, s.CodeKey, s.Description.Trim(), s.CampusId, s.DayOfWeek, s.StartTime.TimeOfDay, s.EndTime.TimeOfDay, s.Segment, s.SortOrder, s.InUse, s.UserId) == 1)
                    return true;
                s.ErrorMessage = "The service was not found.";
            }
            catch (Exception ex)
            {
                s.ErrorMessage = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Deletes the service with its classes and rules, and unassigns the people who had it as
        /// their preferred service.
        /// </summary>
        public bool Delete(cService s)
        {
            try
            {
                // People are moved off the service first, with preferredserviceid set to 0 and the
                // change stamped with this user, before the service row is deleted.
                _Database.Execute("update person set preferredserviceid = 0, userid = @p1, lastupdate = localtimestamp where preferredserviceid = @p0", s.ServiceId, s.UserId);
                if (_Database.Execute("delete from service where serviceid = @p0", s.ServiceId) == 1)
                    return true;
                s.ErrorMessage = "The service was not found.";
            }
            catch (Exception ex)
            {
                s.ErrorMessage = ex.Message;
            }
            return false;
        }
    }
}
