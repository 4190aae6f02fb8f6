// Stands in for a network printer (receipt, kitchen or label printer) on a raw TCP port, the device of a
// raw CUPS queue (socket://127.0.0.1:<port>) that the till prints to and opens the cash drawer through
// (lp -d <queue> -o raw). Each connection is one job: its bytes, as they came, are stored in
// <folder>/<n>-<ticks>.prn once the sender closes its side; then the connection is closed.
// Run: MelroLor.StubServers.exe NetworkPrinter <port> <folder>
using System;
using System.IO;
using System.Threading;

namespace MelroLor.StubServers
{
    public static class NetworkPrinter
    {
        private static int count;

        public static IDisposable Start(string[] args)
        {
            string folder = args[1];
            Directory.CreateDirectory(folder);
            return new TcpStandIn(Convert.ToInt32(args[0]), client =>
            {
                using (var job = new MemoryStream())
                {
                    client.GetStream().CopyTo(job);
                    File.WriteAllBytes(Path.Combine(folder, Interlocked.Increment(ref count).ToString("D4") + "-" + DateTime.Now.Ticks + ".prn"), job.ToArray());
                }
            });
        }
    }
}
