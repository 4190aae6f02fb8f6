using System;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response for Table Unlock Notification for Payment Acceptance Terminal
    /// </summary>
    public class TableUnlockNotificationResponseMessage : EventArgs
    {
        /// <summary>
        /// Notification that a table lock was released; it has no id.
        /// </summary>
        public string jsonrpc { get; set; }

        public string method { get; set; }

        public TableUnlockNotificationParameter @params;
    }
}
