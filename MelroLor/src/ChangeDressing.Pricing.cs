/*
 * Holds the pricing and half-and-half topping editing for the ChangeDressing form.
 * loadfirstSecondhalf seeds per-half copies of the item's topping lists and draws one button per
 * topping in each half panel. Clicking a half button removes that topping from its half, and
 * button5_Click adds the selected dressing to the first half. Every change redraws both panels
 * through Selected1st2ndhalfRefresh, which ends by calling GetPriceRefreshed. Groups of list boxes
 * act as parallel arrays: index i in listBox13, 14, 15, 16, 22 and 26 describes one first-half
 * topping, and listBox17, 18, 19, 20, 23 and 27 do the same for the second half.
 */
using System;
using System.Windows.Forms;
using EasyPosButtonLib;
using MelroLor.SharedObjects;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class ChangeDressing : Form
    {
        /// <summary>
        /// Works out the delivery, takeaway and eat-in prices for the current size, model and
        /// toppings, writes them to the three price boxes, and sets ActivePrice from the box that
        /// matches SelectedOrderType. It reads the SETTINGS table, base prices from dataGridView1
        /// and dataGridView2, and one TBLTOPPINGPRICE query per charged topping, all on the shared
        /// DatabaseManager.fbcon connection. Any exception is logged and the method returns, so the
        /// boxes may be left cleared partway through.
        /// </summary>
        private void GetPriceRefreshed()
        {
            try
            {
                // When the connection cannot be opened, nothing is changed: the old prices,
                // visibility and ActivePrice stay as they were.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Every SETTINGS row with a non-empty type overwrites both fields, so the last
                    // such row read decides the half-and-half combining rule used further down.
                    NpgsqlDataReader dreader = new NpgsqlCommand("SELECT a.DRESSINGMETHODTYPE, a.DRESSINGMETHODVALUE FROM " +
                    "SETTINGS a", DatabaseManager.fbcon).ExecuteReader();
                    while (dreader.Read())
                    {
                        if (dreader[0].ToString() != "")
                        {
                            // A type of "0" sets dressingmethod to true, which selects the rule
                            // that charges the dearer half's base plus a percentage of that half's
                            // toppings. Any other non-empty type selects the higher base plus a
                            // percentage of both halves' toppings. In both cases
                            // dressingmethodvalue is the percentage, and a non-numeric value
                            // throws and ends the refresh through the catch.
                            if (dreader[0].ToString() == "0")
                            {
                                dressingmethodvalue = Convert.ToDouble(dreader[1].ToString());
                                dressingmethod = true;
                            }
                            else
                            {
                                dressingmethodvalue = Convert.ToDouble(dreader[1].ToString());
                                dressingmethod = false;
                            }
                        }
                    }
                    // The settings reader must be closed before the topping commands run, because
                    // Npgsql allows only one open reader per connection.
                    dreader.Close();
                    // The boxes and ActivePrice are cleared first. If a later step throws, they
                    // stay empty and 0 rather than keeping stale prices.
                    txtPrice.Text = "";
                    ActivePrice = 0;
                    txtTakeawayPrice.Text = "";
                    txtEatInPrice.Text = "";
                    double price = 0, takeawayprice = 0, eatinprice = 0;
                    // These stay 0 unless half mode is on. In that case they hold the second
                    // half's own base prices from dataGridView2.
                    double secondHalfBasePrice = 0, secondHalfBaseTakeawayPrice = 0, secondHalfBaseEatInPrice = 0;


                    //get the size price
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // The base row is the first one whose column 0 equals SelectedSizeNo and
                        // whose column 1 equals SelectedModelNo. Columns 2, 4 and 5 supply the
                        // delivery, takeaway and eat-in bases, and column 3 is not read. If no row
                        // matches, all three bases stay 0.
                        if (Convert.ToInt32(dataGridView1[0, i].Value) == SelectedSizeNo && Convert.ToInt32(dataGridView1[1, i].Value) == SelectedModelNo)
                        {
                            price = Convert.ToDouble(dataGridView1[2, i].Value.ToString());
                            takeawayprice = Convert.ToDouble(dataGridView1[4, i].Value.ToString());
                            eatinprice = Convert.ToDouble(dataGridView1[5, i].Value.ToString());
                            break;
                        }
                    }
                    // A whole item prices the toppings in listBox5 against one allowance. Half
                    // mode prices each half's own list with its own allowance and then combines
                    // the two halves.
                    if (!halfoption)
                    {

                        // With yesnodressing "0", the allowance is purely positional: the first
                        // menutoppingnumber entries of listBox5 are free, whatever their markers.
                        if (yesnodressing == "0")
                        {
                            // For example, with menutoppingnumber 2 and five entries, indices 2, 3
                            // and 4 are charged. With two or fewer entries, nothing is added.
                            if (listBox5.Items.Count > menutoppingnumber)
                            {
                                //get the toppings set price
                                for (int i = menutoppingnumber; i < listBox5.Items.Count; i++)
                                {
                                    // Each charged topping adds its TBLTOPPINGPRICE price for the
                                    // selected size to all three totals alike. If no row is found,
                                    // nothing is added. If several rows are found, every non-empty
                                    // one is added.
                                    NpgsqlCommand cmd2 = new NpgsqlCommand("SELECT a.PRICE FROM " +
                                    "TBLTOPPINGPRICE AS a where a.SIZENUMBER=@sizenumber and a.TOPPINGNUMBER=@toppingnumber", DatabaseManager.fbcon);
                                    cmd2.Parameters.AddWithValue("@sizenumber", SelectedSizeNo);
                                    cmd2.Parameters.AddWithValue("@toppingnumber", Convert.ToInt32(listBox5.Items[i].ToString()));
                                    NpgsqlDataReader dreader2 = cmd2.ExecuteReader();
                                    while (dreader2.Read())
                                    {
                                        if (dreader2[0].ToString() != "")
                                        {
                                            price += Convert.ToDouble(dreader2[0].ToString());
                                            takeawayprice += Convert.ToDouble(dreader2[0].ToString());
                                            eatinprice += Convert.ToDouble(dreader2[0].ToString());
                                        }
                                    }
                                    // The reader is closed inside the loop so the next topping's
                                    // command can run on the same connection.
                                    dreader2.Close();
                                }
                            }
                        }
                        else
                        {
                            // In the marker path, only entries whose listBox21 marker is "" count
                            // toward the allowance or can be charged. Entries marked "No " are
                            // never priced.
                            int cnt = 0;
                            for (int i = 0; i < listBox21.Items.Count; i++)
                            {
                                if (listBox21.Items[i].ToString() == "")
                                {
                                    cnt += 1;
                                }
                            }
                            // For example, with menutoppingnumber 2 and markers "", "No ", "", "",
                            // "", cnt is 4. The loop then reaches cnt 3 at index 3 and cnt 4 at
                            // index 4, so only those two are charged.
                            if (cnt > menutoppingnumber)
                            {
                                cnt = 0;
                                // listBox21 is read at listBox5's indices, so the two lists must
                                // stay the same length and aligned. A shorter listBox21 throws and
                                // ends the refresh.
                                for (int i = 0; i < listBox5.Items.Count; i++)
                                {
                                    //to check how many toppings are free
                                    if (listBox21.Items[i].ToString() == "")
                                    {
                                        cnt += 1;
                                    }
                                    // Once more "" entries have been seen than the allowance
                                    // covers, every later "" entry is charged, including the one
                                    // that crossed the limit.
                                    if (cnt > menutoppingnumber)
                                    {
                                        if (listBox21.Items[i].ToString() == "")
                                        {
                                            //get the toppings set price
                                            NpgsqlCommand cmd2 = new NpgsqlCommand("SELECT a.PRICE FROM " +
                                            "TBLTOPPINGPRICE AS a where a.SIZENUMBER=@sizenumber and a.TOPPINGNUMBER=@toppingnumber", DatabaseManager.fbcon);
                                            cmd2.Parameters.AddWithValue("@sizenumber", SelectedSizeNo);
                                            cmd2.Parameters.AddWithValue("@toppingnumber", Convert.ToInt32(listBox5.Items[i].ToString()));
                                            NpgsqlDataReader dreader2 = cmd2.ExecuteReader();
                                            while (dreader2.Read())
                                            {
                                                if (dreader2[0].ToString() != "")
                                                {
                                                    price += Convert.ToDouble(dreader2[0].ToString());
                                                    takeawayprice += Convert.ToDouble(dreader2[0].ToString());
                                                    eatinprice += Convert.ToDouble(dreader2[0].ToString());
                                                }
                                            }
                                            dreader2.Close();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The plain variables stay the first half's base until the dressing rule
                        // combines them.
                        double firstHalfToppingsPrice, secondHalfToppingsPrice, firstHalfToppingsTakeawayPrice, secondHalfToppingsTakeawayPrice, firstHalfToppingsEatInPrice, secondHalfToppingsEatInPrice;
                        int optioncnt;
                        // The second half's base comes from dataGridView2 with the same size and
                        // model match. If no row matches, it stays 0, which lets the first half's
                        // base win every comparison below.
                        for (int i = 0; i < dataGridView2.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(dataGridView2[0, i].Value) == SelectedSizeNo && Convert.ToInt32(dataGridView2[1, i].Value) == SelectedModelNo)
                            {
                                secondHalfBasePrice = Convert.ToDouble(dataGridView2[2, i].Value.ToString());
                                secondHalfBaseTakeawayPrice = Convert.ToDouble(dataGridView2[4, i].Value.ToString());
                                secondHalfBaseEatInPrice = Convert.ToDouble(dataGridView2[5, i].Value.ToString());
                                break;
                            }
                        }
                        // The topping subtotals and optioncnt are reset each refresh. The half
                        // branches only ever add to them.
                        firstHalfToppingsPrice = 0;
                        secondHalfToppingsPrice = 0;
                        firstHalfToppingsTakeawayPrice = 0;
                        secondHalfToppingsTakeawayPrice = 0;
                        firstHalfToppingsEatInPrice = 0;
                        secondHalfToppingsEatInPrice = 0;
                        optioncnt = 0;
                        if (yesnodressing == "0")
                        {
                            // The first half's allowance is menutoppingnumber, applied by position
                            // in listBox13 just as in the whole-item path.
                            if (listBox13.Items.Count > menutoppingnumber)
                            {
                                //get the toppings set price
                                for (int i = menutoppingnumber; i < listBox13.Items.Count; i++)
                                {
                                    NpgsqlCommand cmd2 = new NpgsqlCommand("SELECT a.PRICE FROM " +
                                    "TBLTOPPINGPRICE AS a where a.SIZENUMBER=@sizenumber and a.TOPPINGNUMBER=@toppingnumber", DatabaseManager.fbcon);
                                    cmd2.Parameters.AddWithValue("@sizenumber", SelectedSizeNo);
                                    cmd2.Parameters.AddWithValue("@toppingnumber", Convert.ToInt32(listBox13.Items[i].ToString()));
                                    NpgsqlDataReader dreader2 = cmd2.ExecuteReader();
                                    while (dreader2.Read())
                                    {
                                        if (dreader2[0].ToString() != "")
                                        {
                                            firstHalfToppingsPrice += Convert.ToDouble(dreader2[0].ToString());
                                            firstHalfToppingsTakeawayPrice += Convert.ToDouble(dreader2[0].ToString());
                                            firstHalfToppingsEatInPrice += Convert.ToDouble(dreader2[0].ToString());
                                        }
                                    }
                                    dreader2.Close();
                                }
                            }

                            // The second half's allowance is the comboBox3 item at
                            // cmbSecondPizza's selected index, so the two combo boxes must list
                            // their items in the same order. With no selection, optioncnt stays 0
                            // and every listBox17 topping is charged.
                            if (cmbSecondPizza.SelectedIndex >= 0) { optioncnt = Convert.ToInt32(comboBox3.Items[cmbSecondPizza.SelectedIndex].ToString()); }
                            if (listBox17.Items.Count > optioncnt)
                            {
                                //get the toppings set price
                                for (int i = optioncnt; i < listBox17.Items.Count; i++)
                                {
                                    NpgsqlCommand cmd2 = new NpgsqlCommand("SELECT a.PRICE FROM " +
                                    "TBLTOPPINGPRICE AS a where a.SIZENUMBER=@sizenumber and a.TOPPINGNUMBER=@toppingnumber", DatabaseManager.fbcon);
                                    cmd2.Parameters.AddWithValue("@sizenumber", SelectedSizeNo);
                                    cmd2.Parameters.AddWithValue("@toppingnumber", Convert.ToInt32(listBox17.Items[i].ToString()));
                                    NpgsqlDataReader dreader2 = cmd2.ExecuteReader();
                                    while (dreader2.Read())
                                    {
                                        if (dreader2[0].ToString() != "")
                                        {
                                            secondHalfToppingsPrice += Convert.ToDouble(dreader2[0].ToString());
                                            secondHalfToppingsTakeawayPrice += Convert.ToDouble(dreader2[0].ToString());
                                            secondHalfToppingsEatInPrice += Convert.ToDouble(dreader2[0].ToString());
                                        }
                                    }
                                    dreader2.Close();
                                }
                            }

                            // For example, with dressingmethodvalue 50, a first base of 10 with
                            // first toppings of 4, and a second base of 9 with second toppings of
                            // 6: 14 is not greater than 15, so price becomes 6 × 0.5 + 9 = 12.
                            // Only the dearer half's toppings are charged, at the percentage.
                            if (dressingmethod)
                            {
                                // The comparison uses full half totals, but the result uses only a
                                // percentage of the winning half's toppings. On a tie, the second
                                // half's figures are used. Each of the three order prices is
                                // decided separately, so they may pick different halves.
                                if (firstHalfToppingsPrice + price > secondHalfToppingsPrice + secondHalfBasePrice)
                                    price += (firstHalfToppingsPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    price = (secondHalfToppingsPrice) * (Convert.ToDouble(dressingmethodvalue) / 100) + secondHalfBasePrice;


                                if (firstHalfToppingsTakeawayPrice + takeawayprice > secondHalfToppingsTakeawayPrice + secondHalfBaseTakeawayPrice)
                                    takeawayprice += (firstHalfToppingsTakeawayPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    takeawayprice = (secondHalfToppingsTakeawayPrice) * (Convert.ToDouble(dressingmethodvalue) / 100) + secondHalfBaseTakeawayPrice;

                                if (firstHalfToppingsEatInPrice + eatinprice > secondHalfToppingsEatInPrice + secondHalfBaseEatInPrice)
                                    eatinprice += (firstHalfToppingsEatInPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    eatinprice = (secondHalfToppingsEatInPrice) * (Convert.ToDouble(dressingmethodvalue) / 100) + secondHalfBaseEatInPrice;
                            }
                            else
                            {
                                // For example, with dressingmethodvalue 50, bases of 10 and 9, and
                                // topping subtotals of 4 and 6: 10 > 9, so price becomes 10 + (4 +
                                // 6) × 0.5 = 15. The higher base is kept and both halves' toppings
                                // are charged at the percentage.
                                if (price > secondHalfBasePrice)
                                    price += (firstHalfToppingsPrice + secondHalfToppingsPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    price = secondHalfBasePrice + (firstHalfToppingsPrice + secondHalfToppingsPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);

                                if (takeawayprice > secondHalfBaseTakeawayPrice)
                                    takeawayprice += (firstHalfToppingsTakeawayPrice + secondHalfToppingsTakeawayPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    takeawayprice = secondHalfBaseTakeawayPrice + (firstHalfToppingsTakeawayPrice + secondHalfToppingsTakeawayPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);

                                if (eatinprice > secondHalfBaseEatInPrice)
                                    eatinprice += (firstHalfToppingsEatInPrice + secondHalfToppingsEatInPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    eatinprice = secondHalfBaseEatInPrice + (firstHalfToppingsEatInPrice + secondHalfToppingsEatInPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                            }
                        }
                        else
                        {
                            // The marker path in half mode mirrors the whole-item one. listBox22
                            // holds the markers for listBox13 and must stay aligned with it, and
                            // only "" entries count or get charged.
                            int cnt1 = 0;
                            for (int i = 0; i < listBox22.Items.Count; i++)
                            {
                                if (listBox22.Items[i].ToString() == "")
                                {
                                    cnt1 += 1;
                                }
                            }
                            // For example, with menutoppingnumber 1 and first-half markers "", "",
                            // "No ", "", only the second and fourth entries are charged.
                            if (cnt1 > menutoppingnumber)
                            {
                                cnt1 = 0;
                                for (int i = 0; i < listBox13.Items.Count; i++)
                                {
                                    //to check how many toppings are free
                                    if (listBox22.Items[i].ToString() == "")
                                    {
                                        cnt1 += 1;
                                    }
                                    if (cnt1 > menutoppingnumber)
                                    {
                                        if (listBox22.Items[i].ToString() == "")
                                        {
                                            //get the toppings set price
                                            NpgsqlCommand cmd2 = new NpgsqlCommand("SELECT a.PRICE FROM " +
                                            "TBLTOPPINGPRICE AS a where a.SIZENUMBER=@sizenumber and a.TOPPINGNUMBER=@toppingnumber", DatabaseManager.fbcon);
                                            cmd2.Parameters.AddWithValue("@sizenumber", SelectedSizeNo);
                                            cmd2.Parameters.AddWithValue("@toppingnumber", Convert.ToInt32(listBox13.Items[i].ToString()));
                                            NpgsqlDataReader dreader2 = cmd2.ExecuteReader();
                                            while (dreader2.Read())
                                            {
                                                if (dreader2[0].ToString() != "")
                                                {
                                                    firstHalfToppingsPrice += Convert.ToDouble(dreader2[0].ToString());
                                                    firstHalfToppingsTakeawayPrice += Convert.ToDouble(dreader2[0].ToString());
                                                    firstHalfToppingsEatInPrice += Convert.ToDouble(dreader2[0].ToString());
                                                }
                                            }
                                            dreader2.Close();
                                        }
                                    }
                                }
                            }
                            // cnt1 is reused to count the second half's "" markers in listBox23,
                            // which is read at listBox17's indices and so must stay aligned with
                            // it.
                            cnt1 = 0;

                            for (int i = 0; i < listBox23.Items.Count; i++)
                            {
                                if (listBox23.Items[i].ToString() == "")
                                {
                                    cnt1 += 1;
                                }
                            }
                            // Here the allowance is read from cmbSecondPizza as above. With no
                            // selection the allowance stays 0 and every "" second-half topping is charged.
                            if (cmbSecondPizza.SelectedIndex >= 0) { optioncnt = Convert.ToInt32(comboBox3.Items[cmbSecondPizza.SelectedIndex].ToString()); }
                            // For example, with optioncnt 1 and second-half markers "", "" , only
                            // the second entry is charged. With optioncnt 0, each "" entry is
                            // charged.
                            if (cnt1 > optioncnt)
                            {
                                cnt1 = 0;
                                for (int i = 0; i < listBox17.Items.Count; i++)
                                {
                                    //to check how many toppings are free
                                    if (listBox23.Items[i].ToString() == "")
                                    {
                                        cnt1 += 1;
                                    }
                                    if (cnt1 > optioncnt)
                                    {
                                        if (listBox23.Items[i].ToString() == "")
                                        {
                                            //get the toppings set price
                                            NpgsqlCommand cmd2 = new NpgsqlCommand("SELECT a.PRICE FROM " +
                                            "TBLTOPPINGPRICE AS a where a.SIZENUMBER=@sizenumber and a.TOPPINGNUMBER=@toppingnumber", DatabaseManager.fbcon);
                                            cmd2.Parameters.AddWithValue("@sizenumber", SelectedSizeNo);
                                            cmd2.Parameters.AddWithValue("@toppingnumber", Convert.ToInt32(listBox17.Items[i].ToString()));
                                            NpgsqlDataReader dreader2 = cmd2.ExecuteReader();
                                            while (dreader2.Read())
                                            {
                                                if (dreader2[0].ToString() != "")
                                                {
                                                    secondHalfToppingsPrice += Convert.ToDouble(dreader2[0].ToString());
                                                    secondHalfToppingsTakeawayPrice += Convert.ToDouble(dreader2[0].ToString());
                                                    secondHalfToppingsEatInPrice += Convert.ToDouble(dreader2[0].ToString());
                                                }
                                            }
                                            dreader2.Close();
                                        }
                                    }
                                }
                            }

                            // The halves are combined exactly as in the positional path above,
                            // with the same tie and percentage behaviour.
                            if (dressingmethod)
                            {
                                if (firstHalfToppingsPrice + price > secondHalfToppingsPrice + secondHalfBasePrice)
                                    price += (firstHalfToppingsPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    price = (secondHalfToppingsPrice) * (Convert.ToDouble(dressingmethodvalue) / 100) + secondHalfBasePrice;


                                if (firstHalfToppingsTakeawayPrice + takeawayprice > secondHalfToppingsTakeawayPrice + secondHalfBaseTakeawayPrice)
                                    takeawayprice += (firstHalfToppingsTakeawayPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    takeawayprice = (secondHalfToppingsTakeawayPrice) * (Convert.ToDouble(dressingmethodvalue) / 100) + secondHalfBaseTakeawayPrice;

                                if (firstHalfToppingsEatInPrice + eatinprice > secondHalfToppingsEatInPrice + secondHalfBaseEatInPrice)
                                    eatinprice += (firstHalfToppingsEatInPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    eatinprice = (secondHalfToppingsEatInPrice) * (Convert.ToDouble(dressingmethodvalue) / 100) + secondHalfBaseEatInPrice;
                            }
                            else
                            {
                                // The higher base is kept and both halves' marker-counted toppings
                                // are added at dressingmethodvalue percent.
                                if (price > secondHalfBasePrice)
                                    price += (firstHalfToppingsPrice + secondHalfToppingsPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    price = secondHalfBasePrice + (firstHalfToppingsPrice + secondHalfToppingsPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);

                                if (takeawayprice > secondHalfBaseTakeawayPrice)
                                    takeawayprice += (firstHalfToppingsTakeawayPrice + secondHalfToppingsTakeawayPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    takeawayprice = secondHalfBaseTakeawayPrice + (firstHalfToppingsTakeawayPrice + secondHalfToppingsTakeawayPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);

                                if (eatinprice > secondHalfBaseEatInPrice)
                                    eatinprice += (firstHalfToppingsEatInPrice + secondHalfToppingsEatInPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                                else
                                    eatinprice = secondHalfBaseEatInPrice + (firstHalfToppingsEatInPrice + secondHalfToppingsEatInPrice) * (Convert.ToDouble(dressingmethodvalue) / 100);
                            }


                        }
                    }
                    // All three totals are shown with two decimals, whichever order type is
                    // active.
                    txtPrice.Text = price.ToString("0.00");
                    txtTakeawayPrice.Text = takeawayprice.ToString("0.00");
                    txtEatInPrice.Text = eatinprice.ToString("0.00");
                    // Only DELIVERY, COLLECTION, TAKEAWAY and EATIN are handled. Any other order
                    // type leaves the boxes' visibility unchanged and ActivePrice at the 0 set
                    // above.
                    switch (SelectedOrderType)
                    {
                        case "DELIVERY":
                            txtPrice.Visible = true;
                            txtTakeawayPrice.Visible = false;
                            txtEatInPrice.Visible = false;
                            // ActivePrice is parsed back from the formatted text, so it carries
                            // the two-decimal rounding. For example, 12.3456 is shown as "12.35"
                            // and stored as 12.35.
                            ActivePrice = Convert.ToDouble(txtPrice.Text);
                            break;
                        case "COLLECTION":
                        case "TAKEAWAY":
                            txtTakeawayPrice.Visible = true;
                            txtEatInPrice.Visible = false;
                            txtPrice.Visible = false;
                            ActivePrice = Convert.ToDouble(txtTakeawayPrice.Text);
                            break;
                        case "EATIN":
                            txtTakeawayPrice.Visible = false;
                            txtEatInPrice.Visible = true;
                            txtPrice.Visible = false;
                            ActivePrice = Convert.ToDouble(txtEatInPrice.Text);
                            break;
                    }
                }
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetPriceRefreshed in Change Dressing"); }
        }

        /// <summary>
        /// Both branches call results with the same arguments, so it runs on every close whatever
        /// DialogResult holds.
        /// </summary>
        private void ChangeDressing_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                results(sender, e);
            }
            else
                results(sender, e);
        }
        
        /// <summary>
        /// Resets both halves to the item's full topping list and draws them. The panel buttons are
        /// built from listBox5, listBox6 and listBox21. The per-half parallel lists are then
        /// refilled from their source lists, and the price is recomputed.
        /// </summary>
        private void loadfirstSecondhalf()
        {
            try
            {
                pnlFirstHalf.Controls.Clear();
                pnlSecondHalf.Controls.Clear();
                // Working copies are made because matched entries are removed as buttons are
                // coloured, and the list13 and list17 fields themselves must stay intact for later
                // refreshes.
                List<string> firstHalfAvailable = new List<string>(list13);
                List<string> secondHalfAvailable = new List<string>(list17);
                int left = 1;
                int top = 2;
                int a;

                // The first 1000 slots of btnArrayin2 are cleared, so the array must hold at least
                // that many. Both halves' buttons share it, so twice the topping count must fit.
                for (int i = 0; i < 1000; i++)
                {
                    btnArrayin2[i] = null;
                }

                // First-half buttons occupy btnArrayin2 from index 0. Each button raises
                // Selected1stClick.
                for (int i = 0; i < listBox5.Items.Count; i++)
                {
                    btnArrayin2[i] = new EasyPosButtonLib.EasyPosButton();
                    btnArrayin2[i].Name = "Panel6button" + (i).ToString();
                    btnArrayin2[i].Width = 105;
                    btnArrayin2[i].Height = 45;
                    // Buttons are 105 wide and laid out three per row, 47 pixels apart. For
                    // example, i = 0, 1, 2 sit at left 1, 106 and 211 with top 2, and i = 3 starts
                    // a new row at left 1, top 49.
                    if (i % 3 == 0 && i != 0)
                    {
                        left = 1;
                        top += 47;
                    }
                    btnArrayin2[i].Left = left;
                    btnArrayin2[i].Top = top;

                    Color[] flatred = { Color.DarkKhaki, Color.DarkKhaki, Color.DarkKhaki };
                    float[] flatpointred = { 0.0f, 0.5f, 1.0f };

                    btnArrayin2[i].ColorFillBlend.iColor = flatred;
                    btnArrayin2[i].ColorFillBlend.iPoint = flatpointred;

                    // Matching removes one occurrence at a time, so duplicates pair off
                    // one-to-one. For example, if list13 has "5" once and listBox5 has "5" twice,
                    // the first button is DarkKhaki and the second is Chocolate.
                    if (firstHalfAvailable.Contains(listBox5.Items[i].ToString()))
                    {
                        btnArrayin2[i].BackColor = Color.DarkKhaki;
                        int k = firstHalfAvailable.IndexOf(listBox5.Items[i].ToString());
                        firstHalfAvailable.RemoveAt(k);
                    }
                    else
                    {
                        flatred[0] = Color.Chocolate;
                        flatred[1] = Color.Chocolate;
                        flatred[2] = Color.Chocolate;
                        btnArrayin2[i].BackColor = Color.Chocolate;
                        btnArrayin2[i].ColorFillBlend.iColor = flatred;
                    }
                    pnlFirstHalf.Controls.Add(btnArrayin2[i]);
                    left += btnArrayin2[i].Width;
                    // The label is the topping's marker ("" or "No ") followed by its listBox6
                    // entry, so listBox21 and listBox6 must stay aligned with listBox5.
                    btnArrayin2[i].Text = listBox21.Items[i].ToString() + listBox6.Items[i].ToString();
                    // The click handlers look a topping up by this value, which is the listBox5
                    // entry.
                    btnArrayin2[i].AccessibleDescription = listBox5.Items[i].ToString();
                    btnArrayin2[i].Click += new System.EventHandler(Selected1stClick);
                }
                left = 1;
                top = 2;
                // Second-half buttons are stored after the first half's in the same array,
                // starting at the first-half count. They are drawn from the same listBox5 source
                // but matched against list17.
                a = listBox5.Items.Count;
                for (int i = 0; i < listBox5.Items.Count; i++)
                {
                    btnArrayin2[a] = new EasyPosButtonLib.EasyPosButton();
                    btnArrayin2[a].Name = "Panel7button" + (i).ToString();
                    btnArrayin2[a].Width = 105;
                    btnArrayin2[a].Height = 45;
                    if (i % 3 == 0 && i != 0)
                    {
                        left = 1;
                        top += 47;
                    }
                    btnArrayin2[a].Left = left;
                    btnArrayin2[a].Top = top;

                    Color[] flatred = { Color.DarkKhaki, Color.DarkKhaki, Color.DarkKhaki };
                    float[] flatpointred = { 0.0f, 0.5f, 1.0f };

                    btnArrayin2[a].ColorFillBlend.iColor = flatred;
                    btnArrayin2[a].ColorFillBlend.iPoint = flatpointred;

                    if (secondHalfAvailable.Contains(listBox5.Items[i].ToString()))
                    {
                        btnArrayin2[a].BackColor = Color.DarkKhaki;
                        int k = secondHalfAvailable.IndexOf(listBox5.Items[i].ToString());
                        secondHalfAvailable.RemoveAt(k);
                    }
                    else
                    {
                        flatred[0] = Color.Chocolate;
                        flatred[1] = Color.Chocolate;
                        flatred[2] = Color.Chocolate;
                        btnArrayin2[a].BackColor = Color.Chocolate;
                        btnArrayin2[a].ColorFillBlend.iColor = flatred;
                    }
                    pnlSecondHalf.Controls.Add(btnArrayin2[a]);
                    left += btnArrayin2[a].Width;
                    btnArrayin2[a].Text = listBox21.Items[i].ToString() + listBox6.Items[i].ToString();
                    btnArrayin2[a].AccessibleDescription = listBox5.Items[i].ToString();
                    btnArrayin2[a].Click += new System.EventHandler(Selected2ndClick);
                }

                // Each per-half list is emptied before being refilled, so repeated loads do not
                // append duplicates.
                listBox13.Items.Clear(); listBox14.Items.Clear(); listBox15.Items.Clear(); listBox16.Items.Clear();
                listBox17.Items.Clear(); listBox18.Items.Clear(); listBox19.Items.Clear(); listBox20.Items.Clear();
                listBox22.Items.Clear(); listBox23.Items.Clear();
                listBox26.Items.Clear(); listBox27.Items.Clear();
                listBox31.Items.Clear(); listBox32.Items.Clear(); listBox33.Items.Clear();
                listBox34.Items.Clear(); listBox35.Items.Clear(); listBox36.Items.Clear();

                // listBox31 to 33 and listBox34 to 36 each receive their own copy of listBox28 to
                // 30. The clicks and button5_Click do not change them afterwards.
                listBox31.Items.AddRange(listBox28.Items); listBox32.Items.AddRange(listBox29.Items); listBox33.Items.AddRange(listBox30.Items);
                listBox34.Items.AddRange(listBox28.Items); listBox35.Items.AddRange(listBox29.Items); listBox36.Items.AddRange(listBox30.Items);
                // Both halves start as full copies of the item's lists. listBox13 and listBox17
                // get listBox5, listBox14 and 18 get listBox6, listBox15 and 19 get listBox7, and
                // listBox16 and 20 get listBox8.
                listBox13.Items.AddRange(listBox5.Items); listBox14.Items.AddRange(listBox6.Items); listBox15.Items.AddRange(listBox7.Items); listBox16.Items.AddRange(listBox8.Items);
                listBox17.Items.AddRange(listBox5.Items); listBox18.Items.AddRange(listBox6.Items); listBox19.Items.AddRange(listBox7.Items); listBox20.Items.AddRange(listBox8.Items);
                listBox22.Items.AddRange(listBox21.Items); listBox23.Items.AddRange(listBox21.Items);
                listBox26.Items.AddRange(listBox24.Items); listBox27.Items.AddRange(listBox24.Items);


                // Pricing runs only after the half lists are filled, because its half-mode
                // branches read listBox13, 17, 22 and 23.
                GetPriceRefreshed();
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Loadfirstsecondhalf in Change Dressing"); }
        }

        /// <summary>
        /// Removes one occurrence of the clicked topping from the first half, then redraws and
        /// reprices. If the value is not in listBox13, the -1 index throws, which is logged, and
        /// nothing is redrawn.
        /// </summary>
        public void Selected1stClick(object sender, EventArgs e)
        {
            try
            {
                String tex = ((EasyPosButtonLib.EasyPosButton)sender).AccessibleDescription.ToString();
                List<string> stringList = new List<string>();
                for (int i = 0; i < listBox13.Items.Count; i++)
                {
                    stringList.Add(listBox13.Items[i].ToString());
                }
                // The last occurrence is removed, not the one at the clicked button's position.
                // For example, with listBox13 holding "3", "7", "3", clicking either "3" removes
                // index 2.
                int lastItemIndex = stringList.LastIndexOf(tex);
                // The same index is removed from all six first-half lists so they stay aligned for
                // pricing and button labels.
                listBox13.Items.RemoveAt(lastItemIndex);
                listBox14.Items.RemoveAt(lastItemIndex);
                listBox15.Items.RemoveAt(lastItemIndex);
                listBox16.Items.RemoveAt(lastItemIndex);
                listBox22.Items.RemoveAt(lastItemIndex);
                listBox26.Items.RemoveAt(lastItemIndex);

                //update toppings in half
                Selected1st2ndhalfRefresh();
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Selected1stClick in Change Dressing"); }
        }

        /// <summary>
        /// The second-half counterpart of Selected1stClick. It removes the last occurrence from
        /// listBox17, 18, 19, 20, 23 and 27 at one index.
        /// </summary>
        public void Selected2ndClick(object sender, EventArgs e)
        {
            try
            {
                String tex = ((EasyPosButtonLib.EasyPosButton)sender).AccessibleDescription.ToString();
                List<string> stringList = new List<string>();
                for (int i = 0; i < listBox17.Items.Count; i++)
                {
                    stringList.Add(listBox17.Items[i].ToString());
                }
                int lastItemIndex = stringList.LastIndexOf(tex);
                listBox17.Items.RemoveAt(lastItemIndex);
                listBox18.Items.RemoveAt(lastItemIndex);
                listBox19.Items.RemoveAt(lastItemIndex);
                listBox20.Items.RemoveAt(lastItemIndex);
                listBox23.Items.RemoveAt(lastItemIndex);
                listBox27.Items.RemoveAt(lastItemIndex);
                //update toppings in half
                Selected1st2ndhalfRefresh();
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Selected2ndClick in change dressing"); }
        }

        /// <summary>
        /// Redraws both half panels from the current per-half lists and reprices. Unlike
        /// loadfirstSecondhalf, it does not reset those lists, so earlier removals and additions
        /// are kept.
        /// </summary>
        private void Selected1st2ndhalfRefresh()
        {
            try
            {
                pnlFirstHalf.Controls.Clear();
                pnlSecondHalf.Controls.Clear();
                List<string> firstHalfAvailable = new List<string>(list13);
                List<string> secondHalfAvailable = new List<string>(list17);
                int left = 1;
                int top = 2;
                int a;

                for (int i = 0; i < 1000; i++)
                {
                    btnArrayin2[i] = null;
                }

                // First-half buttons now come from listBox13, and their colour still reflects
                // whether each entry matches a remaining occurrence in list13.
                for (int i = 0; i < listBox13.Items.Count; i++)
                {
                    btnArrayin2[i] = new EasyPosButtonLib.EasyPosButton();
                    btnArrayin2[i].Name = "Panel6button" + (i).ToString();
                    btnArrayin2[i].Width = 105;
                    btnArrayin2[i].Height = 45;
                    if (i % 3 == 0 && i != 0)
                    {
                        left = 1;
                        top += 47;
                    }
                    btnArrayin2[i].Left = left;
                    btnArrayin2[i].Top = top;

                    Color[] flatred = { Color.DarkKhaki, Color.DarkKhaki, Color.DarkKhaki };
                    float[] flatpointred = { 0.0f, 0.5f, 1.0f };

                    btnArrayin2[i].ColorFillBlend.iColor = flatred;
                    btnArrayin2[i].ColorFillBlend.iPoint = flatpointred;

                    if (firstHalfAvailable.Contains(listBox13.Items[i].ToString()))
                    {
                        btnArrayin2[i].BackColor = Color.DarkKhaki;
                        int k = firstHalfAvailable.IndexOf(listBox13.Items[i].ToString());
                        firstHalfAvailable.RemoveAt(k);
                    }
                    else
                    {
                        flatred[0] = Color.Chocolate;
                        flatred[1] = Color.Chocolate;
                        flatred[2] = Color.Chocolate;
                        btnArrayin2[i].BackColor = Color.Chocolate;
                        btnArrayin2[i].ColorFillBlend.iColor = flatred;
                    }
                    pnlFirstHalf.Controls.Add(btnArrayin2[i]);
                    left += btnArrayin2[i].Width;
                    // Labels use the first half's own marker list listBox22 and name list
                    // listBox14, which must stay aligned with listBox13.
                    btnArrayin2[i].Text = listBox22.Items[i].ToString() + listBox14.Items[i].ToString();
                    btnArrayin2[i].AccessibleDescription = listBox13.Items[i].ToString();
                    btnArrayin2[i].Click += new System.EventHandler(Selected1stClick);
                }
                left = 1;
                top = 2;
                // Second-half buttons start right after however many first-half buttons exist now,
                // so their array slots shift as the first half grows or shrinks.
                a = listBox13.Items.Count;
                for (int i = 0; i < listBox17.Items.Count; i++)
                {
                    btnArrayin2[a] = new EasyPosButtonLib.EasyPosButton();
                    btnArrayin2[a].Name = "Panel7button" + (i).ToString();
                    btnArrayin2[a].Width = 105;
                    btnArrayin2[a].Height = 45;
                    if (i % 3 == 0 && i != 0)
                    {
                        left = 1;
                        top += 47;
                    }
                    btnArrayin2[a].Left = left;
                    btnArrayin2[a].Top = top;

                    Color[] flatred = { Color.DarkKhaki, Color.DarkKhaki, Color.DarkKhaki };
                    float[] flatpointred = { 0.0f, 0.5f, 1.0f };

                    btnArrayin2[a].ColorFillBlend.iColor = flatred;
                    btnArrayin2[a].ColorFillBlend.iPoint = flatpointred;

                    if (secondHalfAvailable.Contains(listBox17.Items[i].ToString()))
                    {
                        btnArrayin2[a].BackColor = Color.DarkKhaki;
                        int k = secondHalfAvailable.IndexOf(listBox17.Items[i].ToString());
                        secondHalfAvailable.RemoveAt(k);
                    }
                    else
                    {
                        flatred[0] = Color.Chocolate;
                        flatred[1] = Color.Chocolate;
                        flatred[2] = Color.Chocolate;
                        btnArrayin2[a].BackColor = Color.Chocolate;
                        btnArrayin2[a].ColorFillBlend.iColor = flatred;
                    }
                    pnlSecondHalf.Controls.Add(btnArrayin2[a]);
                    left += btnArrayin2[a].Width;
                    // Labels for the second half use listBox23 and listBox18, indexed alongside
                    // listBox17.
                    btnArrayin2[a].Text = listBox23.Items[i].ToString() + listBox18.Items[i].ToString();
                    btnArrayin2[a].AccessibleDescription = listBox17.Items[i].ToString();
                    btnArrayin2[a].Click += new System.EventHandler(Selected2ndClick);
                }

                // The price is recomputed last, so it reflects the lists just drawn.
                GetPriceRefreshed();
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Selected1st2ndhalfRefresh in change dressing"); }
        }

        /// <summary>
        /// Adds the currently selected available dressing to the first half only, then redraws and
        /// reprices. buttonindex is the selection, with -1 meaning none.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedindex = buttonindex;
                if (selectedindex != -1)
                {
                    // The entry at buttonindex is copied from listBox1 to 4 and listBox25 into the
                    // matching first-half lists, so each of those source lists must have an item
                    // at that index.
                    listBox13.Items.Add(listBox1.Items[selectedindex].ToString());
                    listBox14.Items.Add(listBox2.Items[selectedindex].ToString());
                    listBox15.Items.Add(listBox3.Items[selectedindex].ToString());
                    listBox16.Items.Add(listBox4.Items[selectedindex].ToString());
                    listBox26.Items.Add(listBox25.Items[selectedindex].ToString());
                    // An image on btnYes adds the topping with a "" marker, which the marker
                    // pricing path counts and can charge. Otherwise it gets "No ", which is shown
                    // as a label prefix and never charged.
                    if (btnYes.Image != null)
                    {
                        listBox22.Items.Add("");
                    }
                    else
                    {
                        listBox22.Items.Add("No ");
                    }

                    Selected1st2ndhalfRefresh();
                }
                else
                {
                    // Nothing is added when no dressing is selected.
                    MessageBox.Show("Please Select one of the available dressings.");
                }
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button5_Click in change dressing"); }
        }
    }
}
