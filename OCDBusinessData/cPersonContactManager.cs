/*
 * Validates, stores, loads and lists a person's contact entries through cDatabase, with
 * cPersonContact as both input and result. Add and Update run Validate first and store the contact
 * text trimmed. Every write catches database exceptions and reports them in ErrorMessage with a
 * false return.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// A person's phones and e-mail addresses (table personcontact, type from lookup ContactType).
    /// </summary>
    public class cPersonContactManager
    {
        private cDatabase _Database;

        public cPersonContactManager(cDatabase db)
        {
            _Database = db;
        }

        public bool Validate(cPersonContact c)
        {
            // A contact type of 0 means nothing was chosen. A null or blank contact fails; the
            // trimming here is only for the check.
            if (c.ContactTypeId == 0)
                c.ErrorMessage = "Please select a contact type";
            else if ((c.Contact ?? string.Empty).Trim().Length == 0)
                c.ErrorMessage = "Please enter the contact";
            else
                return true;
            return false;
        }

        public bool Add(cPersonContact c)
        {
            if (!Validate(c))
                return false;
            try
            {
                // The contact is trimmed before saving, e.g. '  x ' is stored as 'x'. The returned
                // key is kept on the object.
                c.PersonContactId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into personcontact (personid, contacttypeid, contact, directoryid, userid) values (@p0, @p1, @p2, @p3, @p4) returning personcontactid",
                    c.PersonId, c.ContactTypeId, c.Contact.Trim(), c.DirectoryId, c.UserId));
                return true;
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cPersonContact c)
        {
            if (!Validate(c))
                return false;
            try
            {
                // The id is passed first, so it binds to @p0; the other columns follow in argument
                // order from @p1.
                _Database.Execute("update personcontact set personid = @p1, contacttypeid = @p2, contact = @p3, directoryid = @p4, lastupdate = localtimestamp, userid = @p5 where personcontactid = @p0",
                    c.PersonContactId, c.PersonId, c.ContactTypeId, c.Contact.Trim(), c.DirectoryId, c.UserId);
                return true;
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Delete(cPersonContact c)
        {
            try
            {
                _Database.Execute("delete from personcontact where personcontactid = @p0", c.PersonContactId);
                return true;
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
                return false;
            }
        }

        public cPersonContact GetRecord(cPersonContact c)
        {
            DataTable t = _Database.GetDataTable("select * from personcontact where personcontactid = @p0", c.PersonContactId);
            // When the row is missing, ErrorMessage is set and the object's other fields stay as
            // they were; null is never returned.
            if (t.Rows.Count == 0)
            {
                c.ErrorMessage = "Contact not found";
                return c;
            }
            DataRow r = t.Rows[0];
            c.PersonId = Convert.ToInt32(r["personid"]);
            c.ContactTypeId = Convert.ToInt32(r["contacttypeid"]);
            c.Contact = r["contact"].ToString();
            c.DirectoryId = Convert.ToInt32(r["directoryid"]);
            return c;
        }

        /// <summary>
        /// Id, Type, Contact, Directory of a person's contacts.
        /// </summary>
        public DataTable GetGridDisplay(int personId)
        {
            // The type lookup is an inner join, so a contact whose type id has no lookup row is
            // not listed. The directory lookup is optional and shows as an empty string when
            // absent. Rows sort by the type's sortorder, then by id.
            return _Database.GetDataTable(
                "select c.personcontactid as \"Id\", l.description as \"Type\", c.contact as \"Contact\", coalesce(d.description, '') as \"Directory\" " +
                "from personcontact c join lookup l on l.lookupid = c.contacttypeid left join lookup d on d.lookupid = c.directoryid " +
                "where c.personid = @p0 order by l.sortorder, c.personcontactid", personId);
        }
    }
}
