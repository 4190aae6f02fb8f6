using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Npgsql;

namespace MelroLor.SharedObjects.DbMigration.Management
{
    /// <summary>
    /// Writes a backup (.bdb) of the database in the format RestoreDatabase reads (see its summary):
    /// every table of the public schema, named as in the catalog, read with SELECT *, in one DataSet
    /// written with its schema into a GZip stream. The file is proposed in the Backup folder beside the
    /// program, named after the date and time; the user may pick another one.
    /// </summary>
    public partial class BackUpDatabase : Form
    {
        public BackUpDatabase()
        {
            InitializeComponent();
            txtBackupFile.Text = Path.Combine(Application.StartupPath, "Backup", "POSDB_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".bdb");
        }

        private void btnBrowse_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            dlgSaveBackup.FileName = Path.GetFileName(txtBackupFile.Text);
            if (dlgSaveBackup.ShowDialog() == DialogResult.OK)
                txtBackupFile.Text = dlgSaveBackup.FileName;
        }

        private void btnBackup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (txtBackupFile.Text == "")
            {
                MessageManager.ShowMessageBox("Please select the file to write the backup to");
                return;
            }
            if (Backup(txtBackupFile.Text))
                MessageManager.ShowMessageBox("Database backup written to " + txtBackupFile.Text);
            else
                MessageManager.ShowMessageBox("Database could not be backed up, please check the error log !");
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }

        /// <summary>Writes every table's rows to the file; true when the whole backup was written.</summary>
        private static bool Backup(string fileName)
        {
            try
            {
                if (!DatabaseManager.ConnectToDataBase()) return false;
                var backup = new DataSet("Backup");
                var tables = new DataTable();
                using (var reader = new NpgsqlCommand("SELECT table_name FROM information_schema.tables WHERE table_schema = 'public' AND table_type = 'BASE TABLE' ORDER BY table_name",
                           DatabaseManager.fbcon).ExecuteReader())
                {
                    tables.Load(reader);
                }
                foreach (DataRow row in tables.Rows)
                {
                    var table = new DataTable(row[0].ToString());
                    new NpgsqlDataAdapter("SELECT * FROM \"" + table.TableName.Replace("\"", "\"\"") + "\"", DatabaseManager.fbcon).Fill(table);
                    foreach (DataColumn column in table.Columns)
                    {
                        if (column.DataType == typeof(DateTime))
                            column.DateTimeMode = DataSetDateTime.Unspecified;
                    }
                    backup.Tables.Add(table);
                }

                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                using (var file = File.Create(fileName))
                using (var gzip = new GZipStream(file, CompressionMode.Compress))
                {
                    backup.WriteXml(gzip, XmlWriteMode.WriteSchema);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "BackUpDatabase");
                return false;
            }
        }
    }
}
