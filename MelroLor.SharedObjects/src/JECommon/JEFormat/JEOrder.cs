using System;

namespace MelroLor.SharedObjects.JECommon.JEFormat
{
    /// <summary>
    /// One Just Eat order as the order checker lists it: its ids, timing and service, customer, the
    /// grouped basket with each line's combined price, the discounts, the delivery charge and total.
    /// </summary>
    public class JEOrder
    {
        public Int64 OrderId { get; set; }

        public String FriendlyOrderReference { get; set; }

        public OrderInfo Order { get; set; }

        public Customer Customer { get; set; }

        public GroupedBasketItem[] GroupedBasketItems { get; set; }

        public Discount[] Discounts { get; set; }

        public Decimal DeliveryCharge { get; set; }

        public Decimal TotalPrice { get; set; }

        public Boolean IsPaid { get; set; }
    }

    public class Customer
    {
        public String Name { get; set; }

        public String PhoneNumber { get; set; }

        public String Email { get; set; }

        public String Address { get; set; }

        public String City { get; set; }

        public String PostCode { get; set; }
    }
}
