/*
 * Holds the web gateway address and login, which OrderSettingsProvider saves and loads under the
 * GatewaySettings section of its XML file.
 */
namespace MelroLor.SharedObjects.SupplierManagement.Channels.WebGateway
{
    public class WebGatewaySettings
    {
        /// <summary>
        /// Web Gateway main URL
        /// </summary>
        public string WebGatewayLink { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
