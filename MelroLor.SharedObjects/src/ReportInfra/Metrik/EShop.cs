/*
 * Entity for a shop with a licence window and child orders, expense entries and no-sale records,
 * linked through their EShopId column. The constructor stamps the register and licence start times
 * with the current UTC time, sets expiry 30 days later, and marks the shop active and licensed, so
 * callers only override what differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace MelroLor.SharedObjects.ReportInfra.Metrik
{
    public class EShop
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="EShop"/> class.
        /// </summary>
        public EShop()
        {
            RegisterDate = DateTime.UtcNow;
            LicenseStartDate = DateTime.UtcNow;
            LicenseExpiryDate = DateTime.UtcNow.AddDays(30);
            IsActive = true;
            IsLicensed = true;
        }

        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
        public string Tag { get; set; }
        public string Code { get; set; }
        public string Remarks { get; set; }
        public bool IsActive { get; set; }
        public bool IsLicensed { get; set; }
        public DateTime LicenseStartDate { get; set; }
        public DateTime LicenseExpiryDate { get; set; }
        public DateTime RegisterDate { get; set; }
        public string ShopOpeningTime { get; set; }

        /// <summary>
        /// Computed and not stored. It returns "Block" for a licensed shop and "Activate"
        /// otherwise, which is the action opposite to the current state.
        /// </summary>
        [NotMapped]
        public string ActionText
        {
            get
            {
                if (IsLicensed)
                    return "Block";
                else
                    return "Activate";
            }
        }



        /// <summary>
        /// The ForeignKey names the EShopId column on each child type.
        /// </summary>
        [ForeignKey("EShopId")]
        public virtual List<Order> Tickets { get; set; }
        [ForeignKey("EShopId")]
        public virtual List<ExpDetail> ExpenseDetails { get; set; }
        [ForeignKey("EShopId")]
        public virtual List<NoSale> NoSales { get; set; }
    }
}
