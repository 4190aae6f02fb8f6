/*
 * Seeds a known trading day, drives the OverallReport screen's buttons and compares the grid's
 * bound table, its labels and printed report text with figures worked out from the seed. The
 * constructor runs DriverReportsTests.Prepare, clears order details and till openings, recreates
 * one expense section and inserts five orders, four today and one two days back, so every test
 * starts from the same rows. Rows flattens each data row into a pipe-joined string, the form all
 * the asserts compare; empty cells show as nothing between two pipes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroLor.Forms;
using MelroLor.SharedObjects;
using Xunit;

namespace MelroLor.Tests
{
    /// <summary>The manager's reports screen (OverallReport) over a trading day with known orders.</summary>
    public class ReportsTests
    {
        /// <summary>
        /// Both timestamps are fixed once per class, so today's orders share one time and the old
        /// order stays two days back.
        /// </summary>
        static readonly string Now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        static readonly string TwoDaysAgo = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss");

        public ReportsTests()
        {
            DriverReportsTests.Prepare();
            // Expense section 1 is recreated as SUPPLIES so the expenses view has a name to show
            // for EXPENSES_ID 1.
            TestDatabase.Run("DELETE FROM TBLORDERDETAILS; DELETE FROM OPEN_TILL; DELETE FROM EXPENSES_SECTIONS WHERE EXPENSES_ID = 1; " +
                "INSERT INTO EXPENSES_SECTIONS (EXPENSES_ID, EXPENSES_DESC, EXPENSES_ORDER) VALUES (1, 'SUPPLIES', 1)");
            // Today's orders: cash and card, one cash order cancelled, one card order partly refunded;
            // the order two days ago lies outside the trading day.
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, ORDER_TYPE, PAYMENT_METHOD, PAY_METHOD_ID, TOTAL, NETT_VALUE, DISC_VALUE, SERVICE_CHARGE, " +
                "ORDER_CANCELED, REFUND_AMOUNT, IS_DELETED, TRANS_TYPE, USER_ID, USERNAME) VALUES " +
                $"(1, 1, '{Now}', 'DELIVERY', 'CASH', 1, 10.50, 9.50, 1.00, 0.50, 0, 0, 0, 0, 1, 'Ann'), " +
                $"(2, 2, '{Now}', 'COLLECTION', 'CARD', 2, 20.00, 20.00, 0, 0, 0, 5.00, 0, 0, 2, 'Bob'), " +
                $"(3, 3, '{Now}', 'TAKEAWAY', 'CASH', 1, 7.00, 7.00, 0, 0, 1, 0, 0, 0, 1, 'Ann'), " +
                $"(4, 4, '{Now}', 'DELIVERY', 'CARD', 2, 12.00, 12.00, 0, 0, 0, 0, 0, 0, 1, 'Ann'), " +
                $"(5, 5, '{TwoDaysAgo}', 'DELIVERY', 'CASH', 1, 99.00, 99.00, 0, 0, 0, 0, 0, 0, 1, 'Ann')");
        }

        static string[] Rows(Form form)
        {
            // Reads the bound DataTable rather than the grid cells, so values appear as stored,
            // without the grid's display formatting.
            var table = (DataTable)Ui.Find<DataGridView>(form, "dgvOverAllReport").DataSource;
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Fact]
        public void TakingsOverviewTotalsTheDayByPaymentMethodAndOrderType()
        {
            // A 4.00 expense today with TRANS_TYPE 0, which the overview reports as Expenses and
            // takes from the cash in the till.
            TestDatabase.Run($"INSERT INTO EXPENSES_TBL (EXPENSES_ID, EXP_VALUE, EXP_DATE, TRANS_TYPE) VALUES (1, 4.00, '{Now}', 0)");
            using (var form = new OverallReport())
            {
                Ui.Show(form);
                Ui.Click(form, "btnTakingOverview");

                var rows = Rows(form);
                // Four orders count, because the older one is out. 42.50 is the 49.50 taken less
                // the cancelled 7.00, while the cash column (10.50 + 7.00) and the card column
                // (20.00 + 12.00) still include the cancelled order.
                Assert.Contains("Total Sale|4|42.50|17.50|32.00", rows);
                // Only order 1 carries a discount, of 1.00.
                Assert.Contains("Total Discount||1.00||", rows);
                // The one cancelled order is the 7.00 cash takeaway.
                Assert.Equal(new[] { "Cancelled Orders||||", "Delivery|0|0.00|0|0", "Collection|0|0.00|0|0", "Takeaway|1|7.00|7|0", "EatIn|0|0.00|0|0" },
                    rows.SkipWhile(r => r != "Cancelled Orders||||").Take(5));
                // Delivery holds orders 1 and 4: 10.50 cash plus 12.00 card makes 22.50.
                Assert.Equal(new[] { "Sales By Order Type||||", "Delivery|2|22.50|10.5|12", "Collection|1|20.00|0|20", "Takeaway|1|7.00|7|0", "EatIn|0|0.00|0|0" },
                    rows.SkipWhile(r => r != "Sales By Order Type||||").Take(5));
                // The two method rows are sorted before comparing, so the check does not depend on
                // their order in the grid.
                Assert.Equal(new[] { "CARD|2|32.00||", "CASH|2|17.50||" }, rows.SkipWhile(r => r != "Sales by Payment Method||||").Skip(1).Take(2).OrderBy(r => r));
                // The 0.50 service charge comes from order 1 alone.
                Assert.Contains("Service Charges||0.50||", rows);
                Assert.Contains("Expenses||4.00||", rows);
                // The refund is the 5.00 on order 2, and the till total below works out as 17.50
                // cash less 4.00, 5.00 and 7.00, which gives 1.50.
                Assert.Contains("Refund||5.00||", rows);
                // Cash sales less the expense, the refund and the cancelled cash order.
                Assert.Equal("Total Cash In Till||1.50||", rows.Last());

                // Refreshing the same day gives the same figures: the refund is not counted twice.
                Ui.Click(form, "btnRefresh");
                // The refund row and the till total are read again after the refresh.
                Assert.Contains("Refund||5.00||", Rows(form));
                Assert.Equal("Total Cash In Till||1.50||", Rows(form).Last());
            }
        }

        [Fact]
        public void TakingsOverviewNetsACancelledCardOrderOutOfTheTotalSale()
        {
            // Adds a cancelled 3.00 card EatIn order for today.
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, ORDER_TYPE, PAYMENT_METHOD, PAY_METHOD_ID, TOTAL, NETT_VALUE, DISC_VALUE, SERVICE_CHARGE, " +
                $"ORDER_CANCELED, REFUND_AMOUNT, IS_DELETED, TRANS_TYPE, USER_ID, USERNAME) VALUES (6, 6, '{Now}', 'EATIN', 'CARD', 2, 3.00, 3.00, 0, 0, 1, 0, 0, 0, 1, 'Ann')");
            using (var form = new OverallReport())
            {
                Ui.Show(form);
                // The count rises to 5 and the card column to 35.00, while the net total stays
                // 42.50.
                Ui.Click(form, "btnTakingOverview");
                // 52.50 taken, less the cancelled cash 7.00 and the cancelled card 3.00.
                Assert.Contains("Total Sale|5|42.50|17.50|35.00", Rows(form));
            }
        }

        [Fact]
        public void TakenByUsersGroupsTheLiveOrdersUnderEachUser()
        {
            using (var form = new OverallReport())
            {
                Ui.Show(form);
                Ui.Click(form, "btnByUsers");

                var rows = Rows(form);
                // Each user gets a heading with their total, a row per transaction type of count,
                // nett, discount and total, a subtotal row and an empty separator. The first
                // user's 22.50 is orders 1 and 4 (nett 9.50 + 12.00 = 21.50 plus the 1.00
                // discount), and the cancelled order is left out.
                Assert.Equal(new[] { "User Name: Ann (22.50)||||", "0|2|21.50|1.00|22.50", "||21.50|1.00|22.50", "||||",
                                     "User Name: Bob (20.00)||||", "0|1|20.00|0|20.00", "||20.00|0.00|20.00", "||||" }, rows);
                Assert.Equal("3.00", Ui.Find<Label>(form, "label4").Text);
            }
        }

        [Fact]
        public void TakenByUsersAndByWorkstationPrintEachOrderTypeWithItsCountSumsAndName()
        {
            // Front holds orders 1, 3 and 5, but only 1 is live today, giving 10.50; Back holds 2
            // and 4, giving 32.00.
            TestDatabase.Run("UPDATE ORDER_HEADER SET WS_ID = 1, WORKSTATIONNAME = 'Front' WHERE ORDER_ID IN (1, 3, 5); UPDATE ORDER_HEADER SET WS_ID = 2, WORKSTATIONNAME = 'Back' WHERE ORDER_ID IN (2, 4)");
            // Each template path is switched to forward slashes and the shipped English template
            // copied there, so printing finds a file at that path on a system where a backslash is
            // not a separator.
            foreach (string template in new[] { Settings.ByUser_Report_Path, Settings.ByWorkstation_Report_Path }.Select(t => t.Replace('\\', '/')))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(template));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs", "V1", "ENGLISH", Path.GetFileName(template)), template, true);
            }
            using (var form = new OverallReport())
            {
                Ui.Show(form);
                Ui.Click(form, "btnByUsers");
                // Printed runs the click and returns the text printed for TakenByUserReport, which
                // is then searched.
                var printed = DriverReportsTests.Printed("TakenByUserReport", () => Ui.Click(form, "btnPrint"));
                // The printed rows put the total before the nett value and end with the name,
                // unlike the grid rows.
                Assert.Contains("\n  Trans Type | Order Count | Total | Net Value | Disc Value | NAME\n  0 | 2 | 22.50 | 21.50 | 1.00 | Ann\n  0 | 1 | 20.00 | 20.00 | 0.00 | Bob\n", printed);

                Ui.Click(form, "btnByWorkstation");
                Assert.Equal(new[] { "Workstation Name: Front (10.50)||||", "0|1|9.50|1.00|10.50", "||9.50|1.00|10.50", "||||",
                                     "Workstation Name: Back (32.00)||||", "0|2|32.00|0|32.00", "||32.00|0.00|32.00", "||||" }, Rows(form));
                printed = DriverReportsTests.Printed("TakenbyWorkstationReport", () => Ui.Click(form, "btnPrint"));
                Assert.Contains("\n  0 | 1 | 10.50 | 9.50 | 1.00 | Front\n  0 | 2 | 32.00 | 32.00 | 0.00 | Back\n", printed);
            }
        }

        [Fact]
        public void SalesAnalysisListsTheItemsSoldAndPrintsTheSalesList()
        {
            // PIZZAS has MMFOODDRINK 0 and DRINKS has 1. The details are 2 Margherita on order 1,
            // 3 Cola on order 2 and 1 Margherita on the cancelled order 3.
            TestDatabase.Run("DELETE FROM TBLMENU; DELETE FROM TBLMENUTYPE; " +
                "INSERT INTO TBLMENUTYPE (TYPENUMBER, TYPENAME, MMFOODDRINK, MMVATSETTINGS) VALUES (1, 'PIZZAS', 0, 0), (2, 'DRINKS', 1, 0); " +
                "INSERT INTO TBLMENU (MENUNUMBER, NAME, TYPENUMBER) VALUES (1, 'Margherita', 1), (2, 'Cola', 2); " +
                "INSERT INTO TBLORDERDETAILS (ORDER_HEADER_ID, ORDDETAILSITEMID, ORDDETAILSITEMSIZEID, ORDDETAILSTYPE, ORDERDETAILSQTY, ORDDETAILSPRICE) VALUES " +
                "(1, 1, 1, 1, 2, 16.00), (2, 2, 1, 1, 3, 4.50), (3, 1, 1, 1, 1, 8.00)");
            // The sales list template is looked for beside the program.
            string template = Settings.GetReportFilePath("SalesList.mrt", false, false);
            Directory.CreateDirectory(Path.GetDirectoryName(template.Replace('\\', '/')));
            // The shipped SalesList template is copied to the path GetReportFilePath returned,
            // with backslashes turned to slashes.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs", "V1", "ENGLISH", "SalesList.mrt"), template.Replace('\\', '/'), true);
            using (var form = new OverallReport())
            {
                Ui.Show(form);
                Ui.Click(form, "btnSalesAnalysis");
                // The item rows are sorted before comparing, and the food/drink column shows FOOD
                // for type 0 and the raw 1 for drinks.
                Ui.Click(form, "btnItemSalesAnalysis");

                // The cancelled order's item is left out.
                Assert.Equal(new[] { "Cola|DRINKS|3|4.50|1|Vatable", "Margherita|PIZZAS|2|16.00|FOOD|Vatable" }, Rows(form).OrderBy(r => r));
                // The quantity total is 2 + 3 = 5.
                Assert.Equal("5", Ui.Find<Label>(form, "label5").Text);
                // The value total is 16.00 + 4.50 = 20.50.
                Assert.Equal("20.50", Ui.Find<Label>(form, "label6").Text);

                // While the item sales are shown, btnDeleteExpenses produces the printed sales
                // list.
                var printed = DriverReportsTests.Printed("SalesList", () => Ui.Click(form, "btnDeleteExpenses"));
                Assert.Contains("\n  Margherita | PIZZAS | 2 | 16.00 | FOOD | Vatable\n", printed);
                Assert.Contains("\n  Cola | DRINKS | 3 | 4.50 | 1 | Vatable\n", printed);
            }
        }

        [Fact]
        public void ExpensesAndTipsAreListedAndDeletedOneByOne()
        {
            // The manager's employee id is looked up so the rows below carry a user the screen can
            // name.
            int manager = Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT EMPLOYEE_ID FROM EMPLOYEE WHERE EMPLOYEE_NAME = 'Manager'"));
            // One expense with TRANS_TYPE 0 and two tips with TRANS_TYPE 1, all recorded by the
            // manager today.
            TestDatabase.Run("INSERT INTO EXPENSES_TBL (EXPENSES_ID, EXP_VALUE, EXP_DATE, EXP_NOTE, USER_ID, TRANS_TYPE) VALUES " +
                $"(1, 4.00, '{Now}', 'Milk', {manager}, 0), (99999, 2.50, '{Now}', '', {manager}, 1), (99998, 1.50, '{Now}', '', {manager}, 1)");
            using (var form = new OverallReport())
            {
                Ui.Show(form);
                Ui.Click(form, "btnExpenses");
                // Only column 1 and columns 3 onwards are compared, leaving out columns 0 and 2.
                Assert.Equal("SUPPLIES|4.00|Manager|Milk", string.Join("|", Rows(form).Single().Split('|').Where((v, i) => i == 1 || i >= 3)));
                Assert.Equal("4.00", Ui.Find<Label>(form, "label5").Text);

                Ui.Click(form, "btnTips");
                Assert.Equal(new[] { "CARD TIPS|1.50|Manager", "CASH TIPS|2.50|Manager" },
                    Rows(form).Select(r => string.Join("|", r.Split('|').Where((v, i) => i == 1 || i >= 3))).OrderBy(r => r));
                // The tips total 2.50 + 1.50 = 4.00 in the same label.
                Assert.Equal("4.00", Ui.Find<Label>(form, "label5").Text);

                // Each delete reloads the tips, so a second delete still works.
                var grid = Ui.Find<DataGridView>(form, "dgvOverAllReport");
                // left is the number of tips expected after each delete, 1 then 0; the first row's
                // cell is made current each time so the delete acts on a row that still exists.
                for (int left = 1; left >= 0; left--)
                {
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    Ui.AnswerDialogs(() => Ui.Click(form, "btnDeleteExpenses"));
                    Assert.Equal(left, Rows(form).Length);
                }
            }
            Assert.Equal(0, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT COUNT(*) FROM EXPENSES_TBL WHERE TRANS_TYPE = 1")));
            // Both tips are gone while the expense remains, so deleting from the tips view touches
            // only TRANS_TYPE 1 rows.
            Assert.Equal(1, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT COUNT(*) FROM EXPENSES_TBL WHERE TRANS_TYPE = 0")));
        }
    }
}
