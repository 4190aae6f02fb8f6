/*
 * Plain data holder pairing a BasketItem with its quantity, combined decimal price, order sub-id
 * and menu card number.
 */
using System;

namespace MelroLor.SharedObjects.JECommon.JEFormat
{
    public class GroupedBasketItem
    {
        public BasketItem BasketItem { get; set; }

        public Int32 Quantity { get; set; }

        public Decimal CombinedPrice { get; set; }

        public Int32 OrderSubId { get; set; }

        public String MenuCardNumber { get; set; }
    }
}
