/*
 * Runs the Checkout form on a basket built as MainPage would build it, and checks what it writes
 * to ORDER_HEADER and TBLORDERDETAILS and what it prints. Prepare and CleanUp run around every
 * test here through the constructor and Dispose, and other test classes call them directly.
 * Prepare clears the order tables, sets the static Settings the form reads and compiles the
 * takeaway receipt. NewCheckout fills a form's order info and lines; Header and Lines read back
 * the single saved order and its lines. The tests cover cash payment and printing, kitchen
 * tickets, the keypad, a short payment, and editing or adding to a placed order.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroLor.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Permission;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Xunit;

namespace MelroLor.Tests
{
    public class CheckoutTests : IDisposable
    {
        public CheckoutTests()
        {
            Prepare();
        }

        public void Dispose()
        {
            CleanUp();
        }

        /// <summary>No orders; a receipt printer (a print queue ./test makes); the takeaway receipt compiled as the till compiles it.</summary>
        internal static void Prepare()
        {
            // Orders and cancel reasons are wiped, so Header() can demand exactly one order and
            // tests control the reason list.
            TestDatabase.Run("DELETE FROM ORDER_HEADER; DELETE FROM TBLORDERDETAILS; DELETE FROM TBLORDERDETAILGROUPED; DELETE FROM TBLCANCELREASONS");
            Settings.Default_Receipt_Printer = "Receipt";
            Settings.Company_Name = "My Restaurant";
            Settings.Company_PostCode = "AB1 2CD";
            Settings.OrderStartNo = 1;
            // Zero means a new order is being checked out. The edit and add-items tests set these
            // to an order id.
            Settings.Order2Edit = Settings.Order2Add = 0;
            Settings.Order4Payment = Settings.ForcePayment = Settings.Order4SplitPayment = false;
            UserManager.CurrentUserId = 1;
            UserManager.CurrentUserName = "Manager";
            // Compiled to the path GetReportFilePath gives. CleanUp deletes that file again.
            Compile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs", "V1", "ENGLISH", "TakeawayRecieptReport.mrt"), Settings.GetReportFilePath("TakeawayRecieptReport.dll"));
        }

        /// <summary>The till compiles its receipts and kitchen tickets with its database at start (MainPage).</summary>
        static void Compile(string template, string compiled)
        {
            // The report gets a PostgreSQL connection on the test database's connection string
            // before compiling, so the compiled receipt queries the same database the tests write
            // to.
            var report = new StiReport();
            report.Load(template);
            report.Dictionary.Databases.Add(new StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));
            report.Compile(compiled);
        }

        internal static void CleanUp()
        {
            Settings.Default_Receipt_Printer = Settings.Kitchen_Printer_1 = "";
            Settings.Order2Edit = Settings.Order2Add = 0;
            // File.Delete raises no error for a missing file, so a second CleanUp does no harm.
            File.Delete(Settings.GetReportFilePath("TakeawayRecieptReport.dll"));
        }

        /// <summary>A checkout filled as MainPage fills it from its basket: one line per item.</summary>
        internal static Checkout NewCheckout(string orderType, params (string item, int qty, double price)[] lines)
        {
            var form = new Checkout();
            form.OrderInfo.Order_Type = orderType;
            // Both totals are the plain sum of line prices, so each price is the line's total, not
            // a unit price. Burger 2 at 12.00 plus Chips at 2.50 gives 14.50, the amount due the
            // cash test expects.
            form.OrderInfo.totalorderprice = form.OrderInfo.NettValue = lines.Sum(l => l.price);
            form.OrderInfo.Customer_Name = "Ann";
            for (int i = 0; i < lines.Length; i++)
            {
                // Each tuple becomes one line: it is set as OrderItem, then added to orddet, with
                // its position counted from 1 as the sort order.
                form.OrderItem = new Checkout.OrderDetail
                {
                    OrderItemQty = lines[i].qty, OrderItemCode = "", OrderItemDescription = lines[i].item, ItemName = lines[i].item, ItemDressing = "",
                    ItemPrice = lines[i].price, ItemNote = "", NoofItem = lines[i].qty, ItemSortOrder = i + 1, SecondLangDesc = "", QuickFindNumber = ""
                };
                form.OrderInfo.orddet.Add(form.OrderItem);
            }
            return form;
        }

        internal static DataRow Header()
        {
            // Single throws unless ORDER_HEADER has exactly one row, so tests must start from
            // Prepare's empty table.
            return DatabaseManager.ExecuteSelectStatement("SELECT * FROM ORDER_HEADER").Rows.Cast<DataRow>().Single();
        }

        static string[] Lines()
        {
            // Lines come back in ORDDETAILSORDER order, each as quantity, description and price
            // with two decimals, for example 2 Burger 12.00.
            return DatabaseManager.ExecuteSelectStatement("SELECT ORDERDETAILSQTY, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE FROM TBLORDERDETAILS ORDER BY ORDDETAILSORDER")
                .Rows.Cast<DataRow>().Select(r => $"{r[0]} {r[1]} {r[2]:0.00}").ToArray();
        }

        [Fact]
        public void CashPaymentSavesTheOrderAndItsLinesAndPrintsTheReceipt()
        {
            string printed;
            using (var form = NewCheckout("TAKEAWAY", ("Burger", 2, 12.00), ("Chips", 1, 2.50)))
            {
                Ui.Show(form);
                // The first payment type button; the saved row shows it records CASH.
                Ui.Click(form, "TypePanelbutton0");
                foreach (var key in new[] { "btn2", "btn0" }) Ui.Click(form, key);
                Assert.Equal("14.50", Ui.Find<Label>(form, "lblAmountDue").Text);
                // 20 typed against 14.50 due leaves 5.50 change.
                Assert.Equal("5.50", Ui.Find<Label>(form, "lblChangeGiven").Text);

                // Printed returns what the receipt report sent to the printer while the
                // pay-and-print click ran, with any message boxes answered.
                printed = DriverReportsTests.Printed("TakeawayRecieptReport", () => Ui.AnswerDialogs(() => Ui.Click(form, "btnPayPrint")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var order = Header();
            // Expected values are boxed with the columns' exact types, because object equality
            // compares the type as well as the value, as with 14.5m and int 1.
            Assert.Equal(new object[] { 1, "TAKEAWAY", 14.5m, 20m, 5.5m, 1, "CASH", 1 },
                new[] { "ORDER_NO", "ORDER_TYPE", "TOTAL", "MONEY_TAKEN", "CHANGE_BACK", "PAID", "PAYMENT_METHOD", "PAY_METHOD_ID" }.Select(c => order[c]));
            Assert.Equal(new[] { "2 Burger 12.00", "1 Chips 2.50" }, Lines());
            Assert.StartsWith("Printer: Receipt,", printed);
            Assert.Contains($"ORDERHEADERIDVAR = {order["ORDER_ID"]}\n", printed);
            Assert.Contains(" | Ann |  | 0 | CASH | 0 | 0 | 0 | 14.5\n", printed);
            Assert.Contains("\n  2 | Burger | 12\n  1 | Chips | 2.5\n", printed);
        }

        [Fact]
        public void KitchenLineSendsTheOrderToTheKitchenPrinter()
        {
            // As the till reads its workstation: kitchen printer names upper-cased, tickets from the Kitchen folder.
            Settings.Kitchen_Printer_1 = "KITCHEN";
            // The kitchen ticket is compiled from the Kitchen folder into its Compiled subfolder
            // under the _kitchen name, and deleted after the form closes.
            Settings.Printer1Copies = 1;
            Settings.Printer1_Kitchen_Document_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs", "V1", "ENGLISH", "Kitchen");
            Compile(Settings.Printer1_Kitchen_Document_Path + "\\TakeawayRecieptReport.mrt", Settings.Printer1_Kitchen_Document_Path + "\\Compiled\\TakeawayRecieptReport_kitchen.dll");
            string ticket;
            using (var form = NewCheckout("TAKEAWAY", ("Burger", 2, 12.00), ("Cola", 1, 1.50)))
            {
                var burger = form.OrderInfo.orddet[0];
                // Only Burger goes to kitchen printer 1. The line is written back into orddet so
                // the list holds the change.
                burger.PrinterNo = 1;
                form.OrderInfo.orddet[0] = burger;
                Ui.Show(form);
                Ui.Click(form, "TypePanelbutton0");
                foreach (var key in new[] { "btn2", "btn0" }) Ui.Click(form, key);
                ticket = DriverReportsTests.Printed("TakeawayRecieptReport_kitchen", () => Ui.AnswerDialogs(() => Ui.Click(form, "btnPayPrint")));
            }
            File.Delete(Settings.Printer1_Kitchen_Document_Path + "\\Compiled\\TakeawayRecieptReport_kitchen.dll");
            Assert.StartsWith("Printer: KITCHEN,", ticket);
            // The ticket must show the printer number and the Burger line, and the saved detail
            // row must keep PRINTER_NO 1.
            Assert.Contains("PRINTER_NO = 1\n", ticket);
            Assert.Contains("\n  2 | Burger | 12\n", ticket);
            Assert.Equal(1, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT PRINTER_NO FROM TBLORDERDETAILS WHERE ORDDETAILSDESCRIPTION = 'Burger'")));
        }

        [Fact]
        public void KeypadClicksTypeTheAmountReceived()
        {
            using (var form = NewCheckout("TAKEAWAY", ("Burger", 1, 14.50)))
            {
                Ui.Show(form);
                foreach (var key in new[] { "btn2", "btn0" })
                {
                    // A mouse click under Mono selects the button it lands on before the button acts.
                    Ui.Find<Control>(form, key).Select();
                    Ui.Click(form, key);
                }

                // Two key presses give the text 20, and 20 against 14.50 leaves 5.50.
                Assert.Equal("20", Ui.Find<TextBox>(form, "txtAmountReceived").Text);
                Assert.Equal("5.50", Ui.Find<Label>(form, "lblChangeGiven").Text);
            }
        }

        [Fact]
        public void PaymentShortOfTheAmountDueIsRefusedAndNothingIsSaved()
        {
            using (var form = NewCheckout("TAKEAWAY", ("Pizza", 1, 9.00)))
            {
                Ui.Show(form);
                Ui.Click(form, "TypePanelbutton0");
                // 5 received against 9.00 due is short.
                Ui.Click(form, "btn5");

                var shown = Ui.AnswerDialogs(() => Ui.Click(form, "btnPayPrint"));

                Assert.Equal(new[] { "Please enter valid payment amount for this order " }, shown);
                // The form stays open after the warning. The check after the using block confirms
                // that no order row was written.
                Assert.True(form.Visible);
            }
            Assert.Empty(DatabaseManager.ExecuteSelectStatement("SELECT * FROM ORDER_HEADER").Rows);
        }

        [Fact]
        public void PlacedOrderIsEditedAndSavedAgainWithItsNewLines()
        {
            using (var form = NewCheckout("TAKEAWAY", ("Pizza", 1, 9.00)))
            {
                Ui.Show(form);
                // Placing an order without paying saves it unpaid, with CASH recorded as its
                // method.
                Ui.Click(form, "btnPlaceOrder");
            }
            var placed = Header();
            Assert.Equal(new object[] { 0, 9m, "CASH" }, new[] { placed["PAID"], placed["TOTAL"], placed["PAYMENT_METHOD"] });

            // MainPage loads the order back into its basket and checks out the basket again.
            Settings.Order2Edit = Convert.ToInt32(placed["ORDER_ID"]);
            // The second checkout carries the full new basket: Pizza at 9.00 and two Colas at 3.00
            // make the 12 total.
            using (var form = NewCheckout("TAKEAWAY", ("Pizza", 1, 9.00), ("Cola", 2, 3.00)))
            {
                Ui.Show(form);
                Ui.Click(form, "TypePanelbutton0");
                Ui.Click(form, "btnPlaceOrder");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var edited = Header();
            // The same ORDER_ID is kept, EDITED_VALUE holds the earlier 9.00 total, ORDER_EDITED
            // is a short 1, and the order stays unpaid.
            Assert.Equal(new object[] { placed["ORDER_ID"], 12m, 9m, (short)1, "***** AMENDED ORDER *****", 0 },
                new[] { "ORDER_ID", "TOTAL", "EDITED_VALUE", "ORDER_EDITED", "EDITED_MSG", "PAID" }.Select(c => edited[c]));
            // The old lines are replaced, not added to, and Order2Edit is back at 0 after the
            // save.
            Assert.Equal(new[] { "1 Pizza 9.00", "2 Cola 3.00" }, Lines());
            Assert.Equal(0, Settings.Order2Edit);
        }

        [Fact]
        public void ItemsAddedToATablesOrderAreSavedInThatOrder()
        {
            using (var form = NewCheckout("EATIN", ("Samosa", 1, 3.50), ("Bhaji", 1, 4.25)))
            {
                // Table_Id ties the order to table 1.
                form.OrderInfo.Table_Id = 1;
                Ui.Show(form);
                Ui.Click(form, "btnPlaceOrder");
            }
            var placed = Header();

            // The table's order view keeps its order in Order2Add (Add Items); MainPage loads its lines
            // into the basket, a Naan is added and the basket is checked out again.
            Settings.Order2Add = Convert.ToInt32(placed["ORDER_ID"]);
            // The basket again holds every line, old and new: 3.50 + 4.25 + 2.10 = 9.85.
            using (var form = NewCheckout("EATIN", ("Samosa", 1, 3.50), ("Bhaji", 1, 4.25), ("Naan", 1, 2.10)))
            {
                form.OrderInfo.Table_Id = 1;
                Ui.Show(form);
                Ui.Click(form, "btnPlaceOrder");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var order = Header();
            Assert.Equal(new object[] { placed["ORDER_ID"], 9.85m, 1 }, new[] { "ORDER_ID", "TOTAL", "TABLE_ID" }.Select(c => order[c]));
            // The order keeps its id and table, and the first two lines are not duplicated.
            Assert.Equal(new[] { "1 Samosa 3.50", "1 Bhaji 4.25", "1 Naan 2.10" }, Lines());
        }
    }
}
