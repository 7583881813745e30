/*
 * Validates, stores, loads, lists and reports a person's group memberships in persongroup through
 * cDatabase. Every successful write ends with syncAllergies, which rewrites person.allergies from
 * the person's memberships in groups whose type has code key Allergy, so that text follows the
 * rows written here. Delete reads the person id before removing the row, and DeleteAllergies
 * removes several memberships by id list in one statement. Add and Update run Validate first, and
 * the write methods report database exceptions through ErrorMessage with a false return.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// A person's group memberships (table persongroup; groups and grouptype of Setup > Groups).
    /// Allergies are the groups of the group type with code key Allergy.
    /// </summary>
    public class cPersonGroupManager
    {
        private cDatabase _Database;

        public cPersonGroupManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Keeps person.allergies (the text check-in prints) in step with the allergy groups.
        /// </summary>
        private void syncAllergies(int personId)
        {
            // Joins the descriptions of the person's allergy-type groups in alphabetical order,
            // separated by comma and space; e.g. Peanuts and Dairy give 'Dairy, Peanuts'. With no
            // such groups the aggregate is null, and coalesce stores an empty string.
            _Database.Execute("update person set allergies = coalesce((select string_agg(g.description, ', ' order by g.description) from persongroup pg " +
                "join groups g on g.groupid = pg.groupid join grouptype gt on gt.grouptypeid = g.grouptypeid where pg.personid = @p0 and gt.codekey = 'Allergy'), '') " +
                "where personid = @p0", personId);
        }

        public bool Validate(cPersonGroup g)
        {
            // A group id of 0 means none was chosen. The count looks for another row of the same
            // person and group, skipping this record's own id, so editing a membership does not
            // collide with itself.
            if (g.GroupId == 0)
                g.ErrorMessage = "Please select a group";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from persongroup where personid = @p0 and groupid = @p1 and persongroupid <> @p2", g.PersonId, g.GroupId, g.PersonGroupId)) > 0)
                g.ErrorMessage = "This person is already in this group";
            else
                return true;
            return false;
        }

        public bool Add(cPersonGroup g)
        {
            if (!Validate(g))
                return false;
            try
            {
                // The event date passes through cDatabase.DateOrNull, and GetRecord turns a null
                // eventdate back into DateTime.MinValue. A null Comment is stored as an empty
                // string.
                g.PersonGroupId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into persongroup (personid, groupid, eventdate, comment, userid) values (@p0, @p1, @p2, @p3, @p4) returning persongroupid",
                    g.PersonId, g.GroupId, cDatabase.DateOrNull(g.EventDate), g.Comment ?? string.Empty, g.UserId));
                syncAllergies(g.PersonId);
                return true;
            }
            catch (Exception ex)
            {
                g.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cPersonGroup g)
        {
            if (!Validate(g))
                return false;
            try
            {
                _Database.Execute("update persongroup set personid = @p1, groupid = @p2, eventdate = @p3, comment = @p4, lastupdate = localtimestamp, userid = @p5 where persongroupid = @p0",
                    g.PersonGroupId, g.PersonId, g.GroupId, cDatabase.DateOrNull(g.EventDate), g.Comment ?? string.Empty, g.UserId);
                // Only the person now on the record is resynced.
                syncAllergies(g.PersonId);
                return true;
            }
            catch (Exception ex)
            {
                g.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Delete(cPersonGroup g)
        {
            try
            {
                // The person id is read first because the row is gone after the delete; no row
                // means no resync.
                object p = _Database.GetSingleValue("select personid from persongroup where persongroupid = @p0", g.PersonGroupId);
                _Database.Execute("delete from persongroup where persongroupid = @p0", g.PersonGroupId);
                if (p != null && p != DBNull.Value)
                    syncAllergies(Convert.ToInt32(p));
                return true;
            }
            catch (Exception ex)
            {
                g.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes the person's memberships of the given allergy group ids (comma list).
        /// </summary>
        public bool DeleteAllergies(cPerson person, string allergyIds, string userId)
        {
            try
            {
                // Spaces are removed and outer commas trimmed, e.g. ' 4, 7,' becomes '4,7' and
                // matches group ids 4 and 7. The SQL matches on group id only, not on the group's
                // type.
                _Database.Execute("delete from persongroup where personid = @p0 and groupid = any(string_to_array(@p1, ',')::int[])",
                    person.PersonId, (allergyIds ?? string.Empty).Replace(" ", "").Trim(','));
                syncAllergies(person.PersonId);
                return true;
            }
            catch (Exception ex)
            {
                // Errors are written to the person object, since no cPersonGroup is involved.
                person.ErrorMessage = ex.Message;
                return false;
            }
        }

        public cPersonGroup GetRecord(cPersonGroup g)
        {
            DataTable t = _Database.GetDataTable("select * from persongroup where persongroupid = @p0", g.PersonGroupId);
            if (t.Rows.Count == 0)
            {
                g.ErrorMessage = "Group membership not found";
                return g;
            }
            DataRow r = t.Rows[0];
            g.PersonId = Convert.ToInt32(r["personid"]);
            g.GroupId = Convert.ToInt32(r["groupid"]);
            g.EventDate = r["eventdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["eventdate"]);
            g.Comment = r["comment"].ToString();
            // GroupTypeId is looked up from the group; coalesce(max(...), 0) gives 0 when the
            // group row is gone.
            g.GroupTypeId = Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(grouptypeid), 0) from groups where groupid = @p0", g.GroupId));
            return g;
        }

        /// <summary>
        /// Id, GroupId, Group, Group Type, Date, Comment of a person's groups; groups above the
        /// user's highest role are left out.
        /// </summary>
        public DataTable GetGridDisplay(int personId, string userId)
        {
            // Only groups whose roleid is at most the highest roleid the user holds in userrole
            // are listed, and a user with no roles counts as 0. A null userId is sent as an empty
            // string. Rows sort by group type sortorder, then by group name.
            return _Database.GetDataTable(
                "select pg.persongroupid as \"Id\", pg.groupid as \"GroupId\", g.description as \"Group\", gt.description as \"Group Type\", " +
                "pg.eventdate as \"Date\", pg.comment as \"Comment\" " +
                "from persongroup pg join groups g on g.groupid = pg.groupid join grouptype gt on gt.grouptypeid = g.grouptypeid " +
                "where pg.personid = @p0 and g.roleid <= coalesce((select max(roleid) from userrole where userid = @p1), 0) " +
                "order by gt.sortorder, g.description", personId, userId ?? string.Empty);
        }

        public bool GroupTypeHasDates(int groupTypeId)
        {
            // bool_or over the matching row gives null when the type id is unknown, and coalesce
            // turns that into false.
            return Convert.ToBoolean(_Database.GetSingleValue("select coalesce(bool_or(hasdates), false) from grouptype where grouptypeid = @p0", groupTypeId));
        }

        /// <summary>
        /// Members (column 0 PersonId) of a group, with useDate those whose membership date is on
        /// or after the date, filtered by status ids (comma list; empty = all).
        /// </summary>
        public DataTable GroupReport(int groupId, bool useDate, string date, string statusIds)
        {
            // A date that does not parse leaves from at MinValue, which turns the date filter off
            // even when useDate is true; e.g. useDate true with 'abc' lists every member. The
            // resulting boolean goes to @p1, and the date filter applies only when it is true. An
            // empty status list skips the status filter.
            DateTime from;
            if (!DateTime.TryParse(date, out from))
                from = DateTime.MinValue;
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", p.lastname as \"Last Name\", p.firstname as \"First Name\", to_char(pg.eventdate, 'MM/DD/YYYY') as \"Date\" " +
                "from persongroup pg join person p on p.personid = pg.personid where pg.groupid = @p0 " +
                "and (not @p1 or pg.eventdate >= @p2::date) and (@p3 = '' or p.churchstatusid = any(string_to_array(@p3, ',')::int[])) " +
                "order by p.lastname, p.firstname", groupId, useDate && from != DateTime.MinValue, from, (statusIds ?? string.Empty).Replace(" ", ""));
        }
    }
}
