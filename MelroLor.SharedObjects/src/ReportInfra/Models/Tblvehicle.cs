/*
 * Plain row class for a vehicle with description, plate, an optional display order and a required
 * int status that defaults to 0.
 */
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tblvehicle
    {
        public int VehicleId { get; set; }
        public string VehicleDesc { get; set; }
        public string VehiclePlate { get; set; }
        public int? VehicleOrder { get; set; }
        public int VehicleStatus { get; set; }
    }
}
