using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EasyPosButtonLib;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Enums;
using MelroLor.SharedObjects.PatManager.Engine;
using MelroLor.Forms;
using MelroLor.SharedObjects.PaymentSense;
using MelroLor.SharedObjects.Permission;
using MelroLor.StubServers;
using Newtonsoft.Json.Linq;
using Npgsql;
using RestSharp;
using Xunit;

namespace MelroLor.Tests
{
    /// <summary>The two card-terminal stand-ins, started in this process, with the till's settings pointed at them.</summary>
    public sealed class CardTerminals : IDisposable
    {
        public readonly PaymentSenseTerminal PaymentSense = (PaymentSenseTerminal)PaymentSenseTerminal.Start(new[] { "port=" + TestDatabase.FreePort(), "key=till-key", "tpi=T1", "card-delay=1000" });
        public readonly DojoService Dojo = (DojoService)DojoService.Start(new[] { "port=" + TestDatabase.FreePort(), "key=dojo-key", "terminals=D1" });

        public CardTerminals()
        {
            Settings.PaymentProcessorUri = "localhost:" + PaymentSense.Port;
            Settings.PaymentProcessorKey = "till-key";
            Settings.PaymentTerminalId = "T1";
            Settings.DojoBaseUrl = "http://127.0.0.1:" + Dojo.Port;
            Settings.DojoApiKey = "dojo-key";
            Settings.DojoTerminalId = "D1";
        }

        public void Dispose()
        {
            PaymentSense.Dispose();
            Dojo.Dispose();
        }
    }

    /// <summary>
    /// With IClassFixture, xUnit builds a single CardTerminals for this class, shares it with all
    /// its tests and disposes it after the last one.
    /// </summary>
    public class CardPaymentTests : IClassFixture<CardTerminals>
    {
        private readonly CardTerminals _terminals;

        public CardPaymentTests(CardTerminals terminals)
        {
            _terminals = terminals;
            // xUnit creates a new instance for each test, so this runs before every test.
            // WrongApiKeyIsReportedToTheOperator leaves the key set to "wrong", and this line
            // undoes that before the next test.
            Settings.PaymentProcessorKey = "till-key";
        }

