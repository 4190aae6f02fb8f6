/*
 * Pairs an employee id with a nullable order id and order number, plus a Leftat string.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tbldriverdelivery {
	public int DriverdeliveryId { get; set; }
	public int EmployeeId { get; set; }
	public int? OrderId { get; set; }
	public int? OrderNo { get; set; }
	public string Leftat { get; set; }
}
