/*
 * Ties an employee to a vehicle, with five free-text custom fields and a DriverAvailable short
 * that reads 0 until set.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tbldriverlog {
	public int DriverlogId { get; set; }
	public int EmployeeId { get; set; }
	public int VehicleId { get; set; }
	public string Custom1 { get; set; }
	public string Custom2 { get; set; }
	public string Custom3 { get; set; }
	public string Custom4 { get; set; }
	public string Custom5 { get; set; }
	public short DriverAvailable { get; set; }
}
