namespace MelroLor.PaymentSense.Model
{
    /// <summary>
    /// Outgoing JSON-RPC request. id holds a CommandId value, so replies can be matched by command
    /// kind rather than per call.
    /// </summary>
    public class RequestMessage
    {
        /// <summary>
        /// The version of the JSON RPC protocol in use
        /// </summary>
        public string jsonrpc { get; set; }

        /// <summary>
        /// Used to upniquely identify the request, POST only
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Indicates which transaction command to perform. Supported values are connectedTerminals, terminalDetails, transaction, cancelTransaction, duplicate
        /// </summary>
        public string method { get; set; }

        /// <summary>
        /// Contains the Terminal ID and status values e.g “iwl-1”, “AVAILABLE”
        /// </summary>
        public Parameter @params;
    }
}
