using System;
using System.Collections.Generic;

namespace MelroLor.PaymentSense.RequestMessages.PAT
{
    /// <summary>
    /// This class is related to the request message for List Tables of payment acceptance terminal
    /// </summary>
    public class TableListParameter
    {
        /// <summary>
        /// Parameters of a terminal request for the waiter's table list.
        /// </summary>
        public string waiterId { get; set; }

        public string currency { get; set; }

        public int timeout { get; set; }

        public String tpi { get; set; }
    }
}
