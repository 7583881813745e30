/*
 * Holds one parent location's fields. UserId is written with each insert and update, and
 * ErrorMessage takes the message from the manager's Validate, Add or Update.
 */
namespace OCDBusinessData
{
    public class cParentLocation
    {
        public cParentLocation(string userId)
        {
            UserId = userId;
        }

        public int ParentLocationId;
        public string CodeKey = string.Empty;
        public string Description = string.Empty;
        public string LabelCode = string.Empty;
        public int SortOrder = 99;
        /// <summary>
        /// "A" active, "I" inactive.
        /// </summary>
        public string Status = "A";
        public string UserId;
        public string ErrorMessage = string.Empty;
    }
}
