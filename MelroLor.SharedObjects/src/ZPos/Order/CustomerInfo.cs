/*
 * Plain data holder for one customer's identity, contact details and delivery address with its
 * distance. No member contains logic, so each value is whatever the filling code assigns.
 */
namespace MelroLor.SharedObjects.ZPos.Order
{
    public class CustomerInfo
    {
        public long CustomerId { get; set; }
        public int AddressId { get; set; }
        public string Name { get; set; }
        public string HouseNo { get; set; }
        public string Street { get; set; }
        public string Building { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public double Distance { get; set; }
        public string FullAddress { get; set; }
        public string Gre { get; set; }
        public string Grn { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
    }
}
