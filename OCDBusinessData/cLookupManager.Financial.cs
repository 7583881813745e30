/*
 * Returns the ids of four giving accounts by their code key. Each read of a property runs its own
 * query, and nothing is cached between calls.
 */
using System;

namespace OCDBusinessData
{
    /// <summary>The GL accounts the giving statements total on their own, by code key.</summary>
    public partial class cLookupManager
    {
        public int CapitalAccountId { get { return givingAccountId("Capital"); } }
        public int GeneralAccountId { get { return givingAccountId("General"); } }
        public int HWYAAccountId { get { return givingAccountId("HWYA"); } }
        public int MissionsAccountId { get { return givingAccountId("Missions"); } }

        private int givingAccountId(string codeKey)
        {
            object o = _Database.GetSingleValue("select givingaccountid from givingaccount where codekey = @p0", codeKey);
            // A null or DBNull result gives 0 instead of a conversion error.
            return (o == null || o == DBNull.Value) ? 0 : Convert.ToInt32(o);
        }
    }
}
