/*
 * Data holder for one shop's sales on one date. Each order kind (all, delivery, takeaway,
 * collection, eat-in, cancelled, refund) and expenses has a pair of properties: an int count and a
 * decimal amount. The class only stores values; nothing here computes or checks totals. It
 * implements ISalesSummaryInfo, so other code can work with it through that interface.
 */
namespace MelroLor.SharedObjects.SalesCommon
{
   #region USING

using System;

    #endregion

    #region CLASS :::::::::::::::: SalesSummaryInfo

    public class SalesSummaryInfo : ISalesSummaryInfo
    {
        #region PUBLIC PROPERTIES

        #region PUBLIC STRING STATUS VARIABLE SHOPNUMBER

        public string ShopNumber { get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE Shopname

        public string ShopName { get; set; }
        #endregion

        #region PUBLIC DATETIME STATUS VARIABLE SalesDate

        /// <summary>
        /// Held as a DateTime, so any time part set by the caller is kept along with the date.
        /// </summary>
        public DateTime SalesDate { get; set; }
        #endregion

        #region PUBLIC INT STATUS VARIABLE AllOrdersCount

        /// <summary>
        /// Counts are int and amounts are decimal, so money sums avoid binary floating-point
        /// rounding.
        /// </summary>
        public int AllOrdersCount { get; set; }
        #endregion

        #region PUBLIC DECIMAL STATUS VARIABLE AllOrdersAmount

        public decimal AllOrdersAmount { get; set; }
        #endregion

        #region PUBLIC INT STATUS VARIABLE DeliveryOrdersCount

        public int DeliveryOrdersCount { get; set; }
        #endregion

        #region PUBLIC DECIMAL STATUS VARIABLE DeliveryOrdersAmount

        public decimal DeliveryOrdersAmount { get; set; }
        #endregion

        #region PUBLIC INT STATUS VARIABLE TakeawayOrdersCount

        public int TakeawayOrdersCount { get; set; }
        #endregion

        #region PUBLIC DECIMAL STATUS VARIABLE TakeawayOrdersAmount

        public decimal TakeawayOrdersAmount { get; set; }
        #endregion

        #region PUBLIC INT STATUS VARIABLE CollectionOrdersCount

        public int CollectionOrdersCount { get; set; }
        #endregion

        #region PUBLIC DECIMAL STATUS VARIABLE CollectionOrdersAmount

        public decimal CollectionOrdersAmount { get; set; }
        #endregion

        #region PUBLIC INT STATUS VARIABLE EatInOrdersCount

        public int EatInOrdersCount { get; set; }
        #endregion

        #region PUBLIC DECIMAL STATUS VARIABLE EatInOrdersAmount

        public decimal EatInOrdersAmount { get; set; }
        #endregion

        #region PUBLIC INT STATUS VARIABLE CancelledOrdersCount

        /// <summary>
        /// Cancelled and refund values have their own pairs; nothing in this class adds them to or
        /// removes them from the all-orders pair.
        /// </summary>
        public int CancelledOrdersCount { get; set; }
        #endregion

        #region PUBLIC DECIMAL STATUS VARIABLE CancelledOrdersAmount

        public decimal CancelledOrdersAmount { get; set; }
        #endregion

        #region PUBLIC INT STATUS VARIABLE RefundOrdersCount

        public int RefundOrdersCount { get; set; }
        #endregion

        #region PUBLIC DECIMAL STATUS VARIABLE RefundOrdersAmount

        public decimal RefundOrdersAmount { get; set; }
        #endregion

        #region PUBLIC INT STATUS VARIABLE ExpensesCount

        public int ExpensesCount { get; set; }
        #endregion

        #region PUBLIC DECIMAL STATUS VARIABLE ExpensesAmount

        /// <summary>
        /// Expenses use the same count and amount pattern as the order kinds.
        /// </summary>
        public decimal ExpensesAmount { get; set; }
        #endregion

        #endregion
    }
    #endregion
}
