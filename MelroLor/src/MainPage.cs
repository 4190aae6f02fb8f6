/*
 * Defines the main point-of-sale window, which starts up the program, sends the order-list buttons
 * to the shared order display and checks for a newer program version. The constructor builds the
 * designer controls and remembers the window title. The Load handler does the startup steps in a
 * fixed order: hide the window, start the clock timer, initialise the form, connect to the
 * database, open the first menu, pick the default order type, ask for a login if required, close
 * the splash screen, open the customer display, then show the window. The management-frame
 * handlers each pass one order-type word to DisplayOrderDetail, and the web-order handlers stop
 * the web animation and open web-order handling. The update methods share one static controller:
 * CheckForUpdate sets it up and starts an asynchronous check, and its completion handler offers
 * the check and download dialogs before applying an update.
 */
using MelroLor.Devices.CallerId.PosWare;
using MelroLor.Forms.SplashScreenForm;
using MelroLor.Offers;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.DbMigration;
using MelroLor.SharedObjects.Delivery;
using MelroLor.SharedObjects.EasyposWeb;
using MelroLor.SharedObjects.Franchize.Engine;
using MelroLor.SharedObjects.Helpers;
using MelroLor.SharedObjects.JustEatOrders;
using MelroLor.SharedObjects.PatManager.Engine;
using MelroLor.SharedObjects.Permission;
using MelroLor.SharedObjects.ZPos;
using EasyPosButtonLib;
using Kjs.AppLife.Update.Controller;
using Npgsql;
using QRCoder;
using RestSharp;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.Threading;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using System.Xml.Schema;
using Form = System.Windows.Forms.Form;

using Image = System.Drawing.Image;
using Timer = System.Windows.Forms.Timer;
using Control = System.Windows.Forms.Control;

