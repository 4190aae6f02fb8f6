/*
 * Settings row with an int id and five free-form string slots, Custom1 to Custom5, which this
 * class gives no fixed meaning.
 */
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tblvehiclesetup
    {
        public int VehiclesetupId { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
    }
}
