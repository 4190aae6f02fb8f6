using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MelroLor.SharedObjects.ReportInfra.Metrik
{
    /// <summary>
    ///  EShop <-> Metrik User | Model
    /// </summary>
    public class MetrikUser
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MetrikUser"/> class.
		/// </summary>
		/// <remarks>
		/// Occurs when user is created from Metrik
		/// </remarks>
		public MetrikUser()
		{
			// New users start active (1) with a UTC registration time.
			IsActive = 1;
			RegisterDate = DateTime.UtcNow;
		}

		[Key]
		public int UId { get; set; }
		public string Email { get; set; }
		public string Password { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Country { get; set; }
		public string PhoneNumber { get; set; }
		public short IsActive { get; set; }
		public DateTime RegisterDate { get; set; }
		public string Tag { get; set; }
		public string Remarks { get; set; }

		/// <summary>
		/// Shops point back to this user through MetrikShop.UId.
		/// </summary>
		[ForeignKey("UId")]
		public virtual List<MetrikShop> MetrikShops { get; set; }
	}
}
