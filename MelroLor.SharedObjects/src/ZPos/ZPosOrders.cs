using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using MelroLor.SharedObjects.Order;
using MelroLor.SharedObjects.ZPos.Order;
using MelroLor.SharedObjects.ZPos.ZPosFormat;
using Newtonsoft.Json;

namespace MelroLor.SharedObjects.ZPos
{
    /// <summary>
    /// Every RefreshInterval seconds posts the API key and store id (and the user's basic credentials) to
    /// OrderUrl, which answers the store's waiting orders as a JSON list of ZPosOrder. Each new order is
    /// stored as a till order under VendorName and NewOrderPlaced is raised; every order listed is
    /// answered on ReplyUrl with its id, "accepted" and the wait time in minutes when AutoAcceptOrders is
    /// set, otherwise "received". The print flags are for the subscriber, which prints the order.
    /// </summary>
    public class ZPosOrders : IZPosOrders
    {
        public string OrderUrl { get; set; }
        public string ReplyUrl { get; set; }
        public string ApiKey { get; set; }
        public string EasyPosStoreId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int RefreshInterval { get; set; }
        public int OrderWaitTime { get; set; }
        public bool AutoPrintOrder { get; set; }
        public bool AutoPrintKitchenOrder { get; set; }
        public bool AutoAcceptOrders { get; set; }
        public string VendorName { get; set; }

        public event EventHandler<OrderInfo> NewOrderPlaced;

        private readonly HttpClient _httpClient = new HttpClient();
        private readonly OrderPoller _poller;

        public ZPosOrders()
        {
            _poller = new OrderPoller(CheckForNewOrders, () => RefreshInterval, "CheckForNewOrders in ZPos Orders");
        }

        public void StartOrderEngine()
        {
            _poller.Start();
        }

        public void StopOrderEngine()
        {
            _poller.Stop();
        }

        private void CheckForNewOrders()
        {
            var orders = JsonConvert.DeserializeObject<List<ZPosOrder>>(Post(OrderUrl, new Dictionary<string, string>
            {
                { "api_key", ApiKey },
                { "store_id", EasyPosStoreId }
            })) ?? new List<ZPosOrder>();

            foreach (var zPosOrder in orders)
            {
                try
                {
                    OrderInfo orderInfo = null;
                    long webOrderId = Convert.ToInt64(zPosOrder.id);
                    if (!OnlineOrderWriter.IsImported(webOrderId, VendorName))
                    {
                        orderInfo = ToOrderInfo(zPosOrder);
                        OnlineOrderWriter.SaveOrder(orderInfo, webOrderId, zPosOrder.ticket_number, VendorName, AutoAcceptOrders ? "ACCEPTED" : "RECEIVED");
                    }

                    // An order still listed is answered again, in case the last answer was lost.
                    Post(ReplyUrl, new Dictionary<string, string>
                    {
                        { "api_key", ApiKey },
                        { "store_id", EasyPosStoreId },
                        { "order_id", zPosOrder.id },
                        { "status", AutoAcceptOrders ? "accepted" : "received" },
                        { "wait_time", OrderWaitTime.ToString() }
                    });

                    if (orderInfo != null)
                        NewOrderPlaced?.Invoke(this, orderInfo);
                }
                catch (Exception ex)
                {
                    ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ZPos order " + zPosOrder.id);
                }
            }
        }

        private string Post(string url, Dictionary<string, string> fields)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new FormUrlEncodedContent(fields) };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
            var response = _httpClient.SendAsync(request).Result;
            response.EnsureSuccessStatusCode();
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// An order whose customer has a post code is a delivery, charged the customer's distance charge;
        /// any other is a collection. The order is paid when its payments cover the total.
        /// </summary>
        private static OrderInfo ToOrderInfo(ZPosOrder zPosOrder)
        {
            var customer = zPosOrder._customer ?? new ZPosCustomer();
            var details = (zPosOrder._items ?? new List<Item>()).Select(item => new OrderDetail
            {
                Quantity = Convert.ToInt32(item.quantity),
                ItemName = string.IsNullOrEmpty(item.variation_name) ? item.name : item.name + " " + item.variation_name,
                Price = ToDecimal(item.total_price),
                ItemNotes = item.notes,
                ItemTopping = item.options
            }).ToArray();
            var payments = zPosOrder._payments ?? new List<Payment>();

            var orderInfo = new OrderInfo
            {
                OrderType = string.IsNullOrEmpty(customer.postcode) ? "COLLECTION" : "DELIVERY",
                PaymentType = payments.Select(p => p.method_name).FirstOrDefault(),
                OrderDateTime = DateTime.Now,
                customerInfo = new CustomerInfo
                {
                    Name = (customer.firstname + " " + customer.surname).Trim(),
                    PhoneNumber = zPosOrder.phonenumber,
                    Email = customer.email,
                    HouseNo = customer.building,
                    Street = customer.road,
                    Building = customer.flat,
                    City = customer.town,
                    PostCode = customer.postcode,
                    Distance = Convert.ToDouble(ToDecimal(customer.mileage)),
                    FullAddress = string.Join(", ", new[] { (customer.building + " " + customer.road).Trim(), customer.area, customer.town }.Where(s => !string.IsNullOrWhiteSpace(s)))
                },
                orderDetail = details,
                NetAmount = details.Sum(d => d.Price),
                ShippingHandling = ToDecimal(customer.distance_charge),
                AmountReceived = payments.Sum(p => ToDecimal(p.amount)),
                OrderNotes = zPosOrder.notes_delivery
            };
            orderInfo.TotalAmount = orderInfo.NetAmount + orderInfo.ShippingHandling;
            orderInfo.PayStatus = orderInfo.AmountReceived > 0 && orderInfo.AmountReceived >= orderInfo.TotalAmount ? "PAID" : "NOT PAID";
            return orderInfo;
        }

        private static decimal ToDecimal(string value)
        {
            return string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
