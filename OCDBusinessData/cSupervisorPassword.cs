/*
 * Holds one supervisor password record, which cSupervisorPasswordManager checks with Validate,
 * saves with Add or Update, and fills ErrorMessage on failure.
 */
namespace OCDBusinessData
{
    public class cSupervisorPassword
    {
        public cSupervisorPassword(string userId)
        {
            UserId = userId;
        }

        public int SupervisorPasswordID;
        public string CodeKey = string.Empty;
        public string Description = string.Empty;
        public string Password = string.Empty;
        public int CampusID;
        public string UserId;
        public string ErrorMessage = string.Empty;
    }
}
