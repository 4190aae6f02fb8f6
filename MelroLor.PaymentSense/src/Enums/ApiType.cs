namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Defines PaymetSense Api Type 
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
