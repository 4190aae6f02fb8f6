/*
 * Logs one phone call: number, line number, time and status, with an optional CustomerId linking
 * it to a customer record.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Phonecallhistory
    {
		public int CallId { get; set; }
		public string PhoneNumber { get; set; }
		public Nullable<int> LineNumber { get; set; }
		public Nullable<DateTime> CallTime { get; set; }
		public string CallStatus { get; set; }
		/// <summary>
		/// Nullable, so a call can be stored with no customer set.
		/// </summary>
		public Nullable<int> CustomerId { get; set; }
	}
}
