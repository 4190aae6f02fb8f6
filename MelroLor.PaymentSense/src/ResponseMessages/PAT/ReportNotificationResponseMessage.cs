using System;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response for Report Notification for Payment Acceptance Terminal
    /// </summary>
    public class ReportNotificationResponseMessage : EventArgs
    {
        /// <summary>
        /// Report notification from the terminal; a notification, so it has no id.
        /// </summary>
        public string jsonrpc { get; set; }

        public string method { get; set; }

        public ReportResponseParameter @params { get; set; }
    }
}
