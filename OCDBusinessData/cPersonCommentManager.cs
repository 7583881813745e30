/*
 * Validates, saves, loads and lists comments on a person through cDatabase. The same
 * cPersonComment object serves as both input and carrier of the result. Add and Update run
 * Validate first. Every write turns a database exception into ErrorMessage and a false return
 * instead of throwing.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// Comments on a person (table personcomment). A comment of the Private type is seen only by
    /// the user who wrote it.
    /// </summary>
    public class cPersonCommentManager
    {
        private cDatabase _Database;

        public cPersonCommentManager(cDatabase db)
        {
            _Database = db;
        }

        public bool Validate(cPersonComment c)
        {
            // A type id of 0 means none was picked. A null comment counts as empty and whitespace
            // alone is rejected, but the text is saved untrimmed.
            if (c.CommentTypeId == 0)
                c.ErrorMessage = "Please select a comment type";
            else if ((c.Comment ?? string.Empty).Trim().Length == 0)
                c.ErrorMessage = "Please enter a comment";
            else
                return true;
            return false;
        }

        public bool Add(cPersonComment c)
        {
            if (!Validate(c))
                return false;
            try
            {
                // The new key comes back from RETURNING and is kept on the object, so later Update
                // and Delete calls find the row.
                c.PersonCommentId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into personcomment (personid, commenttypeid, comment, userid) values (@p0, @p1, @p2, @p3) returning personcommentid",
                    c.PersonId, c.CommentTypeId, c.Comment, c.UserId));
                return true;
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cPersonComment c)
        {
            if (!Validate(c))
                return false;
            try
            {
                // The id is passed as the first argument, so it is @p0 even though the WHERE
                // clause uses it last.
                _Database.Execute("update personcomment set personid = @p1, commenttypeid = @p2, comment = @p3, lastupdate = localtimestamp, userid = @p4 where personcommentid = @p0",
                    c.PersonCommentId, c.PersonId, c.CommentTypeId, c.Comment, c.UserId);
                return true;
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Delete(cPersonComment c)
        {
            try
            {
                _Database.Execute("delete from personcomment where personcommentid = @p0", c.PersonCommentId);
                return true;
            }
            catch (Exception ex)
            {
                c.ErrorMessage = ex.Message;
                return false;
            }
        }

        public cPersonComment GetRecord(cPersonComment c)
        {
            DataTable t = _Database.GetDataTable("select * from personcomment where personcommentid = @p0", c.PersonCommentId);
            // A missing row is not signalled by null. The same object comes back with ErrorMessage
            // set, so callers check that field.
            if (t.Rows.Count == 0)
            {
                c.ErrorMessage = "Comment not found";
                return c;
            }
            DataRow r = t.Rows[0];
            c.PersonId = Convert.ToInt32(r["personid"]);
            c.CommentTypeId = Convert.ToInt32(r["commenttypeid"]);
            c.Comment = r["comment"].ToString();
            return c;
        }

        /// <summary>
        /// Id, Type, Comment, Date, By of the comments this user may see.
        /// </summary>
        public DataTable GetGridDisplay(int personId, string userId)
        {
            // A comment is hidden only when its type's code key is Private and its author differs
            // from userId, compared case-insensitively. A comment of an unknown type gets an empty
            // key and is shown to everyone. A null userId is sent as an empty string, so it
            // matches only comments stored with an empty user. Rows come newest first.
            return _Database.GetDataTable(
                "select c.personcommentid as \"Id\", coalesce(l.description, '') as \"Type\", c.comment as \"Comment\", c.lastupdate as \"Date\", c.userid as \"By\" " +
                "from personcomment c left join lookup l on l.lookupid = c.commenttypeid " +
                "where c.personid = @p0 and (coalesce(l.codekey, '') <> 'Private' or lower(c.userid) = lower(@p1)) order by c.lastupdate desc", personId, userId ?? string.Empty);
        }
    }
}
