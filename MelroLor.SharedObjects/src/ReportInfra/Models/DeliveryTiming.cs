/*
 * Same shape as CollectionTiming but keyed by DeliveryDay: one day's two optional start/close
 * windows held as nullable TimeSpan values.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class DeliveryTiming
    {
		public int TimeId { get; set; }
		public string DeliveryDay { get; set; }
		public Nullable<TimeSpan> Starttime1 { get; set; }
		public Nullable<TimeSpan> Closetime1 { get; set; }
		/// <summary>
		/// Nullable, so a day may have no second window set.
		/// </summary>
		public Nullable<TimeSpan> Starttime2 { get; set; }
		public Nullable<TimeSpan> Closetime2 { get; set; }
	}
}
