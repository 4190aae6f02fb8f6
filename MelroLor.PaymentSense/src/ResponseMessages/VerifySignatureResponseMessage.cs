namespace MelroLor.PaymentSense.ResponseMessages
{
    /// <summary>
    /// This class is related to the response message for signature response
    /// </summary>
    public class VerifySignatureResponseMessage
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
        /// VerifySignature Parameter message
        /// </summary>
        public VerifySignatureResponseParameter result { get; set; }
    }
}
