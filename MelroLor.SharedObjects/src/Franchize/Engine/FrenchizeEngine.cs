/*
 * Imports franchise orders into the till by polling over HTTP. The constructor hands
 * CheckForNewOrders and an interval function to an OrderPoller, which Start and Stop control. Each
 * poll checks every listed order against OnlineOrderWriter, saves it if needed, replies, and only
 * then raises the event. All requests go through Send with credentials from
 * FrenchizeSettingsProvider, which must be loaded before the engine starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using MelroLor.SharedObjects.Franchize.Helpers;
using MelroLor.SharedObjects.Franchize.Models;
using MelroLor.SharedObjects.Order;
using MelroLor.SharedObjects.ZPos.Order;
using Newtonsoft.Json;

namespace MelroLor.SharedObjects.Franchize.Engine
{
    /// <summary>
    /// While the link is active, every UpdateInterval seconds asks FrenchizeLinkUrl/orders, with the
    /// franchise and shop numbers and the user's basic credentials, for the shop's waiting orders (a JSON
    /// list of FrenchizeOrder). Each new order is stored as a till order under the vendor name "FRANCHISE"
    /// and NewOrderArrived is raised; every order listed is confirmed on FrenchizeLinkUrl/orders/reply.
    /// </summary>
    public class FrenchizeEngine : IFrenchizeEngine
    {
        private const string VendorName = "FRANCHISE";

        public event Action<object> NewOrderArrived;

        private readonly HttpClient _httpClient = new HttpClient();
        private readonly OrderPoller _poller;

        public FrenchizeEngine()
        {
            // The interval is passed as a function rather than a value, so the poller can read
            // UpdateInterval as it stands instead of its value at construction.
            _poller = new OrderPoller(CheckForNewOrders, () => FrenchizeSettingsProvider.UpdateInterval, "CheckForNewOrders in Frenchize Engine");
        }

        public void StartFrenchizeEngine()
        {
            // The caller loads the settings just before starting, so whether the link is on is asked here.
            if (!FrenchizeSettingsProvider.IsActive)
                return;

            _poller.Start();
        }

        public void StopFrenchizeEngine()
        {
            _poller.Stop();
        }

        private void CheckForNewOrders()
        {
            // TrimEnd keeps a base URL ending in '/' from producing '//orders'.
            var linkUrl = FrenchizeSettingsProvider.FrenchizeLinkUrl.TrimEnd('/');
            // Null numbers are sent as empty parameters, and a body of JSON null gives an empty
            // list. A failed request or bad JSON is not caught here, so the whole poll ends before
            // any order is touched.
            var orders = JsonConvert.DeserializeObject<List<FrenchizeOrder>>(Send(HttpMethod.Get,
                linkUrl + "/orders?frenchizeNumber=" + Uri.EscapeDataString(FrenchizeSettingsProvider.FrenchizeNumber ?? "") +
                "&shopNumber=" + Uri.EscapeDataString(FrenchizeSettingsProvider.ShopNumber ?? ""), null)) ?? new List<FrenchizeOrder>();

            foreach (var frenchizeOrder in orders)
            {
                try
                {
                    OrderInfo orderInfo = null;
                    // Checked by order id under the vendor name, so an order listed on several
                    // polls is saved only once.
                    if (!OnlineOrderWriter.IsImported(frenchizeOrder.OrderId, VendorName))
                    {
                        orderInfo = ToOrderInfo(frenchizeOrder);
                        OnlineOrderWriter.SaveOrder(orderInfo, frenchizeOrder.OrderId, frenchizeOrder.OrderNumber, VendorName, "ACCEPTED");
                    }

                    // An order still listed is confirmed again, in case the last answer was lost.
                    Send(HttpMethod.Post, linkUrl + "/orders/reply", JsonConvert.SerializeObject(new
                    {
                        OrderId = frenchizeOrder.OrderId,
                        FrenchizeNumber = FrenchizeSettingsProvider.FrenchizeNumber,
                        ShopNumber = FrenchizeSettingsProvider.ShopNumber,
                        Status = "ACCEPTED"
                    }));

                    // Raised only after the reply succeeds. If the reply throws, the order is
                    // already saved, so later polls find it imported and only repeat the reply.
                    if (orderInfo != null)
                        NewOrderArrived?.Invoke(orderInfo);
                }
                catch (Exception ex)
                {
                    // A failure on one order is logged, and the loop moves on to the next.
                    ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Frenchize order " + frenchizeOrder.OrderId);
                }
            }
        }

        private string Send(HttpMethod method, string url, string json)
        {
            var request = new HttpRequestMessage(method, url);
            if (json != null)
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            // Builds the Basic credentials as base64 of the UTF-8 bytes of "UserName:Password".
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.UTF8.GetBytes(FrenchizeSettingsProvider.UserName + ":" + FrenchizeSettingsProvider.Password)));
            // Blocks the polling thread until the response arrives; EnsureSuccessStatusCode turns
            // any non-2xx status into an exception for the caller.
            var response = _httpClient.SendAsync(request).Result;
            response.EnsureSuccessStatusCode();
            return response.Content.ReadAsStringAsync().Result;
        }

        private static OrderInfo ToOrderInfo(FrenchizeOrder frenchizeOrder)
        {
            // Null Items give an order with no lines and a NetAmount of 0.
            var details = (frenchizeOrder.Items ?? new FrenchizeOrderItem[0]).Select(item => new OrderDetail
            {
                Quantity = item.Quantity,
                ItemName = item.Name,
                ItemTopping = item.Options,
                ItemNotes = item.Notes,
                Price = item.Price
            }).ToArray();

            // NetAmount adds each line's Price once, whatever its Quantity, so lines priced 4.50
            // and 3.00 give 7.50. A missing OrderType becomes COLLECTION, and AmountReceived is
            // Total only when the order is paid. FullAddress joins house number and street, so
            // "12" and null give "12".
            return new OrderInfo
            {
                OrderType = (frenchizeOrder.OrderType ?? "COLLECTION").ToUpper(),
                PayStatus = frenchizeOrder.IsPaid ? "PAID" : "NOT PAID",
                PaymentType = frenchizeOrder.PaymentMethod,
                OrderDateTime = DateTime.Now,
                customerInfo = new CustomerInfo
                {
                    Name = frenchizeOrder.CustomerName,
                    PhoneNumber = frenchizeOrder.Telephone,
                    HouseNo = frenchizeOrder.HouseNo,
                    Street = frenchizeOrder.Street,
                    City = frenchizeOrder.City,
                    PostCode = frenchizeOrder.PostCode,
                    FullAddress = ((frenchizeOrder.HouseNo ?? "") + " " + (frenchizeOrder.Street ?? "")).Trim()
                },
                orderDetail = details,
                NetAmount = details.Sum(d => d.Price),
                DiscountValue = frenchizeOrder.Discount,
                ShippingHandling = frenchizeOrder.DeliveryCharge,
                TotalAmount = frenchizeOrder.Total,
                AmountReceived = frenchizeOrder.IsPaid ? frenchizeOrder.Total : 0,
                OrderNotes = frenchizeOrder.Notes
            };
        }
    }
}
