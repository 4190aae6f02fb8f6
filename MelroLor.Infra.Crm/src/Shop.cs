/*
 * Holds one shop's registration record, with contact, licence, activity and payment details, and
 * refers to a group and a contract by integer id. The constructor fills in defaults, and two
 * read-only properties build display text from the stored fields.
 */
using System;

namespace MelroLor.Infra.Crm
{
    public class Shop
    {
        public Shop()
        {
            IsActive = true;
            AllowUpdates = true;
            // Both timestamps take the local clock time at construction, so a new shop counts as
            // registered and seen at once.
            RegisterDate = DateTime.Now;
            LastSeen = DateTime.Now;
            ActivatedBy = "System";
            IsServer = false;
            ShopOwnerName = string.Empty;
            PaymentStatus = false;
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public string WorkStationName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Telephone { get; set; }
        public string PostCode { get; set; }
        public string ShopLicenseKey { get; set; }
        public string SoftwareVersion { get; set; }
        public bool IsActive { get; set; }
        public bool AllowUpdates { get; set; }
        public bool IsServer { get; set; }
        public DateTime RegisterDate { get; set; }
        public DateTime LastSeen { get; set; }
        public string ShopOwnerName { get; set; }
        /// <summary>
        /// Names the action that would flip IsActive: "Block" for an active shop, "Activate"
        /// otherwise.
        /// </summary>
        public string ActionText
        {
            get
            {
                if (this.IsActive)
                    return "Block";
                else
                    return "Activate";
            }
        }
        public string ActivatedBy { get; set; }
        public string BlockReason { get; set; }
        public string Remarks { get; set; }
        public int GroupId { get; set; }
        public int ContractId { get; set; }
        public bool PaymentStatus { get; set; }
        public string MessageForShop { get; set; }
        /// <summary>
        /// Address is left out, and null parts add nothing: for example, "Shop A", "Town" and
        /// "1234" give "Shop A Town, 1234".
        /// </summary>
        public string FullAddress { get { return Name + " " + City + ", " + PostCode; } }

    }
}
