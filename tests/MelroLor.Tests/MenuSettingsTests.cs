/*
 * Drives the Menu Setup form end to end against a real test database. Each test seeds rows with
 * raw SQL, opens the form, clicks and types into its controls, and answers the message boxes it
 * raises. It then reads the tables back with the queries the main window and offer screen use.
 * xUnit builds a new instance for every test, so the constructor resets the menu tables before
 * each one and Dispose closes leftover MenuSettings windows afterwards. The helpers wrap the Ui
 * helpers and pump the message loop, so click and tab-change handlers have run before the next
 * assertion.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelroLor.Forms;
using MelroLor.SharedObjects;
using Xunit;

namespace MelroLor.Tests
{
    /// <summary>
    /// "Menu Setup" as TalvavioSetUp opens it (new MenuSettings().Show()), on the seeded menu
    /// tables; what it saves is read back the way the main window and the offer screen read it.
    /// </summary>
    public class MenuSettingsTests : IDisposable
    {
        /// <summary>
        /// Runs before every test. RESTART IDENTITY restarts numbering, so the seeded main menu,
        /// 'None' size and 'None' model each get number 1. Tests rely on this: a first added size
        /// is number 2, and the first menu item or offer is number 1.
        /// </summary>
        public MenuSettingsTests()
        {
            // TBLSUBMENU, STOCK and TBLMENUSTOCK are not in this list, so the tests that use them
            // truncate them themselves.
            TestDatabase.Run("TRUNCATE TBLMAINMENUS, TBLMENUTYPE, TBLSIZE, TBLMODEL, TBLSTYLE, TBLTOPPING, TBLTOPPINGCAT, TBLTOPPINGPRICE, TBLTOPPINGCATACTIVETOPPING, " +
                "TBLMENU, TBLPRICE, TBLMAINMENUACTIVEMENU, TBLMENUACTIVETOPPING, TBLMENUACTIVETOPPINGCAT, TBLSPECIALOFFER, TBLSPOFFERDETAILS, TBLSPOFFERACTIVEMAINMENU RESTART IDENTITY;" +
                "INSERT INTO TBLMAINMENUS (MMNAME, MMACTIVE, MMORDER, MMHIDE, INC_DELIVERY, INC_COLLECTION, INC_TAKEAWAY, INC_EATIN) VALUES ('MAIN MENU', 1, 1, 0, 1, 1, 1, 1);" +
                "INSERT INTO TBLSIZE (SIZENAME, SIZEACTIVE, SIZEORDER, SIZEDESC, DEFPRICE) VALUES ('None', 1, 0, 'None', 0);" +
                "INSERT INTO TBLMODEL (MODELNAME, MODELORDER, MODELDESC) VALUES ('None', 0, 'None')");
        }

        public void Dispose()
        {
            // ToList copies the matching forms first, because closing a form removes it from
            // Application.OpenForms, and changing that collection while enumerating it would
            // throw.
            foreach (Form form in Application.OpenForms.Cast<Form>().OfType<MenuSettings>().ToList()) form.Close();
        }

        private static MenuSettings Open()
        {
            // Mirrors how the application opens the form. Callers dispose the returned form with a
            // using block.
            var form = new MenuSettings();
            Ui.Show(form);
            return form;
        }

        private static DataTable Select(string sql)
        {
            return DatabaseManager.ExecuteSelectStatement(sql);
        }

        private static object Scalar(string sql)
        {
            // Single throws unless the query returns exactly one row, so every Scalar call also
            // asserts the row count. The value comes back as object, which is why callers convert
            // it before comparing.
            return Select(sql).Rows.Cast<DataRow>().Single()[0];
        }

        internal static Button ButtonIn(Control form, string panel, string text)
        {
            // Every child of the panel is cast to Button, so any other kind of control in the
            // panel would throw. Single requires exactly one button with that text.
            return Ui.Find<Panel>(form, panel).Controls.Cast<Button>().Single(b => b.Text == text);
        }

        /// <summary>Clicks one of the buttons a panel builds from the database (as Ui.Click does).</summary>
        internal static void Press(Button button)
        {
            // Calls the protected OnClick through reflection. Button.PerformClick does nothing
            // unless the button can be selected, which a button on a hidden tab page cannot.
            // DoEvents then handles the messages the click handler posted.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        internal static void ShowTab(Form form, string tabControl, string page)
        {
            // TabPages[page] looks up the page by its Name key. Tests call this before touching
            // the panels on that page.
            var tabs = Ui.Find<TabControl>(form, tabControl);
            tabs.SelectedTab = tabs.TabPages[page];
            Application.DoEvents();
        }

        private static void SaveList(MenuSettings form)
        {
            // AnswerDialogs returns the text of each message box it answered, in order. A save
            // must raise exactly one box, " Details Updated", with its leading space.
            Assert.Equal(new[] { " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "btnSave")));
        }

        /// <summary>
        /// Each row pairs a list button with its table and name column. The second-language column
        /// comes from replacing NAME with SECONDLANG, e.g. TYPENAME gives TYPESECONDLANG and MMNAME
        /// gives MMSECONDLANG.
        /// </summary>
        [Theory]
        [InlineData("btnMultiMenu", "TBLMAINMENUS", "MMNAME")]
        [InlineData("btnCategory", "TBLMENUTYPE", "TYPENAME")]
        [InlineData("btnSize", "TBLSIZE", "SIZENAME")]
        [InlineData("btnModel", "TBLMODEL", "MODELNAME")]
        [InlineData("btnSpecialInstructions", "TBLSTYLE", "STYLENAME")]
        [InlineData("btnDressing", "TBLTOPPING", "TOPPINGNAME")]
        [InlineData("btnDressingCategory", "TBLTOPPINGCAT", "TOPPINGCATNAME")]
        public void EachListIsAddedChangedAndDeleted(string listButton, string table, string nameColumn)
        {
            TestDatabase.Connect();
            // Deleting a main menu needs the multi-menu licence.
            Settings.MultiMenuAllowed = true;
            using (MenuSettings form = Open())
            {
                // The list button fills lbItemList from that table. before records what the seed
                // leaves there, so the counts below hold for lists that start empty and for lists
                // holding a seeded 'None' row.
                Ui.Click(form, listButton);
                var list = Ui.Find<ListBox>(form, "lbItemList");
                int before = list.Items.Count;

                // button1 starts a new entry; the first save inserts it, grows the list by one and
                // selects the new name.
                Ui.Click(form, "button1");
                Ui.Find<TextBox>(form, "txtName").Text = "Harbour";
                Ui.Find<TextBox>(form, "txtSecondLanguage").Text = "Liman";
                SaveList(form);
                Assert.Equal(before + 1, list.Items.Count);
                Assert.Equal("Harbour", list.SelectedItem);
                Assert.Equal("Liman", Scalar($"SELECT {nameColumn.Replace("NAME", "SECONDLANG")} FROM {table} WHERE {nameColumn} = 'Harbour'"));

                // With the entry still selected, the second save updates the same row. The count
                // stays at before + 1 and exactly one row carries the new name.
                Ui.Find<TextBox>(form, "txtName").Text = "Harbour Grill";
                SaveList(form);
                Assert.Equal(before + 1, list.Items.Count);
                Assert.Equal(1L, Convert.ToInt64(Scalar($"SELECT count(*) FROM {table} WHERE {nameColumn} = 'Harbour Grill'")));

                Assert.Equal("Harbour Grill", list.SelectedItem);
                // The delete's dialogs are answered but not checked. LIKE 'Harbour%' matches both
                // the first and the renamed name, so neither an inserted nor an updated row may
                // remain.
                Ui.AnswerDialogs(() => Ui.Click(form, "button2"));
                Assert.Equal(0L, Convert.ToInt64(Scalar($"SELECT count(*) FROM {table} WHERE {nameColumn} LIKE 'Harbour%'")));
                Assert.Equal(before, list.Items.Count);
            }
        }

        [Fact]
        public void ReloadedMenusShowTheirOwnOrderTypes()
        {
            // BAR becomes main menu 2, ordered after MAIN MENU. It defaults to EATIN and includes
            // takeaway and eat-in but not delivery or collection.
            TestDatabase.Run("INSERT INTO TBLMAINMENUS (MMNAME, MMACTIVE, MMORDER, MMHIDE, DEFAULT_ORDER_TYPE, INC_DELIVERY, INC_COLLECTION, INC_TAKEAWAY, INC_EATIN) VALUES ('BAR', 1, 2, 0, 'EATIN', 0, 0, 1, 1)");
            using (MenuSettings form = Open())
            {
                var list = Ui.Find<ListBox>(form, "lbItemList");
                // Index 1 is BAR; selecting it loads BAR's stored values into the detail controls.
                list.SelectedIndex = 1;
                Assert.Equal("EATIN", Ui.Find<ComboBox>(form, "cmbmenudefaultordertype").SelectedItem);
                Ui.Find<CheckBox>(form, "chkinceatin").Checked = false;
                SaveList(form);

                // Selecting away and back reloads BAR from the saved row, so the checkboxes show
                // stored values rather than leftover control state. Takeaway still being checked
                // shows the save kept the other flags.
                list.SelectedIndex = 0;
                list.SelectedIndex = 1;
                Assert.False(Ui.Find<CheckBox>(form, "chkinceatin").Checked);
                Assert.True(Ui.Find<CheckBox>(form, "chkinctakeaway").Checked);
            }
            // Read after the form is disposed, confirming the database row itself changed.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT INC_EATIN FROM TBLMAINMENUS WHERE MMNAME = 'BAR'")));
        }

        [Fact]
        public void MenuItemIsDefinedWithItsPricesAndDressings()
        {
            // Large becomes size 2 with default price 9.5. Cheese and Olives become dressings 1
            // and 2. Category 1 holds '1AQ2', the value the category screen writes once both
            // dressings are in it.
            TestDatabase.Run("INSERT INTO TBLMENUTYPE (TYPENAME, TYPEORDER, MMNUMBER, MMVATSETTINGS) VALUES ('Pizzas', 1, 1, 0);" +
                "INSERT INTO TBLSIZE (SIZENAME, SIZEACTIVE, SIZEORDER, SIZEDESC, DEFPRICE) VALUES ('Large', 1, 1, '12 inch', 9.5);" +
                "INSERT INTO TBLTOPPING (TOPPINGNAME, TOPPINGORDER) VALUES ('Cheese', 1), ('Olives', 2);" +
                "INSERT INTO TBLTOPPINGCAT (TOPPINGCATNAME, TOPPINGCATORDER) VALUES ('Toppings', 1);" +
                "INSERT INTO TBLTOPPINGCATACTIVETOPPING (TOPPINGCATNUMBER, TCATITEMS) VALUES (1, '1AQ2')");
            using (MenuSettings form = Open())
            {
                ShowTab(form, "tabControl1", "tabPage11");
                // The only category shows orange, the colour these panels give a chosen entry;
                // Lavender marks one not chosen.
                Assert.Equal(Color.Orange, ButtonIn(form, "panel21", "Pizzas").BackColor);
                // button29 starts a new item in the orange category.
                Ui.Click(form, "button29");
                Ui.Find<TextBox>(form, "txtFoodTitle").Text = "Margherita";
                Ui.Find<TextBox>(form, "txtMenuAbbriviation").Text = "Marg";
                Ui.Find<NumericUpDown>(form, "nudFreeTopping").Value = 2;
                // Letters typed on the free-dressing keyboard leave the count as it was.
                SharedFormsTests.WithDialogs(() => Ui.Click(form, "button26"), keyboard => { Ui.Click(keyboard, "btnA"); Ui.Click(keyboard, "btnOK"); });
                Assert.Equal(2, Ui.Find<NumericUpDown>(form, "nudFreeTopping").Value);
                // button36 saves; saving a new item raises exactly one confirmation.
                Assert.Equal(new[] { " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "button36")));
                Assert.Equal("Margherita", Ui.Find<ListBox>(form, "lbmenuitems").SelectedItem);
                // The only item can be moved neither up nor down.
                Ui.Click(form, "button41");
                Ui.Click(form, "button40");
                Assert.Equal("Margherita", Ui.Find<ListBox>(form, "lbmenuitems").SelectedItem);

                ShowTab(form, "tabControl2", "tabPage15");
                // Prices: the item starts on the 'None' size; the Large size adds a row at its default price.
                Press(ButtonIn(form, "pnlavailablesizes", "Large"));
                Press(ButtonIn(form, "pnlavailablesizes", "None"));
                var prices = Ui.Find<DataGridView>(form, "dgvPrices");
                Assert.Equal(new[] { "Large" }, prices.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                // Column 3 is the Large default of 9.5 shown to two places. Columns 4 and 5 become
                // TAKEAWAY_PRICE and EATIN_PRICE in the price query at the end.
                Assert.Equal("9.50", prices[3, 0].Value);
                prices[4, 0].Value = "9.00";
                prices[5, 0].Value = "10.50";

                ShowTab(form, "tabControl2", "tabPage19");
                // Dressings: the category's dressings become the item's; Cheese is chosen as included.
                Press(ButtonIn(form, "panel28", "Toppings"));
                ShowTab(form, "tabControl2", "tabPage13");
                // Cheese is picked in panel16, and button39 moves it into panel17, the included
                // list.
                Press(ButtonIn(form, "panel16", "Cheese"));
                Ui.Click(form, "button39");
                Assert.Equal(new[] { "Cheese" }, Ui.Find<Panel>(form, "panel17").Controls.Cast<Control>().Select(c => c.Text));

                // Saving a changed item reloads it without a message.
                Assert.Empty(Ui.AnswerDialogs(() => Ui.Click(form, "button36")));
                // The reloaded grid still shows the typed eat-in price, so the cell edits were
                // committed by the save.
                Assert.Equal("10.50", Ui.Find<DataGridView>(form, "dgvPrices")[5, 0].Value);
            }

            // The main window's item query (MainPage.6) and its price query.
            DataRow item = Select("SELECT a.MENUNUMBER, a.NAME, a.TOPPING, a.TOPPINGDETAILS, a.MMVATSETTINGS, c.MATITEMS FROM TBLMENUTYPE b, TBLMENU a LEFT JOIN TBLMENUACTIVETOPPING c ON a.MENUNUMBER = c.MENUNUMBER WHERE a.TYPENUMBER = b.TYPENUMBER AND a.HIDE = 0 AND a.TYPENUMBER = 1 ORDER BY a.MENUORDER").Rows.Cast<DataRow>().Single();
            // TOPPING stores the free-dressing count of 2, which the keyboard letter did not
            // change. TOPPINGDETAILS is the value written for Cheese alone as included.
            Assert.Equal("Margherita", item["NAME"]);
            Assert.Equal(2, Convert.ToInt32(item["TOPPING"]));
            Assert.Equal("AQ1", item["TOPPINGDETAILS"]);
            // MATITEMS equals the category's TCATITEMS, so choosing the category copied its whole
            // list to the item.
            Assert.Equal("1AQ2", item["MATITEMS"]);
            // Main menu 1's active list holds "1", the identity of the first TBLMENU row.
            Assert.Equal("1", Scalar("SELECT MMAMITEMS FROM TBLMAINMENUACTIVEMENU WHERE MMNUMBER = " + item["MENUNUMBER"]));
            DataRow price = Select("SELECT PRICENUMBER, SIZENUMBER, MODELNUMBER, PRICE, TAKEAWAY_PRICE, EATIN_PRICE FROM TBLPRICE WHERE MENUNUMBER = " + item["MENUNUMBER"]).Rows.Cast<DataRow>().Single();
            // Size 2 is Large, because the constructor's 'None' took 1; model 1 is the seeded
            // 'None' model.
            Assert.Equal(2, Convert.ToInt32(price["SIZENUMBER"]));
            Assert.Equal(1, Convert.ToInt32(price["MODELNUMBER"]));
            // PRICE comes from Large's DEFPRICE of 9.5; the other two come from grid columns 4 and
            // 5.
            Assert.Equal(new[] { 9.5m, 9m, 10.5m }, new[] { price["PRICE"], price["TAKEAWAY_PRICE"], price["EATIN_PRICE"] }.Select(Convert.ToDecimal));
        }

        [Fact]
        public void DressingAndSpecialInstructionPricesAreSet()
        {
            // Large has no DEFPRICE here, so only dressing and style prices are under test.
            TestDatabase.Run("INSERT INTO TBLSIZE (SIZENAME, SIZEACTIVE, SIZEORDER, SIZEDESC) VALUES ('Large', 1, 1, '12 inch');" +
                "INSERT INTO TBLTOPPING (TOPPINGNAME, TOPPINGORDER) VALUES ('Cheese', 1), ('Olives', 2);" +
                "INSERT INTO TBLTOPPINGCAT (TOPPINGCATNAME, TOPPINGCATORDER) VALUES ('Toppings', 1);" +
                "INSERT INTO TBLTOPPINGCATACTIVETOPPING (TOPPINGCATNUMBER, TCATITEMS) VALUES (1, '1AQ2');" +
                "INSERT INTO TBLSTYLE (STYLENAME, STYLEORDER) VALUES ('No Onion', 1), ('Extra Hot', 2)");
            using (MenuSettings form = Open())
            {
                ShowTab(form, "tabControl1", "tabPage16");
                var defaults = Ui.Find<DataGridView>(form, "dgvDressingPrices");
                // The default grid lists every size by SIZEORDER: None (0), then Large (1). Row 1,
                // column 2 is Large's default dressing price.
                Assert.Equal(new[] { "None", "Large" }, defaults.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                defaults[2, 1].Value = "1.20";
                // button43 saves the defaults for all dressings.
                Assert.Equal(new[] { " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "button43")));

                // Selecting Olives loads its own per-size prices, which start from the default of
                // 1.20 just saved.
                Press(ButtonIn(form, "pnlDressingItems", "Olives"));
                var prices = Ui.Find<DataGridView>(form, "dgvdressingprice2");
                Assert.Equal("1.20", prices[2, 1].Value);
                prices[2, 1].Value = "1.50";
                // button44 saves the override for Olives only.
                Assert.Equal(new[] { " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "button44")));

                ShowTab(form, "tabControl1", "tabPage17");
                // numericUpDown5 is the default special-instruction price, saved by button60.
                Ui.Find<NumericUpDown>(form, "numericUpDown5").Value = 0.3m;
                Assert.Equal(new[] { " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "button60")));
                Press(ButtonIn(form, "panel26", "Extra Hot"));
                // Extra Hot shows the default of 0.3 before its own value is set.
                Assert.Equal(0.3m, Ui.Find<NumericUpDown>(form, "numericUpDown6").Value);
                Ui.Find<NumericUpDown>(form, "numericUpDown6").Value = 0.8m;
                Assert.Equal(new[] { " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "button62")));
            }

            // The dressing screen's price query, per size and dressing.
            Func<int, decimal> largePrice = topping => Convert.ToDecimal(Scalar($"SELECT a.PRICE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=2 and a.TOPPINGNUMBER={topping}"));
            // Cheese was never edited on its own yet holds 1.2, so the default save wrote a row
            // for each dressing. Scalar's Single proves there is exactly one row per size and
            // dressing.
            Assert.Equal(1.2m, largePrice(1));
            Assert.Equal(1.5m, largePrice(2));
            // Olives at the 'None' size keeps 0, since only the Large default was typed.
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT a.PRICE FROM TBLTOPPINGPRICE AS a where a.SIZENUMBER=1 and a.TOPPINGNUMBER=2")));
            // No Onion keeps the default of 0.3 and Extra Hot its override of 0.8, so the default
            // save reached every style.
            Assert.Equal(new[] { 0.3m, 0.8m }, Select("SELECT STYLEPRICE FROM TBLSTYLE ORDER BY STYLEORDER").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        internal static void Next(MenuSettings form, string button, string page)
        {
            Ui.Click(form, button);
            // Checks the wizard page by its Name after each button.
            Assert.Equal(page, Ui.Find<TabControl>(form, "tbOffers").SelectedTab.Name);
        }

        [Fact]
        public void SpecialOfferIsDefinedWithItsItemsAndDaysChangedAndDeleted()
        {
            // Margherita becomes menu 1 in Pizzas, with one price at Large (size 2, model 1).
            TestDatabase.Run("INSERT INTO TBLMENUTYPE (TYPENAME, TYPEORDER, MMNUMBER) VALUES ('Pizzas', 1, 1);" +
                "INSERT INTO TBLSIZE (SIZENAME, SIZEACTIVE, SIZEORDER, SIZEDESC) VALUES ('Large', 1, 1, '12 inch');" +
                "INSERT INTO TBLMENU (NAME, TYPENUMBER, TOPPING, MENUORDER, HIDE) VALUES ('Margherita', 1, 0, 1, 0);" +
                "INSERT INTO TBLPRICE (STYLENUMBER, MENUNUMBER, MODELNUMBER, SIZENUMBER, PRICE) VALUES (0, 1, 1, 2, 9.5)");
            using (MenuSettings form = Open())
            {
                ShowTab(form, "tabControl1", "tabPage1");
                Next(form, "btnNewOffer", "taboffertype");
                Ui.Find<TextBox>(form, "txtOfferName").Text = "Pizza Deal";
                Ui.Find<NumericUpDown>(form, "nudPriceValue").Value = 12.99m;

                Next(form, "btnOfferTypeNext", "tabofferoptions");
                Ui.Find<CheckBox>(form, "chkEatIn").Checked = false;
                Ui.Click(form, "button54");                       // not on Sundays
                Ui.Find<CheckBox>(form, "chkActiveHours").Checked = true;
                // The stored hours come back as 11:00 to 22:00, so 10 with the PM button is saved
                // as hour 22.
                Ui.Find<NumericUpDown>(form, "numericUpDown2").Value = 11;
                Ui.Find<NumericUpDown>(form, "numericUpDown9").Value = 10;
                Ui.Click(form, "button81");                       // 10 PM

                Next(form, "button20", "tabofferdetail");
                // First offer line: two Margherita at Large.
                Press(ButtonIn(form, "panel42", "Margherita"));
                Press(ButtonIn(form, "panel44", "Large"));
                Ui.Find<NumericUpDown>(form, "nudofferitemqty").Value = 2;
                Ui.Click(form, "btnAddOfferItem");
                // Second line: one of any Pizzas item, with the OR flag set.
                Press(ButtonIn(form, "panel42", "Any Pizzas"));
                Ui.Find<NumericUpDown>(form, "nudofferitemqty").Value = 1;
                Ui.Find<CheckBox>(form, "chkORStatus").Checked = true;
                Ui.Click(form, "btnAddOfferItem");

                Next(form, "button103", "tabofferextraoptions");
                // On the extra-options page, the main menu and the category are already chosen.
                Assert.Equal(Color.Orange, ButtonIn(form, "panel89", "MAIN MENU").BackColor);
                Assert.Equal(Color.Orange, ButtonIn(form, "panel49", "Pizzas").BackColor);
                Next(form, "button99", "tabofferconfirmation");
                // button91 saves, and the wizard returns to the offer list.
                Assert.Equal(new[] { " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "button91")));
                Assert.Equal("tabofferlist", Ui.Find<TabControl>(form, "tbOffers").SelectedTab.Name);
                Assert.Equal(new[] { "Pizza Deal" }, Ui.Find<ListBox>(form, "lbOffersList").Items.Cast<string>());

                // The main window's offer reads (MainPage.3 LoadOfferCategories, MainPage.4 LoadTodayOffersDetail).
                Assert.Contains("1", Scalar("SELECT a.SPOFFERITEMS FROM TBLSPOFFERACTIVEMAINMENU a WHERE a.MMNUMBER = 1").ToString());
                DataRow offer = Select("SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERPRICE, a.SPECIALOFFERTYPE, a.SPECIALOFFERDELIVERY, a.SPECIALOFFERTAKEAWAY, a.SPECIALOFFEREATINSIDE, a.SPECIALOFFERDAYS, a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERDATESTATUS, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERCOLLECTION, a.SPECIALOFFERLABELPRINT FROM TBLSPECIALOFFER a order by a.SPECIALOFFERORDER").Rows.Cast<DataRow>().Single();
                Assert.Equal("Pizza Deal", offer["SPECIALOFFERNAME"]);
                Assert.Equal(12.99m, offer["SPECIALOFFERPRICE"]);
                // Expected values pair with column names by position. EATINSIDE is 0 from the
                // cleared chkEatIn box and HOURSSTATUS is 1 from chkActiveHours. DATESTATUS and
                // LABELPRINT were not touched and stay 0.
                Assert.Equal(new[] { 1, 1, 1, 0, 1, 1, 0, 1, 0 }, new[] { "SPECIALOFFERTYPE", "SPECIALOFFERDELIVERY", "SPECIALOFFERTAKEAWAY", "SPECIALOFFEREATINSIDE", "SPECIALOFFERCOLLECTION", "SPECIALOFFERHOURSSTATUS", "SPECIALOFFERDATESTATUS", "SPECIALOFFERMENUTYPE", "SPECIALOFFERLABELPRINT" }.Select(c => Convert.ToInt32(offer[c])));
                // The days string expected after button54 was pressed once.
                Assert.Equal("0111111", offer["SPECIALOFFERDAYS"]);
                Assert.Equal(new TimeSpan(11, 0, 0), Convert.ToDateTime(offer["SPECIALOFFERHOURSFRM"]).TimeOfDay);
                Assert.Equal(new TimeSpan(22, 0, 0), Convert.ToDateTime(offer["SPECIALOFFERHOURSTO"]).TimeOfDay);
                // Joins each detail row's columns, minus SPDTLSNUMBER, with commas, and the rows
                // with " | " in number order.
                Func<string> details = () => string.Join(" | ", Select("SELECT a.SPDTLSNUMBER, a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS,  a.TYPE,a.SPDTLSLABELPRINTER FROM TBLSPOFFERDETAILS AS a where A.SPECIALOFFERNUMBER=1 order by a.SPDTLSNUMBER")
                    .Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Skip(1))));
                // First row: quantity 2, menu 1, size 2, model -1, free dressing 0, OR 0, type 1,
                // label printer 0. The "Any Pizzas" row stores -1 for menu, size and model, with
                // OR 1.
                Assert.Equal("2,1,2,-1,0,0,1,0 | 1,-1,-1,-1,0,1,1,0", details());
                // The offer screen's item read (003 Offerdetails): discount 0 % and type 0.
                DataRow first = Select("SELECT a.DISACOUNT, a.DISACOUNTTYPE FROM TBLSPOFFERDETAILS AS a where a.SPDTLSNUMBER=1").Rows[0];
                Assert.Equal(0m, first["DISACOUNT"]);
                // Assert.Equal compares these boxed values by type as well as value. The columns
                // must therefore come back as decimal and 32-bit int.
                Assert.Equal(0, first["DISACOUNTTYPE"]);

                // Change: the wizard opens on the stored offer; saving keeps one offer with its two items.
                Next(form, "btnOfferChange", "taboffertype");
                // Change reopens the wizard filled from the stored offer.
                Assert.Equal("Pizza Deal", Ui.Find<TextBox>(form, "txtOfferName").Text);
                Ui.Find<TextBox>(form, "txtOfferName").Text = "Pizza Feast";
                Next(form, "btnOfferTypeNext", "tabofferoptions");
                // button54 reloads in the state the earlier click left it in, read back from the
                // stored days.
                Assert.Equal(Color.Lavender, Ui.Find<Button>(form, "button54").BackColor);
                Next(form, "button20", "tabofferdetail");
                // Both stored items are reloaded into the item grid.
                Assert.Equal(2, Ui.Find<DataGridView>(form, "dgvOfferItemList").Rows.Count);
                Next(form, "button103", "tabofferextraoptions");
                Next(form, "button99", "tabofferconfirmation");
                Ui.AnswerDialogs(() => Ui.Click(form, "button91"));
                Assert.Equal("Pizza Feast", Scalar("SELECT SPECIALOFFERNAME FROM TBLSPECIALOFFER"));
                Assert.Equal("0111111", Scalar("SELECT SPECIALOFFERDAYS FROM TBLSPECIALOFFER"));
                // Still two detail rows, so saving a change does not duplicate the offer's items.
                Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT count(*) FROM TBLSPOFFERDETAILS WHERE SPECIALOFFERNUMBER = 1")));

                // The delete's dialogs are answered but not checked.
                Ui.AnswerDialogs(() => Ui.Click(form, "btnOfferDelete"));
                Assert.Empty(Ui.Find<ListBox>(form, "lbOffersList").Items);
            }
            // Deleting removes the offer, its detail rows and its main-menu assignment.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT count(*) FROM TBLSPECIALOFFER")));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT count(*) FROM TBLSPOFFERDETAILS")));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT count(*) FROM TBLSPOFFERACTIVEMAINMENU")));
        }

        [Fact]
        public void DressingsAssignedToACategoryReachItsMenuItems()
        {
            // Category 1 holds only Cheese. Menu 7 is linked to the category without any TBLMENU
            // row.
            TestDatabase.Run("INSERT INTO TBLTOPPING (TOPPINGNAME, TOPPINGORDER) VALUES ('Cheese', 1), ('Olives', 2);" +
                "INSERT INTO TBLTOPPINGCAT (TOPPINGCATNAME, TOPPINGCATORDER) VALUES ('Toppings', 1);" +
                "INSERT INTO TBLTOPPINGCATACTIVETOPPING (TOPPINGCATNUMBER, TCATITEMS) VALUES (1, '1');" +
                "INSERT INTO TBLMENUACTIVETOPPINGCAT (MENUNUMBER, MATCITEMS) VALUES (7, 1)");
            using (MenuSettings form = Open())
            {
                ShowTab(form, "tabControl1", "tabPage10");
                Assert.Equal(Color.Orange, ButtonIn(form, "panel7", "Toppings").BackColor);
                // Pressing Olives adds it to the category at once and turns its button orange.
                Press(ButtonIn(form, "panel9", "Olives"));
                Assert.Equal(Color.Orange, ButtonIn(form, "panel9", "Olives").BackColor);
            }
            Assert.Equal("1AQ2", Scalar("SELECT TCATITEMS FROM TBLTOPPINGCATACTIVETOPPING WHERE TOPPINGCATNUMBER = 1"));
            // Menu 7's dressing row was written with the category's new list, so the change
            // reaches every item linked to the category.
            Assert.Equal("1AQ2", Scalar("SELECT MATITEMS FROM TBLMENUACTIVETOPPING WHERE MENUNUMBER = 7"));
        }

        [Fact]
        public void OffersAreAssignedToAMainMenu()
        {
            // Offers 1 and 2 exist, and main menu 1 starts with offer 1 only.
            TestDatabase.Run("INSERT INTO TBLSPECIALOFFER (SPECIALOFFERNAME, SPECIALOFFERORDER) VALUES ('Meal Deal', 1), ('Family Feast', 2);" +
                "INSERT INTO TBLSPOFFERACTIVEMAINMENU (MMNUMBER, SPOFFERITEMS) VALUES (1, '1')");
            using (MenuSettings form = Open())
            {
                ShowTab(form, "tabControl1", "tabPage7");
                Assert.Equal(Color.Orange, ButtonIn(form, "panel53", "Meal Deal").BackColor);
                // Pressing an unassigned offer adds it at once; the stored value matches the
                // two-entry form seen for dressings.
                Press(ButtonIn(form, "panel53", "Family Feast"));
                Assert.Equal("1AQ2", Scalar("SELECT SPOFFERITEMS FROM TBLSPOFFERACTIVEMAINMENU WHERE MMNUMBER = 1"));
                // Pressing an assigned offer removes it and turns it Lavender, leaving only offer
                // 2 stored.
                Press(ButtonIn(form, "panel53", "Meal Deal"));
                Assert.Equal(Color.Lavender, ButtonIn(form, "panel53", "Meal Deal").BackColor);
            }
            Assert.Equal("2", Scalar("SELECT SPOFFERITEMS FROM TBLSPOFFERACTIVEMAINMENU WHERE MMNUMBER = 1"));
        }

        [Fact]
        public void SubMenuItemIsAddedAndDeleted()
        {
            // TBLSUBMENU is not reset by the constructor, so its identities would carry over
            // between tests without this.
            TestDatabase.Run("TRUNCATE TBLSUBMENU RESTART IDENTITY");
            using (MenuSettings form = Open())
            {
                ShowTab(form, "tabControl1", "tabPage8");
                Ui.Click(form, "ENCbutton12");
                Ui.Find<TextBox>(form, "ENCtextBox1").Text = "Garlic Bread";
                Ui.Find<NumericUpDown>(form, "ENCnumericUpDown1").Value = 2.5m;
                // Index 1 of this combo is stored as MMFOODDRINK 1.
                Ui.Find<ComboBox>(form, "ENCcomboBox55").SelectedIndex = 1;
                Ui.Click(form, "ENCbutton17");
                Assert.Equal(new[] { "Garlic Bread" }, Ui.Find<ListBox>(form, "ENClistBox4").Items.Cast<string>());
                DataRow row = Select("SELECT NAME, PRICE, SUBMENUSTATUS, MMFOODDRINK FROM TBLSUBMENU").Rows.Cast<DataRow>().Single();
                // The comparison is by object, so column types are part of it: decimal PRICE,
                // short SUBMENUSTATUS and int MMFOODDRINK. SUBMENUSTATUS 1 is set by the form, not
                // by the test.
                Assert.Equal(new object[] { "Garlic Bread", 2.50m, (short)1, 1 }, row.ItemArray);

                // Deleting first asks for confirmation, then reports the update.
                Assert.Equal(new[] { "This is a Permanent Delete, are you sure you want to delete this record ? ", " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "ENCbutton14")));
            }
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT count(*) FROM TBLSUBMENU")));
        }

        [Fact]
        public void AnEmptySizeListGetsTheNoneSizeNewItemsTake()
        {
            // DELETE empties the sizes without resetting identity, leaving the Size list nothing
            // to show.
            TestDatabase.Run("DELETE FROM TBLSIZE");
            using (MenuSettings form = Open())
            {
                Ui.Click(form, "btnSize");
                // Opening the Size list on an empty table inserts the 'None' size and lists it.
                Assert.Equal(new[] { "None" }, Ui.Find<ListBox>(form, "lbItemList").Items.Cast<string>());
            }
            Assert.Equal("None", Scalar("SELECT a.SIZEDESC FROM TBLSIZE AS a where a.SIZENAME='None'"));
        }

        [Fact]
        public void MenuItemIngredientsAreSaved()
        {
            // Flour and Mozzarella become stock 1 and 2, and Margherita becomes menu 1.
            TestDatabase.Run("TRUNCATE STOCK, TBLMENUSTOCK RESTART IDENTITY;" +
                "INSERT INTO STOCK (STOCK_NAME, MEASURE_TYPE) VALUES ('Flour', 'g'), ('Mozzarella', 'g');" +
                "INSERT INTO TBLMENUTYPE (TYPENAME, TYPEORDER, MMNUMBER) VALUES ('Pizzas', 1, 1);" +
                "INSERT INTO TBLMENU (NAME, TYPENUMBER, TOPPING, MENUORDER, HIDE) VALUES ('Margherita', 1, 0, 1, 0)");
            using (MenuSettings form = Open())
            {
                ShowTab(form, "tabControl1", "tabPage11");
                ShowTab(form, "tabControl2", "tabPage20");
                // Index 1 is Mozzarella; label52 then shows its measure type.
                Ui.Find<ComboBox>(form, "comboBox2").SelectedIndex = 1;
                Assert.Equal("g", Ui.Find<Label>(form, "label52").Text);
                Ui.Find<NumericUpDown>(form, "numericUpDown7").Value = 125;
                // button71 adds the ingredient line, and button73 saves the item's ingredients.
                Ui.Click(form, "button71");
                Assert.Equal(new[] { " Details Updated" }, Ui.AnswerDialogs(() => Ui.Click(form, "button73")));
                Assert.Equal("Mozzarella", Ui.Find<DataGridView>(form, "dataGridView4")[1, 0].Value);
            }
            DataRow row = Select("SELECT MENUNUMBER, STOCK_ID, MEASURE_VALUE FROM TBLMENUSTOCK").Rows.Cast<DataRow>().Single();
            // One row links menu 1 to stock 2 with 125; the decimal comparison includes the
            // column's two-place scale.
            Assert.Equal(new object[] { 1, 2, 125.00m }, row.ItemArray);
        }
    }
}
