/*
 * Keeps the campus table: reading and saving cCampus records, picking the campus for a machine,
 * and counting people per campus for the demographics grids. GetRecord and Validate report
 * problems through the record's ErrorMessage, and Add and Update turn exceptions into a false
 * result the same way, so callers check the bool or the message. Saving a campus marked main
 * clears the mark on every other campus after the save.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    public class cCampusManager
    {
        private cDatabase _Database;

        public cCampusManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// The name of the machine's campus; the main campus when the machine has none.
        /// </summary>
        public string CurrentCampusName(string machineName)
        {
            // The machine's own campus is used first. When the machine has no row or its campusid
            // is null, the main campus with the lowest id is used instead. An empty string comes
            // back when neither gives a campus.
            object _val = _Database.GetSingleValue(
                "select description from campus where campusid = coalesce((select campusid from machine where machinename = @p0), (select min(campusid) from campus where ismain))",
                machineName);
            return _val == null || _val == DBNull.Value ? string.Empty : _val.ToString();
        }

        public int GetMainCampusID()
        {
            // Gives 0 when no campus is marked main, and the lowest id when several are.
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(min(campusid), 0) from campus where ismain"));
        }

        /// <summary>
        /// Columns in the order fCampuses reads them: id, code, name, first address line, ...
        /// </summary>
        public DataTable GetGridDisplay()
        {
            return _Database.GetDataTable(
                "select campusid as \"CampusId\", codekey as \"CodeKey\", description as \"Description\", address1 as \"Address1\", " +
                "address2 as \"Address2\", city as \"City\", state as \"State\", zip as \"Zip\", phone as \"Phone\", " +
                "nextcorenumber as \"Next Core Number\", case when ismain then 'Yes' else 'No' end as \"Main\", " +
                "case when inuse then 'Yes' else 'No' end as \"In Use\" from campus order by description");
        }

        /// <summary>
        /// The {0} slot takes the caller's where clause, so any literal brace added to this text
        /// breaks string.Format. Ages come from age() against the current date. A person with no
        /// birth date is counted in neither age column, and people with another gender or none are
        /// counted in neither Male nor Female; both still count in Total.
        /// </summary>
        private const string _demographicsSql =
            "select coalesce(cs.description, '(none)') as \"Church Status\", " +
            "count(*) filter (where g.codekey = 'Male') as \"Male\", count(*) filter (where g.codekey = 'Female') as \"Female\", " +
            "count(*) filter (where date_part('year', age(p.birthdate)) < 18) as \"Under 18\", " +
            "count(*) filter (where date_part('year', age(p.birthdate)) >= 18) as \"18 and Over\", " +
            "count(*) filter (where p.birthdate is null) as \"No Birth Date\", count(*) as \"Total\" " +
            "from person p left join lookup cs on cs.lookupid = p.churchstatusid left join lookup g on g.lookupid = p.genderid " +
            "where {0} group by cs.description, cs.sortorder order by cs.sortorder, cs.description";

        /// <summary>
        /// Counts of the people assigned to the campus by church status, gender and age.
        /// </summary>
        public DataTable GetGridDisplayDemographics(int campusId)
        {
            // campusId is bound as @p0, not formatted into the text.
            return _Database.GetDataTable(string.Format(_demographicsSql, "p.campusid = @p0"), campusId);
        }

        /// <summary>
        /// As GetGridDisplayDemographics, counting everyone in a family of which anyone is assigned
        /// to the campus.
        /// </summary>
        public DataTable GetGridDisplayDemographicsIncludeFamily(int campusId)
        {
            // The subquery takes every family number with a member at this campus, so one member
            // there brings in the whole family, wherever the others are assigned.
            return _Database.GetDataTable(string.Format(_demographicsSql,
                "p.familynumber in (select familynumber from person where campusid = @p0)"), campusId);
        }

        public cCampus GetRecord(cCampus c)
        {
            // Fills the passed record in place and returns the same object. When the id is not
            // found, only ErrorMessage is set and the other fields keep their values, so the
            // caller must check ErrorMessage.
            DataTable _tbl = _Database.GetDataTable("select * from campus where campusid = @p0", c.CampusID);
            if (_tbl.Rows.Count == 0)
            {
                c.ErrorMessage = "The campus was not found.";
                return c;
            }
            DataRow _row = _tbl.Rows[0];
            c.CodeKey = _row["codekey"].ToString();
            c.Description = _row["description"].ToString();
            c.Address1 = _row["address1"].ToString();
            c.Address2 = _row["address2"].ToString();
            c.City = _row["city"].ToString();
            c.State = _row["state"].ToString();
            c.Zip = _row["zip"].ToString();
            c.Phone = _row["phone"].ToString();
            c.NextCoreNumber = Convert.ToInt32(_row["nextcorenumber"]);
            c.IsMain = Convert.ToBoolean(_row["ismain"]);
            c.InUse = Convert.ToBoolean(_row["inuse"]);
            return c;
        }

        public bool Validate(cCampus c)
        {
            // The checks run in order and the first failure wins. Names are compared trimmed and
            // without regard to case against other ids, so "North " clashes with an existing
            // "north", while an update that keeps its own name passes.
            c.ErrorMessage = string.Empty;
            if (c.Description.Trim().Length == 0)
                c.ErrorMessage = "The campus name is required.";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from campus where lower(description) = lower(@p0) and campusid <> @p1", c.Description.Trim(), c.CampusID)) > 0)
                c.ErrorMessage = "Another campus already has this name.";
            else if (c.IsMain && !c.InUse)
                c.ErrorMessage = "The main campus must be in use.";
            return c.ErrorMessage.Length == 0;
        }

        /// <summary>
        /// Only one campus is the main one: marking one main unmarks the others.
        /// </summary>
        public bool Add(cCampus c)
        {
            try
            {
                // The description is stored as given, untrimmed, even though Validate trims it for
                // its checks.
                c.CampusID = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into campus (codekey, description, address1, address2, city, state, zip, phone, nextcorenumber, ismain, inuse, userid) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11) returning campusid",
                    c.CodeKey, c.Description, c.Address1, c.Address2, c.City, c.State, c.Zip, c.Phone, c.NextCoreNumber, c.IsMain, c.InUse, c.UserId));
                // This runs after the insert, so the new id is known and excluded.
                if (c.IsMain)
                    _Database.Execute("update campus set ismain = false where campusid <> @p0", c.CampusID);
                return true;
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cCampus c)
        {
            try
            {
                // Any row count other than 1 is treated as not found. Clearing IsMain here leaves
                // the other campuses unchanged, so no campus may be main, and GetMainCampusID then
                // returns 0.
                if (_Database.Execute("update campus set codekey = @p1, description = @p2, address1 = @p3, address2 = @p4, city = @p5, state = @p6, zip = @p7, " +
                    "phone = @p8, nextcorenumber = @p9, ismain = @p10, inuse = @p11, userid = @p12, lastupdate = localtimestamp where campusid = @p0",
                    c.CampusID, c.CodeKey, c.Description, c.Address1, c.Address2, c.City, c.State, c.Zip, c.Phone, c.NextCoreNumber, c.IsMain, c.InUse, c.UserId) != 1)
                {
                    c.ErrorMessage = "The campus was not found.";
                    return false;
                }
                if (c.IsMain)
                    _Database.Execute("update campus set ismain = false where campusid <> @p0", c.CampusID);
                return true;
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
                return false;
            }
        }
    }
}
