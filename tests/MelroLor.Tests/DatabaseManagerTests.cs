using System;
using System.Data;
using System.IO;
using System.Threading;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Order;
using Npgsql;
using Xunit;

namespace MelroLor.Tests
{
    public class DatabaseManagerTests
    {
        public DatabaseManagerTests()
        {
            TestDatabase.Run("DELETE FROM ORDER_HEADER");
        }

        [Fact]
        public void NextOrderNumberFollowsTheLastOpenOrderOfTheDay()
        {
            Settings.ResetOrderAfterZ = false;
            Settings.OrderStartNo = 1;
            var today = DateTime.Today;
            Assert.Equal(1, OrderHelper.GetNextOrderNo(today, today.AddDays(1)));

            TestDatabase.Run($"INSERT INTO ORDER_HEADER (ORDER_NO, FLAG, ZREPORT_TAKEN, ORDER_DATE) VALUES (41, 0, 0, '{today.AddHours(12):yyyy-MM-dd HH:mm:ss}')");
            TestDatabase.Run($"INSERT INTO ORDER_HEADER (ORDER_NO, FLAG, ZREPORT_TAKEN, ORDER_DATE) VALUES (7, 1, 0, '{today.AddHours(13):yyyy-MM-dd HH:mm:ss}')");

            Assert.Equal(42, OrderHelper.GetNextOrderNo(today, today.AddDays(1)));
            Assert.Equal(1, OrderHelper.GetNextOrderNo(today.AddDays(1), today.AddDays(2)));
        }

        [Fact]
        public void UpdateIsReadBackAndInsertReturningGivesTheNewId()
        {
            TestDatabase.Connect();
            Assert.True(DatabaseManager.ExecuteUpdateStatement("UPDATE SETTINGS SET ZREPORTPROGRESS = 1"));
            Assert.Equal(1, Convert.ToInt32(DatabaseManager.ExecuteSelectStatement("SELECT ZREPORTPROGRESS FROM SETTINGS").Rows[0][0]));
            DatabaseManager.ExecuteUpdateStatement("UPDATE SETTINGS SET ZREPORTPROGRESS = 0");

            int first = Convert.ToInt32(DatabaseManager.ExecuteScalar("INSERT INTO CUSTOMERS (TELEPHONE_NO) VALUES ('0100') RETURNING CUSTOMER_ID"));
            int second = Convert.ToInt32(DatabaseManager.ExecuteScalar("INSERT INTO CUSTOMERS (TELEPHONE_NO) VALUES ('0200') RETURNING CUSTOMER_ID"));
            Assert.Equal(first + 1, second);
            Assert.Equal("0200", DatabaseManager.ExecuteSelectStatement($"SELECT TELEPHONE_NO FROM CUSTOMERS WHERE CUSTOMER_ID = {second}").Rows[0][0]);
        }

        [Fact]
        public void FailedStatementsAnswerEmptyAndAreLoggedWithoutBreakingTheConnection()
        {
            TestDatabase.Connect();
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog", "ErrorLog" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            if (File.Exists(log)) File.Delete(log);

            Assert.Empty(DatabaseManager.ExecuteSelectStatement("SELECT NO_SUCH_COLUMN FROM SETTINGS").Rows);
            Assert.False(DatabaseManager.ExecuteUpdateStatement("UPDATE NO_SUCH_TABLE SET A = 1"));
            Assert.Null(DatabaseManager.ExecuteScalar("SELECT 1/0"));

            Assert.Contains("ExecuteUpdateStatement: UPDATE NO_SUCH_TABLE", File.ReadAllText(log));
            Assert.Equal(1, DatabaseManager.ExecuteSelectStatement("SELECT COUNT(*) FROM SETTINGS").Rows.Count);
        }

        [Fact]
        public void ReaderLeftOpenByThisThreadBlocksNoLaterStatementAndItsConnectionIsClosedOnceRead()
        {
            TestDatabase.Connect();
            DatabaseManager.ConnectToDataBase();
            var shared = DatabaseManager.fbcon;
            var reader = new NpgsqlCommand("SELECT 1", shared).ExecuteReader();
            object later = DatabaseManager.ExecuteScalar("SELECT 1");
            reader.Close();
            Assert.Equal(1, Convert.ToInt32(later));
            DatabaseManager.ConnectToDataBase();
            Assert.Equal(ConnectionState.Closed, shared.State);

            // A reader another thread has open is left to it.
            var other = new Thread(() => { DatabaseManager.ConnectToDataBase(); reader = new NpgsqlCommand("SELECT 1", DatabaseManager.fbcon).ExecuteReader(); });
            other.Start();
            other.Join();
            shared = DatabaseManager.fbcon;
            DatabaseManager.ConnectToDataBase();
            reader.Close();
            Assert.Same(shared, DatabaseManager.fbcon);
        }

        [Fact]
        public void ConnectFailsQuietlyWhenTheServerCannotBeReached()
        {
            TestDatabase.OutOfReach(() =>
            {
                Assert.False(DatabaseManager.ConnectToDataBase());
                Assert.Empty(DatabaseManager.ExecuteSelectStatement("SELECT 1").Rows);
            });
        }
    }
}
