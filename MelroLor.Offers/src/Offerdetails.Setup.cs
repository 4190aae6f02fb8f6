using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Npgsql;
using EasyPosButtonLib;

namespace MelroLor.Offers
{
    public partial class Offerdetails : Form
    {
        // The offer lines still to be filled, one entry per line button in every list, by one index.
        private List<string> loadids = new List<string>();
        private List<string> loadnames = new List<string>();
        private List<string> loadstate = new List<string>();
        private List<string> loadquantity = new List<string>();
        private List<string> loadpanels = new List<string>();
        private List<string> loadTotalFreeDressings = new List<string>();

        private List<OfferDetail> offerDetailsList = new List<OfferDetail>();
        private readonly object dbLock = new object();
        private EasyPosButton[] btnArrayin1;
        private EasyPosButton[] BtnArrayTypeName;
        private EasyPosButton[] BtnArrayMenuItemName;

        private List<string> TYPEIDLIST1 = new List<string>();
        private List<string> YESNODRESSING1 = new List<string>();
        private List<string> HALF_OPTION1 = new List<string>();
        private List<string> mid = new List<string>();
        private List<string> mname = new List<string>();
        private List<int> mtoppingnumber = new List<int>();

        private int TotalFreeDressing;
        private string Typeidnumber = "";
        private string TypeName = "";
        private string TypeItemYesNoDressing = "0";
        private string TypeItemHalfOption = "0";
        private string MenuItemidnumber = "";
        private string MenuItemName = "";
        private int CategoryLabelPrinterNo;
        private int CategoryKitchenScreenNo;

        private string SwapSizeno = "";
        private string SwapModelno = "";
        private string SwapTypeidnumber = "";
        private double SwapPrice;

        private string SpecialOffername = "";
        private string SpecialOfferprice = "0.00";
        private string SPOFFORDER = "";
        private string SPOFFORDERDSC = "";

        /// <summary>
        /// The caller sets SpecialOfferNumber and MainMenuId before showing the form.
        /// </summary>
        public Offerdetails()
        {
            InitializeComponent();
        }

        public Offerdetails(string specialOfferNumber, string name, int mainMenuId)
        {
            InitializeComponent();
            SpecialOfferNumber = Convert.ToInt32(specialOfferNumber);
            SpecialOffername = name;
            MainMenuId = mainMenuId;
        }

        private void Offerdetails_Load(object sender, EventArgs e)
        {
            GetSpecialOfferDetail();
            lblOfferName.Text = SpecialOffername;
            LoadOfferDetails();
            PriceRefresh();
            // As Offerdetails_Refresh keeps it: OK waits until every line of the deal is filled.
            btnOK.Enabled = loadids.Count == 0;
            btnOK.BackColor = loadids.Count == 0 ? Color.Transparent : Color.MistyRose;
        }

        private void Offerdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On OK this puts the deal's summary row in dataGridView1 for the caller.
            results(sender, e);
        }

        /// <summary>
        /// The VAT in price for this menu item: price times the item's VAT_AMOUNT percent when the item is
        /// VAT-able (MMVATSETTINGS 1), else 0.
        /// </summary>
        private double GetVatAmount(int menuNumber, string price)
        {
            double vatAmount = 0;
            try
            {
                // A connection of its own: AddItemsToCart asks while its reader on the shared one is open.
                using (NpgsqlConnection connection = new NpgsqlConnection(DatabaseManager.ConnectionString))
                {
                    connection.Open();
                    NpgsqlCommand command = new NpgsqlCommand("SELECT a.MMVATSETTINGS, a.VAT_AMOUNT FROM TBLMENU AS a where a.MENUNUMBER=@menunumber", connection);
                    command.Parameters.AddWithValue("menunumber", menuNumber);
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read() && reader[0].ToString() == "1")
                        {
                            vatAmount = Convert.ToDouble(price) * (Convert.ToDouble(reader[1]) / 100);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetVatAmount in Offer Detail");
            }
            return vatAmount;
        }
    }
}
