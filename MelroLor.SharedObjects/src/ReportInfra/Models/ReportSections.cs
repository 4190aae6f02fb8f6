/*
 * Holds one report section: an integer SectionId, a description, and a nullable int SectionOrder
 * that stays null when no order is set.
 */
using MelroLor.SharedObjects.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class ReportSections
    {
		public int SectionId { get; set; }
		public string SectionDesc { get; set; }
		public Nullable<int> SectionOrder { get; set; }
	}
}
