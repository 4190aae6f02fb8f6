/*
 * Plain row class for a topping with display and button layout fields but no price.
 * Tbltoppingprice carries a Toppingnumber of the same Int16 type, together with a size and a
 * price.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tbltopping
    {
        
        public Int16 Toppingnumber { get; set; }
        public string Toppingname { get; set; }
        public Int32? Toppingorder { get; set; }
        public string Toppingdesc { get; set; }
        public string Toppingcolour { get; set; }
        public string Toppingsecondlang { get; set; }
        public string Toppingpicture { get; set; }        
        public int? Buttonwidth { get; set; }
        public int? Buttonheight { get; set; }
        public int? Buttoncorner { get; set; }
        public string Buttoncolor1 { get; set; }
        public string Buttoncolor2 { get; set; }
        public string Buttoncolor3 { get; set; }
        public int? Buttonfontsize { get; set; }

    }
}
