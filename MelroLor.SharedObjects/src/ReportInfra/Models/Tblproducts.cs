/*
 * Holds one product with separate nullable decimal delivery and collection prices, plus size and
 * remarks text.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblproducts {
	public int Id { get; set; }
	public string Name { get; set; }
	public decimal? DeliveryPrice { get; set; }
	public decimal? CollectionPrice { get; set; }
	public string Description { get; set; }
	public string Size { get; set; }
	public string Remarks { get; set; }
}
