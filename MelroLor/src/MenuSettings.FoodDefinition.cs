/*
 * Loads and edits one menu item on the food definition tabs of the settings form: its general
 * fields, button style, category, prices, dressings and dressing categories. The item is the entry
 * selected in lbmenuitems, whose menu number sits at the same index in listBox13.
 * FoodDefintab_load reads the item from the database and rebuilds every panel. Each panel shows
 * its rows as buttons and keeps the ids it marks in a hidden list box, which its click handlers
 * read and change. Clicks on sizes, models, extra dressings or dressing categories write to the
 * database at once and then rebuild the affected panels, while price edits and dressing marks stay
 * on screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Npgsql;
using Keyboard = MelroLor.SharedObjects.Controls.Keyboard;

namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {
        #region food definition: the selected menu item

        /// <summary>
        /// lbmenuitems and listBox13 are parallel lists, so the selected index picks the menu
        /// number. An empty string means no item is selected or the index is out of range, and
        /// every caller stops on it.
        /// </summary>
        private string SelectedMenuNumber()
        {
            // Returns the number as text, such as "42", so callers convert it with
            // Convert.ToInt32.
            return lbmenuitems.SelectedIndex >= 0 && lbmenuitems.SelectedIndex < listBox13.Items.Count ? listBox13.Items[lbmenuitems.SelectedIndex].ToString() : "";
        }

        /// <summary>
        /// Runs a query on the shared DatabaseManager.fbcon connection and returns every row it
        /// reads.
        /// </summary>
        private static DataTable SelectTable(string sql, params object[] parameters)
        {
            var dt = new DataTable();
            // With no connection the result is an empty table, so callers see zero rows and fall
            // back to their defaults.
            if (!DatabaseManager.ConnectToDataBase()) return dt;
            var cmd = new NpgsqlCommand(sql, DatabaseManager.fbcon);
            // Values bind by position, so the first argument fills @p0, the second @p1, and so on.
            for (int n = 0; n < parameters.Length; n++)
                cmd.Parameters.AddWithValue("@p" + n, parameters[n]);
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
                dt.Load(reader);
            return dt;
        }

        private static void Execute(string sql, params object[] parameters)
        {
            var cmd = new NpgsqlCommand(sql, DatabaseManager.fbcon);
            for (int n = 0; n < parameters.Length; n++)
                cmd.Parameters.AddWithValue("@p" + n, parameters[n]);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads an integer from a column value or label text. Null, DBNull and text that is not a
        /// whole number all give the fallback, so "12.5" with fallback 0 gives 0.
        /// </summary>
        private static int ToInt(object value, int fallback)
        {
            int result;
            return value == null || value == DBNull.Value || !int.TryParse(value.ToString(), out result) ? fallback : result;
        }

        /// <summary>
        /// Fills the menu-item editor from TBLMENU (every column FoodDefintab_save writes), the
        /// item's main menu (TBLMAINMENUACTIVEMENU) and its prices (TBLPRICE), and rebuilds the
        /// category, price, dressing and ingredient panels of the item.
        /// </summary>
        private void FoodDefintab_load(object sender, EventArgs e)
        {
            try
            {
                string menuNumber = SelectedMenuNumber();
                // Nothing is cleared when no item is selected, so the panels keep whatever they
                // showed before.
                if (menuNumber == "" || !DatabaseManager.ConnectToDataBase()) return;
                int menu = Convert.ToInt32(menuNumber);
                // One query reads every stored field of the item, and the rest of the method maps
                // each column onto its control.
                DataTable dt = SelectTable("SELECT a.NAME, a.DESCRIPTION, a.MENUSECONDLANG, a.MENUQUICKFIND, a.TOPPING, a.MENUCOLOUR, a.TYPENUMBER, a.MMKITCHENPRINTER, a.KITCHEN_PRINTER_2, a.KITCHEN_PRINTER_3, a.KITCHEN_PRINTER_4, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS, a.MMVAT_SETTINGS_ID, a.PRINTLABEL, a.MENULABELPRINTER, a.KITCHEN_SCREEN, a.HIDE, a.MMPRINTFIRST, a.MENUPICTURE, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE, a.REMARKS FROM TBLMENU AS a where a.MENUNUMBER=@p0", menu);
                if (dt.Rows.Count == 0) return;
                DataRow row = dt.Rows[0];

                txtFoodTitle.Text = row["NAME"].ToString();
                txtMenuAbbriviation.Text = row["DESCRIPTION"].ToString();
                txtMenuSecondLanguage.Text = row["MENUSECONDLANG"].ToString();
                txtQuickFind.Text = row["MENUQUICKFIND"].ToString();
                nudFreeTopping.Value = ToInt(row["TOPPING"], 0);
                // An empty colour becomes Lavender, and anything else is parsed as the HTML colour
                // text that ColorTranslator.ToHtml writes in ApplyStyletoAllMenuItems.
                btnMenuForeColor.ForeColor = row["MENUCOLOUR"].ToString() == "" ? Color.Lavender : ColorTranslator.FromHtml(row["MENUCOLOUR"].ToString());
                // label23 holds the category number, and fooddefcatpanels and button75_Click read
                // it back.
                label23.Text = row["TYPENUMBER"].ToString();
                SetIndex(ddlKitchenPrinter1, ToInt(row["MMKITCHENPRINTER"], 0));
                SetIndex(ddlKitchenPrinter2, ToInt(row["KITCHEN_PRINTER_2"], 0));
                SetIndex(ddlKitchenPrinter3, ToInt(row["KITCHEN_PRINTER_3"], 0));
                SetIndex(ddlKitchenPrinter4, ToInt(row["KITCHEN_PRINTER_4"], 0));
                // comboBox61id holds the report section ids at the same indexes as comboBox61's
                // names. An unknown id selects the first section, or nothing when the list is
                // empty.
                int section = comboBox61id.Items.IndexOf(row["MMREPORTSECTION"].ToString());
                comboBox61.SelectedIndex = section >= 0 ? section : (comboBox61.Items.Count > 0 ? 0 : -1);
                SetIndex(comboBox62, ToInt(row["MMFOODDRINK"], 0));
                SetIndex(cmbVatable, ToInt(row["MMVATSETTINGS"], 0));
                // The VAT link is set only when the combo is bound and the column has a value, so
                // a null value leaves the previous selection in place.
                if (cmbLinkVat.DataSource != null && row["MMVAT_SETTINGS_ID"] != DBNull.Value)
                    cmbLinkVat.SelectedValue = Convert.ToInt32(row["MMVAT_SETTINGS_ID"]);
                checkBox6.Checked = ToInt(row["PRINTLABEL"], 0) == 1;
                SetIndex(cmbLabelPrinter, ToInt(row["MENULABELPRINTER"], 0));
                if (cmbItemKitchScreen.DataSource != null)
                    cmbItemKitchScreen.SelectedValue = ToInt(row["KITCHEN_SCREEN"], 0);
                checkBox7.Checked = ToInt(row["HIDE"], 0) == 1;
                checkBox4.Checked = ToInt(row["MMPRINTFIRST"], 0) == 1;
                // An item with no picture shows NoImage.PNG instead of an empty path.
                txtImagePath.Text = row["MENUPICTURE"].ToString() == "" ? "NoImage.PNG" : row["MENUPICTURE"].ToString();
                txtMenuDescription.Text = row["REMARKS"].ToString();
                button75.Enabled = true;

                // Only entry 0 is read (listBox14_SelectedIndexChanged), so the list holds the
                // selected item's style alone.
                Menubuttonstyle.Clear();
                ButtonStyle style = new ButtonStyle();
                // Missing or non-numeric style columns fall back to a 120 by 45 button with corner
                // 5 and font size 12.
                style.ButtonWidth = ToInt(row["BUTTONWIDTH"], 120);
                style.ButtonHeight = ToInt(row["BUTTONHEIGHT"], 45);
                style.ButtonCorner = ToInt(row["BUTTONCORNER"], 5);
                style.ButtonFont = ToInt(row["BUTTONFONTSIZE"], 12);
                // Null colours default to White, BurlyWood and Maroon, and any other value is
                // parsed as HTML colour text.
                style.Color1 = row["BUTTONCOLOR1"] == DBNull.Value ? Color.White : ColorTranslator.FromHtml(row["BUTTONCOLOR1"].ToString());
                style.Color2 = row["BUTTONCOLOR2"] == DBNull.Value ? Color.BurlyWood : ColorTranslator.FromHtml(row["BUTTONCOLOR2"].ToString());
                style.Color3 = row["BUTTONCOLOR3"] == DBNull.Value ? Color.Maroon : ColorTranslator.FromHtml(row["BUTTONCOLOR3"].ToString());
                style.ForeColor = btnMenuForeColor.ForeColor;
                Menubuttonstyle.Add(style);

                label38.Text = "";
                // When several rows match, the last non-empty value wins, and label38 stays empty
                // when none does.
                foreach (DataRow mm in SelectTable("SELECT a.MMAMITEMS FROM TBLMAINMENUACTIVEMENU AS a where a.MMNUMBER=@p0", menu).Rows)
                    if (mm[0].ToString() != "") label38.Text = mm[0].ToString();

                // The panels are built after label23 and label38 are filled, because
                // fooddefcatpanels marks its buttons from those labels.
                LoadItemPrices(menu);
                fooddefcatpanels();
                fooddefpricepanels(menu);
                fooddefassignpanel1();
                fooddefassignpanel2();
                fooddeftoppingpanel1();
                fooddeftoppingpanel2();
                LoadIngredients();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FoodDefintab_load");
            }
        }

        /// <summary>
        /// dgvPrices: one row per TBLPRICE row of the item; column 0 PRICENUMBER, 3/4/5 the
        /// delivery, takeaway and eat-in prices FoodDefintab_save writes back. A takeaway or eat-in
        /// price never set shows the delivery price.
        /// </summary>
        private void LoadItemPrices(int menu)
        {
            // The grid is cleared first, so each call replaces the rows instead of adding to them.
            dgvPrices.Rows.Clear();
            // The left joins keep price rows whose size or model no longer exists, and those rows
            // show an empty name. Rows are sorted by size order, then model order, then price
            // number.
            DataTable prices = SelectTable("SELECT a.PRICENUMBER, s.SIZENAME, m.MODELNAME, a.PRICE, a.TAKEAWAY_PRICE, a.EATIN_PRICE FROM TBLPRICE AS a LEFT JOIN TBLSIZE s ON s.SIZENUMBER = a.SIZENUMBER LEFT JOIN TBLMODEL m ON m.MODELNUMBER = a.MODELNUMBER where a.MENUNUMBER=@p0 ORDER BY s.SIZEORDER, m.MODELORDER, a.PRICENUMBER", menu);
            foreach (DataRow p in prices.Rows)
            {
                // A null delivery price shows as 0. A null takeaway or eat-in price copies it, so
                // a PRICE of 5 with no takeaway price shows "5.00" in both columns.
                decimal price = p["PRICE"] == DBNull.Value ? 0 : Convert.ToDecimal(p["PRICE"]);
                decimal takeaway = p["TAKEAWAY_PRICE"] == DBNull.Value ? price : Convert.ToDecimal(p["TAKEAWAY_PRICE"]);
                decimal eatin = p["EATIN_PRICE"] == DBNull.Value ? price : Convert.ToDecimal(p["EATIN_PRICE"]);
                dgvPrices.Rows.Add(p["PRICENUMBER"].ToString(), p["SIZENAME"].ToString(), p["MODELNAME"].ToString(), price.ToString("0.00"), takeaway.ToString("0.00"), eatin.ToString("0.00"));
            }
        }

        /// <summary>
        /// Adds one button per row to a panel, two to a row, Orange when selected: the way the food
        /// definition panels (AddButtonsT3) lay out theirs.
        /// </summary>
        private void AddItemButtons(Panel panel, string prefix, DataTable rows, Func<string, bool> selected, EventHandler click, int width = 110)
        {
            panel.Controls.Clear();
            // Buttons per row are the panel width less 20, divided by the button width, and never
            // fewer than 1. A 250-wide panel with 110-wide buttons gives 230 / 110 = 2.
            int perRow = Math.Max(1, (panel.Width - 20) / width);
            for (int n = 0; n < rows.Rows.Count; n++)
            {
                var button = new Button();
                button.Name = prefix + n;
                button.Width = width;
                button.Height = 45;
                // Button n goes to column n % perRow and row n / perRow. With 2 per row, button 3
                // sits at left 113 and top 49.
                button.Left = 3 + (n % perRow) * width;
                button.Top = 3 + (n / perRow) * 46;
                // Column 1 of each row is the caption and column 0 the id. The id is kept in
                // AccessibleDescription, where every click handler reads it.
                button.Text = rows.Rows[n][1].ToString();
                button.AccessibleDescription = rows.Rows[n][0].ToString();
                // selected is called with the id as text, so each panel compares it with text held
                // in a label or list box.
                button.BackColor = selected(button.AccessibleDescription) ? Color.Orange : Color.Lavender;
                button.Click += click;
                panel.Controls.Add(button);
            }
        }

        /// <summary>
        /// Marks one button in a panel and unmarks every other control there, which gives the
        /// category panels their single choice.
        /// </summary>
        private static void SelectOnly(Panel panel, Button clicked)
        {
            foreach (Control c in panel.Controls)
                c.BackColor = c == clicked ? Color.Orange : Color.Lavender;
        }

        /// <summary>"Food Cat." tab: the item's category (label23) and main menu (label38).</summary>
        private void fooddefcatpanels()
        {
            // The category and main menu choices change only the labels, and nothing is written to
            // the database here.
            AddItemButtons(panel18, "Panel18button", SelectTable("SELECT a.TYPENUMBER, a.TYPENAME FROM TBLMENUTYPE a ORDER BY a.TYPEORDER"), id => id == label23.Text, ClickFoodCategory);
            AddItemButtons(panel23, "Panel23button", SelectTable("SELECT a.MMNUMBER, a.MMNAME FROM TBLMAINMENUS a order by a.MMORDER"), id => id == label38.Text, ClickFoodMainMenu);
        }

        private void ClickFoodCategory(object sender, EventArgs e)
        {
            SelectOnly(panel18, (Button)sender);
            label23.Text = ((Button)sender).AccessibleDescription;
        }

        private void ClickFoodMainMenu(object sender, EventArgs e)
        {
            SelectOnly(panel23, (Button)sender);
            label38.Text = ((Button)sender).AccessibleDescription;
        }

        #endregion

        #region food definition: prices

        /// <summary>
        /// "Prices" tab: a size (or model) button is Orange when the item has prices for it
        /// (listBox15 holds those sizes, listBox16 those models).
        /// </summary>
        private void fooddefpricepanels(int menu)
        {
            // listBox15 and listBox16 serve as sets of the size and model numbers that have at
            // least one price row for this item.
            listBox15.Items.Clear();
            listBox16.Items.Clear();
            foreach (DataRow r in SelectTable("SELECT DISTINCT a.SIZENUMBER FROM TBLPRICE AS a where a.MENUNUMBER=@p0", menu).Rows)
                listBox15.Items.Add(r[0].ToString());
            foreach (DataRow r in SelectTable("SELECT DISTINCT a.MODELNUMBER FROM TBLPRICE AS a where a.MENUNUMBER=@p0", menu).Rows)
                listBox16.Items.Add(r[0].ToString());
            AddItemButtons(pnlavailablesizes, "PnlSizebutton", SelectTable("SELECT a.SIZENUMBER, a.SIZENAME FROM TBLSIZE a order by a.SIZEORDER"), id => listBox15.Items.Contains(id), ClickPriceSize);
            AddItemButtons(pnlavailablemodels, "PnlModelbutton", SelectTable("SELECT a.MODELNUMBER, a.MODELNAME FROM TBLMODEL a order by a.MODELORDER"), id => listBox16.Items.Contains(id), ClickPriceModel);
        }

        /// <summary>
        /// Adds the size to the item (one price row per model it has, at the size's default
        /// price) or, when it has the size, removes that size's price rows.
        /// </summary>
        private void ClickPriceSize(object sender, EventArgs e)
        {
            TogglePrices(((Button)sender).AccessibleDescription, true);
        }

        /// <summary>Same as ClickPriceSize for a model, once per size the item has.</summary>
        private void ClickPriceModel(object sender, EventArgs e)
        {
            TogglePrices(((Button)sender).AccessibleDescription, false);
        }

        /// <summary>
        /// Toggles a size (isSize true) or a model (isSize false) for the selected item. Removing
        /// it deletes all of its price rows. Adding it inserts one row for each entry of the other
        /// kind the item already has.
        /// </summary>
        private void TogglePrices(string number, bool isSize)
        {
            try
            {
                string menuNumber = SelectedMenuNumber();
                if (menuNumber == "" || !DatabaseManager.ConnectToDataBase()) return;
                int menu = Convert.ToInt32(menuNumber);
                int value = Convert.ToInt32(number);
                ListBox own = isSize ? listBox15 : listBox16;
                ListBox other = isSize ? listBox16 : listBox15;
                if (own.Items.Contains(number))
                {
                    // The column name is one of two fixed literals picked by isSize, and both
                    // values are bound as parameters.
                    Execute("DELETE FROM TBLPRICE WHERE MENUNUMBER=@p0 AND " + (isSize ? "SIZENUMBER" : "MODELNUMBER") + "=@p1", menu, value);
                }
                else
                {
                    // The entries of the other kind that the item already uses. Each one is paired
                    // with the new size or model.
                    var others = other.Items.Cast<object>().Select(o => Convert.ToInt32(o)).ToList();
                    // An item with no model (or no size) yet is paired with the row named 'None',
                    // or with -1 when that row does not exist.
                    if (others.Count == 0)
                    {
                        DataTable none = isSize ? SelectTable("SELECT a.MODELNUMBER FROM TBLMODEL AS a where a.MODELNAME='None' and a.MODELDESC='None'")
                                                : SelectTable("SELECT a.SIZENUMBER FROM TBLSIZE AS a where a.SIZENAME='None' and a.SIZEDESC='None'");
                        others.Add(none.Rows.Count > 0 ? Convert.ToInt32(none.Rows[0][0]) : -1);
                    }
                    foreach (int o in others)
                    {
                        // Adding size 4 to an item with models 1 and 2 inserts the pairs (4,1) and
                        // (4,2). Adding a model pairs it with each size instead.
                        int size = isSize ? value : o;
                        int model = isSize ? o : value;
                        decimal price = 0;
                        // The price always comes from the size's DEFPRICE, even when a model is
                        // added, and is 0 when the size has none.
                        DataTable def = SelectTable("SELECT a.DEFPRICE FROM TBLSIZE AS a where a.SIZENUMBER=@p0", size);
                        if (def.Rows.Count > 0 && def.Rows[0][0] != DBNull.Value) price = Convert.ToDecimal(def.Rows[0][0]);
                        // @p3 fills all three prices, so a new row starts with equal delivery,
                        // takeaway and eat-in prices.
                        Execute("INSERT INTO TBLPRICE (STYLENUMBER, MENUNUMBER, MODELNUMBER, SIZENUMBER, PRICE, TAKEAWAY_PRICE, EATIN_PRICE) VALUES (0, @p0, @p1, @p2, @p3, @p3, @p3)", menu, model, size, price);
                    }
                }
                // Both the grid and the list box sets are reloaded from the database, so the next
                // toggle sees the change.
                LoadItemPrices(menu);
                fooddefpricepanels(menu);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TogglePrices");
            }
        }

        /// <summary>Copies the delivery price of the selected row to its takeaway and eat-in prices.</summary>
        private void btnSamePrice_Click(object sender, EventArgs e)
        {
            if (dgvPrices.CurrentRow == null) return;
            // Only the grid cells change here. The database gets the new prices when the item is
            // saved.
            dgvPrices.CurrentRow.Cells[4].Value = dgvPrices.CurrentRow.Cells[3].Value;
            dgvPrices.CurrentRow.Cells[5].Value = dgvPrices.CurrentRow.Cells[3].Value;
        }

        /// <summary>Numeric keypad for the selected price cell (delivery, takeaway or eat-in).</summary>
        private void btnKeyboard_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Columns 0 to 2 hold the number, size and model, so the keypad opens only on the
            // three price columns.
            if (dgvPrices.CurrentCell == null || dgvPrices.CurrentCell.ColumnIndex < 3) return;
            var keypad = new NumericKeyBoard();
            keypad.InitialText = Convert.ToString(dgvPrices.CurrentCell.Value);
            // A blank entry or a cancelled keypad leaves the cell as it was. Any other entry is
            // stored with two decimals, so "7.5" becomes "7.50".
            if (keypad.ShowDialog() == DialogResult.OK && keypad.FinalInputString != "")
                dgvPrices.CurrentCell.Value = Convert.ToDecimal(keypad.FinalInputString).ToString("0.00");
            keypad.Dispose();
        }

        #endregion

        #region food definition: dressings

        /// <summary>
        /// Turns dressing numbers into (TOPPINGNUMBER, TOPPINGNAME) rows in dressing order, in the
        /// shape AddItemButtons reads.
        /// </summary>
        private DataTable ToppingsOf(IEnumerable<string> numbers)
        {
            // Text that is not a number, or that parses below 0, is dropped before the query.
            var ids = numbers.Select(n => { int v; return int.TryParse(n, out v) ? v : -1; }).Where(v => v >= 0).ToArray();
            // With no ids left, the result is an empty table with the same two columns, so the
            // panel gets no buttons and no query runs.
            if (ids.Length == 0) return new DataTable { Columns = { "TOPPINGNUMBER", "TOPPINGNAME" } };
            // The id array is bound as a single PostgreSQL array parameter and matched with ANY.
            return SelectTable("SELECT a.TOPPINGNUMBER, a.TOPPINGNAME FROM TBLTOPPING a where a.TOPPINGNUMBER = ANY(@p0) order by a.TOPPINGORDER", ids);
        }

        private static string[] SplitItems(string items)
        {
            // Splits on every 'A' or 'Q' character and drops the empty pieces, so "AQ3AQ7" and
            // "3AQ7" both give ["3", "7"].
            return items.Split("AQ".ToCharArray()).Where(s => s != "").ToArray();
        }

        /// <summary>The dressings the item offers (TBLMENUACTIVETOPPING.MATITEMS).</summary>
        private List<string> ActiveToppings(int menu)
        {
            // Items from every matching row are merged, keeping the first time each id is seen and
            // dropping repeats.
            var list = new List<string>();
            foreach (DataRow r in SelectTable("SELECT a.MATITEMS FROM TBLMENUACTIVETOPPING AS a where a.MENUNUMBER=@p0", menu).Rows)
                foreach (string s in SplitItems(r[0].ToString()))
                    if (!list.Contains(s)) list.Add(s);
            return list;
        }

        /// <summary>Rewrites the item's TBLMENUACTIVETOPPING row as ClickButton2 does (delete, then insert).</summary>
        private static void SaveActiveToppings(int menu, IEnumerable<string> toppings)
        {
            // Deleting first leaves the item with exactly one row, whose MATITEMS joins the ids
            // with "AQ" between them, such as "3AQ7". An empty list stores an empty string.
            Execute("Delete FROM TBLMENUACTIVETOPPING AS a where a.MENUNUMBER=@p0", menu);
            Execute("INSERT INTO TBLMENUACTIVETOPPING (MENUNUMBER, MATITEMS) VALUES (@p0, @p1)", menu, string.Join("AQ", toppings));
        }

        /// <summary>"Extra Dressing" tab: every dressing, Orange when the item offers it (listBox27).</summary>
        private void fooddefassignpanel1()
        {
            // listBox27 is refilled from the database each time, so it always matches what was
            // last saved.
            listBox27.Items.Clear();
            string menuNumber = SelectedMenuNumber();
            if (menuNumber == "") { panel27.Controls.Clear(); return; }
            foreach (string s in ActiveToppings(Convert.ToInt32(menuNumber))) listBox27.Items.Add(s);
            AddItemButtons(panel27, "Panel27button", SelectTable("SELECT a.TOPPINGNUMBER, a.TOPPINGNAME FROM TBLTOPPING a order by a.TOPPINGORDER"), id => listBox27.Items.Contains(id), ClickExtraDressing);
        }

        private void ClickExtraDressing(object sender, EventArgs e)
        {
            try
            {
                string menuNumber = SelectedMenuNumber();
                if (menuNumber == "" || !DatabaseManager.ConnectToDataBase()) return;
                string id = ((Button)sender).AccessibleDescription;
                // A click toggles the dressing in listBox27, and then the whole list is saved.
                if (listBox27.Items.Contains(id)) listBox27.Items.Remove(id); else listBox27.Items.Add(id);
                SaveActiveToppings(Convert.ToInt32(menuNumber), listBox27.Items.Cast<object>().Select(o => o.ToString()));
                // Both panels are rebuilt because the offered set changed. The rebuild also clears
                // the marks in listBox29.
                fooddefassignpanel1();
                fooddeftoppingpanel1();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClickExtraDressing");
            }
        }

        /// <summary>
        /// "Assign Dressing Cat." tab: every dressing category, Orange when linked to the item in
        /// TBLMENUACTIVETOPPINGCAT (listBox28).
        /// </summary>
        private void fooddefassignpanel2()
        {
            listBox28.Items.Clear();
            string menuNumber = SelectedMenuNumber();
            if (menuNumber == "") { panel28.Controls.Clear(); return; }
            // An item may have several category rows. Blank and repeated values are skipped.
            foreach (DataRow r in SelectTable("SELECT a.MATCITEMS FROM TBLMENUACTIVETOPPINGCAT AS a where a.MENUNUMBER=@p0", Convert.ToInt32(menuNumber)).Rows)
                if (r[0].ToString() != "" && !listBox28.Items.Contains(r[0].ToString())) listBox28.Items.Add(r[0].ToString());
            AddItemButtons(panel28, "Panel28button", SelectTable("SELECT a.TOPPINGCATNUMBER, a.TOPPINGCATNAME FROM TBLTOPPINGCAT a order by a.TOPPINGCATORDER"), id => listBox28.Items.Contains(id), ClickAssignDressingCat);
        }

        /// <summary>
        /// Links or unlinks the category, then makes the item offer every dressing of its
        /// categories (the union ClickButton2 writes for each menu of a category).
        /// </summary>
        private void ClickAssignDressingCat(object sender, EventArgs e)
        {
            try
            {
                string menuNumber = SelectedMenuNumber();
                if (menuNumber == "" || !DatabaseManager.ConnectToDataBase()) return;
                int menu = Convert.ToInt32(menuNumber);
                int cat = Convert.ToInt32(((Button)sender).AccessibleDescription);
                // The list box shows the current link state, so a linked category is deleted and
                // any other is inserted.
                if (listBox28.Items.Contains(cat.ToString()))
                    Execute("DELETE FROM TBLMENUACTIVETOPPINGCAT WHERE MENUNUMBER=@p0 AND MATCITEMS=@p1", menu, cat);
                else
                    Execute("INSERT INTO TBLMENUACTIVETOPPINGCAT (MENUNUMBER, MATCITEMS) VALUES (@p0, @p1)", menu, cat);

                // Builds the union of the dressings of every linked category, in query order
                // without repeats.
                var toppings = new List<string>();
                foreach (DataRow r in SelectTable("SELECT b.TCATITEMS FROM TBLMENUACTIVETOPPINGCAT a, TBLTOPPINGCATACTIVETOPPING b where b.TOPPINGCATNUMBER = a.MATCITEMS and a.MENUNUMBER=@p0", menu).Rows)
                    foreach (string s in SplitItems(r[0].ToString()))
                        if (!toppings.Contains(s)) toppings.Add(s);
                // This overwrites the offered dressings with that union, so dressings added one by
                // one with ClickExtraDressing and not in a linked category are dropped.
                SaveActiveToppings(menu, toppings);
                // The three panels that depend on the links and the offered dressings are rebuilt
                // from the new data.
                fooddefassignpanel2();
                fooddefassignpanel1();
                fooddeftoppingpanel1();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClickAssignDressingCat");
            }
        }

        /// <summary>
        /// "Select Dressing" tab, upper panel: the dressings the item offers; a click marks one to
        /// add (listBox29, read by button39_Click).
        /// </summary>
        private void fooddeftoppingpanel1()
        {
            // Rebuilding clears the marks in listBox29. listBox10 gets the offered ids.
            listBox29.Items.Clear();
            listBox10.Items.Clear();
            string menuNumber = SelectedMenuNumber();
            if (menuNumber == "") { panel16.Controls.Clear(); return; }
            List<string> active = ActiveToppings(Convert.ToInt32(menuNumber));
            foreach (string s in active) listBox10.Items.Add(s);
            // id => false starts every button unmarked, because no marks survive a rebuild.
            AddItemButtons(panel16, "Panel16button", ToppingsOf(active), id => false, ClickAvailableDressing);
        }

        private void ClickAvailableDressing(object sender, EventArgs e)
        {
            var button = (Button)sender;
            string id = button.AccessibleDescription;
            // Marks and unmarks only on screen, with no database change, and colours the button to
            // match.
            if (listBox29.Items.Contains(id))
            {
                listBox29.Items.Remove(id);
                button.BackColor = Color.Lavender;
            }
            else
            {
                listBox29.Items.Add(id);
                button.BackColor = Color.Orange;
            }
        }

        /// <summary>
        /// "Select Dressing" tab, lower panel: the item's chosen dressings (TBLMENU.TOPPINGDETAILS,
        /// "AQ" before each number); a click marks one to remove (listBox34, read by button28_Click).
        /// </summary>
        private void fooddeftoppingpanel2()
        {
            listBox34.Items.Clear();
            listBox11.Items.Clear();
            string menuNumber = SelectedMenuNumber();
            if (menuNumber == "") { panel17.Controls.Clear(); return; }
            DataTable dt = SelectTable("SELECT a.TOPPINGDETAILS FROM TBLMENU AS a where a.MENUNUMBER=@p0", Convert.ToInt32(menuNumber));
            // A missing row gives no chosen dressings, and an empty panel follows.
            string[] chosen = dt.Rows.Count > 0 ? SplitItems(dt.Rows[0][0].ToString()) : new string[0];
            foreach (string s in chosen) listBox11.Items.Add(s);
            AddItemButtons(panel17, "Panel17button", ToppingsOf(chosen), id => false, ClickSelectedDressing);
        }

        private void ClickSelectedDressing(object sender, EventArgs e)
        {
            var button = (Button)sender;
            string id = button.AccessibleDescription;
            // Same toggle as ClickAvailableDressing, but it records the marks in listBox34.
            if (listBox34.Items.Contains(id))
            {
                listBox34.Items.Remove(id);
                button.BackColor = Color.Lavender;
            }
            else
            {
                listBox34.Items.Add(id);
                button.BackColor = Color.Orange;
            }
        }

        #endregion

        #region food definition: general and others

        private void button83_Click(object sender, EventArgs e)
        {
            // The dialog opens in the Images folder under the program directory, which is created
            // when it does not exist.
            string dataDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Images\";
            if (!System.IO.Directory.Exists(dataDirectory))
            {
                System.IO.Directory.CreateDirectory(dataDirectory);
            }
            openFileDialog1.InitialDirectory = dataDirectory;
            // Any result other than Cancel stores the chosen file's full path.
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                txtImagePath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>Keyboard for the item description (REMARKS).</summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            var keyboard = new Keyboard(txtMenuDescription.Text);
            keyboard.ShowDialog();
            // The keyboard's value is copied back whatever way the dialog closed.
            txtMenuDescription.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void SetMenuItemColour(object sender)
        {
            var option = (RadioButton)sender;
            // CheckedChanged also fires on the option being unchecked. Skipping that event means
            // only the newly checked colour is applied.
            if (!option.Checked) return;
            // All three button colours take the option's colour, and the preview then shows the
            // result.
            btnMenuButtonColor1.BackColor = option.BackColor;
            btnMenuButtonColor2.BackColor = option.BackColor;
            btnMenuButtonColor3.BackColor = option.BackColor;
            PreviewMenuButton();
        }

        private void optColor1MenuItem_CheckedChanged(object sender, EventArgs e) { SetMenuItemColour(sender); }
        private void optColor2MenuItem_CheckedChanged(object sender, EventArgs e) { SetMenuItemColour(sender); }
        private void optColor3MenuItem_CheckedChanged(object sender, EventArgs e) { SetMenuItemColour(sender); }
        private void optColor4MenuItem_CheckedChanged(object sender, EventArgs e) { SetMenuItemColour(sender); }
        private void optColor5MenuItem_CheckedChanged(object sender, EventArgs e) { SetMenuItemColour(sender); }
        private void optBlackMenuItem_CheckedChanged(object sender, EventArgs e) { SetMenuItemColour(sender); }
        private void optWhiteMenuItem_CheckedChanged(object sender, EventArgs e) { SetMenuItemColour(sender); }

        /// <summary>The VAT rate link (cmbLinkVat) is saved only for "Vatable" (index 1).</summary>
        private void cmbVatable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 enables the group. Any other choice, or no selection, disables it.
            gbLinkVat.Enabled = cmbVatable.SelectedIndex == 1;
        }

        /// <summary>
        /// "Change To Default Menu Settings": takes the printers, report section, food/drink, VAT,
        /// label printer and kitchen screen of the item's category; Save writes them.
        /// </summary>
        private void button75_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the defaults of the category in label23. An empty or non-numeric label
                // gives -1, which matches no row, and the method returns.
                DataTable dt = SelectTable("SELECT a.MMKITCHENPRINTER, a.KITCHEN_PRINTER_2, a.KITCHEN_PRINTER_3, a.KITCHEN_PRINTER_4, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS, a.MMLABELPRINTER, a.KITCHEN_SCREEN FROM TBLMENUTYPE AS a where a.TYPENUMBER=@p0", ToInt(label23.Text, -1));
                if (dt.Rows.Count == 0) return;
                DataRow row = dt.Rows[0];
                SetIndex(ddlKitchenPrinter1, ToInt(row["MMKITCHENPRINTER"], 0));
                SetIndex(ddlKitchenPrinter2, ToInt(row["KITCHEN_PRINTER_2"], 0));
                SetIndex(ddlKitchenPrinter3, ToInt(row["KITCHEN_PRINTER_3"], 0));
                SetIndex(ddlKitchenPrinter4, ToInt(row["KITCHEN_PRINTER_4"], 0));
                int section = comboBox61id.Items.IndexOf(row["MMREPORTSECTION"].ToString());
                // This uses the same fallback as FoodDefintab_load: an unknown section selects the
                // first entry, or none when the list is empty.
                comboBox61.SelectedIndex = section >= 0 ? section : (comboBox61.Items.Count > 0 ? 0 : -1);
                SetIndex(comboBox62, ToInt(row["MMFOODDRINK"], 0));
                SetIndex(cmbVatable, ToInt(row["MMVATSETTINGS"], 0));
                // Only controls change here. The VAT link and the database are left as they are.
                SetIndex(cmbLabelPrinter, ToInt(row["MMLABELPRINTER"], 0));
                if (cmbItemKitchScreen.DataSource != null)
                    cmbItemKitchScreen.SelectedValue = ToInt(row["KITCHEN_SCREEN"], 0);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button75_Click");
            }
        }

        /// <summary>Writes the item button style to every item of the category shown (label35).</summary>
        private void ApplyStyletoAllMenuItems()
        {
            try
            {
                // Every item whose TYPENUMBER equals label35 gets the current width, height,
                // corner, font size and colours.
                if (!DatabaseManager.ConnectToDataBase()) return;
                // Colours are stored as HTML colour text, the same form FoodDefintab_load parses
                // with ColorTranslator.FromHtml. An empty label35 gives -1 and updates no rows.
                Execute("UPDATE TBLMENU SET MENUCOLOUR=@p0, BUTTONWIDTH=@p1, BUTTONHEIGHT=@p2, BUTTONCORNER=@p3, BUTTONCOLOR1=@p4, BUTTONCOLOR2=@p5, BUTTONCOLOR3=@p6, BUTTONFONTSIZE=@p7 WHERE TYPENUMBER=@p8",
                    ColorTranslator.ToHtml(btnMenuForeColor.ForeColor), Convert.ToInt32(nudMenuButtonWidth.Value), Convert.ToInt32(nudMenuButtonHeight.Value), Convert.ToInt32(nudMenuButtonCorner.Value),
                    ColorTranslator.ToHtml(btnMenuButtonColor1.BackColor), ColorTranslator.ToHtml(btnMenuButtonColor2.BackColor), ColorTranslator.ToHtml(btnMenuButtonColor3.BackColor), Convert.ToInt32(nudButtonTextSize.Value), ToInt(label35.Text, -1));
                // The category's item panel is reloaded so its buttons show the new style.
                tab3pizza3panel_load(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ApplyStyletoAllMenuItems");
            }
        }

        #endregion
    }
}
