namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response for Table Unlock Notification for Payment Acceptance Terminal
    /// </summary>
    public class TableUnlockNotificationParameter
    {
        /// <summary>
        /// Table that the terminal has released.
        /// </summary>
        public string tableId;

        public string tpi;
    }
}
