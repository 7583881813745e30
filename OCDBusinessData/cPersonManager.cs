/*
 * Keeps person records and their family links in step through the shared cDatabase. Add, Update
 * and Delete write the person row and its personfamily rows. The Move and Copy methods relink a
 * person to other families, ending giving-unit memberships where a family is left. GetRecord and
 * the other readers build cPerson objects, search tables, e-mail strings, mailing labels and
 * maintenance lists. After a link is added or removed, person.familynumber and familyrelationid
 * are kept pointing at the person's first personfamily row. Most writers catch exceptions and
 * return false, putting the message in ErrorMessage or a ref string.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace OCDBusinessData
{
    /// <summary>
    /// Persons and their families. A person belongs to one or more families (personfamily);
    /// person.familynumber / familyrelationid hold the first family. Members that only other
    /// areas use are in the cPersonManager.*.cs parts.
    /// </summary>
    public partial class cPersonManager
    {
        /// <summary>
        /// Every query in this part runs through this instance, and the constructor hands the same
        /// instance to each sub-manager.
        /// </summary>
        private cDatabase _Database;

        /// <summary>
        /// Builds each sub-manager from the one cDatabase, so the person, family, contact and
        /// giving-unit managers all work against the same database object.
        /// </summary>
        public cPersonManager(cDatabase db)
        {
            _Database = db;
            AddressManager = new cAddressManager(db);
            CommentManager = new cPersonCommentManager(db);
            ContactManager = new cPersonContactManager(db);
            DateManager = new cPersonDateManager(db);
            FamilyManager = new cFamilyManager(db);
            GroupManager = new cPersonGroupManager(db);
            GivingUnitManager = new cGivingUnitManager(db);
            GivingUnitPersonManager = new cGivingUnitPersonManager(db);
            SmallGroupManager = new cPersonAdultSmallGroupManager(db);
            SmallGroupAttendanceManager = new cPersonAdultSmallGroupAttendanceManager(db);
        }

        /// <summary>
        /// The sub-managers have private setters, and the constructor is the only place in these
        /// parts that assigns them, so they are never replaced after construction.
        /// </summary>
        public cAddressManager AddressManager { get; private set; }
        public cPersonCommentManager CommentManager { get; private set; }
        public cPersonContactManager ContactManager { get; private set; }
        public cPersonDateManager DateManager { get; private set; }
        public cFamilyManager FamilyManager { get; private set; }
        public cPersonGroupManager GroupManager { get; private set; }
        public cGivingUnitManager GivingUnitManager { get; private set; }
        public cGivingUnitPersonManager GivingUnitPersonManager { get; private set; }
        public cPersonAdultSmallGroupManager SmallGroupManager { get; private set; }
        public cPersonAdultSmallGroupAttendanceManager SmallGroupAttendanceManager { get; private set; }

        /// <summary>The church status id of an active member (set at start).</summary>
        public int ActiveMemberStatusID { get; set; }

        /// <summary>The code key of the group that marks a signed membership covenant.</summary>
        public string SignedCovenantCodeKey { get; set; }

        /// <summary>
        /// Turns null into an empty string and trims whitespace, so "  Ann " becomes "Ann". Text
        /// fields pass through it before being written or used as a search key, so the database
        /// never receives null for them.
        /// </summary>
        private static string s(string v)
        {
            return (v ?? string.Empty).Trim();
        }

        /// <summary>
        /// Finds the Gender lookup whose description exactly equals the trimmed text. max() picks
        /// the highest id if several match, and coalesce turns no match (for example an empty
        /// gender) into 0.
        /// </summary>
        private int genderId(string gender)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(lookupid), 0) from lookup where lookuptype = 'Gender' and description = @p0", s(gender)));
        }

        /// <summary>
        /// Collects every missing field, one message per line, instead of stopping at the first, so
        /// a blank first name plus status 0 gives two lines. An empty errors string means valid.
        /// The relation check is skipped when pf is null.
        /// </summary>
        public bool ValidatePerson(cPerson p, cPersonFamily pf, int familyId, ref string errors)
        {
            StringBuilder sb = new StringBuilder();
            if (s(p.FirstName).Length == 0) sb.AppendLine("First name is required");
            if (s(p.LastName).Length == 0) sb.AppendLine("Last name is required");
            if (p.ChurchStatusId == 0) sb.AppendLine("Church status is required");
            if (pf != null && pf.FamilyRelationId == 0) sb.AppendLine("Family relation is required");
            errors = sb.ToString();
            return errors.Length == 0;
        }

        /// <summary>
        /// Adds the person to the family (a family with FamilyId 0 is created first).
        /// </summary>
        public bool Add(cPerson p, cPersonFamily pf, cFamily f)
        {
            try
            {
                // FamilyId 0 marks a family not yet stored. Its name falls back to the person's
                // trimmed last name and its campus to the person's campus before FamilyManager.Add
                // is expected to give it an id. The family's error is copied to p so callers only
                // ever read p.ErrorMessage.
                if (f.FamilyId == 0)
                {
                    if (s(f.FamilyName).Length == 0) f.FamilyName = s(p.LastName);
                    if (f.CampusId == 0) f.CampusId = p.CampusId;
                    if (!FamilyManager.Add(f))
                    {
                        p.ErrorMessage = f.ErrorMessage;
                        return false;
                    }
                }
                // The person row is tied to the family id here; the insert below also uses
                // f.FamilyId, so both stay equal.
                p.FamilyId = f.FamilyId;
                // Inserts the person with familynumber and familyrelationid taken from the family
                // and link, making this family the person's first family. genderid is looked up
                // from the gender text. Columns not named (such as birthdate and allergies) are
                // left to the database. RETURNING hands back the new personid.
                p.PersonId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into person (familynumber, firstname, middlename, lastname, nickname, suffix, title, gender, genderid, churchstatusid, maritalstatusid, directoryid, " +
                    "schoolgradeid, familyrelationid, classid, smallgroupid, preferredserviceid, campusid, campuscorenumber, checkinrights, adultsmallgroupadmin, barcode, userid) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22) returning personid",
                    f.FamilyId, s(p.FirstName), s(p.MiddleName), s(p.LastName), s(p.PreferredName), s(p.Suffix), s(p.Title), s(p.Gender), genderId(p.Gender),
                    p.ChurchStatusId, p.MaritalStatusId, p.DirectoryId, p.SchoolGradeId, pf.FamilyRelationId, p.ClassId, p.SmallGroupId, p.PreferredServiceId,
                    p.CampusId, p.CampusCoreNumber, p.CheckInRights, p.AdultSmallGroupAdmin, s(p.BarCode), p.UserId));
                // A family added without a name takes the last name of its first person.
                _Database.Execute("update family set familyname = @p1 where familynumber = @p0 and familyname = ''", f.FamilyId, s(p.LastName));
                // The personfamily link gets the same person, family and relation as the person
                // row. This keeps the rule that person.familynumber and familyrelationid mirror
                // the person's first link.
                pf.PersonId = p.PersonId;
                pf.FamilyId = f.FamilyId;
                // RETURNING gives the new link id, so pf comes back complete for the caller.
                pf.PersonFamilyId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into personfamily (personid, familynumber, familyrelationid, userid) values (@p0, @p1, @p2, @p3) returning personfamilyid",
                    p.PersonId, f.FamilyId, pf.FamilyRelationId, p.UserId));
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the family insert, person insert or link insert lands here.
                // The message goes to the person object and the method returns false.
                p.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves the person's own fields.
        /// </summary>
        public bool Update(cPerson p)
        {
            try
            {
                // Writes every own field by personid but leaves familynumber and familyrelationid
                // alone; those change only through the family methods. genderid is recomputed from
                // the gender text on every save. When no row has the personid, nothing changes and
                // true is still returned.
                _Database.Execute(
                    "update person set firstname = @p1, middlename = @p2, lastname = @p3, nickname = @p4, suffix = @p5, title = @p6, gender = @p7, genderid = @p8, " +
                    "churchstatusid = @p9, maritalstatusid = @p10, directoryid = @p11, schoolgradeid = @p12, classid = @p13, smallgroupid = @p14, preferredserviceid = @p15, " +
                    "campusid = @p16, campuscorenumber = @p17, checkinrights = @p18, adultsmallgroupadmin = @p19, barcode = @p20, userid = @p21, lastupdate = localtimestamp where personid = @p0",
                    p.PersonId, s(p.FirstName), s(p.MiddleName), s(p.LastName), s(p.PreferredName), s(p.Suffix), s(p.Title), s(p.Gender), genderId(p.Gender),
                    p.ChurchStatusId, p.MaritalStatusId, p.DirectoryId, p.SchoolGradeId, p.ClassId, p.SmallGroupId, p.PreferredServiceId,
                    p.CampusId, p.CampusCoreNumber, p.CheckInRights, p.AdultSmallGroupAdmin, s(p.BarCode), p.UserId);
                return true;
            }
            catch (Exception ex)
            {
                p.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves the person, the relation to the family and the family's own fields.
        /// </summary>
        public bool Update(cPerson p, cPersonFamily pf, cFamily f)
        {
            // The person is saved first. If that fails, p.ErrorMessage is already set and neither
            // the link nor the family is touched.
            if (!Update(p))
                return false;
            // With no family id on the link, the family object's id is used, so the relation
            // update below targets that family.
            if (pf.FamilyId == 0 && f != null)
                pf.FamilyId = f.FamilyId;
            try
            {
                // Updates the relation on the link for this person and family.
                _Database.Execute("update personfamily set familyrelationid = @p2, lastupdate = localtimestamp, userid = @p3 where personid = @p0 and familynumber = @p1",
                    p.PersonId, pf.FamilyId, pf.FamilyRelationId, p.UserId);
                // Copies the relation into the person row only when this family is the person's
                // first family (person.familynumber matches). A relation in a second family
                // therefore never overwrites it.
                _Database.Execute("update person set familyrelationid = @p2 where personid = @p0 and familynumber = @p1", p.PersonId, pf.FamilyId, pf.FamilyRelationId);
                // The family is saved only when a stored family is given (not null, id not 0). Its
                // error is passed on through the person.
                if (f != null && f.FamilyId != 0 && !FamilyManager.Update(f))
                {
                    p.ErrorMessage = f.ErrorMessage;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                p.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes the person from the family; a person left in no family is deleted.
        /// </summary>
        public bool Delete(cPerson p, int familyId)
        {
            try
            {
                // Removes only the link to this family. The count afterwards decides between
                // deleting the person, when no links are left, and repointing the person row at a
                // remaining family. Example: a person linked to 10 and then 22, deleted from 10,
                // ends up with familynumber 22.
                _Database.Execute("delete from personfamily where personid = @p0 and familynumber = @p1", p.PersonId, familyId);
                if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from personfamily where personid = @p0", p.PersonId)) == 0)
                    _Database.Execute("delete from person where personid = @p0", p.PersonId);
                else
                    resetFirstFamily(p.PersonId, p.UserId);
                return true;
            }
            catch (Exception ex)
            {
                p.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Points person.familynumber / familyrelationid at the person's first remaining family.
        /// </summary>
        private void resetFirstFamily(int personId, string userId)
        {
            // Takes the link with the lowest personfamilyid and copies its family and relation
            // into the person row. With no links the subquery is empty and no row changes.
            _Database.Execute("update person p set familynumber = pf.familynumber, familyrelationid = pf.familyrelationid, userid = @p1, lastupdate = localtimestamp " +
                "from (select familynumber, familyrelationid from personfamily where personid = @p0 order by personfamilyid limit 1) pf where p.personid = @p0", personId, userId);
        }

        /// <summary>
        /// Always returns a cPerson. When the id is unknown, only ErrorMessage is set and the other
        /// fields keep their constructor values. Nullable id columns map to 0 and a null birthdate
        /// to DateTime.MinValue. churchstatusid, maritalstatusid, directoryid, campusid and the two
        /// flags are read without a null check, so they must hold values. Text columns that are
        /// null give an empty string through ToString().
        /// </summary>
        public cPerson GetRecord(int personId, string userId)
        {
            cPerson p = new cPerson(userId);
            DataTable t = _Database.GetDataTable("select * from person where personid = @p0", personId);
            if (t.Rows.Count == 0)
            {
                p.ErrorMessage = "Person not found";
                return p;
            }
            DataRow r = t.Rows[0];
            p.PersonId = personId;
            p.FamilyId = r["familynumber"] == DBNull.Value ? 0 : Convert.ToInt32(r["familynumber"]);
            p.FirstName = r["firstname"].ToString();
            p.MiddleName = r["middlename"].ToString();
            p.LastName = r["lastname"].ToString();
            p.PreferredName = r["nickname"].ToString();
            p.Suffix = r["suffix"].ToString();
            p.Title = r["title"].ToString();
            p.Gender = r["gender"].ToString();
            p.ChurchStatusId = Convert.ToInt32(r["churchstatusid"]);
            p.MaritalStatusId = Convert.ToInt32(r["maritalstatusid"]);
            p.DirectoryId = Convert.ToInt32(r["directoryid"]);
            p.SchoolGradeId = r["schoolgradeid"] == DBNull.Value ? 0 : Convert.ToInt32(r["schoolgradeid"]);
            p.ClassId = r["classid"] == DBNull.Value ? 0 : Convert.ToInt32(r["classid"]);
            p.SmallGroupId = r["smallgroupid"] == DBNull.Value ? 0 : Convert.ToInt32(r["smallgroupid"]);
            p.PreferredServiceId = r["preferredserviceid"] == DBNull.Value ? 0 : Convert.ToInt32(r["preferredserviceid"]);
            p.CampusId = Convert.ToInt32(r["campusid"]);
            p.CampusCoreNumber = r["campuscorenumber"] == DBNull.Value ? 0 : Convert.ToInt32(r["campuscorenumber"]);
            p.CheckInRights = Convert.ToBoolean(r["checkinrights"]);
            p.AdultSmallGroupAdmin = Convert.ToBoolean(r["adultsmallgroupadmin"]);
            p.BarCode = r["barcode"].ToString();
            p.Allergies = r["allergies"].ToString();
            p.BirthDate = r["birthdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["birthdate"]);
            return p;
        }

        /// <summary>
        /// Only the id and user are set before FamilyManager.GetRecord fills the rest.
        /// </summary>
        public cFamily GetFamilyRecord(int familyId, string userId)
        {
            cFamily f = new cFamily(userId);
            f.FamilyId = familyId;
            return FamilyManager.GetRecord(f);
        }

        /// <summary>
        /// When the person has no link to this family, the ids are still set, but PersonFamilyId
        /// and FamilyRelationId keep whatever the constructor gave them.
        /// </summary>
        public cPersonFamily GetPersonFamilyRecord(int personId, int familyId, string userId)
        {
            cPersonFamily pf = new cPersonFamily(userId);
            pf.PersonId = personId;
            pf.FamilyId = familyId;
            DataTable t = _Database.GetDataTable("select personfamilyid, familyrelationid from personfamily where personid = @p0 and familynumber = @p1", personId, familyId);
            if (t.Rows.Count > 0)
            {
                pf.PersonFamilyId = Convert.ToInt32(t.Rows[0]["personfamilyid"]);
                pf.FamilyRelationId = Convert.ToInt32(t.Rows[0]["familyrelationid"]);
            }
            return pf;
        }

        /// <summary>
        /// The number of persons in the family (1 means this person is the last one).
        /// </summary>
        public int GetPersonFamilyCount(int personId, int familyId)
        {
            // Counts every personfamily row of the family, so a result of 1 means a single linked
            // person remains.
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from personfamily where familynumber = @p0", familyId));
        }

        public int GetPersonIDByBarCode(string barCode)
        {
            // The barcode <> '' test keeps an empty code from matching people without a code.
            // Several people with one code give the lowest personid, and no match gives 0.
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(min(personid), 0) from person where barcode <> '' and barcode = @p0", s(barCode)));
        }

        /// <summary>
        /// True when a family with a person of this last name lives at this address and zip.
        /// </summary>
        public bool MatchingFamiliesExist(string lastName, string address1, string zip)
        {
            // The last name matches ignoring case, and the address matches on either the street
            // line (ignoring case) or the first five characters of the zip, so "12345-6789"
            // matches "12345". Any address row of the family counts, ended or not.
            return Convert.ToInt32(_Database.GetSingleValue(
                "select count(*) from person p join address a on a.familynumber = p.familynumber where lower(p.lastname) = lower(@p0) " +
                "and (lower(a.address1) = lower(@p1) or left(a.zip, 5) = left(@p2, 5))", s(lastName), s(address1), s(zip))) > 0;
        }

        /// <summary>
        /// The gender most often stored with this first name, or an empty string.
        /// </summary>
        public string ValidateGenderOfFirstName(string firstName)
        {
            // Counts stored Male and Female genders among people with the same first name,
            // ignoring case, and returns the more frequent one. No rows gives an empty string, and
            // a tie can return either.
            object v = _Database.GetSingleValue("select gender from person where lower(firstname) = lower(@p0) and gender in ('Male', 'Female') " +
                "group by gender order by count(*) desc limit 1", s(firstName));
            return v == null || v == DBNull.Value ? string.Empty : v.ToString();
        }

        /// <summary>
        /// A person who leaves a family leaves its giving units (givingunitperson ends today).
        /// </summary>
        private void endGivingUnits(int personId, string userId)
        {
            // Only memberships still open (ending after today) are closed; ended ones keep their
            // dates. An end date of today drops the person from the enddate > current_date filters
            // used by GetPeople and the contributor lists.
            _Database.Execute("update givingunitperson set enddate = current_date, lastupdate = localtimestamp, userid = @p1 where personid = @p0 and enddate > current_date", personId, userId);
        }

        /// <summary>
        /// Creates a new family (named after the person) and moves the person into it; the
        /// person's giving unit memberships end. familyId,
        /// fi and fn get the new family number; on failure fn gets the error.
        /// </summary>
        public bool MoveToNewFamily(string userId, int personId, ref int familyId, ref string fi, ref string fn)
        {
            // The steps run in order: read the person, create the new family on the person's
            // campus, read the old relation, move the link, then repoint the person row. The
            // relation has to be read before the link is moved, because afterwards the old family
            // no longer has the link.
            try
            {
                cPerson p = GetRecord(personId, userId);
                cFamily f = new cFamily(userId);
                f.FamilyName = p.LastName;
                f.CampusId = p.CampusId;
                if (!FamilyManager.Add(f))
                {
                    fn = f.ErrorMessage;
                    return false;
                }
                // coalesce(max()) gives 0 when the person has no link to familyId, which decides
                // whether a link must be created below.
                int relation = Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(familyrelationid), 0) from personfamily where personid = @p0 and familynumber = @p1", personId, familyId));
                // Moving the link instead of inserting a new one keeps its relation and id. Other
                // members of the old family are untouched.
                _Database.Execute("update personfamily set familynumber = @p2, lastupdate = localtimestamp, userid = @p3 where personid = @p0 and familynumber = @p1", personId, familyId, f.FamilyId, userId);
                // A relation of 0 means no link was moved, so one is inserted with relation 0. The
                // not-exists guard stops a second link to the new family.
                if (relation == 0)
                    _Database.Execute("insert into personfamily (personid, familynumber, familyrelationid, userid) select @p0, @p1, @p2, @p3 where not exists (select 1 from personfamily where personid = @p0 and familynumber = @p1)", personId, f.FamilyId, relation, userId);
                // Only familynumber is repointed; familyrelationid in the person row keeps its
                // earlier value.
                _Database.Execute("update person set familynumber = @p1, userid = @p2, lastupdate = localtimestamp where personid = @p0", personId, f.FamilyId, userId);
                endGivingUnits(personId, userId);
                // fi and fn both receive the new family's FamilyNumber text, and familyId receives
                // its id. fn carries an error message instead when the method fails.
                familyId = f.FamilyId;
                fi = f.FamilyNumber;
                fn = f.FamilyNumber;
                return true;
            }
            catch (Exception ex)
            {
                fn = ex.Message;
                return false;
            }
        }

        public bool MoveToDifferentFamily(string userId, int personId, int oldFamilyId, int familyId, int familyRelationshipId, ref string errMessage)
        {
            // Copying first means the checks for the same family and an existing link run before
            // anything is removed. A failed copy leaves the old link in place.
            if (!CopyToDifferentFamily(userId, personId, oldFamilyId, familyId, familyRelationshipId, ref errMessage))
                return false;
            try
            {
                // After the old link goes, the person row is repointed at the lowest remaining
                // personfamilyid. That may be an older family rather than the one just joined.
                // Giving-unit memberships end because a family was left.
                _Database.Execute("delete from personfamily where personid = @p0 and familynumber = @p1", personId, oldFamilyId);
                resetFirstFamily(personId, userId);
                endGivingUnits(personId, userId);
                return true;
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds the person to another family as well (a child of separated parents, say).
        /// </summary>
        public bool CopyToDifferentFamily(string userId, int personId, int oldFamilyId, int familyId, int familyRelationshipId, ref string errMessage)
        {
            // Linking a person to the family they come from is refused before any query.
            if (oldFamilyId == familyId)
            {
                errMessage = "The person is already in this family";
                return false;
            }
            try
            {
                // An existing link to the target family is refused too, so this method never gives
                // a person two links to one family. The person row is not changed, because the new
                // family is an extra one.
                if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from personfamily where personid = @p0 and familynumber = @p1", personId, familyId)) > 0)
                {
                    errMessage = "The person is already in this family";
                    return false;
                }
                _Database.Execute("insert into personfamily (personid, familynumber, familyrelationid, userid) values (@p0, @p1, @p2, @p3)", personId, familyId, familyRelationshipId, userId);
                return true;
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The first query parameter must hold a comma list of status ids without spaces, such as
        /// "3,7", which string_to_array turns into {3,7}. An empty list means no status filter.
        /// Both callers strip spaces before passing it.
        /// </summary>
        private static string statusFilter(string alias)
        {
            return "(@p0 = '' or " + alias + ".churchstatusid = any(string_to_array(@p0, ',')::int[]))";
        }

        /// <summary>
        /// The people search: PersonId, FamilyId, FamilyNumber, LastName, FirstName,
        /// PreferredName, then text columns the search box filters on (status, relation, bar code,
        /// the bank accounts a check scan reads, optionally
        /// address, contacts, groups, the date of the chosen type, last attended). Every column is
        /// text and no name has a space: the searches (fPeople from column 2, fNewFamilyMember
        /// from column 0) build a LIKE row filter over them.
        /// </summary>
        public DataTable GetPeople(bool address, bool contact, bool group, int dateTypeId, string userId, string statusIds, bool includeLastAttended)
        {
            // Builds one row per personfamily link, so a person in two families appears twice,
            // once with each family number. Ids are cast to text so every column takes a LIKE
            // filter. CheckAccounts joins the account numbers of the person's open giving units
            // with spaces.
            StringBuilder sql = new StringBuilder(
                "select p.personid::text as \"PersonId\", pf.familynumber::text as \"FamilyId\", pf.familynumber::text as \"FamilyNumber\", p.lastname as \"LastName\", " +
                "p.firstname as \"FirstName\", p.nickname as \"PreferredName\", coalesce(s.description, '') as \"Status\", coalesce(r.description, '') as \"Relation\", " +
                "p.barcode as \"BarCode\", coalesce((select string_agg(ga.accountnumber, ' ') from givingunitperson gu join givingunitaccount ga on ga.givingunitid = gu.givingunitid " +
                "where gu.personid = p.personid and gu.enddate > current_date), '') as \"CheckAccounts\"");
            // The optional columns are appended in a fixed order: address, contacts, groups, date,
            // last attended. Column positions depend on which flags are on.
            if (address)
                sql.Append(", coalesce(a.address1, '') as \"Address1\", coalesce(a.address2, '') as \"Address2\", coalesce(a.city, '') as \"City\", " +
                    "coalesce(a.state, '') as \"State\", coalesce(a.zip, '') as \"Zip\"");
            if (contact)
                sql.Append(", coalesce(f.homephone, '') as \"HomePhone\", coalesce((select string_agg(c.contact, '; ' order by c.personcontactid) from personcontact c " +
                    "where c.personid = p.personid), '') as \"Contacts\"");
            if (group)
                sql.Append(", coalesce((select string_agg(g.description, '; ' order by g.description) from persongroup pg join groups g on g.groupid = pg.groupid " +
                    "where pg.personid = p.personid), '') as \"Groups\"");
            // Shows the latest date of the chosen type as MM/DD/YYYY. The later exists-filter also
            // limits the rows to people who have a date of that type.
            if (dateTypeId > 0)
                sql.Append(", coalesce((select to_char(max(d.datevalue), 'MM/DD/YYYY') from persondate d where d.personid = p.personid and d.datetypeid = @p1), '') as \"Date\"");
            if (includeLastAttended)
                sql.Append(", coalesce((select to_char(max(at.servicedate), 'MM/DD/YYYY') from attendance at where at.personid = p.personid), '') as \"LastAttended\"");
            sql.Append(" from person p join personfamily pf on pf.personid = p.personid left join family f on f.familynumber = pf.familynumber " +
                "left join lookup s on s.lookupid = p.churchstatusid left join lookup r on r.lookupid = pf.familyrelationid ");
            // The address comes from the link's family, taking the row with the highest addressid
            // whether or not it has ended. The lateral join keeps people without an address.
            if (address)
                sql.Append("left join lateral (select * from address ad where ad.familynumber = pf.familynumber order by ad.addressid desc limit 1) a on true ");
            sql.Append("where " + statusFilter("p"));
            if (dateTypeId > 0)
                sql.Append(" and exists (select 1 from persondate d where d.personid = p.personid and d.datetypeid = @p1)");
            sql.Append(" order by p.lastname, p.firstname, p.personid");
            // Spaces are removed so "3, 7" works with the status filter. dateTypeId is always
            // passed as @p1, even when no date column uses it.
            return _Database.GetDataTable(sql.ToString(), (statusIds ?? string.Empty).Replace(" ", ""), dateTypeId);
        }

        /// <summary>
        /// Persons whose comments (peopleComments) or whose family's check-in comment contain the
        /// text; the first columns are those of GetPeople. Private comments of other users are
        /// not searched.
        /// </summary>
        public DataTable GetPeopleByComment(string userId, string comments, bool peopleComments)
        {
            // ilike between % wildcards makes a case-insensitive substring match, and % or _ typed
            // in the text act as wildcards. A comment whose type has codekey Private is searched
            // only when its userid equals the caller's, ignoring case. Untyped comments are always
            // searched.
            string where = peopleComments
                ? "exists (select 1 from personcomment c left join lookup l on l.lookupid = c.commenttypeid where c.personid = p.personid and c.comment ilike '%' || @p0 || '%' " +
                  "and (coalesce(l.codekey, '') <> 'Private' or lower(c.userid) = lower(@p1)))"
                : "f.checkincomment ilike '%' || @p0 || '%'";
            // The inner join to family leaves out links whose family row is missing. In family
            // mode, Comment holds the whole check-in comment.
            return _Database.GetDataTable(
                "select p.personid::text as \"PersonId\", pf.familynumber::text as \"FamilyId\", pf.familynumber::text as \"FamilyNumber\", p.lastname as \"LastName\", " +
                "p.firstname as \"FirstName\", p.nickname as \"PreferredName\", coalesce(s.description, '') as \"Status\", " +
                (peopleComments ? "coalesce((select string_agg(c.comment, ' | ') from personcomment c where c.personid = p.personid and c.comment ilike '%' || @p0 || '%'), '')"
                                : "f.checkincomment") + " as \"Comment\" " +
                "from person p join personfamily pf on pf.personid = p.personid join family f on f.familynumber = pf.familynumber " +
                "left join lookup s on s.lookupid = p.churchstatusid where " + where + " order by p.lastname, p.firstname",
                s(comments), userId ?? string.Empty);
        }

        /// <summary>
        /// Email, Last Name, First Name of the person with this e-mail address, or an empty array.
        /// </summary>
        public string[] GetPersonByEmailAddress(string email)
        {
            // The address matches exactly, ignoring case, over home, work and small-group e-mail.
            // When several people share it, the lowest personid wins and the stored spelling is
            // returned.
            DataTable t = _Database.GetDataTable("select c.contact, p.lastname, p.firstname from personcontact c join person p on p.personid = c.personid " +
                "join lookup l on l.lookupid = c.contacttypeid where l.codekey in ('HomeEmail', 'WorkEmail', 'SmallGroupEmail') and lower(c.contact) = lower(@p0) order by p.personid limit 1", s(email));
            if (t.Rows.Count == 0)
                return new string[0];
            return new string[] { t.Rows[0][0].ToString(), t.Rows[0][1].ToString(), t.Rows[0][2].ToString() };
        }

        /// <summary>
        /// The person's e-mail addresses, each followed by ";", in the order emailOrdering asks for.
        /// Persons whose status is not in statusIds (comma list; empty = all) give nothing.
        /// </summary>
        public string GetEmailAddresses(int personId, EmailOrderingType emailOrdering, string statusIds)
        {
            // Contacts are read in personcontactid order, and each trimmed address is followed by
            // ";". Example: home a@x and work b@y give "a@x;" for HomeFirst, "b@y;" for WorkFirst
            // and "a@x;b@y;" for other orderings. A status outside the list returns no rows, so
            // the result is "".
            DataTable t = _Database.GetDataTable("select l.codekey, c.contact from person p join personcontact c on c.personid = p.personid " +
                "join lookup l on l.lookupid = c.contacttypeid where p.personid = @p1 and l.codekey in ('HomeEmail', 'WorkEmail') and c.contact <> '' and " + statusFilter("p") +
                " order by c.personcontactid", (statusIds ?? string.Empty).Replace(" ", ""), personId);
            StringBuilder home = new StringBuilder(), work = new StringBuilder();
            foreach (DataRow r in t.Rows)
                (r[0].ToString() == "HomeEmail" ? home : work).AppendFormat("{0};", r[1].ToString().Trim());
            switch (emailOrdering)
            {
                case EmailOrderingType.HomeOnly: return home.ToString();
                case EmailOrderingType.WorkOnly: return work.ToString();
                case EmailOrderingType.HomeFirst: return home.Length > 0 ? home.ToString() : work.ToString();
                case EmailOrderingType.WorkFirst: return work.Length > 0 ? work.ToString() : home.ToString();
                default: return home.ToString() + work.ToString();
            }
        }

        /// <summary>
        /// Reads the address of the person's first family that has no end date or ends in the
        /// future, preferring the highest addressid. Returns null when there is none, and callers
        /// treat that as having no address.
        /// </summary>
        private DataRow labelAddress(int personId)
        {
            DataTable t = _Database.GetDataTable("select a.address1, a.address2, a.city, a.state, a.zip, a.mailinglabelformatid, f.familyname from person p " +
                "join family f on f.familynumber = p.familynumber join address a on a.familynumber = p.familynumber where p.personid = @p0 and (a.enddate is null or a.enddate > localtimestamp) order by a.addressid desc limit 1", personId);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>
        /// The mailing label of the person: the name line by the label format mlfid (0: the
        /// family's own format, else the person format), the street lines and "city, state zip",
        /// separated by new lines. The format's string is filled as fPerson's preview fills it:
        /// Family {0} last name; Person {0} title first, {1} last suffix; HusbandWife {0}
        /// husband's and {1} wife's first name, {2} last name (Person when one is missing).
        /// Empty when the family has no address.
        /// </summary>
        public string GetMailingLabel(int personId, int mlfid, int familyMlfid, int personMlfid)
        {
            DataRow a = labelAddress(personId);
            if (a == null)
                return string.Empty;
            // The format is chosen in order: mlfid if it is not 0, else the address's own format,
            // else personMlfid. Example: mlfid 0 with address format 0 uses personMlfid.
            int format = mlfid != 0 ? mlfid : Convert.ToInt32(a["mailinglabelformatid"]);
            if (format == 0)
                format = personMlfid;
            DataTable ft = _Database.GetDataTable("select codekey, stringformat from lookup where lookupid = @p0", format);
            // An unknown format id falls back to the Person code with "{0} {1}".
            string code = ft.Rows.Count == 0 ? "Person" : ft.Rows[0]["codekey"].ToString();
            string stringFormat = ft.Rows.Count == 0 ? "{0} {1}" : ft.Rows[0]["stringformat"].ToString();
            cPerson p = GetRecord(personId, string.Empty);
            string name;
            // Husband and wife are looked up in the person's first family.
            string husband = relationFirstName(p.FamilyId, "Husband"), wife = relationFirstName(p.FamilyId, "Wife");
            if (code == "Family")
                name = string.Format(stringFormat, p.LastName);
            else if (code == "HusbandWife" && husband.Length > 0 && wife.Length > 0)
                name = string.Format(stringFormat, husband, wife, p.LastName);
            else
            {
                // Any code other than Person uses the plain "{0} {1}", including HusbandWife with
                // one spouse missing, so that format's {2} is never needed. Example: title "Dr",
                // first "Ann", last "Lee" and no suffix give "Dr Ann Lee"; the inner Trim calls
                // drop the gaps left by empty parts.
                if (code != "Person")
                    stringFormat = "{0} {1}";
                name = string.Format(stringFormat, string.Format("{0} {1}", p.Title, p.FirstName).Trim(), string.Format("{0} {1}", p.LastName, p.Suffix).Trim());
            }
            StringBuilder sb = new StringBuilder();
            // The street lines follow the name, address2 only when it is not blank. The city line
            // ends the text with no trailing new line.
            sb.AppendLine(name.Trim());
            sb.AppendLine(a["address1"].ToString());
            if (a["address2"].ToString().Trim().Length > 0)
                sb.AppendLine(a["address2"].ToString());
            sb.Append(string.Format("{0}, {1} {2}", a["city"], a["state"], a["zip"]));
            return sb.ToString();
        }

        /// <summary>
        /// Returns the first name of the lowest personid linked to the family with that relation
        /// code, or an empty string when there is none.
        /// </summary>
        private string relationFirstName(int familyId, string relationCodeKey)
        {
            object v = _Database.GetSingleValue("select p.firstname from personfamily pf join person p on p.personid = pf.personid join lookup r on r.lookupid = pf.familyrelationid " +
                "where pf.familynumber = @p0 and r.codekey = @p1 order by p.personid limit 1", familyId, relationCodeKey);
            return v == null || v == DBNull.Value ? string.Empty : v.ToString();
        }

        /// <summary>
        /// "Last, First" with, as asked, the family's address, the person's contacts and the
        /// campus core number, one item a line, for the PDF reports.
        /// </summary>
        public string GetFormattedPerson(int personId, bool address, bool contact)
        {
            // Same as the four-argument form with the core number left off.
            return GetFormattedPerson(personId, address, contact, false);
        }

        /// <summary>
        /// Builds "Last, First", adds " (Preferred)" when present and " #n" when asked and the core
        /// number is above 0, as in "Lee, Ann (Annie) #42". Every block ends with a new line. A
        /// missing address adds nothing. Contacts appear as "Type: value" in contact-type sort
        /// order after the home phone.
        /// </summary>
        public string GetFormattedPerson(int personId, bool address, bool contact, bool coreNumber)
        {
            cPerson p = GetRecord(personId, string.Empty);
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}, {1}", p.LastName, p.FirstName);
            if (p.PreferredName.Length > 0)
                sb.AppendFormat(" ({0})", p.PreferredName);
            if (coreNumber && p.CampusCoreNumber > 0)
                sb.AppendFormat(" #{0}", p.CampusCoreNumber);
            sb.Append(Environment.NewLine);
            if (address)
            {
                DataRow a = labelAddress(personId);
                if (a != null)
                {
                    sb.AppendLine(a["address1"].ToString());
                    if (a["address2"].ToString().Trim().Length > 0)
                        sb.AppendLine(a["address2"].ToString());
                    sb.AppendLine(string.Format("{0}, {1} {2}", a["city"], a["state"], a["zip"]));
                }
            }
            if (contact)
            {
                object phone = _Database.GetSingleValue("select f.homephone from person p join family f on f.familynumber = p.familynumber where p.personid = @p0", personId);
                if (phone != null && phone != DBNull.Value && phone.ToString().Length > 0)
                    sb.AppendLine(string.Format("Home Phone: {0}", phone));
                foreach (DataRow r in _Database.GetDataTable("select l.description, c.contact from personcontact c join lookup l on l.lookupid = c.contacttypeid " +
                    "where c.personid = @p0 order by l.sortorder", personId).Rows)
                    sb.AppendLine(string.Format("{0}: {1}", r[0], r[1]));
            }
            return sb.ToString();
        }
            /// <summary>
        /// Gives every member of the family the church status (e.g. Inactive) and ends the
        /// family's open addresses today.
        /// </summary>
        public bool FamilyMovedAway(int familyId, int churchStatusId, string userId, ref string errMessage)
        {
            try
            {
                // Every person linked to the family gets the status, including people who also
                // belong to another family. The update and the address end run as two separate
                // statements.
                _Database.Execute("update person set churchstatusid = @p1, userid = @p2, lastupdate = localtimestamp where personid in (select personid from personfamily where familynumber = @p0)",
                    familyId, churchStatusId, userId);
                // Only addresses still open are ended; older end dates stay.
                _Database.Execute("update address set enddate = localtimestamp, userid = @p1, lastupdate = localtimestamp where familynumber = @p0 and (enddate is null or enddate > localtimestamp)",
                    familyId, userId);
                return true;
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Guests and visitors not seen since the date (last attendance, else when they were
        /// entered): PersonId, FamilyNumber, LastName, FirstName, Status, LastSeen.
        /// </summary>
        public DataTable GetGuestSweeperList(DateTime notSeenSince)
        {
            // greatest() skips nulls, so people with no attendance fall back to their create date.
            // A LastSeen exactly equal to the date is kept, because the test is a strict
            // less-than. Only ChurchStatus lookups with codekey Guest or Visitor are included.
            return _Database.GetDataTable(
                "select * from (select p.personid as \"PersonId\", p.familynumber as \"FamilyNumber\", p.lastname as \"LastName\", p.firstname as \"FirstName\", " +
                "s.description as \"Status\", greatest(p.createdate, (select max(a.servicedate) from attendance a where a.personid = p.personid)) as \"LastSeen\" " +
                "from person p join lookup s on s.lookupid = p.churchstatusid where s.lookuptype = 'ChurchStatus' and s.codekey in ('Guest', 'Visitor')) x " +
                "where x.\"LastSeen\" < @p0 order by x.\"LastName\", x.\"FirstName\"", notSeenSince);
        }

        /// <summary>
        /// Sets the church status of the persons in the comma list of ids; returns the rows changed.
        /// </summary>
        public int SetChurchStatus(string personIds, int churchStatusId, string userId)
        {
            // Spaces are removed and outer commas trimmed, so " 4, 9," becomes "4,9". The return
            // value is the row count Execute reports.
            return _Database.Execute("update person set churchstatusid = @p1, userid = @p2, lastupdate = localtimestamp where personid = any(string_to_array(@p0, ',')::int[])",
                (personIds ?? string.Empty).Replace(" ", "").Trim(','), churchStatusId, userId);
        }

        /// <summary>
        /// Persons that may be entered twice: the same first and last name, or the same last name
        /// and birth date. Rows of one group share the DuplicateKey.
        /// </summary>
        public DataTable GetPossibleDuplicatePersons()
        {
            // k1 is the lowercased "first last". k2 is the lowercased last name with the birth
            // date, only when a birth date exists. A person is listed when either key is shared
            // with at least one other person, and UNION drops repeated person/key pairs. Someone
            // matching on both keys shows both in DuplicateKey joined by "; " and sorts by the
            // smaller key. Example: two "ann lee" people both get DuplicateKey "ann lee" and sort
            // next to each other.
            return _Database.GetDataTable(
                "with k as (select p.personid, lower(p.firstname) || ' ' || lower(p.lastname) as k1, " +
                "case when p.birthdate is not null then lower(p.lastname) || ' ' || p.birthdate::text end as k2 from person p), " +
                "d as (select personid, k1 as dkey from k where k1 in (select k1 from k group by k1 having count(*) > 1) " +
                "union select personid, k2 from k where k2 in (select k2 from k where k2 is not null group by k2 having count(*) > 1)) " +
                "select p.personid as \"PersonId\", p.familynumber as \"FamilyId\", p.familynumber::text as \"FamilyNumber\", p.lastname as \"LastName\", " +
                "p.firstname as \"FirstName\", p.nickname as \"PreferredName\", coalesce(to_char(p.birthdate, 'MM/DD/YYYY'), '') as \"BirthDate\", " +
                "coalesce(s.description, '') as \"Status\", p.createdate as \"Entered\", x.keys as \"DuplicateKey\" " +
                "from (select personid, string_agg(dkey, '; ' order by dkey) as keys, min(dkey) as firstkey from d group by personid) x " +
                "join person p on p.personid = x.personid left join lookup s on s.lookupid = p.churchstatusid order by x.firstkey, p.personid");
        }
    }
}
