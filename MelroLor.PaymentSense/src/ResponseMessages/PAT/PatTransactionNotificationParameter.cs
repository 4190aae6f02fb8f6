using System.Collections.Generic;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response for Transaction Notification for Payment Acceptance Terminal
    /// </summary>
    public class PatTransactionNotificationParameter
    {
        /// <summary>
        /// Pay-at-table transaction notification for one table, with the payments made against it.
        /// </summary>
        public string tpi { get; set; }

        public string merchantAddress { get; set; }

        public string merchantId { get; set; }

        public string merchantName { get; set; }

        public string tableId { get; set; }

        public string waiterId { get; set; }

        /// <summary>
        /// Amounts are ints in the smallest currency unit, like the other messages.
        /// </summary>
        public int amountBase { get; set; }

        public int amountCashback { get; set; }

        public int amountGratuity { get; set; }

        public int amountTotal { get; set; }

        /// <summary>
        /// One entry per payment taken at the table; may be null when the notification lists none.
        /// </summary>
        public IList<Payments> Payments { get; set; }
    }
}
