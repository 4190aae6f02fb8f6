/*
 * Plain data holder: an amount and discount type, plus an order item id string and a product type
 * id.
 */
using System;

namespace MelroLor.SharedObjects.JECommon.JEFormat
{
    public class MultiDiscount
    {
        public Decimal Amount { get; set; }

        public String DiscountType { get; set; }

        public String OrderItemId { get; set; }

        public Int32 ProductTypeId { get; set; }
    }
}
