/*
 * Holds the SMTP server and login that OrderSettingsProvider writes to and reads back from the
 * EmailSettings section of its XML file.
 */
namespace MelroLor.SharedObjects.SupplierManagement.Channels.Email
{
    public class EmailGatewaySettings
    {
        public string SmtpServer { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
