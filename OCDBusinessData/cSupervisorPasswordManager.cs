using System;

namespace OCDBusinessData
{
    /// <summary>
    /// The supervisor passwords, one per code key and campus.
    /// </summary>
    public class cSupervisorPasswordManager
    {
        private cDatabase _Database;

        public cSupervisorPasswordManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// The stored password, or an empty string when none is set (no entry then matches, as
        /// an empty entry is refused before comparing).
        /// </summary>
        public string GetPassword(string codeKey, int campusId)
        {
            object _o = _Database.GetSingleValue("select password from supervisorpassword where codekey = @p0 and campusid = @p1", codeKey, campusId);
            return _o == null || _o == DBNull.Value ? string.Empty : _o.ToString();
        }

        /// <summary>
        /// The id of the password of the code key and campus, or 0 when there is none.
        /// </summary>
        public int GetPasswordID(string codeKey, int campusId)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(supervisorpasswordid), 0) from supervisorpassword where codekey = @p0 and campusid = @p1", codeKey, campusId));
        }

        /// <summary>
        /// A password needs characters and no capitals: entries are lower-cased before
        /// they are compared, so a password with capitals could never match.
        /// </summary>
        public bool Validate(cSupervisorPassword p)
        {
            p.ErrorMessage = string.Empty;
            if (p.Password == null || p.Password.Trim().Length == 0)
                p.ErrorMessage = "Please enter a password";
            else if (p.Password != p.Password.ToLower())
                p.ErrorMessage = "The password must be in lower case letters";
            else if (p.CodeKey == null || p.CodeKey.Length == 0)
                p.ErrorMessage = "The password type is missing";
            return p.ErrorMessage.Length == 0;
        }

        public bool Add(cSupervisorPassword p)
        {
            try
            {
                p.SupervisorPasswordID = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into supervisorpassword (codekey, description, password, campusid, userid) values (@p0, @p1, @p2, @p3, @p4) returning supervisorpasswordid",
                    p.CodeKey, p.Description ?? string.Empty, p.Password, p.CampusID, p.UserId));
                return true;
            }
            catch (Exception ex)
            {
                p.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cSupervisorPassword p)
        {
            try
            {
                if (_Database.Execute("update supervisorpassword set codekey = @p1, description = @p2, password = @p3, campusid = @p4, userid = @p5, lastupdate = localtimestamp where supervisorpasswordid = @p0",
                    p.SupervisorPasswordID, p.CodeKey, p.Description ?? string.Empty, p.Password, p.CampusID, p.UserId) == 0)
                {
                    p.ErrorMessage = "The password record no longer exists";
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
    }
}
