/*
 * Links a menu number to an int Matcitems value under a short key.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblmenuactivetoppingcat {
	public short Matcnumber { get; set; }
	public int Menunumber { get; set; }
	public int Matcitems { get; set; }
}
