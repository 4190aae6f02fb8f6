/*
 * Plain data holder pairing a decimal Amount with a DiscountType string.
 */
using System;

namespace MelroLor.SharedObjects.JECommon.JEFormat
{
    public class Discount
    {
        public Decimal Amount { get; set; }

        public String DiscountType { get; set; }
    }
}
