/*
 * Handles caller-ID input and loads start-up settings for the main form. A window message with a
 * fixed id goes from DefWndProc to OnDeviceMsg. That method reads the caller number through the
 * device library, trims it with FilterPhoneNumber and passes it to UpdateCallData, which shows it
 * on the configured line button, logs it and, if it is not blank, calls BroadCastCallerId.
 * Broadcasting and line clearing run on two BackgroundWorker instances that share the
 * CurrentPhoneNumber and CurrentLineNumber fields: the starter methods set these fields, the
 * DoWork handlers read them and send pipe-delimited messages to every other configured
 * workstation, and the completion handlers reset them. LoadSystemSettings and LoadSpecialOffers
 * copy SETTINGS table rows into Settings and into form controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MelroLor.Devices.CallerId.ArTech;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Delivery;
using MelroLor.SharedObjects.Models;
using MelroLor.SharedObjects.Models.Enumerations;
using EasyPosButtonLib;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Sends a caller number to other workstations without blocking the caller. The values
        /// reach the worker through the shared fields, not through RunWorkerAsync's argument, so
        /// they must be set before the worker is started.
        /// </summary>
        private void BroadCastCallerId(string PhoneNumber, int lineNumber)
        {
            try
            {
                if (!bgTCPService.IsBusy)
                {

                    ErrorManager.WriteToErrorLog(string.Format("Broadcasting number {0} on line number {1}", PhoneNumber, lineNumber), "", "BroadCastCallerId in Main Page");

                    CurrentPhoneNumber = PhoneNumber;
                    CurrentLineNumber = lineNumber;

                    // If a broadcast is still running, this call is dropped and only logged, not
                    // queued, so a second call that arrives quickly is never sent.
                    bgTCPService.RunWorkerAsync();
                }
                else
                {
                    ErrorManager.WriteToErrorLog("Can not broad cast caller id as Tcp service is busy", PhoneNumber, "BroadCastCallerId in Main Page");
                }
            }

            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "BroadCastCallerId in Main Page");
            }
        }
        /// <summary>
        /// Same hand-off pattern for clearing a line on other workstations. CurrentLineNumber is
        /// also read by the broadcast worker, so both workers share this one field. When the
        /// refresh worker is busy, the request is silently ignored.
        /// </summary>
        private void RefreshTCPLines(int LineNo)
        {
            try
            {
                if (!bgRefreshTCPLines.IsBusy)
                {
                    CurrentLineNumber = LineNo;
                    bgRefreshTCPLines.RunWorkerAsync();
                }

            }

            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "RefreshTCPLines in Main Page");
            }
        }
        /// <summary>
        /// Handles one incoming call: shows the number, broadcasts it, records it as answered on
        /// the configured line and switches to the customer tab. Any exception, such as a bad line
        /// index, skips the remaining steps and is only logged.
        /// </summary>
        private void UpdateCallData(string PhoneNumber)
        {
            try
            {
                buttontelephone[Settings.CallerIdLineNo - 1].Text = PhoneNumber;

                // Whitespace-only numbers are still shown and logged but are not broadcast.
                if (PhoneNumber.Trim() != "")
                {
                    BroadCastCallerId(PhoneNumber.Trim(), Settings.CallerIdLineNo);
                }

                LogCallHistory(PhoneNumber, "ANSWERED", 1, Settings.CallerIdLineNo);

                // SetCustomerTab touches controls, so it is marshalled to the UI thread when this
                // runs elsewhere. Invoke waits until it has finished.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(SetCustomerTab));
                }
                else
                {
                    SetCustomerTab();
                }
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "UpdateCallData");
            }
        }

        private int SelectedLine { get; set; }

        /// <summary>
        /// Reads the special-offer position from SETTINGS into specialofferposition. If no row has
        /// a value, the field keeps whatever it held before.
        /// </summary>
        private void LoadSpecialOffers()
        {
            try
            {
                //SELECT THE SETTINGS ITEMS

                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader sqlCmdStatus = new NpgsqlCommand("SELECT a.SPEICIALOFFERPOSITION FROM SETTINGS a", DatabaseManager.fbcon).ExecuteReader();
                    while (sqlCmdStatus.Read())
                    {
                        // A DBNull value is not null, but its ToString is empty, so null columns
                        // are skipped by the second test. With several rows, the last non-empty
                        // one wins. A non-numeric value makes Convert.ToInt32 throw, and that is
                        // logged below.
                        if (sqlCmdStatus[0] != null && sqlCmdStatus[0].ToString() != "")
                        {
                            specialofferposition = Convert.ToInt32(sqlCmdStatus[0].ToString());
                        }
                    }
                    sqlCmdStatus.Close();
                }
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "LoadSecialOffers");
            }
        }
        /// <summary>
        /// Copies every SETTINGS row into Settings, the form title and several controls, then fills
        /// the year list. If there are several rows, each one overwrites the last and
        /// CreateTelLineButton and CreateAreaCodeButtons run once per row.
        /// </summary>
        private void LoadSystemSettings()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {

                    // Columns are read by name, except the company name, which is taken by ordinal
                    // 1 and so depends on the table's column order.
                    NpgsqlDataReader sqlCmdStatus = new NpgsqlCommand(@"SELECT *  FROM SETTINGS a", DatabaseManager.fbcon).ExecuteReader();
                    while (sqlCmdStatus.Read())
                    {

                        string CoName = sqlCmdStatus[1].ToString();
                        Text = CoName;
                        Settings.Company_Name = CoName;
                        Settings.Company_PostCode = sqlCmdStatus["POST_CODE"].ToString();
                        Settings.Company_Telephone = sqlCmdStatus["COMPANY_TEL1"].ToString();
                        // A null version is stored as "0" rather than an empty string.
                        Settings.Software_Version = DBNull.Value.Equals(sqlCmdStatus["VIRSION_NO"]) ? "0" : Convert.ToString(sqlCmdStatus["VIRSION_NO"]);
                        
                        Settings.Company_Gre = sqlCmdStatus["SOURCEGRE"].ToString();
                        Settings.Company_Grn = sqlCmdStatus["SOURCEGRN"].ToString();
                        Settings.DistanceMatrixApi = sqlCmdStatus["DISTANCE_MATRIX_API"].ToString();
                        Settings.LogoPath = sqlCmdStatus["LOGO_PATH"].ToString();
                        // PostCodeApiUrl is only overwritten when the column has a value;
                        // otherwise it keeps its previous setting.
                        if (!DBNull.Value.Equals(sqlCmdStatus["POSTCODE_API_URL"]))
                        {
                            Settings.PostCodeApiUrl = sqlCmdStatus["POSTCODE_API_URL"].ToString();
                        }
                        labelCustom1.Text = sqlCmdStatus["CUSTOM1"].ToString();
                        label1Custom2.Text = sqlCmdStatus["CUSTOM2"].ToString();
                        labelCustom3.Text = sqlCmdStatus["CUSTOM3"].ToString();
                        // NOTELLINES and OrderStartNo have no null check. Convert.ToInt32 of
                        // DBNull throws InvalidCastException, which stops all later assignments in
                        // this row and jumps to the catch.
                        NoTelLines = Convert.ToInt32(sqlCmdStatus["NOTELLINES"]);
                        Settings.OrderStartNo = Convert.ToInt32(sqlCmdStatus["OrderStartNo"]);

                        CreateTelLineButton();


                        // When AREA_CODE is null, all four codes become empty. Otherwise each
                        // column is read on its own, with a null becoming "". The inner AREA_CODE
                        // null test can therefore only see a value.
                        String[] ztareacodes = DBNull.Value.Equals(sqlCmdStatus["AREA_CODE"]) ? new[] { "", "", "", "" } : new[]
                        {
                                            DBNull.Value.Equals(sqlCmdStatus["AREA_CODE"]) ? "" : Convert.ToString(sqlCmdStatus["AREA_CODE"]),
                                            DBNull.Value.Equals(sqlCmdStatus["AREA_CODE2"]) ? "" : Convert.ToString(sqlCmdStatus["AREA_CODE2"]),
                                            DBNull.Value.Equals(sqlCmdStatus["AREA_CODE3"]) ? "" : Convert.ToString(sqlCmdStatus["AREA_CODE3"]),
                                            DBNull.Value.Equals(sqlCmdStatus["AREA_CODE4"]) ? "" : Convert.ToString(sqlCmdStatus["AREA_CODE4"])
                        };

                        // The && short-circuits, so Convert.ToBoolean only sees non-null values
                        // and a null column reads as false. The optional flags below follow the
                        // same pattern.
                        Settings.CheckTelDigits = !DBNull.Value.Equals(sqlCmdStatus["CHECK_TEL_DIGITS"]) && Convert.ToBoolean(sqlCmdStatus["CHECK_TEL_DIGITS"]);
                        CreateAreaCodeButtons(ztareacodes);

                        // USER_LOGIN and FORCE_RELOGIN are converted directly, so a null in either
                        // throws and stops loading, as with NOTELLINES.
                        Settings.ForceLogin4FirstOrder = Convert.ToBoolean(sqlCmdStatus["USER_LOGIN"]);
                        Settings.ForceReLogin4EachOrder = Convert.ToBoolean(sqlCmdStatus["FORCE_RELOGIN"]);
                        Settings.ForcePayment = !DBNull.Value.Equals(sqlCmdStatus["FORCE_PAYMENT"]) && Convert.ToBoolean(sqlCmdStatus["FORCE_PAYMENT"]);
                        Settings.ForceCutomerDetail =
                            !DBNull.Value.Equals(sqlCmdStatus["FORCE_CUSTOMER_DETAIL"]) &&
                            Convert.ToBoolean(sqlCmdStatus["FORCE_CUSTOMER_DETAIL"]);
                        Settings.DefaultPostCode = Convert.ToString(sqlCmdStatus["DEFAULT_POSTCODE"]);
                        // Convert.ToString of DBNull gives an empty string, so a null AREA_CODE
                        // leaves the telephone box empty rather than throwing.
                        Settings.DefaultAreaCode = Convert.ToString(sqlCmdStatus["AREA_CODE"]);
                        txtPostCode.Text = Settings.DefaultPostCode;
                        txtTelNumber.Text = Settings.DefaultAreaCode;

                        // This block of permission flags mixes guarded and unguarded reads. Only
                        // PP_CANCEL_ORDER, PP_REFUND_ORDER, PP_CHANGEPRICE, PP_TIMESHEET and
                        // PP_GENERALITEM tolerate nulls; a null in any of the others aborts the
                        // load.
                        Settings.PWDriver_Analysis = Convert.ToBoolean(sqlCmdStatus["PP_DRIVER_ANAL"]);
                        Settings.PWDriver_Screen = Convert.ToBoolean(sqlCmdStatus["PP_DRIVER_SCREEN_BTN"]);
                        Settings.PWDriver_Payment = Convert.ToBoolean(sqlCmdStatus["PP_DRIVER_PAYMENT_BTN"]);
                        Settings.PW_EditCustomer = Convert.ToBoolean(sqlCmdStatus["PP_EDITCUSTOMER"]);
                        Settings.PW_DeleteCustomer = Convert.ToBoolean(sqlCmdStatus["PP_DELETECUSTOMER"]);
                        Settings.PWEditOrder = Convert.ToBoolean(sqlCmdStatus["PP_EDIT_ORDER"]);
                        Settings.PWCancel_Order = Convert.ToBoolean(DBNull.Value.Equals(sqlCmdStatus["PP_CANCEL_ORDER"]) ? false : sqlCmdStatus["PP_CANCEL_ORDER"]);
                        Settings.PWRefund_Order = Convert.ToBoolean(DBNull.Value.Equals(sqlCmdStatus["PP_REFUND_ORDER"]) ? false : sqlCmdStatus["PP_REFUND_ORDER"]);
                        Settings.PW_Discount = Convert.ToBoolean(sqlCmdStatus["PP_DISCOUNT"]);
                        // The fallback is 0 rather than false, and Convert.ToBoolean(0) is false,
                        // so null and zero both disable this flag and any other number enables it.
                        Settings.PW_PriceChange = Convert.ToBoolean(DBNull.Value.Equals(sqlCmdStatus["PP_CHANGEPRICE"]) ? 0 : sqlCmdStatus["PP_CHANGEPRICE"]);
                        Settings.PWData_Export = Convert.ToBoolean(sqlCmdStatus["PP_EXPORT_DATA"]);
                        Settings.PWOverall_Reports = Convert.ToBoolean(sqlCmdStatus["PP_TAKINGS"]);
                        Settings.PWSetup = Convert.ToBoolean(sqlCmdStatus["PP_MANAGEMENT"]);
                        Settings.Prompt4DeliveryCharges = !DBNull.Value.Equals(sqlCmdStatus["PROMPT_DELIVERY_CHARGES"]) && Convert.ToBoolean(sqlCmdStatus["PROMPT_DELIVERY_CHARGES"]);
                        Settings.PWTimesheets = !DBNull.Value.Equals(sqlCmdStatus["PP_TIMESHEET"]) && Convert.ToBoolean(sqlCmdStatus["PP_TIMESHEET"]);
                        Settings.PWGeneralItem = !DBNull.Value.Equals(sqlCmdStatus["PP_GENERALITEM"]) && Convert.ToBoolean(sqlCmdStatus["PP_GENERALITEM"]);
                        // Order-type labels fall back to fixed upper-case defaults when the column
                        // is null.
                        Settings.Delivery_Desc =
                            Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["DELIVERY_DESC"]) ? "DELIVERY" : sqlCmdStatus["DELIVERY_DESC"]);
                        Settings.Collection_Desc =
                           Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["COLLECTION_DESC"]) ? "COLLECTION" : sqlCmdStatus["COLLECTION_DESC"]);
                        Settings.Takeaway_Desc =
                        Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["TAKEAWAY_DESC"]) ? "TAKEAWAY" : sqlCmdStatus["TAKEAWAY_DESC"]);
                        Settings.EatIn_Desc =
                         Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["EATIN_DESC"]) ? "EATIN" : sqlCmdStatus["EATIN_DESC"]);
                        Settings.WebDelivery_Desc =
                        Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["INTERNET_DESC"]) ? "WEB DEL" : sqlCmdStatus["INTERNET_DESC"]);
                        Settings.WebCollection_Desc =
                        Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["NET_COL_DESC"]) ? "WEB COL" : sqlCmdStatus["NET_COL_DESC"]);
                        Settings.DisplayPrevOrders = Convert.ToBoolean(sqlCmdStatus["DISPLAY_PRE_ORDERS"]);

                        Settings.DisableGeneraltem = !DBNull.Value.Equals(sqlCmdStatus["DISABLE_GENERAL_ITEM"]) && Convert.ToBoolean(sqlCmdStatus["DISABLE_GENERAL_ITEM"]);
                        // A null default payment method for each order type becomes "CASH".
                        Settings.TakeawayDefaultPayment = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["TW_DEF_PAY_METHOD"]) ? "CASH" : sqlCmdStatus["TW_DEF_PAY_METHOD"]);
                        Settings.CollectionDefaultPayment = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["COL_DEF_PAY_METHOD"]) ? "CASH" : sqlCmdStatus["COL_DEF_PAY_METHOD"]);
                        Settings.DeliveryDefaultPayment = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["DEL_DEF_PAY_METHOD"]) ? "CASH" : sqlCmdStatus["DEL_DEF_PAY_METHOD"]);
                        Settings.EatInDefaultPayment = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["EAT_IN_DEF_PAY_METHOD"]) ? "CASH" : sqlCmdStatus["EAT_IN_DEF_PAY_METHOD"]);
                        // Start and finish both default to "11:00:00", so a row with neither set
                        // gets identical times.
                        Settings.StartTime = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["START_TIME"]) ? "11:00:00" : sqlCmdStatus["START_TIME"]);
                        Settings.EndTime =
                            Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["FINISH_TIME"]) ? "11:00:00" : sqlCmdStatus["FINISH_TIME"]);
                        // Grid origin and scale default to 0 when null.
                        Settings.AZGRE = Convert.ToInt32(DBNull.Value.Equals(sqlCmdStatus["ATGRIDEAST"]) ? 0 : sqlCmdStatus["ATGRIDEAST"]);
                        Settings.AZGRN = Convert.ToInt32(DBNull.Value.Equals(sqlCmdStatus["AZGRIDNORTH"]) ? 0 : sqlCmdStatus["AZGRIDNORTH"]);
                        Settings.GridScale = Convert.ToDouble(DBNull.Value.Equals(sqlCmdStatus["GRID_SCALE"]) ? 0 : sqlCmdStatus["GRID_SCALE"]);

                        // A null SMS setting becomes an empty string, never null.
                        Settings.SMS_UserName = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["TEXT_MSG_USERNAME"]) ? "" : sqlCmdStatus["TEXT_MSG_USERNAME"]);
                        Settings.SMS_Password = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["TEXT_MSG_PW"]) ? "" : sqlCmdStatus["TEXT_MSG_PW"]);
                        Settings.SMS_URL = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["TEXT_MSG_URL"]) ? "" : sqlCmdStatus["TEXT_MSG_URL"]);
                        Settings.SMS_Company = Convert.ToString(DBNull.Value.Equals(sqlCmdStatus["TEXT_MSG_SENDER"]) ? "" : sqlCmdStatus["TEXT_MSG_SENDER"]);

                        Settings.AutoDetectOffers = !DBNull.Value.Equals(sqlCmdStatus["AUTO_DETECT_OFFERS"]) && Convert.ToBoolean(sqlCmdStatus["AUTO_DETECT_OFFERS"]);
                        Settings.PromptforDetectedOffer = !DBNull.Value.Equals(sqlCmdStatus["PROMPT_FOR_OFFER"]) && Convert.ToBoolean(sqlCmdStatus["PROMPT_FOR_OFFER"]);
                        Settings.PromptZReportSaveAction = !DBNull.Value.Equals(sqlCmdStatus["PROMPT_SAVE_ZREPORT"]) && Convert.ToBoolean(sqlCmdStatus["PROMPT_SAVE_ZREPORT"]);
                        Settings.FlagOrders = !DBNull.Value.Equals(sqlCmdStatus["FLAG_ORDERS"]) && Convert.ToBoolean(sqlCmdStatus["FLAG_ORDERS"]);
                        Settings.ResetOrderAfterZ = !DBNull.Value.Equals(sqlCmdStatus["RESET_ORDER_AFTERZ"]) && Convert.ToBoolean(sqlCmdStatus["RESET_ORDER_AFTERZ"]);
                        Settings.SplitServiceCharges = !DBNull.Value.Equals(sqlCmdStatus["SPLIT_SERVICE_CHARGES"]) && Convert.ToBoolean(sqlCmdStatus["SPLIT_SERVICE_CHARGES"]);
                        Settings.PromptForGuests = !DBNull.Value.Equals(sqlCmdStatus["PROMPT_FOR_GUESTS"]) && Convert.ToBoolean(sqlCmdStatus["PROMPT_FOR_GUESTS"]);
                        Settings.AutoClearTables = !DBNull.Value.Equals(sqlCmdStatus["AUTO_CLEAR_TABLE"]) && Convert.ToBoolean(sqlCmdStatus["AUTO_CLEAR_TABLE"]);
                        // A null service charge gives 0 percent; otherwise the stored number is
                        // used as is.
                        Settings.ServiceChargesPercent = DBNull.Value.Equals(sqlCmdStatus["SERVICE_CHARGE"]) ? 0 : Convert.ToDouble(sqlCmdStatus["SERVICE_CHARGE"]);
                        Settings.UseTables = !DBNull.Value.Equals(sqlCmdStatus["USE_TABLES"]) && Convert.ToBoolean(sqlCmdStatus["USE_TABLES"]);
                        Settings.ExcluedeServiceCharges = !DBNull.Value.Equals(sqlCmdStatus["EXC_SC_DISC"]) && Convert.ToBoolean(sqlCmdStatus["EXC_SC_DISC"]);

                        // A new calculator is created for each row and kept in the field after
                        // loading. Here it is used only to map the stored charge-type code.
                        deliveryChargeCalculator = new DeliveryChargeCalculator();

                        // A null type selects DeliveryChargeType.Custom. Otherwise the integer
                        // code is passed to WhichDeliveryChargeApplicable to pick the type.
                        Settings.ActiveDeliveryChargeType = DBNull.Value.Equals(sqlCmdStatus["DEL_CHARGE_TYPE"]) ? DeliveryChargeType.Custom : deliveryChargeCalculator.WhichDeliveryChargeApplicable(Convert.ToInt32(sqlCmdStatus["DEL_CHARGE_TYPE"]));
                        // ToString on DBNull yields "", so these two messages become empty rather
                        // than null when unset.
                        Settings.Min_Order_Charge_Message = sqlCmdStatus["MINORDERMSG"].ToString();
                        Settings.Print_Free_DelMessage_Receipt = sqlCmdStatus["FREE_DEL_LINE"].ToString();

                        Settings.GroupReceiptItems = !DBNull.Value.Equals(sqlCmdStatus["GROUP_RECEIPT_ITEMS"]) && Convert.ToBoolean(sqlCmdStatus["GROUP_RECEIPT_ITEMS"]);
                        Settings.CalculateDirectDistance =
                            !DBNull.Value.Equals(sqlCmdStatus["CALCULATE_DIRECT_DISTANCE"]) &&
                            Convert.ToBoolean(sqlCmdStatus["CALCULATE_DIRECT_DISTANCE"]);
                        Settings.RoundDeliveryOrders =
                            !DBNull.Value.Equals(sqlCmdStatus["ROUND_DELIVERY_ORDER"]) && Convert.ToBoolean(sqlCmdStatus["ROUND_DELIVERY_ORDER"]);
                        Settings.RoundCollectionOrders =
                            !DBNull.Value.Equals(sqlCmdStatus["ROUND_COLLECTION_ORDER"]) && Convert.ToBoolean(sqlCmdStatus["ROUND_COLLECTION_ORDER"]);
                        Settings.RoundTakeawayOrders =
                            !DBNull.Value.Equals(sqlCmdStatus["ROUND_TAKEAWAY_ORDER"]) && Convert.ToBoolean(sqlCmdStatus["ROUND_TAKEAWAY_ORDER"]);
                        Settings.RoundEatInOrders =
                            !DBNull.Value.Equals(sqlCmdStatus["ROUND_EATIN_ORDER"]) && Convert.ToBoolean(sqlCmdStatus["ROUND_EATIN_ORDER"]);
                        Settings.UseDistanceMatrix =
                            !DBNull.Value.Equals(sqlCmdStatus["USE_DISTANCE_MATRIX"]) &&
                            Convert.ToBoolean(sqlCmdStatus["USE_DISTANCE_MATRIX"]);

                        Settings.UseLogo = !DBNull.Value.Equals(sqlCmdStatus["USE_LOGO"]) && Convert.ToBoolean(sqlCmdStatus["USE_LOGO"]);

                        // The general-item button is enabled or disabled to match the flag loaded
                        // just above.
                        btnGenItem.Enabled = !Settings.DisableGeneraltem;

                    }
                    sqlCmdStatus.Close();
                }
                // Adds every year from 1950 up to the current year, which is current year minus
                // 1949 entries. This runs even when ConnectToDataBase returns false, but is
                // skipped if any read above threw.
                int endYear = DateTime.Today.Year;

                for (int year = 1950; year <= endYear; year++)
                    yyyyBox.Items.Add(year);

                SetLicenseKey();
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "LoadSystemSettings");
            }
        }

        private void SetLicenseKey()
        {
        }

        /// <summary>
        /// Encodes the text's UTF-8 bytes as Base64. For example, "ab" is the bytes 0x61 0x62,
        /// which gives "YWI=".
        /// </summary>
        private string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Catches one specific message id and passes its wParam and lParam to OnDeviceMsg. That
        /// message is not passed on to the base handler; all others are.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (m.Msg == 0x4B4)
            {
                OnDeviceMsg(m.WParam, m.LParam);
            }
            else
                base.DefWndProc(ref m);
        }

        /// <summary>
        /// Splits wParam into an event code in the low 16 bits and a unit number above them, then
        /// acts on two of the codes; all other codes are ignored.
        /// </summary>
        private void OnDeviceMsg(IntPtr wParam, IntPtr lparam)
        {
            // For example, wParam 0x00020009 (131081) gives wp 131081 % 65536 = 9 and unitno
            // 131081 / 65536 = 2.
            int wp = wParam.ToInt32() % 65536;
            int unitno = wParam.ToInt32() / 65536;


            switch (wp)
            {
                case 7:
                    {
                        var ver = new StringBuilder(32);
                        // The library fills a 32-character buffer for the given unit.
                        InteropDeclarations.AD101_GetCPUVersion(unitno, ver);
                    }
                    break;

                case 9:
                    {
                        // Each buffer holds up to 128 characters filled by AD101_GetCallerID. Only
                        // the number is passed on; the name and message are not used here.
                        var num = new StringBuilder(128);
                        var nam = new StringBuilder(128);
                        var mesg = new StringBuilder(128);

                        InteropDeclarations.AD101_GetCallerID(unitno, num, nam, mesg);

                        var phonenumb = FilterPhoneNumber(num.ToString());
                        // Runs on the thread that handles window messages, so UpdateCallData is
                        // entered from the form's own message loop.
                        UpdateCallData(phonenumb);

                    }
                    break;
            }
        }
        /// <summary>
        /// Shortens numbers longer than 11 characters to the 11 characters starting at the first
        /// "0". For example, "9901234567890" (13 chars) has its first "0" at index 2, and 2 + 11 =
        /// 13 fits, so the result is "01234567890". Shorter input, input with no "0", or a "0" too
        /// close to the end is returned unchanged. A null argument throws on Length.
        /// </summary>
        public string FilterPhoneNumber(string number)
        {
            if (number.Length > 11)
            {
                var ind = number.IndexOf("0", StringComparison.CurrentCulture);

                if (ind >= 0 && ind + 11 <= number.Length)
                {
                    number = number.Substring(ind, 11);
                }
            }

            return number;
        }

        /// <summary>
        /// Sends "CALLERID|line|number" to the TCPService endpoint of every configured workstation
        /// except this one. It only does so when network caller ID is enabled; otherwise the worker
        /// ends at once.
        /// </summary>
        private void bgTCPService_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (Settings.NetworkCallerId)
                {
                    for (int i = 0; i < Settings._workstation.Count; i++)
                    {
                        // Skips this machine by comparing names without regard to case, so it does
                        // not send to itself.
                        if (String.Equals(Environment.MachineName, Settings._workstation[i].Name, StringComparison.CurrentCultureIgnoreCase))
                            continue;

                        string remoteAddress = "tcp://" + Settings._workstation[i].Name + ":" +
                                                       Settings._workstation[i].PortNo + "/TCPService";

                        TCPServices.BroadCastCallerId("CALLERID|" + CurrentLineNumber + "|" + CurrentPhoneNumber, remoteAddress);
                        // The address is logged only after its send returns without throwing.
                        MelroLor.SharedObjects.ErrorManager.WriteToErrorLog(remoteAddress, "", "bgTCPService_DoWork");
                    }
                }

            }
            catch (Exception error)
            {
                // The try wraps the whole loop, so an exception from one workstation stops sends
                // to all workstations after it.
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "bgTCPService_DoWork");
            }
        }

        /// <summary>
        /// Clears the number after the broadcast finishes, so a later broadcast never resends a
        /// stale value. CurrentLineNumber is left as it was.
        /// </summary>
        private void bgTCPService_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CurrentPhoneNumber = "";
        }

        private void bgTCPService_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Tells other workstations to clear the stored line by sending "CLEARELINE|line|0000".
        /// Self-exclusion here uses ToUpper equality instead of the case-insensitive comparison
        /// used by the broadcast worker.
        /// </summary>
        private void bgRefreshTCPLines_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (Settings.NetworkCallerId)
                {
                    for (int i = 0; i < Settings._workstation.Count; i++)
                    {
                        if (Environment.MachineName.ToUpper() == Settings._workstation[i].Name.ToUpper())
                            continue;

                        string remoteAddress = "tcp://" + Settings._workstation[i].Name + ":" +
                                                       Settings._workstation[i].PortNo + "/TCPService";

                        TCPServices.BroadCastCallerId("CLEARELINE|" + CurrentLineNumber + "|0000", remoteAddress);
                    }
                }

            }
            catch (Exception error)
            {
                // As with the broadcast worker, one failing workstation ends the loop for all
                // workstations after it.
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "bgRefreshTCPLines_DoWork in Main Page");
            }
        }

        private void bgRefreshTCPLines_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Resets the shared line field to -1 once the clear has been sent. The broadcast
            // worker also reads this field.
            CurrentLineNumber = -1;
        }
    }
}
