/*
 * Holds one named discount with a double value, a sort order and a free-text type.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tbldiscount {
	public int Discountnumber { get; set; }
	public string Discountname { get; set; }
	public int Discountorder { get; set; }
	public double Discountvalue { get; set; }
	public string Discounttype { get; set; }
}
