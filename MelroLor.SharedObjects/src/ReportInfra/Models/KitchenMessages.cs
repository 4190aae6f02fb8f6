/*
 * Holds one kitchen message: an integer MessageId, a title and a remarks string, with no behaviour
 * of its own.
 */
using MelroLor.SharedObjects.Models;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class KitchenMessages
    {
		public int MessageId { get; set; }
		public string MessageTitle { get; set; }
		public string Remarks { get; set; }
	}
}
