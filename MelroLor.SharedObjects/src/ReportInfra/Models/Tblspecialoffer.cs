/*
 * Holds one special offer with its price, order-type switches, day, hour and date limits, discount
 * settings, button styling and kitchen routing. The class stores these values and applies none of
 * them.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblspecialoffer {
	public int Specialoffernumber { get; set; }
	public string Specialoffername { get; set; }
	public int Specialofferorder { get; set; }
	public decimal Specialofferprice { get; set; }
	public short Specialoffertype { get; set; }
	public short Specialofferdelivery { get; set; }
	public short Specialoffertakeaway { get; set; }
	public short Specialoffereatinside { get; set; }
	public string Specialofferdays { get; set; }
	public short Specialofferhoursstatus { get; set; }
	/// <summary>
	/// Specialofferhoursfrm, Specialofferhoursto, Specialofferdatefrm and Specialofferdateto are
	/// strings, so any comparison with a real time or date needs parsing first, which this class
	/// does not do.
	/// </summary>
	public string Specialofferhoursfrm { get; set; }
	public string Specialofferhoursto { get; set; }
	public short Specialofferdatestatus { get; set; }
	public string Specialofferdatefrm { get; set; }
	public string Specialofferdateto { get; set; }
	public int Specialoffermenutype { get; set; }
	public short Specialoffercollection { get; set; }
	public short Specialofferlabelprint { get; set; }
	public string Specialoffercolor { get; set; }
	public int Specialofferdiscounttype { get; set; }
	/// <summary>
	/// Specialofferdiscountvalue is a decimal, while Tbldiscount.Discountvalue is a double, so
	/// using both together needs an explicit cast.
	/// </summary>
	public decimal Specialofferdiscountvalue { get; set; }
	public int? Offerbuttonwidth { get; set; }
	public int? Offerbuttonheight { get; set; }
	public int? Offerbuttoncorner { get; set; }
	public string Offerbuttoncolor1 { get; set; }
	public string Offerbuttoncolor2 { get; set; }
	public string Offerbuttoncolor3 { get; set; }
	public int? Buttonfontsize { get; set; }
	public short? PrinterNo { get; set; }
	public short? KitchenScreen { get; set; }
	public string SpSecondlang { get; set; }
	public string Description { get; set; }
	public string PromoText { get; set; }
	public string OfferPicture { get; set; }
	public int? KitchenPrinter2 { get; set; }
	public int? KitchenPrinter3 { get; set; }
	public int? KitchenPrinter4 { get; set; }
}
