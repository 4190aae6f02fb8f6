// Starts one stand-in server by its class name and keeps it running until the process is stopped.
using System;
using System.Reflection;
using System.Threading;

namespace MelroLor.StubServers
{
    public static class Program
    {
        /// <summary>mono MelroLor.StubServers.exe &lt;ServerClass&gt; [args]: the class's static Start(string[]) is run.</summary>
        public static int Main(string[] args)
        {
            var type = args.Length > 0 ? Type.GetType("MelroLor.StubServers." + args[0]) : null;
            var start = type?.GetMethod("Start", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string[]) }, null);
            if (start == null)
            {
                Console.Error.WriteLine("usage: MelroLor.StubServers.exe <ServerClass> [args]");
                return 2;
            }
            var rest = new string[args.Length - 1];
            Array.Copy(args, 1, rest, 0, rest.Length);
            using ((IDisposable)start.Invoke(null, new object[] { rest }))
            {
                Console.WriteLine(args[0] + " running");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
