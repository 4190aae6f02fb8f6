/*
 * Links a nullable Mmnumber to a Spofferitems string.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblspofferactivemainmenu {
	public int Mmspecialoffernumber { get; set; }
	public int? Mmnumber { get; set; }
	public string Spofferitems { get; set; }
}
