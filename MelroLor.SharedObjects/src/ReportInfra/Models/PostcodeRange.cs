/*
 * Holds one post code range entry: an integer id, a description string and remarks, with no
 * behaviour of its own.
 */
using MelroLor.SharedObjects.Models;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class PostcodeRange
    {
		public int PostcodeId { get; set; }
		public string PostcodeDesc { get; set; }
		public string Remarks { get; set; }
	}
}
