using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace MelroLor.SharedObjects.Crm.SMS
{
    public enum SmsServiceProviders
    {
        TxtLocal
    }

    public interface ISmsManager
    {
        string PhoneNumberList { get; set; }
        string SenderName { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string WebServiceLink { get; set; }
        string MessageBody { get; set; }
        SmsServiceProviders ServiceProvider { get; set; }
        string Response { get; }
        bool SendSms();
    }

    /// <summary>
    /// Sends a text message to one or more numbers (comma-separated) through the SMS gateway at
    /// WebServiceLink, posting the form the gateway takes.
    /// </summary>
    public class SmsManager : ISmsManager
    {
        public string PhoneNumberList { get; set; }
        public string SenderName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string WebServiceLink { get; set; }
        public string MessageBody { get; set; }
        public SmsServiceProviders ServiceProvider { get; set; }

        /// <summary>
        /// The gateway's reply text, or the exception message if the request body could not be
        /// written, or null if anything else failed.
        /// </summary>
        public string Response { get; private set; }

        /// <summary>
        /// True when the gateway answered.
        /// </summary>
        public bool SendSms()
        {
            Response = null;
            try
            {
                string response = "";
                string encodedMessage = HttpUtility.UrlEncode(MessageBody);
                // The message text and sender name are URL-encoded before being joined into the form body.
                string postData = "uname=" + UserName + "&pword=" + Password + "&message=" + encodedMessage + "&from=" + HttpUtility.UrlEncode(SenderName) + "&selectednums=" + PhoneNumberList + "&info=1";
                StreamWriter writer = null;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(WebServiceLink);
                request.Method = "POST";
                // ContentLength counts UTF-8 bytes. A StreamWriter built without an encoding
                // writes UTF-8 without a byte-order mark, so the bytes written match this count.
                request.ContentLength = Encoding.UTF8.GetByteCount(postData);
                request.ContentType = "application/x-www-form-urlencoded";
                try
                {
                    writer = new StreamWriter(request.GetRequestStream());
                    writer.Write(postData);
                }
                catch (Exception ex)
                {
                    // A failure while writing the body is kept as the reply text, not written to
                    // the error log.
                    Response = ex.Message;
                    return false;
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
                // The response is read only after the writer is closed, because the request body
                // has to be complete before GetResponse.
                using (StreamReader reader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream()))
                {
                    response = reader.ReadToEnd();
                    reader.Close();
                }
                Response = response;
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SendSms in SmsManager");
                return false;
            }
        }
    }
}
