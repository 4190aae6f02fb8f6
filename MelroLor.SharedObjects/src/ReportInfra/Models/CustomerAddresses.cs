/*
 * Carries one address row: the address text, its post code split into district, sector and
 * sub-sector strings, nullable distance and charge figures, and an optional link to a customer
 * through CustomerId.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class CustomerAddresses
    {
		public int AddressId { get; set; }
		public string Address { get; set; }
		/// <summary>
		/// Nullable, so an address row can exist with no CustomerId set.
		/// </summary>
		public Nullable<int> CustomerId { get; set; }
		public string City { get; set; }
		public string PostCode { get; set; }
		public string PostCodeDistrict { get; set; }
		public string PostCodeSector { get; set; }
		public string PostCodeSubSector { get; set; }
		public Nullable<float> Distance { get; set; }
		public Nullable<float> DeliveryCharge { get; set; }
		/// <summary>
		/// A nullable int rather than a bool, so unset (null) and zero are distinct values.
		/// </summary>
		public Nullable<int> DefaulAddress { get; set; }
		public string Flatno { get; set; }
		public string Gre { get; set; }
		public string Grn { get; set; }
		public string FullAddress { get; set; }
	}
}
