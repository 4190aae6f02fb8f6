namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response message for Lock Table of payment acceptance terminal
    /// </summary>
    public class TableLockResponseParameter
    {
        /// <summary>
        /// Amount owed on the table, as an int in the smallest currency unit.
        /// </summary>
        public int amount { get; set; }

        public string currency { get; set; }

        /// <summary>
        /// Whether the table is locked for this payment.
        /// </summary>
        public bool confirmed { get; set; }
    }
}
