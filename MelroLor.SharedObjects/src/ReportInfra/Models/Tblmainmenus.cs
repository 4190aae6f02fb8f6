/*
 * Describes one main menu entry with its name, order, colour, second-language text and button
 * styling; Mmactive and Mmhide are non-nullable shorts, so both read 0 until set.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblmainmenus {
	public short Mmnumber { get; set; }
	public string Mmname { get; set; }
	public short Mmactive { get; set; }
	public int Mmorder { get; set; }
	public string Mmcolour { get; set; }
	public string Mmsecondlang { get; set; }
	public short Mmhide { get; set; }
	public int? Buttonwidth { get; set; }
	public int? Buttonheight { get; set; }
	public int? Buttoncorner { get; set; }
	public string Buttoncolor1 { get; set; }
	public string Buttoncolor2 { get; set; }
	public string Buttoncolor3 { get; set; }
	public int? Buttonfontsize { get; set; }
	public string DefaultOrderType { get; set; }
	/// <summary>
	/// IncDelivery, IncCollection, IncTakeaway and IncEatin are separate nullable shorts,
	/// independent of the DefaultOrderType string.
	/// </summary>
	public short? IncDelivery { get; set; }
	public short? IncCollection { get; set; }
	public short? IncTakeaway { get; set; }
	public short? IncEatin { get; set; }
}
