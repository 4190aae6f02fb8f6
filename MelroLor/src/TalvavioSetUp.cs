/*
 * Provides a setup hub screen whose buttons each open another settings form or tool, reached
 * through click handlers. Some handlers are gated first: by the Settings.IsServer flag, by licence
 * flags, by a FrmLogin(true) dialog that must return OK, or by UserManager.CanRunTidyUp. The
 * tidy-up path runs in a fixed order: confirm, choose a file, read ORDER_HEADER, write it out, and
 * only after a successful write delete every order header row. The header buttons close the form,
 * and all but Management first set DialogResult so the caller can tell where the user wants to go.
 * On load, the header shows a shortened assembly version and the current user's name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.DbMigration.Management;
using MelroLor.SharedObjects.Diag.Update;
using MelroLor.SharedObjects.Managment;
using MelroLor.SharedObjects.Permission;
using MelroLor.SharedObjects.SupplierManagement;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class TalvavioSetUp : System.Windows.Forms.Form
    {
        public TalvavioSetUp()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent and stores the current thread culture in Settings;
            // any exception is logged so construction still completes.
            AdjustCulture();
        }

        private void btnSystemSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Show opens the form modeless, so this screen stays usable and repeated clicks
                // open further copies.
                new settings_tab().Show();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnSetup_ClickButtonArea");
            }
        }

        private void btnWorkstationSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new WorkStation().Show();
        }

        private void btnDatabasesetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new DatabaseSettings().Show();
        }

        private void btnDatabaseBackup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Backup is only offered on the server machine; other workstations get a message
                // and no form is opened.
                if (Settings.IsServer)
                {
                    new BackUpDatabase().Show();
                }
                else
                {
                    MessageManager.ShowMessageBox("This operation is only allowed on server computer");
                }
              }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace,"btnDatabaseBackup_ClickButtonArea");
            }
        }

        private void btnDatabaseRestore_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Uses the same server-only check as backup before opening the restore form.
                if (Settings.IsServer)
                {
                    new RestoreDatabase("").Show();
                }
                else
                {
                    MessageManager.ShowMessageBox("This operation is only allowed on server computer");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnDatabaseBackup_ClickButtonArea");
            }
        }

        private void btnPaymentMethod_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new PaymentMethods().Show();
        }

        private void btnCancelReasons_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new RefundReasons().Show();
        }

        private void btnMenuSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new MenuSettings().Show();
        }

        private void btnDiscountSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new DiscountReasons().Show();
        }

        private void btnTidyupDatabase_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The permission check comes before the confirmation, so unauthorised users never see
            // the prompt.
            if (UserManager.CanRunTidyUp)
            {
                if (MessageManager.ShowYesNoMessageBox(
                        "This action is not reversible, it will copy all your data to export and refresh the database to improve performance. Are you sure you want to continue ? "))
                {
                    // Export and deletion only start after the user answers Yes.
                    CopyData2Excel();
                }
                }
            else
            {
                MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
            }
        }

        /// <summary>
        /// Deletes every row of ORDER_HEADER with no filter. It is only reached from CopyData2Excel
        /// after the export has returned true. If the connection fails, nothing is deleted and no
        /// message is shown.
        /// </summary>
        private void TidyUpDatabase()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    var dtc = new NpgsqlCommand("Delete from ORDER_HEADER", DatabaseManager.fbcon);
                    dtc.ExecuteNonQuery();
                    MessageManager.ShowMessageBox("Orders are exported to excel and database is refreshed now");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TidyUpDatabase");
            }
        }

        /// <summary>
        /// copies data to excel and tidy up the database
        /// </summary>
        private void CopyData2Excel()
        {
            try
            {
                // Cancelling the save dialog skips the query, the export and the deletion.
                DlgFileSave.Filter = ".xls | *.xls";
                if (DlgFileSave.ShowDialog() == DialogResult.OK)
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        dsOrders = new DataSet();
                        NpgsqlDataAdapter da;
                        da = new NpgsqlDataAdapter(new NpgsqlCommand("Select ORDER_NO," +
                                                                     "ORDER_TYPE," +
                                                                     "ORDER_DATE," +
                                                                     "TOTAL," +
                                                                     "CUST_TELEPHONE," +
                                                                     "PAYMENT_METHOD " +
                                                                     " From ORDER_HEADER", DatabaseManager.fbcon));
                        dsOrders.Clear();
                        da.Fill(dsOrders);
                        // With zero rows nothing is written and nothing is deleted.
                        if (dsOrders.Tables[0].Rows.Count > 0)
                        {
                            // The deletion depends on the export's return value, so a failed write
                            // leaves the orders in place.
                            if (ExporttoExcel2(dsOrders.Tables[0], DlgFileSave.FileName))
                            {
                                TidyUpDatabase();
                            }
                        }
                        // Clears the dataset after each run; the field holds nothing between
                        // clicks.
                        dsOrders = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CopyData2Excel in Meal 118 Setup");
            }
        }

        /// <summary>
        /// Convert Table to Column Seperated Value file for exporting
        /// </summary>
        /// <param name="DT"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private bool ExporttoExcel2(System.Data.DataTable DT, string FileName)
        {
            // Writes plain tab-separated text, whatever extension was chosen. The file holds the
            // line "Orders Detail", then a header line, then, for each row, an empty line followed
            // by its six values. For example, a row with ORDER_NO 12 and TOTAL 9.50 produces
            // "12\t…\t…\t9.50\t…\t…". DBNull columns add nothing, leaving two adjacent tabs.
            try
            {
                // The wait cursor is reset on both the success path and the failure path.
                Cursor = Cursors.WaitCursor;
                int I = 0;

                var sw = new System.IO.StreamWriter(FileName);
                sw.WriteLine("Orders Detail");
                string Data = "Order No" +
                              "\t" +
                              "ORDER Type" +
                              "\t" +
                              "Order Date" +
                              "\t" +
                              "Total Amount" +
                              "\t" +
                              "Telephone" +
                              "\t" +
                              "Payment_Method";
                sw.WriteLine(Data);

                foreach (DataRow dr in DT.Rows)
                {
                    // Writes a blank line before each data line, so records in the file are
                    // separated by empty lines.
                    sw.WriteLine("");
                    Data = "";
                    Data += dr["ORDER_NO"];
                    Data += "\t";
                    Data += dr["ORDER_TYPE"];
                    Data += "\t";
                    Data += dr["ORDER_DATE"];
                    Data += "\t";
                    Data += dr["TOTAL"];
                    Data += "\t";
                    Data += dr["CUST_TELEPHONE"];
                    Data += "\t";
                    Data += dr["PAYMENT_METHOD"];
                    sw.WriteLine(Data);

                    I += 1;
                }
                sw.Close();
                Cursor = Cursors.Default;
                // Returns true only after every row has been written and the writer closed; this
                // is what allows TidyUpDatabase to run.
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "ExporttoExel2 in Talvavio Setup");
            }

            Cursor = Cursors.Default;
            // Returning false after a logged exception stops CopyData2Excel from deleting any
            // orders.
            return false;
        }

        private void btnTableSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ManageTables();
        }

        private void ManageTables()
        {
            try
            {
                // Opens table management as a modal dialog with OrderInProgress set to false.
                var frm = new TableManagement {OrderInProgress = false};
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ManageTables");
            }
        }

        private void btnFloorPlanner_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ShowFloorPlanner();
        }

        private void ShowFloorPlanner()
        {
            try
            {
                // Starts a separate executable by file name; if it cannot be started, the
                // exception is logged and nothing else happens.
                System.Diagnostics.Process.Start("TableManager.exe");
            }

            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowFloorPlanner");
            }
        }

        private void btnChefScreen_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Opens the chef screen form only when the kitchen screen licence flag is set;
            // otherwise it shows a message.
            if (Settings.KitchenScreenAllowed)
            {
                new ChefScreensForm().ShowDialog();
            }
            else
                MessageManager.ShowMessageBox("Please contact MelroLor to get Chef Screen License");
        }

        private void btnWebsiteSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The login must succeed before the licence flag is checked; cancelling returns
            // silently.
            if (new FrmLogin(true).ShowDialog() != DialogResult.OK)
                return;



            if (Settings.WebsiteAllowed)
            {
                new WebSettings().ShowDialog();
            }
            else
                MessageManager.ShowMessageBox("Please contact LorraZo Ltd to get Website License");
        }

        private void AdjustCulture()
        {
            try
            {
                Settings.culture=System.Globalization.CultureInfo.CurrentCulture;
                string curLanguage = Settings.SelectedLanguage.ToUpper();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace,"AdjustCulture in Setup");
            }
        }

        private void btnBusinessSetup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Business setup opens modeless, and only after a successful login.
                if (new FrmLogin(true).ShowDialog() == DialogResult.OK)
                    {
                        new BusinessSetup().Show();
                    }
            }

            catch
                (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message,ex.StackTrace,"btnBusinessSetup_ClickButtonArea");
            }
}

        private void btnManagement_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Closes without setting DialogResult, unlike the Orders and Home buttons, which set
            // Abort and OK.
            Close();
        }

        private void btnOrderLists_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Abort is the result a caller sees when the user asks for the orders list.
            this.DialogResult = DialogResult.Abort;
            Close();
        }

        private void btnHomeScreen_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // OK is the result for the home screen.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void lblProductTitle_Click(object sender, EventArgs e)
        {
            // Clicking the product title acts exactly like the Home Screen button.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void TalvavioSetUp_Load(object sender, EventArgs e)
        {
            lblEasyPosVersionTop.Text = this.AssemblyVersion.Substring(0, this.AssemblyVersion.LastIndexOf(".", StringComparison.Ordinal));
            lblScreen1UserName.Text = "Welcome " + UserManager.CurrentUserName;
        }

        private string AssemblyVersion
        {
            // Reads the version of the executing assembly; the property is evaluated twice in the
            // load handler.
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        private void btnManageSuppliers_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new SupplierOrdersManager().ShowDialog();
        }

        private void btnUpdateOrderPad_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            CheckforUpdates();
        }

        private void CheckforUpdates()
        {
            // Checking for updates requires a successful login first.
            if (new FrmLogin(true).ShowDialog() != DialogResult.OK)
                return;

            if (MessageManager.ShowYesNoMessageBox("Do you want to check for LorraZo Waiter Service Updates ?"))
            {
                var sUpdate = new EpnwServiceUpdater();
                // Subscribes to RestartEasyPos before monitoring starts, so a restart request
                // raised later closes this form. A false result from StartMonitoring is reported
                // to the user as missing internet.
                sUpdate.RestartEasyPos += CloseEasyPos;
                if (!sUpdate.StartMonitoring())
                    MessageManager.ShowMessageBox("Oops ! Internet Connection is not available !!!!");
            }
        }

        /// <summary>
        /// Closes only this setup form, not the whole application.
        /// </summary>
        private void CloseEasyPos(object o, EventArgs args)
        {
            Close();
        }

        private void btnQRCode_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            new QRCodeViewer().ShowDialog();
        }

        private void btnSetupCloudApp_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Like backup and restore, this is server-only, but it reports the refusal with
            // MessageBox.Show instead of MessageManager.
            if (!Settings.IsServer)
            {
                MessageBox.Show("This setting can be viewed only on server");
                return;
            }
            new CloudAppSetup().ShowDialog();
        }
    }
}
