/*
 * Checks that orders taken from three online feeds, ZPos, JE and Frenchize, are stored as till
 * orders in ORDER_HEADER and TBLORDERDETAILS, answered, and announced by an event. Each test
 * starts a stub feed on a free port and points its engine at it. The test then waits, with a
 * timeout, for the event or the feed's replies, stops the engine, and reads the stored rows back
 * through Header and Lines. The last test races two background order saves against a till checkout
 * and checks that ids, order numbers and lines stay separate. The settings these tests set are
 * static, so each one sets every value it depends on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Franchize.Engine;
using MelroLor.SharedObjects.Franchize.Helpers;
using MelroLor.SharedObjects.Franchize.Models;
using MelroLor.SharedObjects.JECommon.JEFormat;
using MelroLor.SharedObjects.JustEatOrders;
using MelroLor.SharedObjects.JustEatOrders.Helpers;
using MelroLor.SharedObjects.Order;
using MelroLor.SharedObjects.ZPos;
using MelroLor.SharedObjects.ZPos.ZPosFormat;
using MelroLor.StubServers;
using Newtonsoft.Json;
using Xunit;
using PosOrderDetail = MelroLor.SharedObjects.ZPos.Order.OrderDetail;
using PosOrderInfo = MelroLor.SharedObjects.ZPos.Order.OrderInfo;

namespace MelroLor.Tests
{
    public class OnlineOrdersTests
    {
        public OnlineOrdersTests()
        {
            // Order tables are emptied first, so the ids and numbers the tests assert start from a
            // known point.
            TestDatabase.Run("DELETE FROM ORDER_HEADER");
            TestDatabase.Run("DELETE FROM TBLORDERDETAILS");
            // Customers other tests inserted with their own ids would share an id the serial gives next.
            TestDatabase.Run("DELETE FROM CUSTOMERS; DELETE FROM CUSTOMER_ADDRESSES");
            // The till has these from the SETTINGS row; the stored order's unique id is made from them.
            Settings.Company_Name = "Test Shop";
            Settings.Company_PostCode = "AB1 2CD";
        }

        /// <summary>The stored order as the orders list reads it (header, customer, address).</summary>
        static DataRow Header(long webOrderId)
        {
            // The filter is on WEBORDER_ID, the feed's own order id.
            var rows = DatabaseManager.ExecuteSelectStatement("SELECT a.*, b.TELEPHONE_NO, custadd.POST_CODE AS ADDRESS_POST_CODE FROM (ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) " +
                "LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID WHERE a.WEBORDER_ID = " + webOrderId).Rows;
            // Exactly one row must exist, so an order stored twice fails the test here.
            Assert.Equal(1, rows.Count);
            return rows[0];
        }

        static DataRowCollection Lines(DataRow header)
        {
            // Sorted by ORDDETAILSORDER so index 0 is the first item of the feed's order.
            return DatabaseManager.ExecuteSelectStatement("SELECT * FROM TBLORDERDETAILS WHERE ORDER_HEADER_ID = " + header["ORDER_ID"] + " ORDER BY ORDDETAILSORDER").Rows;
        }

        [Fact]
        public void ZPosOrderIsStoredAsTheNextTillOrderAcceptedWithTheWaitTimeAndAnnounced()
        {
            // Numbering continues from the existing order instead of restarting.
            Settings.ResetOrderAfterZ = false;
            // A prior order 9/41 makes the stored order take ORDER_ID 10 and ORDER_NO 42.
            TestDatabase.Run($"INSERT INTO ORDER_HEADER (ORDER_ID, ORDER_NO, FLAG, ZREPORT_TAKEN, ORDER_DATE) VALUES (9, 41, 0, 0, '{DateTime.Now:yyyy-MM-dd HH:mm:ss}')");
            // A free port each time keeps the stub from clashing with another listener.
            using (var feed = (ZPosFeed)ZPosFeed.Start(new[] { TestDatabase.FreePort().ToString() }))
            {
                feed.Place(JsonConvert.SerializeObject(new ZPosOrder
                {
                    id = "5001", ticket_number = "T-5001", phonenumber = "07000000001", notes_delivery = "Side door",
                    _customer = new ZPosCustomer { firstname = "Ann", surname = "Lee", building = "12", road = "High Street", town = "Leeds", postcode = "LS1 1AA", distance_charge = "2.50" },
                    _items = new List<Item>
                    {
                        new Item { name = "Margherita", variation_name = "12in", quantity = "2", unit_price = "8.00", total_price = "16.00", options = "Extra cheese" },
                        new Item { name = "Cola", quantity = "1", unit_price = "1.50", total_price = "1.50" }
                    },
                    _payments = new List<Payment> { new Payment { method_name = "Online card", amount = "20.00" } }
                }));
                var engine = new ZPosOrders { OrderUrl = feed.OrderUrl, ReplyUrl = feed.ReplyUrl, ApiKey = "key", EasyPosStoreId = "7", RefreshInterval = 30, OrderWaitTime = 45, AutoAcceptOrders = true, VendorName = "ZPos" };
                var placed = new TaskCompletionSource<PosOrderInfo>();
                // TrySetResult lets later announcements pass without throwing once the first has
                // set the result.
                engine.NewOrderPlaced += (sender, order) => placed.TrySetResult(order);
                engine.StartOrderEngine();
                // The engine is stopped in finally so its poller doesn't outlive a timed-out test.
                try { Assert.True(placed.Task.Wait(15000)); }
                finally { engine.StopOrderEngine(); }

                var header = Header(5001);
                // Traced: TOTAL 20.00 = 16.00 + 1.50 items + 2.50 distance charge; NETT_VALUE
                // 17.50 is the items alone, and the name joins firstname and surname.
                Assert.Equal(new object[] { 10, 42, "DELIVERY", 20.00m, 17.50m, 2.50m, 1, "CARD", "Online card", "T-5001", "ZPos", "Ann Lee", "07000000001", "LS1 1AA", "Side door" },
                    new[] { "ORDER_ID", "ORDER_NO", "ORDER_TYPE", "TOTAL", "NETT_VALUE", "DELIVERY_CHARGE", "PAID", "PAYMENT_METHOD", "PAYMENTMETHODNAME", "WEB_ORDER_NUMBER", "WEBSITE_VENDOR", "CUSTOMER_NAME", "TELEPHONE_NO", "ADDRESS_POST_CODE", "ORDER_NOTES" }.Select(c => header[c]));
                Assert.Equal(10, placed.Task.Result.OrderId);
                var lines = Lines(header);
                Assert.Equal(2, lines.Count);
                // DELIVERY_PRICE holds the unit price 8.00, while ORDDETAILSPRICE holds the line
                // total for quantity 2.
                Assert.Equal(new object[] { 2, "Margherita 12in\r\nExtra cheese", 16.00m, 8.00m }, new[] { "ORDERDETAILSQTY", "ORDDETAILSDESCRIPTION", "ORDDETAILSPRICE", "DELIVERY_PRICE" }.Select(c => lines[0][c]));
                Assert.Equal(1.50m, lines[1]["ORDDETAILSPRICE"]);

                var reply = Assert.Single(feed.Replies);
                Assert.Contains("order_id=5001", reply);
                Assert.Contains("status=accepted", reply);
                // The wait time in the reply comes from the engine's OrderWaitTime of 45.
                Assert.Contains("wait_time=45", reply);
            }
        }

        [Fact]
        public void JustEatOrderIsStoredAcceptedAnnouncedAndNotStoredAgainWhenListedAgain()
        {
            JEOrdersSettingsProvider.IsActive = true;
            JEOrdersSettingsProvider.JEStoreId = "JE42";
            // A one-second refresh lets the engine pick up the re-listed order within the wait.
            JEOrdersSettingsProvider.JERefreshInterval = 1;
            JEOrdersSettingsProvider.VendorName = "JUST EAT";
            using (var feed = (JustEatFeed)JustEatFeed.Start(new[] { TestDatabase.FreePort().ToString() }))
            {
                JEOrdersSettingsProvider.JEOrdersCheckerUrl = feed.OrderUrl;
                JEOrdersSettingsProvider.JEOrdersResponseUrl = feed.ReplyUrl;
                var orderJson = JsonConvert.SerializeObject(new JEOrder
                {
                    OrderId = 880001, FriendlyOrderReference = "JE-880001", TotalPrice = 10.00m, IsPaid = true,
                    Order = new SharedObjects.JECommon.JEFormat.OrderInfo { ServiceType = "Collection", DueDate = "2030-01-01T18:30:00" },
                    Customer = new Customer { Name = "Bob", PhoneNumber = "07000000002" },
                    GroupedBasketItems = new[]
                    {
                        new GroupedBasketItem { Quantity = 2, CombinedPrice = 11.00m, BasketItem = new BasketItem { Name = "Chicken Burger", Synonym = "Large",
                            MealParts = new MealPart[0], OptionalAccessories = new[] { new Accessory { Quantity = 1, Name = "Cheese" } }, RequiredAccessories = new Accessory[0] } }
                    },
                    Discounts = new[] { new Discount { Amount = 1.00m, DiscountType = "Percent" } }
                });
                feed.Place(orderJson);
                var engine = new JEOrders();
                int announced = 0;
                // The event can fire on the poller thread, so the count is incremented with
                // Interlocked.
                engine.NewOrderArrived += order => Interlocked.Increment(ref announced);
                engine.StartJeOrdersEngine();
                try
                {
                    Assert.True(SpinWait.SpinUntil(() => feed.Replies.Length == 1, 15000));
                    // The answer was lost: the checker lists the order again.
                    feed.Place(orderJson);
                    Assert.True(SpinWait.SpinUntil(() => feed.Replies.Length == 2, 15000));
                }
                finally { engine.StopJeOrdersEngine(); }

                var header = Header(880001);
                // Traced: NETT_VALUE 11.00 is the basket's combined price and DISC_VALUE is 1.00,
                // leaving the TOTAL of 10.00. A collection order has no address, so ADDRESS_ID is
                // 0.
                Assert.Equal(new object[] { "COLLECTION", 10.00m, 11.00m, 1.00m, 1, "JE-880001", "JUST EAT", 0 },
                    new[] { "ORDER_TYPE", "TOTAL", "NETT_VALUE", "DISC_VALUE", "PAID", "WEB_ORDER_NUMBER", "WEBSITE_VENDOR", "ADDRESS_ID" }.Select(c => header[c]));
                var line = Assert.Single(Lines(header).Cast<DataRow>());
                Assert.Equal(new object[] { 2, "Chicken Burger,Large\r\n+1x Cheese", 11.00m }, new[] { "ORDERDETAILSQTY", "ORDDETAILSDESCRIPTION", "ORDDETAILSPRICE" }.Select(c => line[c]));
                // Announced once, though the order was listed and answered twice.
                Assert.Equal(1, announced);
                Assert.All(feed.Replies, reply => Assert.Contains("\"OrderId\":880001", reply));
                // The due date is echoed only in the first reply.
                Assert.Contains("\"DueDate\":\"2030-01-01T18:30:00\"", feed.Replies[0]);
            }
        }

        [Fact]
        public void FranchiseOrderIsStoredUnpaidConfirmedAndAnnounced()
        {
            FrenchizeSettingsProvider.IsActive = true;
            FrenchizeSettingsProvider.FrenchizeNumber = "3";
            FrenchizeSettingsProvider.ShopNumber = "12";
            FrenchizeSettingsProvider.UpdateInterval = 30;
            using (var feed = (FranchiseFeed)FranchiseFeed.Start(new[] { TestDatabase.FreePort().ToString() }))
            {
                FrenchizeSettingsProvider.FrenchizeLinkUrl = feed.LinkUrl;
                feed.Place(JsonConvert.SerializeObject(new FrenchizeOrder
                {
                    OrderId = 77, OrderNumber = "F-77", OrderType = "Delivery", CustomerName = "Cy", Telephone = "07000000003",
                    HouseNo = "4", Street = "Mill Lane", City = "York", PostCode = "YO1 2BB",
                    Items = new[] { new FrenchizeOrderItem { Quantity = 3, Name = "Kebab", Price = 18.00m } },
                    DeliveryCharge = 2.00m, Total = 20.00m
                }));
                var engine = new FrenchizeEngine();
                var arrived = new TaskCompletionSource<object>();
                engine.NewOrderArrived += order => arrived.TrySetResult(order);
                engine.StartFrenchizeEngine();
                try { Assert.True(arrived.Task.Wait(15000)); }
                finally { engine.StopFrenchizeEngine(); }

                var header = Header(77);
                // This feed's orders are stored unpaid and as CASH; TOTAL 20.00 = 18.00 items +
                // 2.00 delivery.
                Assert.Equal(new object[] { "DELIVERY", 20.00m, 18.00m, 2.00m, 0, "CASH", "F-77", "FRANCHISE", "YO1 2BB" },
                    new[] { "ORDER_TYPE", "TOTAL", "NETT_VALUE", "DELIVERY_CHARGE", "PAID", "PAYMENT_METHOD", "WEB_ORDER_NUMBER", "WEBSITE_VENDOR", "ADDRESS_POST_CODE" }.Select(c => header[c]));
                Assert.Equal(new object[] { 3, "Kebab", 18.00m }, new[] { "ORDERDETAILSQTY", "ORDDETAILSDESCRIPTION", "ORDDETAILSPRICE" }.Select(c => Lines(header)[0][c]));
                var reply = Assert.Single(feed.Replies);
                Assert.Contains("\"OrderId\":77", reply);
                Assert.Contains("\"Status\":\"ACCEPTED\"", reply);
            }
        }

        [Fact]
        public void OrdersSavedAtTheSameMomentAsATillCheckoutGetTheirOwnIdsNumbersAndLines()
        {
            Settings.ResetOrderAfterZ = false;
            // Order numbers start at 1, so with empty tables the three orders must take 1, 2 and
            // 3.
            Settings.OrderStartNo = 1;
            Settings.Order2Edit = Settings.Order2Add = 0;
            // Two feeds' pollers, which all poll at once at start, and a till checkout with enough lines
            // that it is still writing them while the pollers take their numbers.
            var orders = Enumerable.Range(1, 2).Select(i => new PosOrderInfo
            {
                OrderType = "COLLECTION", PayStatus = "PAID", OrderDateTime = DateTime.Now, TotalAmount = 2,
                customerInfo = new SharedObjects.ZPos.Order.CustomerInfo { Name = "Web " + i, PhoneNumber = "0700000010" + i },
                orderDetail = Enumerable.Repeat(new PosOrderDetail { Quantity = 1, ItemName = "Web item " + i, Price = 1 }, 2).ToArray()
            }).ToList();
            // The barrier has one place per saver plus the test thread, so both saves and the
            // checkout click are released together.
            using (var start = new Barrier(orders.Count + 1))
            using (var checkout = CheckoutTests.NewCheckout("TAKEAWAY", Enumerable.Repeat(("Till item", 1, 1.0), 200).ToArray()))
            {
                Ui.Show(checkout);
                var saved = orders.Select((order, i) => Task.Run(() => { start.SignalAndWait(); OnlineOrderWriter.SaveOrder(order, 600 + i, "W" + i, "WEB", "NEW"); })).ToArray();
                start.SignalAndWait();
                Ui.Click(checkout, "btnPlaceOrder");
                Assert.True(Task.WaitAll(saved, 15000));
            }

            var headers = DatabaseManager.ExecuteSelectStatement("SELECT ORDER_ID, ORDER_NO FROM ORDER_HEADER ORDER BY ORDER_ID").Rows.Cast<DataRow>();
            // Ids must be consecutive, with no gap or repeat, whichever writer got there first.
            Assert.Equal(new[] { 1, 2, 3 }, headers.Select(r => (int)r["ORDER_ID"]));
            // Numbers are sorted before comparing, because which order gets which number depends
            // on timing.
            Assert.Equal(new[] { 1, 2, 3 }, headers.Select(r => (int)r["ORDER_NO"]).OrderBy(n => n));
            var lines = DatabaseManager.ExecuteSelectStatement("SELECT ORDER_HEADER_ID, ORDDETAILSDESCRIPTION FROM TBLORDERDETAILS").Rows.Cast<DataRow>()
                .GroupBy(r => (int)r["ORDER_HEADER_ID"], r => (string)r["ORDDETAILSDESCRIPTION"]);
            // Each header must hold only one kind of line and all of them: 200 for the till, two
            // for each web order.
            Assert.Equal(new[] { "Till item x200", "Web item 1 x2", "Web item 2 x2" }, lines.Select(g => $"{g.Distinct().Single()} x{g.Count()}").OrderBy(d => d));
        }
    }
}
