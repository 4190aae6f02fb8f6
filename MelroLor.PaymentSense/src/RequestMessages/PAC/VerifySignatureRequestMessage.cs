using MelroLor.PaymentSense.ResponseMessages;

namespace MelroLor.PaymentSense.RequestMessages.PAC
{
    /// <summary>
    /// This class is related to the request message for signature response
    /// </summary>
    public class VerifySignatureRequestMessage : ResponseMessageBase
    {
        /// <summary>
        /// Indicates which Signature action to be performed. expected  PaymentSense Device will always be set to 'verifySignature' for signature response
        /// </summary>
        public string method { get; set; }

        /// <summary>
        /// SignatureVerification message parameter
        /// </summary>
        public SignatureVerificationParameter @params { get; set; }
    }
}
