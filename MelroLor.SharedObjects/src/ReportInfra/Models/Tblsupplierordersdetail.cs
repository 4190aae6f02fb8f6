/*
 * Plain row class for one line of a supplier order, tied to its header by OrderId and to a product
 * by ProductId. Qty, Price and Voided are nullable.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tblsupplierordersdetail
    {
        public int Id { get; set; }

        public int OrderId { get; set; }

        public int ProductId { get; set; }

        public int? Qty { get; set; }

        public string Description { get; set; }

        public decimal? Price { get; set; }

        public short? Voided { get; set; }

        public string Remarks { get; set; }

    }
}
