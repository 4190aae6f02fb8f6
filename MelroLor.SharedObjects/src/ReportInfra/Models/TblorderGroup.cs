/*
 * Pairs an integer group id with its group name.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class TblorderGroup {
	public int GroupId { get; set; }
	public string GroupName { get; set; }
}
