/*
 * Balance section of a PAT report: overall sales, refund, cashback and gratuity totals and counts,
 * plus per-issuer and per-waiter totals.
 */
namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class defines the Report Balance parameters for a payment acceptance terminal - Report Notification
    /// </summary>
    public class ReportBalance
    {
        public string currency { get; set; }

        /// <summary>
        /// A single issuer totals object, holding only the base sales and refund figures.
        /// </summary>
        public IssuerTotalParamters issuerTotals { get; set; }

        public int totalAmount { get; set; }

        public int totalCashbackAmount { get; set; }

        public int totalCashbackCount { get; set; }

        public int totalGratuityAmount { get; set; }

        public int totalGratuityCount { get; set; }

        public int totalRefundsAmount { get; set; }

        public int totalRefundsCount { get; set; }

        public int totalSalesAmount { get; set; }

        public int totalSalesCount { get; set; }

        /// <summary>
        /// Kept as text and not parsed into a time.
        /// </summary>
        public string totalsSince { get; set; }

        /// <summary>
        /// Waiter totals add gratuity and cashback figures to the base totals.
        /// </summary>
        public WaiterToalParamters waiterTotals { get; set; }
    }
}
