/*
 * Describes one shop's sales on one date as read-write count and amount pairs. Pairs cover all
 * orders, each order type (delivery, takeaway, collection, eat-in), cancelled orders, refunds and
 * expenses.
 */
using System;

namespace MelroLor.SharedObjects.SalesCommon
{
    public interface ISalesSummaryInfo
    {
        string ShopNumber { get; set; }
        string ShopName { get; set; }
        DateTime SalesDate { get; set; }
        /// <summary>
        /// Each int count pairs with the decimal amount after it, so money totals keep exact
        /// decimal values.
        /// </summary>
        int AllOrdersCount { get; set; }
        decimal AllOrdersAmount { get; set; }
        int DeliveryOrdersCount { get; set; }
        decimal DeliveryOrdersAmount { get; set; }
        int TakeawayOrdersCount { get; set; }
        decimal TakeawayOrdersAmount { get; set; }
        int CollectionOrdersCount { get; set; }
        decimal CollectionOrdersAmount { get; set; }
        int EatInOrdersCount { get; set; }
        decimal EatInOrdersAmount { get; set; }
        int CancelledOrdersCount { get; set; }
        decimal CancelledOrdersAmount { get; set; }
        int RefundOrdersCount { get; set; }
        decimal RefundOrdersAmount { get; set; }
        int ExpensesCount { get; set; }
        decimal ExpensesAmount { get; set; }
    }
}
