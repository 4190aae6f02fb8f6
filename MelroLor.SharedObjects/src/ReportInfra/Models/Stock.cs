/*
 * Holds one stock row as plain properties; StockId reads 0 when unset, and every other member is a
 * string or nullable value and reads null.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Stock {
	public int StockId { get; set; }
	public string StockName { get; set; }
	public short? StockActive { get; set; }
	public int? ReorderLevel { get; set; }
	public int? ReorderQty { get; set; }
	public string SupplierCode { get; set; }
	public string MeasureType { get; set; }
	public string StockOrdernumber { get; set; }
	public int? StockQty { get; set; }
}
