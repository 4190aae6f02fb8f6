/*
 * Plain data holder for one screen record: an integer ScreenId, name, workstation and license
 * strings, and a nullable short Status, with no behaviour.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Chefscreen
    {
		public int ScreenId { get; set; }
		public string ScreenName { get; set; }
		public string WorkstationName { get; set; }
		public string LicenseKey { get; set; }
		public string LicenseTelephone { get; set; }
		/// <summary>
		/// Nullable, so an unset status stays null rather than reading as zero.
		/// </summary>
		public Nullable<short> Status { get; set; }
	}
}
