using System.IO.Ports;

namespace MelroLor.SharedObjects.SupplierManagement.Channels.Fax
{
    /// <summary>
    /// Values are round-tripped as text through the settings file without validation; RetryCount
    /// and PlaySound must parse on load.
    /// </summary>
    public class DialUpSettings
    {
        /// <summary>
        /// Fax Modem device name, eg, External, Internal
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// Fax Modem Port, eg, Com1, Com2 etc
        /// </summary>
        public string Port { get; set; }
        /// <summary>
        /// Fax Modem Baud Rate, eg, 9600, 72400 etc
        /// </summary>
        public string BaudRate { get; set; }
        /// <summary>
        /// Fax Modem parity, eg, None, Next, Odd etc
        /// </summary>
        public string Parity { get; set; }
        /// <summary>
        /// Fax Modem retry count, eg, 1 2 5 10
        /// </summary>
        public int RetryCount { get; set; }
        /// <summary>
        /// Send the fax w/ notifcation that has AVI file attached.
        /// </summary>
        public bool PlaySound { get; set; }
    }
}
