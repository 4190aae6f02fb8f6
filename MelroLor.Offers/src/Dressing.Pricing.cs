/*
 * Builds the model buttons and the two half-and-half topping panels of the Dressing form, and
 * works out the item's delivery, takeaway and eat-in prices. LoadModelButtons turns the rows of a
 * caller-supplied query into styled buttons. It then clicks the first button in code when any rows
 * came back, or sets SelectedModel to -1 when none did. loadfirstSecondhalf lays out one button
 * per selected topping in each half panel and refills the parallel per-half list boxes from
 * selectedToppingList and listBox21. It then calls GetPriceRefreshed, which reads those list
 * boxes, the two price grids and the SETTINGS table to fill the price boxes and ActivePrice. Every
 * method catches its exceptions and writes them to the error log rather than rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using MelroLor.SharedObjects;
using EasyPosButtonLib;
using Npgsql;

namespace MelroLor.Offers

{
    public partial class Dressing : Form
    {
        /// <summary>
        /// Rebuilds the model buttons in pnlModel from the rows that SQLCOMMAND returns. The query
        /// must supply at least two positional columns plus BUTTONWIDTH, BUTTONHEIGHT,
        /// BUTTONFONTSIZE, MODELCOLOUR, BUTTONCOLOR1 to BUTTONCOLOR3, BUTTONCORNER and
        /// MODELSECONDLANG. The new buttons are kept in btnArrayin4 and each is wired to
        /// ModelButton_Click.
        /// </summary>
        private void LoadModelButtons(string SQLCOMMAND)
        {
            // The old buttons are removed before the query runs, so a failed connection or an
            // empty result leaves the panel empty.
            pnlModel.Controls.Clear();

            try
            {
                // BtnLeft1 and BtnTop1 hold the position of the next button. BtnHigh is the left
                // edge used after a row wraps, GAP is the horizontal spacing and GAP1 the vertical
                // spacing.
                int BtnHigh = 1, GAP = 5, GAP1 = 5, BtnLeft1 = 5, BtnTop1 = 5;
                // i is declared outside the loop because after the loop it equals the number of
                // buttons created, and that count decides the selection step at the end.
                int i = 0;

                // If the connection cannot be made, no buttons are built and i stays 0, so
                // SelectedModel becomes -1.
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable DT = new DataTable();

                    // The whole result is copied into a DataTable, so the reader is closed before
                    // any button is built and the rows can be read by column name or by index.
                    using (var reader = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon)
                        .ExecuteReader())
                    {
                        DT.Load(reader);
                    }

                    if (DT.Rows.Count > 0)
                    {
                        // The array is replaced on every call and is sized to the row count.
                        btnArrayin4 = new EasyPosButton[DT.Rows.Count];

                        for (i = 0; i < DT.Rows.Count; i++)
                        {
                            btnArrayin4[i] = new EasyPosButton();
                            btnArrayin4[i].Name = "Panel4button" + i;

                            // A null, "0" or empty width falls back to 120 pixels. The same rule
                            // gives a default height of 45 below.
                            btnArrayin4[i].Width =
                                (!DBNull.Value.Equals(DT.Rows[i]["BUTTONWIDTH"]) &&
                                 DT.Rows[i]["BUTTONWIDTH"].ToString() != "0" &&
                                 DT.Rows[i]["BUTTONWIDTH"].ToString() != "")
                                ? Convert.ToInt32(DT.Rows[i]["BUTTONWIDTH"])
                                : 120;

                            btnArrayin4[i].Height =
                                (!DBNull.Value.Equals(DT.Rows[i]["BUTTONHEIGHT"]) &&
                                 DT.Rows[i]["BUTTONHEIGHT"].ToString() != "0" &&
                                 DT.Rows[i]["BUTTONHEIGHT"].ToString() != "")
                                ? Convert.ToInt32(DT.Rows[i]["BUTTONHEIGHT"])
                                : 45;

                            // The font is always Arial. The size column is converted to a whole
                            // point size, and a null, "0" or empty value gives 12.
                            btnArrayin4[i].Font =
                                (!DBNull.Value.Equals(DT.Rows[i]["BUTTONFONTSIZE"]) &&
                                 DT.Rows[i]["BUTTONFONTSIZE"].ToString() != "0" &&
                                 DT.Rows[i]["BUTTONFONTSIZE"].ToString() != "")
                                ? new Font("Arial",
                                    Convert.ToInt32(DT.Rows[i]["BUTTONFONTSIZE"]))
                                : new Font("Arial", 12);

                            // Only a database null falls back to white text here. Any other value
                            // goes straight to ColorTranslator.FromHtml.
                            btnArrayin4[i].ForeColor =
                                !DBNull.Value.Equals(DT.Rows[i]["MODELCOLOUR"])
                                ? ColorTranslator.FromHtml(DT.Rows[i]["MODELCOLOUR"].ToString())
                                : Color.White;

                            Color[] iColor = new Color[3];

                            // The custom gradient is used only when all three colours are present.
                            // If any one is null or empty, the whole set falls back to White,
                            // BurlyWood and Maroon.
                            if (!DBNull.Value.Equals(DT.Rows[i]["BUTTONCOLOR1"]) &&
                                DT.Rows[i]["BUTTONCOLOR1"].ToString() != "" &&
                                !DBNull.Value.Equals(DT.Rows[i]["BUTTONCOLOR2"]) &&
                                DT.Rows[i]["BUTTONCOLOR2"].ToString() != "" &&
                                !DBNull.Value.Equals(DT.Rows[i]["BUTTONCOLOR3"]) &&
                                DT.Rows[i]["BUTTONCOLOR3"].ToString() != "")
                            {
                                iColor[0] = ColorTranslator.FromHtml(DT.Rows[i]["BUTTONCOLOR1"].ToString());
                                iColor[1] = ColorTranslator.FromHtml(DT.Rows[i]["BUTTONCOLOR2"].ToString());
                                iColor[2] = ColorTranslator.FromHtml(DT.Rows[i]["BUTTONCOLOR3"].ToString());
                            }
                            else
                            {
                                iColor[0] = Color.White;
                                iColor[1] = Color.BurlyWood;
                                iColor[2] = Color.Maroon;
                            }

                            // The stops place the three colours at the start, middle and end of
                            // the fill blend.
                            float[] iPoint = { 0f, 0.5f, 1f };

                            btnArrayin4[i].ColorFillBlend.iColor = iColor;
                            btnArrayin4[i].ColorFillBlend.iPoint = iPoint;

                            MelroLor.SharedObjects.Controls.ExButton.CornersProperty corner = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();

                            // A null or empty corner value gives a corner setting of 0.
                            if (!DBNull.Value.Equals(DT.Rows[i]["BUTTONCORNER"]) &&
                                DT.Rows[i]["BUTTONCORNER"].ToString() != "")
                            {
                                corner.All = Convert.ToInt32(DT.Rows[i]["BUTTONCORNER"]);
                            }
                            else
                            {
                                corner.All = 0;
                            }

                            btnArrayin4[i].Corners = corner;
                            btnArrayin4[i].TextShadowShow = false;

                            // The number of buttons per row comes from the width of pnlSize (not
                            // pnlModel), divided by the button width plus GAP. Both operands are
                            // int, so a 500-pixel width and 120-pixel buttons give 500 / 125 = 4.
                            double btnsrperRow =
                                pnlSize.Width / (btnArrayin4[i].Width + GAP);

                            if (btnsrperRow.ToString().Contains("."))
                                btnsrperRow = Convert.ToDouble(
                                    btnsrperRow.ToString().Split('.')[0]);

                            // The button is placed at the current position before that position is
                            // advanced for the next button.
                            btnArrayin4[i].Left = BtnLeft1;
                            btnArrayin4[i].Top = BtnTop1;

                            pnlModel.Controls.Add(btnArrayin4[i]);

                            // When MODELSECONDLANG is null, column 1 is used as the text in both
                            // languages.
                            string modelSecondLang =
                                DBNull.Value.Equals(DT.Rows[i]["MODELSECONDLANG"])
                                ? DT.Rows[i][1].ToString()
                                : DT.Rows[i]["MODELSECONDLANG"].ToString();

                            // Any language other than ENGLISH shows the second-language name and
                            // keeps column 1 in Tag. ENGLISH does the reverse, so Tag always holds
                            // the name that is not displayed.
                            if (Settings.SelectedLanguage != "ENGLISH")
                            {
                                btnArrayin4[i].Text = modelSecondLang;
                                btnArrayin4[i].Tag = DT.Rows[i][1].ToString();
                            }
                            else
                            {
                                btnArrayin4[i].Text = DT.Rows[i][1].ToString();
                                btnArrayin4[i].Tag = modelSecondLang;
                            }

                            // The row wraps after every btnsrperRow-th button. With 4 per row and
                            // the defaults, buttons 0 to 3 sit at left 5, 130, 255 and 380. After
                            // button 3 the next row starts at left 1 (BtnHigh) and top 5 + 45 + 5
                            // = 55. The vertical step uses the height of the last button in the
                            // row. Because of the i > 0 test, the first row still holds two
                            // buttons when only one fits. If btnsrperRow is 0, the double
                            // remainder is NaN, which never equals 0, so every button stays in one
                            // row.
                            if ((i + 1) % btnsrperRow == 0 && i > 0)
                            {
                                BtnLeft1 = BtnHigh;
                                BtnTop1 += btnArrayin4[i].Height + GAP1;
                            }
                            else
                            {
                                BtnLeft1 += btnArrayin4[i].Width + GAP;
                            }

                            // Column 0 of the row is stored on the button in
                            // AccessibleDescription.
                            btnArrayin4[i].AccessibleDescription = DT.Rows[i][0].ToString();

                            btnArrayin4[i].Click += ModelButton_Click;
                        }
                    }
                }

                // Calling the click handler on the first button selects the first model whenever
                // at least one row came back. With no rows or no connection, SelectedModel is set
                // to -1 instead. An exception inside the try skips this step entirely.
                if (i > 0)
                    ModelButton_Click(btnArrayin4[0], EventArgs.Empty);
                else
                    SelectedModel = -1;
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the caller may be left with a partly built
                // panel and no selection made.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadModelButtons");
            }
        }

        /// <summary>
        /// Recomputes txtPrice (the box shown for DELIVERY), txtTakeawayPrice and txtEatInPrice for
        /// the current SelectedSize, SelectedModel and toppings. It then sets ActivePrice from the
        /// box that matches SelectedOrderType. For a whole item the base price comes from
        /// dataGridView1 and extra toppings are added at full price. In half mode a second base
        /// comes from dataGridView2, and the two halves are combined by the method read from
        /// SETTINGS.
        /// </summary>
        private void GetPriceRefreshed()
        {
            try
            {
                // A DRESSINGMETHODTYPE of "0" sets dressingmethod to true and any other non-empty
                // type sets it to false. The value is used below as a percentage applied to
                // extra-topping prices in half mode.
                string SQLCOMMAND =
                    "SELECT a.DRESSINGMETHODTYPE, a.DRESSINGMETHODVALUE FROM SETTINGS a";

                if (DatabaseManager.ConnectToDataBase())
                {
                    using (var cmd = new NpgsqlCommand(SQLCOMMAND, DatabaseManager.fbcon))
                    using (var reader = cmd.ExecuteReader())
                    {
                        // Every row is read, so the last row with a non-empty type wins. With no
                        // such row, the earlier dressingmethod and dressingmethodvalue stay in
                        // force.
                        while (reader.Read())
                        {
                            if (reader[0].ToString() != "")
                            {
                                if (reader[0].ToString() == "0")
                                {
                                    dressingmethodvalue = Convert.ToDouble(reader[1].ToString());
                                    dressingmethod = true;
                                }
                                else
                                {
                                    dressingmethodvalue = Convert.ToDouble(reader[1].ToString());
                                    dressingmethod = false;
                                }
                            }
                        }
                    }
                }

                // The price boxes and ActivePrice are blanked first. If anything below throws, the
                // form shows no price and ActivePrice stays 0.
                txtPrice.Text = "";
                ActivePrice = 0;
                txtTakeawayPrice.Text = "";
                txtEatInPrice.Text = "";

                // sizePrice, TakeawayPrice and EatInPrice hold the first (or only) item's base
                // plus its extras. The versions ending in 1 hold the second half's base.
                double sizePrice = 0, sizePrice1 = 0, TakeawayPrice = 0, EatInPrice = 0, TakeawayPrice1 = 0, EatInPrice1 = 0;

                // FULL PRICE
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // The first grid row whose column 0 matches SelectedSize and column 1 matches
                    // SelectedModel supplies the base prices from columns 2, 4 and 5. With no
                    // match, all three stay 0.
                    if (Convert.ToInt32(dataGridView1[0, i].Value) == SelectedSize &&
                        Convert.ToInt32(dataGridView1[1, i].Value) == SelectedModel)
                    {
                        sizePrice = Convert.ToDouble(dataGridView1[2, i].Value);
                        TakeawayPrice = Convert.ToDouble(dataGridView1[4, i].Value);
                        EatInPrice = Convert.ToDouble(dataGridView1[5, i].Value);
                        break;
                    }
                }

                if (!halfoption)
                {
                    // With yesnodressing "0", toppings are charged by position. The first
                    // menutoppingnumber entries of selectedToppingList are included, and each
                    // later one is priced for SelectedSize. For example, with menutoppingnumber 3
                    // and five toppings, indexes 3 and 4 are looked up.
                    if (yesnodressing == "0")
                    {
                        if (selectedToppingList.Count > menutoppingnumber)
                        {
                            for (int i = menutoppingnumber; i < selectedToppingList.Count; i++)
                            {
                                // Each extra topping costs the same on all three price lines.
                                // Every matching TBLTOPPINGPRICE row is added, and a topping with
                                // no row adds nothing. These queries use DatabaseManager.fbcon as
                                // it is after the settings read, without connecting again.
                                string SQLCO = "SELECT a.PRICE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=@size and a.TOPPINGNUMBER=@topping";

                                using (var cmd = new NpgsqlCommand(SQLCO, DatabaseManager.fbcon))
                                {
                                    cmd.Parameters.AddWithValue("@size", SelectedSize);
                                    cmd.Parameters.AddWithValue("@topping", Convert.ToInt64(selectedToppingList[i].ButtonId.ToString()));

                                    using (var reader = cmd.ExecuteReader())
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader[0].ToString() != "")
                                            {
                                                double price = Convert.ToDouble(reader[0]);
                                                sizePrice += price;
                                                TakeawayPrice += price;
                                                EatInPrice += price;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Otherwise listBox21 holds one marker per topping, parallel to
                        // selectedToppingList. Only entries whose marker is an empty string count
                        // toward the allowance, and toppings with any other marker are never
                        // charged.
                        int count = 0;

                        for (int i = 0; i < listBox21.Items.Count; i++)
                        {

                            if (listBox21.Items[i].ToString() == "") count++;


                        }

                        // Only the empty-marker toppings after the first menutoppingnumber of them
                        // are charged. For example, with menutoppingnumber 2, five toppings and a
                        // non-empty marker only at index 1, the running count reaches 3 at index
                        // 3. Indexes 3 and 4 are therefore priced.
                        if (count > menutoppingnumber)
                        {
                            count = 0;
                            // This loop indexes listBox21 by position in selectedToppingList, so
                            // listBox21 must have at least as many items.
                            for (int i = 0; i < selectedToppingList.Count; i++)
                            {
                                if (listBox21.Items[i].ToString() == "") count++;
                                if (count > menutoppingnumber && listBox21.Items[i].ToString() == "")
                                {
                                    string SQLCO = "SELECT a.PRICE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=@size and a.TOPPINGNUMBER=@topping";

                                    using (var cmd = new NpgsqlCommand(SQLCO, DatabaseManager.fbcon))
                                    {
                                        cmd.Parameters.AddWithValue("@size", SelectedSize);
                                        cmd.Parameters.AddWithValue("@topping", Convert.ToInt64(selectedToppingList[i].ButtonId.ToString()));

                                        using (var reader = cmd.ExecuteReader())
                                        {
                                            while (reader.Read())
                                            {
                                                if (reader[0].ToString() != "")
                                                {
                                                    double price = Convert.ToDouble(reader[0]);
                                                    sizePrice += price;
                                                    TakeawayPrice += price;
                                                    EatInPrice += price;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // In half mode the second half's base prices come from dataGridView2, using
                    // the same SelectedSize and SelectedModel keys. With no match they stay 0.
                    for (int i = 0; i < dataGridView2.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(dataGridView2[0, i].Value) == SelectedSize &&
                            Convert.ToInt32(dataGridView2[1, i].Value) == SelectedModel)
                        {
                            sizePrice1 = Convert.ToDouble(dataGridView2[2, i].Value);
                            TakeawayPrice1 = Convert.ToDouble(dataGridView2[4, i].Value);
                            EatInPrice1 = Convert.ToDouble(dataGridView2[5, i].Value);
                            break;
                        }
                    }

                    // halfPrice, halfPrice2 and halfPrice3 collect the first half's extra-topping
                    // cost for the delivery, takeaway and eat-in lines. halfPrice1, halfPrice4 and
                    // halfPrice5 do the same for the second half. Each price is added to all three
                    // lines of its half, so those three totals are equal.
                    double halfPrice = 0, halfPrice1 = 0, halfPrice2 = 0, halfPrice3 = 0, halfPrice4 = 0, halfPrice5 = 0;

                    if (yesnodressing == "0")
                    {
                        // listBox13 holds the first half's topping numbers as text, in
                        // selectedToppingList order. Entries after the first menutoppingnumber are
                        // priced into the first half's totals.
                        if (listBox13.Items.Count > menutoppingnumber)
                        {
                            for (int i = menutoppingnumber; i < listBox13.Items.Count; i++)
                            {
                                using (var cmd = new NpgsqlCommand(
                                    "SELECT a.PRICE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=@size and a.TOPPINGNUMBER=@topping",
                                    DatabaseManager.fbcon))
                                {
                                    cmd.Parameters.AddWithValue("@size", SelectedSize);
                                    cmd.Parameters.AddWithValue("@topping", Convert.ToInt64(listBox13.Items[i].ToString()));

                                    using (var reader = cmd.ExecuteReader())
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader[0].ToString() != "")
                                            {
                                                double price = Convert.ToDouble(reader[0]);
                                                halfPrice += price;
                                                halfPrice2 += price;
                                                halfPrice3 += price;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The second half's allowance is the comboBox3 item at the index selected
                        // in cmbSecondPizza, so the two combo boxes must be parallel. With no
                        // selection the index is -1, the lookup throws, and the catch leaves the
                        // prices blank.
                        int menutoppingnumber1 = Convert.ToInt32(comboBox3.Items[cmbSecondPizza.SelectedIndex]);

                        // listBox17 holds the second half's topping numbers. Those past
                        // menutoppingnumber1 are priced into the second half's totals.
                        if (listBox17.Items.Count > menutoppingnumber1)
                        {
                            for (int i = menutoppingnumber1; i < listBox17.Items.Count; i++)
                            {
                                using (var cmd = new NpgsqlCommand(
                                    "SELECT a.PRICE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=@size and a.TOPPINGNUMBER=@topping",
                                    DatabaseManager.fbcon))
                                {
                                    cmd.Parameters.AddWithValue("@size", SelectedSize);
                                    cmd.Parameters.AddWithValue("@topping", Convert.ToInt64(listBox17.Items[i].ToString()));

                                    using (var reader = cmd.ExecuteReader())
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader[0].ToString() != "")
                                            {
                                                double price = Convert.ToDouble(reader[0]);
                                                halfPrice1 += price;
                                                halfPrice4 += price;
                                                halfPrice5 += price;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // pricing logic
                        if (dressingmethod)
                        {
                            // With dressingmethod true, the half whose base plus extras is dearer
                            // sets the price: its base plus its own extras scaled by
                            // dressingmethodvalue percent. For example, at 50 a first half of 10 +
                            // 2 and a second half of 9 + 4 compare 12 against 13. The result is
                            // then 9 + 4 × 0.5 = 11. Ties go to the second half.
                            sizePrice = halfPrice + sizePrice > halfPrice1 + sizePrice1
                                ? sizePrice + halfPrice * (dressingmethodvalue / 100)
                                : halfPrice1 * (dressingmethodvalue / 100) + sizePrice1;

                            TakeawayPrice = halfPrice2 + TakeawayPrice > halfPrice4 + TakeawayPrice1
                                ? TakeawayPrice + halfPrice2 * (dressingmethodvalue / 100)
                                : halfPrice4 * (dressingmethodvalue / 100) + TakeawayPrice1;

                            EatInPrice = halfPrice3 + EatInPrice > halfPrice5 + EatInPrice1
                                ? EatInPrice + halfPrice3 * (dressingmethodvalue / 100)
                                : halfPrice5 * (dressingmethodvalue / 100) + EatInPrice1;
                        }
                        else
                        {
                            // With dressingmethod false, only the dearer base is chosen, with ties
                            // going to the second half. The extras of both halves are then added
                            // at dressingmethodvalue percent. With the same numbers, 10 beats 9,
                            // giving 10 + (2 + 4) × 0.5 = 13.
                            sizePrice = sizePrice > sizePrice1
                                ? sizePrice + (halfPrice + halfPrice1) * (dressingmethodvalue / 100)
                                : sizePrice1 + (halfPrice + halfPrice1) * (dressingmethodvalue / 100);

                            TakeawayPrice = TakeawayPrice > TakeawayPrice1
                                ? TakeawayPrice + (halfPrice2 + halfPrice4) * (dressingmethodvalue / 100)
                                : TakeawayPrice1 + (halfPrice2 + halfPrice4) * (dressingmethodvalue / 100);

                            EatInPrice = EatInPrice > EatInPrice1
                                ? EatInPrice + (halfPrice3 + halfPrice5) * (dressingmethodvalue / 100)
                                : EatInPrice1 + (halfPrice3 + halfPrice5) * (dressingmethodvalue / 100);
                        }
                    }
                    else
                    {
                        // In marked mode each half has its own copy of the listBox21 markers:
                        // listBox22 for the first half and listBox23 for the second, both filled
                        // by loadfirstSecondhalf. Only empty-marker toppings count toward each
                        // half's allowance.
                        int unmarkedCount = 0;
                        int menutoppingnumber1;

                        for (int i = 0; i < listBox22.Items.Count; i++)
                            if (listBox22.Items[i].ToString() == "") unmarkedCount++;

                        // As in the whole-item case, only empty-marker toppings after the first
                        // menutoppingnumber are priced. listBox22 is indexed by positions in
                        // listBox13, so it must be at least as long.
                        if (unmarkedCount > menutoppingnumber)
                        {
                            unmarkedCount = 0;
                            for (int i = 0; i < listBox13.Items.Count; i++)
                            {
                                if (listBox22.Items[i].ToString() == "") unmarkedCount++;
                                if (unmarkedCount > menutoppingnumber && listBox22.Items[i].ToString() == "")
                                {
                                    using (var cmd = new NpgsqlCommand(
                                        "SELECT a.PRICE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=@size and a.TOPPINGNUMBER=@topping",
                                        DatabaseManager.fbcon))
                                    {
                                        cmd.Parameters.AddWithValue("@size", SelectedSize);
                                        cmd.Parameters.AddWithValue("@topping", Convert.ToInt64(listBox13.Items[i].ToString()));

                                        using (var reader = cmd.ExecuteReader())
                                        {
                                            while (reader.Read())
                                            {
                                                if (reader[0].ToString() != "")
                                                {
                                                    double price = Convert.ToDouble(reader[0]);
                                                    halfPrice += price;
                                                    halfPrice2 += price;
                                                    halfPrice3 += price;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        unmarkedCount = 0;

                        for (int i = 0; i < listBox23.Items.Count; i++)
                            if (listBox23.Items[i].ToString() == "") unmarkedCount++;

                        // The second half is counted against its own allowance from comboBox3. The
                        // same parallel-index rule and the same failure on a -1 selection apply as
                        // above.
                        menutoppingnumber1 = Convert.ToInt32(comboBox3.Items[cmbSecondPizza.SelectedIndex]);

                        if (unmarkedCount > menutoppingnumber1)
                        {
                            unmarkedCount = 0;
                            // listBox23 is indexed by positions in listBox17 in the same way.
                            for (int i = 0; i < listBox17.Items.Count; i++)
                            {
                                if (listBox23.Items[i].ToString() == "") unmarkedCount++;
                                if (unmarkedCount > menutoppingnumber1 && listBox23.Items[i].ToString() == "")
                                {
                                    using (var cmd = new NpgsqlCommand(
                                        "SELECT a.PRICE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=@size and a.TOPPINGNUMBER=@topping",
                                        DatabaseManager.fbcon))
                                    {
                                        cmd.Parameters.AddWithValue("@size", SelectedSize);
                                        cmd.Parameters.AddWithValue("@topping", Convert.ToInt64(listBox17.Items[i].ToString()));

                                        using (var reader = cmd.ExecuteReader())
                                        {
                                            while (reader.Read())
                                            {
                                                if (reader[0].ToString() != "")
                                                {
                                                    double price = Convert.ToDouble(reader[0]);
                                                    halfPrice1 += price;
                                                    halfPrice4 += price;
                                                    halfPrice5 += price;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The halves are combined exactly as in the unmarked case above.
                        if (dressingmethod)
                        {
                            sizePrice = halfPrice + sizePrice > halfPrice1 + sizePrice1
                                ? sizePrice + halfPrice * (dressingmethodvalue / 100)
                                : halfPrice1 * (dressingmethodvalue / 100) + sizePrice1;

                            TakeawayPrice = halfPrice2 + TakeawayPrice > halfPrice4 + TakeawayPrice1
                                ? TakeawayPrice + halfPrice2 * (dressingmethodvalue / 100)
                                : halfPrice4 * (dressingmethodvalue / 100) + TakeawayPrice1;

                            EatInPrice = halfPrice3 + EatInPrice > halfPrice5 + EatInPrice1
                                ? EatInPrice + halfPrice3 * (dressingmethodvalue / 100)
                                : halfPrice5 * (dressingmethodvalue / 100) + EatInPrice1;
                        }
                        else
                        {
                            sizePrice = sizePrice > sizePrice1
                                ? sizePrice + (halfPrice + halfPrice1) * (dressingmethodvalue / 100)
                                : sizePrice1 + (halfPrice + halfPrice1) * (dressingmethodvalue / 100);

                            TakeawayPrice = TakeawayPrice > TakeawayPrice1
                                ? TakeawayPrice + (halfPrice2 + halfPrice4) * (dressingmethodvalue / 100)
                                : TakeawayPrice1 + (halfPrice2 + halfPrice4) * (dressingmethodvalue / 100);

                            EatInPrice = EatInPrice > EatInPrice1
                                ? EatInPrice + (halfPrice3 + halfPrice5) * (dressingmethodvalue / 100)
                                : EatInPrice1 + (halfPrice3 + halfPrice5) * (dressingmethodvalue / 100);
                        }
                    }
                }

                // Each total is shown with two decimals. ActivePrice is then parsed back from the
                // chosen box, so it carries the rounded value, for example 12.35 for a total of
                // 12.346.
                txtPrice.Text = sizePrice.ToString("0.00");
                txtTakeawayPrice.Text = TakeawayPrice.ToString("0.00");
                txtEatInPrice.Text = EatInPrice.ToString("0.00");

                // Only the box for the current order type is made visible, and COLLECTION and
                // TAKEAWAY share the takeaway price. Any other order type leaves visibility
                // unchanged and ActivePrice at 0.
                switch (SelectedOrderType)
                {
                    case "DELIVERY":
                        txtPrice.Visible = true;
                        txtTakeawayPrice.Visible = txtEatInPrice.Visible = false;
                        ActivePrice = Convert.ToDouble(txtPrice.Text);
                        break;

                    case "COLLECTION":
                    case "TAKEAWAY":
                        txtTakeawayPrice.Visible = true;
                        txtEatInPrice.Visible = txtPrice.Visible = false;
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
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetPriceRefreshed");
            }
        }

        /// <summary>
        /// Both outcomes call results with the same arguments, so whether the dialog was accepted
        /// does not change what happens on closing.
        /// </summary>
        private void Dressing_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                results(sender, e);

            }
            else results(sender, e);

        }


        /// <summary>
        /// Rebuilds the first-half and second-half topping panels from selectedToppingList, then
        /// refreshes the prices. A topping button is DarkKhaki when its number is among that half's
        /// defaults (list13 for the first half, list17 for the second) and Chocolate otherwise. The
        /// method also refills the per-half list boxes that GetPriceRefreshed reads, which is why
        /// the price refresh is its last step.
        /// </summary>
        private void loadfirstSecondhalf()
        {
            try
            {
                pnlFirstHalf.Controls.Clear();
                pnlSecondHalf.Controls.Clear();



                // Working copies of list13 and list17 are used so that removing matched numbers
                // below leaves the fields unchanged. Each match removes one occurrence, so a
                // topping listed twice is shown as a default only as many times as it appears in
                // the defaults.
                List<string> firstHalfDefaults = new List<string>(list13);
                List<string> secondHalfDefaults = new List<string>(list17);


                int BtnLeft1 = 1;
                int BtnTop1 = 2;
                int i;
                int Panel8buttoncount;

                // Slots 0 to 199 of SelectedToppingArray are cleared first, so the array must hold
                // at least 200 entries. The first-half buttons then take slots 0 to Count - 1.
                for (i = 0; i < 200; i++)
                {
                    SelectedToppingArray[i] = null;
                }
                for (i = 0; i < selectedToppingList.Count; i++)
                {


                    SelectedToppingArray[i] = new EasyPosButton();

                    SelectedToppingArray[i].Name = "Panel6button" + i;
                    SelectedToppingArray[i].Width = 105;
                    SelectedToppingArray[i].Height = 45;
                    SelectedToppingArray[i].ForeColor = Color.White;

                    Color[] iColor1 = new Color[3];
                    iColor1[0] = Color.DarkKhaki;
                    iColor1[1] = Color.DarkKhaki;
                    iColor1[2] = Color.DarkKhaki;

                    float[] iPoint1 = new float[3];
                    iPoint1[0] = 0f;
                    iPoint1[1] = .5f;
                    iPoint1[2] = 1f;

                    SelectedToppingArray[i].ColorFillBlend.iColor = iColor1;
                    SelectedToppingArray[i].ColorFillBlend.iPoint = iPoint1;



                    // There are three buttons per row, and the wrap check runs before placement.
                    // Buttons 0, 1 and 2 sit at left 1, 106 and 211 on top 2. Button 3 starts a
                    // new row at left 1, top 49, a 47-pixel step for 45-pixel buttons.
                    if (i % 3 == 0 && i != 0)
                    {
                        BtnLeft1 = 1;
                        BtnTop1 += 47;
                    }
                    SelectedToppingArray[i].Left = BtnLeft1;
                    SelectedToppingArray[i].Top = BtnTop1;
                    SelectedToppingArray[i].TextShadowShow = false;

                    // A default topping keeps the DarkKhaki gradient set above. Any other topping
                    // gets a Chocolate gradient and back colour.
                    if (firstHalfDefaults.Contains(selectedToppingList[i].ButtonId.ToString()))
                    {
                        SelectedToppingArray[i].BackColor = Color.DarkKhaki;
                        firstHalfDefaults.RemoveAt(firstHalfDefaults.IndexOf(selectedToppingList[i].ButtonId.ToString()));

                    }
                    else
                    {
                        iColor1[0] = Color.Chocolate;
                        iColor1[1] = Color.Chocolate;
                        iColor1[2] = Color.Chocolate;



                        SelectedToppingArray[i].ColorFillBlend.iColor = iColor1;
                        SelectedToppingArray[i].ColorFillBlend.iPoint = iPoint1;

                        SelectedToppingArray[i].BackColor = Color.Chocolate;
                    }
                    pnlFirstHalf.Controls.Add(SelectedToppingArray[i]);
                    BtnLeft1 += SelectedToppingArray[i].Width;
                    // The button text is the topping's listBox21 marker followed by its name, so
                    // listBox21 needs an item for each selected topping. The topping number goes
                    // in AccessibleDescription.
                    SelectedToppingArray[i].Text = listBox21.Items[i] + selectedToppingList[i].ButtonName.ToString();
                    SelectedToppingArray[i].AccessibleDescription = selectedToppingList[i].ButtonId.ToString();

                    // Clicks on first-half buttons go to Selected1stClick, while second-half
                    // buttons below go to Selected2ndClick.
                    SelectedToppingArray[i].Click += this.Selected1stClick;
                }

                // The second panel restarts the layout at the same origin and uses the same
                // three-per-row grid.
                BtnLeft1 = 1;
                BtnTop1 = 2;
                Panel8buttoncount = selectedToppingList.Count;

                for (i = 0; i < selectedToppingList.Count; i++)
                {


                    SelectedToppingArray[Panel8buttoncount] = new EasyPosButton();

                    SelectedToppingArray[Panel8buttoncount].Name = "Panel7button" + i;
                    SelectedToppingArray[Panel8buttoncount].Width = 105;
                    SelectedToppingArray[Panel8buttoncount].Height = 45;





                    if (i % 3 == 0 && i != 0)
                    {
                        BtnLeft1 = 1;
                        BtnTop1 += 47;
                    }
                    SelectedToppingArray[Panel8buttoncount].Left = BtnLeft1;
                    SelectedToppingArray[Panel8buttoncount].Top = BtnTop1;


                    Color[] iColor1 = new Color[3];
                    iColor1[0] = Color.DarkKhaki;
                    iColor1[1] = Color.DarkKhaki;
                    iColor1[2] = Color.DarkKhaki;

                    float[] iPoint1 = new float[3];
                    iPoint1[0] = 0f;
                    iPoint1[1] = .5f;
                    iPoint1[2] = 1f;

                    SelectedToppingArray[Panel8buttoncount].ColorFillBlend.iColor = iColor1;
                    SelectedToppingArray[Panel8buttoncount].ColorFillBlend.iPoint = iPoint1;

                    // Second-half defaults come from the list17 copy, so a topping can be a
                    // default in one half and an extra in the other.
                    if (secondHalfDefaults.Contains(selectedToppingList[i].ButtonId.ToString()))
                    {
                        SelectedToppingArray[Panel8buttoncount].BackColor = Color.DarkKhaki;
                        secondHalfDefaults.RemoveAt(secondHalfDefaults.IndexOf(selectedToppingList[i].ButtonId.ToString()));

                    }
                    else
                    {
                        iColor1[0] = Color.Chocolate;
                        iColor1[1] = Color.Chocolate;
                        iColor1[2] = Color.Chocolate;



                        SelectedToppingArray[Panel8buttoncount].ColorFillBlend.iColor = iColor1;
                        SelectedToppingArray[Panel8buttoncount].ColorFillBlend.iPoint = iPoint1;

                        SelectedToppingArray[Panel8buttoncount].BackColor = Color.Chocolate;
                    }
                    pnlSecondHalf.Controls.Add(SelectedToppingArray[Panel8buttoncount]);
                    BtnLeft1 += SelectedToppingArray[Panel8buttoncount].Width;
                    // Second-half buttons show the same listBox21 marker prefix as the first half.
                    SelectedToppingArray[Panel8buttoncount].Text = listBox21.Items[i] + selectedToppingList[i].ButtonName.ToString();
                    SelectedToppingArray[Panel8buttoncount].AccessibleDescription = selectedToppingList[i].ButtonId.ToString();

                    SelectedToppingArray[Panel8buttoncount].Click += this.Selected2ndClick;
                }



                // The per-half list boxes are rebuilt from scratch so they match
                // selectedToppingList in length and order. GetPriceRefreshed depends on this when
                // it pairs positions in listBox13 with listBox22 and in listBox17 with listBox23.
                listBox13.Items.Clear();
                listBox14.Items.Clear();
                listBox15.Items.Clear();
                listBox16.Items.Clear();
                listBox17.Items.Clear();
                listBox18.Items.Clear();
                listBox19.Items.Clear();
                listBox20.Items.Clear();
                listBox22.Items.Clear();
                listBox23.Items.Clear();
                listBox26.Items.Clear();
                listBox27.Items.Clear();

                listBox31.Items.Clear();
                listBox32.Items.Clear();
                listBox33.Items.Clear();

                listBox34.Items.Clear();
                listBox35.Items.Clear();
                listBox36.Items.Clear();

                // listBox28, listBox29 and listBox30 are copied twice, into listBox31 to listBox33
                // and into listBox34 to listBox36, giving two separate copies.
                listBox31.Items.AddRange(listBox28.Items);
                listBox32.Items.AddRange(listBox29.Items);
                listBox33.Items.AddRange(listBox30.Items);

                listBox34.Items.AddRange(listBox28.Items);
                listBox35.Items.AddRange(listBox29.Items);
                listBox36.Items.AddRange(listBox30.Items);

                // For each topping, both halves receive its number (listBox13 and listBox17), name
                // (listBox14 and listBox18), colour (listBox15 and listBox16), picture (listBox19
                // and listBox20) and description (listBox26 and listBox27).
                for (int j = 0; j < selectedToppingList.Count; j++)
                {
                    listBox13.Items.Add(selectedToppingList[j].ButtonId.ToString());
                    listBox17.Items.Add(selectedToppingList[j].ButtonId.ToString());

                    listBox14.Items.Add(selectedToppingList[j].ButtonName);
                    listBox18.Items.Add(selectedToppingList[j].ButtonName);

                    listBox15.Items.Add(selectedToppingList[j].ButtonColor);
                    listBox16.Items.Add(selectedToppingList[j].ButtonColor);

                    listBox19.Items.Add(selectedToppingList[j].ButtonPiccture);
                    listBox20.Items.Add(selectedToppingList[j].ButtonPiccture);

                    listBox26.Items.Add(selectedToppingList[j].ButtonDescription);
                    listBox27.Items.Add(selectedToppingList[j].ButtonDescription);
                }
                // Both halves start with the same markers as listBox21, so the marked-mode pricing
                // treats each half's toppings the same way at first.
                listBox22.Items.AddRange(listBox21.Items);
                listBox23.Items.AddRange(listBox21.Items);

                // Prices are recomputed last, after every list box that GetPriceRefreshed reads
                // has been refilled.
                GetPriceRefreshed();

            }
            catch (Exception ex)
            {
                // An exception here is logged, and the rest of the rebuild, including the price
                // refresh, is skipped.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "loadfirstSecondhalf");
            }

        }

    }
}
