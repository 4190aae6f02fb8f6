namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class defines the Waiter total parameters for a payment acceptance terminal - Report Notification
    /// </summary>
    public class WaiterToalParamters : BalanceParamtersBase
    {
        /// <summary>
        /// Waiter totals also count gratuity and cashback on top of the base sales and refunds.
        /// </summary>
        public int totalGratuityAmount { get; set; }

        public int totalGratuityCount { get; set; }

        public int totalCashbackAmount { get; set; }

        public int totalCashbackCount { get; set; }
    }
}
