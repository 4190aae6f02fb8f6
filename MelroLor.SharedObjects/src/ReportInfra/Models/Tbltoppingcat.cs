/*
 * Plain row class for a topping category. It has the same nullable button layout fields as
 * Tbltopping but no picture field, and a nullable display order.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tbltoppingcat
    {
        public Int16 Toppingcatnumber { get; set; }
        public string Toppingcatname { get; set; }
        public Int32? Toppingcatorder { get; set; }
        public string Toppingcatdesc { get; set; }
        public string Toppingcatcolour { get; set; }
        public string Toppingcatsecondlang { get; set; }        
        public int? Buttonwidth { get; set; }
        public int? Buttonheight { get; set; }
        public int? Buttoncorner { get; set; }
        public string Buttoncolor1 { get; set; }
        public string Buttoncolor2 { get; set; }
        public string Buttoncolor3 { get; set; }
        public int? Buttonfontsize { get; set; }
    }
}
