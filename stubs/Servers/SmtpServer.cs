// Stands in for the mail server EmailManager sends through (System.Net.Mail.SmtpClient to the host in
// SmtpAddress, WEB_SETTINGS.SMTP_SERVER; port 25 unless the program's config file names another under
// system.net/mailSettings/smtp/network). Speaks plain SMTP: EHLO/HELO, AUTH PLAIN and LOGIN (any password
// is taken; the user name is kept), MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT. Each message is stored as
// it came (dot-stuffing undone) in <folder>/<n>.eml, after Return-Path, Delivered-To and X-Auth-User lines
// with the envelope sender, recipients and the user it logged in as.
// Run: MelroLor.StubServers.exe SmtpServer <port> <folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MelroLor.StubServers
{
    /// <summary>
    /// Runs a minimal SMTP dialogue over each connection TcpStandIn hands it, collecting the
    /// envelope across MAIL, RCPT and DATA in locals of Talk and writing each completed message to
    /// the folder as an .eml file, numbered by a counter shared by all connections.
    /// </summary>
    public sealed class SmtpServer
    {
        private readonly string folder;
        private static int count;
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private SmtpServer(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        public static IDisposable Start(string[] args)
        {
            return new TcpStandIn(Convert.ToInt32(args[0]), new SmtpServer(args[1]).Talk);
        }

        private void Talk(TcpClient client)
        {
            using (var stream = client.GetStream())
            {
                // Latin-1 keeps every byte of an 8-bit message as it came.
                var reader = new StreamReader(stream, Latin1);
                var writer = new StreamWriter(stream, Latin1) { NewLine = "\r\n", AutoFlush = true };
                string from = null, user = null;
                var to = new List<string>();
                writer.WriteLine("220 127.0.0.1 stand-in SMTP ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    string rest = line.Length > verb.Length ? line.Substring(verb.Length).Trim() : "";
                    switch (verb)
                    {
                        case "EHLO":
                            writer.WriteLine("250-127.0.0.1 greets " + rest);
                            // Advertises AUTH alone, with no STARTTLS, so a
                            // System.Net.Mail.SmtpClient with EnableSsl set finds no secure
                            // connection on offer here and fails, where a real server offering
                            // STARTTLS would go on to TLS.
                            writer.WriteLine("250 AUTH PLAIN LOGIN");
                            break;
                        case "HELO":
                            writer.WriteLine("250 127.0.0.1 greets " + rest);
                            break;
                        case "AUTH":
                            user = Authenticate(rest, reader, writer);
                            writer.WriteLine("235 Authentication successful");
                            break;
                        case "MAIL":
                            // MAIL is accepted before any EHLO, HELO or AUTH; a server that
                            // requires login would refuse it until AUTH succeeds.
                            from = Address(rest);
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "RCPT":
                            if (from == null) { writer.WriteLine("503 MAIL first"); break; }
                            to.Add(Address(rest));
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            if (to.Count == 0) { writer.WriteLine("503 RCPT first"); break; }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var message = new StringBuilder();
                            message.Append("Return-Path: <" + from + ">\r\n");
                            message.Append("Delivered-To: " + string.Join(", ", to) + "\r\n");
                            message.Append("X-Auth-User: " + user + "\r\n");
                            while ((line = reader.ReadLine()) != null && line != ".")
                                message.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                            string file = Path.Combine(folder, Interlocked.Increment(ref count).ToString("D4") + "-" + DateTime.Now.Ticks + ".eml");
                            File.WriteAllText(file, message.ToString(), Latin1);
                            from = null;
                            to.Clear();
                            writer.WriteLine("250 OK stored as " + Path.GetFileName(file));
                            break;
                        case "RSET":
                            from = null;
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "NOOP":
                            writer.WriteLine("250 OK");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
        }

        /// <summary>Runs the AUTH exchange (PLAIN or LOGIN) and returns the user name given.</summary>
        private static string Authenticate(string rest, StreamReader reader, StreamWriter writer)
        {
            var parts = rest.Split(' ');
            if (parts[0].ToUpperInvariant() == "PLAIN")
            {
                string initial = parts.Length > 1 ? parts[1] : null;
                if (initial == null) { writer.WriteLine("334 "); initial = reader.ReadLine(); }
                // authorization-id NUL user NUL password
                return Decode(initial).Split('\0')[1];
            }
            string name = parts.Length > 1 ? Decode(parts[1]) : null;
            if (name == null) { writer.WriteLine("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Username:"))); name = Decode(reader.ReadLine()); }
            writer.WriteLine("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Password:")));
            reader.ReadLine();
            return name;
        }

        private static string Decode(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64.Trim()));
        }

        /// <summary>"FROM:&lt;a@b&gt; SIZE=1" gives "a@b".</summary>
        private static string Address(string rest)
        {
            int open = rest.IndexOf('<'), close = rest.IndexOf('>');
            return open >= 0 && close > open ? rest.Substring(open + 1, close - open - 1) : rest.Substring(rest.IndexOf(':') + 1).Trim();
        }
    }
}
