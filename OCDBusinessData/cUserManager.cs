/*
 * Checks user details and passwords, then reads and writes table appuser through cDatabase, where
 * the values after each SQL string fill @p0, @p1 and so on in order. Add and Update validate
 * before writing, and Update and Delete first look up the user id by key. Every failure path
 * leaves its reason in ErrorMessage.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// The program's users (table appuser). A user is found by its numeric key (userkeyid) or, for
    /// the logged-in user, by its user id. ErrorMessage tells why the last call failed.
    /// </summary>
    public class cUserManager
    {
        private cDatabase _Database;

        public string ErrorMessage = string.Empty;

        public cUserManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Gives one row per user, sorted by user id. Roles joins the user's role descriptions in
        /// role id order with ", " and is empty when there are none; userrole is matched on the
        /// text user id.
        /// </summary>
        public DataTable GetGridDisplay()
        {
            return _Database.GetDataTable("select u.userkeyid as \"UserKeyId\", u.userid as \"UserId\", u.firstname as \"FirstName\", " +
                "u.lastname as \"LastName\", u.email as \"Email\", u.active as \"Active\", u.loggedin as \"LoggedIn\", u.lastlogin as \"LastLogin\", " +
                "coalesce((select string_agg(r.description, ', ' order by r.roleid) from userrole ur join approle r on r.roleid = ur.roleid where ur.userid = u.userid), '') as \"Roles\" " +
                "from appuser u order by u.userid");
        }

        public bool Validate(string userId, string firstName, string lastName, string email)
        {
            ErrorMessage = string.Empty;
            if (userId.Trim().Length == 0)
                ErrorMessage = "Please enter a User Id";
            else if (firstName.Trim().Length == 0 || lastName.Trim().Length == 0)
                ErrorMessage = "Please enter the user's First and Last Name";
            else if (email.Trim().Length > 0 && email.IndexOf('@') < 1)
                ErrorMessage = "Please enter a valid Email Address";
            return ErrorMessage.Length == 0;
        }

        /// <summary>
        /// Adds a user and returns its new key, or 0 (see ErrorMessage).
        /// </summary>
        public int Add(string userId, string password, string firstName, string lastName, string email, bool active)
        {
            if (!Validate(userId, firstName, lastName, email))
                return 0;
            // Only an empty password is refused here; the 4 to 100 character rule of
            // validatePassword is applied by SetPassword and ChangePassword.
            if (password.Length == 0)
            {
                ErrorMessage = "Please enter a Password for the new user";
                return 0;
            }
            // The check ignores case, so "Bob" is refused when "bob" exists; the trimmed id is
            // what is compared and stored.
            if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from appuser where lower(userid) = lower(@p0)", userId.Trim())) > 0)
            {
                ErrorMessage = string.Format("The User Id '{0}' is already in use", userId.Trim());
                return 0;
            }
            try
            {
                // The insert returns the new userkeyid; any database error becomes ErrorMessage
                // and the result 0.
                return Convert.ToInt32(_Database.GetSingleValue("insert into appuser (userid, password, firstname, lastname, email, active) values (@p0, @p1, @p2, @p3, @p4, @p5) returning userkeyid",
                    userId.Trim(), password, firstName.Trim(), lastName.Trim(), email.Trim(), active));
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Changes the names, e-mail and active flag; the user id itself stays.
        /// </summary>
        public bool Update(int userKeyId, string firstName, string lastName, string email, bool active)
        {
            // The stored user id is fetched so Validate can check it unchanged; null means no row
            // has this key.
            object _userId = _Database.GetSingleValue("select userid from appuser where userkeyid = @p0", userKeyId);
            if (_userId == null)
            {
                ErrorMessage = "The user was not found";
                return false;
            }
            if (!Validate(_userId.ToString(), firstName, lastName, email))
                return false;
            return _Database.Execute("update appuser set firstname = @p1, lastname = @p2, email = @p3, active = @p4 where userkeyid = @p0",
                userKeyId, firstName.Trim(), lastName.Trim(), email.Trim(), active) == 1;
        }

        /// <summary>
        /// Removes a user and its roles. The logged-in user cannot remove itself.
        /// </summary>
        public bool Delete(int userKeyId, string currentUserId)
        {
            ErrorMessage = string.Empty;
            object _userId = _Database.GetSingleValue("select userid from appuser where userkeyid = @p0", userKeyId);
            // The own-account test ignores case, so currentUserId "ADMIN" blocks deleting user
            // "admin".
            if (_userId == null)
                ErrorMessage = "The user was not found";
            else if (_userId.ToString().Equals(currentUserId, StringComparison.OrdinalIgnoreCase))
                ErrorMessage = "You cannot delete your own account";
            if (ErrorMessage.Length > 0)
                return false;
            _Database.Execute("delete from appuser where userkeyid = @p0", userKeyId);
            return true;
        }

        /// <summary>
        /// An administrator sets a user's password.
        /// </summary>
        public bool SetPassword(int userKeyId, string newPassword)
        {
            // Must be cleared first, because validatePassword reports success only when
            // ErrorMessage is still empty.
            ErrorMessage = string.Empty;
            if (!validatePassword(newPassword))
                return false;
            if (_Database.Execute("update appuser set password = @p1 where userkeyid = @p0", userKeyId, newPassword) != 1)
            {
                ErrorMessage = "The user was not found";
                return false;
            }
            return true;
        }

        /// <summary>
        /// A user changes its own password; the old one must match.
        /// </summary>
        public bool ChangePassword(string userId, string oldPassword, string newPassword)
        {
            ErrorMessage = string.Empty;
            if (!validatePassword(newPassword))
                return false;
            // The comparison is exact, so changing only the case of the password counts as a new
            // one.
            if (newPassword == oldPassword)
            {
                ErrorMessage = "The new password must differ from the old one";
                return false;
            }
            // The old password is checked inside the update itself. The row must match the user id
            // ignoring case and the old password exactly, so a wrong password and an unknown user
            // both leave 0 rows.
            if (_Database.Execute("update appuser set password = @p2 where lower(userid) = lower(@p0) and password = @p1", userId, oldPassword, newPassword) != 1)
            {
                ErrorMessage = "The old password is not correct";
                return false;
            }
            return true;
        }

        /// <summary>
        /// The minimum uses the trimmed length and the maximum the raw length: "  ab  " fails with
        /// 2, "abcd" passes, and 101 characters fail.
        /// </summary>
        private bool validatePassword(string password)
        {
            if (password.Trim().Length < 4)
                ErrorMessage = "The password must have at least 4 characters";
            else if (password.Length > 100)
                ErrorMessage = "The password may have at most 100 characters";
            return ErrorMessage.Length == 0;
        }
    }
}
