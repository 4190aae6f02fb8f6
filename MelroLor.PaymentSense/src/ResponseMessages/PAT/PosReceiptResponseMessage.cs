using System;
using System.Collections.Generic;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response message for POS Receipt of payment acceptance terminal
    /// </summary>
    public class PosReceiptResponseMessage : EventArgs
    {
        /// <summary>
        /// Answer to a POS receipt request; id must echo the request's id so the terminal can match
        /// it.
        /// </summary>
        public string jsonrpc { get; set; }

        public int id { get; set; }

        public PosReceiptResponseParameter result { get; set; }
    }

    /// <summary>
    /// This class is related to the response message for POS Receipt of payment acceptance terminal
    /// </summary>
    public class PosReceiptResponseParameter
    {
        /// <summary>
        /// Receipt lines sent in order, each with its own type and format.
        /// </summary>
        public List<ReceiptLine> receiptLines { get; set; }
    }
}
