/*
 * Saves, creates, deletes and steps through WORKSTATION table rows for a settings form, each row
 * holding one machine's caller ID, printer, button, customer display and payment settings. Save
 * gathers the control values and copies a few of them into the shared Settings object. It then
 * runs either an INSERT or an UPDATE built as literal SQL text, choosing between them by comparing
 * NewRowNo with UserRowCount. NewRecord sets NewRowNo to UserRowCount so the next save inserts,
 * and a successful insert sets it back to 0 so later saves update the row at UserRowNo. Navigation
 * and delete move UserRowNo through the loaded table and show a row again through
 * GetWorkStationData or the load handler, and every statement is logged first with the API key
 * masked by HideApiKey.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using System.IO.Ports;
using MelroLor.SharedObjects.YasnaLoggerCore;
using System.Net.Sockets;
using Newtonsoft.Json;

namespace MelroLor.SharedObjects.Managment
{
    public partial class WorkStation : Form
    {
        /// <summary>
        /// Reads every setting from the form controls and writes them to one WORKSTATION row. The
        /// Settings assignments made before the database step take effect even when the connection
        /// fails or the statement throws, so the running caller ID and payment values can differ
        /// from what is stored.
        /// </summary>
        private void Save()
        {

            string strWorkstationName = Workstationtxt.Text;
            decimal takawayCopyNo = nudTakeawayCopies.Value;
            decimal eatInCopyNo = nudEatInCopies.Value;
            // Kept as the raw index, which is what CALLER_ID_INSTALLED receives, while the switch
            // below turns the same index into the name held by Settings.
            int intCallerType = CallerIdType.SelectedIndex;
            decimal COMPORTNum = CallerIDCOMportUpDown.Value;
            // Maps the caller ID index to a fixed name. An index outside 0 to 5, such as -1 when
            // nothing is selected, matches no case and leaves Settings.CallerIdName at its
            // previous value.
            switch (CallerIdType.SelectedIndex)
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
            }

            // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
            // even one, so 2.5 would become 2; whole up-down values pass through unchanged.
            Settings.CallerIdPort = Convert.ToInt32(COMPORTNum);
            Settings.CallerIdLineNo = Convert.ToInt32(PhoneLineUpDown.Value);
            int tcpPort;
            // This is the only input check in Save. A blank or non-numeric port stops the save
            // here with a message, but the three caller ID Settings values assigned above have
            // already changed and keep their new values.
            if (!int.TryParse(txtTCPPort.Text, out tcpPort))
            {
                MessageBox.Show("Details not saved , please enter a valid TCP port");
                return;
            }
            Settings.CallerIdTCPPort = tcpPort;

            // Each check box becomes 1 when ticked and 0 when not, which is the form the integer
            // flag columns receive.
            int intSetUpBtn = Convert.ToInt32(IncSetUpBtn.Checked);
            int intCheckOrder = Convert.ToInt32(CheckNetOrder.Checked);
            int intShopFront = Convert.ToInt32(ShopFront.Checked);
            int intPrintWork = Convert.ToInt32(PrnCustomerTicket.Checked);
            int intPromptWork = Convert.ToInt32(PrompetCTicket.Checked);
            int intQuickSale = Convert.ToInt32(QuickSale.Checked);
            // The cash drawer type is stored as its list index, so the meaning of stored values
            // depends on the order of the combo items.
            int intCashType = CashDrawerType.SelectedIndex;
            Int16 intpwtill = Convert.ToInt16(chkPWTill.Checked);
            int intPaymentProcessor = cmbPaymentProcessor.SelectedIndex;

            // Only indices 0 and 1 have a processor name. Any other index leaves
            // Settings.PaymentProcessor unchanged, while PAYMENT_PROCESSOR below still stores the
            // raw index.
            switch (intPaymentProcessor)
            {
                case 0:
                    Settings.PaymentProcessor = "None";
                    break;
                case 1:
                    Settings.PaymentProcessor = "Payment Sense";
                    break;
            }
            // These Settings fields take the raw text. The insert stores trimmed copies of the
            // same boxes, and the update stores the untrimmed text.
            Settings.PaymentProcessorUri = txtConnectUrl.Text;
            Settings.PaymentProcessorKey = txtApiKey.Text;
            Settings.PaymentTerminalId = txtTerminalId.Text;
            Settings.UsePatMode = chkPayAtTableMode.Checked;

            // Buttons
            int intTakeaway = Convert.ToInt32(chkTakeawayButtons.Checked);
            int intEatIn = Convert.ToInt32(chkEatInButtons.Checked);
            int intDel = Convert.ToInt32(chkDeliveryButtons.Checked);
            int intCol = Convert.ToInt32(chkCollectionButtons.Checked);
            int intKitch = Convert.ToInt32(chkKitchenButtons.Checked);
            int intDrivers = Convert.ToInt32(chkAssignDrivers.Checked);
            int intDriverPay = Convert.ToInt32(chkDriverPayment.Checked);
            int intReports = Convert.ToInt32(chkoverallreportsButtons.Checked);
            int intAllOrders = Convert.ToInt32(chkOrderList.Checked);
            int intCustFind = Convert.ToInt32(chkFindCustomer.Checked);
            int intDriverAnl = Convert.ToInt32(chkDriverAnalysis.Checked);

            int intColL = Convert.ToInt32(chkCollectionList.Checked);
            int intTakL = Convert.ToInt32(chkTakeawayList.Checked);
            int intEatL = Convert.ToInt32(chkEatInList.Checked);
            // Although it comes from its own check box, this value goes into PROMPT_BEFORE_PRINT2,
            // while PROMPT_BEFORE_PRINT takes PrompetCTicket.
            int ckeckPrompbeforePrint = Convert.ToInt32(checkBoxPromptBfrPrint.Checked);

            //Printer Settings

            string cmbkit1 = Convert.ToString(cmbKitchenPrinter1.SelectedItem ?? "None");
            // Each of the four kitchen printers contributes a name, a document path, a copy count
            // and a full-order flag; a printer with no selection is saved with the name None.
            string Txtprinter1DocPath = txtPrinter1DocPath.Text;
            // The copy count is written to the SECOND_PRN_NC column of the matching printer
            // (SECOND_PRN2_NC for printer 2 and so on).
            decimal nukcPrinter1Copies = nudPrinter1Copies.Value;
            int chkprnter1Full = Convert.ToInt32(chkPrinter1FullOrder.Checked);

            string cmbkit2 = Convert.ToString(cmbKitchenPrinter2.SelectedItem ?? "None");
            string Txtprinter2DocPath = txtPrinter2DocPath.Text;
            decimal nukcprnter2Copies = nudPrinter2Copies.Value;
            int chkprnter2Full = Convert.ToInt32(chkPrinter2FullOrder.Checked);

            string cmbkit3 = Convert.ToString(cmbKitchenPrinter3.SelectedItem ?? "None");
            string Txtprinter3DocPath = txtPrinter3DocPath.Text;
            decimal nukcgprnter3Copies = nudPrinter3Copies.Value;
            int chkPrnter3Full = Convert.ToInt32(chkPrinter3FullOrder.Checked);

            string cmbkit4 = Convert.ToString(cmbKitchenPrinter4.SelectedItem ?? "None");
            string Txtprinter4DocPath = txtPrinter4DocPath.Text;
            decimal nukgPrinter4Copies = nudPrinter4Copies.Value;
            int chkprnter4Full = Convert.ToInt32(chkPrinter4FullOrder.Checked);

            // The first label printer falls back to None in the same way as the kitchen printers;
            // the receipt printer below does the same through an explicit null check.
            string cmbLabel = Convert.ToString(comboBoxPrinterNameLable.SelectedItem ?? "None");
            string receiptPrinter = "None";
            if (PrinterNameComboBox.SelectedItem != null)
            {
                receiptPrinter = PrinterNameComboBox.SelectedItem.ToString();
            }
            // Joins the five cash drawer boxes with hyphens, so entries 1, 2, 3, 4 and 5 are
            // stored as 1-2-3-4-5, and five empty boxes are stored as four hyphens.
            string cashdrwsetting = set1.Text + "-" + Set2.Text + "-" + Set3.Text + "-" + Set4.Text + "-" + Set5.Text;

            // The control reference is tested for null before its selection is read. With a null
            // control the name stays null, and with a null selection it falls back to None.
            ComboBox cmbLabel2 = comboBoxPrinterNameLablenext;
            string cmbLabel2item = cmbLabel2 != null ? Convert.ToString(cmbLabel2.SelectedItem ?? "None") : null;
            // Holds the raw text of the cash drawer port box, which is stored as a quoted string
            // in CASHDRAWER_PORT.
            string intCashdrwer1 = txtCashDrawerPort.Text;
            // Read once here for the insert; the update reads PhoneLineUpDown.Value again directly
            // and gets the same value.
            decimal intLine = PhoneLineUpDown.Value;

            // When the connection call returns false, neither statement runs and Save ends without
            // any message, while the Settings values set above still stand.
            if (DatabaseManager.ConnectToDataBase())
            {

                // A NewRowNo at or past UserRowCount means a new row is pending. NewRecord sets
                // NewRowNo to UserRowCount, so with three loaded rows it becomes 3, and 3 >= 3
                // selects the insert. After an insert it is set to 0, so later saves take the
                // update branch.
                if (NewRowNo >= UserRowCount) //NEW RECORD
                {

                    try
                    {

                        // Column names and values are matched purely by position, so a column
                        // added to this list needs its value added at the same place in the
                        // concatenation below. Several columns receive a fixed 0 instead of a
                        // control value. Text values are wrapped in single quotes with embedded
                        // quotes doubled, so O'Neil becomes 'O''Neil'.
                        string insert = "INSERT INTO WORKSTATION (CALLER_ID_INSTALLED, CALLER_ID_PORT_NO, " +
                            "CASH_DRAWER, INC_SETUP_APP_BTN, " +
                            "MAPPOINT_INSTALLED, MAPPOINT_VERSION, EATIN_COPY_NO, CD_COM_PORT, " +
                            "TAKEAWAY_COPY_NO, FRONT_MENU, PP_OPEN_TILL, CAFE_TILL, CUST_DISPLAY, " +
                            "CUST_D_COM_PORT, CUST_D_BAUD_RATE, PRINTER1_NAME, PR1_DOC_PATH, PRINTER2_NAME, PR2_DOC_PATH, PROMPT_BEFORE_PRINT, " +
                            "OPEN_CD_FIRST, SECOND_PRN_NC, CUSTOMER_TICKET, PROMPT_BEFORE_PRINT2, USB_CALLER_ID, SECOND_PRN2_NC, " +
                            "PRINTER3_NAME, PR3_DOC_PATH, PROMPT_BEFORE_PRINT3, SECOND_PRN3_NC, PRINTER4_NAME, PR4_DOC_PATH, " +
                            "PROMPT_BEFORE_PRINT4, SECOND_PRN4_NC, PR1_FULL_ORDER, PR2_FULL_ORDER, PR3_FULL_ORDER, " +
                            "PR4_FULL_ORDER, CUST_DISPLAY_TYPE, PARITY, CHECK_NET_ORDERS, WORKSTATION_NAME, LABEL_PRN_NAME, " +
                            "INC_TAKEAWAY_BTN, INC_EATIN_BTN, INC_DELIVERY, INC_COLLECTION, INC_KITCHEN_BTN, INC_ASSIGN_DRIVERS, DRIVER_PAYMENT, INC_TAKINGS, " +
                            "INC_LIST_ALL_ORDERS, INC_FIND_CUSTOMERS, INC_DRIVER_ANALYSIS, QUICK_SALE, INC_COL_LIST, " +
                            "INC_TW_LIST, INC_EAT_LIST, RECEIPT_PRINTER_NAME, CASHDRAWER_SETTINGS,CASHDRAWER_PORT, LABEL_PRN_NAME_2, DISPLAY_MESSAGE, PHONELINENO," +
                            "MAP_PRN_NAME,LEAFLET_PRN_NAME,MAP_TYPE,WORKSTATION_TCP_PORT,LINE_PREFIX,ACTIVE_LANGUAGE,DELIVERY_COPY_NO,COLLECTION_COPY_NO,RECEIPT_SIZE," +
                            "USE_NETWORK_CALLER_ID,INC_DEL_LIST,INC_QUICK_FIND,PRINT_LABELS,PROMPT_BEFORE_LABELPRN1,PROMPT_BEFORE_LABELPRN2,LABEL_PRN1_SIZE,LABEL_PRN2_SIZE,DISP_QUICK_FIND," +
                            "DISP_SPECIAL_OFFER,DEL_CUST_DISPLAY,COL_CUST_DISPLAY,TAK_CUST_DISPLAY,EATIN_CUST_DISPLAY,DISP_QUICK_ORDER,INC_SAVE_NOPRINT," +
                            "SCREEN_DISPLAY_SCREEN, DISPLAY_TOP_ROW, DISPLAY_CART_COLUMN, DISPLAY_ADVERT_COLUMN, ANIMATION_INTERVAL, ANIMATION_IMAGE_1, ANIMATION_IMAGE_2, ANIMATION_IMAGE_3, ANIMATION_IMAGE_4, ANIMATION_IMAGE_5," +
                            "PAYMENT_PROCESSOR,CONNECTURI,CONNECTAPIKEY,TERMINALID,USE_PAT,RECEIPT_VERSION)" +
                            " VALUES ( " +
                            intCallerType.ToString().Replace("'", "''") + "," +
                            COMPORTNum.ToString().Replace("'", "''") + "," +
                            intCashType.ToString().Replace("'", "''") + "," +
                            intSetUpBtn.ToString().Replace("'", "''") + ",0" +
                            ",0," +
                            eatInCopyNo.ToString().Replace("'", "''") + ",0," +
                            takawayCopyNo.ToString().Replace("'", "''") + "," + intShopFront.ToString().Replace("'", "''") + "," +
                            Convert.ToInt16(chkPWTill.Checked).ToString() + ",0," + cmbDisplayType.SelectedIndex.ToString() + "," + Convert.ToInt32(CustomerCOMPORTUpDown.Value).ToString() +
                            ",";
                        // With no baud rate selected, the null concatenates as an empty string,
                        // which leaves no value between the two commas for CUST_D_BAUD_RATE.
                        object item = cmbBaudRate.SelectedItem;
                        // The values continue in column order from PRINTER1_NAME. CUST_DISPLAY and
                        // CUST_DISPLAY_TYPE both receive the display type index, and check-box
                        // flags are written as a bare 0 or 1. Calling ToString on a combo whose
                        // SelectedItem is null, such as the map, language or receipt size lists,
                        // throws here, and the catch below reports the save as failed.
                        string insert1 = insert + (item != null ? item.ToString() : null) + ",'" +
                            cmbkit1.ToString().Replace("'", "''") + "','" +
                            Txtprinter1DocPath.ToString().Replace("'", "''") + "','" +
                            cmbkit2.ToString().Replace("'", "''") + "','" +
                            Txtprinter2DocPath.ToString().Replace("'", "''") + "'," +
                            intPromptWork.ToString().Replace("'", "''") + ",0," +
                             nukcPrinter1Copies.ToString().Replace("'", "''") + "," +
                            intPrintWork.ToString().Replace("'", "''") + "," + ckeckPrompbeforePrint.ToString() + ",0," +
                            nukcprnter2Copies.ToString().Replace("'", "''") + ",'" +
                            cmbkit3.ToString().Replace("'", "''") + "','" +
                            Txtprinter3DocPath.ToString().Replace("'", "''") + "',0," +
                            nukcgprnter3Copies.ToString().Replace("'", "''") + ",'" +
                            cmbkit4.ToString().Replace("'", "''") + "','" +
                            Txtprinter4DocPath.ToString().Replace("'", "''") + "',0," +
                            nukgPrinter4Copies.ToString().Replace("'", "''") + "," +
                            chkprnter1Full.ToString().Replace("'", "''") + "," +
                            chkprnter2Full.ToString().Replace("'", "''") + "," +
                            chkPrnter3Full.ToString().Replace("'", "''") + "," +
                            chkprnter4Full.ToString().Replace("'", "''") + "," +
                            cmbDisplayType.SelectedIndex.ToString() + "," + cmbParity.SelectedIndex.ToString() + "," +
                            intCheckOrder.ToString().Replace("'", "''") + ",'" + strWorkstationName.ToString().Replace("'", "''") + "','" +
                            cmbLabel.ToString().Replace("'", "''") + "'," + intTakeaway.ToString().Replace("'", "''") + "," +
                            intEatIn.ToString().Replace("'", "''") + "," + intDel.ToString().Replace("'", "''") + "," +
                            intCol.ToString().Replace("'", "''") + "," + intKitch.ToString().Replace("'", "''") + "," +
                            intDrivers.ToString().Replace("'", "''") + "," + intDriverPay.ToString().Replace("'", "''") + "," + intReports.ToString().Replace("'", "''") + "," + intAllOrders.ToString() + "," + intCustFind.ToString().Replace("'", "''") + "," +
                            intDriverAnl.ToString().Replace("'", "''") + "," + intQuickSale.ToString().Replace("'", "''") + "," +
                            intColL.ToString().Replace("'", "''") + "," + intTakL.ToString().Replace("'", "''") + "," + intEatL.ToString().Replace("'", "''") + ",'" + receiptPrinter.ToString().Replace("'", "''") + "','" +
                            cashdrwsetting.ToString().Replace("'", "''") + "','" + intCashdrwer1.Replace("'", "''") + "','" + cmbLabel2item.ToString().Replace("'", "''") + "','" +
                            txtDisplayMessage.Text.ToString().Replace("'", "''") + "'," + intLine.ToString().Replace("'", "''") + ",'" + cmbMapPrinter.SelectedItem.ToString().Replace("'", "''") + "','" +
                            cmbLeafletPrinter.SelectedItem.ToString().Replace("'", "''") + "','" + cmbMapType.SelectedItem.ToString().Replace("'", "''") + "'," +
                            txtTCPPort.Text.ToString().Replace("'", "''") + "," + nudPrefix.Value.ToString() + ",'" + cmbLanguage.SelectedItem.ToString() + "'," +
                            nudDeliveryCopies.Value.ToString() + "," + nudCollectionCopies.Value.ToString() + ",'" + cmbReceiptSize.SelectedItem.ToString() + "'," +
                            Convert.ToInt16(chkUserNetworkCallerId.Checked).ToString() + "," + Convert.ToInt16(chkDeliveryList.Checked).ToString() + "," + Convert.ToInt16(chkIncludeQuickFind.Checked).ToString() + "," +
                            Convert.ToInt16(chkPrintLabels.Checked).ToString() + "," + Convert.ToInt16(chkPromptLabel1.Checked).ToString() + "," + Convert.ToInt16(chkPromptLabel2.Checked).ToString() + ",'" +
                            cmbLabelPrinter1Size.SelectedItem.ToString() + "','" + cmbLabelPrinter2Size.SelectedItem.ToString() + "'," + Convert.ToInt16(chkDispQickFindReceipt.Checked).ToString() + "," +
                            Convert.ToInt16(chkincspbutton.Checked).ToString() + "," + Convert.ToInt16(chkDelCustDisp.Checked).ToString() + "," + Convert.ToInt16(chkColCustDisp.Checked).ToString() + "," +
                            Convert.ToInt16(chkTakCustDisp.Checked).ToString() + "," + Convert.ToInt16(chkEatInCustDisp.Checked).ToString() + "," + Convert.ToInt16(chkDisplayQuickOrder.Checked).ToString() + "," +
                            Convert.ToInt16(chkShowSaveNoPrint.Checked).ToString() + ",'" + Convert.ToString(cmbAvailableScreens.SelectedItem.ToString()) +
                            "'," + Convert.ToInt16(chkDisplayTopRow.Checked).ToString() + "," + Convert.ToInt16(chkDisplayCartColumn.Checked).ToString() + "," + Convert.ToInt16(chkDisplayAdvertColumn.Checked).ToString() + "," +
                            Convert.ToInt32(nudAnimationInterval.Value).ToString() + ",'" + Convert.ToString(txtImageFile1.Text.Trim()).Replace("'", "''") + "','" + Convert.ToString(txtImageFile2.Text.Trim()).Replace("'", "''") + "','" + Convert.ToString(txtImageFile3.Text.Trim()).Replace("'", "''") + "','" +
                            Convert.ToString(txtImageFile4.Text.Trim()).Replace("'", "''") + "','" + Convert.ToString(txtImageFile5.Text.Trim()).Replace("'", "''") + "'," + Convert.ToString(cmbPaymentProcessor.SelectedIndex) + ",'" + Convert.ToString(txtConnectUrl.Text.Trim()).Replace("'", "''") + 
                            "','" + Convert.ToString(txtApiKey.Text.Trim()).Replace("'", "''") + "','" + Convert.ToString(txtTerminalId.Text.Trim()).Replace("'", "''") + "'," + Convert.ToInt16(chkPayAtTableMode.Checked).ToString() + 
                            ",'" + Convert.ToString(cmbReceiptVersion.SelectedItem.ToString()) + "'"
                            + ")";
                        // The statement is logged before it runs, so a failing insert still leaves
                        // its SQL in the log. The key passed in is trimmed because the insert
                        // stores the trimmed key, and HideApiKey only matches the exact stored
                        // text.
                        LogHelper.Instance.GetSmartSession("Workstation").LogSql("InsertWorkStation", HideApiKey(insert1, txtApiKey.Text.Trim()));
                        NpgsqlCommand mycommand = new NpgsqlCommand(insert1, DatabaseManager.fbcon);
                        // Runs on the shared connection in DatabaseManager.fbcon. Any database
                        // error jumps to the catch before NewRowNo is reset.
                        mycommand.ExecuteNonQuery();
                        // Resetting to 0 ends the new-record state, so pressing save again updates
                        // this row instead of inserting a second one.
                        NewRowNo = 0;

                        // The form's load handler runs again with a null sender and null arguments
                        // after the row is written, before the map settings are copied and the
                        // success message is shown.
                        WorkStation_Load(null, null);
                        // Only the insert path copies the map type and map printer into Settings;
                        // the update path leaves them as they were.
                        Settings.Map_Type = cmbMapType.SelectedItem.ToString();
                        Settings.Map_Printer = cmbMapPrinter.SelectedItem.ToString();
                        MessageBox.Show("New workstation added successfully");
                    }
                    catch (Exception exc)
                    {
                        // Any exception from building or running the insert lands here and is
                        // written to the error log under the tag SaveWorkstaion Detail, and the
                        // user sees a generic failure message. NewRowNo keeps its value, so the
                        // next save tries the insert again.
                        ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "SaveWorkstaion Detail");
                        MessageBox.Show("Details not saved , please contact MelroLor for Support");
                    }
                    ;
                }
                else //UPDATE RECORD
                {
                    try
                    {


                        // The update names each column in its assignments, so its order need not
                        // match the insert, but a column added to one statement has to be added to
                        // the other. WORKSTATION_TCP_PORT takes the port text that passed TryParse
                        // above.
                        string updt = " UPDATE WORKSTATION SET " +
                            "  CALLER_ID_INSTALLED=" + intCallerType.ToString() + ", " +
                            "  CALLER_ID_PORT_NO=" + COMPORTNum.ToString() + ", " +
                            "  WORKSTATION_TCP_PORT=" + txtTCPPort.Text + ", " +
                            "  CASH_DRAWER=" + intCashType.ToString() + ", " +
                            "  INC_SETUP_APP_BTN=" + intSetUpBtn.ToString() + ", " +
                            "  MAPPOINT_INSTALLED=0, " +
                            "  MAPPOINT_VERSION=0, " +
                            "  EATIN_COPY_NO=" + eatInCopyNo.ToString() + ", " +
                            "  CD_COM_PORT=0, " +
                            "  TAKEAWAY_COPY_NO=" + takawayCopyNo.ToString() + ", " +
                            "  FRONT_MENU=" + intShopFront.ToString() + ", " +
                            "  PP_OPEN_TILL=" + Convert.ToInt16(chkPWTill.Checked).ToString() + ", " +
                            "  CAFE_TILL=0, " +
                            "  CUST_DISPLAY=" + cmbDisplayType.SelectedIndex.ToString() + ", " +
                            "  CUST_D_COM_PORT=" + CustomerCOMPORTUpDown.Value.ToString();

                        string updt1 = ",  CUST_D_BAUD_RATE=";

                        // As in the insert, a missing baud rate selection leaves nothing after
                        // CUST_D_BAUD_RATE=.
                        object item = cmbBaudRate.SelectedItem;
                        // Text handling differs from the insert here. The display message is
                        // upper-cased and trimmed, and each single quote in it becomes a backtick,
                        // so Joe's becomes JOE`S. USE_PAT is written as a quoted '0' or '1', where
                        // the insert writes a bare number.
                        string updt2 = updt + updt1 + (item != null ? item.ToString() : null) +
                            ",  CUST_DISPLAY_TYPE=" + cmbDisplayType.SelectedIndex.ToString() +
                            ",  PARITY=" + cmbParity.SelectedIndex.ToString() +
                            ",  DISPLAY_MESSAGE='" + txtDisplayMessage.Text.ToUpper().Trim().Replace("'", "`") + "'" +
                            ",  PROMPT_BEFORE_PRINT=" + Convert.ToInt16(PrompetCTicket.Checked).ToString() + ",  PRINTER1_NAME='" +
                             cmbkit1.Replace("'", "''") + "',  PR1_DOC_PATH='" +
                             Txtprinter1DocPath.Replace("'", "''") + "',  PRINTER2_NAME='" +
                             cmbkit2.Replace("'", "''") + "', " +
                            "  PR2_DOC_PATH='" + Txtprinter2DocPath.Replace("'", "''") + "', " +
                            "  PROMPT_BEFORE_PRINT2=" + ckeckPrompbeforePrint.ToString() + ", " +
                            "  OPEN_CD_FIRST=0, " +
                            "  SECOND_PRN_NC=" + nukcPrinter1Copies.ToString() + ", " +
                            "  CUSTOMER_TICKET=" + intPrintWork.ToString() + ", " +
                            "  USB_CALLER_ID=0, " +
                            "  SECOND_PRN2_NC=" + nukcprnter2Copies.ToString() + ", " +
                            "  PRINTER3_NAME='" + cmbkit3.Replace("'", "''") + "', " +
                            "  PR3_DOC_PATH='" + Txtprinter3DocPath.Replace("'", "''") + "', " +
                            "  PROMPT_BEFORE_PRINT3=0, " +
                           " SECOND_PRN3_NC=" + nukcgprnter3Copies.ToString() + ", " +
                            "  PRINTER4_NAME='" + cmbkit4.Replace("'", "''") + "', " +
                            "  PR4_DOC_PATH='" + Txtprinter4DocPath.Replace("'", "''") + "', " +
                            "  PROMPT_BEFORE_PRINT4=0, " +
                            "  SECOND_PRN4_NC=" + nukgPrinter4Copies.ToString() + ", " +
                            "  PR1_FULL_ORDER=" + chkprnter1Full.ToString() + ", " +
                            "  PR2_FULL_ORDER=" + chkprnter2Full.ToString() + ", " +
                            "  PR3_FULL_ORDER=" + chkPrnter3Full.ToString() + ", " +
                            "  PR4_FULL_ORDER=" + chkprnter4Full.ToString() + ", " +
                            "  CHECK_NET_ORDERS=" + intCheckOrder.ToString() + ", " +
                            "  WORKSTATION_NAME='" + strWorkstationName.Replace("'", "''") + "', " +
                            "  LABEL_PRN_NAME='" + cmbLabel.Replace("'", "''") + "', " +
                            "  INC_TAKEAWAY_BTN=" + intTakeaway.ToString() + ", " +
                            "  INC_EATIN_BTN=" + intEatIn.ToString() + ", " +
                            "  INC_DELIVERY=" + intDel.ToString() + ", " +
                            "  INC_COLLECTION=" + intCol.ToString() + ", " +
                            "  INC_KITCHEN_BTN=" + intKitch.ToString() + ", " +
                            "  INC_ASSIGN_DRIVERS=" + intDrivers.ToString() + ", " +
                            "  DRIVER_PAYMENT=" + intDriverPay.ToString() + ", " +
                            "  INC_TAKINGS=" + intReports.ToString() + ", " +
                            "  INC_LIST_ALL_ORDERS=" + intAllOrders.ToString() + ", " +
                            "  INC_FIND_CUSTOMERS=" + intCustFind.ToString() + ", " +
                            "  INC_DRIVER_ANALYSIS=" + intDriverAnl.ToString() + ", " +
                            "  QUICK_SALE=" + intQuickSale.ToString() + ", " +
                            "  INC_DEL_LIST=" + Convert.ToInt16(chkDeliveryList.Checked).ToString() +
                            ",  INC_COL_LIST=" + intColL.ToString() +
                            ",  INC_TW_LIST=" + intTakL.ToString() +
                            ",  INC_EAT_LIST =" + intEatL.ToString() +
                            ",  RECEIPT_PRINTER_NAME='" + receiptPrinter.Replace("'", "''") + "', " +
                            "  CASHDRAWER_SETTINGS='" + cashdrwsetting.ToString().Replace("'", "''") + "', " +
                            "  CASHDRAWER_PORT='" + intCashdrwer1.Replace("'", "''") + "', " +
                            "  LABEL_PRN_NAME_2='" + cmbLabel2item.ToString().Replace("'", "''") + "', " +
                            "  PHONELINENO=" + PhoneLineUpDown.Value.ToString() + ", " +
                            "  LINE_PREFIX=" + nudPrefix.Value.ToString() + ", " +
                           "  MAP_PRN_NAME='" + cmbMapPrinter.SelectedItem.ToString().Replace("'", "''") + "', " +
                           "  LEAFLET_PRN_NAME='" + cmbLeafletPrinter.SelectedItem.ToString().Replace("'", "''") + "', " +
                           "  MAP_TYPE='" + cmbMapType.SelectedItem.ToString() + "', " +
                           "  ACTIVE_LANGUAGE='" + cmbLanguage.SelectedItem.ToString() + "', " +
                           "  DELIVERY_COPY_NO=" + nudDeliveryCopies.Value.ToString() + ", " +
                           "  COLLECTION_COPY_NO=" + nudCollectionCopies.Value.ToString() + ", " +
                           "  RECEIPT_SIZE='" + cmbReceiptSize.SelectedItem.ToString() + "', " +
                           "  USE_NETWORK_CALLER_ID=" + Convert.ToInt16(chkUserNetworkCallerId.Checked).ToString() + ", " +
                           "  INC_QUICK_FIND=" + Convert.ToInt16(chkIncludeQuickFind.Checked).ToString() + ", " +
                           "  DISP_QUICK_FIND=" + Convert.ToInt16(chkDispQickFindReceipt.Checked).ToString() + ", " +
                           "  DISP_SPECIAL_OFFER=" + Convert.ToInt16(chkincspbutton.Checked).ToString() + ", " +
                           "  DEL_CUST_DISPLAY=" + Convert.ToInt16(chkDelCustDisp.Checked).ToString() + ", " +
                           "  COL_CUST_DISPLAY=" + Convert.ToInt16(chkColCustDisp.Checked).ToString() + ", " +
                           "  TAK_CUST_DISPLAY=" + Convert.ToInt16(chkTakCustDisp.Checked).ToString() + ", " +
                           "  EATIN_CUST_DISPLAY=" + Convert.ToInt16(chkEatInCustDisp.Checked).ToString() + ", " +
                           "  PRINT_LABELS=" + Convert.ToInt16(chkPrintLabels.Checked).ToString() + ", " +
                           "  PROMPT_BEFORE_LABELPRN1=" + Convert.ToInt16(chkPromptLabel1.Checked).ToString() + ", " +
                           "  PROMPT_BEFORE_LABELPRN2=" + Convert.ToInt16(chkPromptLabel2.Checked).ToString() + ", " +
                           "  LABEL_PRN1_SIZE='" + cmbLabelPrinter1Size.SelectedItem.ToString() + "', " +
                           "  LABEL_PRN2_SIZE='" + cmbLabelPrinter2Size.SelectedItem.ToString() + "', " +
                           "  DISP_QUICK_ORDER=" + Convert.ToInt16(chkDisplayQuickOrder.Checked).ToString() + ", " +
                           "  INC_SAVE_NOPRINT=" + Convert.ToInt16(chkShowSaveNoPrint.Checked).ToString() + ", " +
                           "  SCREEN_DISPLAY_SCREEN='" + Convert.ToString(cmbAvailableScreens.SelectedItem.ToString()) + "', " +
                           "  DISPLAY_TOP_ROW=" + Convert.ToInt16(chkDisplayTopRow.Checked).ToString() + ", " +
                           "  DISPLAY_CART_COLUMN=" + Convert.ToInt16(chkDisplayCartColumn.Checked).ToString() + ", " +
                           "  DISPLAY_ADVERT_COLUMN=" + Convert.ToInt16(chkDisplayAdvertColumn.Checked).ToString() + ", " +
                           "  ANIMATION_INTERVAL=" + Convert.ToInt32(nudAnimationInterval.Value).ToString() + ", " +
                           "  ANIMATION_IMAGE_1='" + Convert.ToString(txtImageFile1.Text).Replace("'", "''") + "', " +
                           "  ANIMATION_IMAGE_2='" + Convert.ToString(txtImageFile2.Text).Replace("'", "''") + "', " +
                           "  ANIMATION_IMAGE_3='" + Convert.ToString(txtImageFile3.Text).Replace("'", "''") + "', " +
                           "  ANIMATION_IMAGE_4='" + Convert.ToString(txtImageFile4.Text).Replace("'", "''") + "', " +
                           "  ANIMATION_IMAGE_5='" + Convert.ToString(txtImageFile5.Text).Replace("'", "''") + "', " +
                           "  PAYMENT_PROCESSOR=" + cmbPaymentProcessor.SelectedIndex.ToString() + ", " +
                           "  ConnectURI='" + Convert.ToString(txtConnectUrl.Text).Replace("'", "''") + "', " +
                           "  ConnectApiKey='" + Convert.ToString(txtApiKey.Text).Replace("'", "''") + "', " +
                           "  TERMINALID='" + Convert.ToString(txtTerminalId.Text).Replace("'", "''") + "', " +
                           "  USE_PAT='" + Convert.ToInt16(chkPayAtTableMode.Checked).ToString() + "', " +
                           "  RECEIPT_VERSION='" + Convert.ToString(cmbReceiptVersion.SelectedItem.ToString()) + "'";

                        string updt3 = " WHERE WORKSTATION_ID=";
                        // The row to update is the one currently shown, picked by UserRowNo from
                        // the loaded table rather than by NewRowNo; a DBNull ID becomes an empty
                        // string after the equals sign.
                        object item1 = table.Rows[UserRowNo]["WORKSTATION_ID"];
                        string update = updt2 + updt3 + (item1 != null ? item1.ToString() : null);
                        // The untrimmed key is passed here because the update stores
                        // txtApiKey.Text without trimming it.
                        LogHelper.Instance.GetSmartSession("Workstation").LogSql("UpdateWorkStation", HideApiKey(update, txtApiKey.Text));
                        NpgsqlCommand mycommand1 = new NpgsqlCommand(update, DatabaseManager.fbcon);
                        mycommand1.ExecuteNonQuery();

                        // After a successful update the load handler runs again; unlike the insert
                        // branch, this branch does not change NewRowNo.
                        WorkStation_Load(null, null);
                        MessageBox.Show("Details Updated successfully !");
                    }
                    catch (Exception exc)
                    {
                        // Update failures are logged under the same tag as insert failures, and
                        // only a generic message reaches the user.
                        ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "SaveWorkstaion Detail");
                        MessageBox.Show("Details not updated , please contact MelroLor for Support");
                    }
                    ;
                }
            }

        }

        /// <summary>
        /// Masks the API key in SQL text before logging by replacing the key in the form it takes
        /// in the statement: quoted, with its single quotes doubled. For the key ab'c, the text
        /// 'ab''c' becomes '********'. An empty or null key returns the SQL unchanged, which stops
        /// every empty literal '' from being masked. Any other quoted value equal to the key, such
        /// as an identical terminal ID, is masked as well.
        /// </summary>
        private static string HideApiKey(string sql, string apiKey)
        {
            if (string.IsNullOrEmpty(apiKey))
            {
                return sql;
            }
            return sql.Replace("'" + apiKey.Replace("'", "''") + "'", "'********'");
        }

        private void NewBtn_Click(object sender, EventArgs e)
        {
        }

        private void NextBtn_Click(object sender, EventArgs e)
        {
            
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            
        }

        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            
        }


        private void Saveandclosebutton_Click(object sender, EventArgs e)
        {

        }

        private void cmbMapPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkDeliveryButtons_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkCollectionButtons_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkTakeawayButtons_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkEatInButtons_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkAssignDrivers_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkDriverPayment_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkDriverAnalysis_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Save decides on its own whether to insert or update, based on NewRowNo.
            Save();
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // Closes the form without calling Save.
            this.Close();
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {

        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // NewRecord blanks the name box, so the machine name must be written after it;
            // swapping these two lines would leave the name empty. A machine named till-2 gets
            // TILL-2.
            NewRecord();
            Workstationtxt.Text = Environment.MachineName.ToUpper();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Deletion asks for confirmation inside DeleteRecord.
            DeleteRecord();
        }

        private void tsbNext_Click(object sender, EventArgs e)
        {
            // NextRecord wraps around to the first row after the last one.
            NextRecord();
        }

        private void tsbPrevious_Click(object sender, EventArgs e)
        {
            // PreviousRecord stops at the first row rather than wrapping.
            PreviousRecord();
        }


        /// <summary>
        /// Resets the controls to defaults for a new row and marks a pending insert by setting
        /// NewRowNo to UserRowCount. Controls not listed here, such as the takeaway and collection
        /// copy counts, the TCP port and the payment fields, keep the values of the record shown
        /// before, so the new row inherits them unless they are edited.
        /// </summary>
        private void NewRecord()
        {
            try
            {

                Workstationtxt.Text = "";
                nudDeliveryCopies.Value = 1;
                nudEatInCopies.Value = 1;
                CallerIdType.SelectedIndex = 0;
                CallerIDCOMportUpDown.Value = 0;
                IncSetUpBtn.Checked = false;
                CheckNetOrder.Checked = false;
                ShopFront.Checked = false;
                PrnCustomerTicket.Checked = false;
                PrompetCTicket.Checked = false;
                QuickSale.Checked = false;
                CashDrawerType.SelectedIndex = 0;
                chkPWTill.Checked = false;
                // The map type starts at the second entry, unlike the other lists, which start at
                // the first.
                cmbMapType.SelectedIndex = 1;
                cmbDisplayType.SelectedIndex = 0;
                cmbParity.SelectedIndex = 0;
                CustomerCOMPORTUpDown.Value = 0;
                // The baud rate is chosen by its text rather than by its index.
                cmbBaudRate.SelectedItem = "9600";
                chkTakeawayButtons.Checked = false;
                chkEatInButtons.Checked = false;
                chkDeliveryButtons.Checked = false;
                chkCollectionButtons.Checked = false;
                chkKitchenButtons.Checked = false;
                chkAssignDrivers.Checked = false;
                chkDriverPayment.Checked = false;
                chkoverallreportsButtons.Checked = false;
                chkOrderList.Checked = false;
                chkFindCustomer.Checked = false;
                chkDriverAnalysis.Checked = false;
                chkCollectionList.Checked = false;
                chkTakeawayList.Checked = false;
                chkEatInList.Checked = false;
                checkBoxPromptBfrPrint.Checked = false;
                cmbKitchenPrinter1.SelectedIndex = 0;
                txtPrinter1DocPath.Text = "";
                nudPrinter1Copies.Value = 1;
                chkPrinter1FullOrder.Checked = false;
                cmbKitchenPrinter2.SelectedIndex = 0;
                txtPrinter2DocPath.Text = "";
                nudPrinter2Copies.Value = 1;
                chkPrinter2FullOrder.Checked = false;
                cmbKitchenPrinter3.SelectedIndex = 0;
                txtPrinter3DocPath.Text = "";
                nudPrinter3Copies.Value = 1;
                chkPrinter3FullOrder.Checked = false;
                cmbKitchenPrinter4.SelectedIndex = 0;
                txtPrinter4DocPath.Text = "";
                nudPrinter4Copies.Value = 1;
                chkPrinter4FullOrder.Checked = false;
                comboBoxPrinterNameLable.SelectedIndex = 0;
                // This is assigned last, so an exception from any reset above skips it. The
                // pending insert is then not marked, and a later save updates the row at
                // UserRowNo.
                NewRowNo = UserRowCount;

            }
            catch (Exception exc)
            {
                // Failures here are only logged, and the user sees no message.
                ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "NewRecord in workstation setup");
            }
        }

        /// <summary>
        /// Deletes the row currently shown, chosen by UserRowNo, after a Yes/No confirmation;
        /// answering No does nothing.
        /// </summary>
        private void DeleteRecord()
        {
            try
            {
                if (MessageBox.Show("Delete Record?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // If the connection call returns false, the delete is skipped without a
                        // message.
                        if (DatabaseManager.ConnectToDataBase())
                        {
                            // The ID is written as a quoted string literal here, whereas the
                            // update compares WORKSTATION_ID with an unquoted value.
                            NpgsqlCommand mycommand = new NpgsqlCommand(" DELETE FROM WORKSTATION  WHERE WORKSTATION_ID='" + table.Rows[UserRowNo]["WORKSTATION_ID"].ToString() + "'", DatabaseManager.fbcon);
                            mycommand.ExecuteNonQuery();
                            // UserRowNo is reset to 0 before the reload because the deleted index
                            // may now be past the end. The form then returns to its first tab.
                            UserRowNo = 0;
                            WorkStation_Load(null, null);
                            tabControl1.SelectedTab = tabPage1;
                            System.Windows.Forms.MessageBox.Show("Workstation deleted successfully");
                        }
                    }
                    catch (Exception exc)
                    {
                        // Database errors during the delete are logged without telling the user;
                        // the outer catch covers the confirmation step and anything else outside
                        // this block.
                        ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "DeleteRecord in workstaion settings");
                    }
                    ;
                }
            }
            catch (Exception exc)
            {
                ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "DeleteRecord in workstation setup");
            }
        }

        /// <summary>
        /// Steps forward and wraps to the first row after the last. With UserRowCount 3, UserRowNo
        /// 2 becomes 3, fails the range test and is reset to 0. NewRowNo is not touched, so a
        /// pending new record still saves as an insert after moving.
        /// </summary>
        private void NextRecord()
        {
            try
            {
                UserRowNo = UserRowNo + 1;
                if ((UserRowNo >= 0) && (UserRowNo < UserRowCount))
                {
                    GetWorkStationData(UserRowNo, table);
                }
                else
                {
                    UserRowNo = 0;
                    // With no rows loaded this still asks for row 0, and any exception that
                    // follows is logged by the catch below.
                    GetWorkStationData(0, table);
                }
            }
            catch (Exception exc)
            {
                ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "NextRecord in workstataion setup");
            }
        }

        /// <summary>
        /// Steps back but does not wrap to the last row. From 0 it reaches -1, fails the range test
        /// and is set back to 0, so the first row is shown again.
        /// </summary>
        private void PreviousRecord()
        {
            try
            {
                UserRowNo = UserRowNo - 1;
                if ((UserRowNo >= 0) && (UserRowNo < UserRowCount))
                {
                    GetWorkStationData(UserRowNo, table);
                }
                else
                {
                    UserRowNo = 0;
                    GetWorkStationData(0, table);
                }
            }
            catch (Exception exc)
            {
                // As with forward navigation, errors are logged under their own tag and the user
                // is not told.
                ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "PreviousRecord in workstataion setup");
            }
        }
    }
}
