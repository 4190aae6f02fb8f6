using System;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response for Transaction Notification for Payment Acceptance Terminal
    /// </summary>
    public class PatTransactionNotificationResponseMessage : EventArgs
    {
        /// <summary>
        /// Pay-at-table transaction notification; a notification, so it carries no id.
        /// </summary>
        public string jsonrpc { get; set; }

        public string method { get; set; }

        public PatTransactionNotificationParameter @params;
    }
}
