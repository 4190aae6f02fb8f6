/*
 * Holds one cancel reason: an id, its text and a nullable order value.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblcancelreasons {
	public int CancelId { get; set; }
	public string CancelDesc { get; set; }
	public int? CancelOrder { get; set; }
}
