using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.DriverManager;
using Xunit;

namespace MelroLor.Tests
{
    /// <summary>
    /// Apart from DriverReportsTests because the cash-up screen it goes through needs FinalScreen,
    /// AddExpenses and RawPrinterHelper to build.
    /// </summary>
    public class DriverPaymentTests
    {
        public DriverPaymentTests()
        {
            DriverReportsTests.Prepare();
        }

        [Fact]
        public void DriverIsPaidForTheOrdersNotCashedUpYet()
        {
            int eve = DriverReportsTests.AddDriver("Eve");
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, ORDER_TYPE, PAYMENT_METHOD, TOTAL, DELIVERY_CHARGE, DRIVER_ID, DRIVERNAME, PAID, ISCASHEDUP) VALUES " +
                $"(1, 1, '{now}', 'DELIVERY', 'CASH', 12.00, 2.00, {eve}, 'Eve', 0, 0), (2, 2, '{now}', 'DELIVERY', 'CARD', 8.00, 1.50, {eve}, 'Eve', 1, 0), " +
                $"(3, 3, '{now}', 'DELIVERY', 'CASH', 5.00, 2.00, {eve}, 'Eve', 1, 1)");
            using (var form = new DriverPayment())
            {
                Ui.Show(form);
                Assert.Equal(2, Ui.Find<DataGridView>(form, "dgvOrders").Rows.Count);
                Assert.Equal("Eve:  2 Orders,  20.00,  Delivery charges 3.50", Ui.Find<Label>(form, "lblTotals").Text);

                // The cash-up screen opens with the amount due received; pay there, and close its
                // change screen.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var cashUp = Application.OpenForms.OfType<DriverCashUp>().FirstOrDefault(f => f.Visible);
                        if (cashUp == null) return;
                        timer.Stop();
                        Ui.AnswerDialogs(() => Ui.Click(cashUp, "btnPay"));
                    };
                    timer.Start();
                    Ui.Click(form, "btnPay");
                }

                Assert.Empty(Ui.Find<DataGridView>(form, "dgvDrivers").Rows);
            }
            Assert.Equal("1 1 1", string.Join(" ", DatabaseManager.ExecuteSelectStatement("SELECT ISCASHEDUP FROM ORDER_HEADER ORDER BY ORDER_ID").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("1 1 1", string.Join(" ", DatabaseManager.ExecuteSelectStatement("SELECT PAID FROM ORDER_HEADER ORDER BY ORDER_ID").Rows.Cast<DataRow>().Select(r => r[0])));
        }
    }
}
