/*
 * Validates, stores, loads, lists and reports a person's typed dates through cDatabase. Each
 * successful Add, Update and Delete ends with syncBirthDate, which recomputes person.birthdate
 * from the date rows that remain, so the birth date follows the writes made here. Update and
 * Delete read the row's person id before changing the row, because afterwards the old person can
 * no longer be found from it. GetDateForType, GetMostRecentDate and DateReport are read-only
 * queries over the same table.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// A person's dates (birth, joined, ...; table persondate, type from lookup DateType). A birth
    /// date is also kept on person.birthdate, which check-in and the reports read.
    /// </summary>
    public class cPersonDateManager
    {
        private cDatabase _Database;

        public cPersonDateManager(cDatabase db)
        {
            _Database = db;
        }

        private void syncBirthDate(int personId)
        {
            _Database.Execute("update person set birthdate = (select max(d.datevalue)::date from persondate d join lookup l on l.lookupid = d.datetypeid " +
                "where d.personid = @p0 and l.lookuptype = 'DateType' and l.codekey = 'Birth') where personid = @p0", personId);
        }

        public bool Validate(cPersonDate d)
        {
            // Only the type is required; DateValue is not checked here.
            if (d.DateTypeId == 0)
            {
                d.ErrorMessage = "Please select a date type";
                return false;
            }
            return true;
        }

        public bool Add(cPersonDate d)
        {
            if (!Validate(d))
                return false;
            try
            {
                d.PersonDateId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into persondate (personid, datetypeid, datevalue, userid) values (@p0, @p1, @p2, @p3) returning persondateid",
                    d.PersonId, d.DateTypeId, d.DateValue, d.UserId));
                // Runs after the insert so the new row is included in the maximum.
                syncBirthDate(d.PersonId);
                return true;
            }
            catch (Exception ex)
            {
                d.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cPersonDate d)
        {
            if (!Validate(d))
                return false;
            try
            {
                // The stored person id is read before the update; coalesce(max(...), 0) turns a
                // missing row into 0 instead of null.
                int oldPerson = Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(personid), 0) from persondate where persondateid = @p0", d.PersonDateId));
                _Database.Execute("update persondate set personid = @p1, datetypeid = @p2, datevalue = @p3, lastupdate = localtimestamp, userid = @p4 where persondateid = @p0",
                    d.PersonDateId, d.PersonId, d.DateTypeId, d.DateValue, d.UserId);
                // Both persons are refreshed when the date moved. For example, a birth date moved
                // from person 5 to person 8 recalculates person 8 with it and person 5 without it.
                syncBirthDate(d.PersonId);
                if (oldPerson != d.PersonId)
                    syncBirthDate(oldPerson);
                return true;
            }
            catch (Exception ex)
            {
                d.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Delete(cPersonDate d)
        {
            try
            {
                // Read before the delete because the row is gone afterwards; a missing row gives
                // null or DBNull, and the sync is skipped.
                object p = _Database.GetSingleValue("select personid from persondate where persondateid = @p0", d.PersonDateId);
                _Database.Execute("delete from persondate where persondateid = @p0", d.PersonDateId);
                if (p != null && p != DBNull.Value)
                    syncBirthDate(Convert.ToInt32(p));
                return true;
            }
            catch (Exception ex)
            {
                d.ErrorMessage = ex.Message;
                return false;
            }
        }

        public cPersonDate GetRecord(cPersonDate d)
        {
            // When the row is not found, ErrorMessage is set and the object is returned unchanged.
            DataTable t = _Database.GetDataTable("select * from persondate where persondateid = @p0", d.PersonDateId);
            if (t.Rows.Count == 0)
            {
                d.ErrorMessage = "Date not found";
                return d;
            }
            DataRow r = t.Rows[0];
            d.PersonId = Convert.ToInt32(r["personid"]);
            d.DateTypeId = Convert.ToInt32(r["datetypeid"]);
            d.DateValue = Convert.ToDateTime(r["datevalue"]);
            return d;
        }

        /// <summary>
        /// Id, Type, Date of a person's dates.
        /// </summary>
        public DataTable GetGridDisplay(int personId)
        {
            // The date is formatted in SQL as MM/DD/YYYY text, so the grid column holds strings.
            // The type join is inner. Rows sort by the type's sortorder, then by date.
            return _Database.GetDataTable(
                "select d.persondateid as \"Id\", l.description as \"Type\", to_char(d.datevalue, 'MM/DD/YYYY') as \"Date\" " +
                "from persondate d join lookup l on l.lookupid = d.datetypeid where d.personid = @p0 order by l.sortorder, d.datevalue", personId);
        }

        /// <summary>
        /// The latest date of the type with this code key, or DateTime.MinValue when there is none.
        /// </summary>
        public DateTime GetDateForType(string dateTypeCodeKey, int personId)
        {
            // Finds the type by code key rather than by id. max picks the latest when several
            // dates exist, and no row gives SQL null, which is mapped to DateTime.MinValue.
            object v = _Database.GetSingleValue("select max(d.datevalue) from persondate d join lookup l on l.lookupid = d.datetypeid " +
                "where d.personid = @p0 and l.lookuptype = 'DateType' and l.codekey = @p1", personId, dateTypeCodeKey);
            return v == null || v == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(v);
        }

        /// <summary>
        /// The latest date of this type as a short date, or an empty string.
        /// </summary>
        public string GetMostRecentDate(int personId, int dateTypeId)
        {
            object v = _Database.GetSingleValue("select max(datevalue) from persondate where personid = @p0 and datetypeid = @p1", personId, dateTypeId);
            // ToShortDateString formats with the current culture.
            return v == null || v == DBNull.Value ? string.Empty : Convert.ToDateTime(v).ToShortDateString();
        }

        /// <summary>
        /// Persons (column 0 PersonId) with a date of this type between start and end (with
        /// monthDayOnly, month and day only, any year), filtered by status ids and group ids
        /// (comma lists; empty = all).
        /// </summary>
        public DataTable DateReport(int dateTypeId, DateTime start, DateTime end, string statusIds, string groupIds, bool monthDayOnly)
        {
            // With monthDayOnly, dates are compared as MMDD text and the year is ignored. If
            // start's MMDD is not after end's, a plain BETWEEN is used: March 1 to March 31
            // matches '0301' through '0331'. Otherwise the range wraps over the new year: December
            // 15 to January 15 keeps MMDD >= '1215' or <= '0115', so December 20 and January 5
            // both match. Without monthDayOnly, both ends are cast to dates and included.
            string between = monthDayOnly
                ? "(case when to_char(@p1::timestamp, 'MMDD') <= to_char(@p2::timestamp, 'MMDD') then to_char(d.datevalue, 'MMDD') between to_char(@p1::timestamp, 'MMDD') and to_char(@p2::timestamp, 'MMDD') " +
                  "else to_char(d.datevalue, 'MMDD') >= to_char(@p1::timestamp, 'MMDD') or to_char(d.datevalue, 'MMDD') <= to_char(@p2::timestamp, 'MMDD') end)"
                : "d.datevalue::date between @p1::date and @p2::date";
            // Rows are ordered by the latest matching date, using only MMDD when the year is
            // ignored, then by name.
            string order = monthDayOnly ? "to_char(max(d.datevalue), 'MMDD')" : "max(d.datevalue)";
            // Grouping by person gives one row each, carrying the latest matching date. Status and
            // group filters arrive as comma lists with spaces removed, are split by
            // string_to_array and cast to int, and an empty list turns its filter off. The group
            // filter needs a persongroup row in any listed group.
            return _Database.GetDataTable(
                "select p.personid as \"PersonId\", p.lastname as \"Last Name\", p.firstname as \"First Name\", to_char(max(d.datevalue), 'MM/DD/YYYY') as \"Date\" " +
                "from persondate d join person p on p.personid = d.personid where d.datetypeid = @p0 and " + between +
                " and (@p3 = '' or p.churchstatusid = any(string_to_array(@p3, ',')::int[])) " +
                " and (@p4 = '' or exists (select 1 from persongroup pg where pg.personid = p.personid and pg.groupid = any(string_to_array(@p4, ',')::int[]))) " +
                "group by p.personid, p.lastname, p.firstname order by " + order + ", p.lastname, p.firstname",
                dateTypeId, start, end, (statusIds ?? string.Empty).Replace(" ", ""), (groupIds ?? string.Empty).Replace(" ", ""));
        }
    }
}
