using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Npgsql;

namespace MelroLor.SharedObjects
{
    /// <summary>
    /// The one PostgreSQL connection the whole program shares. ConnectToDataBase opens it when needed and
    /// leaves an open one alone, so callers may use it inside a transaction. The Execute helpers log
    /// failures and answer an empty table, false or null instead of throwing.
    /// </summary>
    public static class DatabaseManager
    {
        public static NpgsqlConnection fbcon;

        public static string ServerName { get; set; }

        public static string ConnectionString { get; set; }

        private static readonly object handOut = new object();
        private static readonly List<NpgsqlConnection> handedOn = new List<NpgsqlConnection>();
        private static int user;

        public static bool ConnectToDataBase()
        {
            try
            {
                lock (handOut)
                {
                    // Npgsql runs one command at a time on a connection. A reader this thread still has open on
                    // the shared one (read in a loop that queries again, or left open by an error) would block
                    // every later statement: the shared one is handed on to a fresh connection, and closed once
                    // its reader is. A reader another thread has open is left to it.
                    int thread = Thread.CurrentThread.ManagedThreadId;
                    if (IsBusy(fbcon) && user == thread)
                    {
                        handedOn.Add(fbcon);
                        fbcon = null;
                    }
                    if (!IsBusy(fbcon)) user = thread;
                    foreach (NpgsqlConnection done in handedOn.FindAll(c => !IsBusy(c)))
                    {
                        done.Close();
                        handedOn.Remove(done);
                    }
                    if (fbcon == null || (fbcon.State == ConnectionState.Closed && fbcon.ConnectionString != ConnectionString))
                    {
                        fbcon = new NpgsqlConnection(ConnectionString);
                    }
                    if (fbcon.State == ConnectionState.Broken)
                    {
                        fbcon.Close();
                    }
                    if (fbcon.State == ConnectionState.Closed)
                    {
                        fbcon.Open();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ConnectToDataBase");
                return false;
            }
        }

        private static bool IsBusy(NpgsqlConnection connection)
        {
            return connection != null && (connection.FullState & (ConnectionState.Executing | ConnectionState.Fetching)) != 0;
        }

        public static DataTable ExecuteSelectStatement(string sql)
        {
            var table = new DataTable();
            try
            {
                if (ConnectToDataBase())
                {
                    using (var command = new NpgsqlCommand(sql, fbcon))
                    using (var reader = command.ExecuteReader())
                    {
                        table.Load(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ExecuteSelectStatement: " + sql);
            }
            return table;
        }

        /// <summary>Runs an UPDATE, DELETE or INSERT; true when it ran without an error.</summary>
        public static bool ExecuteUpdateStatement(string sql)
        {
            try
            {
                if (!ConnectToDataBase()) return false;
                using (var command = new NpgsqlCommand(sql, fbcon))
                {
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ExecuteUpdateStatement: " + sql);
                return false;
            }
        }

        public static bool ExecuteInsertStatement(string sql)
        {
            return ExecuteUpdateStatement(sql);
        }

        /// <summary>The first column of the first row (an INSERT ... RETURNING gives the new id); null on an error.</summary>
        public static object ExecuteScalar(string sql)
        {
            try
            {
                if (!ConnectToDataBase()) return null;
                using (var command = new NpgsqlCommand(sql, fbcon))
                {
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ExecuteScalar: " + sql);
                return null;
            }
        }
    }
}
