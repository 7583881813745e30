/*
 * Holds one deposit record. BatchDate defaults to the moment of creation, UserId is set by the
 * constructor, and ErrorMessage carries the reason an operation on the deposit failed.
 */
using System;

namespace OCDBusinessData
{
    public class cDeposit
    {
        public int DepositId;
        public DateTime BatchDate = DateTime.Now;
        /// <summary>DateTime.MinValue while the deposit has not gone to the bank.</summary>
        public DateTime DepositDate = DateTime.MinValue;
        public string SlipNumber = string.Empty;
        public bool Electronic;
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cDeposit(string userId)
        {
            UserId = userId;
        }
    }
}
