/*
 * Holds an order's id, total, money taken and tip, which TakePayment adds to.
 */
namespace MelroLor.SharedObjects.PatManager.Helpers
{
    public class SplitOrderInfo
    {
        public int    OrderId           { get; set; }
        public double MoneyAlreadyTaken { get; set; }
        public double TotalOrderAmount  { get; set; }
        public double TipAlreadyTaken   { get; set; }
    }
}
