using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.ServiceModel;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Crm.Emails;
using MelroLor.SharedObjects.EasyposWeb;
using MelroLor.SharedObjects.Forms;
using MelroLor.SharedObjects.Helpers.PostCodeApi;
using MelroLor.StubServers;
using Newtonsoft.Json.Linq;
using Npgsql;
using Xunit;

namespace MelroLor.Tests
{
    /// <summary>The outside services, each answered by its stand-in from stubs/Servers on 127.0.0.1.</summary>
    public class ServicesTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "MelroLorServices-" + Guid.NewGuid().ToString("N"));

        public ServicesTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PostcodeIsFoundWithItsAddressAndCoordinates()
        {
            int port = TestDatabase.FreePort();
            using (PostcodeLookup.Start(new[] { port.ToString() }))
            {
                Settings.PostCodeApiUrl = "http://127.0.0.1:" + port;

                // The customer tab's search sends the postcode without its space.
                var found = FensaVexCodeApi.GetPostcodeInfo("AB13EF").Result;
                var unknown = FensaVexCodeApi.GetPostcodeInfo("ZZ9 9ZZ").Result;

                Assert.True(found.IsSuccess, found.ErrorMessage);
                Assert.Equal(51.5122, found.Lat);
                Assert.Equal(-0.1196, found.Lon);
                Assert.Equal("Mill Lane", found.Address.Road);
                Assert.Equal("Northfield", found.Address.Suburb);
                Assert.Equal("Town", found.Address.City);
                Assert.False(unknown.IsSuccess);
                Assert.Equal("No results found.", unknown.ErrorMessage);
            }
        }

        [Fact]
        public void GroupTextIsSentToTheTickedMobilesThroughTheGateway()
        {
            int port = TestDatabase.FreePort();
            string log = Path.Combine(folder, "sms.log");
            TestDatabase.Run("DELETE FROM MESSAGE_TEMPLATES");
            TestDatabase.Run("INSERT INTO MESSAGE_TEMPLATES (TITLE, TEMPLATE_DESC) VALUES ('Offer', '2 for 1 pizzas tonight!')");
            Settings.SMS_URL = "http://127.0.0.1:" + port + "/send/";
            Settings.SMS_Company = "MyShop";
            Settings.SMS_UserName = "shopuser";
            Settings.SMS_Password = "secret";
            using (SmsGateway.Start(new[] { port.ToString(), log }))
            using (var form = new GroupTextMsgForm { MobileNumbersList = new List<string> { "07111111111", "01234567890", "07222222222", "07111111111", "" } })
            {
                Ui.Show(form);
                var numbers = Ui.Find<CheckedListBox>(form, "lbCustomerNumberList");
                Assert.Equal(new object[] { "07111111111", "07222222222" }, numbers.Items.Cast<object>().ToArray());
                Assert.Equal("2 for 1 pizzas tonight!", Ui.Find<TextBox>(form, "textBoxMsg").Text);
                Ui.Click(form, "SelectAllBtn");

                // The gateway refuses an empty message: the form says so and stays open.
                Ui.Find<TextBox>(form, "textBoxMsg").Text = "";
                var refused = Ui.AnswerDialogs(() => Ui.Click(form, "btnSendText"));
                Assert.StartsWith("OOps ! Message was not sent", refused.Single());
                Assert.True(form.Visible);
                Assert.False(File.Exists(log));

                Ui.Find<TextBox>(form, "textBoxMsg").Text = "2 for 1 pizzas tonight!";
                var shown = Ui.AnswerDialogs(() => Ui.Click(form, "btnSendText"));

                Assert.Equal("2 Messages sent successfully !", shown.Single());
                Assert.False(form.Visible);
            }
            var sent = File.ReadAllLines(log).Select(JObject.Parse).ToList();
            Assert.Equal(new[] { "07111111111", "07222222222" }, sent.Select(m => (string)m["number"]));
            Assert.All(sent, m => Assert.Equal("2 for 1 pizzas tonight!", (string)m["message"]));
            Assert.All(sent, m => Assert.Equal("MyShop", (string)m["from"]));
            Assert.All(sent, m => Assert.Equal("shopuser", (string)m["uname"]));
        }

        [Fact]
        public void EmailIsDeliveredToTheMailServer()
        {
            // The port SmtpClient uses comes from this assembly's config file (system.net/mailSettings).
            using (SmtpServer.Start(new[] { new SmtpClient().Port.ToString(), folder }))
            {
                IEmailManager mail = new EmailManager
                {
                    SmtpAddress = "127.0.0.1",
                    SmtpUserName = "orders@myshop.example",
                    SmtpPassword = "secret",
                    FromAddress = new MailAddress("orders@myshop.example", "My Restaurant"),
                    ToList = "ann@example.com;;bob@example.com",
                    CcList = "manager@myshop.example",
                    Subject = "Your order 1042",
                    MailBody = "<p>Your order is on its way.</p>"
                };

                mail.SendEmail();
            }
            var stored = File.ReadAllText(Directory.GetFiles(folder, "*.eml").Single());
            var message = stored.Replace("\r\n\t", " ").Replace("\r\n ", " ");
            Assert.Contains("Return-Path: <orders@myshop.example>", message);
            Assert.Contains("Delivered-To: ann@example.com, bob@example.com, manager@myshop.example", message);
            Assert.Contains("X-Auth-User: orders@myshop.example", message);
            Assert.Contains("Subject: Your order 1042", message);
            Assert.Contains("text/html", message);
            Assert.Contains("<p>Your order is on its way.</p>", Body(message));
        }

        /// <summary>The body of a stored one-part message, undoing its transfer encoding.</summary>
        private static string Body(string message)
        {
            int split = message.IndexOf("\r\n\r\n");
            string headers = message.Substring(0, split), body = message.Substring(split + 4);
            if (headers.IndexOf("base64", StringComparison.OrdinalIgnoreCase) >= 0)
                return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", "")));
            if (headers.IndexOf("quoted-printable", StringComparison.OrdinalIgnoreCase) >= 0)
                return System.Text.RegularExpressions.Regex.Replace(body.Replace("=\r\n", ""), "=([0-9A-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            return body;
        }

        [Fact]
        public void MenuIsUploadedToTheWebShopAndANewWebOrderIsFetchedAndAnswered()
        {
            int port = TestDatabase.FreePort();
            TestDatabase.Run("DELETE FROM TBLMENU");
            TestDatabase.Run("INSERT INTO TBLMENU (NAME, DESCRIPTION, TYPENUMBER, MENUORDER) VALUES ('Margherita', 'Tomato & mozzarella', 1, 1)");
            using (WebShop.Start(new[] { port.ToString(), folder }))
            {
                Settings.WebServiceUrl = "http://127.0.0.1:" + port + "/EasyposSyncService.svc";
                var client = new EasyposSyncServiceClient(new BasicHttpBinding(), new EndpointAddress(Settings.WebServiceUrl));

                // The menu items as WebSettings' uploader reads and sends them.
                Assert.True(client.ClearAllData());
                var ds = new DataSet();
                new NpgsqlDataAdapter(new NpgsqlCommand("SELECT a.MENUNUMBER, a.NAME, a.DESCRIPTION, a.TYPENUMBER, a.TOPPING, a.MENUORDER, a.TOPPINGDETAILS, a.MMFOODDRINK, a.MMVATSETTINGS, a.PRINTLABEL, a.MMPRINTFIRST, a.MENUPICTURE,a.REMARKS FROM TBLMENU a ORDER BY a.MENUORDER", DatabaseManager.fbcon)).Fill(ds);
                Assert.True(client.CopyDataSet(ds, "TBLMENU"));
                Assert.True(client.UpdateWebSettings("UPDATE WEB_SETTINGS SET WEBSITE_STATUS=1"));

                var order = new DataSet("WebOrder");
                var header = order.Tables.Add("WEB_ORDERS");
                header.Columns.Add("ORDER_ID", typeof(long));
                header.Columns.Add("CUSTOMER_NAME");
                header.Rows.Add(501L, "Ann");
                var lines = order.Tables.Add("WEB_ORDER_LINES");
                lines.Columns.Add("ORDER_ID", typeof(long));
                lines.Columns.Add("ITEM");
                lines.Rows.Add(501L, "Margherita");
                lines.Rows.Add(501L, "Cola");
                order.WriteXml(Path.Combine(folder, "orders", "501.xml"), XmlWriteMode.WriteSchema);

                var fetched = client.SyncForNewOrder();
                var detail = client.SyncForNewOrderDetail(501);
                Assert.True(client.UpdateOrderStatus(501, "ACCEPTED"));
                Assert.False(client.UpdateOrderStatus(999, "ACCEPTED"));
                var afterwards = client.SyncForNewOrder();
                client.Close();

                Assert.Equal("Ann", fetched.Tables["WEB_ORDERS"].Rows.Cast<DataRow>().Single()["CUSTOMER_NAME"]);
                Assert.Equal(new[] { "Margherita", "Cola" }, detail.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["ITEM"]));
                Assert.Equal(0, afterwards.Tables.Count);
            }
            var uploaded = new DataSet();
            uploaded.ReadXml(Path.Combine(folder, "tables", "TBLMENU.xml"));
            var item = uploaded.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("Margherita", item["NAME"]);
            Assert.Equal("Tomato & mozzarella", item["DESCRIPTION"]);
            var kept = new DataSet();
            kept.ReadXml(Path.Combine(folder, "orders", "501.xml"));
            Assert.Equal("ACCEPTED", kept.Tables["WEB_ORDERS"].Rows[0]["ORDER_STATUS"]);
            Assert.Equal(new[] { "UpdateWebSettings\tUPDATE WEB_SETTINGS SET WEBSITE_STATUS=1", "UpdateOrderStatus\t501 ACCEPTED" }, File.ReadAllLines(Path.Combine(folder, "statements.log")));
        }

        [Fact]
        public void CallerIdBroadcastFromOneTillReachesTheOther()
        {
            int port = TestDatabase.FreePort();
            string log = Path.Combine(folder, "till.log");
            // The other till is a second process running the program's receiving side.
            var till = Process.Start(new ProcessStartInfo("mono", $"MelroLor.StubServers.exe CallerIdTill {port} \"{log}\"")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            try
            {
                Assert.Equal("CallerIdTill running", till.StandardOutput.ReadLine());
                string address = "tcp://" + Environment.MachineName + ":" + port + "/TCPService";

                TCPServices.BroadCastCallerId("CALLERID|2|07700900123", address);
                TCPServices.BroadCastCallerId("CLEARELINE|2|0000", address);

                Assert.Equal(new[] { Environment.MachineName + "\tCALLERID|2|07700900123", Environment.MachineName + "\tCLEARELINE|2|0000" }, File.ReadAllLines(log));
            }
            finally
            {
                till.Kill();
                till.WaitForExit();
            }
        }
    }
}
