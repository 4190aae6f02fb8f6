/*
 * Serializable shop model with contact details, alert settings and in-memory alert counts. The
 * constructor sets IsActive to 1, opening time to "10:00", register time to the current UTC time,
 * all three alert fields to 0, and IsRemoved to false.
 */
using System;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MelroLor.SharedObjects.ReportInfra.Metrik
{
    /// <summary>
    ///  EShop <-> Metrik Shop | Model
    /// </summary>
    [Serializable]
	public class MetrikShop
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MetrikShop"/> class.
		/// </summary>
		public MetrikShop()
		{
			IsActive = 1;
			ShopOpeningTime = "10:00";
			RegisterDate = DateTime.UtcNow;
            IsRemoved = false;
            EditOrderAlert = 0;
            CancelOrderAlert = 0;
            NoSaleAlert = 0;
        }

        [Key]
		public int Id { get; set; }
		/// <summary>
		/// Nullable, so a shop row can exist without a linked MetrikUser. MetrikUser maps its shops
		/// through this UId column.
		/// </summary>
		public int? UId { get; set; }
		public string Name { get; set; }
		public string Email { get; set; }
		public string Country { get; set; }
		public string City { get; set; }
		public string Address { get; set; }
		public string Telephone { get; set; }
		public string UserPosition { get; set; }
		/// <summary>
		/// A short rather than a bool. The constructor sets 1 for a new shop.
		/// </summary>
		public short IsActive { get; set; }
		public string Tag { get; set; }
		public string Code { get; set; }
		public string Remarks { get; set; }
		/// <summary>
		/// Always add the current time as the register date for each record
		/// </summary>
		public DateTime RegisterDate { get; set; }
		public string ShopOpeningTime { get; set; }
        public short EditOrderAlert { get; set; }
        public short CancelOrderAlert { get; set; }
        public short NoSaleAlert { get; set; }

        /// <summary>
        /// The three counts and IsRemoved are not persisted. They live only on the object, unlike
        /// the short alert fields above.
        /// </summary>
        [NotMapped]
        public int EditAlertCount { get; set; }
        [NotMapped]
        public int CancelledAlertCount { get; set; }
        [NotMapped]
        public int NoSaleAlertCount { get; set; }



        [NotMapped]
        public bool IsRemoved { get; set; }   
    }
}
