namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Websocket connection status with PaymentSense Api Server
    /// </summary>
    public enum ConnectionStatus
    {
        /// <summary>
        /// Connected to PaymentSense Api server
        /// </summary>
        Connected = 0,
        /// <summary>
        /// Disconnected from PaymentSense Api server
        /// </summary>
        Disconnected = 1,
        /// <summary>
        /// Unknown connection status with PaymentSense Api server
        /// </summary>
        Unknown = 2,
    }
}
