using System.Collections.Generic;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This is the base class for all types of Issuer total parameters that need to be included as part of the response message for a List Tables of payment acceptance terminal - response message base
    /// </summary>
    public class BalanceParamtersBase
    {
        /// <summary>
        /// Shared totals for issuer and waiter breakdowns. Counts and amounts come in pairs, for
        /// example totalSalesCount 3 with totalSalesAmount 4500 for three sales.
        /// </summary>
        public string currency { get; set; }

        public int totalAmount { get; set; }

        public int totalRefundsAmount { get; set; }

        public int totalRefundsCount { get; set; }

        public int totalSalesAmount { get; set; }

        public int totalSalesCount { get; set; }
    }
}
