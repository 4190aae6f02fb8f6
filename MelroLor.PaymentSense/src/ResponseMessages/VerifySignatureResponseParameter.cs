namespace MelroLor.PaymentSense.ResponseMessages
{
    /// <summary>
    /// This class is related to the response message for signature response
    /// </summary>
    public class VerifySignatureResponseParameter
    {
        /// <summary>
        /// The initiated transaction was accepted; the cardholder’s signature was accepted by the merchant
        /// </summary>
        public bool accepted { get; set; }
    }
}
