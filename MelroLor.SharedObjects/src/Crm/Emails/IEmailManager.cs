/*
 * Describes an SMTP mail sender. The caller sets the server, credentials, sender, recipient lists,
 * subject and body, then calls SendEmail. FormatMailBody takes a body string and returns a string.
 */
using System.Net.Mail;

namespace MelroLor.SharedObjects.Crm.Emails
{
    public interface IEmailManager
    {
        string SmtpAddress { get; set; }
        string SmtpUserName { get; set; }
        string SmtpPassword { get; set; }
        MailAddress FromAddress { get; set; }
        string ToList { get; set; }
        string CcList { get; set; }
        string BccList { get; set; }
        string Subject { get; set; }
        string MailBody { get; set; }
        void SendEmail();
        string FormatMailBody(string strBody);
    }
}
