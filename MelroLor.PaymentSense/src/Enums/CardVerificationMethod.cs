namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Method used to verify card ownership in a sale or refund.
    /// </summary>
    /// <remarks>
    /// This value should be used to determine if signature verification will be required for the transaction.
    /// </remarks>
    public enum CardVerificationMethod
    {
        /// <summary>
        /// Not available
        /// </summary>
        NotAvailable = 0,
        /// <summary>
        /// Contactless card
        /// </summary>
        ContactLess = 1,
        /// <summary>
        /// Most cards are accepted only with a signature.
        /// </summary>
        Signature = 2,
        /// <summary>
        /// Only cards with a PIN are supported. In this case the EPOS will never receive a SignatureVerificationRequest
        /// </summary>
        PIN = 3,
        /// <summary>
        /// Only cards with a PIN are supported. In this case the EPOS will never receive a SignatureVerificationRequest
        /// </summary>
        SignatureAndPin = 4,
        /// <summary>
        /// PIN is ignored by the terminal and treated as Signature. In this case the EPOS will still receive a SignatureVerificationRequest
        /// </summary>
        PinBypass = 5

    }
}
