/*
 * Maps the OrderItems table, one row per line of an order. Orddetailsnumber is the string key,
 * supplied by the caller, and OuId links the row to its Order's key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MelroLor.SharedObjects.ReportInfra.Metrik
{
    [Table("OrderItems")]
    public class OrderItem
    {
        /// <summary>
        /// The database does not generate this key, so it must be set before insert and must not
        /// repeat.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public string Orddetailsnumber { get; set; }

        /// <summary>
        /// A plain int column. The link to Order uses OuId, not this value.
        /// </summary>
        public int OrderId { get; set; }
        public string OuId { get; set; }
        public int Orderdetailsqty { get; set; }
        public string Orddetailscode { get; set; }
        public string Orddetailsdescription { get; set; }
        /// <summary>
        /// Prices here are double, while Order uses decimal, so moving between the two needs a
        /// conversion.
        /// </summary>
        public double Orddetailsprice { get; set; }
        public string Orddetailsnote { get; set; }
        public string Orddetailsnoofitems { get; set; }
        public int Orddetailsorder { get; set; }
        public int IsCompleted { get; set; }
        public string UserName { get; set; }
        public int? Userid { get; set; }
        public int Orddetailstype { get; set; }
        public int Orddetailsitemid { get; set; }
        public int Orddetailsitemsizeid { get; set; }
        public string Secondlangdesc { get; set; }
        public short? PrinterNo { get; set; }
        public int? GroupNo { get; set; }
        public short? Paid { get; set; }
        public String QuickFindNo { get; set; }
        public short? LabelPrinterNo { get; set; }
        public short? KitchenDone { get; set; }
        public short? KitchenScreen { get; set; }
        public int? KitchenPrinter2 { get; set; }
        public int? KitchenPrinter3 { get; set; }
        public int? KitchenPrinter4 { get; set; }
        /// <summary>
        /// The per-channel prices are nullable and may be missing independently of Orddetailsprice.
        /// </summary>
        public double? DeliveryPrice { get; set; }
        public double? TakeawayPrice { get; set; }
        public double? EatinPrice { get; set; }
        public short? Vatable { get; set; }
        public string Item_Category_Name { get; set; }
        public string Food_Group_Name { get; set; }
        public string ItemDressing { get; set; }
        public string ItemName { get; set; }
    }
}
