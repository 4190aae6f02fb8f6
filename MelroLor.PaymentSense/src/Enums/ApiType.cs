namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Defines PaymentSense Api Type 
    /// </summary>
    public enum ApiType
    {
        /// <summary>
        /// PaymentSense.Api.PAC
        /// </summary>
        pac,
        /// <summary>
        /// PaymentSense.Api.PAT
        /// </summary>
        pat
    }
}
