using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using MelroLor.SharedObjects.JECommon.JEFormat;
using MelroLor.SharedObjects.JustEatOrders.Helpers;
using MelroLor.SharedObjects.Order;
using MelroLor.SharedObjects.ZPos.Order;
using Newtonsoft.Json;
using OrderInfo = MelroLor.SharedObjects.ZPos.Order.OrderInfo;

namespace MelroLor.SharedObjects.JustEatOrders
{
    /// <summary>
    /// While the link is active, every JERefreshInterval seconds posts the store id (a JSON string, with
    /// the user's basic credentials) to the order checker, which answers the store's waiting orders as a
    /// JSON list of JEOrder. Each new order is stored as a till order under VendorName and NewOrderArrived
    /// is raised; every order listed is accepted on the response address with its due date.
    /// </summary>
    public class JEOrders : IJEOrders
    {
        public event Action<object> NewOrderArrived;

        private readonly HttpClient _httpClient = new HttpClient();
        private readonly OrderPoller _poller;

        public JEOrders()
        {
            _poller = new OrderPoller(CheckForNewOrders, () => JEOrdersSettingsProvider.JERefreshInterval, "CheckForNewOrders in JE Orders");
        }

        public void StartJeOrdersEngine()
        {
            // The caller loads the settings just before starting, so whether the link is on is asked here.
            if (!JEOrdersSettingsProvider.IsActive)
                return;

            _poller.Start();
        }

        public void StopJeOrdersEngine()
        {
            _poller.Stop();
        }

        private void CheckForNewOrders()
        {
            var vendorName = JEOrdersSettingsProvider.VendorName;
            var orders = JsonConvert.DeserializeObject<List<JEOrder>>(
                Post(JEOrdersSettingsProvider.JEOrdersCheckerUrl, DataFormatter.ConvertStringJsonFormat(JEOrdersSettingsProvider.JEStoreId))) ?? new List<JEOrder>();

            foreach (var jeOrder in orders)
            {
                try
                {
                    OrderInfo orderInfo = null;
                    if (!OnlineOrderWriter.IsImported(jeOrder.OrderId, vendorName))
                    {
                        orderInfo = ToOrderInfo(jeOrder, vendorName);
                        OnlineOrderWriter.SaveOrder(orderInfo, jeOrder.OrderId, jeOrder.FriendlyOrderReference, vendorName, "ACCEPTED");
                    }

                    // An order still listed is answered again, in case the last answer was lost.
                    Post(JEOrdersSettingsProvider.JEOrdersResponseUrl, JsonConvert.SerializeObject(new
                    {
                        OrderId = jeOrder.OrderId,
                        StoreId = JEOrdersSettingsProvider.JEStoreId,
                        Accepted = true,
                        DueDate = jeOrder.Order?.DueDate
                    }));

                    if (orderInfo != null)
                        NewOrderArrived?.Invoke(orderInfo);
                }
                catch (Exception ex)
                {
                    ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "JE order " + jeOrder.OrderId);
                }
            }
        }

        private string Post(string url, string json)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.UTF8.GetBytes(JEOrdersSettingsProvider.JEUserName + ":" + JEOrdersSettingsProvider.JEPassword)));
            var response = _httpClient.SendAsync(request).Result;
            response.EnsureSuccessStatusCode();
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Each basket line keeps its quantity and combined price; its printable name (DataFormatter) gives
        /// the item's name on the first line and its parts and extras below as the dressing. The service
        /// type is the order type; a paid order was paid to the vendor.
        /// </summary>
        private static OrderInfo ToOrderInfo(JEOrder jeOrder, string vendorName)
        {
            var customer = jeOrder.Customer ?? new Customer();
            var details = (jeOrder.GroupedBasketItems ?? new GroupedBasketItem[0]).Select(line =>
            {
                var text = DataFormatter.FormatItemName(line.BasketItem);
                int lineBreak = text.IndexOf('\n');
                return new OrderDetail
                {
                    Quantity = line.Quantity,
                    ItemName = lineBreak < 0 ? text : text.Substring(0, lineBreak),
                    ItemTopping = lineBreak < 0 ? null : text.Substring(lineBreak + 1).TrimEnd('\n'),
                    Price = line.CombinedPrice
                };
            }).ToArray();

            return new OrderInfo
            {
                OrderType = (jeOrder.Order?.ServiceType ?? "COLLECTION").ToUpper(),
                PayStatus = jeOrder.IsPaid ? "PAID" : "NOT PAID",
                PaymentType = jeOrder.IsPaid ? vendorName : null,
                OrderDateTime = DateTime.Now,
                customerInfo = new CustomerInfo
                {
                    Name = customer.Name,
                    PhoneNumber = customer.PhoneNumber,
                    Email = customer.Email,
                    FullAddress = customer.Address,
                    City = customer.City,
                    PostCode = customer.PostCode
                },
                orderDetail = details,
                NetAmount = details.Sum(d => d.Price),
                DiscountValue = (jeOrder.Discounts ?? new Discount[0]).Sum(d => d.Amount),
                ShippingHandling = jeOrder.DeliveryCharge,
                TotalAmount = jeOrder.TotalPrice,
                AmountReceived = jeOrder.IsPaid ? jeOrder.TotalPrice : 0,
                OrderNotes = jeOrder.Order?.NoteToRestaurant
            };
        }
    }
}
