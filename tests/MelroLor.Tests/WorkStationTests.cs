/*
 * xUnit tests drive the WorkStation form through its named controls, the way a user would, and
 * then check what was stored. Each test empties the WORKSTATION table, shows the form, presses
 * toolbar buttons through Press and saves through Save, which answers the dialogs and returns
 * their messages. Results are then read back from the database with DatabaseManager, or by opening
 * a fresh form. All tests share one table, so each one begins from an empty table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Managment;
using MelroLor.SharedObjects.PaymentSense;
using Xunit;

namespace MelroLor.Tests
{
    public class WorkStationTests
    {
        /// <summary>
        /// The form is expected to fill in and match this till's name as this upper-cased machine
        /// name.
        /// </summary>
        private static readonly string ThisTill = Environment.MachineName.ToUpper();

        [Fact]
        public void RegisteringThisTillSavesItsRowAndReopeningShowsIt()
        {
            // Deleting every row first stops rows from an earlier test from changing which row the
            // form loads or what Single() finds.
            TestDatabase.Run("DELETE FROM WORKSTATION");
            using (var form = new WorkStation())
            {
                Ui.Show(form);
                Press(form, "tsbNew");
                Assert.Equal(ThisTill, Ui.Find<TextBox>(form, "Workstationtxt").Text);
                Ui.Find<ComboBox>(form, "CallerIdType").SelectedItem = "CTI METEOR";
                Ui.Find<NumericUpDown>(form, "nudTakeawayCopies").Value = 2;
                Ui.Find<CheckBox>(form, "chkDeliveryButtons").Checked = true;
                // Zip pairs the five cash drawer boxes with these parts in order; the saved column
                // joins them with dashes, giving "27-112-0-25-250".
                var code = new[] { "27", "112", "0", "25", "250" };
                foreach (var part in new[] { "set1", "Set2", "Set3", "Set4", "Set5" }.Zip(code, Tuple.Create))
                    Ui.Find<TextBox>(form, part.Item1).Text = part.Item2;
                Ui.Find<ComboBox>(form, "cmbPaymentProcessor").SelectedItem = "Payment Sense";
                Ui.Find<TextBox>(form, "txtConnectUrl").Text = "192.168.1.20:8080";

                Assert.Equal(new[] { "New workstation added successfully" }, Save(form));
            }
            // Single() fails unless the save wrote exactly one row.
            var row = DatabaseManager.ExecuteSelectStatement("SELECT * FROM WORKSTATION").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(ThisTill, row["WORKSTATION_NAME"]);
            // The caller ID choice "CTI METEOR" is stored as the number 2, not as its text.
            Assert.Equal(2, row["CALLER_ID_INSTALLED"]);
            Assert.Equal(2, row["TAKEAWAY_COPY_NO"]);
            Assert.Equal(1, row["INC_DELIVERY"]);
            Assert.Equal("27-112-0-25-250", row["CASHDRAWER_SETTINGS"]);
            // "Payment Sense" is stored as 1, and the checked delivery box is also stored as 1.
            Assert.Equal(1, row["PAYMENT_PROCESSOR"]);
            Assert.Equal("192.168.1.20:8080", row["CONNECTURI"]);
            // Saving also updates Settings.CallerIdName in memory, not just the database row.
            Assert.Equal("CTI METEOR", Settings.CallerIdName);

            // No button is pressed on this second form, so the values can only come from the row
            // saved for this machine.
            using (var form = new WorkStation())
            {
                Ui.Show(form);
                Assert.Equal(ThisTill, Ui.Find<TextBox>(form, "Workstationtxt").Text);
                Assert.Equal("CTI METEOR", Ui.Find<ComboBox>(form, "CallerIdType").SelectedItem);
                Assert.Equal(2, Ui.Find<NumericUpDown>(form, "nudTakeawayCopies").Value);
                Assert.True(Ui.Find<CheckBox>(form, "chkDeliveryButtons").Checked);
                Assert.Equal("112", Ui.Find<TextBox>(form, "Set2").Text);
                Assert.Equal("250", Ui.Find<TextBox>(form, "Set5").Text);
                Assert.Equal("Payment Sense", Ui.Find<ComboBox>(form, "cmbPaymentProcessor").SelectedItem);
                // The URL is checked through Settings, which shows that loading the row also fills
                // that setting.
                Assert.Equal("192.168.1.20:8080", Settings.PaymentProcessorUri);
            }
        }

        [Fact]
        public void RegisteringATillStoresBothPromptsWhereTheScreenReadsThem()
        {
            TestDatabase.Run("DELETE FROM WORKSTATION");
            using (var form = new WorkStation())
            {
                Ui.Show(form);
                Press(form, "tsbNew");
                Ui.Find<CheckBox>(form, "PrompetCTicket").Checked = true;
                Ui.Find<CheckBox>(form, "checkBoxPromptBfrPrint").Checked = true;
                Assert.Equal(new[] { "New workstation added successfully" }, Save(form));
            }
            // Each of the two prompt check boxes is saved to its own column.
            var row = DatabaseManager.ExecuteSelectStatement("SELECT PROMPT_BEFORE_PRINT, PROMPT_BEFORE_PRINT2 FROM WORKSTATION").Rows[0];
            Assert.Equal(new object[] { 1, 1 }, row.ItemArray);
        }

        [Fact]
        public void NameTypedOnTheScreenAsOpenedIsRegisteredAtTheFirstSave()
        {
            TestDatabase.Run("DELETE FROM WORKSTATION");
            using (var form = new WorkStation())
            {
                Ui.Show(form);
                // New is not pressed here; typing the name on the form as it opened is enough for
                // the first save to insert a row, and MAP_TYPE takes "Google Maps" there.
                Ui.Find<TextBox>(form, "Workstationtxt").Text = ThisTill;
                Assert.Equal(new[] { "New workstation added successfully" }, Save(form));
            }
            Assert.Equal("Google Maps", DatabaseManager.ExecuteScalar("SELECT MAP_TYPE FROM WORKSTATION"));
        }

        [Fact]
        public void AnotherTillsRowIsNeitherShownNorChangedForThisMachine()
        {
            TestDatabase.Run("DELETE FROM WORKSTATION");
            using (var form = new WorkStation())
            {
                Ui.Show(form);
                Press(form, "tsbNew");
                // The first save registers "TILL 2"; pressing New again refills this machine's
                // name, so the second save adds this till's row. The messages from both saves are
                // ignored.
                Ui.Find<TextBox>(form, "Workstationtxt").Text = "TILL 2";
                Save(form);
                Press(form, "tsbNew");
                Save(form);
            }
            using (var form = new WorkStation())
            {
                Ui.Show(form);
                Assert.Equal(ThisTill, Ui.Find<TextBox>(form, "Workstationtxt").Text);
                // Only this till's row should change, which leaves TILL 2's eat-in copies at the 1
                // it was saved with.
                Ui.Find<NumericUpDown>(form, "nudEatInCopies").Value = 3;
                Assert.Equal(new[] { "Details Updated successfully !" }, Save(form));
            }
            var copies = DatabaseManager.ExecuteSelectStatement("SELECT WORKSTATION_NAME, EATIN_COPY_NO FROM WORKSTATION").Rows
                .Cast<System.Data.DataRow>().ToDictionary(r => (string)r[0], r => (int)r[1]);
            Assert.Equal(3, copies[ThisTill]);
            Assert.Equal(1, copies["TILL 2"]);
        }

        [Fact]
        public void TestingTheCardTerminalSettingsShowsTheConnectionOutcome()
        {
            TestDatabase.Run("DELETE FROM WORKSTATION");
            using (var form = new WorkStation())
            {
                Ui.Show(form);
                // The test expects no terminal to answer at this address, so the outcome checked
                // is "Disconnected".
                Ui.Find<TextBox>(form, "txtConnectUrl").Text = "127.0.0.1:9";
                Ui.Find<TextBox>(form, "txtTerminalId").Text = "22160001";
                string terminal = null, status = null, alert = null;
                var waited = DateTime.Now;
                // The asserts rely on the click not returning until the connection test window
                // closes, so a WinForms timer, whose ticks run on the UI message loop, reads that
                // window and closes it.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var test = Application.OpenForms.OfType<PaymentSenseConnectionTest>().FirstOrDefault();
                        if (test == null) return;
                        status = Ui.Find<Label>(test, "MajorActivityStatus").Text;
                        // Ticks keep waiting while the status reads "Connecting...", for at most
                        // 20 seconds from the start; after that the labels are read anyway.
                        if (status == "Connecting..." && DateTime.Now - waited < TimeSpan.FromSeconds(20)) return;
                        terminal = Ui.Find<Label>(test, "lblTerminalId").Text;
                        alert = Ui.Find<Label>(test, "AlertMessage").Text;
                        // Closing the test window is what lets the click at 139 return.
                        Ui.Click(test, "btnClose");
                    };
                    timer.Start();
                    Ui.Click(form, "btnTestPaymentProcessorSettings");
                }
                Assert.Equal("22160001", terminal);
                Assert.Equal("Disconnected", status);
                Assert.StartsWith("Can not connect to PDQ", alert);
            }
        }

        /// <summary>
        /// Press finds the toolbar item by name and clicks it. DoEvents then handles queued
        /// messages before the caller reads any control.
        /// </summary>
        private static void Press(WorkStation form, string button)
        {
            Ui.Find<ToolStrip>(form, "toolStrip1").Items[button].PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Save presses tsbSave inside Ui.AnswerDialogs and returns the dialog messages that the
        /// tests compare with the expected success texts.
        /// </summary>
        private static System.Collections.Generic.List<string> Save(WorkStation form)
        {
            return Ui.AnswerDialogs(() => Press(form, "tsbSave"));
        }
    }
}
