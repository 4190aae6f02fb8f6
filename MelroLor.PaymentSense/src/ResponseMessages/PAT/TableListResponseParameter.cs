using System.Collections.Generic;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class is related to the response message for List Tables of payment acceptance terminal
    /// </summary>
    public class TableListResponseParameter
    {
        /// <summary>
        /// Currency code that applies to all listed tables.
        /// </summary>
        public string currency { get; set; }

        /// <summary>
        /// Table ids as strings; an empty list means no tables to offer.
        /// </summary>
        public List<string> tables { get; set; }
    }
}
