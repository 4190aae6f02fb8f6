// Stands in for the Just Eat order checker (JEOrdersCheckerUrl and JEOrdersResponseUrl of
// Config\JEOrdersSettings.xml): POST /EposJEOrderChecker.svc/CheckForNewOrder (the store id as a JSON
// string) lists the waiting orders as a JSON list of JEOrder; POST /response (JSON with OrderId) answers
// one. Start: [port], 8472.
namespace MelroLor.StubServers
{
    public class JustEatFeed : OnlineOrderFeed
    {
        public JustEatFeed(int port) : base(port, "/EposJEOrderChecker.svc/CheckForNewOrder", "/response", "OrderId", "OrderId")
        {
        }

        public static System.IDisposable Start(string[] args)
        {
            return new JustEatFeed(args.Length > 0 ? int.Parse(args[0]) : 8472);
        }
    }
}
