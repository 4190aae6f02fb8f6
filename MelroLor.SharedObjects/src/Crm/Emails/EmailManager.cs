/*
 * Builds one MailMessage from the settable properties and sends it through an SmtpClient using the
 * configured host and credentials. SendEmail reads every property at call time, so they must all
 * be set before it is called. ToList, CcList and BccList are strings of addresses separated by
 * semicolons. Any exception during building or sending is written to ErrorManager and rethrown.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace MelroLor.SharedObjects.Crm.Emails
{
    /// <summary>
    /// Sends one HTML message built from the properties. Every failure is logged and thrown on, so
    /// callers can tell that it did not go out.
    /// </summary>
    public class EmailManager:IEmailManager
    {
        /// <summary>
        /// ToList must not be null: CcList and BccList are checked for null before they are split,
        /// but ToList is not, so a null ToList raises a NullReferenceException that is logged and
        /// rethrown.
        /// </summary>
        public void SendEmail()
        {
            try
            {
                var mailmsg = new MailMessage
                {
                    From = FromAddress
                };

                var tolistarray = ToList.Split(';');
                foreach (var toAddress in tolistarray) 
                {
                    if (toAddress != "")
                    {
                        // A malformed address throws here, and the whole message is abandoned.
                        mailmsg.To.Add(toAddress);
                    }
                    
                }

                // A null CcList or BccList adds no recipients. An empty string splits into one
                // empty entry, which is skipped, so it also adds none.
                if (CcList != null)
                {
                    var cclistarray = CcList.Split(';');
                    foreach (var ccAddress in cclistarray)
                    {
                        if (ccAddress != "")
                        {
                            mailmsg.CC.Add(ccAddress);
                        }
                    }
                }

                if (BccList != null)
                {
                    var bcclistarray = BccList.Split(';');
                    foreach (var bccAddress in bcclistarray)
                    {
                        if (bccAddress != "")
                        {
                            mailmsg.Bcc.Add(bccAddress);
                        }
                    }
                }

                mailmsg.Subject = Subject;
                // On .NET Framework, Encoding.Default is the machine's ANSI code page.
                mailmsg.BodyEncoding = System.Text.Encoding.Default;
                mailmsg.IsBodyHtml = true;
                // FormatMailBody returns its argument unchanged, so MailBody goes out as HTML
                // exactly as it was set.
                mailmsg.Body = FormatMailBody(MailBody);
                // UseDefaultCredentials is set before Credentials because setting it to false
                // clears any credentials already assigned. Reversing the two would send without
                // the user name and password.
                var smtp = new SmtpClient()
                {
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential(SmtpUserName, SmtpPassword),
                    Host = SmtpAddress
                };
                smtp.Send(mailmsg);
            }
            catch (Exception ex)
            {
                // The log entry is written first, and then `throw;` rethrows the original
                // exception with its stack trace intact.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SendEmail in Email Manager");
                throw;
            }
        }

        public string SmtpAddress { get; set; }
        public string SmtpUserName { get; set; }
        public string SmtpPassword { get; set; }

        public MailAddress FromAddress { get; set; }

        public string ToList { get; set; }

        public string CcList { get; set; }

        public string BccList { get; set; }

        public string Subject { get; set; }
        public string MailBody { get; set; }

        /// <summary>
        /// Returns the body unchanged.
        /// </summary>
        public string FormatMailBody(string strBody)
        {
            // The try only wraps returning the argument, so a null strBody comes back as null.
            try
            {
                return strBody;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FormatMailBody in Email Manager");
            }
            return null;
        }
    }
}
