/*
 * Price row keyed by Ptoppingnumber, pairing an optional Toppingnumber with a Sizenumber and an
 * optional price.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tbltoppingprice
    {
        
        public Int32 Ptoppingnumber { get; set; }
        public Int16? Toppingnumber { get; set; }
        public Int16 Sizenumber { get; set; }
        public Double? Price { get; set; }    
    }
}
