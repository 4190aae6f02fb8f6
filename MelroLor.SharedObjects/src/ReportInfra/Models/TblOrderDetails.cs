/*
 * Maps one row of the ORDER_DETAILS table through data annotations, with OrderId as the key. The
 * type is marked obsolete, so each reference to it is flagged with a warning at build time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MelroLor.SharedObjects.ReportInfra.Models {
	[Table("ORDER_DETAILS")]
	[Obsolete("Not in use")]
	public class TblOrderDetails {
		[Key]
		public int OrderId { get; set; }
		public int? OrderHeaderId { get; set; }
		public string ItemDescription { get; set; }
		public decimal? Price { get; set; }
		/// <summary>
		/// SubTotalD is a string kept beside the decimal? SubTotal, and nothing here keeps the two
		/// in step.
		/// </summary>
		public string SubTotalD { get; set; }
		public short? Qty { get; set; }
		public decimal? SubTotal { get; set; }
		public short? ItemType { get; set; }
		public int? ItemId { get; set; }
		public short? IsSpecialOffer { get; set; }
		public int? CategoryId { get; set; }
		public short? EatinOrderGroup { get; set; }
		public short? CategoryOrder { get; set; }
		public short? PrintLabel { get; set; }
		public string SecondDesc { get; set; }
		public decimal? DiscValue { get; set; }
		public decimal? NettValue { get; set; }
		public string DiscReason { get; set; }
		public short? Numberofitem { get; set; }
		public short? Paid { get; set; }
		public short? Completed { get; set; }
		public short? PrinterNo { get; set; }
		public int? UserId { get; set; }
		public short? ReportSectionId { get; set; }
		public string ReportSection { get; set; }
		public short? FoodDrink { get; set; }
		/// <summary>
		/// ServiceCharge is float? while Price is decimal?, so combining them needs an explicit
		/// cast.
		/// </summary>
		public float? ServiceCharge { get; set; }
		public short? VatSettings { get; set; }
	}
}
