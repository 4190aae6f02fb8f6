// Stands in for the franchise link (FrenchizeLinkUrl of Config\FrenchizeSettings.xml, here
// http://127.0.0.1:<port>/FrenchizeLink): GET /FrenchizeLink/orders lists the shop's waiting orders as a
// JSON list of FrenchizeOrder; POST /FrenchizeLink/orders/reply (JSON with OrderId) confirms one.
// Start: [port], 8473.
namespace MelroLor.StubServers
{
    public class FranchiseFeed : OnlineOrderFeed
    {
        public FranchiseFeed(int port) : base(port, "/FrenchizeLink/orders", "/FrenchizeLink/orders/reply", "OrderId", "OrderId")
        {
        }

        public string LinkUrl => BaseUrl + "/FrenchizeLink";

        public static System.IDisposable Start(string[] args)
        {
            return new FranchiseFeed(args.Length > 0 ? int.Parse(args[0]) : 8473);
        }
    }
}
