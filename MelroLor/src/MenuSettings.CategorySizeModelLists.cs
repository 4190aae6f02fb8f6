/*
 * Loads one of three kinds of record into a shared menu-settings editor: categories from
 * TBLMENUTYPE, sizes from TBLSIZE or models from TBLMODEL. It also binds lookup combo boxes and
 * draws preview buttons. Each loader clears the lists it uses and then appends one entry per
 * database row to every one of them, so a single index i names the same record in lbItemList,
 * listBox2, listBox4, buttonstyle and the rest. label3 records which kind is loaded: "1", "2" or
 * "3", or "7" when no sizes exist. tab1orderid holds the row to reselect and is reset to 0
 * whenever the kind changes. The preview methods copy the editor's current numeric and colour
 * values onto a sample ExButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using System.Data;

using System.Drawing.Imaging;
using System.Diagnostics;
using Newtonsoft.Json;
using Npgsql;
using RestSharp;

namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {

        /// <summary>
        /// Loads categories. The kitchen-screen combo is bound first, and then every parallel list
        /// is cleared before it is refilled. Each list is only ever appended to, so a list left
        /// uncleared would keep stale rows and shift its indices away from lbItemList.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {
            //Load data for Categories
            LoadKitchenScreens();
            // Category mode passes 2 here; the size loader passes 3 and the model loader passes 4.
            HihglightSelectedButton(2);
            lbItemList.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            listBox5.Items.Clear();
            lbCategoryList.Items.Clear();
            buttonstyle.Clear();

            pnlmenuoptions.Visible = false;
            listBox21.Items.Clear();
            listBox30.Items.Clear();

            KitchenPrinter2List.Clear();
            KitchenPrinter3List.Clear();
            KitchenPrinter4List.Clear();
            CategoryMainMenuList.Clear();
            CatLabelPrinterList.Clear();
            CatKitchenScreenList.Clear();
            CatDescList.Clear();
            CatWebList.Clear();

            listBox31.Items.Clear();
            listBox32.Items.Clear();
            listBox33.Items.Clear();
            cmbReportSection.Items.Clear();
            comboBox54id.Items.Clear();
            // "None" and "-1" go in at index 0 of both combos together, so index k of
            // cmbReportSection and index k of comboBox54id always describe the same report
            // section, with -1 standing beside "None".
            cmbReportSection.Items.Add("None");
            comboBox54id.Items.Add("-1");

            listBox38.Items.Clear();

            listBox22.Items.Clear();
            try
            {
                // Sections are added in SECTION_ORDER order, so that column decides the order
                // shown in the combo.
                string ReportTypesCheck = "SELECT a.SECTION_ID, a.SECTION_DESC FROM REPORT_SECTIONS a order by a.SECTION_ORDER";
                NpgsqlDataReader readerReportTypesCheck;

                // Each query calls ConnectToDataBase on its own. If this call fails, the report
                // combos keep only the None/-1 pair and the category query below still tries to
                // connect.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand commandReportTypesCheck = new NpgsqlCommand(ReportTypesCheck, DatabaseManager.fbcon);
                    readerReportTypesCheck = commandReportTypesCheck.ExecuteReader(System.Data.CommandBehavior.Default);

                    while (readerReportTypesCheck.Read())
                    {
                        string ID = readerReportTypesCheck[0].ToString();
                        string Desc = readerReportTypesCheck[1].ToString();
                        // A row is skipped when its id or description text is empty, and a null
                        // column also counts because DBNull converts to "". Both Adds sit inside
                        // the same test, which keeps the two combos index-aligned.
                        if (ID != "" && Desc != "")
                        {
                            cmbReportSection.Items.Add(Desc);
                            comboBox54id.Items.Add(ID);
                        }
                    }
                    readerReportTypesCheck.Close();
                }


                // PostgreSQL folds unquoted identifiers to lower case, so the DataTable columns
                // arrive as typenumber, typename and so on. The lookups below such as "TYPENUMBER"
                // or "Description" still resolve because DataTable column lookup falls back to a
                // case-insensitive match when there is no exact one.
                string tab1MenuTypes = "SELECT a.TYPENUMBER, a.TYPENAME, a.TYPEORDER,a.MMNUMBER, a.TYPECOLOUR, a.TYPESECONDLANG, MMKITCHENPRINTER,KITCHEN_PRINTER_2,KITCHEN_PRINTER_3,KITCHEN_PRINTER_4, MMREPORTSECTION, MMFOODDRINK, MMVATSETTINGS, YESNODRESSING, INC_HALF_OPTION,TYPEBUTTONWIDTH,TYPEBUTTONHEIGHT,TYPEBUTTONCORNER,TYPEBUTTONCOLOR1,TYPEBUTTONCOLOR2,TYPEBUTTONCOLOR3,BUTTONFONTSIZE,MMLABELPRINTER,KITCHEN_SCREEN,DESCRIPTION,FOR_WEB " +
                                        " FROM TBLMENUTYPE a order by a.TYPEORDER";

                DataTable dtTab1MenuTypes = new DataTable();
                NpgsqlDataReader readertab1MenuTypes;

                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand commandtab1MenuTypes = new NpgsqlCommand(tab1MenuTypes, DatabaseManager.fbcon);
                    readertab1MenuTypes = commandtab1MenuTypes.ExecuteReader(System.Data.CommandBehavior.Default);
                    // Load copies every row into the table, and the reader is closed straight
                    // after. Npgsql allows only one open reader per connection, and fbcon is
                    // reused by the next command.
                    dtTab1MenuTypes.Load(readertab1MenuTypes);
                    readertab1MenuTypes.Close();

                    // Each row appends exactly one entry to every list below, in TYPEORDER order,
                    // so entry i in any of them is the i-th category. Making any single Add
                    // conditional would misalign every later category across the lists.
                    for (int i = 0; i < dtTab1MenuTypes.Rows.Count; i++)
                    {
                        listBox4.Items.Add(dtTab1MenuTypes.Rows[i]["TYPENUMBER"].ToString());
                        lbItemList.Items.Add(dtTab1MenuTypes.Rows[i]["TYPENAME"].ToString());
                        listBox2.Items.Add(dtTab1MenuTypes.Rows[i]["TYPEORDER"].ToString());
                        // MMNUMBER is kept as text; a null value becomes "" because
                        // DBNull.ToString returns an empty string.
                        CategoryMainMenuList.Add(dtTab1MenuTypes.Rows[i]["MMNUMBER"].ToString());

                        // In category mode lbCategoryList holds the TYPECOLOUR text. The size and
                        // model loaders put their own colour column in the same list.
                        lbCategoryList.Items.Add(dtTab1MenuTypes.Rows[i]["TYPECOLOUR"].ToString());

                        ButtonStyle style;
                        style = new ButtonStyle();
                        // A null style column falls back to a width of 120, a height of 45, a
                        // corner of 5 and a font size of 12, with colours White, BurlyWood and
                        // Maroon. A stored colour such as "#8B0000" is parsed by
                        // ColorTranslator.FromHtml. Text that FromHtml cannot parse throws, which
                        // sends control to the catch with the lists only partly filled.
                        style.ButtonWidth = DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["TYPEBUTTONWIDTH"]) ? 120 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["TYPEBUTTONWIDTH"]);
                        style.ButtonHeight = DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["TYPEBUTTONHEIGHT"]) ? 45 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["TYPEBUTTONHEIGHT"]);
                        style.ButtonCorner = DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["TYPEBUTTONCORNER"]) ? 5 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["TYPEBUTTONCORNER"]);
                        style.ButtonFont = DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["BUTTONFONTSIZE"]) ? 12 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["BUTTONFONTSIZE"]);
                        style.Color1 = DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["TYPEBUTTONCOLOR1"]) ? Color.White : ColorTranslator.FromHtml(dtTab1MenuTypes.Rows[i]["TYPEBUTTONCOLOR1"].ToString());
                        style.Color2 = DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["TYPEBUTTONCOLOR2"]) ? Color.BurlyWood : ColorTranslator.FromHtml(dtTab1MenuTypes.Rows[i]["TYPEBUTTONCOLOR2"].ToString());
                        style.Color3 = DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["TYPEBUTTONCOLOR3"]) ? Color.Maroon : ColorTranslator.FromHtml(dtTab1MenuTypes.Rows[i]["TYPEBUTTONCOLOR3"].ToString());
                        buttonstyle.Add(style);

                        listBox21.Items.Add(dtTab1MenuTypes.Rows[i]["TYPESECONDLANG"].ToString());

                        // A null label-printer, kitchen-screen or printer 2–4 link is stored as 0.
                        // For screens, 0 matches the id of the "None" row that LoadKitchenScreens
                        // adds.
                        CatLabelPrinterList.Add((DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["MMLABELPRINTER"])) ? 0 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["MMLABELPRINTER"]));

                        CatKitchenScreenList.Add((DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["KITCHEN_SCREEN"])) ? 0 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["KITCHEN_SCREEN"]));

                        // The first kitchen printer, unlike printers 2–4, is kept as raw text in
                        // listBox30, so a null value there becomes "" rather than 0.
                        listBox30.Items.Add(dtTab1MenuTypes.Rows[i]["MMKITCHENPRINTER"].ToString());
                        KitchenPrinter2List.Add((DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["KITCHEN_PRINTER_2"])) ? 0 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["KITCHEN_PRINTER_2"]));
                        KitchenPrinter3List.Add((DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["KITCHEN_PRINTER_3"])) ? 0 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["KITCHEN_PRINTER_3"]));
                        KitchenPrinter4List.Add((DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["KITCHEN_PRINTER_4"])) ? 0 : Convert.ToInt32(dtTab1MenuTypes.Rows[i]["KITCHEN_PRINTER_4"]));

                        // Report section, food/drink, VAT, dressing and half-option values are
                        // stored as text, and each null becomes "".
                        listBox31.Items.Add(dtTab1MenuTypes.Rows[i]["MMREPORTSECTION"].ToString());
                        listBox32.Items.Add(dtTab1MenuTypes.Rows[i]["MMFOODDRINK"].ToString());
                        listBox33.Items.Add(dtTab1MenuTypes.Rows[i]["MMVATSETTINGS"].ToString());
                        listBox38.Items.Add(dtTab1MenuTypes.Rows[i]["YESNODRESSING"].ToString());
                        listBox22.Items.Add(dtTab1MenuTypes.Rows[i]["INC_HALF_OPTION"].ToString());
                        CatDescList.Add((DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["Description"])) ? "" : Convert.ToString(dtTab1MenuTypes.Rows[i]["Description"]));
                        // FOR_WEB is stored as Int16, with null becoming 0. A value outside the
                        // Int16 range makes Convert.ToInt16 throw OverflowException, which is
                        // caught below.
                        CatWebList.Add((DBNull.Value.Equals(dtTab1MenuTypes.Rows[i]["FOR_WEB"])) ? Convert.ToInt16(0) : Convert.ToInt16(dtTab1MenuTypes.Rows[i]["FOR_WEB"]));
                    }

                    // Category mode hides the size and model controls (label2, txtDesc, button18,
                    // btnActive). It shows both checkboxes, relabels chkHide as the half option,
                    // and shows the category settings and description panels.
                    label2.Visible = false;
                    label82.Visible = false;
                    button82.Visible = false;
                    textBox82.Visible = false;
                    txtDesc.Visible = false;
                    button18.Visible = false;

                    button1.Enabled = true;
                    button2.Enabled = true;
                    button1.BackColor = Color.Transparent;
                    button2.BackColor = Color.Transparent;
                    lbItemList.Enabled = true;
                    btnActive.Visible = false;
                    chkHide.Visible = true;
                    checkBox1.Visible = true;
                    chkHide.Text = "Include Half Option";
                    pnlmenuoptions.Visible = false;
                    pnlcatsettings.Visible = true;
                    pnlCatDesc.Visible = true;
                    // Switching into category mode from another kind resets tab1orderid to 0.
                    // Without the reset, a row index saved for sizes or models would be reused on
                    // the category list.
                    if (label3.Text != "1")
                    {
                        label3.Text = "1";
                        tab1orderid = 0;
                        if (lbItemList.Items.Count > 0)
                        {
                            lbItemList.SelectedIndex = 0;
                        }
                    }
                    // Reloading the same kind keeps tab1orderid, so with tab1orderid 3 and five
                    // categories, row 3 is reselected. The value must stay below Items.Count;
                    // otherwise setting SelectedIndex throws ArgumentOutOfRangeException, the
                    // catch logs it, and the enabling steps below are skipped.
                    if (lbItemList.Items.Count > 0)
                    {
                        if (tab1orderid != 0)
                        {
                            lbItemList.SelectedIndex = tab1orderid;
                        }
                        else
                        {
                            lbItemList.SelectedIndex = 0;
                        }

                        // With at least one category, the editing controls and the category combos
                        // are enabled and the action buttons are reset to a Transparent
                        // background.
                        txtName.Enabled = true;
                        txtDesc.Enabled = true;
                        txtSecondLanguage.Enabled = true;
                        button6.Enabled = true;
                        button2.Enabled = true;
                        button18.Enabled = true;
                        cmbKitchenPrinter1.Enabled = true;
                        cmbKitchenPrinter2.Enabled = true;
                        cmbKitchenPrinter3.Enabled = true;
                        cmbKitchenPrinter4.Enabled = true;
                        cmbReportSection.Enabled = true;
                        cmbFoodDrink.Enabled = true;
                        checkBox1.Enabled = true;
                        chkHide.Enabled = true;
                        cmbVATSettings.Enabled = true;

                        btnSave.Enabled = true;
                        button61.Enabled = true;
                        btnSave.BackColor = Color.Transparent;
                        button3.Enabled = true;
                        button3.BackColor = Color.Transparent;
                        btnSort.Enabled = true;
                        btnSort.BackColor = Color.Transparent;
                    }
                    else
                    {
                        // With no categories, the text boxes are emptied and the editing controls
                        // disabled. MistyRose marks the buttons that cannot be used.
                        btnSort.Enabled = false;
                        btnSort.BackColor = Color.MistyRose;
                        button3.Enabled = false;
                        button3.BackColor = Color.MistyRose;
                        txtName.Text = "";
                        txtDesc.Text = "";
                        txtSecondLanguage.Text = "";
                        btnUp.Enabled = false;
                        btnDown.Enabled = false;
                        txtName.Enabled = false;
                        txtDesc.Enabled = false;
                        txtSecondLanguage.Enabled = false;
                        button6.Enabled = false;
                        button2.Enabled = false;
                        button18.Enabled = false;
                        checkBox1.Enabled = false;
                        chkHide.Enabled = false;
                        cmbKitchenPrinter1.Enabled = false;
                        cmbReportSection.Enabled = false;
                        cmbFoodDrink.Enabled = false;
                        cmbVATSettings.Enabled = false;

                        btnSave.Enabled = false;
                        button61.Enabled = false;
                        button2.BackColor = Color.MistyRose;
                        btnSave.BackColor = Color.MistyRose;
                        btnUp.BackColor = Color.MistyRose;
                        btnDown.BackColor = Color.MistyRose;
                    }

                }
            }
            catch (Exception x)
            {
                // Any exception from a query, a conversion, colour parsing or the selection is
                // logged under this method's name. The controls are left in whatever state they
                // had reached.
                ErrorManager.WriteToErrorLog(x.Message, x.StackTrace, "button58_Click");
            }
        }

        /// <summary>
        /// Redraws btnPreview from the editor's current width, height, text size, fore colour, fill
        /// colour and corner values, labelled with the selected lbItemList entry. Nothing changes
        /// while no entry is selected (SelectedIndex -1).
        /// </summary>
        private void PreviewButton()
        {
            try
            {
                if (lbItemList.SelectedIndex >= 0)
                {
                    // Convert.ToInt32 on a decimal rounds to the nearest whole number with ties
                    // going to even, so 45.5 becomes 46 and 44.5 becomes 44.
                    btnPreview.Width = Convert.ToInt32(nudButtonWidth.Value);
                    btnPreview.Height = Convert.ToInt32(nudButtonHeight.Value);
                    btnPreview.Font = new Font("Arial", Convert.ToInt32(nudTextSize.Value));
                    btnPreview.ForeColor = btnButtonForeColor.ForeColor;
                    btnPreview.Text = lbItemList.SelectedItem.ToString();
                    // All three blend stops take btnButtonColor1's BackColor, so the preview shows
                    // that one colour.
                    btnPreview.ColorFillBlend.iColor = new Color[] { btnButtonColor1.BackColor, btnButtonColor1.BackColor, btnButtonColor1.BackColor };
                    // A new CornersProperty is built each time, its All set from the corner
                    // control, and the whole object is assigned to Corners.
                    ExButton.CornersProperty c = new ExButton.CornersProperty();
                    c.All = Convert.ToInt32(nudButtonCorner.Value);
                    btnPreview.Corners = c;

                }

            }
            catch (Exception ex)
            {
                // Errors from building the font or setting the preview properties are logged
                // rather than raised to the caller.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PreviewButton");
            }
        }

        /// <summary>
        /// Does the same as PreviewButton for the menu-button editor. It reads the nudMenu*
        /// controls and btnMenuButtonColor1, labels btnMenuPreview with the selected lbmenuitems
        /// entry, and does nothing while no entry is selected.
        /// </summary>
        private void PreviewMenuButton()
        {
            try
            {
                if (lbmenuitems.SelectedIndex >= 0)
                {
                    btnMenuPreview.Width = Convert.ToInt32(nudMenuButtonWidth.Value);
                    btnMenuPreview.Height = Convert.ToInt32(nudMenuButtonHeight.Value);
                    btnMenuPreview.Font = new Font("Arial", Convert.ToInt32(nudButtonTextSize.Value));
                    btnMenuPreview.ForeColor = btnMenuForeColor.ForeColor;
                    btnMenuPreview.Text = lbmenuitems.SelectedItem.ToString();
                    // As in PreviewButton, one colour fills all three blend stops, giving a solid
                    // fill.
                    btnMenuPreview.ColorFillBlend.iColor = new Color[] { btnMenuButtonColor1.BackColor, btnMenuButtonColor1.BackColor, btnMenuButtonColor1.BackColor };
                    ExButton.CornersProperty c = new ExButton.CornersProperty();
                    c.All = Convert.ToInt32(nudMenuButtonCorner.Value);
                    btnMenuPreview.Corners = c;
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Preview MenuButton");
            }
        }

        /// <summary>
        /// Binds cmbKitchenScreen to the screens with Status=1, plus a "None" row with id 0. If the
        /// connection fails, the combo keeps whatever source it had.
        /// </summary>
        private void LoadKitchenScreens()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dt = new DataTable();
                    NpgsqlDataAdapter sda = new NpgsqlDataAdapter(new NpgsqlCommand("SELECT a.SCREEN_ID, a.SCREEN_NAME FROM CHEFSCREEN AS a where a.Status=1", DatabaseManager.fbcon));
                    sda.Fill(dt);
                    // NewRow takes the schema the adapter created. Rows.Add appends, so in the
                    // unsorted default view "None" appears after the database screens.
                    DataRow dr = dt.NewRow();
                    dr["SCREEN_ID"] = 0;
                    dr["SCREEN_NAME"] = "None";
                    dt.Rows.Add(dr);

                    // DisplayMember and ValueMember are set before DataSource, so the names are
                    // already in place when the binding is attached.
                    cmbKitchenScreen.DisplayMember = "SCREEN_NAME";
                    cmbKitchenScreen.ValueMember = "SCREEN_ID";
                    cmbKitchenScreen.DataSource = dt.DefaultView;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadKitchenScreens");
            }
        }
        /// <summary>
        /// Binds every row of VAT_Settings to cmbLinkVat, showing NAME and using VAT_ID as the
        /// value. Unlike the screen loaders, no "None" row is added, so the combo offers only
        /// stored settings.
        /// </summary>
        private void LoadVATSettings()
        {
            try
            {
                DataTable vatSettings;
                if (DatabaseManager.ConnectToDataBase())
                {
                    vatSettings = new DataTable();
                    // SELECT * relies on the table having columns that resolve to NAME and VAT_ID,
                    // since those names are used for the bindings below.
                    NpgsqlDataAdapter vatSettingsAdapter = new NpgsqlDataAdapter(new NpgsqlCommand("SELECT * FROM VAT_Settings", DatabaseManager.fbcon));
                    vatSettingsAdapter.Fill(vatSettings);

                    cmbLinkVat.DisplayMember = "NAME";
                    cmbLinkVat.ValueMember = "VAT_ID";
                    cmbLinkVat.DataSource = vatSettings.DefaultView;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadVATSettings");
            }
        }

        /// <summary>
        /// Runs the same active-screen query as LoadKitchenScreens and adds the same "None" row
        /// with id 0, but binds cmbItemKitchScreen. Each combo gets its own DataTable, so the two
        /// keep independent views and selections.
        /// </summary>
        private void LoadKitchenItemScreens()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dt = new DataTable();
                    NpgsqlDataAdapter sda = new NpgsqlDataAdapter(new NpgsqlCommand("SELECT a.SCREEN_ID, a.SCREEN_NAME FROM CHEFSCREEN AS a where a.Status=1", DatabaseManager.fbcon));
                    sda.Fill(dt);
                    DataRow dr = dt.NewRow();
                    dr["SCREEN_ID"] = 0;
                    dr["SCREEN_NAME"] = "None";
                    dt.Rows.Add(dr);

                    cmbItemKitchScreen.DisplayMember = "SCREEN_NAME";
                    cmbItemKitchScreen.ValueMember = "SCREEN_ID";
                    cmbItemKitchScreen.DataSource = dt.DefaultView;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadKitchenItemScreens");
            }
        }
        /// <summary>
        /// Loads sizes into the shared editor. When the table has no rows, control is handed to
        /// button5_Click instead.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            //======================Load data for Size============================+
            HihglightSelectedButton(3);
            // Only the lists that sizes use are cleared here. Category-only lists such as the
            // printer lists and CatDescList keep their contents from an earlier category load.
            lbItemList.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            listBox5.Items.Clear();
            lbCategoryList.Items.Clear();

            pnlmenuoptions.Visible = false;
            listBox21.Items.Clear();
            buttonstyle.Clear();
            // SizeNumbers is rebuilt in step with lbItemList, one entry per size row.
            SizeNumbers.Clear();
            try
            {
                DataTable sizes = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Sizes come back in SIZEORDER order. The loop reads columns by position, so
                    // changing the order of the SELECT list changes which list each value lands
                    // in.
                    NpgsqlDataReader sizesReader = new NpgsqlCommand("SELECT a.SIZENUMBER, a.SIZENAME, a.SIZEACTIVE, a.SIZEORDER, a.SIZEDESC, a.SIZECOLOUR, a.SIZESECONDLANG, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE FROM TBLSIZE a order by a.SIZEORDER", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    sizes.Load(sizesReader);
                    sizesReader.Close();
                }

                // An empty result, including the case where the connection failed and sizes was
                // never filled, sets label3 to "7" and hands over to button5_Click. Nothing below
                // runs then.
                if (sizes.Rows.Count == 0)
                {
                    label3.Text = "7";
                    button5_Click(sender, e);
                }
                else
                {
                    for (int i = 0; i < sizes.Rows.Count; i++)
                    {
                        // SIZENUMBER goes through Convert.ToInt32, so a null value throws
                        // InvalidCastException and the load stops in the catch.
                        SizeNumbers.Add(Convert.ToInt32(sizes.Rows[i][0]));
                        lbItemList.Items.Add(sizes.Rows[i][1].ToString());
                        // Position 3 (SIZEORDER) goes to listBox2 and position 2 (SIZEACTIVE) to
                        // listBox3, not in SELECT order. In every mode listBox2 ends up holding
                        // the order value.
                        listBox2.Items.Add(sizes.Rows[i][3].ToString());
                        listBox3.Items.Add(sizes.Rows[i][2].ToString());
                        listBox4.Items.Add(sizes.Rows[i][0].ToString());
                        listBox5.Items.Add(sizes.Rows[i][4].ToString());
                        lbCategoryList.Items.Add(sizes.Rows[i][5].ToString());
                        listBox21.Items.Add(sizes.Rows[i][6].ToString());
                        ButtonStyle style;
                        style = new ButtonStyle();
                        // Null style columns take the same defaults as category buttons: 120 by
                        // 45, a corner of 5, font 12, White, BurlyWood and Maroon.
                        style.ButtonWidth = DBNull.Value.Equals(sizes.Rows[i]["BUTTONWIDTH"]) ? 120 : Convert.ToInt32(sizes.Rows[i]["BUTTONWIDTH"]);
                        style.ButtonHeight = DBNull.Value.Equals(sizes.Rows[i]["BUTTONHEIGHT"]) ? 45 : Convert.ToInt32(sizes.Rows[i]["BUTTONHEIGHT"]);
                        style.ButtonCorner = DBNull.Value.Equals(sizes.Rows[i]["BUTTONCORNER"]) ? 5 : Convert.ToInt32(sizes.Rows[i]["BUTTONCORNER"]);
                        style.ButtonFont = DBNull.Value.Equals(sizes.Rows[i]["BUTTONFONTSIZE"]) ? 12 : Convert.ToInt32(sizes.Rows[i]["BUTTONFONTSIZE"]);
                        style.Color1 = DBNull.Value.Equals(sizes.Rows[i]["BUTTONCOLOR1"]) ? Color.White : ColorTranslator.FromHtml(sizes.Rows[i]["BUTTONCOLOR1"].ToString());
                        style.Color2 = DBNull.Value.Equals(sizes.Rows[i]["BUTTONCOLOR2"]) ? Color.BurlyWood : ColorTranslator.FromHtml(sizes.Rows[i]["BUTTONCOLOR2"].ToString());
                        style.Color3 = DBNull.Value.Equals(sizes.Rows[i]["BUTTONCOLOR3"]) ? Color.Maroon : ColorTranslator.FromHtml(sizes.Rows[i]["BUTTONCOLOR3"].ToString());
                        buttonstyle.Add(style);
                    }

                    // Size mode shows the description box and the Active toggle, and hides the
                    // half-option checkboxes and both category panels.
                    label2.Visible = true;
                    label82.Visible = false;
                    button82.Visible = false;
                    textBox82.Visible = false;
                    txtDesc.Visible = true;
                    button18.Visible = true;
                    btnActive.Visible = true;
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button1.BackColor = Color.Transparent;
                    button2.BackColor = Color.Transparent;
                    lbItemList.Enabled = true;
                    btnActive.Text = "Active";
                    chkHide.Visible = false;
                    checkBox1.Visible = false;
                    pnlcatsettings.Visible = false;
                    pnlCatDesc.Visible = false;
                    pnlmenuoptions.Visible = false;
                    // The mode marker for sizes is "2". Arriving from another kind resets
                    // tab1orderid, for the same reason as in the category loader.
                    if (label3.Text != "2")
                    {
                        label3.Text = "2";
                        tab1orderid = 0;
                        if (lbItemList.Items.Count > 0)
                        {
                            lbItemList.SelectedIndex = 0;
                        }
                    }

                    // The reselect rule matches the category loader: tab1orderid is kept on a
                    // same-kind reload and must stay below the number of sizes.
                    if (lbItemList.Items.Count > 0)
                    {
                        if (tab1orderid != 0)
                        {
                            lbItemList.SelectedIndex = tab1orderid;
                        }
                        else
                        {
                            lbItemList.SelectedIndex = 0;
                        }

                        // With sizes loaded, editing is enabled, including the Active toggle that
                        // only size mode shows.
                        txtName.Enabled = true;
                        txtDesc.Enabled = true;
                        txtSecondLanguage.Enabled = true;
                        button6.Enabled = true;
                        button2.Enabled = true;
                        btnActive.Enabled = true;
                        button18.Enabled = true;
                        btnSave.Enabled = true;
                        button61.Enabled = true;
                        button2.BackColor = Color.Transparent;
                        btnSave.BackColor = Color.Transparent;
                        button3.Enabled = true;
                        button3.BackColor = Color.Transparent;
                        btnSort.Enabled = true;
                        btnSort.BackColor = Color.Transparent;
                    }
                    else
                    {
                        btnSort.Enabled = false;
                        btnSort.BackColor = Color.MistyRose;
                        button3.Enabled = false;
                        button3.BackColor = Color.MistyRose;
                        txtName.Text = "";
                        txtDesc.Text = "";
                        txtSecondLanguage.Text = "";
                        btnUp.Enabled = false;
                        btnDown.Enabled = false;
                        txtName.Enabled = false;
                        txtDesc.Enabled = false;
                        txtSecondLanguage.Enabled = false;
                        button6.Enabled = false;
                        button2.Enabled = false;
                        btnActive.Enabled = false;
                        button18.Enabled = false;
                        btnSave.Enabled = false;
                        button61.Enabled = false;
                        button2.BackColor = Color.MistyRose;
                        btnSave.BackColor = Color.MistyRose;
                        btnUp.BackColor = Color.MistyRose;
                        btnDown.BackColor = Color.MistyRose;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under this method's name, and the lists may be left partly
                // filled.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button10_Click");
            }
        }

        /// <summary>
        /// Loads models into the shared editor. There is no hand-over when the table is empty: with
        /// no rows or a failed connection, the loop adds nothing and the empty-list branch below
        /// disables editing.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            //=======================Load data for Model========================================
            HihglightSelectedButton(4);
            lbItemList.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
            listBox5.Items.Clear();
            lbCategoryList.Items.Clear();
            // listBox3 is cleared but never filled in model mode, because the model query has no
            // active column.
            listBox21.Items.Clear();
            pnlmenuoptions.Visible = false;
            buttonstyle.Clear();
            // ModelNumbers is rebuilt alongside lbItemList, one entry per model row.
            ModelNumbers.Clear();
            try
            {
                DataTable models = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Columns are read by position in the loop: 0 number, 1 name, 2 order, 3
                    // description, 4 colour, 5 second language.
                    NpgsqlDataReader modelsReader = new NpgsqlCommand("SELECT a.MODELNUMBER, a.MODELNAME, a.MODELORDER, a.MODELDESC, a.MODELCOLOUR, a.MODELSECONDLANG, a.BUTTONWIDTH, a.BUTTONHEIGHT, a.BUTTONCORNER, a.BUTTONCOLOR1, a.BUTTONCOLOR2, a.BUTTONCOLOR3, a.BUTTONFONTSIZE FROM TBLMODEL a order by a.MODELORDER", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    models.Load(modelsReader);
                    modelsReader.Close();
                }

                for (int i = 0; i < models.Rows.Count; i++)
                {
                    // A null MODELNUMBER makes Convert.ToInt32 throw InvalidCastException, which
                    // ends the load in the catch.
                    ModelNumbers.Add(Convert.ToInt32(models.Rows[i][0]));
                    lbItemList.Items.Add(models.Rows[i][1].ToString());
                    listBox2.Items.Add(models.Rows[i][2].ToString());
                    listBox4.Items.Add(models.Rows[i][0].ToString());
                    listBox5.Items.Add(models.Rows[i][3].ToString());
                    lbCategoryList.Items.Add(models.Rows[i][4].ToString());
                    listBox21.Items.Add(models.Rows[i][5].ToString());
                    ButtonStyle style;
                    style = new ButtonStyle();
                    // Null style columns take the same defaults as sizes and categories.
                    style.ButtonWidth = DBNull.Value.Equals(models.Rows[i]["BUTTONWIDTH"]) ? 120 : Convert.ToInt32(models.Rows[i]["BUTTONWIDTH"]);
                    style.ButtonHeight = DBNull.Value.Equals(models.Rows[i]["BUTTONHEIGHT"]) ? 45 : Convert.ToInt32(models.Rows[i]["BUTTONHEIGHT"]);
                    style.ButtonCorner = DBNull.Value.Equals(models.Rows[i]["BUTTONCORNER"]) ? 5 : Convert.ToInt32(models.Rows[i]["BUTTONCORNER"]);
                    style.ButtonFont = DBNull.Value.Equals(models.Rows[i]["BUTTONFONTSIZE"]) ? 12 : Convert.ToInt32(models.Rows[i]["BUTTONFONTSIZE"]);
                    style.Color1 = DBNull.Value.Equals(models.Rows[i]["BUTTONCOLOR1"]) ? Color.White : ColorTranslator.FromHtml(models.Rows[i]["BUTTONCOLOR1"].ToString());
                    style.Color2 = DBNull.Value.Equals(models.Rows[i]["BUTTONCOLOR2"]) ? Color.BurlyWood : ColorTranslator.FromHtml(models.Rows[i]["BUTTONCOLOR2"].ToString());
                    style.Color3 = DBNull.Value.Equals(models.Rows[i]["BUTTONCOLOR3"]) ? Color.Maroon : ColorTranslator.FromHtml(models.Rows[i]["BUTTONCOLOR3"].ToString());
                    buttonstyle.Add(style);
                }

                label2.Visible = true;
                label82.Visible = false;
                button82.Visible = false;
                textBox82.Visible = false;
                txtDesc.Visible = true;
                button18.Visible = true;
                // Model mode hides the Active toggle, even though the branch below sets it
                // enabled.
                btnActive.Visible = false;
                button1.Enabled = true;
                button2.Enabled = true;
                button1.BackColor = Color.Transparent;
                button2.BackColor = Color.Transparent;
                lbItemList.Enabled = true;
                chkHide.Visible = false;
                checkBox1.Visible = false;
                pnlcatsettings.Visible = false;
                pnlCatDesc.Visible = false;
                pnlmenuoptions.Visible = false;
                // The mode marker for models is "3". Switching into this mode resets tab1orderid
                // so that an index from another kind is not reused.
                if (label3.Text != "3")
                {
                    label3.Text = "3";
                    tab1orderid = 0;
                    if (lbItemList.Items.Count > 0)
                    {
                        lbItemList.SelectedIndex = 0;
                    }
                }
                // A same-kind reload reselects tab1orderid, which must be less than the number of
                // models or the SelectedIndex setter throws into the catch.
                if (lbItemList.Items.Count > 0)
                {
                    if (tab1orderid != 0)
                    {
                        lbItemList.SelectedIndex = tab1orderid;
                    }
                    else
                    {
                        lbItemList.SelectedIndex = 0;
                    }

                    txtName.Enabled = true;
                    txtDesc.Enabled = true;
                    txtSecondLanguage.Enabled = true;
                    button6.Enabled = true;
                    button2.Enabled = true;
                    btnActive.Enabled = true;
                    button18.Enabled = true;
                    button61.Enabled = true;
                    btnSave.Enabled = true;
                    button61.Enabled = true;
                    btnSave.BackColor = Color.Transparent;
                    button2.BackColor = Color.Transparent;
                    button3.Enabled = true;
                    button3.BackColor = Color.Transparent;
                    btnSort.Enabled = true;
                    btnSort.BackColor = Color.Transparent;
                }
                else
                {
                    // With no models, the text boxes are cleared and every editing and sort button
                    // is disabled and tinted MistyRose.
                    btnSort.Enabled = false;
                    btnSort.BackColor = Color.MistyRose;
                    button3.Enabled = false;
                    button3.BackColor = Color.MistyRose;
                    txtName.Text = "";
                    txtDesc.Text = "";
                    txtSecondLanguage.Text = "";
                    btnUp.Enabled = false;
                    btnDown.Enabled = false;
                    txtName.Enabled = false;
                    txtDesc.Enabled = false;
                    txtSecondLanguage.Enabled = false;
                    button6.Enabled = false;
                    button2.Enabled = false;
                    btnActive.Enabled = false;
                    button61.Enabled = false;
                    button18.Enabled = false;
                    btnSave.Enabled = false;
                    button61.Enabled = false;
                    btnUp.BackColor = Color.MistyRose;
                    btnDown.BackColor = Color.MistyRose;
                    button2.BackColor = Color.MistyRose;
                    btnSave.BackColor = Color.MistyRose;
                }
            }
            catch (Exception ex)
            {
                // Failures from the query, conversions or selection are logged under this method's
                // name.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button11_Click");
            }
        }
    }
}
