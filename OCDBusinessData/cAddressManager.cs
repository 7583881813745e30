/*
 * Reads and writes family addresses through the cDatabase given to the constructor, passing values
 * in the order of their @p numbers. Add and Update run Validate first; a failed check or a
 * database exception then returns false with the cause in the record's ErrorMessage. Delete and
 * UpdateMailingLabelFormatId skip validation and only catch exceptions. GetRecord, GetGridDisplay
 * and GetAddressForCheckInEdit treat the highest addressid of a family as its current address.
 * ValidateZip looks up city and state by the first five characters of a zip.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// Family addresses (table address, keyed to the family number).
    /// </summary>
    public class cAddressManager
    {
        /// <summary>
        /// Set once by the constructor and used by every query of the manager.
        /// </summary>
        private cDatabase _Database;

        public cAddressManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Checks Address1, then City, then FamilyId, and keeps only the first failure in
        /// ErrorMessage. A null Address1 or City counts as blank. Address2, State, Zip and the
        /// dates are not checked. On success ErrorMessage is left as it was.
        /// </summary>
        public bool Validate(cAddress a)
        {
            if ((a.Address1 ?? string.Empty).Trim().Length == 0)
                a.ErrorMessage = "Address 1 is required";
            else if ((a.City ?? string.Empty).Trim().Length == 0)
                a.ErrorMessage = "City is required";
            else if (a.FamilyId == 0)
                a.ErrorMessage = "The address has no family";
            else
                return true;
            return false;
        }

        /// <summary>
        /// A failed validation returns false before the database is touched. The insert's returning
        /// clause gives the new addressid, which is stored in AddressId. A null Address2, State or
        /// Zip is written as an empty string.
        /// </summary>
        public bool Add(cAddress a)
        {
            if (!Validate(a))
                return false;
            try
            {
                a.AddressId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into address (familynumber, addresstypeid, address1, address2, city, state, zip, startdate, enddate, mailinglabelformatid, userid) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10) returning addressid",
                    a.FamilyId, a.AddressTypeId, a.Address1, a.Address2 ?? string.Empty, a.City, a.State ?? string.Empty, a.Zip ?? string.Empty,
                    cDatabase.DateOrNull(a.StartDate), cDatabase.DateOrNull(a.EndDate), a.MailingLabelFormatId, a.UserId));
                return true;
            }
            catch (Exception ex)
            {
                // A database exception comes back as false with its message rather than being
                // thrown, so callers read ErrorMessage.
                a.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Rewrites every column except the family number on the row with AddressId, and stamps
        /// lastupdate with the server's local timestamp. A missing row is not reported, because the
        /// result of Execute is not checked.
        /// </summary>
        public bool Update(cAddress a)
        {
            if (!Validate(a))
                return false;
            try
            {
                _Database.Execute(
                    "update address set addresstypeid = @p1, address1 = @p2, address2 = @p3, city = @p4, state = @p5, zip = @p6, startdate = @p7, enddate = @p8, " +
                    "mailinglabelformatid = @p9, lastupdate = localtimestamp, userid = @p10 where addressid = @p0",
                    a.AddressId, a.AddressTypeId, a.Address1, a.Address2 ?? string.Empty, a.City, a.State ?? string.Empty, a.Zip ?? string.Empty,
                    cDatabase.DateOrNull(a.StartDate), cDatabase.DateOrNull(a.EndDate), a.MailingLabelFormatId, a.UserId);
                return true;
            }
            catch (Exception ex)
            {
                a.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes the row by AddressId alone, without validation; true is returned even when no
        /// row matched.
        /// </summary>
        public bool Delete(cAddress a)
        {
            try
            {
                _Database.Execute("delete from address where addressid = @p0", a.AddressId);
                return true;
            }
            catch (Exception ex)
            {
                a.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Fills the given address and returns it. AddressId -1 asks for the family's current
        /// (latest) address; with none, the family's label format is 0.
        /// </summary>
        public cAddress GetRecord(cAddress a)
        {
            // AddressId -1 selects the family's row with the highest addressid. Any other value
            // reads that exact row and ignores FamilyId.
            DataTable t = a.AddressId == -1
                ? _Database.GetDataTable("select * from address where familynumber = @p0 order by addressid desc limit 1", a.FamilyId)
                : _Database.GetDataTable("select * from address where addressid = @p0", a.AddressId);
            // When nothing matches, only ErrorMessage changes, so a family lookup keeps its
            // AddressId of -1.
            if (t.Rows.Count == 0)
            {
                a.ErrorMessage = "Address not found";
                return a;
            }
            DataRow r = t.Rows[0];
            a.AddressId = Convert.ToInt32(r["addressid"]);
            a.FamilyId = Convert.ToInt32(r["familynumber"]);
            a.AddressTypeId = Convert.ToInt32(r["addresstypeid"]);
            a.Address1 = r["address1"].ToString();
            a.Address2 = r["address2"].ToString();
            a.City = r["city"].ToString();
            a.State = r["state"].ToString();
            a.Zip = r["zip"].ToString();
            // A null start or end date becomes DateTime.MinValue, the value a new cAddress uses
            // for no end date.
            a.StartDate = r["startdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["startdate"]);
            a.EndDate = r["enddate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["enddate"]);
            a.MailingLabelFormatId = Convert.ToInt32(r["mailinglabelformatid"]);
            return a;
        }

        /// <summary>
        /// AddressId, Type, Address 1, Address 2, City, State, Zip, ... of a family.
        /// </summary>
        public DataTable GetGridDisplay(int familyId)
        {
            // Column 0 is the address id. The left join with coalesce shows an empty Type for an
            // address whose addresstypeid matches no lookup row. The newest address comes first.
            return _Database.GetDataTable(
                "select a.addressid as \"AddressId\", coalesce(l.description, '') as \"Type\", a.address1 as \"Address 1\", a.address2 as \"Address 2\", " +
                "a.city as \"City\", a.state as \"State\", a.zip as \"Zip\", a.startdate as \"Start Date\" " +
                "from address a left join lookup l on l.lookupid = a.addresstypeid where a.familynumber = @p0 order by a.addressid desc", familyId);
        }

        /// <summary>
        /// Sets the mailing label format of every address of the family.
        /// </summary>
        public bool UpdateMailingLabelFormatId(cAddress a)
        {
            try
            {
                // The update is keyed on FamilyId rather than AddressId, so every address of the
                // family, past ones included, gets the same format. Validate is not run.
                _Database.Execute("update address set mailinglabelformatid = @p1, lastupdate = localtimestamp, userid = @p2 where familynumber = @p0", a.FamilyId, a.MailingLabelFormatId, a.UserId);
                return true;
            }
            catch (Exception ex)
            {
                a.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// True when the zip is already known from a stored address; city and state then get the
        /// city and state most often stored with it.
        /// </summary>
        public bool ValidateZip(string zip, ref string city, ref string state)
        {
            // Compares the first five characters of both zips, so 12345-6789 finds rows stored as
            // 12345. Rows with a blank city are ignored. Grouping by city and state and ordering
            // by the row count picks the most frequent pair; for example, three rows of one city
            // beat one row of another. A null zip is sent as an empty string.
            DataTable t = _Database.GetDataTable(
                "select city, state from address where left(zip, 5) = left(@p0, 5) and city <> '' group by city, state order by count(*) desc limit 1", zip ?? string.Empty);
            // With no match, city and state keep the values the caller passed in.
            if (t.Rows.Count == 0)
                return false;
            city = t.Rows[0]["city"].ToString();
            state = t.Rows[0]["state"].ToString();
            return true;
        }

        /// <summary>
        /// The family's current address with its home phone, for the edit-family wizard.
        /// </summary>
        public DataTable GetAddressForCheckInEdit(string familyNumber)
        {
            int n;
            // A blank or non-numeric family number makes TryParse leave n at 0, so the query looks
            // for family number 0.
            int.TryParse((familyNumber ?? string.Empty).Trim(), out n);
            // The inner join returns an empty table for a family with no address. The home phone
            // comes from the family row, and only the address with the highest addressid is
            // returned.
            return _Database.GetDataTable(
                "select a.address1 as \"Address1\", a.address2 as \"Address2\", a.city as \"City\", a.state as \"State\", a.zip as \"Zip\", " +
                "f.homephone as \"HomePhone\", f.familyid as \"FamilyId\", a.addressid as \"AddressId\" " +
                "from family f join address a on a.familynumber = f.familynumber where f.familynumber = @p0 order by a.addressid desc limit 1", n);
        }
    }
}
