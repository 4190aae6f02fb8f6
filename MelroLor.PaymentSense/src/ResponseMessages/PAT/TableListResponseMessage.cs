using System;
using System.Collections.Generic;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response message for List Tables of payment acceptance terminal
    /// </summary>
    public class TableListResponseMessage : EventArgs
    {
        /// <summary>
        /// Answer to a table list request; id must echo the request id.
        /// </summary>
        public string jsonrpc { get; set; }

        public int id { get; set; }

        public TableListResponseParameter result { get; set; }
    }
}
