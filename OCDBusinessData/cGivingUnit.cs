/*
 * Carries a giving unit's id, the acting user's id and an error message.
 */
namespace OCDBusinessData
{
    public class cGivingUnit
    {
        public int GivingUnitId;
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cGivingUnit(string userId)
        {
            UserId = userId;
        }
    }
}
