/*
 * Describes one payment type: its label, type code, custom marker, display order, charge and
 * receipt text, optionally tied to a partner id.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class PayMethodTypes
    {
		public int Payid { get; set; }
		public string PayDesc { get; set; }
		public Nullable<short> PayType { get; set; }
		public Nullable<short> IsCustom { get; set; }
		public int PayOrder { get; set; }
		/// <summary>
		/// PayCharge and PayOrder are not nullable, so they read as zero when never set.
		/// </summary>
		public decimal PayCharge { get; set; }
		public string ReceiptText { get; set; }
		public Nullable<int> PartnerId { get; set; }
	}
}
