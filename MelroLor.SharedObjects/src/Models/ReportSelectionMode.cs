namespace MelroLor.SharedObjects.Models
{
    /// <summary>
    /// The report the overall-report screen shows. The buttons set one name and the refresh switches on
    /// another for the same report, so those pairs share a value.
    /// </summary>
    public enum ReportSelectionMode
    {
        TakingOverview,
        TakingOverView = TakingOverview,
        ByUser,
        TakenByUsers = ByUser,
        ByWorkstation,
        TakenByWorkstation = ByWorkstation,
        SalesAnalysis,
        TakenBySalesAnalysis = SalesAnalysis,
        Expenses,
        TakenByExpenses = Expenses,
        Tips,
        TakenByTips = Tips,
        ByPaymentMethods,
        ReportByCardMethod = ByPaymentMethods,
        OrderByTime,
        ReportByOrderType = OrderByTime,
        Categories,
        NoSales,
        AllOrders,
        ReportByOrderTime,
        ReportBySalesmen,
        ReportByCategoryAndItems
    }
}
