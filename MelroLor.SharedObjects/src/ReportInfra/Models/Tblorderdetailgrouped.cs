/*
 * Holds one grouped order line with its quantity, description, double price, print order and
 * kitchen routing values. Unlike in TblOrderDetails, OrderHeaderId here is non-nullable and reads
 * 0 when unset.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblorderdetailgrouped {
	public int Orddetailsnumber { get; set; }
	public int OrderHeaderId { get; set; }
	public int Orderdetailsqty { get; set; }
	public string Orddetailsdescription { get; set; }
	public double Orddetailsprice { get; set; }
	public int? Typenumber { get; set; }
	public int? Printorder { get; set; }
	public short? PrinterNo { get; set; }
	public short? KitchenDone { get; set; }
	public short? KitchenScreen { get; set; }
	public int? KitchenPrinter2 { get; set; }
	public int? KitchenPrinter3 { get; set; }
	public int? KitchenPrinter4 { get; set; }
}
