using System;
using System.Linq;

namespace MelroLor.PaymentSense.ResponseMessages
{
    /// <summary>
    /// The class is the base class of any response messages from PaymentSense
    /// </summary>
    public abstract class ResponseMessageBase : EventArgs
    {
        /// <summary>
        /// The version of the JSON RPC protocol in use
        /// </summary>
        public string jsonrpc { get; set; }

        /// <summary>
        /// Used to upniquely identify the request, POST only
        /// </summary>
        public int id { get; set; }
    }
}
