using MelroLor.SharedObjects;
using EasyPosButtonLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    /// <summary>
    /// Changes the item of one basket line: the line's menu item opens with its size, model and note
    /// already chosen, and the item's dressings start from the menu's own. On OK, row 0 of
    /// dataGridViewResults holds the new line (code, description, delivery price, note, size, model,
    /// delivery, takeaway and eat-in prices, second-language name), as MelroLor.Offers.Dressing hands back
    /// a new one.
    /// </summary>
    public partial class ChangeDressing : Form
    {
        /// <summary>The basket's order type: it decides which price the form shows and changes.</summary>
        public string SelectedOrderType { get; set; }

        private EasyPosButton[] btnArrayin1;
        private EasyPosButton[] btnArrayin3;
        private EasyPosButton[] btnArrayin4;

        // The item's dressings as the menu gives them: list5 for the whole item, list13 and list17 for
        // the two halves. A chosen dressing found in them is drawn DarkKhaki, any other Chocolate.
        private List<string> list5 = new List<string>();
        private List<string> list13 = new List<string>();
        private List<string> list17 = new List<string>();

        private string menuid;
        private string ActiveItemname;
        private string SecondLang;
        private string MainMenuidnumber;
        private string yesnodressing;
        private int menutoppingnumber;
        private bool halfoption;
        private int buttonindex = -1;
        private int SelectedSizeNo = -1;
        private int SelectedModelNo = -1;

        private bool dressingmethod;
        private double dressingmethodvalue;
        private double ActivePrice;

        // Nothing on this form picks a special instruction, so the code keeps an empty one ("SP" + "N" +
        // note) and no charge for it.
        private string SpecialInstructionOrder = "";
        private string SpecialInstructionDesc = "";
        private double orderSPcharge;

        private string order = "";
        private string orderdesc = "";

        /// <summary>
        /// The first ten arguments are those MelroLor.Offers.Dressing takes for the item (menuIds, menuNames
        /// and toppingNumbers are the items of its category offered as the second half, in the same order);
        /// sizeNumber, modelNumber and note are the basket line's (its ItemSizeID, ItemModelID and Note).
        /// </summary>
        public ChangeDressing(string menuId, string itemName, int toppingNumber, string yesNoDressing, string incHalfOption,
            List<string> menuIds, List<string> menuNames, List<int> toppingNumbers, string mainMenuId, string secondLangName,
            int sizeNumber, int modelNumber, string note)
        {
            InitializeComponent();
            menuid = menuId;
            ActiveItemname = itemName;
            menutoppingnumber = toppingNumber;
            yesnodressing = yesNoDressing;
            MainMenuidnumber = mainMenuId;
            SecondLang = secondLangName;
            SelectedSizeNo = sizeNumber;
            SelectedModelNo = modelNumber;
            richTextBox2.Text = note;

            // comboBox1 (ids), cmbSecondPizza (names) and comboBox3 (included dressings) are read by one index.
            for (int i = 0; i < menuIds.Count; i++)
            {
                comboBox1.Items.Add(menuIds[i]);
                cmbSecondPizza.Items.Add(menuNames[i]);
                comboBox3.Items.Add(toppingNumbers[i]);
            }

            btnActivateHalfnHalf.Visible = incHalfOption == "1";
        }

        private void ChangeDressing_Load(object sender, EventArgs e)
        {
            try
            {
                // A tapped dressing is added as "yes" until No is pressed.
                MelroLor.Offers.Dressing.TickOneOfPair(btnYes, btnNo);

                int.TryParse(menuid, out int menuNumber);
                AddavailableButtons("", "SELECT a.MATITEMS FROM TBLMENUACTIVETOPPING AS a where a.MENUNUMBER=" + menuNumber);
                AddselectedButtons("SELECT a.TOPPINGNUMBER, a.TOPPINGNAME, a.TOPPINGCOLOUR, a.TOPPINGPICTURE, a.TOPPINGDESC, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE, a.TOPPINGSECONDLANG FROM TBLTOPPING AS a order by a.TOPPINGORDER",
                    "SELECT a.TOPPINGDETAILS FROM TBLMENU AS a where a.MENUNUMBER=" + menuNumber);
                // listBox28 now holds the menu's dressings for the item; the selected panel is drawn again
                // against them.
                foreach (object dressing in listBox28.Items)
                {
                    list5.Add(dressing.ToString());
                    list13.Add(dressing.ToString());
                    list17.Add(dressing.ToString());
                }
                SelectedRefresh();
                sizemodelpanel();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ChangeDressing_Load");
            }
        }
    }
}
