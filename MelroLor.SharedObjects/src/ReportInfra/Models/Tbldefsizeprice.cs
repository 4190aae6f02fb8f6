/*
 * Links a size number and a topping category number to a nullable double price.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tbldefsizeprice {
	public int Defprcnumber { get; set; }
	public short? Sizenumber { get; set; }
	public short? Toppingcatnumber { get; set; }
	public double? Price { get; set; }
}
