/*
 * Runs the main form's startup sequence and holds the helpers used around it: database version
 * checks, per-workstation keys, business details, the orders dialog, login and caller-id handling.
 * InitializeMainForm sets the order. Update check and server info come first, then the splash
 * screen and database connection, then system and Dojo settings, then a schema version check that
 * may run update scripts. Workstation, user, menu, report, employee and web setup follow, and the
 * internet monitor starts last. CheckIfDBOutDated and UpdateDatabase share the scriptManager
 * field, so the check must run before the update. Most helpers log exceptions through ErrorManager
 * instead of throwing them.
 */
using ActiveCIDctl;
using MelroLor.Devices.CallerId.PosWare;
using MelroLor.ExternalResources;
using MelroLor.Forms.SplashScreenForm;
using MelroLor.Infra;
using MelroLor.Infra.Crm;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.DbMigration;
using MelroLor.SharedObjects.Dojo;
using MelroLor.SharedObjects.Enums;
using MelroLor.SharedObjects.Franchize.Helpers;
using MelroLor.SharedObjects.Permission;
using MelroLor.SharedObjects.StockManager;
using Newtonsoft.Json;
using Npgsql;
using RestSharp;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Security;
using System.Threading;
using System.Web;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using TimeSpan = System.TimeSpan;
using Timer = System.Windows.Forms.Timer;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Returns false only when a MessageSecurityException is caught or the inactive branch
        /// runs. Any other exception is logged and the method still returns true, after skipping
        /// the remaining steps.
        /// </summary>
        private bool InitializeMainForm()
        {
            try
            {

                // CheckForUpdate and LoadServerInformation run before the splash screen is shown,
                // so they have no status text.
                CheckForUpdate();

                LoadServerInformation();

                SplashScreen.ShowSplashScreen();

                SplashScreen.SetStatus("Connecting to database");
                // When the connection fails nothing below runs and the method falls through to
                // return true, with settings, menus and user data not loaded.
                if (DatabaseManager.ConnectToDataBase())
                {
                    //Load System Settings
                    SplashScreen.SetStatus("Loading System Settings");
                    // Runs before the version check, which reads Settings.Software_Version and
                    // compares it with AssemblyVersion.
                    LoadSystemSettings();

                    // Load Dojo Settings.
                    SplashScreen.SetStatus("Loading Dojo Settings");
                    LoadDojoSettings();

                    // Each Thread.Sleep(300) only holds a splash status on screen. The seven
                    // pauses add about 2.1 seconds to a start that gets through the activation
                    // check.
                    Thread.Sleep(300);

                    //Check for Database Updates
                    SplashScreen.SetStatus("Checking Database Integrity...");
                    // Both the outdated and error results lead to UpdateDatabase, which reuses the
                    // ScriptManager created by this check.
                    switch (CheckIfDBOutDated())
                    {

                        case DatabaseState.Subscription_Error:
                        case DatabaseState.OutDated:
                            switch (UpdateDatabase())
                            {
                                case DatabaseState.Subscription_Error:
                                case DatabaseState.OutDated:
                                    SplashScreen.SetStatus("Oops, Can not update database...");
                                    // A failed update keeps the version the database had, so the
                                    // next start still sees it as outdated and tries again.
                                    UpdateDatabaseStatus(Settings.Software_Version);
                                    break;

                                case DatabaseState.UpToDate:
                                    SplashScreen.SetStatus("Database is UP to date now...");
                                    // The assembly version is written as the database version
                                    // first, and settings are then read again so Settings reflects
                                    // the database after the update.
                                    UpdateDatabaseStatus(AssemblyVersion);
                                    //Load System Settings Again
                                    LoadSystemSettings();
                                    break;
                            }

                            break;

                        case DatabaseState.UpToDate:
                            SplashScreen.SetStatus("Database is already up to date...");
                            break;


                    }

                    // IsActiveByLorraZo always returns true, so the else branch always runs and
                    // this failure message is only reachable through the exception handler.
                    if (!IsActiveByLorraZo())
                    {
                        var strmsg = "MelroLor has encountered a problem and can not access the database, please call Lorrazo technical support .... ";
                        ErrorManager.WriteToErrorLog("System Startup failure", strmsg, "MelroLor Startup Error");
                        MessageManager.ShowMessageBox(strmsg);
                        return false;
                    }
                    else
                    {
                        //Load Special Offers
                        SplashScreen.SetStatus("Loading Special offers");

                        LoadSpecialOffers();

                        Thread.Sleep(300);

                        // Startup leaves the new-customer label hidden and the basket tab selected
                        // on the bill tab control.
                        NewCustomerlbl.Visible = false;

                        tbcustomerBill.SelectedTab = BasketTab;

                        //Load Workstation Information
                        SplashScreen.SetStatus("Loading Workstation Information");
                        LoadWorkstationInfo();
                        // The PAT service starts only in PAT mode, while web partner info is
                        // loaded either way.
                        if (Settings.UsePatMode)
                        {
                            StartPatService();
                        }
                        LoadWebPartnerInfo();

                        Thread.Sleep(300);

                        //Load Caller Id
                        SplashScreen.SetStatus("Loading Caller Id");

                        Thread.Sleep(300);

                        //Load User Information
                        SplashScreen.SetStatus("Loading User Information");
                        LoadUserInfo();

                        Thread.Sleep(300);

                        //Load Multipe Menus

                        SplashScreen.SetStatus("Loading Multiple Menus");
                        LoadMultipleMenus();

                        Thread.Sleep(300);

                        //Render Stimulsoft Report

                        SplashScreen.SetStatus("Rendering Reports....");
                        RenderStimulsoftReport();

                        Thread.Sleep(300);

                        //Hide Keyboard
                        pnlwww.Visible = false;

                        //Load Employees Information
                        LoadEmployeeInfo();

                        //Start the online order links
                        LoadWebSettings();
                        // RunWorkerAsync returns at once, and the monitor runs on the
                        // BackgroundWorker's thread once web settings are loaded.
                        bgInternetMonitor.RunWorkerAsync();
                    }
                }
            }
            catch (MessageSecurityException ex)
            {
                // Message security failures are treated as a database access failure. The
                // exception and a fixed message are logged, the user is shown the message, and
                // startup returns false.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "InitializeMainForm");
                var strmsg = "MelroLor has encountered a problem and can not access the database, please call Lorrazo technical support .... ";
                ErrorManager.WriteToErrorLog("System Startup failure", strmsg, "MelroLor Startup Error");
                MessageManager.ShowMessageBox(strmsg);
                return false;
            }
            catch (Exception ex)
            {
                // Logged and swallowed: the steps after the failing one are skipped, but the
                // method still returns true.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "InitializeMainForm");
            }

            return true;
        }

        /// <summary>
        /// Copies five Dojo values from DojoSettingsProvider into Settings. If the provider throws
        /// or returns null, nothing is assigned and the error is logged.
        /// </summary>
        private void LoadDojoSettings()
        {
            try
            {
                var result = DojoSettingsProvider.LoadDojoSettings();
                Settings.DojoApiKey = result.DojoApiKey;
                Settings.DojoBaseUrl = result.DojoBaseUrl;
                Settings.DojoTerminalId = result.DojoTerminalId;
                Settings.SoftwareHouseId = result.SoftwareHouseId;
                Settings.InstallerId = result.InstallerId;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDojoSettings");
            }
        }

        private bool IsActiveByLorraZo()
        {
            return true;

        }

        /// <summary>
        /// Stores keyMap in the row whose WORKSTATION_NAME matches this machine's name
        /// case-insensitively, with a null key stored as an empty string. Returns true once the
        /// statement runs, even if no row matched, and false only without a connection. There is no
        /// catch, so database errors reach the caller.
        /// </summary>
        private bool UpdateDbMapKey(string keyMap)
        {
            if (DatabaseManager.ConnectToDataBase())
            {
                string strSql = "Update WORKSTATION SET DB_MAP_KEY=@keyMap where UPPER(WORKSTATION_NAME)=UPPER(@workstationName)";
                var command = DatabaseManager.fbcon.CreateCommand();
                command.CommandText = strSql;
                command.Parameters.AddWithValue("@keyMap", keyMap ?? string.Empty);
                command.Parameters.AddWithValue("@workstationName", Environment.MachineName);
                command.ExecuteNonQuery();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns NOTPRESENT when this machine's row exists but DB_MAP_KEY is NULL or empty. It
        /// returns an empty string when there is no connection, no matching row or an exception, so
        /// callers can tell a missing row from a missing key.
        /// </summary>
        private string GetDbMapKey()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // If several names match after upper-casing, LIMIT 1 returns just one of them.
                    string strSql = "SELECT DB_MAP_KEY FROM WORKSTATION WHERE UPPER(WORKSTATION_NAME) = UPPER(@workstationName) LIMIT 1";
                    var command = DatabaseManager.fbcon.CreateCommand();
                    command.CommandText = strSql;
                    command.Parameters.AddWithValue("@workstationName", Environment.MachineName);
                    var reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        string dBMapKey = Convert.IsDBNull(reader.GetValue(0)) ? "NOTPRESENT" : reader.GetString(0);
                        if (string.IsNullOrEmpty(dBMapKey))
                        {
                            dBMapKey = "NOTPRESENT";
                        }
                        // The reader is closed before this early return, as on the no-row path.
                        reader.Close();
                        return dBMapKey;
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors here go to the console, not to the ErrorManager log used elsewhere.
                Console.WriteLine(ex);
            }
            return string.Empty; ;
        }

        /// <summary>
        /// Builds a Shop from the first Settings row plus this machine's name, the running assembly
        /// version and the IsServer flag. Returns null when there is no connection or no row.
        /// </summary>
        private Shop FetchBusinessDetail()
        {
            Shop businessData = null;
            if (DatabaseManager.ConnectToDataBase())
            {
                string strSql = "SELECT Company_Name, COMPANY_ADDRESS, COMPANY_TEL1, POST_CODE, City FROM Settings LIMIT 1";
                var command = DatabaseManager.fbcon.CreateCommand();
                command.CommandText = strSql;
                var reader = command.ExecuteReader();
                if (reader.Read())
                {

                    businessData = new Shop()
                    {
                        Name = reader.GetString(0),
                        Address = reader.GetString(1),
                        Telephone = reader.GetString(2),
                        PostCode = reader.GetString(3),
                        City = reader.GetString(4),
                        WorkStationName = Environment.MachineName,
                        SoftwareVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                        IsServer = Settings.IsServer,
                    };
                }
                reader.Close();
            }
            return businessData;
        }

        /// <summary>
        /// Creates the ScriptManager kept in the scriptManager field for UpdateDatabase. OutDated
        /// is returned whenever CheckForUpdates reports true for the stored
        /// Settings.Software_Version against AssemblyVersion.
        /// </summary>
        private DatabaseState CheckIfDBOutDated()
        {
            scriptManager = new ScriptManager();
            if (scriptManager.CheckForUpdates(Settings.Software_Version, AssemblyVersion))
            {

                return DatabaseState.OutDated;
            }

            return DatabaseState.UpToDate;
        }

        /// <summary>
        /// Runs the update scripts through the ScriptManager left by CheckIfDBOutDated. A null
        /// field and a false result both map to Subscription_Error.
        /// </summary>
        private DatabaseState UpdateDatabase()
        {
            if (scriptManager != null && scriptManager.UpdateDatabase())
            {
                return DatabaseState.UpToDate;
            }
            else
            {
                return DatabaseState.Subscription_Error;
            }
        }

        /// <summary>
        /// The statement has no WHERE clause, so versionNo is written to VIRSION_NO in every
        /// Settings row.
        /// </summary>
        private void UpdateDatabaseStatus(string versionNo)
        {
            DatabaseManager.ExecuteUpdateStatement("UPDATE Settings set VIRSION_NO='" + versionNo + "'");
        }

        private void ManageWebOrders()
        {
            DisplayOrderDetail("ALL");
        }

        /// <summary>
        /// Shows OrdersForm modally and acts on how it closed. Yes passes the chosen order id to
        /// FillOrderInfo2Edit for editing, and Abort clears the basket and sends the order to
        /// checkout. Any other result does nothing beyond resetting ForcePayment.
        /// </summary>
        private void DisplayOrderDetail(string orderType)
        {
            try
            {
                OrdersForm displayForm = new OrdersForm();

                displayForm.OrderType = orderType;

                DialogResult res = displayForm.ShowDialog();

                // Reset after every close, so ForcePayment is only true on the Abort path below.
                Settings.ForcePayment = false;


                switch (res)
                {
                    case DialogResult.Yes:
                        Settings.Order2Edit = Convert.ToInt32(displayForm.OrderId);
                        Settings.Order4Payment = false;

                        FillOrderInfo2Edit(Settings.Order2Edit);

                        break;

                    case DialogResult.Abort:
                        // Clearbtnfunction runs first, and the order id, payment flags, charges
                        // and table set below come after it and are handed to CheckOut.
                        Clearbtnfunction(this, null);

                        Settings.Order2Edit = Convert.ToInt32(displayForm.OrderId);
                        Settings.Order4Payment = true;
                        Settings.ForcePayment = true;

                        tbMain.SelectTab("ScreenOneTab");

                        Calculated_ServiceCharges = displayForm.ServiceCharges;
                        _checkoutSurcharge = displayForm.SurCharge;

                        SelectedTableName = displayForm.TableName;
                        SelectedTableId = displayForm.TableId;

                        // displayForm.OrderType is read back here; it was set to orderType before
                        // the dialog opened.
                        CheckOut(
                             displayForm.OrderAmount,
                             displayForm.OrderType,
                             0,
                             displayForm.Discount,
                             displayForm.OrderAmount,
                             displayForm.IsCompleted);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DisplayOrderDetail in MainPage");
            }
        }

        /// <summary>
        /// Version of the executing assembly as major.minor.build.revision. CheckIfDBOutDated
        /// compares it with the stored version, and a successful update writes it back.
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        private void ManageStockLevels()
        {
            StockControlManager fStockLevels = new StockControlManager();
            fStockLevels.ShowDialog();
        }

        /// <summary>
        /// Stops the web and partner services only when the website is allowed, then drops the
        /// login form and stops the clock timer and TCP service. All steps share one try, so an
        /// exception in any step skips those after it.
        /// </summary>
        private void UnLoadAll()
        {
            try
            {
                if (Settings.WebsiteAllowed)
                {
                    StopWebAnimation();
                    Stop1NetSpaceService();
                    StopZPosService();
                    StopWebOrderService();
                    StopGrub24Service();
                    StopFrenchizeLinkService();
                    StopJEOrdersService();
                    StopPatService();
                }

                // Clearing _login makes the next UserLogin build a new MainLogin.
                _login = null;

                tmrDateTime.Stop();
                tmrDateTime.Enabled = false;

                TCPServices.StopTCPService();

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UnLoadAll");
            }
        }

        /// <summary>
        /// Reuses the same MainLogin until UnLoadAll clears it. On OK the welcome text is set on
        /// the normal, restaurant and management screens and true is returned; any other result or
        /// an exception returns false.
        /// </summary>
        private bool UserLogin()
        {
            try
            {
                if (_login == null)
                {
                    _login = new MainLogin();
                }
                if (_login.ShowDialog() == DialogResult.OK)
                {
                    _login.Hide();

                    //Set User Name for Normal Mode   
                    lblScreen1UserName.Text = "Welcome " + UserManager.CurrentUserName;

                    //Set UserName for Restaurant Mode

                    lblOrdersUserName.Text = "Welcome " + UserManager.CurrentUserName;

                    //Set UserName for Management
                    lblmanagementusername.Text = "Welcome " + UserManager.CurrentUserName;

                    return true;
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UserLogin in Main Form");
            }

            return false;
        }

        private void LoadPosWareCallerId()
        {

            // The line prefix is passed as text, and all three handlers are wired before
            // StartCallerId so events raised while starting reach them. A failed start is only
            // logged.
            posWareCallerId = new PosWareCallerId();
            posWareCallerId.LinePrefix = Settings.LinePrefix.ToString();
            posWareCallerId.RaiseErrorEvent += OnPosWareErrorEvent;
            posWareCallerId.RaiseCallStatus += OnPosWareRaiseCallStatus;
            posWareCallerId.RaiseCallData += OnPosWareRaiseCallData;
            Control.CheckForIllegalCrossThreadCalls = false;
            if (!posWareCallerId.StartCallerId())
            {
                ErrorManager.WriteToErrorLog("Pos ware Caller Id can not be started", "LoadPosWareCallerId", "");
            }



        }

        private void OnPosWareRaiseCallData(string telephoneNumber)
        {
            // Get Line number from First digit of telephone number;
            int lineNo = Convert.ToInt32(telephoneNumber.Substring(0, 1));
            if (lineNo <= 0 || lineNo > 2)
            {
                ErrorManager.WriteToErrorLog($"Invalid Posware Caller Id Line Number received {lineNo}", "", "OnPosWareRaiseCallData");
            }
            else
            {
                //String Other Number from 2 index
                string tPhoneNo = telephoneNumber.Substring(2);

                UpdateTelephoneNumber(tPhoneNo, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), lineNo - 1);
            }
        }

        /// <summary>
        /// Status changes are only logged, and no screen is updated.
        /// </summary>
        private void OnPosWareRaiseCallStatus(string callStatus)
        {

            ErrorManager.WriteToErrorLog("Posware caller id status is", callStatus, "OnPosWareRaiseCallStatus");
        }

        private void OnPosWareErrorEvent(string result)
        {

            ErrorManager.WriteToErrorLog("Posware caller id Error or Status message  is", result, "OnPosWareErrorEvent");
        }

        private void LoadCTIMeteor()
        {

            try
            {

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadCTIMeteor");
            }
        }

        private void UnLoadCTIMeteor()
        {
            try
            {

            }



            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UnLoadCTIMeteor");
            }
        }

        /// <summary>
        /// Sets CTIMeteorError for every error code but logs only communication and unexpected
        /// errors, so other codes leave no log entry.
        /// </summary>
        private void CTIMeteor_OnError(object sender, __ActiveCID_OnErrorEvent e)
        {
            try
            {
                CTIMeteorError = true;
                switch (e.nError)
                {
                    case SystemErrors.CidCommError:
                        {
                            ErrorManager.WriteToErrorLog("Com Port Communication Error", "", "CTIMeteor_OnError Communication Error");
                            break;
                        }
                    case SystemErrors.CidUnexpectedError:
                        {
                            ErrorManager.WriteToErrorLog("Com Port UnExpected Error", "", "CTIMeteor_OnError UnExpected Error");
                            break;
                        }
                }

            }

            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CTIMeteor_OnError");
            }
        }

        private void CTIMeteor_IncomingCall(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CTIMeteor_IncomingCall");
            }
        }

        /// <summary>
        /// Drops the first digit when it equals Settings.LinePrefix, and a prefix below 0 turns
        /// this off. With prefix 9, 901234 becomes 01234, while 801234 comes back unchanged. An
        /// empty string is returned as is. A null input, or a first character that is not a digit,
        /// throws inside the try, is logged and yields an empty string.
        /// </summary>
        private string RemoveLinePrefix(string PhoneNumber)
        {
            try
            {
                {
                    //remove line prefix if Added to calling line
                    if (PhoneNumber.Length > 0 && Settings.LinePrefix > -1 && Convert.ToInt16(PhoneNumber.Substring(0, 1)) == Settings.LinePrefix)
                    {
                        PhoneNumber = PhoneNumber.Substring(1);
                    }

                    return PhoneNumber;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "RemoveLinePrefix");
            }
            return "";
        }

        /// <summary>
        /// Copies every character except '-', so 12-34-56 becomes 123456. A null input throws
        /// inside the try, and the method returns null after logging.
        /// </summary>
        private string RemoveHyphens(string strNumber)
        {
            string strUpdatedStr = null;
            try
            {
                {
                    string strUpdatedStrnormal = "";
                    for (short i = 0; i < strNumber.Length; i++)
                    {
                        string strChar = strNumber.Substring(i, 1);

                        if (strChar == "-")
                        {
                            if (strUpdatedStrnormal == null)
                            {
                                strUpdatedStrnormal = "";
                            }
                            continue;
                        }
                        strUpdatedStrnormal = strUpdatedStrnormal + strChar;
                    }

                    strUpdatedStr = strUpdatedStrnormal;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "RemoveHyphens");
            }

            return strUpdatedStr;
        }

        /// <summary>
        /// Logs, then inserts one PHONECALLHISTORY row. Phone number and status are bound
        /// parameters, with null turned into an empty string. The current local time (yyyy/MM/dd
        /// HH:mm:ss), customer id and line number are written into the SQL text. With no connection
        /// nothing is inserted, and failures are logged, not thrown.
        /// </summary>
        private void LogCallHistory(string PhoneNumber, string CallStatus, int CustomerId, int LineNo)
        {
            try
            {
                ErrorManager.WriteToErrorLog($"Logging call history for phone number {PhoneNumber} at line {LineNo} ", "", "LogCallHistory");
                if (DatabaseManager.ConnectToDataBase())
                {
                    var command = new NpgsqlCommand("INSERT INTO PHONECALLHISTORY(PHONE_NUMBER,CALL_TIME,CALL_STATUS,CUSTOMER_ID,LINE_NUMBER) values(@phoneNumber,'" +
                        DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "',@callStatus," + CustomerId + "," + LineNo + ") ", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("@phoneNumber", PhoneNumber ?? string.Empty);
                    command.Parameters.AddWithValue("@callStatus", CallStatus ?? string.Empty);

                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LogCallHistory");
            }
        }

    }
}
