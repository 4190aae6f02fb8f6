/*
 * Plain row class for a sub-menu entry with number, display order, price and appearance fields.
 * Status and Mmreportsection are nullable, while Mmkitchenprinter, Mmfooddrink and Mmvatsettings
 * are required ints that default to 0.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tblsubmenu
    {
        
        public Int32 Submenunumber { get; set; }
        public string Name { get; set; }
        public Int32 Submenuorder { get; set; }
        public Double Price { get; set; }        
        public string Menusecondlang { get; set; }
        public string Submenucolour { get; set; }       
        public Int16? Submenustatus { get; set; }
        public string Submenupicture { get; set; }
        public Int32 Mmkitchenprinter { get; set; }
        public Int32? Mmreportsection { get; set; }
        public Int32 Mmfooddrink { get; set; }

        public int Mmvatsettings { get; set; }
    }
}
