// Stands in for the ZPos online ordering service (the till's ZPos order and reply addresses,
// Config\ZPosSettings.xml): POST /ZPrinter/orders.php lists the store's waiting orders as a JSON list of
// ZPosOrder; POST /ZPrinter/respond.php (form: order_id, status, wait_time) answers one. Start: [port], 8471.
namespace MelroLor.StubServers
{
    public class ZPosFeed : OnlineOrderFeed
    {
        public ZPosFeed(int port) : base(port, "/ZPrinter/orders.php", "/ZPrinter/respond.php", "id", "order_id")
        {
        }

        public static System.IDisposable Start(string[] args)
        {
            return new ZPosFeed(args.Length > 0 ? int.Parse(args[0]) : 8471);
        }
    }
}
