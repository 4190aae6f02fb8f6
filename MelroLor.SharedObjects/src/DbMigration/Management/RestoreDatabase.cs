using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Npgsql;

namespace MelroLor.SharedObjects.DbMigration.Management
{
    /// <summary>
    /// Restores a database backup (.bdb) into the database, replacing the data of every table the
    /// backup holds.
    /// <para>
    /// The .bdb format (what the backup screen writes): a GZip stream (System.IO.Compression.GZipStream)
    /// of one DataSet written with DataSet.WriteXml(stream, XmlWriteMode.WriteSchema). The DataSet holds
    /// one DataTable per table of the database's public schema, named exactly as the table is in the
    /// catalog (information_schema.tables.table_name, so lower case, e.g. "settings"), filled with all
    /// its rows by a "SELECT * FROM table" (NpgsqlDataAdapter.Fill), so each DataColumn is named as the
    /// table's column and typed as Npgsql reads it (smallint Int16, integer Int32, numeric Decimal, text
    /// String, time TimeSpan, timestamp DateTime, bytea Byte[]). DateTime columns are written with
    /// DataColumn.DateTimeMode = DataSetDateTime.Unspecified so times are kept as stored, whatever the
    /// machine's time zone. The DataSet's own name does not matter.
    /// </para>
    /// <para>
    /// Restore runs in one transaction: for each table in the file, DELETE all its rows, INSERT the
    /// file's rows (values as parameters), then set each serial column's sequence so the next id is
    /// one above the largest restored id. Any error rolls the whole restore back.
    /// </para>
    /// With an empty path the user picks the file and presses Restore; with a path (the program was
    /// started with a .bdb file) the form asks to confirm as soon as it is shown, restores, and closes.
    /// </summary>
    public partial class RestoreDatabase : Form
    {
        private readonly string backupFile;

        public RestoreDatabase(string backupFile)
        {
            InitializeComponent();
            this.backupFile = backupFile;
            txtBackupFile.Text = backupFile;
        }

        private void RestoreDatabase_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(backupFile)) return;
            ConfirmAndRestore();
            Close();
        }

        private void btnBrowse_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (dlgOpenBackup.ShowDialog() == DialogResult.OK)
                txtBackupFile.Text = dlgOpenBackup.FileName;
        }

        private void btnRestore_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (txtBackupFile.Text == "")
            {
                MessageManager.ShowMessageBox("Please select the backup file to restore");
                return;
            }
            ConfirmAndRestore();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }

        private void ConfirmAndRestore()
        {
            if (!MessageManager.ShowYesNoMessageBox("All the data in the database will be replaced by the backup " + txtBackupFile.Text + ". Do you want to continue?"))
                return;
            if (Restore(txtBackupFile.Text))
                MessageManager.ShowMessageBox("Database restored successfully !");
            else
                MessageManager.ShowMessageBox("Database could not be restored, please check the error log !");
        }

        /// <summary>Puts the backup's rows in place of the tables' rows; true when all was restored.</summary>
        private static bool Restore(string fileName)
        {
            NpgsqlTransaction transaction = null;
            try
            {
                var backup = new DataSet();
                using (var file = File.OpenRead(fileName))
                using (var gzip = new GZipStream(file, CompressionMode.Decompress))
                {
                    backup.ReadXml(gzip, XmlReadMode.ReadSchema);
                }

                if (DatabaseManager.ConnectionString == null)
                {
                    // Opened from Main before the main window has read Setting.txt: the server it names, as the main window connects.
                    string setting = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.txt");
                    DatabaseManager.ServerName = File.Exists(setting) ? File.ReadLines(setting).FirstOrDefault()?.Trim() : "localhost";
                    DatabaseManager.ConnectionString = $"Host={DatabaseManager.ServerName};Username=postgres;Password=YOUR_DB_PASSWORD;Database=POSDB;";
                }
                if (!DatabaseManager.ConnectToDataBase()) return false;
                NpgsqlConnection connection = DatabaseManager.fbcon;
                transaction = connection.BeginTransaction();
                foreach (DataTable table in backup.Tables)
                {
                    string tableName = QuoteName(table.TableName);
                    new NpgsqlCommand("DELETE FROM " + tableName, connection, transaction).ExecuteNonQuery();

                    string insert = "INSERT INTO " + tableName + " (" + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => QuoteName(c.ColumnName))) +
                                    ") VALUES (" + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => "@p" + c.Ordinal)) + ")";
                    foreach (DataRow row in table.Rows)
                    {
                        var command = new NpgsqlCommand(insert, connection, transaction);
                        foreach (DataColumn column in table.Columns)
                            command.Parameters.AddWithValue("@p" + column.Ordinal, row[column]);
                        command.ExecuteNonQuery();
                    }

                    // The serial columns are those with a sequence of their own.
                    var serialColumns = new List<string>();
                    var findSerials = new NpgsqlCommand("SELECT column_name FROM information_schema.columns WHERE table_schema = 'public' AND table_name = @table " +
                                                        "AND pg_get_serial_sequence(quote_ident(table_name), column_name) IS NOT NULL", connection, transaction);
                    findSerials.Parameters.AddWithValue("@table", table.TableName);
                    using (NpgsqlDataReader reader = findSerials.ExecuteReader())
                    {
                        while (reader.Read())
                            serialColumns.Add(reader.GetString(0));
                    }
                    foreach (string column in serialColumns)
                    {
                        var reset = new NpgsqlCommand("SELECT setval(pg_get_serial_sequence(@table, @column), COALESCE(MAX(" + QuoteName(column) + "), 0) + 1, false) FROM " + tableName,
                            connection, transaction);
                        reset.Parameters.AddWithValue("@table", tableName);
                        reset.Parameters.AddWithValue("@column", column);
                        reset.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "RestoreDatabase");
                try
                {
                    transaction?.Rollback();
                }
                catch (Exception rollbackError)
                {
                    ErrorManager.WriteToErrorLog(rollbackError.Message, rollbackError.StackTrace, "RestoreDatabase rollback");
                }
                return false;
            }
        }

        /// <summary>An identifier in double quotes, so a name from the file is taken as a name only.</summary>
        private static string QuoteName(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
