/*
 * Holds the program's configuration as public static fields that any code can read or change at
 * run time, plus helpers that build report and document paths under the application's Docs folder.
 * Static field initializers run in the order they are written, so Receipt_Version and
 * SelectedLanguage get their defaults before the path fields below call GetReportFilePath and the
 * other path builders. Each path field is therefore worked out once, when the class is first used,
 * from those defaults. Changing the version or language later does not update a path field until
 * it is assigned again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using MelroLor.SharedObjects.Models;
using MelroLor.SharedObjects.Models.Enumerations;

namespace MelroLor.SharedObjects
{
    /// <summary>
    /// Nothing is thread-bound or locked here: every field is shared by the whole process, and a
    /// value written by one form is what every other form reads next.
    /// </summary>
    public static class Settings
    {
        public static string Company_Name;
        public static string Company_PostCode;
        public static string Company_Telephone;
        public static string Company_Website;
        public static string Company_Slogan;
        public static string Software_Version;
        public static string Company_Gre;
        public static string Company_Grn;
        public static string DistanceMatrixApi;
        public static string PostCodeApiUrl = "https://postcode-lookup.example";
        /// <summary>The update server the program and the waiter service take their updates from.</summary>
        public static string UpdateServerUrl = "http://203.0.113.10:82/";
        public static string LogoPath;

        /// <summary>
        /// These two must stay above every field whose initializer builds a path, because
        /// initializers run top to bottom and the path helpers read both values.
        /// </summary>
        public static string SelectedLanguage = "ENGLISH";
        public static string Receipt_Version = "V1";
        /// <summary>
        /// An empty string means no receipt printer is chosen; PeriodReport.Print then leaves
        /// PrinterSettings at the system default printer.
        /// </summary>
        public static string Default_Receipt_Printer = "";
        public static string Label_Receipt_Printer_1 = "";
        public static string Label_Receipt_Printer_2 = "";
        public static string Kitchen_Printer_1 = "";
        public static string Kitchen_Printer_2 = "";
        public static string Kitchen_Printer_3 = "";
        public static string Kitchen_Printer_4 = "";
        /// <summary>
        /// Copy counts are Int16 and start at 1 for each of the four kitchen printers.
        /// </summary>
        public static Int16 Printer1Copies = 1;
        public static Int16 Printer2Copies = 1;
        public static Int16 Printer3Copies = 1;
        public static Int16 Printer4Copies = 1;
        public static bool Printer1FullOrder = false;
        public static bool Printer2FullOrder = false;
        public static bool Printer3FullOrder = false;
        public static bool Printer4FullOrder = false;
        public static bool PrompBeforeKitchenPrint = false;

        //ENGLISH
        public static string Driver_Payment_Path = GetReportFilePath("DriverPaymentReport.mrt", false, false);
        /// <summary>
        /// Passing false, false picks the plain language folder, for example
        /// StartupPath\Docs\V1\ENGLISH\DriverAnalysisReport.mrt with the defaults.
        /// </summary>
        public static string Driver_Analysis_Path = GetReportFilePath("DriverAnalysisReport.mrt", false, false);
        public static string Overall_Report_Path = GetReportFilePath("OverAllReport.mrt", false, false);
        public static string ByWorkstation_Report_Path = GetReportFilePath("TakenbyWorkstationReport.mrt", false, false);
        public static string ByPaymentMethods_Report_Path = GetReportFilePath("TakenByPaymentMethodsReport.mrt", false, false);
        public static string ByOrderTypes_Report_Path = GetReportFilePath("TakenByOrderTypesReport.mrt", false, false);
        public static string AllOrders_Report_Path = GetReportFilePath("AllOrdersReport.mrt", false, false);
        public static string OrderByTime_Report_Path = GetReportFilePath("TakenByTimeReport.mrt", false, false);
        public static string ByUser_Report_Path = GetReportFilePath("TakenByUserReport.mrt", false, false);
        public static string Split_Report_Path = GetReportFilePath("SplitOrderReport.mrt", false, false);
        public static string Customer_Receipt_Path = GetReportFilePath("CustomerTicket.mrt", false, false);
        /// <summary>
        /// The X report form hands this template to PeriodReport.Load together with the trading-day
        /// start and end.
        /// </summary>
        public static string XReport_Receipt_Path = GetReportFilePath("XReport.mrt", false, false);
        public static string KitchenMessage_Receipt_Path = GetReportFilePath("KitchenMessage.mrt", false, false);
        /// <summary>
        /// Read by the Z report form in the same way as the X report path, but printing that report
        /// can also close the day.
        /// </summary>
        public static string ZReport_Receipt_Path = GetReportFilePath("ZReport.mrt", false, false);
        public static string Cashup_Report_Path = GetReportFilePath("CashupReport.mrt", false, false);
        public static string TimeSheet_Report_Path = GetReportFilePath("TimeSheetReport.mrt", false, false);
        public static string DrillDown_Report_Path = GetReportFilePath("DriverDrillDownReport.mrt", false, false);
        public static bool PrintLabels = false;
        public static string LabelPrinter1Size = "";
        public static string LabelPrinter2Size = "";
        /// <summary>
        /// GetLabelReportFolderPath(false) ends in a backslash, so a label file name can be
        /// appended directly; both label printers start with the same folder.
        /// </summary>
        public static string Label_Printer1_Report_Path = GetLabelReportFolderPath(false);
        public static string Label_Printer2_Report_Path = GetLabelReportFolderPath(false);
        public static bool PrompBeforeLabelPrinter1 = false;
        public static bool PrompBeforeLabelPrinter2 = false;

        /// <summary>
        /// All four kitchen document paths start at the language folder itself, with no trailing
        /// backslash.
        /// </summary>
        public static string Printer1_Kitchen_Document_Path = GetSelectedLanguageFolderPath();
        public static string Printer2_Kitchen_Document_Path = GetSelectedLanguageFolderPath();
        public static string Printer3_Kitchen_Document_Path = GetSelectedLanguageFolderPath();
        public static string Printer4_Kitchen_Document_Path = GetSelectedLanguageFolderPath();

        public static string Map_Type = "Map Point";
        public static string Map_Printer = "None";

        /// <summary>
        /// Defaults to workstation 1 with an empty name until something assigns the real values.
        /// </summary>
        public static int WorkStation_Id = 1;
        public static string WorkStation_Name = String.Empty;

        public static string Cash_Drawer = "NONE";
        public static string Cash_Drawer_String = "";
        public static bool Cash_Drawer_Password_Protected = false;

        public static string CallerIdName = "NONE";
        public static int CallerIdPort = 1;
        public static int CallerIdLineNo = 1;
        public static int CallerIdTCPPort = 1501;
        public static Int16 LinePrefix = -1;
        public static bool NetworkCallerId = false;

        public static string PaymentProcessor = "NONE";
        public static string PaymentProcessorUri = "";
        public static string PaymentProcessorKey = "";
        public static string PaymentTerminalId = "";
        /// <summary>
        /// These auto-properties have no initializer, so they stay null until they are set.
        /// </summary>
        public static string DojoApiKey { get; set; }
        public static string DojoBaseUrl { get; set; }
        public static string DojoTerminalId { get; set; }
        public static string SoftwareHouseId { get; set; }
        public static string InstallerId { get; set; }

        public static bool UsePatMode = false;
        /// <summary>
        /// Order2Edit and Order2Add start at 0, and the two Order4 flags start false.
        /// </summary>
        public static int Order2Edit = 0;
        public static short SplitPaid = 0;
        public static int Order2Add = 0;
        public static bool Order4Payment = false;
        public static bool Order4SplitPayment = false;

        public static double ServiceChargesPercent = 0;
        public static bool ExcluedeServiceCharges = false;

        public static bool UseTables = false;
        public static bool PrintSplitReceipt = false;
        public static int OrderStartNo = 1;
        public static bool SplitServiceCharges = false;
        public static bool PromptForGuests = false;
        public static bool AutoClearTables = false;
        public static bool IsSellafenWebsiteConnected { get; set; }
        /// <summary>
        /// Stays null until assigned, so readers must set it before enumerating it.
        /// </summary>
        public static System.Collections.Generic.IList<Employee> EmployeeList { get; set; }
        /// <summary>
        /// Both members are strings, so PortNo holds the port as text rather than as a number.
        /// </summary>
        public struct WorkstationInfo {
		public string Name;
		public string PortNo; 	
}
        /// <summary>
        /// Declared without an initializer, so the list is null until some code creates it.
        /// </summary>
        public static List<WorkstationInfo> _workstation;
        /// <summary>
        /// Both times are HH:mm:ss text; with these defaults the end is earlier on the clock than
        /// the start, so the span runs past midnight, 11:00 to 02:00 the next morning.
        /// </summary>
        public static string StartTime = "11:00:00";
        public static string EndTime = "02:00:00";

        public static string ScreenDisplayScreen = "No Screen Display";
        public static bool DisplayToPRow = false;
        public static bool DisplayCartColumn = false;
        public static bool DisplayAdvertColumn = false;
        public static int AnimationInterval = 5;
        public static string AnimationImage1 = "";
        public static string AnimationImage2 = "";
        public static string AnimationImage3 = "";
        public static string AnimationImage4 = "";
        public static string AnimationImage5 = "";


        public static bool UseStoredCustomerDistance = false;
        public static bool DisplayPrevOrders = false;
        public static bool DisableGeneraltem = false;

        public static bool ForceReLogin4EachOrder = false;
        public static bool ForcePayment = false;
        public static bool ForceLogin4FirstOrder = true;
        public static string DefaultPostCode = "";
        public static string DefaultAreaCode = "";
        public static bool CheckTelDigits = false;
        public static bool ForceCutomerDetail = false;
        public static int AZGRE = 0;
        public static int AZGRN = 0;
        public static double GridScale = 0.04;
        public static bool Prompt4DeliveryCharges = false;

        public static bool AutoDetectOffers = false;
        public static bool PromptforDetectedOffer = false;

        public static bool RoundDeliveryOrders = false;
        public static bool RoundCollectionOrders = false;
        public static bool RoundTakeawayOrders = false;
        public static bool RoundEatInOrders = false;

        /// <summary>
        /// The order-type names and default payment methods further down are plain upper-case
        /// strings matched as text.
        /// </summary>
        public static string DefaultOrderType = "DELIVERY";
        public static bool ShowDeliveryOrderButton = true;
        public static bool ShowCollectionOrderButton = true;
        public static bool ShowTakeawayOrderButton = true;
        public static bool ShowEatInOrderButton = true;
        public static bool ShowAllOrderListButton = true;
        public static bool ShowDeliveryOrderListButton = true;
        public static bool ShowCollectionOrderListButton = true;
        public static bool ShowTakeawayOrderListButton = true;
        public static bool ShowEatInOrderListButton = true;
        public static bool ShowQuickFindButton = true;
        public static bool ShowQuickOrderButton = true;
        public static bool ShowSaveNoPrintButton = true;
        public static bool DisplayQuickFindOnReceipt = false;

        public static bool DelCustDisplay = true;
        public static bool ColCustDisplay = true;
        public static bool TakCustDisplay = true;
        public static bool EatInCustDisplay = true;

        public static bool ShowDriverAnalysis = true;
        public static bool ShowDriverPayment = true;
        public static bool ShowDriverAssignment = true;
        public static bool ShowOverAllReports = true;
        public static bool ShowFindCustomer = true;
        public static bool ShowKitchButtons = true;

        /// <summary>
        /// One receipt copy for each order type by default.
        /// </summary>
        public static Int16 DeliveryCopies = 1;
        public static Int16 CollectionCopies = 1;
        public static Int16 TakeawayCopies = 1;
        public static Int16 EatInCopies = 1;

        public static bool PrompBeforeCustomerPrint = false;
        public static bool PrintCustomerTicket = false;
        public static int DefaultWebPartnerId = 0;

        public static int Till_Type;
        public static string Till_ConnectedPrinter;
        public static string Till_OpeningCode;
        public static string Till_PortNumber;

        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until it is assigned.
        /// </summary>
        public static DeliveryChargeType ActiveDeliveryChargeType;

        public static string Delivery_Desc = "DELIVERY";
        public static string Collection_Desc = "COLLECTION";
        public static string Takeaway_Desc = "TAKEAWAY";
        public static string EatIn_Desc = "EATIN";
        public static string WebDelivery_Desc = "WEB DEL";
        public static string WebCollection_Desc = "WEB COL";

        public static string TakeawayDefaultPayment = "CASH";
        public static string DeliveryDefaultPayment = "CASH";
        public static string CollectionDefaultPayment = "CASH";
        public static string EatInDefaultPayment = "CASH";

        public static string Print_Free_DelMessage_Receipt = "";
        public static string Min_Order_Charge_Message = "";
        public static bool ArrangeScreenAllowed = false;
        public static bool MapPointAllowed = false;
        public static bool CallerIdAllowed = false;
        public static bool PostCodeAllowed = false;
        public static bool RestaurantAllowed = false;
        public static bool SmsAllowed = false;
        public static bool WebsiteAllowed = false;
        public static bool DriverScreenAllowed = false;
        public static bool IsServer = false;
        public static bool MultiMenuAllowed = false;
        public static bool KitchenScreenAllowed = false;
        /// <summary>
        /// Starts at 0, unlike the individual feature flags above, which all start false.
        /// </summary>
        public static Int32 Features = 0;

        /// <summary>
        /// The PW flags all start false.
        /// </summary>
        public static bool PWDriver_Analysis = false;
        public static bool PWDriver_Screen = false;
        public static bool PWDriver_Payment = false;
        public static bool PW_EditCustomer = false;
        public static bool PW_DeleteCustomer = false;
        public static bool PWEditOrder = false;
        public static bool PWCancel_Order = false;
        public static bool PWRefund_Order = false;
        public static bool PWData_Export = false;
        public static bool PW_Discount = false;
        public static bool PW_PriceChange = false;
        public static bool PWOverall_Reports = false;
        public static bool PWSetup = false;
        public static bool PWTimesheets = false;
        public static bool PWGeneralItem = false;
        public static bool PWEditStock = false;

        /// <summary>
        /// Starts false and is not set anywhere in this class.
        /// </summary>
        public static bool ZReportinProgress = false;

        /// <summary>
        /// With the default false, printing from the Z report form closes the day without asking
        /// first.
        /// </summary>
        public static bool PromptZReportSaveAction = false;

        public static bool GroupReceiptItems = false;
        public static bool CalculateDirectDistance = false;
        public static bool UseDistanceMatrix = false;
        public static bool UseLogo = false;

        public static bool FlagOrders = false;
        /// <summary>
        /// Starts false, so order numbers are not restarted after a Z report unless this is turned
        /// on.
        /// </summary>
        public static bool ResetOrderAfterZ = false;

       
        public static String WebOrderAlaramFile = "IDAlaram.wav";
        public static String WebServiceUrl = "";
        public static String WebServiceUrl2 = "";
        public static String WebSmtpServer = "";
        public static String WebSmtpUserName = "";
        public static String WebSmtpPassword = "";

        public static bool WebShopStatus = false;
        public static bool WebEmailConfirmation = false;
        public static bool WebTextConfirmation = false;
        public static bool webPlaySoundforOrder = true;
        public static bool webPlaySoundforInernet = true;
        public static bool WebAutoPrintOrders = false;
        public static bool INetSpaceAutoPrintOrders = false;
        public static bool INetSpaceAutoPrintOrdersToKitchen = false;
        public static bool INetSpaceAutoAcceptOrders = false;
        public static bool ZPosAutoPrintOrders = false;
        public static bool ZPosAutoPrintOrdersToKitchen = false;
        public static bool ZPosAutoAcceptOrders = false;
        /// <summary>
        /// Starts at 30; the unit is not fixed here.
        /// </summary>
        public static Int32 webOrderRefreshTime = 30;

        public static String SMS_UserName;
        public static String SMS_Password;
        public static String SMS_URL;
        public static String SMS_Company;
        public static string SelectedCulture = "en-GB";

        /// <summary>
        /// Both stay null until assigned, unlike SelectedCulture, which has a default of en-GB.
        /// </summary>
        public static CultureInfo culture;
        public static System.Resources.ResourceManager rm;

        public static string INetSpaceOrderUrl = "";
        public static string INetSpaceReplyUrl = "";
        public static int INetSpaceRefreshInterval = 30;
        public static int INetSpaceOrderWaitTime = 30;
        /// <summary>
        /// Store ids are strings here, defaulting to the text "0" rather than a number.
        /// </summary>
        public static string INetSpaceStoreId = "0";
        public static string INetSpaceUserName = "";
        public static string INetSpacePassword = "";

        public static string WebsiteVendorName = "INetSpace";

        /// <summary>
        /// Backing field for IsEasyposWebsiteConnected, so a write through either name changes the
        /// same value.
        /// </summary>
        public static bool IsMelroLorWebsiteConnected = false;
        /// <summary>The web shop's link: the same flag as IsMelroLorWebsiteConnected.</summary>
        public static bool IsEasyposWebsiteConnected { get { return IsMelroLorWebsiteConnected; } set { IsMelroLorWebsiteConnected = value; } }
        /// <summary>
        /// Each web-order vendor has its own connection flag, and all of them start false.
        /// </summary>
        public static bool IsINetSpaceWebSiteConnected = false;
        public static bool IsZPosWebSiteConnected = false;
        public static bool IsGrub24WebsiteConnected = false;

        public static string ZPosOrderUrl = "";
        public static string ZPosReplyUrl = "";
        public static string ZPosAPIKey = "";
        public static int ZPosRefreshInterval = 30;
        public static int ZPosOrderWaitTime = 30;
        public static string ZPosStoreId = "0";
        public static string ZPosUserName = "";
        public static string ZPosPassword = "";
        public static string ZPosVendorName = "ZPos";
        /// <summary>
        /// Token, merchant id and licence key start as empty strings rather than null.
        /// </summary>
        public static string Grub24Token = string.Empty;
        public static string Grub24MerchantId = string.Empty;
        public static string Grub24OrderUrl = "";
        public static string UniqueLicenseKeyString = string.Empty;

        //ENGLISH DOCUMENTS PATHS
       
        public static string Delivery_Receipt_Path = GetReportFilePath("DeliveryRecieptReport.mrt", false, false); 

        /// <summary>
        /// Web receipts pass isWebReceipt true without compiling, which gives
        /// StartupPath\Docs\V1\ENGLISH\Web\WebDeliveryRecieptReport.mrt with the defaults.
        /// </summary>
        public static string WebDelivery_Receipt_Path = GetReportFilePath("WebDeliveryRecieptReport.mrt", false, true);
 
        public static string Takeaway_Receipt_Path = GetReportFilePath("TakeawayRecieptReport.mrt",false, false);

        public static string EatIn_Receipt_Path = GetReportFilePath("EatInRecieptReport.mrt", false, false);

        public static string Collection_Receipt_Path = GetReportFilePath("CollectionRecieptReport.mrt", false, false);

        public static string WebCollection_Receipt_Path = GetReportFilePath("WebCollectionRecieptReport.mrt", false, true);

        /// <summary>
        /// The Grouped templates sit in the same plain folder as their ungrouped versions.
        /// </summary>
        public static string Delivery_Receipt_Path_Grouped = GetReportFilePath("DeliveryRecieptReportGrouped.mrt", false, false);
        
        public static string Takeaway_Receipt_Path_Grouped = GetReportFilePath("TakeawayRecieptReportGrouped.mrt", false, false);
       
        public static string EatIn_Receipt_Path_Grouped = GetReportFilePath("EatInRecieptReportGrouped.mrt", false, false);
    
        public static string Collection_Receipt_Path_Grouped = GetReportFilePath("CollectionRecieptReportGrouped.mrt", false, false);	


        /// <summary>
        /// Trims both values, removes every ampersand, apostrophe and space, then joins name and
        /// postcode. For example "Red &amp; Gold" and " AB1 2CD" give "RedGoldAB12CD". Company_Name
        /// and Company_PostCode have no initializer, so both must be set before the call, or Trim
        /// on a null field throws NullReferenceException.
        /// </summary>
        public static string GetFormattedCompanyName() {
		string CompanyName = Company_Name.Trim().Replace("&","")
								.Replace("'", "")
								.Replace(" ", "");
		string CompanyPostCode = Company_PostCode.Trim().Replace("&", "")
								.Replace("'","")
								.Replace(" ","");
		return CompanyName + CompanyPostCode;
		
	}	

        /// <summary>
        /// A report named alone is its compiled file (the checkout's receipts load those).
        /// </summary>
        public static string GetReportFilePath(string reportName, bool isCompiledNeeded = true, bool isWebReceipt = false) {
            // Starts from the plain language-folder path and keeps it when both flags are false.
            string folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\" + reportName;

            // Checks the combined case first: both flags give Compiled\Web, web alone gives Web,
            // compiled alone gives Compiled. With the defaults, GetReportFilePath("X.mrt", true,
            // true) gives StartupPath\Docs\V1\ENGLISH\Compiled\Web\X.mrt.
            if (isWebReceipt && isCompiledNeeded) {
                //Compiled folder & Web Folder
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Compiled\\Web\\" + reportName;
            }
            else if(isWebReceipt) {
                //Web Folder
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Web\\" + reportName;
            }
            else if(isCompiledNeeded) {
                //Compiled Folder
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Compiled\\" + reportName;
            }

            return folderPath;
        }
        
        /// <summary>
        /// Label files have only this one location, with no compiled or web variant.
        /// </summary>
        public static string GetLabelReportFilePath(string reportName) {
            return System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Labels\\" + reportName;
        }

        /// <summary>
        /// Only two flag combinations set a folder: both flags give Compiled\Web, and compiled
        /// alone gives Compiled. Web without compiled, or neither flag, returns String.Empty.
        /// Neither folder has a trailing backslash.
        /// </summary>
        public static string GetReportFolderPath(bool isCompiledNeeded, bool isWebReceipt = false) {
            string folderPath = String.Empty;

            if (isWebReceipt && isCompiledNeeded) {
                //Compile folder & Web Folder
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Compiled\\Web";
            } 
            else if(isCompiledNeeded) {
                //Compiled Folder
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Compiled";
            }

            return folderPath;
        }

        /// <summary>
        /// Kitchen folders sit under Kitchen inside the language folder and, unlike the label
        /// folders, end without a backslash.
        /// </summary>
        public static string GetKitchenReportFolderPath(bool isCompiledNeeded) {
            string folderPath;

            if (isCompiledNeeded) {
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Kitchen\\Compiled";
            }
            else {
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Kitchen";
            }

            return folderPath;
        }

        /// <summary>
        /// Both results end with a backslash, so callers append a file name with no separator.
        /// </summary>
        public static string GetLabelReportFolderPath(bool isCompiledNeeded) {
            string folderPath;

            if (isCompiledNeeded) {
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Labels\\Compiled\\";
            } 
            else {
                folderPath = System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage + "\\Labels\\";
            }

            return folderPath;
        }

        /// <summary>
        /// This is the root the other helpers extend. The four kitchen document path fields start
        /// with this value.
        /// </summary>
        public static string GetSelectedLanguageFolderPath() { 
            return System.Windows.Forms.Application.StartupPath + "\\Docs\\" + Receipt_Version + "\\" + SelectedLanguage;
        }
    }
}
