/*
 * Loads this machine's workstation configuration from the WORKSTATION table into the static
 * Settings class and shows or hides main-form buttons to match it. LoadWorkstationInfo first
 * rebuilds the list of every workstation with its name and TCP port. It then reads the single row
 * whose name matches the machine name and copies its printer, report, display, caller-id, cash
 * drawer and payment settings. Some columns get a default when null; the rest are converted
 * directly, so a null there throws. Any exception is logged, and settings assigned before the
 * failure stay in place.
 */
#region Namespaces
using EasyPosButtonLib;
using MelroLor.SharedObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using QRCoder;
#endregion

namespace MelroLor.Forms
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs only when the database connection succeeds. It needs the btn* controls to exist
        /// already, because it sets their Visible flags while reading the row.
        /// </summary>
        private void LoadWorkstationInfo()
        {
            try
            {
                // If the connection fails, the method returns without a message and without
                // changing any setting.
                if (DatabaseManager.ConnectToDataBase() == true)
                {
                    // A new list replaces the old one, so calling this again does not duplicate
                    // entries. It is filled even when this machine has no matching row.
                    Settings._workstation = new List<Settings.WorkstationInfo>();
                    // Npgsql allows only one open reader per connection. This reader must be
                    // closed, which the using block ensures, before the second command runs on the
                    // same connection.
                    using (NpgsqlDataReader reader = new NpgsqlCommand
                     ("SELECT WORKSTATION_NAME,WORKSTATION_TCP_PORT FROM WORKSTATION", DatabaseManager.fbcon).ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Settings.WorkstationInfo ws = new Settings.WorkstationInfo();
                            // A null name is stored as "INVALID" and a null port as "1501".
                            // Neither null aborts the loop.
                            ws.Name = (DBNull.Value.Equals(reader.GetValue(0)) == true ? "INVALID" : reader.GetValue(0).ToString());
                            ws.PortNo = (DBNull.Value.Equals(reader.GetValue(1)) == true ? "1501" : reader.GetValue(1).ToString());
                            Settings._workstation.Add(ws);
                        }
                        reader.Close();
                    }
                    NpgsqlCommand wsCmd = new NpgsqlCommand
                     ("SELECT * FROM WORKSTATION AS a where UPPER(a.WORKSTATION_NAME) = UPPER(@name)", DatabaseManager.fbcon);
                    // The station is found by machine name, in any case. If several rows share that
                    // name, only the first one returned is used.
                    wsCmd.Parameters.AddWithValue("@name", Environment.MachineName);
                    using (NpgsqlDataReader m_rd = wsCmd.ExecuteReader())
                    {
                        if (m_rd.Read())
                        {
                            // Id, name and most later columns have no null check. A null in any of
                            // them makes Convert throw and sends control to the catch.
                            Settings.WorkStation_Id = Convert.ToInt32(m_rd["WORKSTATION_ID"]);
                            Settings.WorkStation_Name = Convert.ToString(m_rd["WORKSTATION_NAME"]);

                            // ToString on a DBNull value yields an empty string, so null receipt
                            // and label printer names become "" rather than throwing.
                            Settings.Receipt_Version = m_rd["RECEIPT_VERSION"].ToString();
                            Settings.Default_Receipt_Printer = m_rd["RECEIPT_PRINTER_NAME"].ToString();
                            Settings.Label_Receipt_Printer_1 = m_rd["LABEL_PRN_NAME"].ToString();
                            Settings.Label_Receipt_Printer_2 = m_rd["LABEL_PRN_NAME_2"].ToString();

                            // The map type is stored upper-case, whatever case the column holds.
                            Settings.Map_Type = m_rd["MAP_TYPE"].ToString().ToUpper();

                            // Kitchen printer names are upper-cased, unlike the receipt and label
                            // printer names above.
                            Settings.Kitchen_Printer_1 = m_rd["PRINTER1_NAME"].ToString().ToUpper();
                            Settings.Kitchen_Printer_2 = m_rd["PRINTER2_NAME"].ToString().ToUpper();
                            Settings.Kitchen_Printer_3 = m_rd["PRINTER3_NAME"].ToString().ToUpper();
                            Settings.Kitchen_Printer_4 = m_rd["PRINTER4_NAME"].ToString().ToUpper();

                            // Copy counts and full-order flags have no null fallback. One null
                            // here stops the loading of every setting below.
                            Settings.Printer1Copies = Convert.ToInt16(m_rd["SECOND_PRN_NC"]);
                            Settings.Printer2Copies = Convert.ToInt16(m_rd["SECOND_PRN2_NC"]);
                            Settings.Printer3Copies = Convert.ToInt16(m_rd["SECOND_PRN3_NC"]);
                            Settings.Printer4Copies = Convert.ToInt16(m_rd["SECOND_PRN4_NC"]);
                            Settings.Printer1FullOrder = Convert.ToBoolean(m_rd["PR1_FULL_ORDER"]);
                            Settings.Printer2FullOrder = Convert.ToBoolean(m_rd["PR2_FULL_ORDER"]);
                            Settings.Printer3FullOrder = Convert.ToBoolean(m_rd["PR3_FULL_ORDER"]);
                            Settings.Printer4FullOrder = Convert.ToBoolean(m_rd["PR4_FULL_ORDER"]);
                            Settings.PrompBeforeKitchenPrint = Convert.ToBoolean(m_rd["PROMPT_BEFORE_PRINT2"]);

                            Settings.ShowAllOrderListButton = Convert.ToBoolean(m_rd["INC_LIST_ALL_ORDERS"]);
                            Settings.ShowDeliveryOrderListButton = Convert.ToBoolean(m_rd["INC_DEL_LIST"]);
                            Settings.ShowCollectionOrderListButton = Convert.ToBoolean(m_rd["INC_COL_LIST"]);
                            Settings.ShowTakeawayOrderListButton = Convert.ToBoolean(m_rd["INC_TW_LIST"]);
                            Settings.ShowEatInOrderListButton = Convert.ToBoolean(m_rd["INC_EAT_LIST"]);
                            Settings.ShowDriverAnalysis = Convert.ToBoolean(m_rd["INC_DRIVER_ANALYSIS"]);
                            Settings.ShowDriverPayment = Convert.ToBoolean(m_rd["DRIVER_PAYMENT"]);
                            Settings.ShowDriverAssignment = Convert.ToBoolean(m_rd["INC_ASSIGN_DRIVERS"]);
                            Settings.ShowOverAllReports = Convert.ToBoolean(m_rd["INC_TAKINGS"]);

                            Settings.ShowFindCustomer = Convert.ToBoolean(m_rd["INC_FIND_CUSTOMERS"]);
                            Settings.ShowKitchButtons = Convert.ToBoolean(m_rd["INC_KITCHEN_BTN"]);
                            // Optional flags use the same pattern: a null is replaced by false
                            // before Convert.ToBoolean, so a missing value hides the button.
                            Settings.ShowQuickFindButton = Convert.ToBoolean(DBNull.Value.Equals(m_rd["INC_QUICK_FIND"]) == true ? false : m_rd["INC_QUICK_FIND"]);
                            btnQuickFind.Visible = Settings.ShowQuickFindButton;
                            Settings.ShowQuickOrderButton = Convert.ToBoolean(DBNull.Value.Equals(m_rd["DISP_QUICK_ORDER"]) == true ? false : m_rd["DISP_QUICK_ORDER"]);
                            btnQuickOrder.Visible = Settings.ShowQuickOrderButton;
                            // The offers-mode setting is applied only to the button's visibility
                            // and is not kept in Settings.
                            btnOffersMode.Visible = Convert.ToBoolean(DBNull.Value.Equals(m_rd["DISP_SPECIAL_OFFER"]) == true ? false : m_rd["DISP_SPECIAL_OFFER"]);

                            Settings.DisplayQuickFindOnReceipt = Convert.ToBoolean(DBNull.Value.Equals(m_rd["DISP_QUICK_FIND"]) == true ? false : m_rd["DISP_QUICK_FIND"]);

                            // Per order type receipt copy counts; these columns must not be null.
                            Settings.DeliveryCopies = Convert.ToInt16(m_rd["DELIVERY_COPY_NO"]);
                            Settings.CollectionCopies = Convert.ToInt16(m_rd["COLLECTION_COPY_NO"]);
                            Settings.TakeawayCopies = Convert.ToInt16(m_rd["TAKEAWAY_COPY_NO"]);
                            Settings.EatInCopies = Convert.ToInt16(m_rd["EATIN_COPY_NO"]);
                            Settings.PrintCustomerTicket = Convert.ToBoolean(m_rd["CUSTOMER_TICKET"]);
                            Settings.PrompBeforeCustomerPrint = Convert.ToBoolean(m_rd["PROMPT_BEFORE_PRINT"]);

                            Settings.PrintLabels = Convert.ToBoolean(DBNull.Value.Equals(m_rd["PRINT_LABELS"]) == true ? false : m_rd["PRINT_LABELS"]);
                            Settings.PrompBeforeLabelPrinter1 = Convert.ToBoolean(DBNull.Value.Equals(m_rd["PROMPT_BEFORE_LABELPRN1"]) == true ? false : m_rd["PROMPT_BEFORE_LABELPRN1"]);
                            Settings.PrompBeforeLabelPrinter2 = Convert.ToBoolean(DBNull.Value.Equals(m_rd["PROMPT_BEFORE_LABELPRN2"]) == true ? false : m_rd["PROMPT_BEFORE_LABELPRN2"]);
                            Settings.LabelPrinter1Size = Convert.ToString(DBNull.Value.Equals(m_rd["LABEL_PRN1_SIZE"]) == true ? false : m_rd["LABEL_PRN1_SIZE"]);
                            Settings.LabelPrinter2Size = Convert.ToString(DBNull.Value.Equals(m_rd["LABEL_PRN2_SIZE"]) == true ? false : m_rd["LABEL_PRN2_SIZE"]);

                            // Customer display flags for each order type default to false when
                            // null.
                            Settings.DelCustDisplay = Convert.ToBoolean(DBNull.Value.Equals(m_rd["DEL_CUST_DISPLAY"]) == true ? false : m_rd["DEL_CUST_DISPLAY"]);
                            Settings.ColCustDisplay = Convert.ToBoolean(DBNull.Value.Equals(m_rd["COL_CUST_DISPLAY"]) == true ? false : m_rd["COL_CUST_DISPLAY"]);
                            Settings.TakCustDisplay = Convert.ToBoolean(DBNull.Value.Equals(m_rd["TAK_CUST_DISPLAY"]) == true ? false : m_rd["TAK_CUST_DISPLAY"]);
                            Settings.EatInCustDisplay = Convert.ToBoolean(DBNull.Value.Equals(m_rd["EATIN_CUST_DISPLAY"]) == true ? false : m_rd["EATIN_CUST_DISPLAY"]);

                            // Visibility is applied from the Settings values just read, so the
                            // buttons always match the stored flags.
                            btnAllOrders.Visible = Settings.ShowAllOrderListButton;
                            btnDeliveryList.Visible = Settings.ShowDeliveryOrderListButton;
                            btnCollectionList.Visible = Settings.ShowCollectionOrderListButton;
                            btnTakeawayList.Visible = Settings.ShowTakeawayOrderListButton;
                            btnEatInList.Visible = Settings.ShowEatInOrderListButton;

                            btnDrivePayment.Visible = Settings.ShowDriverPayment;
                            btnDriverAnalysis.Visible = Settings.ShowDriverAnalysis;
                            btnDriverScreen.Visible = Settings.ShowDriverAssignment;

                            btnFindCustomer.Visible = Settings.ShowFindCustomer;

                            btnReports.Visible = Settings.ShowOverAllReports;

                            // These three values are kept in form fields as well as Settings. None
                            // has a null default, so a missing caller-id column aborts the load.
                            InstalledCallerID = Convert.ToInt32(m_rd["CALLER_ID_INSTALLED"]);
                            CallerID_COM_PORT = Convert.ToInt32(m_rd["CALLER_ID_PORT_NO"]);
                            Phone_Line = Convert.ToInt32(m_rd["PHONELINENO"]);
                            // Uses the same 1501 default as the workstation list above, so a
                            // station with no port gets one value in both places.
                            Settings.CallerIdTCPPort = Convert.ToInt32(DBNull.Value.Equals(m_rd["WORKSTATION_TCP_PORT"]) == true ? 1501 : m_rd["WORKSTATION_TCP_PORT"]);
                            // A null language falls back to "ENGLISH".
                            Settings.SelectedLanguage = Convert.ToString(DBNull.Value.Equals(m_rd["ACTIVE_LANGUAGE"]) == true ? "ENGLISH" : m_rd["ACTIVE_LANGUAGE"]);

                            // The label report file name is the size text plus ".mrt". For
                            // example, a size of "A" gives GetLabelReportFilePath("A.mrt").
                            Settings.Label_Printer1_Report_Path = Settings.GetLabelReportFilePath(Settings.LabelPrinter1Size + ".mrt");
                            Settings.Label_Printer2_Report_Path = Settings.GetLabelReportFilePath(Settings.LabelPrinter2Size + ".mrt");
                            // Receipt and report templates use fixed file names, each resolved
                            // with both flags false.
                            Settings.Delivery_Receipt_Path = Settings.GetReportFilePath("DeliveryRecieptReport.mrt", false, false);
                            Settings.Takeaway_Receipt_Path = Settings.GetReportFilePath("TakeawayRecieptReport.mrt", false, false);
                            Settings.EatIn_Receipt_Path = Settings.GetReportFilePath("EatInRecieptReport.mrt", false, false);
                            Settings.Collection_Receipt_Path = Settings.GetReportFilePath("CollectionRecieptReport.mrt", false, false);
                            Settings.Driver_Payment_Path = Settings.GetReportFilePath("DriverPaymentReport.mrt", false, false);
                            Settings.Driver_Analysis_Path = Settings.GetReportFilePath("DriverAnalysisReport.mrt", false, false);
                            Settings.Overall_Report_Path = Settings.GetReportFilePath("OverAllReport.mrt", false, false);
                            Settings.ByWorkstation_Report_Path = Settings.GetReportFilePath("TakenbyWorkstationReport.mrt", false, false);
                            Settings.ByUser_Report_Path = Settings.GetReportFilePath("TakenByUserReport.mrt", false, false);

                            // Decides whether opening the till requires a password.
                            Settings.Cash_Drawer_Password_Protected = Convert.ToBoolean(m_rd["PP_OPEN_TILL"]);

                            // A null document path falls back to the kitchen report folder, so all
                            // four printers can share one folder.
                            Settings.Printer1_Kitchen_Document_Path = Convert.ToString(DBNull.Value.Equals(m_rd["PR1_DOC_PATH"]) == true ? Settings.GetKitchenReportFolderPath(false) : m_rd["PR1_DOC_PATH"]);
                            Settings.Printer2_Kitchen_Document_Path = Convert.ToString(DBNull.Value.Equals(m_rd["PR2_DOC_PATH"]) == true ? Settings.GetKitchenReportFolderPath(false) : m_rd["PR2_DOC_PATH"]);
                            Settings.Printer3_Kitchen_Document_Path = Convert.ToString(DBNull.Value.Equals(m_rd["PR3_DOC_PATH"]) == true ? Settings.GetKitchenReportFolderPath(false) : m_rd["PR3_DOC_PATH"]);
                            Settings.Printer4_Kitchen_Document_Path = Convert.ToString(DBNull.Value.Equals(m_rd["PR4_DOC_PATH"]) == true ? Settings.GetKitchenReportFolderPath(false) : m_rd["PR4_DOC_PATH"]);

                            // Codes 0 to 6 map to caller-id device names. Any other code leaves
                            // CallerIdName at its previous value.
                            switch (InstalledCallerID)
                            {
                                case 0:
                                    Settings.CallerIdName = "NONE";
                                    break;
                                case 1:
                                    Settings.CallerIdName = "CID EASYPOS";
                                    break;
                                case 2:
                                    Settings.CallerIdName = "CTI METEOR";
                                    break;
                                case 3:
                                    Settings.CallerIdName = "CID BUDDY";
                                    break;
                                case 4:
                                    Settings.CallerIdName = "CTI COMET";
                                    break;
                                case 5:
                                    Settings.CallerIdName = "ARTECH";
                                    break;
                                case 6:
                                    Settings.CallerIdName = "POSWARE";
                                    break;
                            }
                            // True only when the column is non-null and true; a null means network
                            // caller id is off.
                            Settings.NetworkCallerId = (DBNull.Value.Equals(m_rd["USE_NETWORK_CALLER_ID"]) == false && Convert.ToBoolean(m_rd["USE_NETWORK_CALLER_ID"]) == true ? true : false);
                            // The other tills' caller ids arrive on this till's port.
                            if (Settings.NetworkCallerId && TCPServices.StartTCPService())
                            {
                                // OnSlaveCall is subscribed only after the TCP service has
                                // started. If StartTCPService returns false, no handler is
                                // attached and nothing reports it.
                                TCPServices.mi_Transfer.ev_SlaveCall += OnSlaveCall;
                            }
                            Settings.CallerIdPort = Convert.ToInt32(CallerID_COM_PORT);
                            Settings.CallerIdLineNo = Phone_Line;
                            // A null prefix is stored as -1.
                            Settings.LinePrefix = Convert.ToInt16(DBNull.Value.Equals(m_rd["LINE_PREFIX"]) == true ? -1 : m_rd["LINE_PREFIX"]);
                            // Any nonzero drawer type enables the drawer settings below. The
                            // drawer is driven through the receipt printer named in
                            // RECEIPT_PRINTER_NAME.
                            Settings.Till_Type = Convert.ToInt32(m_rd["CASH_DRAWER"]);
                            if (Settings.Till_Type != 0)
                            {
                                Settings.Till_ConnectedPrinter = m_rd["RECEIPT_PRINTER_NAME"].ToString();
                                Settings.Till_OpeningCode = m_rd["CASHDRAWER_SETTINGS"].ToString();
                                Settings.Till_PortNumber = m_rd["CASHDRAWER_PORT"].ToString();

                                Settings.Cash_Drawer = "OPEN_TILL_WITH_CODE";
                            }
                            else
                            {
                                // When the drawer type is 0, only Cash_Drawer changes; the
                                // connected printer, opening code and port keep their earlier
                                // values.
                                Settings.Cash_Drawer = "NONE";
                            }

                            Settings.ShowSaveNoPrintButton = Convert.ToBoolean(DBNull.Value.Equals(m_rd["INC_SAVE_NOPRINT"]) == true ? false : m_rd["INC_SAVE_NOPRINT"]);

                            // A null screen setting becomes "No Screen Display".
                            Settings.ScreenDisplayScreen = DBNull.Value.Equals(m_rd["SCREEN_DISPLAY_SCREEN"]) ? "No Screen Display" : Convert.ToString(m_rd["SCREEN_DISPLAY_SCREEN"]);
                            // && short-circuits, so Convert.ToBoolean never sees DBNull. A null
                            // means false.
                            Settings.DisplayToPRow = !DBNull.Value.Equals(m_rd["DISPLAY_TOP_ROW"]) && Convert.ToBoolean(m_rd["DISPLAY_TOP_ROW"]);
                            Settings.DisplayCartColumn = !DBNull.Value.Equals(m_rd["DISPLAY_CART_COLUMN"]) && Convert.ToBoolean(m_rd["DISPLAY_CART_COLUMN"]);
                            Settings.DisplayAdvertColumn = !DBNull.Value.Equals(m_rd["DISPLAY_ADVERT_COLUMN"]) && Convert.ToBoolean(m_rd["DISPLAY_ADVERT_COLUMN"]);

                            // A null interval becomes 5.
                            Settings.AnimationInterval = DBNull.Value.Equals(m_rd["ANIMATION_INTERVAL"]) ? 5 : Convert.ToInt32(m_rd["ANIMATION_INTERVAL"]);
                            // Null image entries become empty strings, so later code gets ""
                            // rather than null for unused slots.
                            Settings.AnimationImage1 = DBNull.Value.Equals(m_rd["ANIMATION_IMAGE_1"]) ? "" : Convert.ToString(m_rd["ANIMATION_IMAGE_1"]);
                            Settings.AnimationImage2 = DBNull.Value.Equals(m_rd["ANIMATION_IMAGE_2"]) ? "" : Convert.ToString(m_rd["ANIMATION_IMAGE_2"]);
                            Settings.AnimationImage3 = DBNull.Value.Equals(m_rd["ANIMATION_IMAGE_3"]) ? "" : Convert.ToString(m_rd["ANIMATION_IMAGE_3"]);
                            Settings.AnimationImage4 = DBNull.Value.Equals(m_rd["ANIMATION_IMAGE_4"]) ? "" : Convert.ToString(m_rd["ANIMATION_IMAGE_4"]);
                            Settings.AnimationImage5 = DBNull.Value.Equals(m_rd["ANIMATION_IMAGE_5"]) ? "" : Convert.ToString(m_rd["ANIMATION_IMAGE_5"]);

                            // A null processor column is treated as code 0.
                            int pp = DBNull.Value.Equals(m_rd["PAYMENT_PROCESSOR"]) ? 0 : Convert.ToInt32(m_rd["PAYMENT_PROCESSOR"]);

                            // Only codes 0 and 1 are mapped. Any other value leaves
                            // PaymentProcessor as it was.
                            switch (pp)
                            {
                                case 0:
                                    Settings.PaymentProcessor = "None";
                                    break;
                                case 1:
                                    Settings.PaymentProcessor = "Payment Sense";
                                    break;
                            }

                            // Connection URI, key and terminal id become empty strings when null.
                            Settings.PaymentProcessorUri = DBNull.Value.Equals(m_rd["CONNECTURI"]) ? "" : Convert.ToString(m_rd["CONNECTURI"]);
                            Settings.PaymentProcessorKey = DBNull.Value.Equals(m_rd["CONNECTAPIKEY"]) ? "" : Convert.ToString(m_rd["CONNECTAPIKEY"]);
                            Settings.PaymentTerminalId = DBNull.Value.Equals(m_rd["TERMINALID"]) ? "" : Convert.ToString(m_rd["TERMINALID"]);

                            // Enabled only when the column is non-null and true.
                            Settings.UsePatMode = (!DBNull.Value.Equals(m_rd["USE_PAT"]) && Convert.ToBoolean(m_rd["USE_PAT"]));
                        }
                        else
                        {
                            // Reached when no row matches the machine name. The workstation list
                            // is filled, but none of the settings above are assigned.
                            MessageManager.ShowMessageBox("This machine is not licensed for MelroLor software, please contact technical support");
                        }
                    }
                }
            }
            catch (Exception scx)
            {
                // Only the log records the failure; the user sees no message. It is written under
                // the name "LoadSystemSettings", and whatever was assigned before the exception
                // stays set.
                ErrorManager.WriteToErrorLog(scx.Message, scx.StackTrace, "LoadSystemSettings");
            }
        }
    }
}
