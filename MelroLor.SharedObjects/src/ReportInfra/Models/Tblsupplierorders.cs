/*
 * Plain row class for a supplier order header, linked to a supplier by SupplierId. Order date,
 * completion date and price are nullable, so any row may lack them.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tblsupplierorders
    {
        public int Id { get; set; }

        public int SupplierId { get; set; }

        public string Title { get; set; }

        public DateTime? Orderdate { get; set; }

        public DateTime? Ordercompletedate { get; set; }

        public decimal? Price { get; set; }

        public string Status { get; set; }
               
        public string Cancelreason { get; set; }        

        public string Orderchannel { get; set; }

        public string Remarks { get; set; }

    }
}
