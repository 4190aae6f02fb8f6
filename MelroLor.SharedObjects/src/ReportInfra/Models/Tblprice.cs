/*
 * Prices one menu, size, model and style combination, with separate nullable double prices for the
 * base, takeaway and eat-in cases.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblprice {
	public int Pricenumber { get; set; }
	public int? Menunumber { get; set; }
	public short? Sizenumber { get; set; }
	public short? Modelnumber { get; set; }
	public int? Stylenumber { get; set; }
	public double? Price { get; set; }
	public double? TakeawayPrice { get; set; }
	public double? EatinPrice { get; set; }
}
