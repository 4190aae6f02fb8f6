using System;
using System.Data;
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

        public static bool ConnectToDataBase()
        {
            try
            {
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
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ConnectToDataBase");
                return false;
            }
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
