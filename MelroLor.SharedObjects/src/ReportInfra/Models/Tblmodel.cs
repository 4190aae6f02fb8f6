/*
 * Holds one model entry with its name, order, text and button styling; Modelnumber is a short
 * here, short? in Tblprice and an int in Tblspofferdetails.
 */
namespace MelroLor.SharedObjects.ReportInfra.Models;

public class Tblmodel {
	public short Modelnumber { get; set; }
	public string Modelname { get; set; }
	public int Modelorder { get; set; }
	public string Modeldesc { get; set; }
	public string Modelcolour { get; set; }
	public string Modelsecondlang { get; set; }
	public int? Buttonwidth { get; set; }
	public int? Buttonheight { get; set; }
	public int? Buttoncorner { get; set; }
	public string Buttoncolor1 { get; set; }
	public string Buttoncolor2 { get; set; }
	public string Buttoncolor3 { get; set; }
	public int? Buttonfontsize { get; set; }
}
