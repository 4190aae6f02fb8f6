/*
 * Holds one component of an offer, carrying its Specialoffernumber with quantity, menu, size,
 * model and discount values; every member except AutoAddToCart is non-nullable, so unset values
 * read 0.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblspofferdetails {
	public int Spdtlsnumber { get; set; }
	public int Specialoffernumber { get; set; }
	public int Spdtlsquantity { get; set; }
	public int Menunumber { get; set; }
	public int Sizenumber { get; set; }
	public int Modelnumber { get; set; }
	public int Freedressingnumber { get; set; }
	public short Orstatus { get; set; }
	public decimal Disacount { get; set; }
	public int Type { get; set; }
	public int Disacounttype { get; set; }
	public short Spdtlslabelprinter { get; set; }
	public short? AutoAddToCart { get; set; }
}
