/*
 * A Windows Forms screen for editing per-machine workstation settings. On load it fills every
 * printer list with "None" plus the installed printers and sets default selections. It then reads
 * all WORKSTATION rows into the shared table field, picks this computer's row by machine name and
 * passes that row index to GetWorkStationData. GetWorkStationData copies each column into its
 * control, splits the cash drawer string into five boxes and pushes the payment and map choices
 * into Settings. Both methods catch every exception and write it to the error log, so a bad value
 * leaves the form open with only some controls filled.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using MelroLor.SharedObjects;

using Npgsql;



namespace MelroLor.SharedObjects.Managment
{
	public partial class WorkStation : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every WORKSTATION row in WORKSTATION_ID order, as read by WorkStation_Load;
		/// GetWorkStationData indexes into it by row number.
		/// </summary>
		private DataTable table;
		/// <summary>
		/// UserRowNo is the index in table of the row on screen; UserRowCount is table's row count
		/// when it was last read.
		/// </summary>
		private int UserRowNo, UserRowCount, NewRowNo;

		public WorkStation()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Fills the printer and screen lists, reads every workstation and shows this machine's
        /// one; runs again after a save or delete.
        /// </summary>
		private void WorkStation_Load(object sender, EventArgs e)
		{
			try
			{
				// Each of these nine lists gets the same contents, so index 0 is always "None" and
				// printer names stored in the row can be matched by SelectedItem later.
				ComboBox[] printerLists = { PrinterNameComboBox, cmbKitchenPrinter1, cmbKitchenPrinter2, cmbKitchenPrinter3, cmbKitchenPrinter4,
											comboBoxPrinterNameLable, comboBoxPrinterNameLablenext, cmbMapPrinter, cmbLeafletPrinter };
				foreach (ComboBox printerList in printerLists)
				{
					// Clearing first keeps the printer entries from being added a second time when
					// the load runs again.
					printerList.Items.Clear();
					printerList.Items.Add("None");
					foreach (string printer in PrinterSettings.InstalledPrinters)
					{
						printerList.Items.Add(printer);
					}
					// Preselects "None" so a list whose stored printer name isn't installed still
					// has a selection.
					printerList.SelectedIndex = 0;
				}
				GetAvailableScreens();
				cmbAvailableScreens.SelectedIndex = 0;

				// The same fallbacks GetWorkStationData uses for empty columns, so a first
				// workstation can be saved before any row exists.
				cmbLanguage.SelectedItem = "ENGLISH";
				cmbReceiptVersion.SelectedItem = "V1";
				cmbReceiptSize.SelectedItem = "80 mm";
				cmbLabelPrinter1Size.SelectedItem = "57 X 51";
				cmbLabelPrinter2Size.SelectedItem = "57 X 51";
				cmbPaymentProcessor.SelectedIndex = 0;
				// and those NewRecord gives.
				CashDrawerType.SelectedIndex = 0;
				// Index 1 rather than 0 is the map type default, and GetWorkStationData later
				// reads cmbMapType.SelectedItem into Settings, so an item must be selected.
				cmbMapType.SelectedIndex = 1;
				cmbDisplayType.SelectedIndex = 0;
				cmbBaudRate.SelectedItem = "9600";

				if (DatabaseManager.ConnectToDataBase())
				{
					table = DatabaseManager.ExecuteSelectStatement("SELECT * FROM WORKSTATION ORDER BY WORKSTATION_ID");
					// UserRowNo is only changed by the loop below, so it must stay a valid index
					// into the fresh table for the call that follows.
					UserRowCount = table.Rows.Count;
					// This machine's row is shown when there is one; otherwise the row already
					// chosen stays (0 after a delete).
					for (int i = 0; i < UserRowCount; i++)
					{
						// Both sides are upper-cased, so the match ignores case: a stored "till-1"
						// matches a machine named "TILL-1".
						if (table.Rows[i]["WORKSTATION_NAME"].ToString().ToUpper() == Environment.MachineName.ToUpper())
						{
							UserRowNo = i;
							break;
						}
					}
					// With an empty table nothing is read, and the defaults set above stay on
					// screen.
					if (UserRowCount > 0)
					{
						GetWorkStationData(UserRowNo, table);
					}
				}
			}
			catch (Exception ex)
			{
				// The error is only logged; the form still opens with whatever controls were
				// filled before the exception.
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "WorkStation_Load");
			}
		}

        /// <summary>
        /// This method populate the controls on the user screen
        /// </summary>
        private void GetWorkStationData(int userRowNo, DataTable table)
		{
			
			try
			{
				// Connects again because the documents query below runs on DatabaseManager.fbcon
				// directly rather than through ExecuteSelectStatement.
				if (DatabaseManager.ConnectToDataBase())
				{
					DataTable pDataTable = new DataTable();
					NpgsqlDataReader  drgetdocuments;
				
					NpgsqlCommand getdocumentscmd			= new NpgsqlCommand("SELECT a.DOCUMENT_ID, a.DOCUMENT_NAME FROM DOCUMENTS a order by a.DOCSORT", DatabaseManager.fbcon);
					
					// The reader is loaded into a DataTable and closed at once so the connection
					// is free for any later command.
					drgetdocuments = getdocumentscmd.ExecuteReader(CommandBehavior.Default);
					pDataTable.Load(drgetdocuments);
					drgetdocuments.Close();
					LcomboBox1.Items.Clear();
					// Only column 0, the DOCUMENT_ID, is added, in DOCSORT order.
					for(int i = 0; i < pDataTable.Rows.Count; i++)
					{
						LcomboBox1.Items.Add(pDataTable.Rows[i][0].ToString());
					}
				
					#region populate the controls
					Workstationtxt.Text				= table.Rows[userRowNo]["WORKSTATION_NAME"].ToString(); 
					// ToString then Convert.ToInt32 means a NULL column becomes "" and throws
					// FormatException. A value outside the NumericUpDown's Minimum/Maximum also
					// throws. In either case the catch skips every control after this one.
					nudDeliveryCopies.Value			= Convert.ToInt32(table.Rows[userRowNo]["DELIVERY_COPY_NO"].ToString());
					nudCollectionCopies.Value		= Convert.ToInt32(table.Rows[userRowNo]["COLLECTION_COPY_NO"].ToString());
					nudTakeawayCopies.Value			= Convert.ToInt32(table.Rows[userRowNo]["TAKEAWAY_COPY_NO"].ToString());
					nudEatInCopies.Value			= Convert.ToInt32(table.Rows[userRowNo]["EATIN_COPY_NO"].ToString());
					// The stored number is used directly as a list index, so it must be within
					// cmbCallerIdType's item count or the assignment throws.
					CallerIdType.SelectedIndex		= Convert.ToInt32(table.Rows[userRowNo]["CALLER_ID_INSTALLED"].ToString());
					CallerIDCOMportUpDown.Value		= Convert.ToDecimal(table.Rows[userRowNo]["CALLER_ID_PORT_NO"].ToString());
					// A NULL port is shown as "0" instead of an empty box.
					txtTCPPort.Text					= DBNull.Value.Equals(table.Rows[userRowNo]["WORKSTATION_TCP_PORT"]) ? "0" : table.Rows[userRowNo]["WORKSTATION_TCP_PORT"].ToString();
					// These flags are stored as text or numbers and only the exact string "1"
					// checks the box; "0", NULL (which becomes "") or "true" all leave it
					// unchecked.
					IncSetUpBtn.Checked				= table.Rows[userRowNo]["INC_SETUP_APP_BTN"].ToString() == "1" ?  true : false;
					CheckNetOrder.Checked			= table.Rows[userRowNo]["CHECK_NET_ORDERS"].ToString() == "1" ?  true : false;
					ShopFront.Checked				= table.Rows[userRowNo]["FRONT_MENU"].ToString() == "1" ?  true : false;
					PrnCustomerTicket.Checked		= table.Rows[userRowNo]["CUSTOMER_TICKET"].ToString() == "1" ?  true : false;
					PrompetCTicket.Checked			= table.Rows[userRowNo]["PROMPT_BEFORE_PRINT"].ToString() == "1" ?  true : false;
					QuickSale.Checked				= table.Rows[userRowNo]["QUICK_SALE"].ToString() == "1" ?  true : false;
					CashDrawerType.SelectedIndex	= Convert.ToInt32(table.Rows[userRowNo]["CASH_DRAWER"].ToString());
					// Unlike the columns guarded below, a NULL here makes Convert.ToBoolean throw
					// InvalidCastException and stops the rest of the load.
					chkPWTill.Checked				= Convert.ToBoolean(table.Rows[userRowNo]["PP_OPEN_TILL"]);
					cmbDisplayType.SelectedIndex	= Convert.ToInt32(table.Rows[userRowNo]["CUST_DISPLAY"].ToString());
					cmbParity.SelectedIndex			= Convert.ToInt32(table.Rows[userRowNo]["PARITY"].ToString());
					CustomerCOMPORTUpDown.Value		= Convert.ToDecimal(table.Rows[userRowNo]["CUST_D_COM_PORT"].ToString());		
					cmbBaudRate.SelectedItem		= table.Rows[userRowNo]["CUST_D_BAUD_RATE"].ToString();
					// NULL means processor index 0. The switch below maps this index to
					// Settings.PaymentProcessor.
					cmbPaymentProcessor.SelectedIndex = DBNull.Value.Equals(table.Rows[userRowNo]["PAYMENT_PROCESSOR"])
                                                    ? 0
                                                    : Convert.ToInt32(table.Rows[userRowNo]["PAYMENT_PROCESSOR"]);
					txtConnectUrl.Text = DBNull.Value.Equals(table.Rows[userRowNo]["CONNECTURI"])
                                                    ? string.Empty
                                                    : Convert.ToString(table.Rows[userRowNo]["CONNECTURI"]);
					txtApiKey.Text = DBNull.Value.Equals(table.Rows[userRowNo]["CONNECTAPIKEY"])
                                                    ? string.Empty
                                                    : Convert.ToString(table.Rows[userRowNo]["CONNECTAPIKEY"]);
					txtTerminalId.Text = DBNull.Value.Equals(table.Rows[userRowNo]["TERMINALID"])
                                                    ? string.Empty
                                                    : Convert.ToString(table.Rows[userRowNo]["TERMINALID"]);
					// The && short-circuits, so a NULL column gives false without
					// Convert.ToBoolean being called on DBNull.
					chkPayAtTableMode.Checked = !DBNull.Value.Equals(table.Rows[userRowNo]["USE_PAT"]) && Convert.ToBoolean(table.Rows[userRowNo]["USE_PAT"]);
					// Reads the index just assigned above. Only indices 0 and 1 are mapped; any
					// other index leaves Settings.PaymentProcessor as it was.
					switch (cmbPaymentProcessor.SelectedIndex)
					{
						case 0: Settings.PaymentProcessor = "None"; break;
						case 1: Settings.PaymentProcessor = "Payment Sense"; break;
					}
					// Loading the form sets these Settings values from the displayed row, before
					// anything is saved.
					Settings.PaymentProcessorUri = txtConnectUrl.Text; 
					Settings.PaymentProcessorKey = txtApiKey.Text;
					Settings.PaymentTerminalId = txtTerminalId.Text;
					chkTakeawayButtons.Checked		= table.Rows[userRowNo]["INC_TAKEAWAY_BTN"].ToString() == "1" ?  true : false;        
					chkEatInButtons.Checked			= table.Rows[userRowNo]["INC_EATIN_BTN"].ToString() == "1" ?  true : false;
					chkDeliveryButtons.Checked		= table.Rows[userRowNo]["INC_DELIVERY"].ToString() == "1" ?  true : false;
					chkCollectionButtons.Checked	= table.Rows[userRowNo]["INC_COLLECTION"].ToString() == "1" ?  true : false;
					chkKitchenButtons.Checked		= table.Rows[userRowNo]["INC_KITCHEN_BTN"].ToString() == "1" ?  true : false;
					chkAssignDrivers.Checked		= table.Rows[userRowNo]["INC_ASSIGN_DRIVERS"].ToString() == "1" ?  true : false;
					chkDriverPayment.Checked		= table.Rows[userRowNo]["DRIVER_PAYMENT"].ToString() == "1" ?  true : false;
					chkoverallreportsButtons.Checked= table.Rows[userRowNo]["INC_TAKINGS"].ToString() == "1" ?  true : false;
					chkOrderList.Checked			= table.Rows[userRowNo]["INC_LIST_ALL_ORDERS"].ToString() == "1" ?  true : false;
					chkFindCustomer.Checked			= table.Rows[userRowNo]["INC_FIND_CUSTOMERS"].ToString() == "1" ?  true : false;
					chkDriverAnalysis.Checked		= table.Rows[userRowNo]["INC_DRIVER_ANALYSIS"].ToString() == "1" ?  true : false;
					chkDeliveryList.Checked			= table.Rows[userRowNo]["INC_DEL_LIST"].ToString()== "1" ?  true : false;
					chkCollectionList.Checked		= table.Rows[userRowNo]["INC_COL_LIST"].ToString()== "1" ?  true : false;
					chkTakeawayList.Checked			= table.Rows[userRowNo]["INC_TW_LIST"].ToString()== "1" ?  true : false;
					chkEatInList.Checked			= table.Rows[userRowNo]["INC_EAT_LIST"].ToString()== "1" ?  true : false;
					chkIncludeQuickFind.Checked		= !DBNull.Value.Equals(table.Rows[userRowNo]["INC_QUICK_FIND"]) && Convert.ToBoolean(table.Rows[userRowNo]["INC_QUICK_FIND"]);
					chkDispQickFindReceipt.Checked	= !DBNull.Value.Equals(table.Rows[userRowNo]["DISP_QUICK_FIND"])&& Convert.ToBoolean(table.Rows[userRowNo]["DISP_QUICK_FIND"]);
					chkincspbutton.Checked			= !DBNull.Value.Equals(table.Rows[userRowNo]["DISP_SPECIAL_OFFER"])&& Convert.ToBoolean(table.Rows[userRowNo]["DISP_SPECIAL_OFFER"]);
					chkPrintLabels.Checked			=!DBNull.Value.Equals(table.Rows[userRowNo]["PRINT_LABELS"])&& Convert.ToBoolean(table.Rows[userRowNo]["PRINT_LABELS"]);
					chkDisplayQuickOrder.Checked	=!DBNull.Value.Equals(table.Rows[userRowNo]["DISP_QUICK_ORDER"])&& Convert.ToBoolean(table.Rows[userRowNo]["DISP_QUICK_ORDER"]);
					chkDelCustDisp.Checked			=!DBNull.Value.Equals(table.Rows[userRowNo]["DEL_CUST_DISPLAY"])&& Convert.ToBoolean(table.Rows[userRowNo]["DEL_CUST_DISPLAY"]);
					chkColCustDisp.Checked			=!DBNull.Value.Equals(table.Rows[userRowNo]["COL_CUST_DISPLAY"])&& Convert.ToBoolean(table.Rows[userRowNo]["COL_CUST_DISPLAY"]);
					chkTakCustDisp.Checked			=!DBNull.Value.Equals(table.Rows[userRowNo]["TAK_CUST_DISPLAY"])&& Convert.ToBoolean(table.Rows[userRowNo]["TAK_CUST_DISPLAY"]);
					chkEatInCustDisp.Checked		=!DBNull.Value.Equals(table.Rows[userRowNo]["EATIN_CUST_DISPLAY"])&& Convert.ToBoolean(table.Rows[userRowNo]["EATIN_CUST_DISPLAY"]);
					chkPromptLabel1.Checked			=!DBNull.Value.Equals(table.Rows[userRowNo]["PROMPT_BEFORE_LABELPRN1"])&& Convert.ToBoolean(table.Rows[userRowNo]["PROMPT_BEFORE_LABELPRN1"]);
					chkPromptLabel2.Checked			=!DBNull.Value.Equals(table.Rows[userRowNo]["PROMPT_BEFORE_LABELPRN2"])&& Convert.ToBoolean(table.Rows[userRowNo]["PROMPT_BEFORE_LABELPRN2"]);
					// A NULL label size falls back to the same size WorkStation_Load preselects.
					cmbLabelPrinter1Size.SelectedItem=	DBNull.Value.Equals(table.Rows[userRowNo]["LABEL_PRN1_SIZE"])? "57 X 51": Convert.ToString(table.Rows[userRowNo]["LABEL_PRN1_SIZE"]);
					cmbLabelPrinter2Size.SelectedItem=	DBNull.Value.Equals(table.Rows[userRowNo]["LABEL_PRN2_SIZE"]) ? "57 X 51": Convert.ToString(table.Rows[userRowNo]["LABEL_PRN2_SIZE"]);

					#region Printer1
					checkBoxPromptBfrPrint.Checked	= table.Rows[userRowNo]["PROMPT_BEFORE_PRINT2"].ToString() == "1" ?  true : false;
					cmbKitchenPrinter1.SelectedItem	= table.Rows[userRowNo]["PRINTER1_NAME"].ToString();
					txtPrinter1DocPath.Text			= table.Rows[userRowNo]["PR1_DOC_PATH"].ToString();
					// An empty string here covers a NULL column, and the copy count then defaults
					// to 1. Any other value must convert to an integer within the NumericUpDown's
					// range.
					if (table.Rows[userRowNo]["SECOND_PRN_NC"].ToString() == "")
					{
						nudPrinter1Copies.Value		= 1;
					}
					else{ nudPrinter1Copies.Value		= Convert.ToInt32(table.Rows[userRowNo]["SECOND_PRN_NC"]);}

					chkPrinter1FullOrder.Checked	= table.Rows[userRowNo]["PR1_FULL_ORDER"].ToString() == "1" ?  true : false;
					#endregion

					#region Printer2
					cmbKitchenPrinter2.SelectedItem	= table.Rows[userRowNo]["PRINTER2_NAME"].ToString();
					txtPrinter2DocPath.Text			= table.Rows[userRowNo]["PR2_DOC_PATH"].ToString();
					if (table.Rows[userRowNo]["SECOND_PRN2_NC"].ToString() == "")
					{
						nudPrinter2Copies.Value		= 1;
					}
					else{ nudPrinter2Copies.Value		= Convert.ToInt32(table.Rows[userRowNo]["SECOND_PRN2_NC"]);}
					chkPrinter2FullOrder.Checked	= table.Rows[userRowNo]["PR2_FULL_ORDER"].ToString() == "1" ?  true : false;

					#endregion

					#region Printer3
					cmbKitchenPrinter3.SelectedItem	= table.Rows[userRowNo]["PRINTER3_NAME"].ToString();
					txtPrinter3DocPath.Text			= table.Rows[userRowNo]["PR3_DOC_PATH"].ToString();
					if (table.Rows[userRowNo]["SECOND_PRN3_NC"].ToString() == "")
					{
						nudPrinter3Copies.Value		= 1;
					}
					else{ nudPrinter3Copies.Value		= Convert.ToInt32(table.Rows[userRowNo]["SECOND_PRN3_NC"]);}
					chkPrinter3FullOrder.Checked	= table.Rows[userRowNo]["PR3_FULL_ORDER"].ToString() == "1" ?  true : false;

					#endregion

					#region Printer4
					cmbKitchenPrinter4.SelectedItem	= table.Rows[userRowNo]["PRINTER4_NAME"].ToString();
					txtPrinter4DocPath.Text			= table.Rows[userRowNo]["PR4_DOC_PATH"].ToString();
					if (table.Rows[userRowNo]["SECOND_PRN4_NC"].ToString() == "")
					{
						nudPrinter4Copies.Value		= 1;
					}
					else{ nudPrinter4Copies.Value		= Convert.ToInt32(table.Rows[userRowNo]["SECOND_PRN4_NC"]);}
					chkPrinter4FullOrder.Checked	= table.Rows[userRowNo]["PR4_FULL_ORDER"].ToString() == "1" ?  true : false;
					#endregion

					comboBoxPrinterNameLable.SelectedItem	= table.Rows[userRowNo]["LABEL_PRN_NAME"].ToString();
					PrinterNameComboBox.SelectedItem		= table.Rows[userRowNo]["RECEIPT_PRINTER_NAME"].ToString();
					cmbReceiptVersion.SelectedItem			= table.Rows[userRowNo]["RECEIPT_VERSION"].ToString();

					#region CashDrawerSettings
					// iStringarray records the positions of the dashes in slots 1 to 4, and slot 0
					// is unused. iStringno is the next slot to fill.
					string Stmpstring;
					int[] iStringarray = new int[5];
					int iStringno = 1;
					string SetString;
					SetString = table.Rows[userRowNo]["CASHDRAWER_SETTINGS"].ToString();

					// The port is read before the split but shown only after it, so a split that
					// throws leaves the port box unchanged.
					Stmpstring = table.Rows[userRowNo]["CASHDRAWER_PORT"].ToString();
					// The string must hold exactly four dashes. With fewer, an unused slot stays 0
					// and a Substring length goes negative. A fifth dash writes past the array's
					// end. Either exception is caught and logged.
					for(int i=0;i<SetString.Length;i++)
					{
						if(SetString.Substring(i,1)=="-")
						{
							iStringarray[iStringno] = i;
							iStringno++;
						}
					}
					// Worked example: "a-bb-c-dd-e" has dashes at 1, 4, 6 and 9. The five boxes
					// then get Substring(0,1)="a", Substring(2,2)="bb", Substring(5,1)="c",
					// Substring(7,2)="dd" and Substring(10)="e".
					set1.Text=  SetString.Substring(0,iStringarray[1]);
					Set2.Text = SetString.Substring(iStringarray[1]+1, iStringarray[2]-(iStringarray[1]+1));
					Set3.Text = SetString.Substring(iStringarray[2]+1, iStringarray[3]-(iStringarray[2]+1));
					Set4.Text = SetString.Substring(iStringarray[3]+1, iStringarray[4]-(iStringarray[3]+1));
					Set5.Text = SetString.Substring(iStringarray[4]+1);
					//Port
					txtCashDrawerPort.Text				 = Stmpstring;
					comboBoxPrinterNameLablenext.SelectedItem= table.Rows[userRowNo]["LABEL_PRN_NAME_2"].ToString();
					txtDisplayMessage.Text				 = table.Rows[userRowNo]["DISPLAY_MESSAGE"].ToString();
					#endregion

					// Has no NULL guard; a NULL here throws InvalidCastException from
					// Convert.ToInt32.
					PhoneLineUpDown.Value		= Convert.ToInt32(table.Rows[userRowNo]["PHONELINENO"]);
					// A NULL prefix is shown as -1, so nudPrefix's Minimum must allow -1 or the
					// assignment throws.
					nudPrefix.Value				= Convert.ToInt16(DBNull.Value.Equals(table.Rows[userRowNo]["LINE_PREFIX"]) ? -1 : table.Rows[userRowNo]["LINE_PREFIX"]);
					// NULL falls back to "ENGLISH", the same language WorkStation_Load preselects.
					cmbLanguage.SelectedItem	= Convert.ToString(DBNull.Value.Equals(table.Rows[userRowNo]["ACTIVE_LANGUAGE"]) ?"ENGLISH":table.Rows[userRowNo]["ACTIVE_LANGUAGE"]);
					cmbMapPrinter.SelectedItem	=Convert.ToString(table.Rows[userRowNo]["MAP_PRN_NAME"]);
					cmbLeafletPrinter.SelectedItem	= Convert.ToString(table.Rows[userRowNo]["LEAFLET_PRN_NAME"]);
					cmbMapType.SelectedItem		= Convert.ToString(table.Rows[userRowNo]["MAP_TYPE"]);
					cmbReceiptSize.SelectedItem	= Convert.ToString(DBNull.Value.Equals(table.Rows[userRowNo]["RECEIPT_SIZE"]) ? "80 mm" : table.Rows[userRowNo]["RECEIPT_SIZE"]);
					chkUserNetworkCallerId.Checked  = !DBNull.Value.Equals(table.Rows[userRowNo]["USE_NETWORK_CALLER_ID"]) && Convert.ToBoolean(table.Rows[userRowNo]["USE_NETWORK_CALLER_ID"]);
					chkShowSaveNoPrint.Checked      = !DBNull.Value.Equals(table.Rows[userRowNo]["INC_SAVE_NOPRINT"]) && Convert.ToBoolean(table.Rows[userRowNo]["INC_SAVE_NOPRINT"]);
					// A NULL screen column selects the "No Screen Display" entry.
					cmbAvailableScreens.SelectedItem      = Convert.ToString(DBNull.Value.Equals(table.Rows[userRowNo]["SCREEN_DISPLAY_SCREEN"]) ? "No Screen Display" : table.Rows[userRowNo]["SCREEN_DISPLAY_SCREEN"]);
					chkDisplayTopRow.Checked				 = !DBNull.Value.Equals(table.Rows[userRowNo]["DISPLAY_TOP_ROW"]) && Convert.ToBoolean(table.Rows[userRowNo]["DISPLAY_TOP_ROW"]);
					chkDisplayAdvertColumn.Checked			 = !DBNull.Value.Equals(table.Rows[userRowNo]["DISPLAY_ADVERT_COLUMN"]) && Convert.ToBoolean(table.Rows[userRowNo]["DISPLAY_ADVERT_COLUMN"]);
					chkDisplayCartColumn.Checked			 = !DBNull.Value.Equals(table.Rows[userRowNo]["DISPLAY_CART_COLUMN"]) && Convert.ToBoolean(table.Rows[userRowNo]["DISPLAY_CART_COLUMN"]);
					// A NULL interval shows 5.
					nudAnimationInterval.Value				 = Convert.ToDecimal(DBNull.Value.Equals(table.Rows[userRowNo]["ANIMATION_INTERVAL"]) ? 5: Convert.ToInt32(table.Rows[userRowNo]["ANIMATION_INTERVAL"]));
					txtImageFile1.Text = DBNull.Value.Equals(table.Rows[userRowNo]["ANIMATION_IMAGE_1"]) ? "" : Convert.ToString(table.Rows[userRowNo]["ANIMATION_IMAGE_1"]);
					txtImageFile2.Text = DBNull.Value.Equals(table.Rows[userRowNo]["ANIMATION_IMAGE_2"]) ? "" : Convert.ToString(table.Rows[userRowNo]["ANIMATION_IMAGE_2"]);
					txtImageFile3.Text = DBNull.Value.Equals(table.Rows[userRowNo]["ANIMATION_IMAGE_3"]) ? "" : Convert.ToString(table.Rows[userRowNo]["ANIMATION_IMAGE_3"]);
					txtImageFile4.Text = DBNull.Value.Equals(table.Rows[userRowNo]["ANIMATION_IMAGE_4"]) ? "" : Convert.ToString(table.Rows[userRowNo]["ANIMATION_IMAGE_4"]);
					txtImageFile5.Text = DBNull.Value.Equals(table.Rows[userRowNo]["ANIMATION_IMAGE_5"]) ? "" : Convert.ToString(table.Rows[userRowNo]["ANIMATION_IMAGE_5"]);
					// Both lists must have a selected item here, or SelectedItem is null and
					// ToString throws into the catch. WorkStation_Load's preselection of index 1
					// and "None" normally provides one.
					Settings.Map_Type = cmbMapType.SelectedItem.ToString();
					Settings.Map_Printer = cmbMapPrinter.SelectedItem.ToString();
					#endregion
				}

			}
			catch (Exception ex)
			{
				// The exception is logged and not rethrown, so every control after the failing
				// column keeps its earlier value.
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetWorkstation Data in Workstation setup");
			}
		}
    }
}
