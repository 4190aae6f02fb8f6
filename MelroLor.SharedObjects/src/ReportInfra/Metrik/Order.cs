/*
 * Maps the Orders table. The key is the string OuId, supplied by the caller instead of generated
 * by the database. Almost every other column is nullable, so code reading totals, dates or flags
 * must handle missing values. Line items are attached through the OuId column on OrderItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelroLor.SharedObjects.ReportInfra.Metrik
{
    [Table("Orders")]
    public class Order
    {
        /// <summary>
        /// Not the key. Without the explicit [Key] on OuId, entity conventions would pick OrderId
        /// as the key because it matches the type name plus Id.
        /// </summary>
        public int OrderId { get; set; }

        [Key]
		[Column(Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public string OuId { get; set; }
        public int? EShopId { get; set; }
        public int? CustomerId { get; set; }
        public DateTime? OrderDate { get; set; }
        public decimal? Total { get; set; }
        public int? DriverId { get; set; }
        public string OrderType { get; set; }
        /// <summary>
        /// Flags such as OrderCompleted, IsDeleted and OrderCanceled are nullable shorts, not
        /// bools, so null, 0 and other values are separate states.
        /// </summary>
        public short? OrderCompleted { get; set; }
        public decimal? MoneyTaken { get; set; }
        public int? OrderNo { get; set; }
        public decimal? ChangeBack { get; set; }
        public short? IsDeleted { get; set; }
        public int? TillId { get; set; }
        public short? OrderCanceled { get; set; }
        public int? AddressId { get; set; }
        public string CallFileName { get; set; }
        public int? UserId { get; set; }
        public int? TableId { get; set; }
        public int? Paid { get; set; }
        public short? EatinOrderGroup { get; set; }
        public TimeSpan? OrderFinishTime { get; set; }
        public string OrderDuration { get; set; }
         public string FutureOrder { get; set; }
        public string CanceledReason { get; set; }
        public string CustomerName { get; set; }
        public string CustTelephone { get; set; }
        public short? OrderEdited { get; set; }
        public decimal? EditedValue { get; set; }
        public string PaymentMethod { get; set; }
        /// <summary>
        /// The surcharge and service charge fields are float, while totals and money fields are
        /// decimal, so combining them needs an explicit cast.
        /// </summary>
        public float? Surcharge { get; set; }
        public float? DeliveryCharge { get; set; }
        public decimal? NettValue { get; set; }
        public decimal? DiscValue { get; set; }
        public string DiscReason { get; set; }
        public short? ShiftNo { get; set; }
        public short? KitchenDone { get; set; }
        public string EditedMsg { get; set; }
        public short? TransType { get; set; }
        public int? WsId { get; set; }
        public float? ServiceCharge { get; set; }
        public int? PayMethodId { get; set; }
        public int? TotalGuests { get; set; }
        public short? OrderRefunded { get; set; }
        public decimal? RefundAmount { get; set; }
        public string RefundReason { get; set; }
        public int? DeliveryGroupNo { get; set; }
        public float? ServiceChargesPaid { get; set; }
        /// <summary>
        /// Flag and OrderId are the only non-nullable value columns, so each row carries a value
        /// for both.
        /// </summary>
        public short Flag { get; set; }
        public string OrderNotes { get; set; }
        public long? WeborderId { get; set; }
        public string OrderStatus { get; set; }
        public decimal? HiddenDiscount { get; set; }
        public string WebOrderNumber { get; set; }
        public string WebsiteVendor { get; set; }
        public short? ZreportTaken { get; set; }
        public decimal? TipAmount { get; set; }
        public short? IsCashedup { get; set; }
        public short? IsUploaded { get; set; }
        public string WorkstationName { get; set; }
        public string UserName { get; set; }

        public string PaymentMethodName { get; set; }

        public string DriverName { get; set; }


        /// <summary>
        /// Each OrderItem's OuId holds this order's OuId key.
        /// </summary>
        [ForeignKey("OuId")]
        public virtual List<OrderItem> OrderItems { get; set; }
    }
}
