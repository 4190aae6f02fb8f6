namespace MelroLor.SharedObjects.Dojo
{
    /// <summary>
    /// The Dojo card terminal settings: the API key, the service address, the terminal the till uses and
    /// the two ids Dojo gives the software house and the installer. A new model holds the defaults for
    /// the address and the ids; the key and the terminal are entered by the user.
    /// </summary>
    public class DojoSettingsModel
    {
        public DojoSettingsModel()
        {
            DojoBaseUrl = "https://api.dojo.tech";
            SoftwareHouseId = "YOUR_SOFTWARE_HOUSE_ID";
            InstallerId = "YOUR_SOFTWARE_HOUSE_ID";
        }

        public string DojoApiKey { get; set; }
        public string DojoBaseUrl { get; set; }
        public string DojoTerminalId { get; set; }
        public string SoftwareHouseId { get; set; }
        public string InstallerId { get; set; }
    }
}
