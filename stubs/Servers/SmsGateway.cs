// Stands in for the SMS gateway at the SMS settings' URL (SETTINGS.TEXT_MSG_URL, Settings.SMS_URL) that
// SmsManager and TextMsgForm post to: a form post uname, pword, message, from, selectednums (numbers joined by commas)
// and info=1. Each number gets one message, recorded as a JSON line {time, number, from, message, uname}
// in the log file; the answer says how many were sent and to whom. A post with no number or no message
// is refused (400).
// Run: MelroLor.StubServers.exe SmsGateway <port> <messages.log>
using System;
using System.IO;
using System.Linq;
using System.Web;
using Newtonsoft.Json;

namespace MelroLor.StubServers
{
    public static class SmsGateway
    {
        public static IDisposable Start(string[] args)
        {
            int port = Convert.ToInt32(args[0]);
            string log = args[1];
            var gate = new object();

            return new HttpStandIn(port, (request, body) =>
            {
                if (request.HttpMethod != "POST")
                    return new HttpStandIn.Answer { Status = 405, ContentType = "text/plain", Body = "ERROR: post the message form" };
                var form = HttpUtility.ParseQueryString(body);
                var numbers = (form["selectednums"] ?? "").Split(',').Select(n => n.Trim()).Where(n => n != "").ToList();
                string message = form["message"] ?? "";
                if (numbers.Count == 0 || message == "")
                    return new HttpStandIn.Answer { Status = 400, ContentType = "text/plain", Body = "ERROR: " + (numbers.Count == 0 ? "no numbers selected" : "no message") };

                lock (gate)
                {
                    File.AppendAllLines(log, numbers.Select(number => JsonConvert.SerializeObject(new
                    {
                        time = DateTime.Now.ToString("s"),
                        number,
                        from = form["from"],
                        message,
                        uname = form["uname"]
                    })));
                }
                return new HttpStandIn.Answer { Status = 200, ContentType = "text/plain", Body = "Message Submitted: " + numbers.Count + " message(s) from " + form["from"] + " to " + string.Join(",", numbers) };
            });
        }
    }
}
