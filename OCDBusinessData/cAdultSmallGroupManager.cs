/*
 * Stores adult small groups and their data in the database through one shared cDatabase. The
 * constructor builds six cListManager instances, each bound to a lookup type in the lookup table
 * and to a query that counts the entry's uses, plus a cLinkManager. Validate is always a separate
 * call; no Add or Update method here runs it. The list manager's Add and Update catch exceptions
 * into ErrorMessage, while the group and link writes let them propagate. Memberships cover
 * startdate to enddate inclusive, and attendance is one row per person, group and date. The
 * reports build on both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace OCDBusinessData
{
    /// <summary>
    /// Adult small groups: the groups themselves, their setup lists and links (through the list
    /// managers below), group attendance and the three adult small group reports.
    /// </summary>
    public class cAdultSmallGroupManager
    {
        /// <summary>
        /// Also given to the list and link managers created in the constructor.
        /// </summary>
        private cDatabase _Database;

        /// <summary>
        /// A record of one of the setup lists: its id, code key and description.
        /// </summary>
        public interface IListRecord
        {
            /// <summary>
            /// Maps to the lookupid of the entry; cAdultSmallGroupLifeStage implements it
            /// explicitly onto AdultSmallGroupLifeStageID.
            /// </summary>
            int RecordId { get; set; }
            string CodeKey { get; set; }
            string Description { get; set; }
            string ErrorMessage { get; set; }
        }

        /// <summary>
        /// A plain setup list row (roles, meeting frequencies, meeting days).
        /// </summary>
        public class cListItem : IListRecord
        {
            /// <summary>
            /// Stays 0 until Add sets it from the inserted lookupid.
            /// </summary>
            public int RecordId { get; set; }
            public string CodeKey { get; set; } = string.Empty;
            public string Description { get; set; } = string.Empty;
            public string ErrorMessage { get; set; } = string.Empty;
        }

        /// <summary>
        /// One setup list, kept in the lookup table under its own lookup type. countSql counts
        /// the rows that use an entry (@p0 is the entry's id).
        /// </summary>
        public class cListManager
        {
            private cDatabase _Database;
            /// <summary>
            /// Every query of this manager filters on this lookuptype, so each list sees only its
            /// own entries.
            /// </summary>
            private string _LookupType;
            private string _CountSql;

            public cListManager(cDatabase db, string lookupType, string countSql)
            {
                _Database = db;
                _LookupType = lookupType;
                _CountSql = countSql;
            }

            public DataTable GetGridDisplay()
            {
                // Entries sort by sortorder, which Add sets to the list's maximum plus one, so new
                // entries land at the end. Description breaks ties.
                return _Database.GetDataTable("select lookupid as \"Id\", description as \"Description\", codekey as \"CodeKey\" from lookup where lookuptype = @p0 order by sortorder, description", _LookupType);
            }

            /// <summary>
            /// How many groups or memberships use the entry.
            /// </summary>
            public int GetMemberCount(string id)
            {
                // The id arrives as text and is converted, so a non-numeric id throws
                // FormatException. Delete passes RecordId as text.
                return Convert.ToInt32(_Database.GetSingleValue(_CountSql, Convert.ToInt32(id)));
            }

            /// <summary>
            /// Fills the record whose RecordId is set; null when there is no such entry.
            /// </summary>
            public T GetRecord<T>(T record) where T : class, IListRecord
            {
                // The lookuptype filter stops an id from another list from filling the record.
                DataTable _tbl = _Database.GetDataTable("select codekey, description from lookup where lookupid = @p0 and lookuptype = @p1", record.RecordId, _LookupType);
                // No row gives null instead of setting ErrorMessage, so callers check for null.
                if (_tbl.Rows.Count == 0)
                    return null;
                record.CodeKey = _tbl.Rows[0]["codekey"].ToString();
                record.Description = _tbl.Rows[0]["description"].ToString();
                return record;
            }

            /// <summary>
            /// Clears ErrorMessage and then checks, in order: the description is not blank; no
            /// other entry of this list has the same trimmed description, ignoring case; and, only
            /// when a code key is given, no other entry has that trimmed code key. The lookupid
            /// &lt;&gt; RecordId condition lets an entry keep its own values. For example, saving
            /// entry 7 under its own name passes, but giving it entry 9's name fails.
            /// </summary>
            public bool Validate(IListRecord record)
            {
                record.ErrorMessage = string.Empty;
                if (record.Description == null || record.Description.Trim().Length == 0)
                    record.ErrorMessage = "A description is required.";
                else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from lookup where lookuptype = @p0 and lower(description) = lower(@p1) and lookupid <> @p2", _LookupType, record.Description.Trim(), record.RecordId)) > 0)
                    record.ErrorMessage = string.Format("\"{0}\" is already in the list.", record.Description.Trim());
                else if (!string.IsNullOrEmpty(record.CodeKey) && Convert.ToInt32(_Database.GetSingleValue("select count(*) from lookup where lookuptype = @p0 and codekey = @p1 and lookupid <> @p2", _LookupType, record.CodeKey.Trim(), record.RecordId)) > 0)
                    record.ErrorMessage = string.Format("The code key \"{0}\" is already used.", record.CodeKey.Trim());
                return record.ErrorMessage.Length == 0;
            }

            public bool Add(IListRecord record)
            {
                // Only developers enter code keys; otherwise one is made from the description.
                if (string.IsNullOrEmpty(record.CodeKey))
                    record.CodeKey = Regex.Replace(record.Description, "[^A-Za-z0-9]", string.Empty);
                // Code keys are cut to 50 characters. A generated key keeps only letters and
                // digits; for example, "Young Adults (20s & 30s)" becomes "YoungAdults20s30s".
                if (record.CodeKey.Length > 50)
                    record.CodeKey = record.CodeKey.Substring(0, 50);
                try
                {
                    // The sortorder is computed in the same statement as one past the list's
                    // current maximum, or 1 for an empty list. The returning clause gives the new
                    // lookupid.
                    record.RecordId = Convert.ToInt32(_Database.GetSingleValue("insert into lookup (lookuptype, codekey, description, sortorder) values (@p0, @p1, @p2, (select coalesce(max(sortorder), 0) + 1 from lookup where lookuptype = @p0)) returning lookupid",
                        _LookupType, record.CodeKey, record.Description.Trim()));
                    return true;
                }
                catch (Exception ex)
                {
                    // A database exception comes back as false with its message instead of being
                    // thrown.
                    record.ErrorMessage = ex.Message;
                    return false;
                }
            }

            public bool Update(IListRecord record)
            {
                try
                {
                    // A blank code key keeps the stored one through the case expression, while the
                    // description is always replaced with its trimmed text. The row must also
                    // belong to this list's lookup type; an id from another list updates nothing
                    // and still returns true.
                    _Database.Execute("update lookup set description = @p0, codekey = case when @p1 = '' then codekey else @p1 end where lookupid = @p2 and lookuptype = @p3",
                        record.Description.Trim(), (record.CodeKey ?? string.Empty).Trim(), record.RecordId, _LookupType);
                    return true;
                }
                catch (Exception ex)
                {
                    record.ErrorMessage = ex.Message;
                    return false;
                }
            }

            public bool Delete(IListRecord record)
            {
                // Counts the entry's uses with the count query first. Any use blocks the delete
                // and puts the count in the message; for example, a role held by 3 memberships
                // reports 3.
                int _used = GetMemberCount(record.RecordId.ToString());
                if (_used > 0)
                {
                    record.ErrorMessage = string.Format("This entry is used {0} times and cannot be deleted.", _used);
                    return false;
                }
                // Unlike Add and Update, this delete does not catch exceptions.
                _Database.Execute("delete from lookup where lookupid = @p0 and lookuptype = @p1", record.RecordId, _LookupType);
                return true;
            }
        }

        /// <summary>
        /// The links (web addresses or files) of the groups.
        /// </summary>
        public class cLinkManager
        {
            private cDatabase _Database;

            public cLinkManager(cDatabase db)
            {
                _Database = db;
            }

            /// <summary>
            /// Column 0 the link id, 1 the group id, 2 the description.
            /// </summary>
            public DataTable GetGridDisplay(int adultSmallGroupId)
            {
                // Sorted by description; the Link column follows the three columns named above.
                return _Database.GetDataTable("select adultsmallgrouplinkid as \"AdultSmallGroupLinkId\", adultsmallgroupid as \"AdultSmallGroupId\", description as \"Description\", link as \"Link\" from adultsmallgrouplink where adultsmallgroupid = @p0 order by description", adultSmallGroupId);
            }

            public cAdultSmallGroupLink GetRecord(cAdultSmallGroupLink record)
            {
                // Reads by link id alone and overwrites the record's group id from the row.
                DataTable _tbl = _Database.GetDataTable("select adultsmallgroupid, description, link from adultsmallgrouplink where adultsmallgrouplinkid = @p0", record.AdultSmallGroupLinkID);
                // A missing link returns null without setting ErrorMessage.
                if (_tbl.Rows.Count == 0)
                    return null;
                record.AdultSmallGroupID = Convert.ToInt32(_tbl.Rows[0]["adultsmallgroupid"]);
                record.Description = _tbl.Rows[0]["description"].ToString();
                record.Link = _tbl.Rows[0]["link"].ToString();
                return record;
            }

            /// <summary>
            /// Clears ErrorMessage, then requires a positive group id, a non-blank description and
            /// a non-blank link, keeping only the first failure. Description and Link start as
            /// empty strings, so a new record with a group set fails on the description first.
            /// </summary>
            public bool Validate(cAdultSmallGroupLink record)
            {
                record.ErrorMessage = string.Empty;
                if (record.AdultSmallGroupID <= 0)
                    record.ErrorMessage = "The link belongs to no small group.";
                else if (record.Description.Trim().Length == 0)
                    record.ErrorMessage = "A description is required.";
                else if (record.Link.Trim().Length == 0)
                    record.ErrorMessage = "The link (web address or file) is required.";
                return record.ErrorMessage.Length == 0;
            }

            public bool Add(cAdultSmallGroupLink record)
            {
                // Stores the trimmed description and link, and takes the new id from the returning
                // clause. Exceptions reach the caller.
                record.AdultSmallGroupLinkID = Convert.ToInt32(_Database.GetSingleValue("insert into adultsmallgrouplink (adultsmallgroupid, description, link, userid) values (@p0, @p1, @p2, @p3) returning adultsmallgrouplinkid",
                    record.AdultSmallGroupID, record.Description.Trim(), record.Link.Trim(), record.UserId));
                return true;
            }

            public bool Update(cAdultSmallGroupLink record)
            {
                // A zero result from Execute is reported as a link that no longer exists. The
                // group of a link is never changed here.
                if (_Database.Execute("update adultsmallgrouplink set description = @p0, link = @p1, userid = @p2, lastupdate = localtimestamp where adultsmallgrouplinkid = @p3",
                    record.Description.Trim(), record.Link.Trim(), record.UserId, record.AdultSmallGroupLinkID) == 0)
                {
                    record.ErrorMessage = "The link no longer exists.";
                    return false;
                }
                return true;
            }

            public bool Delete(cAdultSmallGroupLink record)
            {
                // Deletes by id and returns true even when no row matched.
                _Database.Execute("delete from adultsmallgrouplink where adultsmallgrouplinkid = @p0", record.AdultSmallGroupLinkID);
                return true;
            }
        }

        /// <summary>
        /// One adult small group.
        /// </summary>
        public class cGroup
        {
            public cGroup(string userId)
            {
                UserId = userId;
            }

            /// <summary>
            /// Stays 0 until Add stores the new id. Validate uses this id to leave the group itself
            /// out of the duplicate-name check.
            /// </summary>
            public int AdultSmallGroupID { get; set; }
            public string Description { get; set; } = string.Empty;
            /// <summary>
            /// A lookup id of 0 means none was chosen. GetRecord reads a null column as 0, and Add
            /// and Update pass each id through cDatabase.IdOrNull. Validate requires only
            /// GroupTypeID.
            /// </summary>
            public int GroupTypeID { get; set; }
            public int LifeStageID { get; set; }
            public int FrequencyID { get; set; }
            public int MeetingDayID { get; set; }
            public int TimeOfDayID { get; set; }
            public string Location { get; set; } = string.Empty;
            /// <summary>
            /// A new group takes attendance and is active unless the caller changes these flags.
            /// </summary>
            public bool TakesAttendance { get; set; } = true;
            public bool InUse { get; set; } = true;
            public string UserId { get; set; }
            public string ErrorMessage { get; set; } = string.Empty;
        }

        /// <summary>
        /// Gives each list manager its lookup type and the query that counts its uses. The role
        /// list counts memberships, and the other five lists count groups.
        /// </summary>
        public cAdultSmallGroupManager(cDatabase db)
        {
            _Database = db;
            GroupTypeManager = new cListManager(db, "AdultSmallGroupType", "select count(*) from adultsmallgroup where grouptypeid = @p0");
            LifeStageManager = new cListManager(db, "AdultSmallGroupLifeStage", "select count(*) from adultsmallgroup where lifestageid = @p0");
            TimeOfDayManager = new cListManager(db, "AdultSmallGroupTimeOfDay", "select count(*) from adultsmallgroup where timeofdayid = @p0");
            FrequencyManager = new cListManager(db, "AdultSmallGroupFrequency", "select count(*) from adultsmallgroup where frequencyid = @p0");
            MeetingDayManager = new cListManager(db, "AdultSmallGroupMeetingDay", "select count(*) from adultsmallgroup where meetingdayid = @p0");
            RoleManager = new cListManager(db, "AdultSmallGroupRole", "select count(*) from personadultsmallgroup where roleid = @p0");
            LinkManager = new cLinkManager(db);
        }

        /// <summary>
        /// Created once in the constructor; the private setters keep them from being replaced from
        /// outside.
        /// </summary>
        public cListManager GroupTypeManager { get; private set; }
        public cListManager LifeStageManager { get; private set; }
        public cListManager TimeOfDayManager { get; private set; }
        public cListManager FrequencyManager { get; private set; }
        public cListManager MeetingDayManager { get; private set; }
        public cListManager RoleManager { get; private set; }
        public cLinkManager LinkManager { get; private set; }

        #region groups
        /// <summary>
        /// Column 0 is the group id; Members counts the memberships open today.
        /// </summary>
        public DataTable GetGridDisplay()
        {
            // Each lookup is left-joined on its own, so a group with a null or unknown id still
            // appears, with an empty value in that column. Between is inclusive, so a membership
            // that ends today is counted in Members.
            return _Database.GetDataTable(@"select g.adultsmallgroupid as ""Id"", g.description as ""Name"", t.description as ""Type"",
                    s.description as ""LifeStage"", f.description as ""Frequency"", d.description as ""MeetingDay"", tod.description as ""TimeOfDay"",
                    g.location as ""Location"", g.takesattendance as ""TakesAttendance"", g.inuse as ""Active"",
                    (select count(*) from personadultsmallgroup m where m.adultsmallgroupid = g.adultsmallgroupid and current_date between m.startdate and m.enddate) as ""Members""
                from adultsmallgroup g
                left join lookup t on t.lookupid = g.grouptypeid left join lookup s on s.lookupid = g.lifestageid
                left join lookup f on f.lookupid = g.frequencyid left join lookup d on d.lookupid = g.meetingdayid
                left join lookup tod on tod.lookupid = g.timeofdayid
                order by g.description");
        }

        /// <summary>
        /// Returns null for an unknown id. UserId is taken from the row's stored userid, so an
        /// Update with this record writes that user unless the caller sets UserId again.
        /// </summary>
        public cGroup GetRecord(int adultSmallGroupId)
        {
            DataTable _tbl = _Database.GetDataTable("select * from adultsmallgroup where adultsmallgroupid = @p0", adultSmallGroupId);
            if (_tbl.Rows.Count == 0)
                return null;
            DataRow _r = _tbl.Rows[0];
            cGroup _g = new cGroup(_r["userid"].ToString());
            _g.AdultSmallGroupID = adultSmallGroupId;
            _g.Description = _r["description"].ToString();
            _g.GroupTypeID = toInt(_r["grouptypeid"]);
            _g.LifeStageID = toInt(_r["lifestageid"]);
            _g.FrequencyID = toInt(_r["frequencyid"]);
            _g.MeetingDayID = toInt(_r["meetingdayid"]);
            _g.TimeOfDayID = toInt(_r["timeofdayid"]);
            _g.Location = _r["location"].ToString();
            _g.TakesAttendance = Convert.ToBoolean(_r["takesattendance"]);
            _g.InUse = Convert.ToBoolean(_r["inuse"]);
            return _g;
        }

        private static int toInt(object value)
        {
            // Turns a database null into 0, the value that stands for no lookup entry.
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// Clears ErrorMessage and then checks, in order: a non-blank name, a positive GroupTypeID,
        /// and no other group with the same trimmed name, ignoring case. Life stage, frequency,
        /// meeting day and time of day are optional.
        /// </summary>
        public bool Validate(cGroup group)
        {
            group.ErrorMessage = string.Empty;
            if (group.Description.Trim().Length == 0)
                group.ErrorMessage = "The group needs a name.";
            else if (group.GroupTypeID <= 0)
                group.ErrorMessage = "Select the type of the group.";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from adultsmallgroup where lower(description) = lower(@p0) and adultsmallgroupid <> @p1", group.Description.Trim(), group.AdultSmallGroupID)) > 0)
                group.ErrorMessage = string.Format("There is already a group named \"{0}\".", group.Description.Trim());
            return group.ErrorMessage.Length == 0;
        }

        public bool Add(cGroup group)
        {
            // Writes the trimmed name and location and passes each lookup id through
            // cDatabase.IdOrNull. The new id from the returning clause is stored on the record.
            // Exceptions are not caught.
            group.AdultSmallGroupID = Convert.ToInt32(_Database.GetSingleValue(@"insert into adultsmallgroup (description, grouptypeid, lifestageid, frequencyid, meetingdayid, timeofdayid, location, takesattendance, inuse, userid)
                values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9) returning adultsmallgroupid",
                group.Description.Trim(), cDatabase.IdOrNull(group.GroupTypeID), cDatabase.IdOrNull(group.LifeStageID), cDatabase.IdOrNull(group.FrequencyID), cDatabase.IdOrNull(group.MeetingDayID),
                cDatabase.IdOrNull(group.TimeOfDayID), group.Location.Trim(), group.TakesAttendance, group.InUse, group.UserId));
            return true;
        }

        public bool Update(cGroup group)
        {
            // Zero affected rows means the id no longer exists, which is reported through
            // ErrorMessage.
            if (_Database.Execute(@"update adultsmallgroup set description = @p0, grouptypeid = @p1, lifestageid = @p2, frequencyid = @p3, meetingdayid = @p4,
                timeofdayid = @p5, location = @p6, takesattendance = @p7, inuse = @p8, userid = @p9, lastupdate = localtimestamp where adultsmallgroupid = @p10",
                group.Description.Trim(), cDatabase.IdOrNull(group.GroupTypeID), cDatabase.IdOrNull(group.LifeStageID), cDatabase.IdOrNull(group.FrequencyID), cDatabase.IdOrNull(group.MeetingDayID),
                cDatabase.IdOrNull(group.TimeOfDayID), group.Location.Trim(), group.TakesAttendance, group.InUse, group.UserId, group.AdultSmallGroupID) == 0)
            {
                group.ErrorMessage = "The group no longer exists.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// A group with memberships or attendance is kept (it can be made inactive instead).
        /// </summary>
        public bool Delete(cGroup group)
        {
            // One query adds the membership count to the attendance count. For example, 0
            // memberships and 2 attendance rows give 2, which blocks the delete. Memberships count
            // whatever their dates.
            int _members = Convert.ToInt32(_Database.GetSingleValue("select (select count(*) from personadultsmallgroup where adultsmallgroupid = @p0) + (select count(*) from personadultsmallgroupattendance where adultsmallgroupid = @p0)", group.AdultSmallGroupID));
            if (_members > 0)
            {
                group.ErrorMessage = "This group has members or attendance and cannot be deleted; clear Active instead.";
                return false;
            }
            _Database.Execute("delete from adultsmallgroup where adultsmallgroupid = @p0", group.AdultSmallGroupID);
            return true;
        }

        public bool GroupTakesAttendance(int adultSmallGroupId)
        {
            object _v = _Database.GetSingleValue("select takesattendance from adultsmallgroup where adultsmallgroupid = @p0", adultSmallGroupId);
            // An unknown group, which returns no row, and a null column both read as false.
            return _v != null && _v != DBNull.Value && Convert.ToBoolean(_v);
        }
        #endregion

        #region attendance
        /// <summary>
        /// The members of the group on the date (and whoever attended then): PersonId, LastName,
        /// FirstName, Role and Attended.
        /// </summary>
        public DataTable GetAttendanceSheet(int adultSmallGroupId, DateTime attendanceDate)
        {
            // Persons come from the union of memberships covering the date and attendance rows on
            // that date. Someone who attended without a membership, or after theirs ended, still
            // appears. Role comes from the person's membership in this group with the latest
            // enddate, whatever dates it covers, and is empty when there is none. Only the date
            // part of attendanceDate is used.
            return _Database.GetDataTable(@"select p.personid as ""PersonId"", p.lastname as ""LastName"", p.firstname as ""FirstName"",
                    coalesce((select r.description from personadultsmallgroup m join lookup r on r.lookupid = m.roleid
                              where m.personid = p.personid and m.adultsmallgroupid = @p0 order by m.enddate desc limit 1), '') as ""Role"",
                    exists (select 1 from personadultsmallgroupattendance a where a.personid = p.personid and a.adultsmallgroupid = @p0 and a.attendancedate = @p1) as ""Attended""
                from person p
                where p.personid in (select personid from personadultsmallgroup where adultsmallgroupid = @p0 and @p1 between startdate and enddate
                                     union select personid from personadultsmallgroupattendance where adultsmallgroupid = @p0 and attendancedate = @p1)
                order by p.lastname, p.firstname", adultSmallGroupId, attendanceDate.Date);
        }

        /// <summary>
        /// Records who attended the group on the date: the given persons are marked present, any
        /// other attendance of the group on that date is removed.
        /// </summary>
        public void SaveAttendance(int adultSmallGroupId, DateTime attendanceDate, List<int> personIds, string userId)
        {
            // Deletes first: the group's attendance on that date for anyone not in personIds goes,
            // with the list passed as an array to PostgreSQL's any(). An empty list matches no one
            // in any(), so the whole date is cleared.
            _Database.Execute("delete from personadultsmallgroupattendance where adultsmallgroupid = @p0 and attendancedate = @p1 and not (personid = any(@p2))",
                adultSmallGroupId, attendanceDate.Date, personIds.ToArray());
            // Each insert is skipped when the row already exists, so saving the same list twice
            // still leaves one row per person.
            foreach (int _personId in personIds)
            {
                _Database.Execute(@"insert into personadultsmallgroupattendance (personid, adultsmallgroupid, attendancedate, userid)
                    select @p0, @p1, @p2, @p3 where not exists (select 1 from personadultsmallgroupattendance where personid = @p0 and adultsmallgroupid = @p1 and attendancedate = @p2)",
                    _personId, adultSmallGroupId, attendanceDate.Date, userId);
            }
        }
        #endregion

        #region reports
        // The contact columns of a person p: the family's home phone and a way to reach them
        // (e-mail, else cell).
        private const string _ContactColumns = @"
            coalesce((select f.homephone from family f where f.familynumber = p.familynumber), '') as ""HomePhone"",
            coalesce((select c.contact from personcontact c join lookup l on l.lookupid = c.contacttypeid
                      where c.personid = p.personid and l.lookuptype = 'ContactType' and l.codekey in ('HomeEmail', 'CellPhone')
                      order by l.codekey desc limit 1), '') as ""Contact""";

        /// <summary>
        /// Turns a comma-separated id string into an int array for any(). Blank parts are skipped,
        /// so "3, ,5," gives [3, 5], and a null or empty string gives an empty array that matches
        /// no rows. A non-numeric part throws FormatException.
        /// </summary>
        private static int[] idList(string ids)
        {
            List<int> _list = new List<int>();
            foreach (string _id in (ids ?? string.Empty).Split(','))
            {
                if (_id.Trim().Length > 0)
                    _list.Add(Convert.ToInt32(_id.Trim()));
            }
            return _list.ToArray();
        }

        /// <summary>
        /// Attendees: every attendance in the groups (groupIds, comma separated) between the dates.
        /// Absentees (attendees false): for the one group adultSmallGroupId, each meeting date (a
        /// date with attendance recorded) between the dates that a member missed, for members who
        /// missed at least missedWeeks meetings. Columns PersonID, LastName, FirstName,
        /// AttendanceDate, HomePhone, Contact.
        /// </summary>
        public DataTable AttendanceReport(DateTime startDate, DateTime endDate, int adultSmallGroupId, string groupIds, bool attendees, bool orderByName, int missedWeeks)
        {
            // Either ordering ends in columns that fully order the rows. By name, each person's
            // dates stay together; otherwise each date lists its persons by name.
            string _order = orderByName ? "\"LastName\", \"FirstName\", \"PersonID\", \"AttendanceDate\"" : "\"AttendanceDate\", \"LastName\", \"FirstName\", \"PersonID\"";
            if (attendees)
            {
                // This mode reads groupIds and ignores adultSmallGroupId and missedWeeks. Both
                // dates are inclusive. A person who attended two selected groups on one date gets
                // two rows.
                return _Database.GetDataTable(@"select p.personid as ""PersonID"", p.lastname as ""LastName"", p.firstname as ""FirstName"", a.attendancedate as ""AttendanceDate"", " + _ContactColumns + @"
                    from personadultsmallgroupattendance a join person p on p.personid = a.personid
                    where a.adultsmallgroupid = any(@p0) and a.attendancedate between @p1 and @p2
                    order by " + _order, idList(groupIds), startDate.Date, endDate.Date);
            }
            // The meeting CTE holds each distinct date in the range on which anyone attended the
            // group. The missed CTE pairs each member whose membership covers a meeting date with
            // that date when they have no attendance then; the group by merges overlapping
            // memberships. A person is listed when their miss count reaches missedWeeks. For
            // example, with four meeting dates and missedWeeks 2, a member absent twice gets two
            // rows and one absent once gets none. A missedWeeks of 0 or 1 lists every miss.
            return _Database.GetDataTable(@"with meeting as (select distinct attendancedate from personadultsmallgroupattendance
                                     where adultsmallgroupid = @p0 and attendancedate between @p1 and @p2),
                     missed as (select m.personid, d.attendancedate from personadultsmallgroup m
                                join meeting d on d.attendancedate between m.startdate and m.enddate
                                where m.adultsmallgroupid = @p0
                                  and not exists (select 1 from personadultsmallgroupattendance a where a.personid = m.personid and a.adultsmallgroupid = @p0 and a.attendancedate = d.attendancedate)
                                group by m.personid, d.attendancedate)
                select p.personid as ""PersonID"", p.lastname as ""LastName"", p.firstname as ""FirstName"", x.attendancedate as ""AttendanceDate"", " + _ContactColumns + @"
                from missed x join person p on p.personid = x.personid
                where (select count(*) from missed y where y.personid = x.personid) >= @p3
                order by " + _order, adultSmallGroupId, startDate.Date, endDate.Date, missedWeeks);
        }

        /// <summary>
        /// Persons whose first attendance in one of the groups was on the date: LastName,
        /// FirstName, GroupName, HomePhone, Contact.
        /// </summary>
        public DbDataReader GetNewAttendees(string groupIds, string attendanceDate)
        {
            // attendanceDate is a string converted by Convert.ToDateTime under the current
            // culture. A person counts as new in each group where they have no earlier attendance,
            // so the same person can appear once per group.
            return _Database.GetReader(@"select p.lastname as ""LastName"", p.firstname as ""FirstName"", g.description as ""GroupName"", " + _ContactColumns + @"
                from personadultsmallgroupattendance a join person p on p.personid = a.personid
                join adultsmallgroup g on g.adultsmallgroupid = a.adultsmallgroupid
                where a.adultsmallgroupid = any(@p0) and a.attendancedate = @p1
                  and not exists (select 1 from personadultsmallgroupattendance b where b.personid = a.personid and b.adultsmallgroupid = a.adultsmallgroupid and b.attendancedate < @p1)
                order by g.description, p.lastname, p.firstname", idList(groupIds), Convert.ToDateTime(attendanceDate).Date);
        }

        /// <summary>
        /// One row per selected group: GroupName and AttendanceCount on the date.
        /// </summary>
        public DbDataReader GetQuickCount(string groupIds, string attendanceDate)
        {
            // Because the count is a subquery per group, a selected group with no attendance on
            // the date still gets a row with 0. Ids that match no group give no row.
            return _Database.GetReader(@"select g.description as ""GroupName"",
                    (select count(*) from personadultsmallgroupattendance a where a.adultsmallgroupid = g.adultsmallgroupid and a.attendancedate = @p1) as ""AttendanceCount""
                from adultsmallgroup g where g.adultsmallgroupid = any(@p0) order by g.description", idList(groupIds), Convert.ToDateTime(attendanceDate).Date);
        }

        /// <summary>
        /// Persons of the school grades (gradeIds, comma separated) who were checked in on the day
        /// and were in no adult small group then: LastName, FirstName, ClassName (their grade),
        /// HomePhone, Contact.
        /// </summary>
        public DbDataReader GetAttendsSundayNotInSmallGroup(string gradeIds, string attendanceDate)
        {
            // Check-in is read from the attendance table by a servicedate equal to the day. A
            // membership in any group that covers the day excludes the person. A person with no
            // school grade never matches, since schoolgradeid must be in the list.
            return _Database.GetReader(@"select p.lastname as ""LastName"", p.firstname as ""FirstName"", coalesce(gr.description, '') as ""ClassName"", " + _ContactColumns + @"
                from person p left join lookup gr on gr.lookupid = p.schoolgradeid
                where p.schoolgradeid = any(@p0)
                  and exists (select 1 from attendance a where a.personid = p.personid and a.servicedate = @p1)
                  and not exists (select 1 from personadultsmallgroup m where m.personid = p.personid and @p1 between m.startdate and m.enddate)
                order by p.lastname, p.firstname", idList(gradeIds), Convert.ToDateTime(attendanceDate).Date);
        }
        #endregion
    }
}
