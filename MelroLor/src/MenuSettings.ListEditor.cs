/*
 * Loads the MenuSettings form and runs the shared editor for the seven lookup tables named by
 * ListColumns, picked by label3. Each list is held as list boxes and lists indexed in step with
 * lbItemList, and selecting a row copies those values into the editor. New Data (button1) clears
 * the editor and disables button1; Save (button5_Click) then turns the editor into a parameterised
 * INSERT or UPDATE against the ListColumns names. After a save, ReloadList refills the list,
 * ReloadListUsers refreshes the tabs that show it, and tab1orderid chooses the row to select
 * again.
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
        /// <summary>
        /// "MENU", "CATEGORY", "SIZE", "MODEL", "SP", "DRESSING" or "DRESSING_CAT": the list button
        /// last pressed (set by HihglightSelectedButton).
        /// </summary>
        private string SelectedCatButton = "";

        /// <summary>
        /// Fills the VAT, kitchen-screen, offer-screen and report-section choices before the list
        /// and tab loaders run. Everything sits in one try, so the first failure skips the
        /// remaining loaders and is only logged.
        /// </summary>
        private void MenuSettings_Load(object sender, EventArgs e)
        {
            try
            {
                LoadVATSettings();
                LoadKitchenItemScreens();
                LoadOfferKitchenScreens();
                LoadItemReportSections();
                button8_Click(sender, e);
                dressingcategoryassigning(sender, e);
                tab3pizza_load(sender, e);
                tabtoppingprice_load(sender, e);
                tabSpecialInstructionPrice_2_load(sender, e);
                LoadOffers();
                specialofferassigning();
                SubMenu_Load(sender, e);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MenuSettings_Load");
            }
        }

        /// <summary>
        /// Fills the menu-item report-section choice: comboBox61 holds the names and comboBox61id
        /// the ids at the same index, with "None" / "-1" first, as the category editor does.
        /// </summary>
        private void LoadItemReportSections()
        {
            comboBox61.Items.Clear();
            comboBox61id.Items.Clear();
            comboBox61.Items.Add("None");
            comboBox61id.Items.Add("-1");
            DataTable dt = DatabaseManager.ExecuteSelectStatement("SELECT a.SECTION_ID, a.SECTION_DESC FROM REPORT_SECTIONS a order by a.SECTION_ORDER");
            // A failed query leaves only "None". Rows missing an id or a name are skipped for both
            // combos together, so a name's index always finds its id.
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                if (row[0].ToString() != "" && row[1].ToString() != "")
                {
                    comboBox61.Items.Add(row[1].ToString());
                    comboBox61id.Items.Add(row[0].ToString());
                }
            }
        }

        /// <summary>Binds the category's main-menu choice to TBLMAINMENUS (value MMNUMBER).</summary>
        private void LoadMenuSelection()
        {
            DataTable dt = DatabaseManager.ExecuteSelectStatement("SELECT a.MMNUMBER, a.MMNAME FROM TBLMAINMENUS a order by a.MMORDER");
            // On a failed query the previous binding stays.
            if (dt == null) return;
            cmbMenuSelection.DisplayMember = "MMNAME";
            cmbMenuSelection.ValueMember = "MMNUMBER";
            cmbMenuSelection.DataSource = dt.DefaultView;
        }

        #region list editor (Menu, Food Category, Size, Model, Special Instruction, Dressing, Dressing Category)

        /// <summary>
        /// Table and column names of the list on screen, by label3: table, number, name, order,
        /// colour, second language, description, button width, height, corner, colour 1-3, font
        /// size. An empty name means the table has no such column.
        /// </summary>
        private string[] ListColumns()
        {
            switch (label3.Text)
            {
                case "0": return new[] { "TBLMAINMENUS", "MMNUMBER", "MMNAME", "MMORDER", "MMCOLOUR", "MMSECONDLANG", "", "BUTTONWIDTH", "BUTTONHEIGHT", "BUTTONCORNER", "BUTTONCOLOR1", "BUTTONCOLOR2", "BUTTONCOLOR3", "BUTTONFONTSIZE" };
                case "1": return new[] { "TBLMENUTYPE", "TYPENUMBER", "TYPENAME", "TYPEORDER", "TYPECOLOUR", "TYPESECONDLANG", "DESCRIPTION", "TYPEBUTTONWIDTH", "TYPEBUTTONHEIGHT", "TYPEBUTTONCORNER", "TYPEBUTTONCOLOR1", "TYPEBUTTONCOLOR2", "TYPEBUTTONCOLOR3", "BUTTONFONTSIZE" };
                case "2": return new[] { "TBLSIZE", "SIZENUMBER", "SIZENAME", "SIZEORDER", "SIZECOLOUR", "SIZESECONDLANG", "SIZEDESC", "BUTTONWIDTH", "BUTTONHEIGHT", "BUTTONCORNER", "BUTTONCOLOR1", "BUTTONCOLOR2", "BUTTONCOLOR3", "BUTTONFONTSIZE" };
                case "3": return new[] { "TBLMODEL", "MODELNUMBER", "MODELNAME", "MODELORDER", "MODELCOLOUR", "MODELSECONDLANG", "MODELDESC", "BUTTONWIDTH", "BUTTONHEIGHT", "BUTTONCORNER", "BUTTONCOLOR1", "BUTTONCOLOR2", "BUTTONCOLOR3", "BUTTONFONTSIZE" };
                case "4": return new[] { "TBLSTYLE", "STYLENUMBER", "STYLENAME", "STYLEORDER", "STYLECOLOUR", "STYLESECONDLANG", "STYLEDESC", "BUTTONWIDTH", "BUTTONHEIGHT", "BUTTONCORNER", "BUTTONCOLOR1", "BUTTONCOLOR2", "BUTTONCOLOR3", "BUTTONFONTSIZE" };
                case "5": return new[] { "TBLTOPPING", "TOPPINGNUMBER", "TOPPINGNAME", "TOPPINGORDER", "TOPPINGCOLOUR", "TOPPINGSECONDLANG", "TOPPINGDESC", "BUTTONWIDTH", "BUTTONHEIGHT", "BUTTONCORNER", "BUTTONCOLOR1", "BUTTONCOLOR2", "BUTTONCOLOR3", "BUTTONFONTSIZE" };
                case "6": return new[] { "TBLTOPPINGCAT", "TOPPINGCATNUMBER", "TOPPINGCATNAME", "TOPPINGCATORDER", "TOPPINGCATCOLOUR", "TOPPINGCATSECONDLANG", "TOPPINGCATDESC", "BUTTONWIDTH", "BUTTONHEIGHT", "BUTTONCORNER", "BUTTONCOLOR1", "BUTTONCOLOR2", "BUTTONCOLOR3", "BUTTONFONTSIZE" };
            }
            // Any other label3, such as "7", has no columns, so the generic save and Apply-to-all
            // return without writing.
            return null;
        }

        /// <summary>Reloads the list on screen (label3), as the delete and move handlers do.</summary>
        private void ReloadList(object sender, EventArgs e)
        {
            // Each list has its own loader button; an unknown label3 reloads nothing.
            if (label3.Text == "0") button8_Click(sender, e);
            else if (label3.Text == "1") button58_Click(sender, e);
            else if (label3.Text == "2") button10_Click(sender, e);
            else if (label3.Text == "3") button11_Click(sender, e);
            else if (label3.Text == "4") button12_Click(sender, e);
            else if (label3.Text == "5") button13_Click(sender, e);
            else if (label3.Text == "6") button14_Click(sender, e);
        }

        /// <summary>
        /// The parallel lists may be shorter than lbItemList, so an index outside the list gives ""
        /// instead of throwing.
        /// </summary>
        private static string ListItem(ListBox list, int index)
        {
            return index >= 0 && index < list.Items.Count ? list.Items[index].ToString() : "";
        }

        /// <summary>
        /// Blank or non-numeric entries read as 0; for example, "" or "x" gives 0.
        /// </summary>
        private static int ListInt(ListBox list, int index)
        {
            int value;
            return int.TryParse(ListItem(list, index), out value) ? value : 0;
        }

        private static void SetIndex(ComboBox combo, int index)
        {
            // An index the combo does not have falls back to its first item, or to no selection
            // when the combo is empty. For example, index 5 in a three-item combo selects 0.
            combo.SelectedIndex = index >= 0 && index < combo.Items.Count ? index : (combo.Items.Count > 0 ? 0 : -1);
        }

        private void ShowActive(bool active)
        {
            // The Orange back colour is the state itself: button17_Click and button5_Click read it
            // back to decide whether the row is active.
            btnActive.BackColor = active ? Color.Orange : Color.WhiteSmoke;
            btnActive.Text = active ? "Active" : "Not Active";
        }

        /// <summary>Shows the selected row of the list on screen in the editor.</summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No selection (-1) is ignored.
            int i = lbItemList.SelectedIndex;
            if (i < 0) return;
            // Kept in step with the selection, so a reload (after save, move or delete) selects it again.
            tab1orderid = i;
            try
            {
                // Up is disabled on the first row and Down on the last, matching the moves that
                // are possible.
                btnUp.Enabled = i > 0;
                btnUp.BackColor = btnUp.Enabled ? Color.Transparent : Color.MistyRose;
                btnDown.Enabled = i + 1 < lbItemList.Items.Count;
                btnDown.BackColor = btnDown.Enabled ? Color.Transparent : Color.MistyRose;
                // The main menu and web flag belong to a food category.
                label119.Visible = label3.Text == "1";
                cmbMenuSelection.Visible = label3.Text == "1";
                chkForWeb.Visible = label3.Text == "1";
                // The other values come from the parallel lists at the same index: listBox21 gives
                // the second language, listBox5 the description and lbCategoryList the text
                // colour, where an empty colour shows as black.
                txtName.Text = lbItemList.Items[i].ToString();
                txtSecondLanguage.Text = ListItem(listBox21, i);
                txtDesc.Text = ListItem(listBox5, i);
                string colour = ListItem(lbCategoryList, i);
                btnButtonForeColor.ForeColor = colour == "" ? Color.Black : ColorTranslator.FromHtml(colour);
                // The style fields keep their previous values when buttonstyle has no entry for
                // this row.
                if (i < buttonstyle.Count)
                {
                    nudButtonWidth.Value = buttonstyle[i].ButtonWidth;
                    nudButtonHeight.Value = buttonstyle[i].ButtonHeight;
                    nudButtonCorner.Value = buttonstyle[i].ButtonCorner;
                    nudTextSize.Value = buttonstyle[i].ButtonFont;
                    btnButtonColor1.BackColor = buttonstyle[i].Color1;
                    btnButtonColor2.BackColor = buttonstyle[i].Color2;
                    btnButtonColor3.BackColor = buttonstyle[i].Color3;
                }

                // Only lists with the matching columns fill their extra fields: active, hide and
                // order types for "0", the category settings for "1", active for "2", and a
                // picture for "4" and "5".
                if (label3.Text == "0")
                {
                    ShowActive(ListItem(listBox3, i) == "1");
                    chkHide.Checked = ListItem(listBox22, i) == "1";
                    if (i < menuordertype.Count)
                    {
                        cmbmenudefaultordertype.SelectedItem = menuordertype[i].default_order_type;
                        chkincdelivery.Checked = menuordertype[i].Inc_delivery == 1;
                        chkinccollection.Checked = menuordertype[i].inc_Collection == 1;
                        chkinctakeaway.Checked = menuordertype[i].inc_Takeaway == 1;
                        chkinceatin.Checked = menuordertype[i].inc_eatin == 1;
                    }
                }
                else if (label3.Text == "1")
                {
                    LoadMenuSelection();
                    // An empty stored main menu leaves the combo at whatever the fresh binding
                    // selects.
                    if (i < CategoryMainMenuList.Count && CategoryMainMenuList[i] != "")
                        cmbMenuSelection.SelectedValue = Convert.ToInt32(CategoryMainMenuList[i]);
                    // The category stores a section id, so its position in comboBox54id gives the
                    // combo index; an id not found falls back to 0 ("None").
                    int section = comboBox54id.Items.IndexOf(ListItem(listBox31, i));
                    cmbReportSection.SelectedIndex = section >= 0 ? section : 0;
                    SetIndex(cmbFoodDrink, ListInt(listBox32, i));
                    SetIndex(cmbVATSettings, ListInt(listBox33, i));
                    checkBox1.Checked = ListItem(listBox38, i) == "1";
                    chkHide.Checked = ListItem(listBox22, i) == "1";
                    SetIndex(cmbKitchenPrinter1, ListInt(listBox30, i));
                    // Printers 2 to 4, the label printer, the screen, the description and the web
                    // flag come from lists indexed like the list box; a row beyond their length
                    // gets 0 or empty.
                    SetIndex(cmbKitchenPrinter2, i < KitchenPrinter2List.Count ? KitchenPrinter2List[i] : 0);
                    SetIndex(cmbKitchenPrinter3, i < KitchenPrinter3List.Count ? KitchenPrinter3List[i] : 0);
                    SetIndex(cmbKitchenPrinter4, i < KitchenPrinter4List.Count ? KitchenPrinter4List[i] : 0);
                    SetIndex(cmbCatLabelPrinter, i < CatLabelPrinterList.Count ? CatLabelPrinterList[i] : 0);
                    // Also kept in KitchenScreenValue, so the value survives when cmbKitchenScreen
                    // has no data source yet and cannot be selected.
                    KitchenScreenValue = i < CatKitchenScreenList.Count ? CatKitchenScreenList[i] : 0;
                    if (cmbKitchenScreen.DataSource != null)
                        cmbKitchenScreen.SelectedValue = KitchenScreenValue;
                    txtCatDescription.Text = i < CatDescList.Count ? CatDescList[i] : "";
                    chkForWeb.Checked = i < CatWebList.Count && CatWebList[i] == 1;
                }
                else if (label3.Text == "2")
                {
                    ShowActive(ListItem(listBox3, i) == "1");
                }
                else if (label3.Text == "4" || label3.Text == "5")
                {
                    textBox82.Text = ListItem(listBox82, i);
                }
                PreviewButton();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "listBox1_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Starts a new row of the list on screen. button1 stays disabled until the list is
        /// reloaded, which is what the move, sort and save handlers read as "new row".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Locks the list, move and sort controls so the selection cannot change mid-entry, and
            // enables the entry fields, Save and Cancel.
            button1.Enabled = false;
            button1.BackColor = Color.MistyRose;
            button2.Enabled = false;
            button2.BackColor = Color.MistyRose;
            lbItemList.Enabled = false;
            btnUp.Enabled = false;
            btnDown.Enabled = false;
            btnSort.Enabled = false;
            txtName.Enabled = true;
            txtDesc.Enabled = true;
            txtSecondLanguage.Enabled = true;
            button6.Enabled = true;
            button18.Enabled = true;
            button61.Enabled = true;
            btnActive.Enabled = true;
            chkHide.Enabled = true;
            checkBox1.Enabled = true;
            btnSave.Enabled = true;
            btnSave.BackColor = Color.Transparent;
            button3.Enabled = true;
            button3.BackColor = Color.Transparent;

            txtName.Text = "";
            txtDesc.Text = "";
            txtSecondLanguage.Text = "";
            textBox82.Text = "";
            txtCatDescription.Text = "";
            ShowActive(true);
            chkHide.Checked = false;
            checkBox1.Checked = false;
            chkForWeb.Checked = false;
            chkincdelivery.Checked = true;
            chkinccollection.Checked = true;
            chkinctakeaway.Checked = true;
            chkinceatin.Checked = true;
            cmbmenudefaultordertype.SelectedIndex = 0;
            // A new category starts with the first entry of each choice and kitchen screen 0.
            if (label3.Text == "1")
            {
                LoadMenuSelection();
                foreach (ComboBox combo in new[] { cmbReportSection, cmbFoodDrink, cmbVATSettings, cmbKitchenPrinter1, cmbKitchenPrinter2, cmbKitchenPrinter3, cmbKitchenPrinter4, cmbCatLabelPrinter })
                {
                    combo.Enabled = true;
                    SetIndex(combo, 0);
                }
                if (cmbKitchenScreen.DataSource != null)
                    cmbKitchenScreen.SelectedValue = 0;
            }
            // Default style of a new row: 120 x 45 with corner 5, font size 12, black text, and
            // white, burlywood and maroon button colours.
            btnButtonForeColor.ForeColor = Color.Black;
            nudButtonWidth.Value = 120;
            nudButtonHeight.Value = 45;
            nudButtonCorner.Value = 5;
            nudTextSize.Value = 12;
            btnButtonColor1.BackColor = Color.White;
            btnButtonColor2.BackColor = Color.BurlyWood;
            btnButtonColor3.BackColor = Color.Maroon;
            txtName.Focus();
        }

        /// <summary>
        /// Saves the editor into the table of the list on screen: an UPDATE of the selected row,
        /// or an INSERT at the end of the list after New Data. label3 "7" (no size at all yet, see
        /// button10_Click) adds the 'None' size that new menu items take.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseManager.ConnectToDataBase()) return;

                // Writes a fixed row rather than the editor's fields: name and description 'None',
                // active, order 0 and price 0. This matches the 'None' size that FoodDefintab_save
                // looks up for a new item's first price row; the size list is then reloaded.
                if (label3.Text == "7")
                {
                    var none = new NpgsqlCommand("INSERT INTO TBLSIZE (SIZENAME, SIZEACTIVE, SIZEORDER, SIZEDESC, DEFPRICE) VALUES (@name, 1, 0, @name, 0)", DatabaseManager.fbcon);
                    none.Parameters.AddWithValue("@name", "None");
                    none.ExecuteNonQuery();
                    button10_Click(sender, e);
                    return;
                }

                string[] c = ListColumns();
                if (c == null) return;
                // New Data left button1 disabled; an update also needs a selected row.
                bool isNew = !button1.Enabled;
                if (!isNew && lbItemList.SelectedIndex < 0) return;

                // Column/value pairs: a pair's position n becomes parameter @pn, so columns and
                // parameters stay matched in both statement forms.
                var values = new List<KeyValuePair<string, object>>();
                values.Add(new KeyValuePair<string, object>(c[2], txtName.Text));
                values.Add(new KeyValuePair<string, object>(c[4], ColorTranslator.ToHtml(btnButtonForeColor.ForeColor)));
                values.Add(new KeyValuePair<string, object>(c[5], txtSecondLanguage.Text));
                values.Add(new KeyValuePair<string, object>(c[7], Convert.ToInt32(nudButtonWidth.Value)));
                values.Add(new KeyValuePair<string, object>(c[8], Convert.ToInt32(nudButtonHeight.Value)));
                values.Add(new KeyValuePair<string, object>(c[9], Convert.ToInt32(nudButtonCorner.Value)));
                values.Add(new KeyValuePair<string, object>(c[10], ColorTranslator.ToHtml(btnButtonColor1.BackColor)));
                values.Add(new KeyValuePair<string, object>(c[11], ColorTranslator.ToHtml(btnButtonColor2.BackColor)));
                values.Add(new KeyValuePair<string, object>(c[12], ColorTranslator.ToHtml(btnButtonColor3.BackColor)));
                values.Add(new KeyValuePair<string, object>(c[13], Convert.ToInt32(nudTextSize.Value)));
                // Active is read from btnActive's colour, not from a checkbox.
                int active = btnActive.BackColor == Color.Orange ? 1 : 0;
                // TBLMODEL ("3") and TBLTOPPINGCAT ("6") fall to the default branch and add only
                // their description column. Main menus ("0") never write c[6], which is empty for
                // them.
                switch (label3.Text)
                {
                    case "0":
                        values.Add(new KeyValuePair<string, object>("MMACTIVE", active));
                        values.Add(new KeyValuePair<string, object>("MMHIDE", chkHide.Checked ? 1 : 0));
                        values.Add(new KeyValuePair<string, object>("DEFAULT_ORDER_TYPE", Convert.ToString(cmbmenudefaultordertype.SelectedItem ?? "DELIVERY")));
                        values.Add(new KeyValuePair<string, object>("INC_DELIVERY", chkincdelivery.Checked ? 1 : 0));
                        values.Add(new KeyValuePair<string, object>("INC_COLLECTION", chkinccollection.Checked ? 1 : 0));
                        values.Add(new KeyValuePair<string, object>("INC_TAKEAWAY", chkinctakeaway.Checked ? 1 : 0));
                        values.Add(new KeyValuePair<string, object>("INC_EATIN", chkinceatin.Checked ? 1 : 0));
                        break;
                    case "1":
                        values.Add(new KeyValuePair<string, object>(c[6], txtCatDescription.Text));
                        // No main menu stores NULL, and report section index 0 ("None") also
                        // stores NULL. Printer and other indexes below 0 are stored as 0.
                        values.Add(new KeyValuePair<string, object>("MMNUMBER", cmbMenuSelection.SelectedValue == null ? (object)DBNull.Value : Convert.ToInt32(cmbMenuSelection.SelectedValue)));
                        values.Add(new KeyValuePair<string, object>("MMKITCHENPRINTER", Math.Max(cmbKitchenPrinter1.SelectedIndex, 0)));
                        values.Add(new KeyValuePair<string, object>("KITCHEN_PRINTER_2", Math.Max(cmbKitchenPrinter2.SelectedIndex, 0)));
                        values.Add(new KeyValuePair<string, object>("KITCHEN_PRINTER_3", Math.Max(cmbKitchenPrinter3.SelectedIndex, 0)));
                        values.Add(new KeyValuePair<string, object>("KITCHEN_PRINTER_4", Math.Max(cmbKitchenPrinter4.SelectedIndex, 0)));
                        values.Add(new KeyValuePair<string, object>("MMREPORTSECTION", cmbReportSection.SelectedIndex > 0 ? (object)Convert.ToInt32(comboBox54id.Items[cmbReportSection.SelectedIndex]) : DBNull.Value));
                        values.Add(new KeyValuePair<string, object>("MMFOODDRINK", Math.Max(cmbFoodDrink.SelectedIndex, 0)));
                        values.Add(new KeyValuePair<string, object>("MMVATSETTINGS", Math.Max(cmbVATSettings.SelectedIndex, 0)));
                        values.Add(new KeyValuePair<string, object>("YESNODRESSING", checkBox1.Checked ? 1 : 0));
                        values.Add(new KeyValuePair<string, object>("INC_HALF_OPTION", chkHide.Checked ? 1 : 0));
                        values.Add(new KeyValuePair<string, object>("MMLABELPRINTER", Math.Max(cmbCatLabelPrinter.SelectedIndex, 0)));
                        values.Add(new KeyValuePair<string, object>("KITCHEN_SCREEN", cmbKitchenScreen.SelectedValue == null ? 0 : Convert.ToInt32(cmbKitchenScreen.SelectedValue)));
                        values.Add(new KeyValuePair<string, object>("FOR_WEB", chkForWeb.Checked ? 1 : 0));
                        break;
                    case "2":
                        values.Add(new KeyValuePair<string, object>(c[6], txtDesc.Text));
                        values.Add(new KeyValuePair<string, object>("SIZEACTIVE", active));
                        break;
                    case "4":
                        values.Add(new KeyValuePair<string, object>(c[6], txtDesc.Text));
                        values.Add(new KeyValuePair<string, object>("STYLEPICTURE", textBox82.Text));
                        break;
                    case "5":
                        values.Add(new KeyValuePair<string, object>(c[6], txtDesc.Text));
                        values.Add(new KeyValuePair<string, object>("TOPPINGPICTURE", textBox82.Text));
                        break;
                    default:
                        values.Add(new KeyValuePair<string, object>(c[6], txtDesc.Text));
                        break;
                }

                string sql;
                if (isNew)
                {
                    // A new row goes after the highest order in listBox2: orders 0, 3 and 1 give
                    // 4, an empty list gives 0, and non-numeric entries are ignored.
                    int order = 0;
                    foreach (object o in listBox2.Items)
                    {
                        int v;
                        if (int.TryParse(o.ToString(), out v) && v >= order) order = v + 1;
                    }
                    values.Add(new KeyValuePair<string, object>(c[3], order));
                    // For a size, for example, this gives INSERT INTO TBLSIZE (SIZENAME,
                    // SIZECOLOUR, ...) VALUES (@p0, @p1, ...), with SIZEORDER as the last column.
                    sql = "INSERT INTO " + c[0] + " (" + string.Join(", ", values.Select(v => v.Key)) + ") VALUES (" + string.Join(", ", values.Select((v, n) => "@p" + n)) + ")";
                }
                else
                {
                    // The update leaves the order column alone, so the row keeps its place in the
                    // list.
                    sql = "UPDATE " + c[0] + " SET " + string.Join(", ", values.Select((v, n) => v.Key + "=@p" + n)) + " WHERE " + c[1] + "=@number";
                }
                var cmd = new NpgsqlCommand(sql, DatabaseManager.fbcon);
                for (int n = 0; n < values.Count; n++)
                    cmd.Parameters.AddWithValue("@p" + n, values[n].Value);
                // listBox4 holds the row numbers in step with lbItemList, giving the key of the
                // row being updated.
                if (!isNew)
                    cmd.Parameters.AddWithValue("@number", Convert.ToInt32(listBox4.Items[lbItemList.SelectedIndex]));
                cmd.ExecuteNonQuery();

                // For a new row, reselection points one past the current last index; an update
                // keeps the current row.
                tab1orderid = isNew ? lbItemList.Items.Count : lbItemList.SelectedIndex;
                ReloadList(sender, e);
                // Other tabs show this list too, so they are refreshed before the confirmation
                // appears.
                ReloadListUsers(sender, e);
                MessageBox.Show(" Details Updated");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button5_Click");
            }
        }

        /// <summary>
        /// Refreshes the tabs that show the list on screen, the same tabs button2_Click refreshes
        /// after a delete.
        /// </summary>
        private void ReloadListUsers(object sender, EventArgs e)
        {
            if (label3.Text == "0")
            {
                dressingcategoryassigning(sender, e);
                specialofferassigning();
            }
            else if (label3.Text == "2" || label3.Text == "3")
            {
                tabtoppingprice_load(sender, e);
                tabToppingPrice_4_load(sender, e);
                tabToppingPrice_2_load(sender, e);
            }
            else if (label3.Text == "4")
            {
                tabSpecialInstructionPrice_2_load(sender, e);
            }
            else if (label3.Text == "5")
            {
                dressingcategoryassigning(sender, e);
                tabToppingPrice_4_load(sender, e);
                tabToppingPrice_2_load(sender, e);
            }
            else if (label3.Text == "6")
            {
                dressingcategoryassigning(sender, e);
            }
            tab3pizza_load(sender, e);
        }

        /// <summary>Cancel: reloads the list on screen, which also ends New Data.</summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ReloadList(sender, e);
        }

        /// <summary>
        /// Closes the form; unsaved editor values are dropped.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Toggles the Active flag that Save writes (MMACTIVE, SIZEACTIVE).</summary>
        private void button17_Click(object sender, EventArgs e)
        {
            ShowActive(btnActive.BackColor != Color.Orange);
        }

        /// <summary>
        /// Keyboard entry for the name. button18, button61 and button5_Click_1 do the same for the
        /// description, second language and category description.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            var keyboard = new Keyboard(txtName.Text);
            keyboard.ShowDialog();
            txtName.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            var keyboard = new Keyboard(txtDesc.Text);
            keyboard.ShowDialog();
            txtDesc.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void button61_Click(object sender, EventArgs e)
        {
            var keyboard = new Keyboard(txtSecondLanguage.Text);
            keyboard.ShowDialog();
            txtSecondLanguage.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        /// <summary>Keyboard for the category description.</summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            var keyboard = new Keyboard(txtCatDescription.Text);
            keyboard.ShowDialog();
            txtCatDescription.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        /// <summary>Picture of a special instruction or dressing, picked as ENCbutton6_Click does.</summary>
        private void button82_Click(object sender, EventArgs e)
        {
            // Pictures are browsed from an Images folder in the application's base directory,
            // created if missing. The full chosen path is stored, and cancelling keeps the old
            // one.
            string dataDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Images\";
            if (!System.IO.Directory.Exists(dataDirectory))
            {
                System.IO.Directory.CreateDirectory(dataDirectory);
            }
            openFileDialog1.InitialDirectory = dataDirectory;
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                textBox82.Text = openFileDialog1.FileName;
            }
        }

        private void btnButtonForeColor_Click(object sender, EventArgs e)
        {
            Op4colorDialog1.FullOpen = true;
            if (Op4colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnButtonForeColor.ForeColor = Op4colorDialog1.Color;
                PreviewButton();
            }
        }

        /// <summary>Colour presets of the list editor: the chosen colour becomes the back colour.</summary>
        private void optColor_CheckedChanged(object sender, EventArgs e)
        {
            var option = (RadioButton)sender;
            // Unchecking the previous preset raises this event too, so only the newly checked
            // option applies its colour.
            if (!option.Checked) return;
            btnButtonColor1.BackColor = option.BackColor;
            btnButtonColor2.BackColor = option.BackColor;
            btnButtonColor3.BackColor = option.BackColor;
            PreviewButton();
        }

        /// <summary>Writes the editor's button style to every row of the list on screen.</summary>
        private void ApplyStyletoAllCategories()
        {
            // No WHERE clause, so every row of the table takes the text colour, size, corner,
            // colours and font. Names, orders and the other columns are left as they are.
            try
            {
                string[] c = ListColumns();
                if (c == null || !DatabaseManager.ConnectToDataBase()) return;
                var cmd = new NpgsqlCommand("UPDATE " + c[0] + " SET " + c[4] + "=@colour, " + c[7] + "=@width, " + c[8] + "=@height, " + c[9] + "=@corner, " + c[10] + "=@colour1, " + c[11] + "=@colour2, " + c[12] + "=@colour3, " + c[13] + "=@font", DatabaseManager.fbcon);
                cmd.Parameters.AddWithValue("@colour", ColorTranslator.ToHtml(btnButtonForeColor.ForeColor));
                cmd.Parameters.AddWithValue("@width", Convert.ToInt32(nudButtonWidth.Value));
                cmd.Parameters.AddWithValue("@height", Convert.ToInt32(nudButtonHeight.Value));
                cmd.Parameters.AddWithValue("@corner", Convert.ToInt32(nudButtonCorner.Value));
                cmd.Parameters.AddWithValue("@colour1", ColorTranslator.ToHtml(btnButtonColor1.BackColor));
                cmd.Parameters.AddWithValue("@colour2", ColorTranslator.ToHtml(btnButtonColor2.BackColor));
                cmd.Parameters.AddWithValue("@colour3", ColorTranslator.ToHtml(btnButtonColor3.BackColor));
                cmd.Parameters.AddWithValue("@font", Convert.ToInt32(nudTextSize.Value));
                cmd.ExecuteNonQuery();
                // Keeps the current row selected after the reload, or the first row when none is
                // selected.
                tab1orderid = Math.Max(lbItemList.SelectedIndex, 0);
                ReloadList(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ApplyStyletoAllCategories");
            }
        }

        #endregion
    }
}
