using MelroLor.PaymentSense.ResponseMessages;
using System.Collections.Generic;

namespace MelroLor.PaymentSense.RequestMessages.PAT
{
    /// <summary>
    /// This class is related to the request for List Tables for Payment Acceptance Terminal
    /// </summary>
    public class TableListRequestMessage : ResponseMessageBase
    {
        /// <summary>
        /// Hides the base id; both serialise under the name id, so only this one is set.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Terminal request for a table list, answered by tableListResponse with the same id.
        /// </summary>
        public string method { get; set; }

        public TableListParameter @params { get; set; }
    }
}
