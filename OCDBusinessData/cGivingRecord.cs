using System;
using System.Collections.Generic;

namespace OCDBusinessData
{
    /// <summary>
    /// One gift of a giving unit: what was handed in (check, bills, coin or electronic) and, in
    /// AccountAmounts, how it is split over the GL accounts.
    /// </summary>
    public class cGivingRecord
    {
        public int GivingRecordId;
        public int GivingUnitId;
        public DateTime GivingDate = DateTime.Today;
        public string CheckNumber = string.Empty;
        public decimal CheckAmount;
        public decimal BillAmount;
        public decimal CoinAmount;
        public decimal ElectronicAmount;
        public string Comment = string.Empty;
        /// <summary>0 while the gift is not in a deposit.</summary>
        public int DepositId;
        /// <summary>GL account id -> amount. Null leaves the stored split as it is on Update.</summary>
        public Dictionary<int, decimal> AccountAmounts;
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cGivingRecord(string userId)
        {
            UserId = userId;
        }

        public decimal Total
        {
            get { return CheckAmount + BillAmount + CoinAmount + ElectronicAmount; }
        }
    }
}
