/*
 * Holds one size entry with its name, Sizeactive value, order, colour, second-language text and
 * button styling; Defprice is a non-nullable double, so it reads 0 rather than null when unset.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblsize {
	public short Sizenumber { get; set; }
	public string Sizename { get; set; }
	public short Sizeactive { get; set; }
	public int Sizeorder { get; set; }
	public string Sizedesc { get; set; }
	public string Sizecolour { get; set; }
	public string Sizesecondlang { get; set; }
	public double Defprice { get; set; }
	public int? Buttonwidth { get; set; }
	public int? Buttonheight { get; set; }
	public int? Buttoncorner { get; set; }
	public string Buttoncolor1 { get; set; }
	public string Buttoncolor2 { get; set; }
	public string Buttoncolor3 { get; set; }
	public int? Buttonfontsize { get; set; }
}
