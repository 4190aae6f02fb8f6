/*
 * Entity recording a no-sale event for a shop through EShopId, with user name and remarks. The
 * constructor sets NoSaleDate to the current UTC time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace MelroLor.SharedObjects.ReportInfra.Metrik
{
    public class NoSale
    {
        public NoSale()
        {
            NoSaleDate = DateTime.UtcNow;
        }

        [Key]
        public int Id { get; set; }
        public int EShopId { get; set; }
        public DateTime NoSaleDate { get; set; }
        public string UserName { get; set; }
        public string Remarks { get; set; }
    }
}
