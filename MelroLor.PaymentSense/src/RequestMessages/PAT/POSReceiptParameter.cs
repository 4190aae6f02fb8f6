using System;

namespace MelroLor.PaymentSense.RequestMessages.PAT
{
    /// <summary>
    /// This class is related to the request message for POS Receipt of payment acceptance terminal
    /// </summary>
    public class POSReceiptParameter
    {
        /// <summary>
        /// Parameters of a terminal request for a table's POS receipt.
        /// </summary>
        public string tableId { get; set; }

        public string waiterId { get; set; }

        public string currency { get; set; }

        /// <summary>
        /// Max response time, in milliseconds like the other timeout fields.
        /// </summary>
        public int timeout { get; set; }

        public String tpi { get; set; }
    }
}
