using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using EasyPosButtonLib;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class ChangeDressing : Form
    {
        private EasyPosButton[] btnArrayin2 = new EasyPosButton[1000];

        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = this.buttonindex;
                // buttonindex is -1 while nothing is selected.
                if (selectedIndex != -1)
                {
                    // This copies the topping at buttonindex into the six parallel second-half
                    // lists, keeping them aligned.
                    this.listBox17.Items.Add(this.listBox1.Items[selectedIndex].ToString());
                    this.listBox18.Items.Add(this.listBox2.Items[selectedIndex].ToString());
                    this.listBox19.Items.Add(this.listBox3.Items[selectedIndex].ToString());
                    this.listBox20.Items.Add(this.listBox4.Items[selectedIndex].ToString());
                    this.listBox27.Items.Add(this.listBox25.Items[selectedIndex].ToString());
                    // A tick on btnYes marks an addition with an empty prefix. Otherwise,
                    // including when neither button is ticked, the topping is stored as "No ".
                    if (this.btnYes.Image != null)
                        this.listBox23.Items.Add("");
                    else
                        this.listBox23.Items.Add("No ");

                    Selected1st2ndhalfRefresh();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Please Select one of the available dressings.");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button6_Click in Change Dressing");
            }
        }

        /// <summary>
        /// This rebuilds both halves for the item picked as the second half. Prices go into
        /// dataGridView2, first-half buttons come from listBox13, and second-half buttons and lists
        /// come from the database.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This works on a copy of list13 because matched codes are removed from it below. Each
            // first-half button consumes one occurrence, so a code listed twice in listBox13 but
            // once in list13 turns only the first of its buttons khaki.
            List<string> firstHalfAvailable = new List<string>(this.list13);
            this.list17.Clear();
            this.listBox17.Items.Clear();
            this.listBox18.Items.Clear();
            this.listBox19.Items.Clear();
            this.listBox20.Items.Clear();
            this.listBox23.Items.Clear();
            this.listBox27.Items.Clear();
            this.listBox34.Items.Clear();
            this.listBox35.Items.Clear();
            this.listBox36.Items.Clear();
            try
            {
                // On a failed connection the method returns with the second-half lists and list17
                // already emptied.
                if (!DatabaseManager.ConnectToDataBase())
                    return;
                // The menu number comes from comboBox1 at the position selected in cmbSecondPizza,
                // so the two combo boxes must list the same items in the same order. PRICE is
                // selected twice so that the fourth grid column holds the delivery price beside
                // the base price.
                string priceQuery = "SELECT a.SIZENUMBER, a.MODELNUMBER, a.PRICE,a.PRICE as DeliveryPrice,a.TAKEAWAY_PRICE,a.EATIN_PRICE FROM TBLPRICE AS a where a.MENUNUMBER=" + this.comboBox1.Items[this.cmbSecondPizza.SelectedIndex];
                this.dataGridView2.Rows.Clear();
                NpgsqlDataReader priceReader = new NpgsqlCommand(priceQuery, DatabaseManager.fbcon).ExecuteReader(System.Data.CommandBehavior.Default);
                while (priceReader.Read())
                {
                    int rowIndex;
                    int columnIndex = 0;
                    // The loop body runs only once per reader row. The body itself steps columnIndex
                    // through all six columns, and the loop's own increment then leaves it at 7.
                    // rowIndex is the row count read before Rows.Add, so it addresses the row just
                    // added. With three rows present, the new values go to row 3, columns 0 to 5.
                    for (rowIndex = this.dataGridView2.Rows.Count; columnIndex < 6; ++columnIndex)
                    {
                        this.dataGridView2.Rows.Add();
                        this.dataGridView2[columnIndex, rowIndex].Value = priceReader[columnIndex].ToString();
                        ++columnIndex;
                        this.dataGridView2[columnIndex, rowIndex].Value = priceReader[columnIndex].ToString();
                        ++columnIndex;
                        this.dataGridView2[columnIndex, rowIndex].Value = priceReader[columnIndex].ToString();
                        ++columnIndex;
                        this.dataGridView2[columnIndex, rowIndex].Value = priceReader[columnIndex].ToString();
                        ++columnIndex;
                        this.dataGridView2[columnIndex, rowIndex].Value = priceReader[columnIndex].ToString();
                        ++columnIndex;
                        this.dataGridView2[columnIndex, rowIndex].Value = priceReader[columnIndex].ToString();
                        ++columnIndex;
                    }
                }
                priceReader.Close();
                int pizzamax = 0;
                string toppingQuery = "SELECT a.TOPPINGNUMBER, a.TOPPINGNAME, a.TOPPINGCOLOUR, a.TOPPINGPICTURE, a.TOPPINGDESC,a.TOPPINGSECONDLANG FROM TBLTOPPING a order by a.TOPPINGORDER";
                string menuQuery = "SELECT a.TOPPINGDETAILS, a.TOPPING FROM TBLMENU AS a where a.MENUNUMBER= " + this.comboBox1.Items[this.cmbSecondPizza.SelectedIndex].ToString();
                this.pnlFirstHalf.Controls.Clear();
                this.pnlSecondHalf.Controls.Clear();
                int left = 1;
                int top = 2;
                int slot = 0;
                // Both halves share this 1000-slot array. First-half buttons take slots 0 to
                // listBox13.Count - 1, and second-half buttons continue from there. The two counts
                // together must stay below 1000, or the indexer throws and the rebuild stops in
                // the catch block.
                for (; slot < 1000; ++slot)
                    this.btnArrayin2[slot] = null;
                int firstHalfIndex = 0;
                for (; firstHalfIndex < this.listBox13.Items.Count; ++firstHalfIndex)
                {
                    this.btnArrayin2[firstHalfIndex] = new EasyPosButton();
                    this.btnArrayin2[firstHalfIndex].Name = "Panel6button" + firstHalfIndex;
                    this.btnArrayin2[firstHalfIndex].Width = 105;
                    this.btnArrayin2[firstHalfIndex].Height = 45;
                    // Buttons are laid out three per row. Each row sits 47 pixels below the last
                    // (45 height plus a 2-pixel gap), and each button 105 to the right of the
                    // previous one. For example, button 4 sits at left 106, top 49.
                    if (firstHalfIndex % 3 == 0 && firstHalfIndex != 0)
                    {
                        left = 1;
                        top = top + 47;
                    }
                    this.btnArrayin2[firstHalfIndex].Left = left;
                    this.btnArrayin2[firstHalfIndex].Top = top;
                    Color[] iColor = new Color[3]
                    {
                        Color.DarkKhaki,
                        Color.DarkKhaki,
                        Color.DarkKhaki
                    };
                    // These are three blend stops at start, middle and end, one for each of the
                    // three colours.
                    float[] iPoint = new float[3]{0.0f,0.5f,1 };
                    this.btnArrayin2[firstHalfIndex].ColorFillBlend.iColor = iColor;
                    this.btnArrayin2[firstHalfIndex].ColorFillBlend.iPoint = iPoint;
                    // Khaki marks a topping found in list13, and anything else is drawn chocolate.
                    // Both the gradient colours and BackColor are set so the two agree.
                    if (firstHalfAvailable.Contains(this.listBox13.Items[firstHalfIndex].ToString()))
                    {
                        this.btnArrayin2[firstHalfIndex].BackColor = Color.DarkKhaki;
                        int matchIndex = firstHalfAvailable.IndexOf(this.listBox13.Items[firstHalfIndex].ToString());
                        firstHalfAvailable.RemoveAt(matchIndex);
                    }
                    else
                    {
                        iColor[0] = Color.Chocolate;
                        iColor[1] = Color.Chocolate;
                        iColor[2] = Color.Chocolate;
                        this.btnArrayin2[firstHalfIndex].BackColor = Color.Chocolate;
                        this.btnArrayin2[firstHalfIndex].ColorFillBlend.iColor = iColor;
                    }
                    this.pnlFirstHalf.Controls.Add(this.btnArrayin2[firstHalfIndex]);
                    left += this.btnArrayin2[firstHalfIndex].Width;
                    // listBox22 holds the prefix for each first-half topping, empty for an added
                    // one. The prefix is put in front of the name from listBox14.
                    this.btnArrayin2[firstHalfIndex].Text = this.listBox22.Items[firstHalfIndex].ToString() + this.listBox14.Items[firstHalfIndex].ToString();
                    this.btnArrayin2[firstHalfIndex].AccessibleDescription = this.listBox13.Items[firstHalfIndex].ToString();
                    this.btnArrayin2[firstHalfIndex].Click += new EventHandler(this.Selected1stClick);
                }
                // Layout restarts for the second panel, while secondHalfSlot carries on from the slot
                // after the last first-half button.
                left = 1;
                top = 2;
                int secondHalfSlot = this.listBox13.Items.Count;
                List<string> menuToppingCodes = new List<string>();
                NpgsqlDataReader menuReader = new NpgsqlCommand(menuQuery, DatabaseManager.fbcon).ExecuteReader(System.Data.CommandBehavior.Default);
                while (menuReader.Read())
                {
                    // TOPPINGDETAILS is split on both 'A' and 'Q', and the empty pieces are
                    // dropped, so "A3A7Q12" yields 3, 7 and 12. Only membership is used
                    // afterwards, so the order within this field does not matter.
                    foreach (string part in menuReader[0].ToString().Split("AQ".ToCharArray()))
                    {
                        if (part != "")
                            menuToppingCodes.Add(part);
                    }
                    // pizzamax takes the TOPPING value of the last row read. With no row it stays
                    // 0 and every second-half button is chocolate. A non-numeric value throws and
                    // ends the rebuild in the catch block.
                    pizzamax = Convert.ToInt32(menuReader[1].ToString());
                }
                menuReader.Close();
                int secondHalfIndex = 0;
                NpgsqlDataReader toppingReader = new NpgsqlCommand(toppingQuery, DatabaseManager.fbcon).ExecuteReader(System.Data.CommandBehavior.Default);
                while (toppingReader.Read())
                {
                    // Second-half buttons follow TOPPINGORDER from TBLTOPPING, not the order in
                    // the menu, and only toppings listed for the menu get a button.
                    if (menuToppingCodes.Contains(toppingReader[0].ToString()))
                    {
                        this.btnArrayin2[secondHalfSlot] = new EasyPosButton();
                        this.btnArrayin2[secondHalfSlot].Name = "Panel7button" + secondHalfIndex;
                        this.btnArrayin2[secondHalfSlot].Width = 105;
                        this.btnArrayin2[secondHalfSlot].Height = 45;
                        if (secondHalfIndex % 3 == 0 && secondHalfIndex != 0)
                        {
                            left = 1;
                            top = top + 47;
                        }
                        this.btnArrayin2[secondHalfSlot].Left = left;
                        this.btnArrayin2[secondHalfSlot].Top = top;
                        Color[] iColor = new Color[3]
                         {
                        Color.DarkKhaki,
                        Color.DarkKhaki,
                        Color.DarkKhaki
                         };
                        float[] iPoint = new float[3] { 0.0f, 0.5f, 1 };
                        this.btnArrayin2[secondHalfSlot].ColorFillBlend.iColor = iColor;
                        this.btnArrayin2[secondHalfSlot].ColorFillBlend.iPoint = iPoint;
                        // The first pizzamax matching toppings in TOPPINGORDER count as included.
                        // They are drawn khaki, recorded in list17, and given LightSkyBlue in
                        // listBox19 instead of their TOPPINGCOLOUR.
                        if (secondHalfIndex < pizzamax)
                        {
                            this.btnArrayin2[secondHalfSlot].BackColor = Color.DarkKhaki;
                            this.list17.Add(toppingReader[0].ToString());
                        }
                        else
                        {
                            iColor[0] = Color.Chocolate;
                            iColor[1] = Color.Chocolate;
                            iColor[2] = Color.Chocolate;
                            this.btnArrayin2[secondHalfSlot].BackColor = Color.Chocolate;
                            this.btnArrayin2[secondHalfSlot].ColorFillBlend.iColor = iColor;
                        }
                        this.pnlSecondHalf.Controls.Add(this.btnArrayin2[secondHalfSlot]);
                        left += this.btnArrayin2[secondHalfSlot].Width;
                        this.btnArrayin2[secondHalfSlot].Text = toppingReader[1].ToString();
                        this.btnArrayin2[secondHalfSlot].AccessibleDescription = toppingReader[0].ToString();
                        this.btnArrayin2[secondHalfSlot].Click += new EventHandler(this.Selected2ndClick);
                        // listBox17, 18, 19, 20, 27 and 23 are parallel, with one entry per
                        // second-half topping at the same index. results reads listBox23 and
                        // listBox27 by listBox17's index, so every add here and in button6_Click
                        // must touch all six.
                        this.listBox17.Items.Add(toppingReader[0].ToString());
                        this.listBox18.Items.Add(toppingReader[1].ToString());
                        if (secondHalfIndex >= pizzamax)
                            this.listBox19.Items.Add(toppingReader[2].ToString());
                        else
                            this.listBox19.Items.Add(ColorTranslator.ToHtml(Color.LightSkyBlue));
                        this.listBox20.Items.Add(toppingReader[3].ToString());
                        this.listBox27.Items.Add(toppingReader[4].ToString());
                        // Toppings loaded from the menu start as additions, with an empty prefix.
                        this.listBox23.Items.Add("");
                        // listBox34 to 36 keep the code, name and description of every topping the
                        // menu lists, including those beyond pizzamax. results compares the
                        // selection against them to find what was taken off.
                        this.listBox34.Items.Add(toppingReader[0].ToString());
                        this.listBox35.Items.Add(toppingReader[1].ToString());
                        this.listBox36.Items.Add(toppingReader[4].ToString());
                        ++secondHalfIndex;
                        ++secondHalfSlot;
                    }
                }
                toppingReader.Close();
                this.GetPriceRefreshed();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "comboBox2_SelectedIndexChanged in Change Dressing");
            }
        }

        /// <summary>
        /// This composes the order code, the description and three prices for the current choices,
        /// and writes them as one row of dataGridViewResults.
        /// </summary>
        private void results(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseManager.ConnectToDataBase())
                    return;
                string settingsQuery = "SELECT a.YES_PREFIX, a.YES_PREFIXES_SEPARATE, a.YES_PREFIXES_SINGLE,a.NO_PREFIX, a.NO_PREFIXES_SEPARATE, a.NO_PREFIXES_SINGLE, a.ALL_PREFIXES_SINGLE FROM SETTINGS a";
                string yesPrefix = "";
                string yesPrefixesSeparate = "";
                string noPrefix = "";
                string noPrefixesSeparate = "";
                string allPrefixesSingle = "";
                NpgsqlDataReader dataReader = new NpgsqlCommand(settingsQuery, DatabaseManager.fbcon).ExecuteReader(System.Data.CommandBehavior.Default);
                // If several SETTINGS rows have a YES_PREFIX, the last one read wins. Rows with an
                // empty YES_PREFIX are skipped, and all prefixes stay empty when no row qualifies.
                while (dataReader.Read())
                {
                    if (dataReader[0].ToString() != "")
                    {
                        yesPrefix = dataReader[0].ToString();
                        yesPrefixesSeparate = dataReader[1].ToString();
                        noPrefix = dataReader[3].ToString();
                        noPrefixesSeparate = dataReader[4].ToString();
                        allPrefixesSingle = dataReader[6].ToString();
                    }
                }
                dataReader.Close();
                string additionsBreak = "";
                string removalsBreak = "";
                // This builds the separators. With ALL_PREFIXES_SINGLE "1" and a yes prefix "Add",
                // the text reads "Item \r\n, Add ham, Add olive, No onion", and removalsBreak stays empty.
                // Otherwise YES_PREFIXES_SEPARATE "1" starts each addition on its own line as
                // "\r\n,Add ", with no leading break; without it, additions run inline after one
                // break held in additionsBreak. NO_PREFIXES_SEPARATE does the same for removals, with removalsBreak
                // as their single break.
                if (allPrefixesSingle == "1")
                {
                    additionsBreak = Environment.NewLine;
                    yesPrefix = ", " + yesPrefix + " ";
                    noPrefix = ", " + noPrefix + " ";
                }
                else
                {
                    if (yesPrefixesSeparate == "1")
                    {
                        yesPrefix = Environment.NewLine + "," + yesPrefix + " ";
                    }
                    else
                    {
                        additionsBreak = Environment.NewLine;
                        yesPrefix = ", " + yesPrefix + " ";
                    }
                    if (noPrefixesSeparate == "1")
                    {
                        noPrefix = Environment.NewLine + "," + noPrefix + " ";
                    }
                    else
                    {
                        noPrefix = ", " + noPrefix + " ";
                        removalsBreak = Environment.NewLine;
                    }
                }
                this.dataGridViewResults.Rows.Clear();
                // The code and description are built only when the dialog closed with OK. Any
                // other result clears order and orderdesc.
                if (this.DialogResult == DialogResult.OK)
                {
                    // This is the size/model text. It reads " (12in/Thin) " when both labels are
                    // set, and shows one label when the other is "None". It becomes a single space
                    // when both are "None" or both are empty. If one label is empty and the other
                    // is not "None", the slash is kept, as in " (/Thin) ".
                    string sizeModelText = !(this.label4.Text == "None" && this.label5.Text == "None") ? (!(this.label4.Text == "") || !(this.label5.Text == "") ? (!(this.label4.Text == "None") ? (!(this.label5.Text == "None") ? " (" + this.label4.Text + "/" + this.label5.Text + ") " : " (" + this.label4.Text + ") ") : " (" + this.label5.Text + ") ") : " ") : " ";
                    this.orderdesc = this.ActiveItemname + sizeModelText;
                    string toppingCodes = "";
                    string secondHalfToppingCodes = "";
                    string addedDesc = "";
                    string firstHalfAddedDesc = "";
                    string removedDesc = "";
                    string secondHalfAddedDesc = "";
                    string firstHalfRemovedDesc = "";
                    string secondHalfRemovedDesc = "";
                    bool breakPending = true;
                    if (!this.halfoption)
                    {
                        if (this.yesnodressing == "0")
                        {
                            // In mode "0" every selected topping goes into the code with "+", but
                            // the description names only changes from the menu's defaults
                            // (listBox28 codes, 29 names, 30 descriptions). A selected default is
                            // removed from those lists and left out of the text. Whatever remains
                            // afterwards was taken off, and it is written with "-" and the removal
                            // prefix.
                            for (int index = 0; index < this.listBox5.Items.Count; ++index)
                            {
                                toppingCodes = toppingCodes + "+" + this.listBox5.Items[index].ToString();
                                if (!this.listBox28.Items.Contains(this.listBox5.Items[index].ToString()))
                                {
                                    if (breakPending)
                                    {
                                        this.orderdesc += additionsBreak;
                                        breakPending = false;
                                    }
                                    // A non-empty description in listBox24 is used in place of the
                                    // name from listBox6. The same rule pairs 30 with 29, 26 with
                                    // 14, 27 with 18, 33 with 32, and 36 with 35.
                                    if (this.listBox24.Items[index].ToString() == "")
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox6.Items[index].ToString();
                                    else
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox24.Items[index].ToString();
                                }
                                else
                                {
                                    // These removals change the list boxes themselves. After this
                                    // method runs, listBox28 to 30 hold only the defaults that
                                    // were taken off.
                                    int defaultIndex = this.listBox28.Items.IndexOf(this.listBox5.Items[index].ToString());
                                    this.listBox28.Items.RemoveAt(defaultIndex);
                                    this.listBox29.Items.RemoveAt(defaultIndex);
                                    this.listBox30.Items.RemoveAt(defaultIndex);
                                }
                            }
                            breakPending = true;
                            if (this.listBox28.Items.Count > 0)
                            {
                                for (int index = 0; index < this.listBox28.Items.Count; ++index)
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox28.Items[index].ToString();
                                    if (breakPending)
                                    {
                                        this.orderdesc += removalsBreak;
                                        breakPending = false;
                                    }
                                    if (this.listBox30.Items[index].ToString() == "")
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox29.Items[index].ToString();
                                    else
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox30.Items[index].ToString();
                                }
                            }
                        }
                        else
                        {
                            // In other modes listBox21 holds each topping's prefix: empty means
                            // added, and anything else means removed. Added and removed names are
                            // gathered separately and appended after the loop, so all additions
                            // come before all removals.
                            for (int index = 0; index < this.listBox5.Items.Count; ++index)
                            {
                                if (this.listBox21.Items[index].ToString() == "")
                                {
                                    toppingCodes = toppingCodes + "+" + this.listBox5.Items[index].ToString();
                                    if (!this.listBox28.Items.Contains(this.listBox5.Items[index].ToString()))
                                    {
                                        if (this.listBox24.Items[index].ToString() == "")
                                            addedDesc = addedDesc + yesPrefix + this.listBox6.Items[index].ToString();
                                        else
                                            addedDesc = addedDesc + yesPrefix + this.listBox24.Items[index].ToString();
                                    }
                                    else
                                    {
                                        int defaultIndex = this.listBox28.Items.IndexOf(this.listBox5.Items[index].ToString());
                                        this.listBox28.Items.RemoveAt(defaultIndex);
                                        this.listBox29.Items.RemoveAt(defaultIndex);
                                        this.listBox30.Items.RemoveAt(defaultIndex);
                                    }
                                }
                                else
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox5.Items[index].ToString();
                                    if (this.listBox24.Items[index].ToString() == "")
                                        removedDesc = removedDesc + noPrefix + this.listBox6.Items[index].ToString();
                                    else
                                        removedDesc = removedDesc + noPrefix + this.listBox24.Items[index].ToString();
                                }
                            }
                            if (this.listBox28.Items.Count > 0)
                            {
                                for (int index = 0; index < this.listBox28.Items.Count; ++index)
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox28.Items[index].ToString();
                                    if (this.listBox30.Items[index].ToString() == "")
                                        removedDesc = removedDesc + noPrefix + this.listBox29.Items[index].ToString();
                                    else
                                        removedDesc = removedDesc + noPrefix + this.listBox30.Items[index].ToString();
                                }
                            }
                        }
                        // For example, size 2, model 1, A value 5, mode 0, not half, menu id 14
                        // and toppings +3+7-9 give "S2M1A5D0H0I14T+3+7-9". H is 1 or 0, converted
                        // from the bool.
                        this.order = "S" + this.SelectedSizeNo.ToString() + "M" + this.SelectedModelNo.ToString() + "A" + this.MainMenuidnumber + "D" + this.yesnodressing + "H" + ((int)Convert.ToInt16(this.halfoption)).ToString() + "I" + this.menuid.ToString() + "T" + toppingCodes;
                        // breakPending is still true on this path, so only whether addedDesc is empty decides
                        // the leading break.
                        if (addedDesc != "" & breakPending)
                            this.orderdesc += additionsBreak;
                        this.orderdesc += addedDesc;
                        if (removedDesc != "")
                            this.orderdesc += removalsBreak;
                        this.orderdesc += removedDesc;

                    }
                    else
                    {
                        // This is the number of the second item, taken from comboBox1 at
                        // cmbSecondPizza's position.
                        string secondMenuId = this.comboBox1.Items[this.cmbSecondPizza.SelectedIndex].ToString();
                        bool firstHalfBreakPending = true;
                        if (this.yesnodressing == "0")
                        {
                            for (int index = 0; index < this.listBox13.Items.Count; ++index)
                            {
                                toppingCodes = toppingCodes + "+" + this.listBox13.Items[index].ToString();
                                if (!this.listBox31.Items.Contains(this.listBox13.Items[index].ToString()))
                                {
                                    if (firstHalfBreakPending)
                                    {
                                        this.orderdesc += additionsBreak;
                                        firstHalfBreakPending = false;
                                    }
                                    if (this.listBox26.Items[index].ToString() == "")
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox14.Items[index].ToString();
                                    else
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox26.Items[index].ToString();
                                }
                                else
                                {
                                    int defaultIndex = this.listBox31.Items.IndexOf(this.listBox13.Items[index].ToString());
                                    this.listBox31.Items.RemoveAt(defaultIndex);
                                    this.listBox32.Items.RemoveAt(defaultIndex);
                                    this.listBox33.Items.RemoveAt(defaultIndex);
                                }
                            }
                            firstHalfBreakPending = true;
                            if (this.listBox31.Items.Count > 0)
                            {
                                for (int index = 0; index < this.listBox31.Items.Count; ++index)
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox31.Items[index].ToString();
                                    if (firstHalfBreakPending)
                                    {
                                        this.orderdesc += removalsBreak;
                                        firstHalfBreakPending = false;
                                    }
                                    if (this.listBox33.Items[index].ToString() == "")
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox32.Items[index].ToString();
                                    else
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox33.Items[index].ToString();
                                }
                            }
                            // The first-half text gets "1/2 " in front. The second half starts on
                            // a new line with "1/2 ", the second item's name and the same
                            // size/model text.
                            this.orderdesc = "1/2 " + this.orderdesc.ToString();
                            this.orderdesc = this.orderdesc + Environment.NewLine + "1/2 " + this.cmbSecondPizza.SelectedItem.ToString() + sizeModelText;
                            bool secondHalfBreakPending = true;
                            for (int index = 0; index < this.listBox17.Items.Count; ++index)
                            {
                                secondHalfToppingCodes = secondHalfToppingCodes + "+" + this.listBox17.Items[index].ToString();
                                if (!this.listBox34.Items.Contains(this.listBox17.Items[index].ToString()))
                                {
                                    if (secondHalfBreakPending)
                                    {
                                        this.orderdesc += additionsBreak;
                                        secondHalfBreakPending = false;
                                    }
                                    if (this.listBox27.Items[index].ToString() == "")
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox18.Items[index].ToString();
                                    else
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox27.Items[index].ToString();
                                }
                                else
                                {
                                    int defaultIndex = this.listBox34.Items.IndexOf(this.listBox17.Items[index].ToString());
                                    this.listBox34.Items.RemoveAt(defaultIndex);
                                    this.listBox35.Items.RemoveAt(defaultIndex);
                                    this.listBox36.Items.RemoveAt(defaultIndex);
                                }
                            }
                            secondHalfBreakPending = true;
                            if (this.listBox34.Items.Count > 0)
                            {
                                for (int index = 0; index < this.listBox34.Items.Count; ++index)
                                {
                                    if (secondHalfBreakPending)
                                    {
                                        this.orderdesc += removalsBreak;
                                        secondHalfBreakPending = false;
                                    }
                                    secondHalfToppingCodes = secondHalfToppingCodes + "-" + this.listBox34.Items[index].ToString();
                                    if (this.listBox36.Items[index].ToString() == "")
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox35.Items[index].ToString();
                                    else
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox36.Items[index].ToString();
                                }
                            }
                        }
                        else
                        {
                            for (int index = 0; index < this.listBox13.Items.Count; ++index)
                            {
                                if (this.listBox22.Items[index].ToString() == "")
                                {
                                    toppingCodes = toppingCodes + "+" + this.listBox13.Items[index].ToString();
                                    if (!this.listBox31.Items.Contains(this.listBox13.Items[index].ToString()))
                                    {
                                        if (this.listBox26.Items[index].ToString() == "")
                                            firstHalfAddedDesc = firstHalfAddedDesc + yesPrefix + this.listBox14.Items[index].ToString();
                                        else
                                            firstHalfAddedDesc = firstHalfAddedDesc + yesPrefix + this.listBox26.Items[index].ToString();
                                    }
                                    else
                                    {
                                        int defaultIndex = this.listBox31.Items.IndexOf(this.listBox13.Items[index].ToString());
                                        this.listBox31.Items.RemoveAt(defaultIndex);
                                        this.listBox32.Items.RemoveAt(defaultIndex);
                                        this.listBox33.Items.RemoveAt(defaultIndex);
                                    }
                                }
                                else
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox13.Items[index].ToString();
                                    if (this.listBox26.Items[index].ToString() == "")
                                        firstHalfRemovedDesc = firstHalfRemovedDesc + noPrefix + this.listBox14.Items[index].ToString();
                                    else
                                        firstHalfRemovedDesc = firstHalfRemovedDesc + noPrefix + this.listBox26.Items[index].ToString();
                                }
                            }
                            if (this.listBox31.Items.Count > 0)
                            {
                                for (int index = 0; index < this.listBox31.Items.Count; ++index)
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox31.Items[index].ToString();
                                    if (this.listBox33.Items[index].ToString() == "")
                                        firstHalfRemovedDesc = firstHalfRemovedDesc + noPrefix + this.listBox32.Items[index].ToString();
                                    else
                                        firstHalfRemovedDesc = firstHalfRemovedDesc + noPrefix + this.listBox33.Items[index].ToString();
                                }
                            }
                            // firstHalfBreakPending stays true on this path, so only firstHalfAddedDesc decides the leading
                            // break.
                            if (firstHalfAddedDesc != "" & firstHalfBreakPending)
                                this.orderdesc += additionsBreak;
                            this.orderdesc += firstHalfAddedDesc;
                            if (firstHalfRemovedDesc != "")
                                this.orderdesc += removalsBreak;
                            this.orderdesc += firstHalfRemovedDesc;
                            this.orderdesc = "1/2 " + this.orderdesc.ToString();
                            this.orderdesc = this.orderdesc + Environment.NewLine + "1/2 " + this.cmbSecondPizza.SelectedItem.ToString() + sizeModelText;
                            bool secondHalfBreakPending = true;
                            for (int index = 0; index < this.listBox17.Items.Count; ++index)
                            {
                                if (this.listBox23.Items[index].ToString() == "")
                                {
                                    secondHalfToppingCodes = secondHalfToppingCodes + "+" + this.listBox17.Items[index].ToString();
                                    if (!this.listBox34.Items.Contains(this.listBox17.Items[index].ToString()))
                                    {
                                        if (this.listBox27.Items[index].ToString() == "")
                                            secondHalfAddedDesc = secondHalfAddedDesc + yesPrefix + this.listBox18.Items[index].ToString();
                                        else
                                            secondHalfAddedDesc = secondHalfAddedDesc + yesPrefix + this.listBox27.Items[index].ToString();
                                    }
                                    else
                                    {
                                        int defaultIndex = this.listBox34.Items.IndexOf(this.listBox17.Items[index].ToString());
                                        this.listBox34.Items.RemoveAt(defaultIndex);
                                        this.listBox35.Items.RemoveAt(defaultIndex);
                                        this.listBox36.Items.RemoveAt(defaultIndex);
                                    }
                                }
                                else
                                {
                                    secondHalfToppingCodes = secondHalfToppingCodes + "-" + this.listBox17.Items[index].ToString();
                                    if (this.listBox27.Items[index].ToString() == "")
                                        secondHalfRemovedDesc = secondHalfRemovedDesc + noPrefix + this.listBox18.Items[index].ToString();
                                    else
                                        secondHalfRemovedDesc = secondHalfRemovedDesc + noPrefix + this.listBox27.Items[index].ToString();
                                }
                            }
                            if (this.listBox34.Items.Count > 0)
                            {
                                for (int index = 0; index < this.listBox34.Items.Count; ++index)
                                {
                                    secondHalfToppingCodes = secondHalfToppingCodes + "-" + this.listBox34.Items[index].ToString();
                                    if (this.listBox36.Items[index].ToString() == "")
                                        secondHalfRemovedDesc = secondHalfRemovedDesc + noPrefix + this.listBox35.Items[index].ToString();
                                    else
                                        secondHalfRemovedDesc = secondHalfRemovedDesc + noPrefix + this.listBox36.Items[index].ToString();
                                }
                            }
                            if (secondHalfAddedDesc != "" & secondHalfBreakPending)
                                this.orderdesc += additionsBreak;
                            this.orderdesc += secondHalfAddedDesc;
                            if (secondHalfRemovedDesc != "")
                                this.orderdesc += removalsBreak;
                            this.orderdesc += secondHalfRemovedDesc;
                        }
                        this.order = "S" + this.SelectedSizeNo.ToString() + "M" + this.SelectedModelNo.ToString() + "A" + this.MainMenuidnumber + "D" + this.yesnodressing + "H" + ((int)Convert.ToInt16(this.halfoption)).ToString() + "I" + this.menuid.ToString() + "T" + toppingCodes;
                        this.order = this.order + "I" + secondMenuId.ToString() + "T" + secondHalfToppingCodes.ToString();
                    }
                    this.dataGridViewResults.Rows.Add();
                    int rowIndex = this.dataGridViewResults.Rows.Count - 1;
                    int columnIndex = 0;
                    // Quotes in the note are doubled in the order code and the description. Column
                    // 3 gets the text unchanged.
                    this.order = this.order + "SP" + this.SpecialInstructionOrder;
                    this.order = this.order + "N" + this.richTextBox2.Text.ToString().Replace("'", "''");
                    // When a special-instruction description exists, the note follows it on the
                    // same line. Otherwise the note gets its own line, but only when it is
                    // non-empty.
                    if (this.SpecialInstructionDesc.ToString() != "")
                    {
                        this.orderdesc = this.orderdesc + Environment.NewLine + this.SpecialInstructionDesc + " " + this.richTextBox2.Text.ToString().Replace("'", "''");
                    }
                    else if (this.richTextBox2.Text.ToString() != "")
                    {
                        this.orderdesc = this.orderdesc + Environment.NewLine + this.richTextBox2.Text.ToString().Replace("'", "''");
                    }
                    string price;
                    string takeawayPrice;
                    string eatInPrice;
                    if (this.halfoption)
                    {
                        price = Math.Round(Convert.ToDouble(this.txtPrice.Text.ToString()) + Convert.ToDouble(this.txtHalfHalfPrice.Text.ToString()), 2).ToString("0.00");
                        takeawayPrice = Math.Round(Convert.ToDouble(this.txtTakeawayPrice.Text) + Convert.ToDouble(this.txtHalfHalfPrice.Text), 2).ToString("0.00");
                        eatInPrice = Math.Round(Convert.ToDouble(this.txtEatInPrice.Text) + Convert.ToDouble(this.txtHalfHalfPrice.Text), 2).ToString("0.00");
                        // The charge line, with the yes prefix, is added only when the charge is
                        // above zero.
                        if (Convert.ToDouble(this.txtHalfHalfPrice.Text.ToString()) > 0.0)
                        {
                            this.orderdesc = this.orderdesc + additionsBreak + yesPrefix + "Half and Half Charge ";
                        }
                    }
                    else
                    {
                        price = Math.Round(Convert.ToDouble(this.txtPrice.Text.ToString()), 2).ToString("0.00");
                        takeawayPrice = Math.Round(Convert.ToDouble(this.txtTakeawayPrice.Text.ToString()), 2).ToString("0.00");
                        eatInPrice = Math.Round(Convert.ToDouble(this.txtEatInPrice.Text.ToString()), 2).ToString("0.00");
                    }
                    // Halving rounds to even at two places, so 7.25 gives 3.625, which is stored
                    // as "3.62". "HH" goes in front of the code, and "@1/2 Price" is appended
                    // without a separator.
                    if (this.checkBox2.Checked)
                    {
                        price = Math.Round(Convert.ToDouble(price) / 2.0, 2).ToString("0.00");
                        takeawayPrice = Math.Round(Convert.ToDouble(takeawayPrice) / 2.0, 2).ToString("0.00");
                        eatInPrice = Math.Round(Convert.ToDouble(eatInPrice) / 2.0, 2).ToString("0.00");
                        this.orderdesc += "@1/2 Price";
                        this.order = "HH" + this.order;
                    }
                    // This runs after halving, so with both boxes checked the code starts "FHH".
                    if (this.checkBox1.Checked)
                    {
                        this.order = "F" + this.order;
                        this.orderdesc = "Free " + this.orderdesc;
                        price = takeawayPrice = eatInPrice = "0.00";
                    }
                    // The special-instruction charge is added after halving and after the free
                    // option, so it is never halved or waived. A free item with a 0.50 charge
                    // shows "0.50".
                    string finalPrice = (Convert.ToDouble(price) + this.orderSPcharge).ToString("0.00");
                    string finalTakeawayPrice = (Convert.ToDouble(takeawayPrice) + this.orderSPcharge).ToString("0.00");
                    string finalEatInPrice = (Convert.ToDouble(eatInPrice) + this.orderSPcharge).ToString("0.00");

                    // The column order is 0 code, 1 description, 2 delivery, 3 note, 4 size, 5
                    // model, 6 delivery again, 7 takeaway, 8 eat-in, 9 SecondLang. The grid needs
                    // at least ten columns.
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.order;
                    ++columnIndex;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.orderdesc;
                    ++columnIndex;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = finalPrice;
                    ++columnIndex;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.richTextBox2.Text.ToString();
                    ++columnIndex;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.SelectedSizeNo.ToString();
                    ++columnIndex;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.SelectedModelNo.ToString();
                    ++columnIndex;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = finalPrice;
                    ++columnIndex;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = finalTakeawayPrice;
                    ++columnIndex;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = finalEatInPrice;
                    ++columnIndex;

                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.SecondLang;
                    ++columnIndex;
                }
                else
                {
                    this.order = "";
                    this.orderdesc = "";
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "results in Change Dressing");
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // This opens the on-screen keyboard modally with the current note and writes its value
            // back once it closes.
            Keyboard keyboard = new Keyboard(this.richTextBox2.Text.ToString());
            keyboard.ShowDialog();
            this.richTextBox2.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnYes_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // The tick image holds the state, since button6_Click reads btnYes.Image to choose
                // add or remove. Ticking one button clears the other, and clicking the already
                // ticked one changes nothing.
                Offers.Dressing.TickOneOfPair(this.btnYes, this.btnNo);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnYes_ClickButtonArea in Change Dressing");
            }
        }

        private void btnNo_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                Offers.Dressing.TickOneOfPair(this.btnNo, this.btnYes);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnNo_ClickButtonArea in Change Dressing");
            }
        }

        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Setting DialogResult ends a ShowDialog call. Hide leaves the form undisposed, so
            // order, orderdesc and the results grid stay readable afterwards.
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void btnCancel_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
    }
}
