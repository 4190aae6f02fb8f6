/*
 * Drives the eat-in tables screen and the delivery arranging screen against a small seeded
 * database. xUnit builds a new instance per test, so the constructor wipes and refills the tables,
 * area, orders, order lines and delivery groups before each one. Helpers tap a table's button,
 * read one table's status and join columns, join two tables on a fresh screen, and answer modal
 * windows from a timer while a click is blocked. Each test then checks both what the screen shows
 * and the rows written back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasyPosButtonLib;
using MelroLor.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Models;
using Xunit;

namespace MelroLor.Tests
{
    public class TablesTests
    {
        /// <summary>
        /// Taken once, when the class is first used, in the format the inserts write, so every
        /// seeded order is dated now.
        /// </summary>
        static readonly string Now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// One area with T1 (2 seats, free), T2 and T3 (4 seats, reserved); T2 holds order 10 (two
        /// lines, 20.00) and T3 order 11 (one line, 15.00).
        /// </summary>
        public TablesTests()
        {
            TestDatabase.Run("DELETE FROM EATIN_TABLES; DELETE FROM TABLES_AREA; DELETE FROM ORDER_HEADER; DELETE FROM TBLORDERDETAILS; DELETE FROM TBLORDER_GROUP");
            TestDatabase.Run("INSERT INTO TABLES_AREA (TABLES_AREA_ID, AREA_NAME, AREA_SORTNUMBER) VALUES (1, 'Main', 1)");
            // TABLE_STATUS 1 marks T1 free and 0 marks T2 and T3 reserved; all three are active,
            // unmerged and in area 1.
            TestDatabase.Run("INSERT INTO EATIN_TABLES (EATIN_TABLES_ID, TABLE_NAME, XPOS, YPOS, WIDTH, HEIGHT, TABLE_SHAPE, TABLE_COLOR, TABLE_STATUS, TABLE_SEATS, IS_LOCKED, IS_ACTIVE, MERGED, MERGED_WITH, AREA_ID, TABLE_POSITION) VALUES " +
                "(1, 'T1', 10, 10, 80, 80, '', '', 1, 2, 0, 1, 0, '', 1, 1), (2, 'T2', 100, 10, 80, 80, '', '', 0, 4, 0, 1, 0, '', 1, 2), (3, 'T3', 190, 10, 80, 80, '', '', 0, 4, 0, 1, 0, '', 1, 3)");
            // Order 10 sits on table id 2 and order 11 on table id 3; their totals equal their
            // line prices, 16 + 4 = 20 and 15.
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, ORDER_TYPE, TABLE_ID, NETT_VALUE, DISC_VALUE, SERVICE_CHARGE, TOTAL, PAYMENT_METHOD, FLAG, IS_DELETED) VALUES " +
                $"(10, 5, '{Now}', 'EATIN', 2, 20, 0, 0, 20, 'CASH', 0, 0), (11, 6, '{Now}', 'EATIN', 3, 15, 0, 0, 15, 'CASH', 0, 0)");
            TestDatabase.Run("INSERT INTO TBLORDERDETAILS (ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, ORDDETAILSORDER) VALUES " +
                "(10, 2, 'Lasagne', 16, 1), (10, 1, 'Cola', 4, 2), (11, 1, 'Pizza', 15, 1)");
        }

        /// <summary>Runs the action and hands every modal form it opens to handle, which answers it.</summary>
        private static void WithDialogs(Action action, Action<Form> handle)
        {
            // Forms already open are recorded first, so only windows the action opens are handed
            // on.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks through the message loop, which keeps running inside a
            // modal ShowDialog, so the handler reaches a window while action is still blocked on
            // it.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matching forms first, because handling one may close it
                    // and change OpenForms during the loop.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                    {
                        // Marked seen before it is handled, so a window that stays open is not
                        // handled again on the next tick.
                        seen.Add(form);
                        handle(form);
                    }
                };
                timer.Start();
                // The timer is disposed once action returns, so windows opened after that are not
                // answered.
                action();
            }
        }

        private static IEnumerable<EasyPosButton> Tables(Form form)
        {
            // Cast throws on any other control type, so the panel must hold only table buttons.
            return Ui.Find<Panel>(form, "pnlTables").Controls.Cast<EasyPosButton>();
        }

        private static void Tap(Form form, string table)
        {
            Tables(form).Single(b => b.Text == table).PerformClick();
            // DoEvents runs the messages the click queued before the caller checks the result.
            Application.DoEvents();
        }

        private static DataRow Table(int id)
        {
            // The id is appended to the SQL; Rows[0] throws when no table has it.
            return DatabaseManager.ExecuteSelectStatement("SELECT TABLE_STATUS, MERGED, MERGED_WITH FROM EATIN_TABLES WHERE EATIN_TABLES_ID = " + id).Rows[0];
        }

        [Fact]
        public void FreeTablePickedForAnEatInOrderIsReturnedToTheOrderScreen()
        {
            // As MainPage.SelectTable opens it.
            var form = new TableManagement { OrderInProgress = true, TableOperaionMode = TableOperaionMode.SelectTable };
            Ui.Show(form);
            Assert.True(Ui.Find<Control>(form, "btnNoTable").Visible);

            // T1 is free, so tapping it picks it: the form closes with OK and reports its id and
            // name.
            Tap(form, "T1");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.False(form.Visible);
            Assert.Equal(1, form.SelectedTableId);
            Assert.Equal("T1", form.SelectedTableName);
        }

        [Fact]
        public void TableReservedByAnotherTillWhileTheScreenIsOpenIsReturnedAsOccupied()
        {
            var form = new TableManagement { OrderInProgress = true, TableOperaionMode = TableOperaionMode.SelectTable };
            Ui.Show(form);
            // The database now marks T1 reserved while the open screen still shows it as loaded.
            TestDatabase.Run("UPDATE EATIN_TABLES SET TABLE_STATUS = 0 WHERE EATIN_TABLES_ID = 1");
            // The status refresh runs every 5 s.
            var until = DateTime.Now.AddSeconds(6);
            // Messages are pumped while waiting so the screen's refresh timer can fire; Sleep
            // alone would block it.
            while (DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }

            Tap(form, "T1");

            // Retry: MainPage shows the table's order instead of starting a new one on it.
            Assert.Equal(DialogResult.Retry, form.DialogResult);
            Assert.Equal(1, form.SelectedTableId);
        }

        [Fact]
        public void SetAvailableFreesTheTableAndTheTablesJoinedToIt()
        {
            // T2 lists T3 as joined and T3 is flagged merged, so the screen shows only T1 and T2.
            TestDatabase.Run("UPDATE EATIN_TABLES SET MERGED_WITH = '3' WHERE EATIN_TABLES_ID = 2; UPDATE EATIN_TABLES SET MERGED = 1 WHERE EATIN_TABLES_ID = 3");
            using (var form = new TableManagement { OrderInProgress = false })
            {
                Ui.Show(form);
                Assert.Equal(new[] { "T1", "T2" }, Tables(form).Select(b => b.Text));

                Tap(form, "T2");
                Ui.Click(form, "btnSetAvailable");

                Assert.Equal(new[] { "T1", "T2", "T3" }, Tables(form).Select(b => b.Text));
            }
            // Both tables end free (1), unmerged (0) and with an empty join list.
            Assert.Equal(new object[] { 1, 0, "" }, Table(2).ItemArray);
            Assert.Equal(new object[] { 1, 0, "" }, Table(3).ItemArray);
        }

        /// <summary>Joins the tables on the tables screen, in the order given; returns the tables it then shows.</summary>
        private static string[] Join(string first, string second)
        {
            // A new form per call, so each join starts from the tables as stored.
            using (var form = new TableManagement { OrderInProgress = false })
            {
                Ui.Show(form);
                Ui.Click(form, "btnMerge");
                Tap(form, first);
                Tap(form, second);
                Ui.Click(form, "btnMerge");
                return Tables(form).Select(b => b.Text).ToArray();
            }
        }

        [Fact]
        public void JoiningTwoTablesCombinesTheirOrdersOnTheFirst()
        {
            // Joining T3 onto T2 hides T3, leaving T1 and T2.
            Assert.Equal(new[] { "T1", "T2" }, Join("T2", "T3"));
            // T2 stays reserved and lists 3 as joined.
            Assert.Equal(new object[] { 0, 0, "3" }, Table(2).ItemArray);
            Assert.Equal(1, Table(3)["MERGED"]);
            // Single checks that order 11 is gone: order 10 carries both, 20 + 15 = 35, and all
            // three lines.
            var order = DatabaseManager.ExecuteSelectStatement("SELECT ORDER_ID, TOTAL, NETT_VALUE FROM ORDER_HEADER").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 10, 35m, 35m }, order.ItemArray);
            Assert.Equal(3, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT COUNT(*) FROM TBLORDERDETAILS WHERE ORDER_HEADER_ID = 10")));

            // Joining the occupied T2 onto the free T1 keeps T2's order and its lines.
            Join("T1", "T2");
            Assert.Equal(1, Table(2)["MERGED"]);
            Assert.Equal(3, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT COUNT(*) FROM TBLORDERDETAILS d JOIN ORDER_HEADER h ON h.ORDER_ID = d.ORDER_HEADER_ID WHERE h.ORDER_ID = 10")));

            // A table whose id lies inside the first one's (1 in 12) is joined as well.
            TestDatabase.Run("INSERT INTO EATIN_TABLES (EATIN_TABLES_ID, TABLE_NAME, XPOS, YPOS, WIDTH, HEIGHT, TABLE_SHAPE, TABLE_COLOR, TABLE_STATUS, TABLE_SEATS, IS_LOCKED, IS_ACTIVE, MERGED, MERGED_WITH, AREA_ID, TABLE_POSITION) VALUES " +
                "(12, 'T12', 280, 10, 80, 80, '', '', 1, 2, 0, 1, 0, '', 1, 4)");
            // T12 is first this time, so T1 must end flagged merged.
            Join("T12", "T1");
            Assert.Equal(1, Table(1)["MERGED"]);
        }

        [Fact]
        public void MovingATableTakesItsOrderToTheNextTableTapped()
        {
            using (var form = new TableManagement { OrderInProgress = false })
            {
                Ui.Show(form);
                Ui.Click(form, "btnMoveTable");
                // Tapping the first table again does not make it the destination.
                Ui.AnswerDialogs(() => { Tap(form, "T2"); Tap(form, "T2"); Tap(form, "T1"); }, DialogResult.Yes);
            }
            // Order 10 now points at table 1 with its total still 20.
            Assert.Equal(new object[] { 1, 20m }, DatabaseManager.ExecuteSelectStatement("SELECT TABLE_ID, TOTAL FROM ORDER_HEADER WHERE ORDER_ID = 10").Rows[0].ItemArray);
            // The destination T1 becomes reserved (0) and T2 is freed (1).
            Assert.Equal(new object[] { 0, 1 }, new[] { Table(1)["TABLE_STATUS"], Table(2)["TABLE_STATUS"] });
        }

        [Fact]
        public void SeatFilterShowsTheTablesWithThatManySeats()
        {
            using (var form = new TableManagement())
            {
                Ui.Show(form);
                // The first seat filter reads 4 Seats, so only the two 4-seat tables stay.
                Ui.Click(form, "TablesbySeatsButtons1");

                Assert.Equal("4 Seats", Ui.Find<Control>(form, "TablesbySeatsButtons1").Text);
                Assert.Equal(new[] { "T2", "T3" }, Tables(form).Select(b => b.Text));
            }
        }

        [Fact]
        public void TablesOrderIsViewedAndHandedToTheOrderScreenToAddTo()
        {
            // Order2Add is static, so it is cleared before and after the test.
            Settings.Order2Add = 0;
            var form = new TableManagement { OrderInProgress = false };
            Ui.Show(form);
            Tap(form, "T2");
            Assert.True(Ui.Find<Control>(form, "btnViewOrder").Enabled);

            string[] lines = null;
            string total = null;
            // The order view is modal, so it is read and answered from the timer handler.
            WithDialogs(() => Ui.Click(form, "btnViewOrder"), view =>
            {
                lines = Ui.Find<DataGridView>(view, "dgvOrderItems").Rows.Cast<DataGridViewRow>()
                    .Select(r => $"{r.Cells[0].Value} {r.Cells[1].Value} {r.Cells[2].Value}").ToArray();
                total = Ui.Find<Label>(view, "lblTotal").Text;
                Ui.Click(view, "btnAddItems");
            });

            Assert.Equal(new[] { "2 Lasagne 16", "1 Cola 4" }, lines);
            // The total label shows 20 with two decimals.
            Assert.Equal("20.00", total);
            // Add items hands order 10 on through the static Order2Add.
            Assert.Equal(10, Settings.Order2Add);
            Settings.Order2Add = 0;
            // Ignore: MainPage loads order 10 into the cart to add to it.
            Assert.Equal(DialogResult.Ignore, form.DialogResult);
            Assert.False(form.Visible);
        }

        [Fact]
        public void DrillDownListsTheTablesOrdersAndPrintsTheReceipt()
        {
            // The compiled report file is deleted before and after, so the receipt template is
            // compiled in this run.
            Settings.EatIn_Receipt_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Docs", "V1", "ENGLISH", "EatInRecieptReport.mrt");
            string compiled = Settings.GetReportFilePath("EatInRecieptReport.dll", true, false);
            File.Delete(compiled);
            try
            {
                using (var form = new TableManagement())
                {
                    Ui.Show(form);
                    Tap(form, "T2");
                    string printed = null;
                    string[] orders = null;
                    WithDialogs(() => Ui.Click(form, "btnDrillDown"), drillDown =>
                    {
                        orders = Ui.Find<DataGridView>(drillDown, "dgvEatInOrders").Rows.Cast<DataGridViewRow>()
                            .Select(r => $"{r.Cells["ORDER_ID"].Value} {r.Cells[3].Value} {r.Cells[6].Value}").ToArray();
                        // The receipt's output is captured as text while print is clicked, so the
                        // order id and its lines can be checked.
                        printed = DriverReportsTests.Printed("EatInRecieptReport", () => Ui.Click(drillDown, "btnPrintOrder"));
                        Ui.Click(drillDown, "btnClose");
                    });

                    // Read per row: order id, total 20.00 and table name T2.
                    Assert.Equal(new[] { "10 20.00 T2" }, orders);
                    Assert.Contains("ORDERHEADERIDVAR = 10", printed);
                    Assert.Contains("\n  2 | Lasagne | 16\n  1 | Cola | 4\n", printed);
                }
            }
            finally
            {
                File.Delete(compiled);
            }
        }

        [Fact]
        public void DeliveriesWithoutADriverAreGroupedIntoANewDeliveryGroup()
        {
            // Orders 1 to 3 have no driver (DRIVER_ID 0) and order 4 has driver 5, so three order
            // buttons are expected.
            TestDatabase.Run("INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, ORDER_TYPE, DRIVER_ID, TOTAL) VALUES " +
                $"(1, 1, '{Now}', 'DELIVERY', 0, 12), (2, 2, '{Now}', 'DELIVERY', 0, 9), (3, 3, '{Now}', 'DELIVERY', 0, 7), (4, 4, '{Now}', 'DELIVERY', 5, 8)");
            using (var form = new ArrangeScreen())
            {
                Ui.Show(form);
                Assert.Equal(3, Ui.Find<Panel>(form, "pnlOrders").Controls.Count);

                // The group name is typed into the keyboard window the button opens.
                WithDialogs(() => Ui.Click(form, "btnNewGroup"), keyboard =>
                {
                    Ui.Find<TextBox>(keyboard, "txtInput").Text = "North";
                    Ui.Click(keyboard, "btnOK");
                });
                Assert.Equal("North", Ui.Find<Panel>(form, "pnlGroupList").Controls.Cast<Control>().Single().Text);

                // The first order is selected on load; the second is tapped too.
                Ui.Click(form, "OrderButtons1");
                Ui.Click(form, "btnAdd2Group");

                // Orders 1 and 2 leave the list; order 3's button shows its number, then O # 3 on
                // a second line.
                Assert.Equal(new[] { "3\r\nO # 3" }, Ui.Find<Panel>(form, "pnlOrders").Controls.Cast<Control>().Select(c => c.Text));
                Assert.Equal(2, Ui.Find<Panel>(form, "pnlGroupItems").Controls.Count);
            }
            Assert.Equal("1 North", string.Join(" ", DatabaseManager.ExecuteSelectStatement("SELECT GROUP_ID, GROUP_NAME FROM TBLORDER_GROUP").Rows[0].ItemArray));
            // Orders 1 and 2 carry group 1; order 3 has no group, so the joined text ends in a
            // blank.
            Assert.Equal("1 1 ", string.Join(" ", DatabaseManager.ExecuteSelectStatement("SELECT DELIVERY_GROUP_NO FROM ORDER_HEADER WHERE ORDER_TYPE = 'DELIVERY' AND DRIVER_ID = 0 ORDER BY ORDER_ID").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void AddToGroupWithNoGroupLeavesTheDeliveriesUngrouped()
        {
            // Two deliveries without a driver, and no delivery group exists.
            TestDatabase.Run($"INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, ORDER_DATE, ORDER_TYPE, DRIVER_ID, TOTAL) VALUES (1, 1, '{Now}', 'DELIVERY', 0, 12), (2, 2, '{Now}', 'DELIVERY', 0, 9)");
            using (var form = new ArrangeScreen())
            {
                Ui.Show(form);
                Ui.Click(form, "OrderButtons1");
                Ui.Click(form, "btnAdd2Group");
                Assert.Equal(2, Ui.Find<Panel>(form, "pnlOrders").Controls.Count);
            }
            // COUNT comes back as a long here, hence the 2L.
            Assert.Equal(2L, DatabaseManager.ExecuteScalar("SELECT COUNT(*) FROM ORDER_HEADER WHERE ORDER_TYPE = 'DELIVERY' AND DELIVERY_GROUP_NO IS NULL"));
        }
    }
}
