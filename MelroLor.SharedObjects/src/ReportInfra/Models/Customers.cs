/*
 * Holds one customer record as a flat set of settable properties: contact numbers, name parts,
 * address and post code pieces, points and last order figures, and three free custom strings.
 * Several address fields also appear in CustomerAddresses, among them PostCode with its district,
 * sector and sub-sector, Distance, DeliveryCharge, Flatno, Gre, Grn and FullAddress. No code here
 * keeps the two sets in step, so any copying between them is the caller's job.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Customers
    {
		public int CustomerId { get; set; }
		public string TelephoneNo { get; set; }
		public string Address { get; set; }
		public string Comments { get; set; }
		public string AtozCode { get; set; }
		public Nullable<short> Member { get; set; }
		public string PostCode { get; set; }
		public string FirstName { get; set; }
		public string Surname { get; set; }
		public string Title { get; set; }
		public Nullable<DateTime> DateJoined { get; set; }
		public string CustomerName { get; set; }
		public string City { get; set; }
		public string PostCodeDistrict { get; set; }
		public string PostCodeSector { get; set; }
		public string PostCodeSubSector { get; set; }
		public Nullable<short> OnStop { get; set; }
		public Nullable<int> NumberOfPoints { get; set; }
		public Nullable<short> LastPoint { get; set; }
		public Nullable<DateTime> LastOrderDate { get; set; }
		public Nullable<float> Distance { get; set; }
		public Nullable<float> DeliveryCharge { get; set; }
		public string MapFileName { get; set; }
		public string TelephoneNo2 { get; set; }
		public string TelephoneNo3 { get; set; }
		public string SearchAddress { get; set; }
		public string TrimedPostcode { get; set; }
		public string EmailAddress { get; set; }
		public string AdditionalInfo { get; set; }
		public Nullable<short> NoMessages { get; set; }
		public string Custom1 { get; set; }
		public string Custom2 { get; set; }
		public string Custom3 { get; set; }
		/// <summary>
		/// Hoax is a plain int, so unlike the nullable short fields it reads as zero when never
		/// set.
		/// </summary>
		public int Hoax { get; set; }
		/// <summary>
		/// Dob is a string, not a DateTime like DateJoined, so no date parsing happens here.
		/// </summary>
		public string Dob { get; set; }
		public string Flatno { get; set; }
		public string Gre { get; set; }
		public string Grn { get; set; }
		public string FullAddress { get; set; }
		/// <summary>
		/// Nullable, so a customer need not carry a PartnerId.
		/// </summary>
		public Nullable<int> PartnerId { get; set; }
	}
}
