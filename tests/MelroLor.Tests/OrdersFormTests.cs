/*
 * Drives the orders list form through its buttons against a test database and checks what the form
 * shows and what it writes back. Each test instance first calls CheckoutTests.Prepare, grants the
 * till, cancel and refund permissions and clears the two order password settings. Dispose then
 * runs CheckoutTests.CleanUp, so every test starts from the same prepared state. Orders are seeded
 * straight into ORDER_HEADER with AddOrder and the form is opened with Ui.Show. Buttons and
 * dialogs are worked through the Ui and SharedFormsTests helpers, and the grid, labels, printed
 * report text or stored rows are then compared with figures traced from the seed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroLor.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Permission;
using MelroLor.StubServers;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report.Viewer;
using Xunit;

namespace MelroLor.Tests
{
    public class OrdersFormTests : IDisposable
    {
        /// <summary>
        /// Fixed once when the class is first used, so every order seeded without an explicit date
        /// shares one timestamp in today's trading day; it is spliced into the SQL as a quoted
        /// literal.
        /// </summary>
        static readonly string Now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        public OrdersFormTests()
        {
            CheckoutTests.Prepare();
            // The chained assignment sets all three permission flags to true, which the pay,
            // cancel and refund steps below rely on.
            UserManager.CanPayToTill = UserManager.CanCancelOrder = UserManager.CanRefundOrder = true;
            // Clearing PWCancel_Order and PWRefund_Order gives every test the same settings,
            // whatever an earlier test left behind.
            Settings.PWCancel_Order = Settings.PWRefund_Order = false;
        }

        /// <summary>
        /// xUnit calls this after each test, so CleanUp undoes Prepare's setup even when an assert
        /// fails.
        /// </summary>
        public void Dispose()
        {
            CheckoutTests.CleanUp();
        }

        /// <summary>
        /// Seeds one order with ORDER_NO equal to its id and a total of 9.5 paid by CASH with
        /// method id 1, not flagged, deleted or cancelled. paid goes straight into PAID (1 or 0),
        /// date falls back to Now, so only an explicit older date moves an order out of today, and
        /// customer defaults to 0. Values are spliced into the SQL text, so type and date must hold
        /// no quote.
        /// </summary>
        static void AddOrder(int id, string type, int paid, string date = null, int customer = 0)
        {
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_TYPE, ORDER_DATE, TOTAL, PAID, PAYMENT_METHOD, PAY_METHOD_ID, CUSTOMER_ID, FLAG, IS_DELETED, ORDER_CANCELED) " +
                $"VALUES ({id}, {id}, '{type}', '{date ?? Now}', 9.5, {paid}, 'CASH', 1, {customer}, 0, 0, 0)");
        }

        /// <summary>
        /// Returns the order numbers of the rows still visible, top to bottom; rows hidden by the
        /// paid/unpaid filter fail the Visible check, so the result follows the filter rather than
        /// everything loaded.
        /// </summary>
        static string[] Listed(OrdersForm form)
        {
            return Ui.Find<DataGridView>(form, "DGVOrderList").Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => Convert.ToString(r.Cells["Order_No"].Value)).ToArray();
        }

        [Fact]
        public void TheDaysOrdersAreListedByTypeAndFilteredPaidOrUnpaid()
        {
            // Order 1 is a paid takeaway, 2 an unpaid takeaway, 3 an unpaid delivery and 4 an
            // unpaid takeaway dated two days back, so each filter below has one order to keep or
            // drop.
            AddOrder(1, "TAKEAWAY", 1);
            AddOrder(2, "TAKEAWAY", 0);
            AddOrder(3, "DELIVERY", 0);
            AddOrder(4, "TAKEAWAY", 0, DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss"));
            // With OrderType set to TAKEAWAY the delivery order is left out, and order 4 is left
            // out because it is not from today.
            using (var form = new OrdersForm { OrderType = "TAKEAWAY" })
            {
                Ui.Show(form);
                // The form opens on unpaid orders, so only order 2 is listed.
                Assert.Equal(new[] { "2" }, Listed(form));
                // The detail viewer renders the first listed order, with its report variable set
                // to 2.
                Assert.Contains("ORDERHEADERIDVAR = 2\n", Ui.Find<StiViewerControl>(form, "stiOrderDetailViewer").Report.RenderedText);
                Ui.Click(form, "btnPaid");
                // btnPaid switches to paid orders, leaving only order 1.
                Assert.Equal(new[] { "1" }, Listed(form));
                Ui.Click(form, "btnAllOrders");
                // btnAllOrders shows both today's takeaways, 2 above 1.
                Assert.Equal(new[] { "2", "1" }, Listed(form));
                // The text returned by Printed for TakeawayRecieptReport shows that printing used
                // the selected order, still 2.
                Assert.Contains("ORDERHEADERIDVAR = 2\n", DriverReportsTests.Printed("TakeawayRecieptReport", () => Ui.Click(form, "btnPrintOrder")));
            }
            using (var form = new OrdersForm())
            {
                Ui.Show(form);
                // Without an OrderType, unpaid orders of every type are listed: delivery 3 and
                // takeaway 2, while 4 stays out by date.
                Assert.Equal(new[] { "3", "2" }, Listed(form));
            }
        }

        [Fact]
        public void OrderPlacedUnpaidIsPaidAtTheTillFromTheOrdersList()
        {
            // A takeaway checkout of one 9.00 item places its order without paying, which leaves
            // an unpaid order for the list.
            using (var form = CheckoutTests.NewCheckout("TAKEAWAY", ("Pizza", 1, 9.00)))
            {
                Ui.Show(form);
                Ui.Click(form, "btnPlaceOrder");
            }
            using (var list = new OrdersForm())
            {
                Ui.Show(list);
                Ui.Click(list, "btnPayToTill");
                // btnPayToTill closes the list with Abort and leaves the chosen order's id, type
                // and amount on the form for the caller to read.
                Assert.Equal(DialogResult.Abort, list.DialogResult);

                // MainPage hands the chosen order to a checkout of its own.
                Settings.Order2Edit = list.OrderId;
                Settings.Order4Payment = Settings.ForcePayment = true;
                using (var pay = CheckoutTests.NewCheckout(list.OrderType))
                {
                    // The checkout is opened only by type, so the amount due, here 9.00, is copied
                    // from the list into both the total and the nett value.
                    pay.OrderInfo.totalorderprice = pay.OrderInfo.NettValue = list.OrderAmount;
                    Ui.Show(pay);
                    Ui.Click(pay, "TypePanelbutton0");
                    // The first payment type button is chosen, then 1 and 0 are keyed, tendering
                    // 10.
                    foreach (var key in new[] { "btn1", "btn0" }) Ui.Click(pay, key);
                    // AnswerDialogs dismisses the message boxes that pay-and-print raises, so the
                    // click does not block.
                    Ui.AnswerDialogs(() => Ui.Click(pay, "btnPayPrint"));
                    Assert.Equal(DialogResult.OK, pay.DialogResult);
                }
            }
            var order = CheckoutTests.Header();
            // Tendering 10 against 9 stores PAID 1, TOTAL 9, MONEY_TAKEN 10 and CHANGE_BACK 1.
            Assert.Equal(new object[] { 1, 9m, 10m, 1m }, new[] { "PAID", "TOTAL", "MONEY_TAKEN", "CHANGE_BACK" }.Select(c => order[c]));
            // The payment flag is cleared once payment completes, so a later checkout does not
            // start in payment mode.
            Assert.False(Settings.Order4Payment);
        }

        [Fact]
        public void OrderIsCancelledWithAReasonAndRefundedInCash()
        {
            AddOrder(1, "TAKEAWAY", 1);
            // One paid takeaway and a single cancel reason give the reasons dialog exactly one
            // entry to pick.
            TestDatabase.Run("INSERT INTO TBLCANCELREASONS (REASON_DESC) VALUES ('Customer changed mind')");
            using (var form = new OrdersForm())
            {
                Ui.Show(form);
                // The list is switched to paid orders so that order 1 is the row acted on.
                Ui.Click(form, "btnPaid");
                // The callback answers the dialog opened by Cancel by selecting the first and only
                // reason and pressing OK.
                SharedFormsTests.WithDialogs(() => Ui.Click(form, "btnCancelOrder"), reasons =>
                {
                    Ui.Find<ListBox>(reasons, "lstReasons").SelectedIndex = 0;
                    Ui.Click(reasons, "btnOK");
                });
                Assert.Equal("CANCELLED", Ui.Find<DataGridView>(form, "DGVOrderList").Rows[0].Cells["Order_Status"].Value);
                // After cancelling, the row's status reads CANCELLED and the same button now
                // offers to undo it.
                Assert.Equal("Un-Cancel Order", Ui.Find<Control>(form, "btnCancelOrder").Text);

                // Refund opens two dialogs in turn: the reasons form, where a reason is typed, and
                // a keypad on which 4.5 is keyed and entered.
                SharedFormsTests.WithDialogs(() => Ui.Click(form, "btnRefundOrder"), dialog =>
                {
                    if (dialog is Cancelreasonsform)
                    {
                        Ui.Find<TextBox>(dialog, "txtReason").Text = "Cold food";
                        Ui.Click(dialog, "btnOK");
                    }
                    else
                    {
                        foreach (var key in new[] { "btn4", "btn.", "btn5", "btnENTER" }) Ui.Click(dialog, key);
                    }
                });
            }
            var order = CheckoutTests.Header();
            // ORDER_CANCELED and ORDER_REFUNDED come back as short, so the expected 1s are boxed
            // as short to compare equal; the refund of 4.5 is part of the 9.5 total.
            Assert.Equal(new object[] { (short)1, "Customer changed mind", (short)1, 4.5m, "Cold food" },
                new[] { "ORDER_CANCELED", "CANCELED_REASON", "ORDER_REFUNDED", "REFUND_AMOUNT", "REFUND_REASON" }.Select(c => order[c]));
        }

        [Fact]
        public void PaymentMethodOfAnOrderIsChanged()
        {
            AddOrder(1, "TAKEAWAY", 1);
            // The UPDATE has no WHERE, so it rewrites every order, here only order 1, to card with
            // method id 2.
            TestDatabase.Run("UPDATE ORDER_HEADER SET PAYMENT_METHOD = 'CARD', PAYMENTMETHODNAME = 'CARD', PAY_METHOD_ID = 2");
            using (var form = new OrdersForm())
            {
                Ui.Show(form);
                Ui.Click(form, "btnPaid");
                // In the methods dialog, btnPayMethod1 switches the order back to method 1.
                SharedFormsTests.WithDialogs(() => Ui.Click(form, "btnEditPaymentMethod"), methods => Ui.Click(methods, "btnPayMethod1"));
                Assert.Equal("CASH", Ui.Find<DataGridView>(form, "DGVOrderList").Rows[0].Cells["PaymentMethodName"].Value);
            }
            var order = CheckoutTests.Header();
            // Grid and stored row both show CASH, and PAY_METHOD_ID is back to 1 with both name
            // columns rewritten.
            Assert.Equal(new object[] { 1, "CASH", "CASH" }, new[] { "PAY_METHOD_ID", "PAYMENT_METHOD", "PAYMENTMETHODNAME" }.Select(c => order[c]));
        }

        [Fact]
        public void UnpaidOrdersAddedToTheCashUpAreTotalledByPaymentMethod()
        {
            AddOrder(1, "DELIVERY", 0);
            AddOrder(2, "DELIVERY", 0);
            // Two unpaid 9.50 deliveries, with order 2 switched to card, give one order per
            // payment method.
            TestDatabase.Run("UPDATE ORDER_HEADER SET PAYMENT_METHOD = 'CARD' WHERE ORDER_ID = 2");
            using (var form = new OrdersForm())
            {
                Ui.Show(form);
                Ui.Click(form, "btnPlus");
                // Each btnPlus click takes one listed order into the cash-up, so after two clicks
                // the list is empty.
                Ui.Click(form, "btnPlus");
                Assert.Empty(Listed(form));
                // The summaries total per method, 9.50 cash and 9.50 card, and 2 orders for 19.00
                // overall.
                Assert.Equal(new[] { "1 Orders,  9.50", "1 Orders,  9.50", "2 Orders,  19.00" },
                    new[] { "lblCashPaymentSummary", "lblCardPaymentSummary", "lblTotalAmountSummary" }.Select(l => Ui.Find<Label>(form, l).Text));
            }
        }

        [Fact]
        public void TableOfTheSelectedEatInOrderIsClearedWithTheTablesMergedIntoIt()
        {
            // Table 4 is merged with table 5 (MERGED 1, MERGED_WITH '5'), and both have
            // TABLE_STATUS 0.
            TestDatabase.Run("DELETE FROM EATIN_TABLES; INSERT INTO EATIN_TABLES (EATIN_TABLES_ID, TABLE_NAME, TABLE_STATUS, MERGED, MERGED_WITH) VALUES (4, 'T4', 0, 1, '5'), (5, 'T5', 0, 1, '')");
            AddOrder(1, "EATIN", 0);
            // The UPDATE touches every order, and the only one, order 1, is placed at table 4.
            TestDatabase.Run("UPDATE ORDER_HEADER SET TABLE_ID = 4");
            using (var form = new OrdersForm())
            {
                Ui.Show(form);
                // Clearing answers with exactly one message box.
                Assert.Equal(new[] { "The table is clear now !" }, Ui.AnswerDialogs(() => Ui.Click(form, "btnClearTable")));
            }
            // Both tables come back with status 1, MERGED 0 and an empty MERGED_WITH, so the
            // merged table is freed along with the order's own table; the columns are joined with
            // spaces, hence the trailing space.
            Assert.Equal(new[] { "4 1 0 ", "5 1 0 " }, DatabaseManager.ExecuteSelectStatement("SELECT EATIN_TABLES_ID, TABLE_STATUS, MERGED, MERGED_WITH FROM EATIN_TABLES ORDER BY 1")
                .Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void LabelsOfTheSelectedOrderPrintOnTheirLabelPrinter()
        {
            AddOrder(1, "TAKEAWAY", 0);
            // The two items go to label printers 1 and 0, and the check below looks for Latte, the
            // item on printer 1.
            TestDatabase.Run("INSERT INTO TBLORDERDETAILS (ORDER_HEADER_ID, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, LABEL_PRINTER_NO) VALUES (1, 'Latte', 2.8, 1), (1, 'Muffin', 1.9, 0)");
            Settings.Label_Receipt_Printer_1 = "Labels";
            Settings.LabelPrinter1Size = "57 X 51";
            Settings.Label_Printer1_Report_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs", "V1", "ENGLISH", "Labels", "57 X 51.mrt");
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportOutput");
            // Older label files are deleted first so that the single file read afterwards is the
            // one this click produced.
            if (Directory.Exists(folder)) foreach (var file in Directory.GetFiles(folder, "57 X 51_*")) File.Delete(file);
            try
            {
                using (var form = new OrdersForm())
                {
                    Ui.Show(form);
                    Ui.Click(form, "btnPrintLabels");
                }
            }
            finally
            {
                Settings.Label_Receipt_Printer_1 = "";
                // The finally resets the printer name and deletes the 57 X 51.dll file found by
                // GetReportFilePath, even if printing threw.
                File.Delete(Settings.GetReportFilePath("57 X 51.dll", true, false));
            }
            // Single throws if printing wrote no file or more than one.
            var label = File.ReadAllText(Directory.GetFiles(folder, "57 X 51_*").Single());
            Assert.StartsWith("Printer: Labels,", label);
            // Line endings are normalised to \n so the check holds whichever style the file was
            // written with.
            Assert.Contains("\n  ITEM = Latte\n  PRICE = 2.8\n", label.Replace("\r\n", "\n"));
        }

        [Fact]
        public void TextToTheOrdersCustomerIsPostedToTheSmsGateway()
        {
            // The customer's stored number has no leading zero, and is sent below with 0044 in
            // front.
            TestDatabase.Run("DELETE FROM CUSTOMERS; INSERT INTO CUSTOMERS (CUSTOMER_ID, CUSTOMER_NAME, TELEPHONE_NO) VALUES (9007, 'Bob', '7700900123')");
            AddOrder(1, "DELIVERY", 0, customer: 9007);
            // The gateway listens on this port, and TEXT_MSG_URL points to it.
            int port = TestDatabase.FreePort();
            // A unique log per run, where the gateway writes each received message as one JSON
            // line.
            string log = Path.Combine(Path.GetTempPath(), "MelroLorSms-" + Guid.NewGuid().ToString("N") + ".log");
            TestDatabase.Run($"UPDATE SETTINGS SET TEXT_MSG_USERNAME = 'shop', TEXT_MSG_PW = 'secret', TEXT_MSG_URL = 'http://127.0.0.1:{port}/sms/', COMPANY_NAME = 'My Restaurant'");
            Settings.SmsAllowed = true;
            try
            {
                // Both usings dispose at the end, the form first and then the gateway.
                using (SmsGateway.Start(new[] { port.ToString(), log }))
                using (var list = new OrdersForm())
                {
                    Ui.Show(list);
                    Ui.Click(list, "btnSMS");
                    // The text form opens on its own, so it is found through
                    // Application.OpenForms; Single throws if none or several are open.
                    var sms = Application.OpenForms.OfType<TextMsgForm>().Single();
                    Ui.Find<TextBox>(sms, "textBoxMsg").Text = "Your order is on its way";
                    var result = Ui.Find<Label>(sms, "labelTextResult");
                    Assert.Equal(new[] { "Message Sent" }, Ui.AnswerDialogs(() => Ui.Click(sms, "btnSend")));
                    // The sender is the company name cut to its first 11 characters, and the
                    // number gains 0044 in front.
                    Assert.Equal("Message Submitted: 1 message(s) from My Restaura to 00447700900123", result.Text);
                }
                // Exactly one message reached the gateway.
                var sent = JObject.Parse(File.ReadAllLines(log).Single());
                Assert.Equal(new[] { "00447700900123", "Your order is on its way", "shop" }, new[] { "number", "message", "uname" }.Select(k => (string)sent[k]));
            }
            finally
            {
                // The finally turns texting off and clears the gateway settings even when an
                // assert failed.
                Settings.SmsAllowed = false;
                TestDatabase.Run("UPDATE SETTINGS SET TEXT_MSG_USERNAME = NULL, TEXT_MSG_PW = NULL, TEXT_MSG_URL = NULL");
                File.Delete(log);
            }
        }
    }
}
