/*
 * Declares the order, payment, customer, table and printer data that an implementation reads when
 * PrintReceipt runs; PrintReceipt takes no arguments, so callers set these properties first.
 */
using MelroLor.SharedObjects.CustomerManagement;

namespace MelroLor.SharedObjects.PrinterManagement
{
    /// <summary>
    /// Prints an order's receipt for its order type.
    /// </summary>
    public interface IPrintOrders
    {
        string OrderType { get; set; }
        string OrderDesc { get; set; }
        short PrinterNo { get; set; }
        int PaymentId { get; set; }
        int OrderHeaderId { get; set; }
        int WebOrderId { get; set; }
        ICustomer CustomerInfo { get; set; }
        string TableName { get; set; }
        void PrintReceipt();
    }

    public interface IPrintLabels
    {
    }
}
