namespace MelroLor.SharedObjects.Enums
{
    /// <summary>
    /// Which of the day's orders the orders screen lists.
    /// </summary>
    public enum OrderStatus
    {
        All,
        Paid,
        Unpaid,
        Cashedup,
        Notcashupped,
        AllOpen,
        AllOpenCashUp,
        OverAllOrders,
        OverAllPaidOrders,
        OverAllNotPaidOrders,
        OverPaidOrders,
        OverNotPaidOrders
    }
}
