/*
 * Holds one menu type with its order, Mmnumber, colour, button sizes, printer, report and VAT
 * values.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblmenutype {
	public short Typenumber { get; set; }
	public string Typename { get; set; }
	public int Typeorder { get; set; }
	/// <summary>
	/// Mmnumber is an int here but a short in Tblmainmenus, so copying it back needs an explicit
	/// cast, and a value such as 40000 does not fit in a short.
	/// </summary>
	public int Mmnumber { get; set; }
	public short? Topping { get; set; }
	public string Typecolour { get; set; }
	public string Typesecondlang { get; set; }
	public int Mmkitchenprinter { get; set; }
	public int? Mmreportsection { get; set; }
	public int Mmfooddrink { get; set; }
	public int Mmvatsettings { get; set; }
	/// <summary>
	/// Yesnodressing and IncHalfOption are non-nullable shorts and read 0 until set.
	/// </summary>
	public short Yesnodressing { get; set; }
	public short IncHalfOption { get; set; }
	public int? Typebuttonwidth { get; set; }
	public int? Typebuttonheight { get; set; }
	public int? Typebuttoncorner { get; set; }
	public string Typebuttoncolor1 { get; set; }
	public string Typebuttoncolor2 { get; set; }
	public string Typebuttoncolor3 { get; set; }
	public int? Buttonfontsize { get; set; }
	public int? Mmlabelprinter { get; set; }
	public int? KitchenScreen { get; set; }
	public string Description { get; set; }
	public short? ForWeb { get; set; }
	public int? KitchenPrinter2 { get; set; }
	public int? KitchenPrinter3 { get; set; }
	public int? KitchenPrinter4 { get; set; }
}
