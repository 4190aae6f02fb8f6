/*
 * Holds one email template row: an integer TemplateId, a Title string and a TemplateDesc string,
 * with no behaviour.
 */
using MelroLor.SharedObjects.Models;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class EmailTemplates
    {
		public int TemplateId { get; set; }
		public string Title { get; set; }
		public string TemplateDesc { get; set; }
	}
}
