/*
 * Records one payment against an order through OrderId, with the amount as a nullable decimal and
 * every card detail held as a string.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class PaymentMethods
    {
		public int PayMethodId { get; set; }
		public int OrderId { get; set; }
		public string PaymentType { get; set; }
		public Nullable<decimal> PayAmount { get; set; }
		/// <summary>
		/// PayId is a nullable short while PayMethodTypes.Payid is an int, so matching the two
		/// needs a conversion.
		/// </summary>
		public Nullable<short> PayId { get; set; }
		public string PayCardtype { get; set; }
		public string PayCardnumber { get; set; }
		/// <summary>
		/// Month and year parts are separate strings, so nothing here checks them as dates.
		/// </summary>
		public string PayCardexpiremonth { get; set; }
		public string PayCardexpireyear { get; set; }
		public string PayCardvalidmonth { get; set; }
		public string PayCardvalidyear { get; set; }
		public string PayCardissue { get; set; }
		public string PayCardseccode { get; set; }
	}
}
