namespace MelroLor.PaymentSense.RequestMessages.PAC
{
    /// <summary>
    /// This class is related to the request message for signature response
    /// </summary>
    public class SignatureVerificationParameter
    {
        /// <summary>
        /// Contains the application id value in a TLV format. E.g. ‘9F0606A0000000031010’ to indicate AID A0000000031010
        /// </summary>
        public string applicationId { get; set; }

        /// <summary>
        /// Contains the card application label/name if available else it’s an empty string.
        /// </summary>
        public string applicationLabel { get; set; }

        /// <summary>
        /// Usually an ASCII alphanumeric code defined by the card issuer that can be communicated via e.g. SMS to the cardholder on call centre request
        /// </summary>
        public string authCode { get; set; }

        /// <summary>
        /// Identifies the verification method used to verify the cardholder during the card transaction. Possible values.
        /// </summary>
        public string cardholderVerificationMethod { get; set; }

        /// <summary>
        /// Primary account number. Num, 19 characters.
        /// </summary>
        public string primaryAccountNumber { get; set; }

        /// <summary>
        /// Transaction type, see also the (Payment types)[#payment-types] section.
        /// </summary>
        public string transactionType { get; set; }

        /// <summary>
        /// Max response time in milliseconds
        /// </summary>
        public int timeout { get; set; }

        /// <summary>
        /// Terminal ID. e.g. “t_02”
        /// </summary>
        public string tpi { get; set; }
    }
}
