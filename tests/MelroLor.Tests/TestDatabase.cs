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

        public static void Run(string sql)
        {
            Connect();
            Assert.True(DatabaseManager.ExecuteUpdateStatement(sql), sql);
        }
    }
}
