using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Windows.Forms;
using MelroLor.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Crm.Emails;
using MelroLor.SharedObjects.Forms;
using MelroLor.SharedObjects.Helpers.PostCodeApi;
using MelroLor.StubServers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MelroLor.Tests
{
    /// <summary>The outside services, each answered by its stand-in from stubs/Servers on 127.0.0.1.</summary>
    public class ServicesTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format gives 32 hex digits with no hyphens, so each instance's folder
        /// name is unique.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "MelroLorServices-" + Guid.NewGuid().ToString("N"));

        public ServicesTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The delete is recursive because the servers write files and a tables subfolder
            // inside it.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PostcodeIsFoundWithItsAddressAndCoordinates()
        {
            int port = TestDatabase.FreePort();
            using (PostcodeLookup.Start(new[] { port.ToString() }))
            {
                // Settings.PostCodeApiUrl is static, so it has to be set before the lookup and
                // stays set for later code.
                Settings.PostCodeApiUrl = "http://127.0.0.1:" + port;

                // The customer tab's search sends the postcode without its space.
                var found = FensaVexCodeApi.GetPostcodeInfo("AB13EF").Result;
                // This postcode keeps its space and gets a failed result with a message, not an
                // exception.
                var unknown = FensaVexCodeApi.GetPostcodeInfo("ZZ9 9ZZ").Result;

                // Passing ErrorMessage as the assertion message shows why a lookup failed.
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
            // Emptying the table first leaves one template, whose text the form puts in the
            // message box.
            TestDatabase.Run("DELETE FROM MESSAGE_TEMPLATES");
            TestDatabase.Run("INSERT INTO MESSAGE_TEMPLATES (TITLE, TEMPLATE_DESC) VALUES ('Offer', '2 for 1 pizzas tonight!')");
            Settings.SMS_URL = "http://127.0.0.1:" + port + "/send/";
            Settings.SMS_Company = "MyShop";
            Settings.SMS_UserName = "shopuser";
            Settings.SMS_Password = "secret";
            // The gateway gets its port and a log path, and writes one JSON object per line.
            using (SmsGateway.Start(new[] { port.ToString(), log }))
            using (var form = new GroupTextMsgForm { MobileNumbersList = new List<string> { "07111111111", "01234567890", "07222222222", "07111111111", "" } })
            {
                Ui.Show(form);
                var numbers = Ui.Find<CheckedListBox>(form, "lbCustomerNumberList");
                // The list held a duplicate, a number starting 01 and an empty entry; only the two
                // distinct 07 numbers remain, in first-seen order.
                Assert.Equal(new object[] { "07111111111", "07222222222" }, numbers.Items.Cast<object>().ToArray());
                Assert.Equal("2 for 1 pizzas tonight!", Ui.Find<TextBox>(form, "textBoxMsg").Text);
                // Ticking every number makes both of them recipients.
                Ui.Click(form, "SelectAllBtn");

                // The gateway refuses an empty message: the form says so and stays open.
                Ui.Find<TextBox>(form, "textBoxMsg").Text = "";
                // AnswerDialogs returns the texts of the message boxes shown while the action ran.
                var refused = Ui.AnswerDialogs(() => Ui.Click(form, "btnSendText"));
                Assert.StartsWith("OOps ! Message was not sent", refused.Single());
                Assert.True(form.Visible);
                // With no log file, nothing was written by the gateway for the refused send.
                Assert.False(File.Exists(log));

                Ui.Find<TextBox>(form, "textBoxMsg").Text = "2 for 1 pizzas tonight!";
                var shown = Ui.AnswerDialogs(() => Ui.Click(form, "btnSendText"));

                // The count of 2 matches the two ticked numbers.
                Assert.Equal("2 Messages sent successfully !", shown.Single());
                // A successful send hides the form.
                Assert.False(form.Visible);
            }
            // The log is read only after the using block has disposed the gateway.
            var sent = File.ReadAllLines(log).Select(JObject.Parse).ToList();
            Assert.Equal(new[] { "07111111111", "07222222222" }, sent.Select(m => (string)m["number"]));
            Assert.All(sent, m => Assert.Equal("2 for 1 pizzas tonight!", (string)m["message"]));
            Assert.All(sent, m => Assert.Equal("MyShop", (string)m["from"]));
            Assert.All(sent, m => Assert.Equal("shopuser", (string)m["uname"]));
        }

        /// <summary>
        /// The server takes the port and the folder where it stores each received message as an
        /// .eml file.
        /// </summary>
        [Fact]
        public void EmailIsDeliveredToTheMailServer()
        {
            // The port SmtpClient uses comes from this assembly's config file (system.net/mailSettings).
            using (SmtpServer.Start(new[] { new SmtpClient().Port.ToString(), folder }))
            {
                // The empty entry between the two semicolons does not show up among the delivered
                // recipients.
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
            // Single also checks that exactly one message was stored.
            var stored = File.ReadAllText(Directory.GetFiles(folder, "*.eml").Single());
            // Headers folded onto a following line that starts with a tab or space are joined
            // back, so a whole header can be matched as one string.
            var message = stored.Replace("\r\n\t", " ").Replace("\r\n ", " ");
            Assert.Contains("Return-Path: <orders@myshop.example>", message);
            // Delivered-To lists the To and Cc recipients together, comma-separated.
            Assert.Contains("Delivered-To: ann@example.com, bob@example.com, manager@myshop.example", message);
            // X-Auth-User carries SmtpUserName, showing the login was used.
            Assert.Contains("X-Auth-User: orders@myshop.example", message);
            Assert.Contains("Subject: Your order 1042", message);
            Assert.Contains("text/html", message);
            // The body is decoded first because it may be in a transfer encoding.
            Assert.Contains("<p>Your order is on its way.</p>", Body(message));
            // A mail that cannot go out tells its caller so.
            Assert.Throws<FormatException>(() => new EmailManager { ToList = "ann at example.com", Subject = "Your order 1043" }.SendEmail());
        }

        /// <summary>The body of a stored one-part message, undoing its transfer encoding.</summary>
        private static string Body(string message)
        {
            // The first blank line ends the headers and +4 skips the CRLFCRLF; with no blank line,
            // IndexOf returns -1 and Substring throws.
            int split = message.IndexOf("\r\n\r\n");
            string headers = message.Substring(0, split), body = message.Substring(split + 4);
            // The whole header block is searched for the encoding name, ignoring case.
            if (headers.IndexOf("base64", StringComparison.OrdinalIgnoreCase) >= 0)
                return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", "")));
            if (headers.IndexOf("quoted-printable", StringComparison.OrdinalIgnoreCase) >= 0)
                return System.Text.RegularExpressions.Regex.Replace(body.Replace("=\r\n", ""), "=([0-9A-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            return body;
        }

        [Fact]
        public void WebsiteSetupAppliesItsChangesAndSyncsTheMenuWithTheWebShop()
        {
            int port = TestDatabase.FreePort();
            // The screen loads its settings with a refresh time within its range (20 to 1000 seconds).
            TestDatabase.Run(@"UPDATE WEB_SETTINGS SET ORDER_REFRESH_TIME = 20; UPDATE SETTINGS SET SUPER_PW = '9999'; DELETE FROM POSTCODE_RANGE;
INSERT INTO TBLMAINMENUS (MMNUMBER, MMNAME) VALUES (9201, 'WEB MENU');
INSERT INTO TBLMENUTYPE (TYPENUMBER, TYPENAME, TYPEORDER, MMNUMBER, FOR_WEB) VALUES (9201, 'Web Pizzas', 1, 9201, 1), (9202, 'Till Only', 2, 9201, 0);
INSERT INTO TBLMENU (MENUNUMBER, NAME, DESCRIPTION, TYPENUMBER, MENUORDER) VALUES (9201, 'Web Margherita', 'Tomato & mozzarella', 9201, 1)");
            // The finally block removes the inserted menu rows even when an assertion fails.
            try
            {
                // The web shop writes statements.log and a tables folder with one XML file per
                // uploaded table.
                using (WebShop.Start(new[] { port.ToString(), folder }))
                {
                    // The main window reads the address from WEB_SETTINGS.ORDERSYNC_URL at start.
                    Settings.WebServiceUrl = "http://127.0.0.1:" + port + "/EasyposSyncService.svc";
                    // Apply Changes saves and uploads everything, then closes the screen.
                    using (var form = new WebSettings())
                    {
                        Ui.Show(form);
                        // The lowercase entry is later expected as "AB1" in the postcode insert.
                        Ui.Find<TextBox>(form, "txtPostCode").Text = "ab1";
                        Ui.Click(form, "btnAddPostCode");
                        Ui.Find<NumericUpDown>(form, "nudcardcharges").Value = 2.5m;
                        var apply = (ToolStripButton)Ui.Find<ToolStrip>(form, "toolStrip1").Items["tsbUploadChanges"];
                        // Only the first dialog text is checked; the later ",2.5," check shows the
                        // card charge reached the statement with a point.
                        Ui.UnderCommaCulture(() => Assert.Equal("Changes uploaded to server successfully", Ui.AnswerDialogs(() => apply.PerformClick()).First()));
                    }
                    // Monday's hours, changed in place, are read back as Monday's.
                    TestDatabase.Run("UPDATE COLLECTION_TIMING SET STARTTIME_1 = '09:00' WHERE TIME_ID = 1");
                    // A new WebSettings instance reloads its values from the database.
                    using (var form = new WebSettings())
                    {
                        Ui.Show(form);
                        // The row with TIME_ID 1 is read back into Monday's first start time.
                        Assert.Equal(TimeSpan.FromHours(9), Ui.Find<DateTimePicker>(form, "MondaySTime1C").Value.TimeOfDay);
                        Ui.Find<ComboBox>(form, "cmbMenuSelection").SelectedValue = 9201;
                        // Syncing first asks for a login: the supervisor code is clicked digit by
                        // digit, then OK.
                        SharedFormsTests.WithDialogs(() => Ui.Click(form, "btnSyncMenu"), login =>
                        {
                            foreach (char key in "9999") Ui.Click(login, "btn" + key);
                            Ui.Click(login, "btnOK");
                        });
                        // The upload runs on bgUploadMenu; the button is enabled again when it is done.
                        var sync = Ui.Find<Control>(form, "btnSyncMenu");
                        // Polls up to 600 times at 50 ms, about 30 seconds, pumping messages so
                        // the worker's completion can reach the form.
                        for (int i = 0; i < 600 && !sync.Enabled; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(50);
                        }
                        Assert.True(sync.Enabled);

                        // With the till's database out of reach the web shop keeps its menu, and the screen says the upload failed.
                        TestDatabase.OutOfReach(() =>
                        {
                            // Reflection reaches the private BackgroundWorker so it can be run
                            // directly and its progress messages collected.
                            var upload = (System.ComponentModel.BackgroundWorker)typeof(WebSettings).GetField("bgUploadMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                            var shown = new List<string>();
                            upload.ProgressChanged += (s, e) => shown.Add((string)e.UserState);
                            upload.RunWorkerAsync();
                            for (int i = 0; i < 600 && upload.IsBusy; i++)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(50);
                            }
                            // One more DoEvents lets any progress event still waiting run before
                            // the check.
                            Application.DoEvents();
                            // Exactly one progress message is expected.
                            Assert.Equal(new[] { "Menu syncronization engine has met technical error, please contact MelroLor team............" }, shown);
                        });
                    }
                }
            }
            finally
            {
                // Items are deleted before their categories and the main menu they belong to.
                TestDatabase.Run("DELETE FROM TBLMENU WHERE MENUNUMBER = 9201; DELETE FROM TBLMENUTYPE WHERE MMNUMBER = 9201; DELETE FROM TBLMAINMENUS WHERE MMNUMBER = 9201");
            }
            // Every statement of Apply Changes reached the web shop, in order: none was lost on the way.
            var statements = File.ReadAllLines(Path.Combine(folder, "statements.log")).Select(l => l.Split('\t')).ToList();
            // One ClearShopTiming followed by seven UpdateShopTiming; this sequence of eight is
            // expected twice.
            var timings = Enumerable.Repeat("ClearShopTiming", 1).Concat(Enumerable.Repeat("UpdateShopTiming", 7));
            // The expected order is 1 + 8 + 8 + 2 = 19 statement names.
            Assert.Equal(new[] { "UpdateWebSettings" }.Concat(timings).Concat(timings).Concat(new[] { "ClearPostCodeRange", "UpdatePostCodeRange" }), statements.Select(s => s[0]));
            Assert.Equal("INSERT INTO POSTCODE_RANGE (POSTCODE_ID, POSTCODE_DESC, REMARKS) VALUES (1,'AB1','')", statements.Last()[1]);
            Assert.Contains(",2.5,", statements[0][1]);
            // The menu's web categories and its items are on the web shop.
            var categories = new DataSet();
            // Only the category with FOR_WEB = 1 is expected; "Till Only" stays off the web shop.
            categories.ReadXml(Path.Combine(folder, "tables", "TBLMENUTYPE.xml"));
            Assert.Equal(new[] { "Web Pizzas" }, categories.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["TYPENAME"]));
            var items = new DataSet();
            items.ReadXml(Path.Combine(folder, "tables", "TBLMENU.xml"));
            // Single fails if the item is missing or appears twice.
            var item = items.Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["NAME"] == "Web Margherita");
            Assert.Equal("Tomato & mozzarella", item["DESCRIPTION"]);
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
            // The finally block kills the child process whether or not an assertion fails.
            try
            {
                // Waiting for the readiness line keeps the broadcasts from being sent before the
                // other till is ready.
                Assert.Equal("CallerIdTill running", till.StandardOutput.ReadLine());
                string address = "tcp://" + Environment.MachineName + ":" + port + "/TCPService";

                TCPServices.BroadCastCallerId("CALLERID|2|07700900123", address);
                TCPServices.BroadCastCallerId("CLEARELINE|2|0000", address);

                // Each logged line is the sender's machine name, a tab and the raw message, in
                // sending order.
                Assert.Equal(new[] { Environment.MachineName + "\tCALLERID|2|07700900123", Environment.MachineName + "\tCLEARELINE|2|0000" }, File.ReadAllLines(log));
            }
            finally
            {
                till.Kill();
                // Waiting for exit after Kill lets the process end before Dispose deletes the
                // folder holding till.log.
                till.WaitForExit();
            }
        }
    }
}
