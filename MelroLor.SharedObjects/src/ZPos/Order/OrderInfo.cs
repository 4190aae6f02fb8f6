/*
 * Plain data for a single order: identifiers, order type, payment fields, order time, customer,
 * item lines and money totals. No member computes anything, so totals such as NetAmount are not
 * derived from the item lines here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ZPos.Order
{
    public class OrderInfo
    {
        public int OrderNo { get; set; }
        public int OrderId { get; set; }
        public string OrderType { get; set; }
        public string PayStatus { get; set; }
        public string PaymentType { get; set; }
        public int PaymentMethodId { get; set; }
        public DateTime OrderDateTime { get; set; }
        public CustomerInfo customerInfo { get; set; }
        /// <summary>
        /// The item lines, null until assigned.
        /// </summary>
        public OrderDetail[] orderDetail { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal AmountReceived { get; set; }
        public decimal NetAmount { get; set; }
        public decimal Surcharge { get; set; }
        public decimal DiscountValue { get; set; }
        public decimal ShippingHandling { get; set; }
        public string OrderNotes { get; set; }
    }
}
