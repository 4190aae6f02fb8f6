/*
 * Holds one delivery address as settable properties. Customer reads these through ICustomerAddress
 * when it inserts an address row or looks for a matching one.
 */
namespace MelroLor.SharedObjects.CustomerManagement
{
    public class CustomerAddress : ICustomerAddress
    {
        public string FlatNo { get; set; }
        /// <summary>
        /// Customer stores HouseNo, Street and Building in the POST_CODE_DISTRICT, POST_CODE_SECTOR
        /// and POST_CODE_SUB_SECTOR columns.
        /// </summary>
        public string HouseNo { get; set; }
        public string Building { get; set; }
        public string Street { get; set; }
        /// <summary>
        /// Customer trims these six parts when matching an existing address, so a null one there
        /// makes the lookup return 0.
        /// </summary>
        public string PostCode { get; set; }
        public string City { get; set; }
        public string GRE { get; set; }
        public string GRN { get; set; }
        public double Distance { get; set; }
        public string AddressNotes { get; set; }
        public double DeliveryCharge { get; set; }
        public bool IsDefaultAddress { get; set; }

        /// <summary>
        /// SAVE CUSTOMER ADDRESS
        /// </summary>
        public void SaveCustomerAddress()
        {

        }

        /// <summary>
        /// UPDATE CUSTOMER ADDRESS
        /// </summary>
        /// <param name="addressId"></param>
        public void UpdateCustomerAddress(int addressId)
        {
        }

        /// <summary>
        /// DELETE CUSTOMER ADDRESS
        /// </summary>
        /// <param name="addressId"></param>
        public void DeleteCustomerAddress(int addressId)
        {
        }
         
    }
}
