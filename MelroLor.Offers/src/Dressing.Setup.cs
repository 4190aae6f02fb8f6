/*
 * Dressing's setup half builds, from the database, the buttons for choosing an item's dressings,
 * size and model, and keeps the tap state that the rest of the form turns into order lines. The
 * constructor only stores the item's details and fills three parallel combo boxes. Dressing_Load
 * resets everything the last showing left, builds the available-dressing buttons, loads the
 * selected ones and builds the size and model panel. Taps then move ticks and set SelectedSize,
 * SelectedModel, the Yes/No choice and buttonindex; AddToHalf reads buttonindex back through the
 * button name "Panel1button" + index, so the buttons must be built before anything is added to a
 * half.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using EasyPosButtonLib;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.Offers
{
    public partial class Dressing : Form
    {
        /// <summary>
        /// Its length is fixed at 200 here.
        /// </summary>
        private EasyPosButton[] SelectedToppingArray = new EasyPosButton[200];
        private List<SelectedToppingList> selectedToppingList = new List<SelectedToppingList>();
        private List<string> DefaultSelectedToppingList = new List<string>();
        private List<string> list13 = new List<string>();
        private List<string> list17 = new List<string>();
        private EasyPosButton[] btnArrayin3;
        private EasyPosButton[] btnArrayin4;

        private int buttonId;
        private string buttonName;
        private string buttonColor;
        private string buttonPicture;
        private string buttonDescription;
        /// <summary>
        /// While this is -1, AddToHalf refuses to add anything; otherwise it is the j of a
        /// "Panel1button" + j button in pnlAvailableDressing.
        /// </summary>
        private int buttonindex = -1;

        private bool dressingmethod;
        private double dressingmethodvalue;

        private string menuid;
        private string ActiveItemName;
        private string ActiveItemSecondLang;
        private int menutoppingnumber;
        private string yesnodressing;
        private string MainMenuidnumber;

        /// <summary>
        /// Both stay -1 until a size or model button is pressed; they then hold the integer in that
        /// button's AccessibleDescription.
        /// </summary>
        private int SelectedSize = -1;
        private int SelectedModel = -1;
        /// <summary>
        /// Set from the pressed size or model button's Tag; they stay empty until one is pressed.
        /// </summary>
        private string secondLangSize = "";
        private string secondLangModel = "";
        private string order = "";
        private string orderdesc = "";
        private string secondLang = "";
        private double ActivePrice;

        /// <summary>
        /// Only stores what it is given: the till makes one of these per menu item when the menu loads, and the
        /// database is read when the form is shown. menuIds, menuNames and toppingNumbers are the items of the
        /// category offered as the second half, in the same order.
        /// </summary>
        public Dressing(string menuId, string itemName, int toppingNumber, string yesNoDressing, string incHalfOption,
            List<string> menuIds, List<string> menuNames, List<int> toppingNumbers, string mainMenuId, string secondLangName)
        {
            InitializeComponent();
            menuid = menuId;
            ActiveItemName = itemName;
            menutoppingnumber = toppingNumber;
            yesnodressing = yesNoDressing;
            MainMenuidnumber = mainMenuId;
            ActiveItemSecondLang = secondLangName;

            // comboBox1 (ids), cmbSecondPizza (names) and comboBox3 (included toppings) are read by one index.
            for (int i = 0; i < menuIds.Count; i++)
            {
                comboBox1.Items.Add(menuIds[i]);
                cmbSecondPizza.Items.Add(menuNames[i]);
                comboBox3.Items.Add(toppingNumbers[i]);
            }

            // Half and half is offered only where the item's category includes it.
            btnActivateHalfnHalf.Visible = incHalfOption == "1";
        }

        private void Dressing_Load(object sender, EventArgs e)
        {
            try
            {
                // The till shows the same form on every tap of its item, and the selected dressings are only
                // ever appended to, so what the last tap chose is cleared first.
                selectedToppingList.Clear();
                DefaultSelectedToppingList.Clear();
                list13.Clear();
                list17.Clear();
                foreach (ListBox store in new[] { listBox13, listBox14, listBox15, listBox16, listBox17, listBox18, listBox19, listBox20, listBox21, listBox22, listBox23,
                             listBox26, listBox27, listBox28, listBox29, listBox30, listBox31, listBox32, listBox33, listBox34, listBox35, listBox36 })
                {
                    store.Items.Clear();
                }
                dataGridViewResults.Rows.Clear();
                txtExtraNotes.Text = "";
                txtExtraCharge.Text = "0.00";
                halfoption = false;
                buttonindex = -1;
                btnActivateHalfnHalf.Image = null;
                pnlExtraCharge.Visible = false;
                pnlHalfHalfDressing.Visible = false;
                pnlSelectedDressing.Visible = true;
                // A tapped dressing is added as "yes" until No is pressed.
                btnYes.Image = BritImage.tick5small;
                btnYes.ImageAlign = ContentAlignment.TopLeft;
                btnNo.Image = null;

                // A menuid that is not a number leaves menuNumber at 0, and both loads below then
                // run for menu 0.
                int.TryParse(menuid, out int menuNumber);
                // LoadAvailableDressingButtons clears its own panel first, so showing the form
                // again does not stack a second set of buttons.
                LoadAvailableDressingButtons(menuNumber);
                // The first query lists every topping in TOPPINGORDER, and the second reads this
                // item's TOPPINGDETAILS.
                LoadSelectedDressingButtons("SELECT a.TOPPINGNUMBER, a.TOPPINGNAME, a.TOPPINGCOLOUR, a.TOPPINGPICTURE, a.TOPPINGDESC, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE, a.TOPPINGSECONDLANG FROM TBLTOPPING AS a order by a.TOPPINGORDER",
                    "SELECT a.TOPPINGDETAILS FROM TBLMENU AS a where a.MENUNUMBER=" + menuNumber);
                sizemodelpanel();
            }
            catch (Exception ex)
            {
                // Nothing is shown to the user; the form opens with whatever was built before the
                // failure.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Dressing_Load");
            }
        }

        /// <summary>
        /// One button per dressing of the item's dressing categories (TBLMENUACTIVETOPPING), in TOPPINGORDER,
        /// named "Panel1button" + its index and carrying "id|name|colour|picture|description|index|second
        /// language" for AvailableDressingButtonClick.
        /// </summary>
        private void LoadAvailableDressingButtons(int menuNumber)
        {
            // This runs before the connection check, so a failed connection leaves the panel empty
            // rather than holding old buttons.
            pnlAvailableDressing.Controls.Clear();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // MATITEMS is "12AQ7AQ3"; splitting on 'A' and 'Q' leaves the topping numbers.
                    List<int> toppingNumbers = new List<int>();
                    NpgsqlCommand itemsCommand = new NpgsqlCommand("SELECT a.MATITEMS FROM TBLMENUACTIVETOPPING AS a where a.MENUNUMBER=@menunumber", DatabaseManager.fbcon);
                    itemsCommand.Parameters.AddWithValue("menunumber", menuNumber);
                    using (NpgsqlDataReader items = itemsCommand.ExecuteReader())
                    {
                        while (items.Read())
                        {
                            // For "12AQ7AQ3" the split gives "12", "", "7", "", "3"; the empty
                            // pieces between A and Q are skipped, and a number already seen in an
                            // earlier row is not added again. A piece that is not a number makes
                            // Convert.ToInt32 throw, which is logged, and no buttons are built.
                            foreach (string item in items[0].ToString().Split("AQ".ToCharArray()))
                            {
                                if (item != "" && !toppingNumbers.Contains(Convert.ToInt32(item)))
                                {
                                    toppingNumbers.Add(Convert.ToInt32(item));
                                }
                            }
                        }
                    }

                    NpgsqlCommand toppingCommand = new NpgsqlCommand("SELECT a.TOPPINGNUMBER, a.TOPPINGNAME, a.TOPPINGCOLOUR, a.TOPPINGPICTURE, a.TOPPINGDESC, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE, a.TOPPINGSECONDLANG FROM TBLTOPPING AS a where a.TOPPINGNUMBER = ANY(@numbers) order by a.TOPPINGORDER", DatabaseManager.fbcon);
                    // All numbers go in as one integer array; an empty list matches no rows under
                    // ANY, so the panel stays empty.
                    toppingCommand.Parameters.AddWithValue("numbers", NpgsqlDbType.Array | NpgsqlDbType.Integer, toppingNumbers.ToArray());
                    DataTable dataTable = new DataTable();
                    using (NpgsqlDataReader toppings = toppingCommand.ExecuteReader())
                    {
                        // The rows are copied into a DataTable so the reader is closed before the
                        // buttons are built and each row can be reached by its index j.
                        dataTable.Load(toppings);
                    }

                    // Buttons start 2 pixels in from the panel's corner, with a 5-pixel gap
                    // between them.
                    int left = 2;
                    int top = 2;
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        DataRow row = dataTable.Rows[j];
                        EasyPosButton button = new EasyPosButton();
                        button.Name = "Panel1button" + j;
                        // A null or zero width, height or font size falls back to 120, 45 and
                        // Arial 12.
                        button.Width = !DBNull.Value.Equals(row["BUTTONWIDTH"]) && row["BUTTONWIDTH"].ToString() != "0" ? Convert.ToInt32(row["BUTTONWIDTH"]) : 120;
                        button.Height = !DBNull.Value.Equals(row["BUTTONHEIGHT"]) && row["BUTTONHEIGHT"].ToString() != "0" ? Convert.ToInt32(row["BUTTONHEIGHT"]) : 45;
                        button.Font = !DBNull.Value.Equals(row["BUTTONFONTSIZE"]) && row["BUTTONFONTSIZE"].ToString() != "0" ? new Font("Arial", Convert.ToInt32(row["BUTTONFONTSIZE"])) : new Font("Arial", 12f);
                        button.ForeColor = !DBNull.Value.Equals(row["TOPPINGCOLOUR"]) ? ColorTranslator.FromHtml(row["TOPPINGCOLOUR"].ToString()) : Color.White;

                        // The database colours replace the default gradient only when all three
                        // are non-empty; if any one is empty, all three defaults are kept.
                        Color[] iColor = { Color.White, Color.BurlyWood, Color.Maroon };
                        if (row["BUTTONCOLOR1"].ToString() != "" && row["BUTTONCOLOR2"].ToString() != "" && row["BUTTONCOLOR3"].ToString() != "")
                        {
                            iColor[0] = ColorTranslator.FromHtml(row["BUTTONCOLOR1"].ToString());
                            iColor[1] = ColorTranslator.FromHtml(row["BUTTONCOLOR2"].ToString());
                            iColor[2] = ColorTranslator.FromHtml(row["BUTTONCOLOR3"].ToString());
                        }
                        button.ColorFillBlend.iColor = iColor;
                        // One stop for each colour: at the start, the middle and the end.
                        button.ColorFillBlend.iPoint = new float[] { 0f, 0.5f, 1f };
                        ExButton.CornersProperty corners = new ExButton.CornersProperty();
                        // An empty BUTTONCORNER gives a corner value of 0.
                        corners.All = row["BUTTONCORNER"].ToString() != "" ? Convert.ToInt32(row["BUTTONCORNER"]) : 0;
                        button.Corners = corners;
                        button.TextShadowShow = false;
                        button.BackColor = ColorTranslator.FromHtml(row["TOPPINGCOLOUR"].ToString());
                        if (row["TOPPINGPICTURE"].ToString() != "")
                        {
                            // If the file cannot be loaded, Image.FromFile throws, the loop ends
                            // there, and only the buttons before this one appear.
                            button.BackgroundImage = Image.FromFile(row["TOPPINGPICTURE"].ToString());
                            button.BackgroundImageLayout = ImageLayout.Stretch;
                        }

                        // As many buttons to a row as fit across the panel.
                        if (left + button.Width > pnlAvailableDressing.Width && left > 2)
                        {
                            left = 2;
                            top += button.Height + 5;
                        }
                        button.Left = left;
                        button.Top = top;
                        left += button.Width + 5;

                        // A null second-language name falls back to the English name.
                        string secondLanguageText = DBNull.Value.Equals(row["TOPPINGSECONDLANG"]) ? row["TOPPINGNAME"].ToString() : row["TOPPINGSECONDLANG"].ToString();
                        // Only the setting "ENGLISH" shows TOPPINGNAME; any other language shows
                        // the second-language text.
                        button.Text = Settings.SelectedLanguage != "ENGLISH" ? secondLanguageText : row["TOPPINGNAME"].ToString();
                        // AddToHalf reads fields 0 to 4 of this string by position, so the field
                        // order must not change.
                        button.AccessibleDescription = string.Join("|", row["TOPPINGNUMBER"], row["TOPPINGNAME"], row["TOPPINGCOLOUR"], row["TOPPINGPICTURE"], row["TOPPINGDESC"], j, secondLanguageText);
                        button.Click += AvailableDressingButtonClick;
                        pnlAvailableDressing.Controls.Add(button);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadAvailableDressingButtons");
            }
        }

        /// <summary>
        /// Puts the tick on the pressed button and takes it off every other button of the panel (size, model and
        /// available-dressing panels hold only EasyPosButtons).
        /// </summary>
        public static void TickOnly(Control panel, EasyPosButton pressed)
        {
            // Matching is by Name, so the names must be unique within the panel, or every button
            // with the pressed name gets the tick.
            foreach (Control control in panel.Controls)
            {
                if (control.Name == pressed.Name)
                {
                    ((EasyPosButton)control).Image = BritImage.tick4small;
                    ((EasyPosButton)control).ImageAlign = ContentAlignment.TopLeft;
                }
                else
                {
                    ((EasyPosButton)control).Image = null;
                }
            }
        }

        /// <summary>
        /// Yes and No: the tick on one of the pair is the state that decides how the next dressing is added;
        /// pressing the ticked one changes nothing.
        /// </summary>
        public static void TickOneOfPair(EasyPosButton pressed, EasyPosButton other)
        {
            if (pressed.Image != null)
                return;
            pressed.Image = BritImage.tick5small;
            pressed.ImageAlign = ContentAlignment.TopLeft;
            other.Image = null;
        }

        private void SizeButton_Click(object sender, EventArgs e)
        {
            try
            {
                EasyPosButton pressed = (EasyPosButton)sender;
                // If the description is not a number, Convert throws before any assignment, so
                // SelectedSize, the label and the tick all keep their earlier state.
                SelectedSize = Convert.ToInt32(pressed.AccessibleDescription);
                label4.Text = pressed.Text;
                // Tag holds the size's name in the other language.
                secondLangSize = Convert.ToString(pressed.Tag);
                TickOnly(pnlSize, pressed);
                // This runs only after the new size, label and tick are set.
                GetPriceRefreshed();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SizeButton_Click");
            }
        }

        private void ModelButton_Click(object sender, EventArgs e)
        {
            try
            {
                EasyPosButton pressed = (EasyPosButton)sender;
                // Works like SizeButton_Click, for the model panel.
                SelectedModel = Convert.ToInt32(pressed.AccessibleDescription);
                label5.Text = pressed.Text;
                secondLangModel = Convert.ToString(pressed.Tag);
                TickOnly(pnlModel, pressed);
                GetPriceRefreshed();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ModelButton_Click");
            }
        }

        private void btnYes_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The first argument is the button pressed, and the second loses its tick.
            TickOneOfPair(btnYes, btnNo);
        }

        private void btnNo_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            TickOneOfPair(btnNo, btnYes);
        }

        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Closing runs results, which fills dataGridViewResults for the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnActivateHalfnHalf_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Each press switches the mode the other way from its current state.
            ActivateHalfnHalf(!halfoption);
        }

        private void btnAdd2FirstHalf_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Both halves pass their six list boxes in the same order: id, name, colour, picture,
            // description, then prefix.
            AddToHalf(listBox13, listBox14, listBox15, listBox16, listBox26, listBox22);
        }

        private void btnAdd2SecondHalf_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            AddToHalf(listBox17, listBox18, listBox19, listBox20, listBox27, listBox23);
        }

        /// <summary>
        /// Adds the dressing ticked in half-and-half mode to one half's parallel lists (id, name, colour,
        /// picture, description, and "" or "No " as Yes or No is ticked), then redraws both halves.
        /// </summary>
        private void AddToHalf(ListBox ids, ListBox names, ListBox colours, ListBox pictures, ListBox descriptions, ListBox prefixes)
        {
            try
            {
                if (buttonindex != -1)
                {
                    // Controls[name] gives null when no button has that name; the
                    // NullReferenceException that follows is caught and logged.
                    string[] dressing = pnlAvailableDressing.Controls["Panel1button" + buttonindex].AccessibleDescription.Split('|');
                    ids.Items.Add(dressing[0]);
                    names.Items.Add(dressing[1]);
                    colours.Items.Add(dressing[2]);
                    pictures.Items.Add(dressing[3]);
                    descriptions.Items.Add(dressing[4]);
                    // The prefix is fixed when the dressing is added, so changing the Yes/No tick
                    // later does not alter entries already in the list.
                    prefixes.Items.Add(btnYes.Image != null ? "" : "No ");
                    // Runs only after all six lists have gained their item, so they stay the same
                    // length when both halves are redrawn.
                    Selected1st2ndhalfRefresh();
                }
                else
                {
                    MessageBox.Show("Please Select one of the available dressings.");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AddToHalf");
            }
        }

        private void btnExtraPriceK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The keyboard opens with the current charge and is modal; its value is read only
            // after it closes, and then it is disposed.
            MelroLor.SharedObjects.Controls.Keyboard keyboard = new MelroLor.SharedObjects.Controls.Keyboard(txtExtraCharge.Text);
            keyboard.ShowDialog();
            txtExtraCharge.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }
    }
}