        /// <summary>
        /// Polls every 20 ms and calls Application.DoEvents on each pass, so timers and invoked
        /// updates of forms on this thread can run. When the time is up it checks done once more
        /// inside the assert, so a condition that became true at the last moment still passes; the
        /// message names what was awaited.
        /// </summary>
        private static void WaitFor(Func<bool> done, string what, int seconds = 15)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "waited for " + what);
        }

        /// <summary>
        /// Opens the terminal screen as Checkout does, waits for Done and presses it; returns the boxes shown and
        /// the transaction line.
        /// </summary>
        private static (List<string> shown, string detail) PayOnTerminal(PaymentType type, decimal amount)
        {
            // Set inside the lambda, because the tuple is built after AnswerDialogs returns.
            string detail = null;
            using (var view = new PaymentSenseProcessorView { PaymentType = type, TotalAmount = amount })
            {
                var shown = Ui.AnswerDialogs(() =>
                {
                    Ui.Show(view);
                    // Done becomes enabled only after a successful result, so this wait is the
                    // success check. The labels are read only after it.
                    WaitFor(() => Ui.Find<EasyPosButton>(view, "btnDone").Enabled, "a successful result");
                    Assert.Equal(type.ToString(), Ui.Find<Label>(view, "MajorActivityStatus").Text);
                    Assert.Equal("T1", Ui.Find<Label>(view, "lblTerminalId").Text);
                    detail = Ui.Find<Label>(view, "lblTransactionDetail").Text;
                    Ui.Click(view, "btnDone");
                }, DialogResult.Yes);
                // Pressing Done must close the view with OK, which is what Checkout takes as paid.
                Assert.Equal(DialogResult.OK, view.DialogResult);
                return (shown, detail);
            }
        }

        [Fact]
        public void CardSaleSendsTheTotalInPenceAndClosesWithOkOnSuccess()
        {
            var (shown, detail) = PayOnTerminal(PaymentType.Sale, 12.50m);
            // A 12.50 sale leaves the captured dialog texts empty: the terminal asks no question.
            Assert.Empty(shown);
            // The amount goes out as 1250 pence and comes back formatted as 12.50, with zero
            // gratuity and cashback.
            Assert.Equal("Total = 12.50 , Gratuity = .00 , Cashback = .00", detail);
        }

        [Fact]
        public void CardSaleAtCheckoutIsTakenForTheTotalAndTheOrderSavedAsPaidByCard()
        {
            CheckoutTests.Prepare();
            // This makes Checkout open the terminal view for a card payment. The finally block
            // sets it back to NONE, so later checkouts in other tests do not call a terminal.
            Settings.PaymentProcessor = "Payment Sense";
            try
            {
                string detail = null;
                using (var form = CheckoutTests.NewCheckout("TAKEAWAY", ("Pizza", 1, 12.50)))
                {
                    var answer = OffersTests.ShowDialog(form, f =>
                    {
                        // Picks the CARD payment button by its text from the payment-type panel.
                        Ui.Find<Panel>(f, "pnlPaymentType").Controls.OfType<EasyPosButton>().Single(b => b.Text == "CARD").PerformClick();
                        // Keys 1, 2, dot, 5, 0 type 12.50, the order total, as the amount
                        // tendered.
                        foreach (var key in new[] { "btn1", "btn2", "btndot", "btn5", "btn0" }) Ui.Click(f, key);
                        Ui.Click(f, "btnPay");
                    }, view =>
                    {
                        WaitFor(() => Ui.Find<EasyPosButton>(view, "btnDone").Enabled, "the sale");
                        detail = Ui.Find<Label>(view, "lblTransactionDetail").Text;
                        Ui.Click(view, "btnDone");
                    }, finalScreen => finalScreen.DialogResult = DialogResult.OK);
                    Assert.Equal(DialogResult.OK, answer);
                }
                Assert.StartsWith("Total = 12.50", detail);
                var order = CheckoutTests.Header();
                // The saved header must read TOTAL 12.5, PAID 1, PAYMENT_METHOD CARD and
                // PAY_METHOD_ID 2.
                Assert.Equal(new object[] { 12.5m, 1, "CARD", 2 }, new[] { "TOTAL", "PAID", "PAYMENT_METHOD", "PAY_METHOD_ID" }.Select(c => order[c]));
            }
            finally
            {
                Settings.PaymentProcessor = "NONE";
                CheckoutTests.CleanUp();
            }
        }

        [Fact]
        public void RefundIsTakenByTheTerminal()
        {
            Assert.StartsWith("Total = 3.20", PayOnTerminal(PaymentType.Refund, 3.20m).detail);
        }

        [Fact]
        public void SignatureAskedByTheTerminalIsAcceptedByTheOperator()
        {
            // The same sale at 12.99 instead of 12.50 brings exactly one question, the signature
            // check. It is answered Yes, and the sale still goes through.
            var (shown, detail) = PayOnTerminal(PaymentType.Sale, 12.99m);
            Assert.Equal(new[] { "Is the signature accepted ?" }, shown);
            Assert.StartsWith("Total = 12.99", detail);
        }

        [Fact]
        public void CancelledSaleClosesWithAbort()
        {
            using (var view = new PaymentSenseProcessorView { PaymentType = PaymentType.Sale, TotalAmount = 5m })
            {
                Ui.Show(view);
                // Waiting for PRESENT CARD means the cancel arrives while the terminal is still in
                // the transaction, not before it starts or after it ends.
                WaitFor(() => Ui.Find<Label>(view, "CurrentOperation").Text == "PRESENT CARD", "the card prompt");
                var shown = Ui.AnswerDialogs(() =>
                {
                    Ui.Click(view, "btnCancel");
                    WaitFor(() => Ui.Find<EasyPosButton>(view, "btnClose").Visible, "the cancelled result");
                }, DialogResult.Yes);

                // Cancelling first asks for confirmation, answered Yes. The view then shows the
                // cancelled state, keeps Done disabled, and Close ends it with Abort rather than
                // OK.
                Assert.Equal(new[] { "Are you sure you want to cancel this transaction ?" }, shown);
                Assert.Equal("Transaction Cancelled", Ui.Find<Label>(view, "AlertMessage").Text);
                Assert.Equal("CANCELLED", Ui.Find<Label>(view, "CurrentOperation").Text);
                Assert.False(Ui.Find<EasyPosButton>(view, "btnDone").Enabled);
                Ui.Click(view, "btnClose");
                Assert.Equal(DialogResult.Abort, view.DialogResult);
            }
        }

        [Fact]
        public void WrongApiKeyIsReportedToTheOperator()
        {
            // This wrong key is left in place when the test ends; the constructor restores it for
            // the next test.
            Settings.PaymentProcessorKey = "wrong";
            using (var view = new PaymentSenseProcessorView { PaymentType = PaymentType.Sale, TotalAmount = 1m })
            {
                var shown = Ui.AnswerDialogs(() =>
                {
                    Ui.Show(view);
                    WaitFor(() => Ui.Find<EasyPosButton>(view, "btnClose").Visible, "the refusal");
                });
                // The refusal must come as exactly one dialog, whose text starts with the API key
                // message.
                Assert.StartsWith("API Key is incorrect", Assert.Single(shown));
            }
        }

        [Fact]
        public void ConnectionTestFindsTheTerminalTypedOnTheWorkstationScreen()
        {
            using (var test = new PaymentSenseConnectionTest { PaymentProcessorUri = Settings.PaymentProcessorUri, PaymentProcessorKey = "till-key", PaymentTerminalId = "T1" })
            {
                Ui.Show(test);
                WaitFor(() => Ui.Find<Label>(test, "MajorActivityStatus").Text == "Ready", "the terminal found");
                Assert.Contains("T1", Ui.Find<ListBox>(test, "lstTerminals").Items.Cast<object>().Select(t => t.ToString()));
            }
        }

        [Fact]
        public void DashboardXBalanceReportIsReceivedAndSaved()
        {
            var reports = Path.Combine(Environment.CurrentDirectory, "Reports");
            // Reports already present are recorded first, so only a file created by this test
            // counts as the new X report.
            var before = Directory.Exists(reports) ? Directory.GetFiles(reports) : new string[0];
            using (var dashboard = new PaymentSenseDashBoard())
            {
                Ui.Show(dashboard);
                WaitFor(() => Ui.Find<Label>(dashboard, "lblTerminalId").Text == "T1", "the terminal list");
                Assert.Equal("Ready", Ui.Find<Label>(dashboard, "MajorActivityStatus").Text);
                Ui.Click(dashboard, "easyPosButton1");
                WaitFor(() => Directory.Exists(reports) && Directory.GetFiles(reports, "XReport*.xml").Except(before).Any(), "the saved report");
                WaitFor(() => Ui.Find<Label>(dashboard, "CurrentOperation").Text.Contains("reportResponse"), "the report shown");
            }
            // Single requires exactly one new XReport file, which rules out a report saved twice.
            var saved = File.ReadAllText(Directory.GetFiles(reports, "XReport*.xml").Except(before).Single());
            Assert.Contains("<reportType>XReport</reportType>", saved);
            Assert.Contains("<totalSalesAmount>", saved);
        }

        [Fact]
        public void TablePaidAtTheTableTerminalIsMarkedPaidWithTheTipAndFreed()
        {
            // Table T7 starts with TABLE_STATUS 0 and holds order 70. T8 already has status 1, the
            // value T7 must reach once it is freed.
            TestDatabase.Run("DELETE FROM EATIN_TABLES; DELETE FROM ORDER_HEADER; DELETE FROM TBLORDERDETAILS");
            TestDatabase.Run("INSERT INTO EATIN_TABLES (EATIN_TABLES_ID, TABLE_NAME, TABLE_STATUS, IS_LOCKED, IS_ACTIVE, MERGED, MERGED_WITH) VALUES (7, 'T7', 0, 0, 1, 0, ''), (8, 'T8', 1, 0, 1, 0, '')");
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_TYPE, TABLE_ID, TOTAL, MONEY_TAKEN, TIP_AMOUNT, PAID) VALUES (70, 12, 'EATIN', 7, 22.50, 0, 0, 0)");
            // The lines add up to the order total: 18.00 for two Lasagne plus 4.50 for one
            // Tiramisu gives 22.50.
            TestDatabase.Run("INSERT INTO TBLORDERDETAILS (ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE) VALUES (70, 2, 'Lasagne', 18.00), (70, 1, 'Tiramisu', 4.50)");
            Settings.AutoClearTables = true;
            IPatManager pat = new PatManager();
            var connected = new ManualResetEventSlim();
            // The handler sets the event only when the engine reports itself connected, not when
            // it reports a drop.
            pat.UpdatePatConnectionStatus += (s, on) => { if (on) connected.Set(); };
            pat.StartPatEngine();
            try
            {
                Assert.True(connected.Wait(10000), "PAT connected");
                // A second start of the same engine must not take the payment twice.
                connected.Reset();
                pat.StopPatEngine();
                pat.StartPatEngine();
                Assert.True(connected.Wait(10000), "PAT connected again");
                var receipt = _terminals.PaymentSense.PayAtTable(null, 250).Result.Select(l => l.value).ToList();
                Assert.Contains("Table  T7  ", receipt);
                Assert.Contains("2 x Lasagne  18.00", receipt);

                using (var db = new NpgsqlConnection(DatabaseManager.ConnectionString))
                {
                    db.Open();
                    object Read(string sql) => new NpgsqlCommand(sql, db).ExecuteScalar();
                    // The table is freed only after the payment has been saved, so the test polls
                    // for it rather than reading it once.
                    WaitFor(() => Convert.ToInt32(Read("SELECT TABLE_STATUS FROM EATIN_TABLES WHERE TABLE_NAME = 'T7'")) == 1, "the table freed");
                    // The checks are joined into one string, so a single assertion shows them all:
                    // PAID 1, MONEY_TAKEN 25, TIP_AMOUNT 2.5, PAY_METHOD_ID 2, PAYMENT_METHOD
                    // CARD, and the table no longer locked.
                    Assert.Equal("1|25|2.5|2|CARD|0", Read("SELECT PAID || '|' || MONEY_TAKEN || '|' || TIP_AMOUNT || '|' || PAY_METHOD_ID || '|' || PAYMENT_METHOD || '|' || (SELECT IS_LOCKED FROM EATIN_TABLES WHERE EATIN_TABLES_ID = 7) FROM ORDER_HEADER WHERE ORDER_ID = 70"));
                }
            }
            finally
            {
                // Stopped in finally, so a failed assertion does not leave the engine connected
                // for later tests.
                pat.StopPatEngine();
            }
        }

        /// <summary>The calls Checkout (sale, signature) and OrdersForm (refund) make, with their headers.</summary>
        /// <summary>
        /// Runs the action with the window thread's context the till has, so what the terminal calls await
        /// comes back to the window thread as it does in the program.
        /// </summary>
        private static void OnWindowThread(Action action)
        {
            var previous = SynchronizationContext.Current;
            // A WindowsFormsSynchronizationContext created here posts continuations back to this
            // thread. They run when WaitFor pumps messages with DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so later tests on this thread do not keep the installed
                // context.
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        private static FrmWaiting Waiting()
        {
            FrmWaiting waiting = null;
            // The predicate assigns waiting as a side effect, so the first FrmWaiting found among
            // the open forms is the one returned.
            WaitFor(() => (waiting = Application.OpenForms.OfType<FrmWaiting>().FirstOrDefault()) != null, "the terminal window");
            return waiting;
        }

        [Fact]
        public void DojoSaleAtCheckoutWithASignatureSavesTheOrderPaid()
        {
            CheckoutTests.Prepare();
            // Deleting first means a DOJO row left over from an earlier run cannot give a second
            // DOJO button. The finally block removes the row again.
            TestDatabase.Run("DELETE FROM PAY_METHOD_TYPES WHERE PAY_DESC = 'DOJO'; INSERT INTO PAY_METHOD_TYPES (PAY_DESC, PAY_TYPE, IS_CUSTOM, PAY_ORDER, PAY_CHARGE, RECEIPT_TEXT, PARTNER_ID) VALUES ('DOJO', 2, 0, 3, 0, 'DOJO', 0)");
            try
            {
                // The using has no braces and covers only the OnWindowThread call, so the form is
                // disposed after the lambda returns.
                using (var form = CheckoutTests.NewCheckout("TAKEAWAY", ("Pizza", 1, 12.99)))
                OnWindowThread(() =>
                {
                    Ui.Show(form);
                    Ui.Find<Panel>(form, "pnlPaymentType").Controls.OfType<EasyPosButton>().Single(b => b.Text == "DOJO").PerformClick();
                    // Keys 1, 2, dot, 9, 9 type 12.99, the order total.
                    foreach (var key in new[] { "btn1", "btn2", "btndot", "btn9", "btn9" }) Ui.Click(form, key);
                    Ui.Click(form, "btnPay");
                    var waiting = Waiting();
                    // An amount ending in 99 pence asks the till to check the signature.
                    WaitFor(() => Ui.Find<EasyPosButton>(waiting, "btnACCEPT").Visible, "the signature question");
                    Ui.Click(waiting, "btnACCEPT");
                    WaitFor(() => form.DialogResult == DialogResult.OK, "the order saved");
                });
                var order = CheckoutTests.Header();
                // Although the DOJO button was used, the order is saved with PAYMENT_METHOD CARD.
                Assert.Equal(new object[] { 12.99m, 1, "CARD" }, new[] { "TOTAL", "PAID", "PAYMENT_METHOD" }.Select(c => order[c]));
            }
            finally
            {
                TestDatabase.Run("DELETE FROM PAY_METHOD_TYPES WHERE PAY_DESC = 'DOJO'");
                CheckoutTests.CleanUp();
            }
        }

        [Fact]
        public void DojoOrderIsRefundedThroughTheTerminalFromTheOrdersList()
        {
            CheckoutTests.Prepare();
            // Refunds are allowed without a password, so the refund needs no password step.
            UserManager.CanRefundOrder = true;
            Settings.PWRefund_Order = false;
            TestDatabase.Run("INSERT INTO TBLCANCELREASONS (REASON_DESC) VALUES ('Cold food')");
            // Order 1 is a 9.5 card order paid through DOJO (PAY_METHOD_ID 3), dated at the time
            // of the run.
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_TYPE, ORDER_DATE, TOTAL, PAID, PAYMENT_METHOD, PAYMENTMETHODNAME, PAY_METHOD_ID, CUSTOMER_ID, FLAG, IS_DELETED, ORDER_CANCELED) " +
                $"VALUES (1, 1, 'TAKEAWAY', '{DateTime.Now:yyyy-MM-dd HH:mm:ss}', 9.5, 1, 'CARD', 'DOJO', 3, 0, 0, 0, 0)");
            try
            {
                using (var form = new OrdersForm())
                OnWindowThread(() =>
                {
                    Ui.Show(form);
                    Ui.Click(form, "btnPaid");
                    // Each dialog the refund opens goes to this handler: the reason form gets the
                    // first reason, Cold food, and any other dialog gets the amount typed on its
                    // keypad.
                    SharedFormsTests.WithDialogs(() => Ui.Click(form, "btnRefundOrder"), dialog =>
                    {
                        if (dialog is Cancelreasonsform)
                        {
                            Ui.Find<ListBox>(dialog, "lstReasons").SelectedIndex = 0;
                            Ui.Click(dialog, "btnOK");
                        }
                        else
                        {
                            // Keys 4, dot, 5 and ENTER enter 4.5, a partial refund of the 9.5
                            // total.
                            foreach (var key in new[] { "btn4", "btn.", "btn5", "btnENTER" }) Ui.Click(dialog, key);
                        }
                    });
                    // The refund is saved only after the terminal replies, so the test waits for
                    // ORDER_REFUNDED to become 1. No message box may appear meanwhile.
                    var shown = Ui.AnswerDialogs(() => WaitFor(() => CheckoutTests.Header()["ORDER_REFUNDED"].ToString() == "1", "the refund saved"));
                    Assert.Empty(shown);
                });
                var order = CheckoutTests.Header();
                // The saved refund must carry the amount typed, 4.5, and the reason chosen.
                Assert.Equal(new object[] { 4.5m, "Cold food" }, new[] { "REFUND_AMOUNT", "REFUND_REASON" }.Select(c => order[c]));
            }
            finally
            {
                CheckoutTests.CleanUp();
            }
        }
    }
}