using MelroLor.SharedObjects.YasnaLoggerCore;
using Newtonsoft.Json;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Static, so one controller is shared by CheckForUpdate, which creates and configures it,
        /// and _controller_CheckForUpdateCompleted, which reads it when the asynchronous check
        /// ends; both methods are static and need no form instance.
        /// </summary>
        private static UpdateController _controller;
        private const int GracePeriodDays = 7;

        private bool IsUserVerifiedForPrice;
        private QuickFind quickFind;
        private int _digitcounter;
        private Timer _timer;
        private string _callerPhoneNumber;
        private int _customerId;
        private int _customerAddressId;
        public int CheckoutCustomerId;
        private int _checkoutAddressId;
        private double _checkoutDiscountValue;
        private double _checkoutServiceCharge;
        private double _checkoutVatCharge;
        private double _checkoutSurcharge;
        private double _checkoutNett;
        private double Calculated_Delivery_Charge;
        private double Calculated_ServiceCharges;
        private double Calculated_VatCharges;
        private int del_Entry_charge;
        public string AssignedComputername;
        public int InstalledCallerID;
        public int CallerID_COM_PORT;
        public int Phone_Line;
        /// <summary>
        /// Display_Type through Display_message are static, so their values are shared by every
        /// MainPage instance and can be set or read without one.
        /// </summary>
        public static int Display_Type;
        public static int Parity_No;
        public static int Display_COM_PORT;
        public static int Dispaly_BaudRate;
        public static string Display_message;
        private DateTime sDate;
        private DateTime EDate;
        private int SelectedTableId;
        private int SelectedGuests;
        private string defaultmainpagetext;
        private EasyPosButton[] BtnArrayMenuName;
        /// <summary>
        /// Static, unlike the menu-name array above, so the same button array is reachable from
        /// every instance and from static code.
        /// </summary>
        public static EasyPosButton[] BtnArrayTypeName;
        private Panel[] MenuPanels;
        private Panel[] OffersMenuPanels;
        /// <summary>
        /// Static as well, so there is one array of menu-item buttons for every MainPage instance.
        /// </summary>
        public static EasyPosButton[] BtnArrayMenuItemName;
        private int CategoryLabelPrinterNo;
        private int CategoryKitchenScreenNo;
        private int CategoryPrinterNo1;
        private int CategoryPrinterNo2;
        private int CategoryPrinterNo3;
        private int CategoryPrinterNo4;
        private int NoTelLines;
        private int specialofferposition;
        private bool _isNewOrder;
        private EasyposSyncServiceClient _webOrders;
        private bool _bopenTables;
        /// <summary>
        /// Arrays of lists, so each array element is a separate list and each list needs its own
        /// allocation before items are added.
        /// </summary>
        private List<string>[] menuItemIds;
        private List<string>[] menuItemNames;
        private List<string>[] menuItemSecondLangNames;
        private List<int>[] menuItemToppingNumbers;
        private IDeliveryChargeCalculator deliveryChargeCalculator;
        private IScriptManager scriptManager;
        private IPosWareCallerId posWareCallerId;
        private bool CTIMeteorError;
        /// <summary>
        /// Private but static, so the special-offer type buttons are shared across instances while
        /// staying hidden from other classes.
        /// </summary>
        private static EasyPosButton[] BtnArraySpecialType;
        private EasyPosButton[] BtnArraySpecialItemName;
        private int CategoryIndex;
        private List<Dressing> DressingList;
        private short MainMenuIndex;
        private double HiddenDiscount;
        private double TotalOrderValue;
        private double FinalDistance;
        private bool bUsePostCodefordistanceCalcualation;
        private IZPosOrders zPosOrders;
        private IFrenchizeEngine frenchizeEngine;
        private IPatManager patManager;
        private IJEOrders jeOrdersEngine;
        private SoundPlayer sndplayr;
        private bool animateflag;
        private NumericKeyBoard nkey;
        /// <summary>
        /// Designer container that owns the components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tbMain;
        private TabPage ScreenOneTab;
        private TabControl tbcustomerBill;
        private TabPage CustomerTab;
        private TabPage BasketTab;
        private TabPage MenusTab;
        private TabPage OrdersTab;
        private TabPage ManagementTab;
        private Panel panel1;
        private Panel panel3;
        private Panel pnlMenuSelection;
        private Panel pnlCategories;
        private Panel pnlMenu;
        private Label OrderType;
        private Label lblTotal;
        private Label lblTotalItems;
        private Panel panel9;
        private TabControl MainTabCustomers;
        private TabPage CustomerInfo;
        private TextBox txtCity;
        private TextBox txtCustomerName;
        private TextBox txtPostCode;
        private Label lblbuildingname;
        private Label lbltown;
        private Label lblCustomerName;
        private Label lblpostcode;
        private TabPage CustomerHistory;
        private Button btnAcceptCustomer;
        private Label label17;
        private DataGridView dataGridViewOrderList;
        private DataGridView dataGridViewOrders;
        private TabPage CustomerOptions;
        private TextBox TxBxCustom3;
        private TextBox TxBxCustom2;
        private TextBox TxBxCustom1;
        private Label labelCustom3;
        private Label label1Custom2;
        private Label labelCustom1;
        private Label labelDateOfBirth;
        private Panel pnlTelephone;
        private TextBox txtTelNumber;
        private GroupBox pnlPhoneLines;
        private GroupBox groupBox6;
        private Label lblDistance;
        private TextBox textBoxEmail;
        private Label labelEmail;
        private Label lblDeliveryCharges;
        private Button button9;
        private Button button5;
        private Button button4;
        private Button button3;
        private GroupBox groupBox5;
        private Panel panel8;
        private GroupBox groupBox4;
        private Panel panel7;
        private TabControl tabControl3;
        private TabPage tabPage5;
        private TabPage tabPage4;
        private Label label5;
        private TextBox textBoxNumOfPoints;
        private Label NewCustomerlbl;
        private Button SearchPostCodebtn;
        private TextBox NoOfOrderstxt;
        private TextBox txtStreet;
        private TextBox txtHouseNo;
        private Label lblstreet;
        private Label lblhouseNo;
        private TextBox txtFlatNo;
        private Label lblflat;
        private TextBox txtDistance;
        private TextBox txtDeliveryCharge;
        private Button button43;
        private Button button42;
        private Button button41;
        private Button button40;
        private CheckBox checkBoxMember;
        private Label LableMember;
        private Label lblmanagernotes;
        private GroupBox groupBox9;
        private TextBox txtLng;
        private Label label22;
        private Label label21;
        private TextBox txtLat;
        private Button buttonHOAX;
        private Button button45;
        private CheckBox checkBoxHoax;
        private Label labelAddInfo;
        private RichTextBox DriverNotetxt;
        private RichTextBox txtComments;
        private ComboBox yyyyBox;
        private ComboBox MMBox;
        private ComboBox ddBox;
        private Label lblEditMode;
        private Label lblCustomerAddress;
        private Label labelNoofItems;
        private DataGridView DgvCart;
        private CheckBox checkBoxEx_Msg;
        private Label label13;
        internal EasyPosButton btnDeliveryList;
        internal EasyPosButton btnAllOrders;
        internal EasyPosButton btnEatInList;
        internal EasyPosButton btnCollectionList;
        internal EasyPosButton btnTakeawayList;
        private Panel panel11;
        internal EasyPosButton btnAboutUs;
        internal EasyPosButton btnOpenTill;
        internal EasyPosButton btnSwitchUser;
        internal EasyPosButton btnSetup;
        internal EasyPosButton btnDrivePayment;
        internal EasyPosButton btnDriverScreen;
        internal EasyPosButton btnDriverAnalysis;
        internal EasyPosButton btnLoginLogout;
        internal EasyPosButton btnExpenses;
        internal EasyPosButton btnFindCustomer;
        internal EasyPosButton btnReports;
        internal EasyPosButton btnTips;
        private Label lblmanagementusername;
        internal PictureBox PictureBox2;
        private Label lblScreen1UserName;
        internal PictureBox pictureBox5;
        private Label label11;
        internal PictureBox pictureBox3;
        private Label lblOrdersUserName;
        internal PictureBox pictureBox1;
        internal EasyPosButton btnClearTelephone;
        internal EasyPosButton btnK;
        internal EasyPosButton btnClearOrder;
        internal EasyPosButton btnCheckOut;
        private System.ComponentModel.BackgroundWorker bgDistanceCalculation;
        internal EasyPosButton btnDirections;
        internal EasyPosButton btnNewAddress;
        internal EasyPosButton btnQtyPlus;
        internal EasyPosButton btnQtyMinus;
        internal EasyPosButton btnQty;
        internal EasyPosButton btnCutItem;
        internal EasyPosButton btnGenItem;
        internal EasyPosButton btnRepeat;
        internal EasyPosButton btnEditLine;
        internal EasyPosButton btnSpInstructions;
        internal EasyPosButton btnChangeItem;
        internal EasyPosButton btnExtraCharges;
        internal EasyPosButton btnFreeItem;
        internal EasyPosButton btnPercentDiscount;
        internal EasyPosButton btnHalfPriceItem;
        internal EasyPosButton btnZReport;
        internal EasyPosButton btnXReport;
        internal EasyPosButton btnExit;
        private System.ComponentModel.BackgroundWorker bgTCPService;
        private System.ComponentModel.BackgroundWorker bgRefreshTCPLines;
        private TextBox txtPrice;
        internal EasyPosButton btnTableSetup;
        internal EasyPosButton btnSave;
        internal EasyPosButton btnArrangeDeliveries;
        internal EasyPosButton btnWebOrders;
        private System.ComponentModel.BackgroundWorker bgWebService;
        private Panel pnlwww;
        private Timer tmrwebanimation;
        private Label lblWebOrderIndicator;
        private System.ComponentModel.BackgroundWorker bgInternetMonitor;
        private Panel pnlOfferCategories;
        private Panel pnlOffersMenu;
        internal EasyPosButton btnStockControl;
        private Label lblProductTitle;
        private Label lblEasyPosVersionTop;
        private Panel pnlHeader;
        internal EasyPosButton btnMultiMenu;
        internal EasyPosButton btnOrderLists;
        internal EasyPosButton btnManagement;
        internal EasyPosButton btnMenuMode;
        private Panel panel4;
        internal EasyPosButton btnInfoMode;
        internal EasyPosButton btnBasketMode;
        internal EasyPosButton btnEatInMode;
        internal EasyPosButton btnTakeawayMode;
        internal EasyPosButton btnCollectionMode;
        internal EasyPosButton btnDeliveryMode;
        internal EasyPosButton btnOffersMode;
        internal EasyPosButton btnQuickFind;
        private Panel panel5;
        private Label label1;
        internal EasyPosButton btnQuickOrder;
        internal EasyPosButton btnNameKeyboard;
        internal EasyPosButton btnFlatKeyboard;
        private Panel panel2;
        internal EasyPosButton btnOptions;
        internal EasyPosButton btnHistory;
        internal EasyPosButton btnInfo;
        internal EasyPosButton btnPostCodeKeyboard;
        internal EasyPosButton btnNoteKeyboard;
        internal EasyPosButton btnTownKeyboard;
        internal EasyPosButton btnStreetKeyboard;
        internal EasyPosButton btnBuildingKeyboard;
        internal EasyPosButton btnHouseNoKeyboard;
        internal EasyPosButton btnDeliveryChargeKeyboard;
        private TextBox txtBuildingName;
        private Label lblPATStatus;
        private Label lblEasyPosVersionBottom;
        internal EasyPosButton btnHomeScreen;
        internal EasyPosButton btnTotalPriceK;
        private Label lblDateTime;
        private Timer tmrDateTime;
        internal EasyPosButton btnTimeSheet;
        internal EasyPosButton btnPDQReports;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Order;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Note;
        private DataGridViewTextBoxColumn NoofItems;
        private DataGridViewTextBoxColumn SORT;
        private DataGridViewTextBoxColumn ITEMORDERID;
        private DataGridViewTextBoxColumn ItemType;
        private DataGridViewTextBoxColumn ItemID;
        private DataGridViewTextBoxColumn ItemSizeID;
        private DataGridViewTextBoxColumn SecondLangDesc;
        private DataGridViewTextBoxColumn PrinterNo;
        private DataGridViewTextBoxColumn Group_No;
        private DataGridViewTextBoxColumn Paid_Status;
        private DataGridViewTextBoxColumn Quick_Find;
        private DataGridViewTextBoxColumn LabelPrinterNo;
        private DataGridViewTextBoxColumn KITCHEN_SCREEN;
        private DataGridViewTextBoxColumn DealId;
        private DataGridViewTextBoxColumn ItemModelID;
        private DataGridViewTextBoxColumn Actual_Price;
        private DataGridViewTextBoxColumn PrinterNo2;
        private DataGridViewTextBoxColumn PrinterNo3;
        private DataGridViewTextBoxColumn PrinterNo4;
        private DataGridViewTextBoxColumn DeliveryPrice;
        private DataGridViewTextBoxColumn TakeawayPrice;
        private DataGridViewTextBoxColumn EatInPrice;
        private DataGridViewTextBoxColumn ItemState;
        private DataGridViewTextBoxColumn VATABLE;
        private DataGridViewTextBoxColumn CategoryName;
        private DataGridViewTextBoxColumn FoodGroupName;
        private DataGridViewTextBoxColumn VATAMOUNT;
        /// <summary>
        /// Kept as a string and starts at "-1" rather than empty, so code that compares it to "-1"
        /// sees the starting value until an order header id is stored.
        /// </summary>
        private string _orderHeaderId = "-1";
        /// <summary>
        /// A new MainLogin is created with each MainPage, before the constructor body runs.
        /// </summary>
        private MainLogin _login = new MainLogin();
        /// <summary>
        /// The customer and checkout text fields start as empty strings rather than null, so string
        /// operations on them work before any customer is loaded.
        /// </summary>
        private string _customerName = "";
        private string _customerAddress = "";
        private string _customerPostCode = "";
        private string _customerTelephone = "";
        private string _customerLng = "";
        private string _customerLat = "";
        public string CheckoutCustomerName = "";
        private string _checkoutCustomerTelephone = "";
        private string _selectedOrderType = "";
        private string SelectedTableName = "";
        /// <summary>
        /// Starts at -1, a value distinct from any zero-based index, until a main menu is chosen.
        /// </summary>
        private int MainMenuidnumber = -1;
        /// <summary>
        /// Fixed size of four; any code that fills it must stay within indexes 0 to 3.
        /// </summary>
        private EasyPosButton[] ButtonAreaCodes = new EasyPosButton[4];
        /// <summary>
        /// Fixed size of twenty; indexes above 19 throw IndexOutOfRangeException.
        /// </summary>
        private EasyPosButton[] TelLookupButtons = new EasyPosButton[20];
        private List<string> TYPEIDLIST1 = new List<string>();
        private List<string> YESNODRESSING1 = new List<string>();
        private List<string> HALF_OPTION1 = new List<string>();
        private string SpecialOfferTypeID = "";
        private string CurrentPhoneNumber = "";
        /// <summary>
        /// Starts at -1 so no telephone line counts as current before a call is handled.
        /// </summary>
        private int CurrentLineNumber = -1;

        public MainPage()
        {
            // InitializeComponent must run first, because the next line reads the title the
            // designer code sets and Clock is called after the controls exist.
            InitializeComponent();
            // Keeps the designer's window title so it can be restored after the title is changed
            // at run time.
            defaultmainpagetext = Text;

            Clock();
        }
        /// <summary>
        /// Catches Alt+F4 before the form's normal close handling so the user can confirm first.
        /// The match is exact, so Ctrl+Alt+F4 or Shift+Alt+F4 do not match and go to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.F4 | Keys.Alt))
            {
               
                // On Yes, UnLoadAll runs before CloseAllInstancesOfCurrentProcess, so the form's
                // own unloading happens while the process is still running.
                if (MessageManager.ShowYesNoMessageBox("Closing Application", "Are you sure you want to close?"))
                {
                    UnLoadAll();
                    HelperFunctions.CloseAllInstancesOfCurrentProcess();
                }
                else
                {
                    // Returning true marks the key as handled, so the base class never sees Alt+F4
                    // and the window stays open when the user answers No.
                    return true;
                }
            }
            // Every other key, and Alt+F4 after a Yes answer if the close call returns, falls
            // through to the standard WinForms processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void MainPage_Load(object sender, EventArgs e)
        {
            try
            {
                Opacity = 0;

                WindowState = FormWindowState.Maximized;
                Visible = false;
                Opacity = 100;

                // The date-time timer is started before initialisation, so the clock label keeps
                // updating even while the form is still hidden.
                tmrDateTime.Enabled = true;
                tmrDateTime.Start();

                // A failed InitializeMainForm closes every instance at once, so the database is
                // never tried. The database connection is tried only when initialisation succeeds,
                // and a failed connection shows a message before closing.
                if (!InitializeMainForm())
                {
                    HelperFunctions.CloseAllInstancesOfCurrentProcess();
                }
                else if (DatabaseManager.ConnectToDataBase())
                {
                    SplashScreen.SetStatus("Loading Multiple Menu Items");
                    // Element 0 is read directly, so BtnArrayMenuName must hold at least one
                    // button by now; if it is null or empty, the exception lands in the catch
                    // below while the form is still hidden, and the program closes.
                    var sender1 = BtnArrayMenuName[0];
                    // Calls the menu-selection click handler with the first menu button as sender,
                    // as if the user had pressed it, so a menu is loaded before the window
                    // appears.
                    MenuSelection_Clicked(sender1, e);
                    Thread.Sleep(300);

                    SplashScreen.SetStatus("Setting Delivery Parametrs");
                    // ToUpper and Trim make the setting match without regard to case or outer
                    // spaces; for example " eatin " becomes "EATIN". A value that matches no case
                    // selects no order type, and a null setting throws into the catch block.
                    switch (Settings.DefaultOrderType.ToUpper().Trim())
                    {
                        case "DELIVERY":
                            SelectOrderType("DELIVERY");
                            break;

                        case "COLLECTION":
                            SelectOrderType("COLLECTION");
                            break;

                        case "TAKEAWAY":
                            SelectOrderType("TAKEAWAY");
                            break;

                        case "EATIN":
                            _bopenTables = false;
                            SelectOrderType("EATIN");
                            break;
                    }

                    _bopenTables = true;
                    Thread.Sleep(300);

                    // The login prompt appears only when ForceLogin4FirstOrder is set; UserLogin
                    // is evaluated only in that case, because && stops at a false setting.
                    if (Settings.ForceLogin4FirstOrder && !UserLogin())
                    {
                        HelperFunctions.CloseAllInstancesOfCurrentProcess();
                    }

                    // All three pages use the same welcome text, so each shows the current user
                    // name taken from UserManager at this point in startup.
                    lblScreen1UserName.Text = "Welcome " + UserManager.CurrentUserName;
                    lblOrdersUserName.Text = "Welcome " + UserManager.CurrentUserName;
                    lblmanagementusername.Text = "Welcome " + UserManager.CurrentUserName;

                    // The splash screen closes only after the database, menu, order type and login
                    // steps have run.
                    SplashScreen.CloseForm();

                    // The setting is compared in upper case after trimming, so any value other
                    // than "NO SCREEN DISPLAY" in any casing opens the customer display.
                    if (Settings.ScreenDisplayScreen.ToUpper().Trim() != "NO SCREEN DISPLAY")
                    {
                        LoadScreenCustomerDisplay();
                    }

                    // After this point the form counts as started: the catch block checks Visible,
                    // so a failure from here on is logged without closing the program.
                    Visible = true;
                    // PerformClick raises the menu-mode button's click as if the user pressed it,
                    // so the window opens in menu mode.
                    btnMenuMode.PerformClick();
                }
                else
                {
                    MessageManager.ShowMessageBox("System can not connect to database server, please contact technical support !");
                    HelperFunctions.CloseAllInstancesOfCurrentProcess();
                }
            }
            catch (Exception ex)
            {
                // Any failure during loading is written to the error log. If it happens before
                // Visible is set, the user is told and every instance is closed.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MainPage_Load");
                if (!Visible)
                {
                    MessageManager.ShowMessageBox("System could not start, please contact technical support !");
                    HelperFunctions.CloseAllInstancesOfCurrentProcess();
                }
          
            }
        }

        #region Management-Frame--Private Procedure-----

        /// <summary>
        /// Each order-list button below passes one fixed word to DisplayOrderDetail: "ALL",
        /// "DELIVERY", "TAKEAWAY", "COLLECTION" or "EATIN". Any exception is logged under a label
        /// naming the button, and the user sees nothing.
        /// </summary>
        private void btnAllOrders_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                DisplayOrderDetail("ALL");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AllOrders under Management-Orders");
       
            }
        }
        /// <summary>
        /// The animation is stopped before web orders are opened, so the web-order indicator no
        /// longer signals once the user has responded.
        /// </summary>
        private void btnWebOrders_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                StopWebAnimation();
                ManageWebOrders();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Web Orders under Management-Orders");
      
            }
        }

        private void btnDeliveryList_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                DisplayOrderDetail("DELIVERY");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Delivery under Management-Orders");
       
            }
        }
        private void btnTakeawayList_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                DisplayOrderDetail("TAKEAWAY");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TakeawayList under Management-Orders");
      
            }
        }


        private void btnCollectionList_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                DisplayOrderDetail("COLLECTION");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Collection List under Management-Orders");
   
            }
        }


        private void btnEatInList_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                DisplayOrderDetail("EATIN");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "EATIN List under Management-Orders");
    
            }
        }

        /// <summary>
        /// Clicking the web-order indicator label does the same two steps as the Web Orders button
        /// and logs failures under the same label, so both places behave the same way.
        /// </summary>
        private void lblWebOrderIndicator_Click(object sender, EventArgs e)
        {
            try
            {
                StopWebAnimation();
                ManageWebOrders();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Web Orders under Management-Orders");
   
            }
        }
        #endregion


        #region UPDATE DATA METHODS

        /// <summary>
        /// This checks the update server for a newer program version, and the check itself runs in
        /// the background. Any exception while setting it up is logged to the SmartInspect session
        /// named MelroLor and is not shown to the user.
        /// </summary>
        private static void CheckForUpdate()
        {
            try
            {
         

                // A new controller replaces any earlier one in the static field on each call, and
                // the completion handler always reads whichever controller is there when the check
                // ends.
                _controller = new UpdateController();
                _controller.ApplicationId = new Guid("00000000-0000-0000-0000-000000000000");
                _controller.PublicKeyToken = "<RSAKeyValue><Modulus>YOUR_UPDATE_PUBLIC_KEY_MODULUS</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
                _controller.UpdateLocation = "http://203.0.113.10:82/";
                // With UseHostAssemblyVersion false, the controller takes its current version from
                // the Version property, which is why the version is set explicitly here and again
                // below.
                _controller.UseHostAssemblyVersion = false;
                _controller.Version = new Version(1, 0, 0, 0);
                // PerMachine elevation tells the update library to apply updates for the whole
                // machine rather than for one user.
                _controller.ElevationType = UpdateElevationType.PerMachine;

          
                var assembly = Assembly.GetExecutingAssembly();
                var fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                _controller.Version = new Version(fileVersionInfo.FileVersion);

                // The handler is attached before CheckForUpdateAsync starts, so a check that ends
                // quickly cannot finish before anyone is listening.
                _controller.CheckForUpdateCompleted += _controller_CheckForUpdateCompleted;
                _controller.CheckForUpdateAsync();
            }
            catch (Exception ex)
            {
 
                ((Gurock.SmartInspect.Session)LogHelper.Instance
                    .GetSmartSession("MelroLor"))
                    .LogException("CheckUpdate", ex);
            }
        }

        /// <summary>
        /// Runs when the asynchronous check ends. e.Result is true only when an update is
        /// available, and each later step needs the one before it to return OK.
        /// </summary>
        private static void _controller_CheckForUpdateCompleted(object sender, CheckForUpdateCompletedEventArgs e)
        {
            try
            {
                if (e.Result)
                {
                    // Cancelling either dialog ends the chain: declining the first means nothing
                    // is downloaded, and declining the second means ApplyUpdate is never called.
                    if (_controller.ShowCheckForUpdateDialog() == DialogResult.OK)
                    {
                        if (_controller.ShowDownloadUpdateDialog() == DialogResult.OK)
                        {
                            // Reached only after both the check dialog and the download dialog
                            // have returned OK; any exception here is logged and not rethrown.
                            _controller.ApplyUpdate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ((Gurock.SmartInspect.Session)LogHelper.Instance
                   .GetSmartSession("MelroLor"))
                   .LogException("_controller_CheckForUpdateCompleted", ex);
            }
        }
        #endregion
    }
}
