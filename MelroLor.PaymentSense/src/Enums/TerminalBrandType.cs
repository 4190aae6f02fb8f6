namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Terminal models, with implicit values from 0 in declaration order. Adding a member anywhere
    /// but the end renumbers the members after it, which changes any value already stored or
    /// compared as a number.
    /// </summary>
    public enum TerminalBrandType
    {
        /// <summary>
        /// Ingenico_TLV_16
        /// </summary>
        Ingenico_TLV_16,
        /// <summary>
        /// Ingenico_CA_005
        /// </summary>
        Ingenico_CA_005,
        /// <summary>
        /// Ingenico_CA_005_RemoteSettle
        /// </summary>
        Ingenico_CA_005_RemoteSettle,
        /// <summary>
        /// Spire_EFT_16_1
        /// </summary>
        Spire_EFT_16_1,
    }
}
