/*
 * Associates a nullable Mmnumber with an Mmamitems string under a short key.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblmainmenuactivemenu {
	public short Mmamnumber { get; set; }
	public int? Mmnumber { get; set; }
	public string Mmamitems { get; set; }
}
