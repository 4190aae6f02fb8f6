using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.DriverManager;
using MelroLor.SharedObjects.Order;
using MelroLor.SharedObjects.Reports;
using Xunit;

namespace MelroLor.Tests
{
    public class DriverReportsTests
    {
        static readonly string Now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        static readonly string TwoDaysAgo = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss");

        public DriverReportsTests()
        {
            Prepare();
        }

        /// <summary>No orders, expenses, time sheets or drivers; the report templates beside the tests.</summary>
        internal static void Prepare()
        {
            TestDatabase.Run("DELETE FROM ORDER_HEADER; DELETE FROM EXPENSES_TBL; DELETE FROM TIMESHEET; DELETE FROM EMPLOYEE WHERE IS_DRIVER = 1");
            // The templates are beside the tests, not beside the test host.
            string docs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs", "V1", "ENGLISH");
            Settings.XReport_Receipt_Path = Path.Combine(docs, "XReport.mrt");
            Settings.ZReport_Receipt_Path = Path.Combine(docs, "ZReport.mrt");
            Settings.TimeSheet_Report_Path = Path.Combine(docs, "TimeSheetReport.mrt");
            Settings.Driver_Analysis_Path = Path.Combine(docs, "DriverAnalysisReport.mrt");
            Settings.Driver_Payment_Path = Path.Combine(docs, "DriverPaymentReport.mrt");
        }

        internal static int AddDriver(string name)
        {
            return Convert.ToInt32(DatabaseManager.ExecuteScalar($"INSERT INTO EMPLOYEE (EMPLOYEE_NAME, IS_DRIVER, IS_ACTIVE, EMPLOYEE_ORDERNUMBER, DEFAULT_USER) VALUES ('{name}', 1, 1, 1, 0) RETURNING EMPLOYEE_ID"));
        }

        /// <summary>Runs the action and returns the text of the one rendition it printed.</summary>
        internal static string Printed(string reportName, Action action)
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportOutput");
            if (Directory.Exists(folder)) foreach (var file in Directory.GetFiles(folder, reportName + "_*")) File.Delete(file);
            action();
            return File.ReadAllText(Directory.GetFiles(folder, reportName + "_*").Single()).Replace("\r\n", "\n");
        }

        static DataTable Rows(Form form, string grid)
        {
            return (DataTable)Ui.Find<DataGridView>(form, grid).DataSource;
        }

        [Fact]
        public void SelectedDeliveryOrderIsGivenToThePressedDriver()
        {
            int driver = AddDriver("Dave");
            TestDatabase.Run($"INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, ORDER_TYPE, TOTAL, DRIVER_ID) VALUES (1, 1, '{Now}', 'DELIVERY', 15, 0), (2, 2, '{Now}', 'COLLECTION', 9, 0)");
            using (var form = new DriverScreen())
            {
                Ui.Show(form);
                var orders = Ui.Find<DataGridView>(form, "dgvOrders");
                Assert.Single(orders.Rows);
                orders.Rows[0].Selected = true;

                Ui.Click(form, "btnDriver" + driver);

                Assert.Empty(orders.Rows);
            }
            var row = DatabaseManager.ExecuteSelectStatement("SELECT DRIVER_ID, DRIVERNAME FROM ORDER_HEADER WHERE ORDER_ID = 1").Rows[0];
            Assert.Equal(driver, Convert.ToInt32(row["DRIVER_ID"]));
            Assert.Equal("Dave", row["DRIVERNAME"]);
        }

