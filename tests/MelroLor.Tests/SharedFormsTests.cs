/*
 * Drives the shared forms by seeding rows, working their controls and checking both the screen and
 * the stored rows. The forms covered are driver cash-up, login, customers, switch user, stock and
 * business setup. WithDialogs answers the modal forms an action opens, using a timer that still
 * ticks while the modal loop runs; SetupScreensTests uses it too. Type presses a form's keypad
 * buttons for a string of keys. The cash-up test puts PATH and the drawer settings back in its
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CustomerManagement;
using MelroLor.SharedObjects.DriverManager;
using MelroLor.SharedObjects.Managment;
using MelroLor.SharedObjects.Permission;
using Xunit;

namespace MelroLor.Tests
{
    public class SharedFormsTests
    {
        /// <summary>Runs the action and hands every modal form it opens to handle, which answers it.</summary>
        internal static void WithDialogs(Action action, Action<Form> handle)
        {
            // Forms already open before the action are marked as seen, so only new ones are handed
            // over.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // This is the Windows Forms timer, whose Tick runs on the UI thread. A ShowDialog
            // inside the action keeps pumping messages, so ticks still arrive while it blocks.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Every 50 ms each new modal form is recorded and handed over once. The
                    // handler must close it, or the action never returns. ToList takes a copy
                    // because closing forms changes OpenForms.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        handle(form);
                    }
                };
                timer.Start();
                // The timer is disposed once the action returns, so no later form is handled.
                action();
            }
        }

        private static void Type(Form form, string keys)
        {
            // Keypad buttons are named btn plus the character, and the point is btndot. For
            // example, 4.5 clicks btn4, btndot, btn5.
            foreach (char key in keys) Ui.Click(form, key == '.' ? "btndot" : "btn" + key);
        }

        [Fact]
        public void DriverCashUpTakesAnExpenseOpensTheDrawerShowsTheChangeAndPrintsTheSlip()
        {
            // Seeds one expense section, one address and two unpaid orders that are not cashed up:
            // 501 paid by cash for 20 and 502 by card for 7.5, 27.5 in all.
            TestDatabase.Run("DELETE FROM ORDER_HEADER; DELETE FROM EXPENSES_TBL; DELETE FROM EXPENSES_SECTIONS WHERE EXPENSES_ID = 9001; DELETE FROM CUSTOMER_ADDRESSES;" +
                "INSERT INTO EXPENSES_SECTIONS (EXPENSES_ID, EXPENSES_DESC, EXPENSES_ORDER) VALUES (9001, 'FUEL', 1);" +
                "INSERT INTO CUSTOMER_ADDRESSES (ADDRESS_ID, CUSTOMER_ID, FULL_ADDRESS) VALUES (9001, 9001, '12 High Street');" +
                "INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ADDRESS_ID, TOTAL, PAYMENT_METHOD, PAID, ISCASHEDUP) VALUES (501, 7, 9001, 20, 'CASH', 0, 0), (502, 8, 9001, 7.5, 'CARD', 0, 0)");
            // A stand-in lp that keeps what the drawer code job sends it.
            string lpDir = Path.Combine(Path.GetTempPath(), "melrolor-lp");
            // The folder is rebuilt on every run, so args and bytes hold only this test's job.
            if (Directory.Exists(lpDir)) Directory.Delete(lpDir, true);
            Directory.CreateDirectory(lpDir);
            // The script writes its arguments to args and its standard input to bytes. Because its
            // folder is first on PATH, it runs whenever lp is called.
            File.WriteAllText(Path.Combine(lpDir, "lp"), $"#!/bin/sh\necho \"$@\" > {lpDir}/args\ncat > {lpDir}/bytes\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(lpDir, "lp")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // A colon separates PATH entries, so the script's folder is searched first. The
            // original PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", lpDir + ":" + path);
            Settings.Cash_Drawer = "OPEN_TILL_WITH_CODE";
            Settings.Till_Type = 1;
            Settings.Till_ConnectedPrinter = "Till";
            // This dash-separated code must reach the printer as the bytes 27, 112, 0, 25, 250,
            // which is checked at the end.
            Settings.Till_OpeningCode = "27-112-0-25-250";
            Settings.Cashup_Report_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs", "V1", "ENGLISH", "CashupReport.mrt");
            // The slip is filled from this table. Its rows appear in the slip text as order,
            // address and amount, separated by bars.
            var orders = new DataTable("CashupOrders");
            orders.Columns.Add("ORDER_NO");
            orders.Columns.Add("CUSTOMER_ADDRESS");
            orders.Columns.Add("TOTAL_AMOUNT");
            orders.Rows.Add("7", "12 High Street", "20");
            orders.Rows.Add("8", "12 High Street", "7.5");
            var cashup = new DataSet();
            cashup.Tables.Add(orders);
            string change = null;
            // Start is set one second back so that the slip written during the test passes the
            // last-write-time filter even with coarse file times.
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            try
            {
                // As the orders list opens it for the orders picked.
                using (var form = new DriverCashUp
                {
                    CashupOrderList = "(501,502)", TotalOrdertoCashUp = 2, DriverName = "", Title = "Cashup",
                    TotalCashOrders = 1, TotalCashAmount = 20, TotalCardOrders = 1, TotalCardAmount = 7.5,
                    TotalAmount = 27.5, TotalOrders = 2, CashupOrders = cashup
                })
                {
                    Ui.Show(form);
                    // Worked through: an expense of 4.50 under FUEL is taken from the 27.50 total,
                    // leaving 23.00 due.
                    WithDialogs(() => Ui.Click(form, "btnExpenses"), expenses =>
                    {
                        Type(expenses, "4.5");
                        Ui.Find<ListBox>(expenses, "lstExpensesSection").SelectedItem = "FUEL";
                        Ui.Find<TextBox>(expenses, "txtNote").Text = "Fuel";
                        Ui.Click(expenses, "btnOK");
                    });
                    Assert.Equal("23.00", Ui.Find<Label>(form, "lblAmountDue").Text);
                    // A quick amount replaces the received amount only; the expense stays deducted.
                    Ui.Click(form, "btn20pound");
                    Assert.Equal("23.00", Ui.Find<Label>(form, "lblAmountDue").Text);
                    Assert.Equal("4.50", Ui.Find<TextBox>(form, "txtAmountSpent").Text);

                    // With 30.00 received against 23.00 due, the final window should show 7.00 in
                    // change.
                    Ui.Find<TextBox>(form, "txtAmountReceived").Text = "30.00";
                    // The change label is read before the final window is closed.
                    WithDialogs(() => Ui.Click(form, "btnPayPrint"), final =>
                    {
                        change = Ui.Find<Label>(final, "lblChange").Text;
                        Ui.Click(final, "btnClose");
                    });
                    // The cash-up form closes with OK once paid and printed.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                Settings.Cash_Drawer = "NONE";
                Settings.Till_Type = 0;
                Environment.SetEnvironmentVariable("PATH", path);
                File.Delete(Settings.GetReportFilePath("CashupReport.dll", true, false));
            }

            Assert.Equal("7.00", change);
            // Both orders, cash and card, end up paid and cashed up.
            Assert.Equal(2, DatabaseManager.ExecuteSelectStatement("SELECT * FROM ORDER_HEADER WHERE PAID = 1 AND ISCASHEDUP = 1").Rows.Count);
            var expense = DatabaseManager.ExecuteSelectStatement("SELECT EXPENSES_ID, EXP_VALUE, EXP_NOTE, TRANS_TYPE FROM EXPENSES_TBL").Rows.Cast<DataRow>().Single();
            // The expense row holds section 9001, 4.50, the typed note and TRANS_TYPE 0, read back
            // as a short.
            Assert.Equal(new object[] { 9001, 4.5m, "Fuel", (short)0 }, expense.ItemArray);
            // The code is sent to the printer named Till as a raw job.
            Assert.Equal("-d Till -o raw", File.ReadAllText(Path.Combine(lpDir, "args")).Trim());
            Assert.Equal(new byte[] { 27, 112, 0, 25, 250 }, File.ReadAllBytes(Path.Combine(lpDir, "bytes")));
            // Exactly one CashupReport_ file may have been written since start; Single fails on
            // none or on several.
            string slip = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportOutput")).GetFiles("CashupReport_*")
                .Single(f => f.LastWriteTimeUtc >= start).FullName;
            string text = File.ReadAllText(slip);
            Assert.Contains("TOTALORDERAMOUNT = 27.5", text);
            Assert.Contains("7 | 12 High Street | 20", text);
        }

        [Fact]
        public void LoginTakesTheManagerPasswordButOnlyTheSupervisorsWhenSuperUserOnly()
        {
            // Fixed PINs: 1234 is the manager password and 9999 is the supervisor's.
            TestDatabase.Run("UPDATE SETTINGS SET SUPER_PW = '9999', MANAGER_PW = '1234'");
            UserManager.CurrentUserPassword = "";
            using (var login = new Login())
            {
                Ui.Show(login);
                Type(login, "1235");
                // A wrong PIN raises one message and leaves DialogResult at None, so the same
                // login stays open for another try.
                Assert.Equal(new[] { "Wrong password !" }, Ui.AnswerDialogs(() => Ui.Click(login, "btnOK")));
                Assert.Equal(DialogResult.None, login.DialogResult);
                Type(login, "1234");
                Ui.Click(login, "btnOK");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            using (var login = new Login { SuperUserOnly = true })
            {
                Ui.Show(login);
                Type(login, "1234");
                // With SuperUserOnly set, the manager PIN is refused with one dialog; only the
                // supervisor PIN closes the login with OK.
                Assert.Single(Ui.AnswerDialogs(() => Ui.Click(login, "btnOK")));
                Type(login, "9999");
                Ui.Click(login, "btnOK");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void CustomersFormSavesAnEditOnlyWithTheRightAndHandsTheCustomerToTheTill()
        {
            // Two customers are seeded so the search has to narrow the grid to one.
            TestDatabase.Run("DELETE FROM CUSTOMERS; DELETE FROM CUSTOMER_ADDRESSES;" +
                "INSERT INTO CUSTOMERS (CUSTOMER_ID, TELEPHONE_NO, CUSTOMER_NAME, POST_CODE_DISTRICT, POST_CODE_SECTOR, CITY, POST_CODE, MEMBER, DISTANCE)" +
                " VALUES (9001, '0111', 'Ann', '12', 'High Street', 'Leeds', 'LS1 1AA', 1, 1.5), (9002, '0222', 'Bob', '3', 'Mill Lane', 'York', 'YO1 1AA', 0, 0)");
            Settings.PW_EditCustomer = false;
            using (var form = new CustomersForm())
            {
                Ui.Show(form);
                // The lower-case search text still finds the seeded customer, so the search
                // ignores case.
                Ui.Find<TextBox>(form, "txtSearch").Text = "ann";
                Ui.Click(form, "btnSearch");
                Assert.Equal(1, Ui.Find<DataGridView>(form, "dgvCustomers").Rows.Count);
                Ui.Find<TextBox>(form, "txtStreet").Text = "Low Road";

                // Without the edit right, the save raises one dialog and the stored street stays
                // as it was.
                UserManager.CanEditCustomer = false;
                Assert.Single(Ui.AnswerDialogs(() => Ui.Click(form, "btnSave")));
                Assert.Equal("High Street", DatabaseManager.ExecuteScalar("SELECT POST_CODE_SECTOR FROM CUSTOMERS WHERE CUSTOMER_ID = 9001"));

                UserManager.CanEditCustomer = true;
                Ui.Click(form, "btnSave");
                // The grid's address joins district, street and city.
                Assert.Equal("12 Low Road Leeds", Ui.Find<DataGridView>(form, "dgvCustomers").Rows[0].Cells["colAddress"].Value.ToString().Trim());

                // Select closes the form with Retry and exposes the chosen customer's telephone
                // number.
                Ui.Click(form, "btnSelect");
                Assert.Equal(DialogResult.Retry, form.DialogResult);
                Assert.Equal("0111", form.SelectedCustomerTelephone);
            }
            var ann = DatabaseManager.ExecuteSelectStatement("SELECT POST_CODE_SECTOR, MEMBER, DISTANCE FROM CUSTOMERS WHERE CUSTOMER_ID = 9001").Rows[0];
            // Columns not edited keep their values: MEMBER 1, read back as a short, and DISTANCE
            // 1.5.
            Assert.Equal(new object[] { "Low Road", (short)1, 1.5m }, ann.ItemArray);
        }

        [Fact]
        public void SwitchUserLogsInTheActiveEmployeeWithThePin()
        {
            // Copies the default user twice through a temp table. The first copy gets id 900, PIN
            // 4321, is not default and has no setup right. The second copy starts from those
            // changed values and gets id 901, PIN 5555 and is inactive.
            TestDatabase.Run("DELETE FROM EMPLOYEE WHERE DEFAULT_USER = 0;" +
                "CREATE TEMP TABLE staff AS SELECT * FROM EMPLOYEE WHERE DEFAULT_USER = 1;" +
                "UPDATE staff SET EMPLOYEE_ID = 900, EMPLOYEE_NAME = 'Sam', USER_PASSWORD = '4321', DEFAULT_USER = 0, RUN_SETUP = 0; INSERT INTO EMPLOYEE SELECT * FROM staff;" +
                "UPDATE staff SET EMPLOYEE_ID = 901, EMPLOYEE_NAME = 'Old', USER_PASSWORD = '5555', IS_ACTIVE = 0; INSERT INTO EMPLOYEE SELECT * FROM staff; DROP TABLE staff");
            UserManager.CurrentUserName = "Manager";
            UserManager.CanRunSetup = true;
            using (var switchUser = new SwitchUser())
            {
                Ui.Show(switchUser);
                Type(switchUser, "5555");
                // An inactive employee's PIN is refused with one dialog, and the current user does
                // not change.
                Assert.Single(Ui.AnswerDialogs(() => Ui.Click(switchUser, "btnOK")));
                Assert.Equal("Manager", UserManager.CurrentUserName);

                Type(switchUser, "4321");
                Ui.Click(switchUser, "btnOK");
                Assert.Equal(DialogResult.OK, switchUser.DialogResult);
            }
            // Switching loads the new employee's id, name and rights, so setup is no longer
            // allowed.
            Assert.Equal(900, UserManager.CurrentUserId);
            Assert.Equal("Sam", UserManager.CurrentUserName);
            Assert.False(UserManager.CanRunSetup);
        }

        [Fact]
        public void StockScreenListsTheItemsAndSavesAChangedQuantity()
        {
            // Flour is inserted first but the grid lists Cheese first, so the list is ordered by
            // name.
            TestDatabase.Run("DELETE FROM STOCK; INSERT INTO STOCK (STOCK_ID, STOCK_NAME, STOCK_ACTIVE, STOCK_QTY, REORDER_LEVEL) VALUES (1, 'Flour', 1, 12, 5), (2, 'Cheese', 1, 0, 3)");
            using (var form = new SharedObjects.StockManager.StockControlManager())
            {
                Ui.Show(form);
                var grid = Ui.Find<DataGridView>(form, "dgvStock");
                Assert.Equal(new[] { "Cheese|0", "Flour|12" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["stock_name"].Value + "|" + r.Cells["stock_qty"].Value));
                // Row 0, the first item listed, gets quantity 20, and the new row gets only a
                // name. Moving CurrentCell to the next cell ends the edit before it.
                foreach (var typed in new[] { Tuple.Create(0, "stock_qty", "20"), Tuple.Create(grid.NewRowIndex, "stock_name", "Eggs") })
                {
                    grid.CurrentCell = grid.Rows[typed.Item1].Cells[typed.Item2];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed.Item3;
                }
                Ui.Click(form, "btnSave");
            }
            var stock = DatabaseManager.ExecuteSelectStatement("SELECT STOCK_NAME, STOCK_QTY FROM STOCK ORDER BY STOCK_NAME").Rows.Cast<DataRow>();
            // The new item is saved with no quantity, which reads back as empty.
            Assert.Equal(new[] { "Cheese|20", "Eggs|", "Flour|12" }, stock.Select(r => r[0] + "|" + r[1]));
        }

        [Fact]
        public void BusinessSetupSavesTheBusinessDetails()
        {
            // CITY is seeded so the check below shows that saving the name leaves the other
            // columns as they were.
            TestDatabase.Run("UPDATE SETTINGS SET COMPANY_NAME = 'Old Name', CITY = 'Leeds'");
            using (var form = new BusinessSetup())
            {
                Ui.Show(form);
                Assert.Equal("Old Name", Ui.Find<TextBox>(form, "MainCompname").Text);
                Ui.Find<TextBox>(form, "MainCompname").Text = "Rose Grill";
                Assert.Equal(new[] { "Business detail updated successfully !" }, Ui.AnswerDialogs(() => Ui.Click(form, "btnSave")));
            }
            var settings = DatabaseManager.ExecuteSelectStatement("SELECT COMPANY_NAME, CITY FROM SETTINGS").Rows[0];
            Assert.Equal(new object[] { "Rose Grill", "Leeds" }, settings.ItemArray);
        }
    }
}
