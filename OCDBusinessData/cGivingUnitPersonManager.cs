/*
 * Reads, checks, inserts, updates and deletes rows of givingunitperson through cDatabase, with
 * each row held in a cGivingUnitPerson. Add and Update run Validate first, and Delete runs
 * ValidateDelete first. A failed check writes its reason into the member's ErrorMessage and
 * returns false, so the caller reads the reason from the object it passed in. Add writes the new
 * key back onto that object, which is then ready for Update or Delete.
 */
using System;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// The members of a giving unit (table givingunitperson). A member is active while the end
    /// date lies in the future.
    /// </summary>
    public class cGivingUnitPersonManager
    {
        private cDatabase _Database;

        public cGivingUnitPersonManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>Fills the member whose GivingUnitPersonId is set; returns it, or null if not found.</summary>
        public cGivingUnitPerson GetRecord(cGivingUnitPerson member)
        {
            using (DbDataReader dr = _Database.GetReader(
                "select givingunitid, personid, startdate, enddate from givingunitperson where givingunitpersonid = @p0", member.GivingUnitPersonId))
            {
                // When no row matches, null is returned and the member keeps the field values it
                // had before.
                if (!dr.Read()) return null;
                member.GivingUnitId = dr.GetInt32(0);
                member.PersonId = dr.GetInt32(1);
                member.StartDate = dr.GetDateTime(2);
                member.EndDate = dr.GetDateTime(3);
            }
            return member;
        }

        /// <summary>
        /// A member needs a unit and a person, ends after starting, and is active in no other
        /// giving unit.
        /// </summary>
        public bool Validate(cGivingUnitPerson member)
        {
            member.ErrorMessage = string.Empty;
            // Only the first failed check sets the message. Dates are compared by day, so times
            // are ignored. The check for another active membership runs only when the end date is
            // after today. For example, a member whose end date is today or earlier is never
            // compared with other rows, so a closed membership can be saved even if the person is
            // active elsewhere. Excluding the member's own id stops a stored active member from
            // counting itself on Update.
            if (member.GivingUnitId <= 0 || member.PersonId <= 0)
                member.ErrorMessage = "A Giving Unit member needs a Giving Unit and a person.";
            else if (member.EndDate.Date < member.StartDate.Date)
                member.ErrorMessage = "The end date may not be before the start date.";
            else if (member.EndDate.Date > DateTime.Today && Convert.ToInt32(_Database.GetSingleValue(
                "select count(*) from givingunitperson where personid = @p0 and enddate > current_date and givingunitpersonid <> @p1",
                member.PersonId, member.GivingUnitPersonId)) > 0)
                member.ErrorMessage = "This person is already an active member of a Giving Unit.";
            return member.ErrorMessage.Length == 0;
        }

        public bool Add(cGivingUnitPerson member)
        {
            if (!Validate(member)) return false;
            // The insert's returning clause yields the generated key, which becomes the member's
            // id. Dates are stored without their time part.
            member.GivingUnitPersonId = Convert.ToInt32(_Database.GetSingleValue(
                "insert into givingunitperson (givingunitid, personid, startdate, enddate, userid) values (@p0, @p1, @p2, @p3, @p4) returning givingunitpersonid",
                member.GivingUnitId, member.PersonId, member.StartDate.Date, member.EndDate.Date, member.UserId));
            return true;
        }

        public bool Update(cGivingUnitPerson member)
        {
            if (!Validate(member)) return false;
            // A changed-row count other than 1 is reported as a missing member. The database sets
            // lastupdate itself.
            if (_Database.Execute(
                "update givingunitperson set givingunitid = @p1, personid = @p2, startdate = @p3, enddate = @p4, userid = @p5, lastupdate = localtimestamp " +
                "where givingunitpersonid = @p0",
                member.GivingUnitPersonId, member.GivingUnitId, member.PersonId, member.StartDate.Date, member.EndDate.Date, member.UserId) != 1)
            {
                member.ErrorMessage = "The Giving Unit member was not found.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// The last active member of a giving unit that holds contributions may not be deleted
        /// (nor terminated): the contributions would be left without anyone to give them to.
        /// </summary>
        public bool ValidateDelete(cGivingUnitPerson member)
        {
            member.ErrorMessage = string.Empty;
            // Both counts use the GivingUnitId held on the object, not the stored row, so that
            // field must be filled, for example by GetRecord, before Delete. Contributions are
            // counted for the whole unit. Other members count only if they are active, and the
            // member itself is excluded.
            int gifts = Convert.ToInt32(_Database.GetSingleValue("select count(*) from givingrecord where givingunitid = @p0", member.GivingUnitId));
            int others = Convert.ToInt32(_Database.GetSingleValue(
                "select count(*) from givingunitperson where givingunitid = @p0 and givingunitpersonid <> @p1 and enddate > current_date",
                member.GivingUnitId, member.GivingUnitPersonId));
            // For example, a unit with 3 contribution records and no other active member gives
            // gifts 3 and others 0, so the delete is refused and the message names 3 records. With
            // no contributions, even the last member may be deleted.
            if (gifts > 0 && others == 0)
            {
                member.ErrorMessage = string.Format("Delete not allowed: this is the last active member of a Giving Unit with {0} contribution record(s). " +
                    "Move the contributions or add another member first.", gifts);
                return false;
            }
            return true;
        }

        public bool Delete(cGivingUnitPerson member)
        {
            if (!ValidateDelete(member)) return false;
            if (_Database.Execute("delete from givingunitperson where givingunitpersonid = @p0", member.GivingUnitPersonId) != 1)
            {
                member.ErrorMessage = "The Giving Unit member was not found.";
                return false;
            }
            return true;
        }
    }
}
