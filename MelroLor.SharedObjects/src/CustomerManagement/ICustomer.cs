/*
 * Declares the contract for a customer record: contact details, flat address fields, delivery
 * values and flags, with methods to save the record and to update or delete it by an integer id.
 * ICustomerAddress repeats the address fields, adds a default flag and has its own save, update
 * and delete by address id.
 */
using System;

namespace MelroLor.SharedObjects.CustomerManagement
{
    public interface ICustomer
    {
        string First_Name { get; set; }
        string Sur_Name { get; set; }
        string Name { get; set; }
        string Telephone { get; set; }
        string Telephone2 { get; set; }
        string Telephone3 { get; set; }
        string Email { get; set; }
        string DateJoined { get; set; }
        string FlatNo { get; set; }
        string HouseNo { get; set; }
        string Building { get; set; }
        string Street { get; set; }
        string PostCode { get; set; }
        string City { get; set; }
        string GRE { get; set; }
        string GRN { get; set; }
        double Distance { get; set; }
        string FullAddress { get; set; }
        string AddressNotes { get; set; }
        double DeliveryCharge { get; set; }
        string DriverNotes { get; set; }
        int PartnerId { get; set; }
        string AdditionalInfo { get; set; }
        bool NoMessage { get; set; }
        bool IsMember { get; set; }
        bool Hoax { get; set; }
        string DOB { get; set; }
        /// <summary>
        /// The same address fields are on the customer directly and on this object, and the
        /// interface does not tie the two sets together.
        /// </summary>
        ICustomerAddress CustomerAddress { get; set; }
        Tuple<int, int> SaveCustomerInfo();
        /// <summary>
        /// Update and delete take the customer id as an argument because ICustomer declares no id
        /// property.
        /// </summary>
        int UpdateCustomerInfo(int customerId);
        void DeleteCustomerInfo(int customerId);
    }

    public interface ICustomerAddress
    {
        string FlatNo { get; set; }
        string HouseNo { get; set; }
        string Building { get; set; }
        string Street { get; set; }
        string PostCode { get; set; }
        string City { get; set; }
        string GRE { get; set; }
        string GRN { get; set; }
        double Distance { get; set; }
        string AddressNotes { get; set; }
        double DeliveryCharge { get; set; }
        bool IsDefaultAddress { get; set; }
        void SaveCustomerAddress();
        void UpdateCustomerAddress(int addressId);
        void DeleteCustomerAddress(int addressId);
    }
}
