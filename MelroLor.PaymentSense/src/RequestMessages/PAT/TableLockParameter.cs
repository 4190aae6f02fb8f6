using System;

namespace MelroLor.PaymentSense.RequestMessages.PAT
{
    /// <summary>
    /// This class is related to the request message for Lock Table of payment acceptance terminal
    /// </summary>
    public class TableLockParameter
    {
        /// <summary>
        /// Parameters of a terminal request to lock one table for payment.
        /// </summary>
        public string waiterId { get; set; }

        public string currency { get; set; }

        public string tableId { get; set; }

        public int timeout { get; set; }

        public String tpi { get; set; }
    }
}
