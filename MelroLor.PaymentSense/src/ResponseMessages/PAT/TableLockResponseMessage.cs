using System;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response message for Lock Table of payment acceptance terminal
    /// </summary>
    public class TableLockResponseMessage : EventArgs
    {
        /// <summary>
        /// Answer to a table lock request; id must echo the request id.
        /// </summary>
        public string jsonrpc { get; set; }

        public int id { get; set; }

        public TableLockResponseParameter result { get; set; }
    }
}
