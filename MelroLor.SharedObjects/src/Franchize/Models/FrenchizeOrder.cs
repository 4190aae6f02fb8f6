namespace MelroLor.SharedObjects.Franchize.Models
{
    /// <summary>
    /// An order the franchise takes for one of its shops and passes down the franchise link: its id and
    /// number, type (DELIVERY or COLLECTION), customer and address, lines and totals. Total is the lines
    /// plus the delivery charge less the discount.
    /// </summary>
    public class FrenchizeOrder
    {
        public long OrderId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderType { get; set; }
        public string CustomerName { get; set; }
        public string Telephone { get; set; }
        public string HouseNo { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public string Notes { get; set; }
        public FrenchizeOrderItem[] Items { get; set; }
        public decimal DeliveryCharge { get; set; }
        public decimal Discount { get; set; }
        public decimal Total { get; set; }
        public bool IsPaid { get; set; }
        public string PaymentMethod { get; set; }
    }

    /// <summary>
    /// One order line; Price is the line's total for its quantity.
    /// </summary>
    public class FrenchizeOrderItem
    {
        public int Quantity { get; set; }
        public string Name { get; set; }
        public string Options { get; set; }
        public string Notes { get; set; }
        public decimal Price { get; set; }
    }
}
