/*
 * Links a menu number to a Matitems string under a short key.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblmenuactivetopping {
	public short Matnumber { get; set; }
	public int Menunumber { get; set; }
	public string Matitems { get; set; }
}
