/*
 * Holds one menu item with its display, printing, report and button values. The class only stores
 * these values and computes nothing from them.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblmenu {
	public int Menunumber { get; set; }
	public string Name { get; set; }
	public string Description { get; set; }
	/// <summary>
	/// Typenumber here is short?, while Tblmenutype.Typenumber is a plain short, so matching the
	/// two must handle null first.
	/// </summary>
	public short? Typenumber { get; set; }
	public short? Topping { get; set; }
	public int Menuorder { get; set; }
	public string Menucolour { get; set; }
	public string Toppingdetails { get; set; }
	public string Menusecondlang { get; set; }
	public string Menuquickfind { get; set; }
	/// <summary>
	/// Mmkitchenprinter is a plain int that reads 0 when unset, whereas KitchenPrinter2,
	/// KitchenPrinter3 and KitchenPrinter4 are int? and read null.
	/// </summary>
	public int Mmkitchenprinter { get; set; }
	public int? Mmreportsection { get; set; }
	public int Mmfooddrink { get; set; }
	public int Mmvatsettings { get; set; }
	public short Printlabel { get; set; }
	public short Hide { get; set; }
	public int Mmprintfirst { get; set; }
	public string Menupicture { get; set; }
	public int? Buttonwidth { get; set; }
	public int? Buttonheight { get; set; }
	public int? Buttoncorner { get; set; }
	public string Buttoncolor1 { get; set; }
	public string Buttoncolor2 { get; set; }
	public string Buttoncolor3 { get; set; }
	public int? Buttonfontsize { get; set; }
	public int? Menulabelprinter { get; set; }
	public int? KitchenScreen { get; set; }
	public string Remarks { get; set; }
	public int? KitchenPrinter2 { get; set; }
	public int? KitchenPrinter3 { get; set; }
	public int? KitchenPrinter4 { get; set; }
}