        [Fact]
        public void AnalysisTotalsEachDriversDeliveriesOfThePeriod()
        {
            int amy = AddDriver("Amy"), ben = AddDriver("Ben");
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_DATE, ORDER_TYPE, TOTAL, DELIVERY_CHARGE, DRIVER_ID, DRIVERNAME, ORDER_CANCELED) VALUES " +
                $"(1, '{Now}', 'DELIVERY', 20.00, 2.00, {amy}, 'Amy', 0), (2, '{Now}', 'DELIVERY', 10.50, 1.50, {amy}, 'Amy', 0), (3, '{Now}', 'DELIVERY', 12.00, 2.00, {ben}, 'Ben', 0), " +
                $"(4, '{Now}', 'DELIVERY', 50.00, 2.00, {amy}, 'Amy', 1), (5, '{TwoDaysAgo}', 'DELIVERY', 30.00, 2.00, {amy}, 'Amy', 0)");
            using (var form = new DriverAnalysis())
            {
                Ui.Show(form);
                var drivers = Rows(form, "dgvDrivers");
                Assert.Equal(new[] { "Amy 2 30.50 3.50", "Ben 1 12.00 2.00" },
                    drivers.Rows.Cast<DataRow>().Select(r => $"{r["DRIVERNAME"]} {r["ORDERS"]} {r["TOTAL"]} {r["DELIVERY_CHARGES"]}"));

                var printed = Printed("DriverAnalysisReport", () => Ui.Click(form, "btnPrint"));
                Assert.Contains("\n  Ben | 1 | 12.00 | 2.00\n", printed);
            }
        }

        [Fact]
        public void DriverClocksInThenOutAndTheTimeSheetPrintsIt()
        {
            int carl = AddDriver("Carl");
            using (var form = new DriverLoginLogout())
            {
                Ui.Show(form);
                Ui.Click(form, "btnDriver" + carl);
                var open = DatabaseManager.ExecuteSelectStatement("SELECT CLOCKIN, CLOCKOUT FROM TIMESHEET").Rows[0];
                Assert.True(DBNull.Value.Equals(open["CLOCKOUT"]));
                Assert.EndsWith("Logged in " + open["CLOCKIN"], Ui.Find<Control>(form, "btnDriver" + carl).Text);

                Ui.Click(form, "btnDriver" + carl);
                Assert.EndsWith("Logged out", Ui.Find<Control>(form, "btnDriver" + carl).Text);
            }
            var row = DatabaseManager.ExecuteSelectStatement("SELECT EMPLOYEE_ID, TIMESHEET_DATE, CLOCKIN, CLOCKOUT FROM TIMESHEET").Rows.Cast<DataRow>().Single();
            Assert.Equal(carl, Convert.ToInt32(row["EMPLOYEE_ID"]));
            Assert.Equal(DateTime.Today, row["TIMESHEET_DATE"]);
            Assert.False(DBNull.Value.Equals(row["CLOCKOUT"]));

            using (var report = new TimeSheetReport())
            {
                Ui.Show(report);
                var printed = Printed("TimeSheetReport", () => Ui.Click(report, "btnPrint"));
                Assert.Contains($"\n  Carl | {row["TIMESHEET_DATE"]} | {row["CLOCKIN"]} | {row["CLOCKOUT"]}\n", printed);
            }
        }

        [Fact]
        public void XReportPrintsTheDaysTakingsAndLeavesTheDayOpen()
        {
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_DATE, ORDER_TYPE, PAYMENT_METHOD, TOTAL, DISC_VALUE, ORDER_CANCELED, ORDER_REFUNDED, REFUND_AMOUNT) VALUES " +
                $"(1, '{Now}', 'DELIVERY', 'CASH', 10.50, 1.00, 0, 0, 0), (2, '{Now}', 'COLLECTION', 'CARD', 20.00, 0, 0, 1, 5.00), (3, '{Now}', 'DELIVERY', 'CASH', 7.00, 0, 1, 0, 0), " +
                $"(4, '{TwoDaysAgo}', 'DELIVERY', 'CASH', 99.00, 0, 0, 0, 0)");
            TestDatabase.Run($"INSERT INTO EXPENSES_TBL (EXPENSES_ID, EXP_VALUE, EXP_DATE, TRANS_TYPE) VALUES (1, 4.00, '{Now}', 0), (99999, 2.50, '{Now}', 1)");
            using (var form = new XReport())
            {
                Ui.Show(form);
                var printed = Printed("XReport", () => Ui.Click(form, "btnPrint"));

                Assert.Contains("Data Takings:\n  payment_method | orders | total\n  CARD | 1 | 20.00\n  CASH | 1 | 10.50\n", printed);
                Assert.Contains("Data OrderTypes:\n  order_type | orders | total\n  COLLECTION | 1 | 20.00\n  DELIVERY | 1 | 10.50\n", printed);
                Assert.Contains("Data Totals:\n  orders | total | discounts | service_charges | delivery_charges\n  2 | 30.50 | 1.00 |", printed);
                Assert.Contains("Data Cancelled:\n  orders | total\n  1 | 7.00\n", printed);
                Assert.Contains("Data Refunds:\n  orders | total\n  1 | 5.00\n", printed);
                Assert.Contains("Data Expenses:\n  entries | total\n  1 | 4.00\n", printed);
                Assert.Contains("Data Tips:\n  entries | total\n  1 | 2.50\n", printed);
            }
            Assert.Equal(0, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT COUNT(*) FROM ORDER_HEADER WHERE ZREPORT_TAKEN = 1")));
        }

        [Fact]
        public void ZReportClosesTheDaySoOrderNumbersStartAgain()
        {
            Settings.ResetOrderAfterZ = true;
            Settings.OrderStartNo = 1;
            Settings.PromptZReportSaveAction = false;
            // Order 3 is of an earlier day and flagged, so the numbering never reads it.
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, TOTAL, FLAG, ZREPORT_TAKEN) VALUES " +
                $"(1, 1, '{Now}', 10, 0, 0), (2, 2, '{Now}', 12, 0, 0), (3, 7, '{TwoDaysAgo}', 5, 1, 0)");
            Assert.Equal(3, OrderHelper.GetNextOrderNo(DateTime.Today, DateTime.Today.AddDays(1)));

            using (var form = new ZReport())
            {
                Ui.Show(form);
                var printed = Printed("ZReport", () => Ui.Click(form, "btnPrint"));
                Assert.Contains("Data Totals:\n  orders | total | discounts | service_charges | delivery_charges\n  2 | 22 |", printed);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.Equal("1 1 0", string.Join(" ", DatabaseManager.ExecuteSelectStatement("SELECT ZREPORT_TAKEN FROM ORDER_HEADER ORDER BY ORDER_ID").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal(1, OrderHelper.GetNextOrderNo(DateTime.Today, DateTime.Today.AddDays(1)));
        }

        [Fact]
        public void ZReportLeavesTheDayOpenWhenTheUserDeclinesToSaveIt()
        {
            Settings.PromptZReportSaveAction = true;
            TestDatabase.Run($"INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, TOTAL, ZREPORT_TAKEN) VALUES (1, 1, '{Now}', 10, 0)");
            try
            {
                using (var form = new ZReport())
                {
                    Ui.Show(form);
                    var asked = Ui.AnswerDialogs(() => Printed("ZReport", () => Ui.Click(form, "btnPrint")), DialogResult.No);
                    Assert.Equal(new[] { "Do you want to save the Z report and close the day ?" }, asked);
                    Assert.True(form.Visible);
                }
                Assert.Equal(0, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT ZREPORT_TAKEN FROM ORDER_HEADER")));
            }
            finally
            {
                Settings.PromptZReportSaveAction = false;
            }
        }
    }
}
