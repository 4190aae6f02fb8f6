namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class defines the Receipt Line parameters for a payment acceptance terminal - Report Notification
    /// </summary>
    public class ReceiptLine
    {
        /// <summary>
        /// One printable line of a receipt or report, with its text, type and format.
        /// </summary>
        public string value { get; set; }
        public string type { get; set; }
        public string format { get; set; }
    }
}
