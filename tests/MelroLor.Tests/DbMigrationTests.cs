using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.DbMigration;
using MelroLor.SharedObjects.DbMigration.Management;
using MelroLor.SharedObjects.Managment;
using Npgsql;
using Xunit;

namespace MelroLor.Tests
{
    public class DbMigrationTests
    {
        [Fact]
        public void OnlyAnOlderDatabaseVersionIsOutdated()
        {
            var scripts = new ScriptManager();
            Assert.True(scripts.CheckForUpdates("1.2.9.0", "1.2.10.0"));
            Assert.True(scripts.CheckForUpdates("0", "1.0.0.0"));
            Assert.False(scripts.CheckForUpdates("1.2.10.0", "1.2.10.0"));
            Assert.False(scripts.CheckForUpdates("1.3", "1.2.10.0"));
        }

        [Fact]
        public void UpdateDatabaseButtonRunsTheScriptsAndCanRunThemAgain()
        {
            TestDatabase.Run("DROP TABLE IF EXISTS CUSTOM_FIELDS");
            using (var form = new settings_tab())
            {
                Ui.Show(form);
                for (int run = 0; run < 2; run++)
                    Assert.Equal(new[] { "Database updated successfully !" }, Ui.AnswerDialogs(() => Ui.Click(form, "btnUpdateDatabase")));
            }
            var fields = DatabaseManager.ExecuteSelectStatement("SELECT OPERATION, CAPTION FROM CUSTOM_FIELDS");
            Assert.Single(fields.Rows);
            Assert.Equal("Meal Deal", fields.Rows[0]["OPERATION"]);
            Assert.Equal(1, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT COUNT(*) FROM pg_proc WHERE proname = 'Trans_Payment_gw_report_failure_screenshot_beforeins'")));
        }

        /// <summary>A .bdb file: the tables as DataTables named as in the catalog, DataSet XML with schema, gzipped.</summary>
        private static string WriteBackup(params string[] tables)
        {
            var backup = new DataSet("Backup");
            foreach (string table in tables)
                new NpgsqlDataAdapter("SELECT * FROM " + table, DatabaseManager.fbcon).Fill(backup, table);
            string path = Path.Combine(Path.GetTempPath(), "restore-test.bdb");
            using (var file = File.Create(path))
            using (var gzip = new GZipStream(file, CompressionMode.Compress))
                backup.WriteXml(gzip, XmlWriteMode.WriteSchema);
            return path;
        }

        private static string Restore(string path)
        {
            using (var form = new RestoreDatabase(path))
                return string.Join(" | ", Ui.AnswerDialogs(() => form.ShowDialog(), DialogResult.Yes));
        }

        [Fact]
        public void RestorePutsTheBackupRowsBackAndTheNextIdFollowsThem()
        {
            TestDatabase.Run("DELETE FROM DELIVERY_CHARGES");
            TestDatabase.Run("INSERT INTO DELIVERY_CHARGES (DEL_CHARGE_ID, DELIVERY_MILES, DEL_CHARGE) VALUES (10, 2, 1.50), (11, 5, 3.25)");
            TestDatabase.Run("UPDATE COLLECTION_TIMING SET STARTTIME_1 = '10:30' WHERE TIME_ID = 1");
            string path = WriteBackup("delivery_charges", "collection_timing");

            TestDatabase.Run("DELETE FROM DELIVERY_CHARGES WHERE DEL_CHARGE_ID = 10; UPDATE DELIVERY_CHARGES SET DEL_CHARGE = 9 WHERE DEL_CHARGE_ID = 11");
            TestDatabase.Run("UPDATE COLLECTION_TIMING SET STARTTIME_1 = '11:00' WHERE TIME_ID = 1");

            // As Main opens it for a .bdb argument: before the main window has read Setting.txt.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.txt"), "localhost\n");
            DatabaseManager.fbcon.Close();
            DatabaseManager.ConnectionString = null;
            Assert.Contains("Database restored successfully !", Restore(path));

            var charges = DatabaseManager.ExecuteSelectStatement("SELECT DEL_CHARGE_ID, DEL_CHARGE FROM DELIVERY_CHARGES ORDER BY DEL_CHARGE_ID").Rows.Cast<DataRow>()
                .Select(r => Convert.ToInt32(r[0]) + "=" + Convert.ToDecimal(r[1]).ToString("0.00")).ToArray();
            Assert.Equal(new[] { "10=1.50", "11=3.25" }, charges);
            Assert.Equal(TimeSpan.Parse("10:30"), DatabaseManager.ExecuteScalar("SELECT STARTTIME_1 FROM COLLECTION_TIMING WHERE TIME_ID = 1"));
            Assert.Equal(12, Convert.ToInt32(DatabaseManager.ExecuteScalar("INSERT INTO DELIVERY_CHARGES (DELIVERY_MILES, DEL_CHARGE) VALUES (8, 4) RETURNING DEL_CHARGE_ID")));
            TestDatabase.Run("UPDATE COLLECTION_TIMING SET STARTTIME_1 = '11:00' WHERE TIME_ID = 1");
        }

        [Fact]
        public void AFailingTableLeavesEveryTableAsItWas()
        {
            TestDatabase.Run("DELETE FROM DELIVERY_CHARGES; INSERT INTO DELIVERY_CHARGES (DEL_CHARGE_ID, DEL_CHARGE) VALUES (20, 2)");
            string path = WriteBackup("delivery_charges");
            TestDatabase.Run("UPDATE DELIVERY_CHARGES SET DEL_CHARGE = 7");
            var backup = new DataSet();
            using (var gzip = new GZipStream(File.OpenRead(path), CompressionMode.Decompress))
                backup.ReadXml(gzip, XmlReadMode.ReadSchema);
            backup.Tables.Add(new DataTable("no_such_table"));
            using (var gzip = new GZipStream(File.Create(path), CompressionMode.Compress))
                backup.WriteXml(gzip, XmlWriteMode.WriteSchema);

            Assert.Contains("Database could not be restored", Restore(path));

            Assert.Equal(7m, Convert.ToDecimal(DatabaseManager.ExecuteScalar("SELECT DEL_CHARGE FROM DELIVERY_CHARGES WHERE DEL_CHARGE_ID = 20")));
            Assert.Equal(1, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT 1")));
        }
    }
}
