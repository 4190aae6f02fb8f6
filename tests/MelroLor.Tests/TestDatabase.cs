using System.IO;
using MelroLor.SharedObjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelroLor.Tests
{
    /// <summary>
    /// Points the program's shared connection at the local "POSDB" that ./test creates from the schema,
    /// with the connection string the main window builds.
    /// </summary>
    internal static class TestDatabase
    {
        public static void Connect()
        {
            DatabaseManager.ServerName = "localhost";
            DatabaseManager.ConnectionString = $"Host={DatabaseManager.ServerName};Username=postgres;Password=YOUR_DB_PASSWORD;Database=POSDB;";
        }

        /// <summary>Runs the action with the database out of reach, then points the connection back at it.</summary>
        public static void OutOfReach(System.Action action)
        {
            DatabaseManager.fbcon?.Close();
            DatabaseManager.ConnectionString = "Host=localhost;Port=1;Username=postgres;Password=YOUR_DB_PASSWORD;Database=POSDB;Timeout=2;";
            try
            {
                action();
            }
            finally
            {
                Connect();
            }
        }

        /// <summary>A port nothing listens on now, for a stand-in server.</summary>
        public static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>What the program writes to its error log while the action runs.</summary>
        public static string ErrorsLogged(System.Action action)
        {
            string log = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ErrorLog", "ErrorLog" + System.DateTime.Now.ToString("yyyyMMdd") + ".txt");
            if (File.Exists(log)) File.Delete(log);
            action();
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        public static void Run(string sql)
        {
            Connect();
            Assert.True(DatabaseManager.ExecuteUpdateStatement(sql), sql);
        }
    }
}
