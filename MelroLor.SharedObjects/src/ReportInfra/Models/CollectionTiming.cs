/*
 * Holds one collection day's times as two start/close pairs of nullable TimeSpan values, so a day
 * can carry one window, two or none.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class CollectionTiming
    {
		public int TimeId { get; set; }
		public string CollectionDay { get; set; }
		public Nullable<TimeSpan> Starttime1 { get; set; }
		public Nullable<TimeSpan> Closetime1 { get; set; }
		/// <summary>
		/// Nothing here ties this pair to the first, so code reading it must handle either value
		/// being null.
		/// </summary>
		public Nullable<TimeSpan> Starttime2 { get; set; }
		public Nullable<TimeSpan> Closetime2 { get; set; }
	}
}
