/*
 * Links a Tcatnumber to a Toppingcatnumber, with Tcatitems held as a single string rather than a
 * collection.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tbltoppingcatactivetopping
    {
        
        public Int16 Tcatnumber { get; set; }
        public Int32 Toppingcatnumber { get; set; }
        public string Tcatitems { get; set; }
    }
}
