/*
 * Drives the till's item-options and deal forms as a cashier would, and checks the basket rows and
 * deal summaries they leave behind. The constructor seeds a small menu, two deals and the dressing
 * settings, and each test then opens a form through ShowDialog. ShowDialog and Watch run one step
 * on each modal form as it opens, in order. That lets a test tap through the main form and then
 * through the dialogs that tapping opens, such as the options picker for an "any pizza" line or
 * the note box. Tap and Row locate controls and cart rows by their visible text, so a wording
 * change in the forms breaks them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using EasyPosButtonLib;
using MelroLor.Offers;
using Xunit;

namespace MelroLor.Tests
{
    public class OffersTests : IDisposable
    {
        /// <summary>
        /// Expected descriptions join their parts with Environment.NewLine, so this keeps the
        /// asserts matching on any platform line ending.
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        /// <summary>
        /// Two pizzas (sizes Small/Large, models Thin/Deep, Cheese or Mushroom as their included dressing, four
        /// dressings to add) and two drinks on the main menu; deal 951 = a Cola line at 0.50 off and an "any
        /// Large pizza" line at 10% off for 10.00; deal 952 = a Cola line plus a Lemonade added by itself, for 3.00.
        /// </summary>
        public OffersTests()
        {
            // Every table is cleared of the test's numbers before the inserts, so a run that
            // stopped halfway doesn't leave rows that would collide on the next run's keys.
            TestDatabase.Run(@"
DELETE FROM TBLMENUTYPE WHERE TYPENUMBER IN (941, 942);
DELETE FROM TBLMENU WHERE MENUNUMBER BETWEEN 901 AND 904;
DELETE FROM TBLPRICE WHERE MENUNUMBER BETWEEN 901 AND 904;
DELETE FROM TBLMENUACTIVETOPPING WHERE MENUNUMBER BETWEEN 901 AND 904;
DELETE FROM TBLSIZE WHERE SIZENUMBER IN (1, 921, 922) OR SIZENAME = 'None';
DELETE FROM TBLMODEL WHERE MODELNUMBER IN (1, 931, 932) OR MODELNAME = 'None';
DELETE FROM TBLTOPPING WHERE TOPPINGNUMBER BETWEEN 911 AND 914;
DELETE FROM TBLTOPPINGPRICE WHERE TOPPINGNUMBER BETWEEN 911 AND 914;
DELETE FROM REPORT_SECTIONS WHERE SECTION_ID IN (971, 972);
DELETE FROM TBLSPECIALOFFER WHERE SPECIALOFFERNUMBER IN (951, 952, 953);
DELETE FROM TBLSPOFFERDETAILS WHERE SPECIALOFFERNUMBER IN (951, 952, 953);
INSERT INTO TBLMENUTYPE (TYPENUMBER, TYPENAME, TYPEORDER, MMNUMBER, YESNODRESSING, INC_HALF_OPTION) VALUES (941, 'Pizzas', 2, 1, 1, 1), (942, 'Drinks', 1, 1, 0, 0);
INSERT INTO REPORT_SECTIONS (SECTION_ID, SECTION_DESC, SECTION_ORDER) VALUES (971, 'Pizza', 1), (972, 'Drinks', 2);
INSERT INTO TBLMENU (MENUNUMBER, NAME, TYPENUMBER, TOPPING, TOPPINGDETAILS, MENUORDER, HIDE, MMREPORTSECTION, MMKITCHENPRINTER, MMVATSETTINGS, VAT_AMOUNT) VALUES
    (901, 'Margherita', 941, 1, 'A911Q', 1, 0, 971, 0, 0, 0), (902, 'Veggie', 941, 1, 'A912Q', 2, 0, 971, 0, 0, 0),
    (903, 'Cola', 942, 0, '', 1, 0, 972, 0, 1, 20), (904, 'Lemonade', 942, 0, '', 2, 0, 972, 0, 1, 20);
INSERT INTO TBLSIZE (SIZENUMBER, SIZENAME, SIZEACTIVE, SIZEORDER, SIZEDESC) VALUES (1, 'None', 1, 0, 'None'), (921, 'Small', 1, 1, 'Small'), (922, 'Large', 1, 2, 'Large');
INSERT INTO TBLMODEL (MODELNUMBER, MODELNAME, MODELORDER, MODELDESC) VALUES (1, 'None', 0, 'None'), (931, 'Thin', 1, 'Thin'), (932, 'Deep', 2, 'Deep');
INSERT INTO TBLPRICE (MENUNUMBER, SIZENUMBER, MODELNUMBER, PRICE, TAKEAWAY_PRICE, EATIN_PRICE) VALUES
    (901, 921, 931, 6.00, 5.50, 6.50), (901, 922, 931, 8.00, 7.50, 8.50), (901, 922, 932, 9.00, 8.50, 9.50),
    (902, 922, 932, 9.20, 8.70, 9.70), (903, 1, 1, 1.50, 1.50, 1.50), (904, 1, 1, 1.80, 1.80, 1.80);
INSERT INTO TBLTOPPING (TOPPINGNUMBER, TOPPINGNAME, TOPPINGORDER) VALUES (911, 'Cheese', 1), (912, 'Mushroom', 2), (913, 'Ham', 3), (914, 'Onion', 4);
INSERT INTO TBLTOPPINGPRICE (TOPPINGNUMBER, SIZENUMBER, PRICE) VALUES (912, 922, 0.80), (913, 922, 1.00), (914, 922, 0.60);
INSERT INTO TBLMENUACTIVETOPPING (MENUNUMBER, MATITEMS) VALUES (901, '911AQ912AQ913AQ914'), (902, '911AQ912AQ913AQ914');
INSERT INTO TBLSPECIALOFFER (SPECIALOFFERNUMBER, SPECIALOFFERNAME, SPECIALOFFERPRICE, SPECIALOFFERTYPE, SPECIALOFFERDISCOUNTTYPE, SPECIALOFFERDISCOUNTVALUE) VALUES
    (951, 'Meal Deal', 10.00, 1, 0, 0), (952, 'Drink Deal', 3.00, 1, 0, 0);
INSERT INTO TBLSPOFFERDETAILS (SPDTLSNUMBER, SPECIALOFFERNUMBER, SPDTLSQUANTITY, MENUNUMBER, SIZENUMBER, MODELNUMBER, FREEDRESSINGNUMBER, ORSTATUS, DISACOUNT, TYPE, DISACOUNTTYPE, AUTO_ADD_TO_CART) VALUES
    (961, 951, 1, 903, -1, -1, 0, 0, 0.50, 942, 1, 0), (962, 951, 1, -1, 922, -1, 1, 0, 10, 941, 0, 0),
    (963, 952, 1, 903, -1, -1, 0, 0, 0, 942, 1, 0), (964, 952, 1, 904, 1, 1, 0, 0, 0, 942, 1, 1);
UPDATE SETTINGS SET YES_PREFIX = 'Add', NO_PREFIX = 'No', DRESSINGMETHODTYPE = 0, DRESSINGMETHODVALUE = 50, HANADH_PREC = 1;");
        }

        /// <summary>
        /// Only the SETTINGS columns are put back here; the menu and deal rows stay until the next
        /// constructor deletes them.
        /// </summary>
        public void Dispose()
        {
            TestDatabase.Run("UPDATE SETTINGS SET YES_PREFIX = NULL, NO_PREFIX = NULL, DRESSINGMETHODVALUE = 0, HANADH_PREC = 0");
        }

        [Fact]
        public void ItemWithSizeModelDressingsAndASecondHalfComesBackAsOneBasketRow()
        {
            // The same form instance is shown twice in this test, as the till does, to prove the
            // second showing starts again from defaults.
            using (var form = new Dressing("901", "Margherita", 1, "1", "1", new List<string> { "901", "902" },
                new List<string> { "Margherita", "Veggie" }, new List<int> { 1, 1 }, "1", "Margherita"))
            {
                form.SelectedOrderType = "DELIVERY";
                var answer = ShowDialog(form, f =>
                {
                    // Large/Deep Margherita is 9.00 in TBLPRICE; with Ham at 1.00 on Large that
                    // gives the 10.00 asserted below.
                    Tap(f, "pnlSize", "Large");
                    Tap(f, "pnlModel", "Deep");
                    Tap(f, "pnlAvailableDressing", "Ham");
                    // The No button switches the next tap to a "No" line, so Onion is listed but
                    // not charged.
                    Ui.Click(f, "btnNo");
                    Tap(f, "pnlAvailableDressing", "Onion");
                    // 9.00 and Ham: Cheese is the one included, Onion is a "no".
                    Assert.Equal("10.00", Ui.Find<TextBox>(f, "txtPrice").Text);

                    // Turning on half-and-half lets a second item be picked from the lists passed
                    // to the constructor; index 1 is Veggie.
                    Ui.Click(f, "btnActivateHalfnHalf");
                    Ui.Find<ComboBox>(f, "cmbSecondPizza").SelectedIndex = 1;
                    Ui.Click(f, "btnYes");
                    Tap(f, "pnlAvailableDressing", "Ham");
                    // Traced: Margherita half 9.00 + 0.50 = 9.50, Veggie half 9.20 + 0.50 = 9.70,
                    // so the Veggie half wins.
                    Ui.Click(f, "btnAdd2SecondHalf");
                    // The dearer half (Veggie 9.20 + Ham 1.00) sets the price, its extras at 50%.
                    Assert.Equal("9.70", Ui.Find<TextBox>(f, "txtPrice").Text);
                    Ui.Click(f, "btnOK");
                });

                Assert.Equal(DialogResult.OK, answer);
                var result = (DataGridView)form.Controls["dataGridViewResults"];
                Assert.Equal("S922M932A1D1H1I901T+911+913-914I902T+912+913SPN", result[0, 0].Value);
                Assert.Equal("1/2 Margherita (Large/Deep) " + NL + ", Add Ham" + NL + ", No Onion" + NL + "1/2 Veggie (Large/Deep) " + NL + ", Add Ham"
                    + NL + ", Add Half and Half Charge ", result[1, 0].Value);
                // 9.70 and the half-and-half charge of 1.00.
                Assert.Equal("10.70", result[2, 0].Value);
                // Columns 4 and 5 carry the chosen size and model numbers, Large 922 and Deep 932.
                Assert.Equal(new object[] { "922", "932" }, new[] { result[4, 0].Value, result[5, 0].Value });

                // The till shows the same form for every tap of the item: nothing of the last choice is left.
                ShowDialog(form, f => Ui.Click(f, "btnOK"));
                Assert.Equal("S921M931A1D1H0I901T+911SPN", result[0, 0].Value);
                // 6.00 is the Small/Thin Margherita price, with Cheese included at no charge.
                Assert.Equal("6.00", result[2, 0].Value);
            }
        }

        [Fact]
        public void DealOfAFixedLineAndAnAnyPizzaLineIsPricedFromItsLines()
        {
            // Built with the property setters here rather than the string constructor the other
            // tests use, so both ways of opening a deal are exercised.
            using (var deal = new Offerdetails { SpecialOfferNumber = 951, MainMenuId = 1 })
            {
                ShowDialog(deal, d =>
                {
                    // OK stays disabled until every line of the deal has been filled.
                    Assert.False(Ui.Find<EasyPosButton>(d, "btnOK").Enabled);
                    Tap(d, "pnlCategories", "Cola");
                    // Tapping the "any Large pizza" line opens the options dialog, which the
                    // second step below handles.
                    Tap(d, "pnlCategories", "Any Pizzas (Large)");
                    Tap(d, "pnlMenu", "Margherita");
                    // 10.00 and what the lines cost over the offer's prices (8.82 - 8.10).
                    Assert.Equal("10.72", Ui.Find<Label>(d, "lblOfferPrice").Text);
                    Ui.Click(d, "btnOK");
                }, options =>
                {
                    // The line fixes the size, so Large is the only size button offered.
                    Assert.Equal(new[] { "Large" }, Ui.Find<Panel>(options, "pnlSize").Controls.Cast<Control>().Select(c => c.Text));
                    Tap(options, "pnlModel", "Deep");
                    // One dressing is free with the line: Cheese. Mushroom is charged.
                    Tap(options, "pnlAvailableDressing", "Mushroom");
                    Ui.Click(options, "btnOK");
                });

                var summary = (DataGridView)deal.Controls["dataGridView1"];
                // Both filled lines are counted; the pizza line comes first in the encoded
                // summary.
                Assert.Equal("2", summary[0, 0].Value);
                Assert.Equal("WW951A1" + "Q1QQ962QT941NP8.82OP8.10OO1OR1AQ962S922M932A1D1H0I901T+911+912SPN"
                    + "Q1QQ961QT942NP1.00OP1.00OO2OR0AQ961S1M1A1D0H0I903TSPN", summary[1, 0].Value);
                Assert.Equal("Meal Deal" + NL + NL + "1x Margherita (Large/Deep) " + NL + ", Add Mushroom 10.00% Discount "
                    + NL + "1x Cola  0.50 Discount" + NL + "Extra Charge 0.72" + NL, summary[2, 0].Value);
                Assert.Equal("10.72", summary[3, 0].Value);
                // The Cola's VAT (20% of 1.00).
                Assert.Equal(0.2, (double)summary[5, 0].Value, 6);
            }
        }

        [Fact]
        public void DealLineIsSwappedForAnotherItem()
        {
            // Deal 952's Lemonade line is added to the cart by itself when the form opens, so only
            // the Cola line needs a tap.
            using (var deal = new Offerdetails("952", "Drink Deal", 1))
            {
                ShowDialog(deal, d =>
                {
                    Tap(d, "pnlCategories", "Cola");
                    var cart = Ui.Find<DataGridView>(d, "DgvCart");
                    // The swap acts on the cart's current row, so the Cola row is selected first.
                    cart.CurrentCell = cart[0, Row(cart, "Cola ")];
                    Ui.Click(d, "btnSwapItems");
                    Tap(d, "pnlCategories", "Drinks");
                    Tap(d, "pnlMenu", "Lemonade");

                    // The swapped-in Lemonade shows without a size/model suffix, while the
                    // auto-added one shows "(None/None)"; sorting makes the order of cart rows
                    // irrelevant.
                    Assert.Equal(new[] { "Lemonade ", "Lemonade (None/None) " }, cart.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value).OrderBy(v => v));
                    // The new item is charged what it costs over the Cola it replaced.
                    Assert.Equal("3.30", Ui.Find<Label>(d, "lblOfferPrice").Text);
                    Ui.Click(d, "btnOK");
                });
                var summary = (DataGridView)deal.Controls["dataGridView1"];
                Assert.Equal("3.30", summary[3, 0].Value);
            }
        }

        [Fact]
        public void SwappedLineKeepsTheQuantityOfItsSlot()
        {
            // Deal 953 is added only for this test; the constructor's delete covers its number, so
            // it is cleared on the next run.
            TestDatabase.Run(@"
INSERT INTO TBLSPECIALOFFER (SPECIALOFFERNUMBER, SPECIALOFFERNAME, SPECIALOFFERPRICE, SPECIALOFFERTYPE, SPECIALOFFERDISCOUNTTYPE, SPECIALOFFERDISCOUNTVALUE) VALUES (953, 'Pizza Deal', 15.00, 1, 0, 0);
INSERT INTO TBLSPOFFERDETAILS (SPDTLSNUMBER, SPECIALOFFERNUMBER, SPDTLSQUANTITY, MENUNUMBER, SIZENUMBER, MODELNUMBER, FREEDRESSINGNUMBER, ORSTATUS, DISACOUNT, TYPE, DISACOUNTTYPE, AUTO_ADD_TO_CART)
VALUES (965, 953, 2, -1, 922, -1, 0, 0, 0, 941, 1, 0);");
            using (var deal = new Offerdetails("953", "Pizza Deal", 1))
            {
                ShowDialog(deal, d =>
                {
                    Tap(d, "pnlCategories", "Any Pizzas (Large)");
                    // Veggie is picked through the any-pizza line, so the options dialog opens;
                    // the swap to Margherita later opens the dressing dialog, handled by the third
                    // step.
                    Tap(d, "pnlMenu", "Veggie");
                    Ui.Click(d, "btnSwapItems");
                    Tap(d, "pnlCategories", "Pizzas");
                    Tap(d, "pnlMenu", "Margherita");
                    Ui.Click(d, "btnOK");
                }, options => Ui.Click(options, "btnOK"), dressing => Ui.Click(dressing, "btnOK"));

                var summary = (DataGridView)deal.Controls["dataGridView1"];
                Assert.Equal("2", summary[0, 0].Value);
                // The swapped line must keep its slot's quantity of 2, not the 1 a single tap
                // would give.
                Assert.Contains(NL + "2x Margherita", (string)summary[2, 0].Value);
            }
        }

        [Fact]
        public void CutLineReturnsToTheDealAndANoteGoesOnTheLine()
        {
            using (var deal = new Offerdetails("952", "Drink Deal", 1))
            {
                ShowDialog(deal, d =>
                {
                    var cart = Ui.Find<DataGridView>(d, "DgvCart");
                    // Before the cut, the auto-added Lemonade is the cart's only row, so cutting
                    // it leaves the cart empty.
                    cart.CurrentCell = cart[0, Row(cart, "Lemonade (None/None) ")];
                    Ui.Click(d, "btnCut");
                    Assert.Equal(0, cart.Rows.Count);
                    Tap(d, "pnlCategories", "Cola");
                    // With only the Cola line back, the deal is still incomplete.
                    Assert.False(Ui.Find<EasyPosButton>(d, "btnOK").Enabled);
                    // The cut line reappears as a button on the category panel, labelled with its
                    // size, so it can be added again.
                    Tap(d, "pnlCategories", "Lemonade (None)");
                    Assert.True(Ui.Find<EasyPosButton>(d, "btnOK").Enabled);

                    cart.CurrentCell = cart[0, Row(cart, "Cola ")];
                    // The Instructions button opens a note dialog, handled by the second step,
                    // which sets "No ice" on the selected line.
                    Ui.Click(d, "btnInstructions");
                    // The note is appended to both the encoded line and its description, so the
                    // row is found by its new description.
                    Assert.Equal("S1M1A1D0H0I903TSPNNo ice", cart[1, Row(cart, "Cola " + NL + "No ice")].Value);
                    Ui.Click(d, "btnOK");
                }, note =>
                {
                    Ui.Find<TextBox>(note, "txtInstruction").Text = "No ice";
                    Ui.Click(note, "btnOK");
                });
            }
        }

        /// <summary>
        /// Single throws when no cart row, or more than one, has exactly this description in column
        /// 2, which fails the test at the lookup.
        /// </summary>
        private static int Row(DataGridView cart, string description)
        {
            return cart.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == description).Index;
        }

        /// <summary>Taps the button showing this text in the named panel (or a panel inside it).</summary>
        internal static void Tap(Form form, string panel, string text)
        {
            // Walks every control under the panel depth-first, because buttons sit inside nested
            // sub-panels.
            var buttons = new List<EasyPosButton>();
            var pending = new Stack<Control>(new[] { Ui.Find<Control>(form, panel) });
            while (pending.Count > 0)
            {
                foreach (Control child in pending.Pop().Controls)
                {
                    if (child is EasyPosButton button) buttons.Add(button);
                    pending.Push(child);
                }
            }
            // Single makes the tap fail if the text is missing or appears on two buttons, rather
            // than clicking the wrong one.
            buttons.Single(b => b.Text == text).PerformClick();
            // Lets the click's queued messages, such as new buttons being built, run before the
            // next step looks at the form.
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the form as the till does (ShowDialog) and runs the steps in turn, each on the next modal
        /// form that opens: the first on this form, the second on the dialog the first step opens, and so on.
        /// </summary>
        internal static DialogResult ShowDialog(Form form, params Action<Form>[] steps)
        {
            var failures = new List<Exception>();
            var watchers = new List<Timer>();
            // Forms already open are marked as seen, so a step never runs on a form that existed
            // before this dialog.
            Watch(new HashSet<Form>(Application.OpenForms.Cast<Form>()), steps, 0, failures, watchers);
            // ShowDialog blocks in its own message loop until the form closes; the watchers'
            // timers tick inside that loop.
            var answer = form.ShowDialog();
            watchers.ForEach(w => w.Dispose());
            // Only the first failure is rethrown, with its original stack, after the dialog has
            // closed and the timers are gone.
            if (failures.Count > 0) ExceptionDispatchInfo.Capture(failures[0]).Throw();
            return answer;
        }

        /// <summary>
        /// Waits for the next modal form and runs steps[index] on it. A timer does not tick again while its
        /// own tick runs, so the dialog a step opens is watched for by a new one.
        /// </summary>
        internal static void Watch(HashSet<Form> seen, Action<Form>[] steps, int index, List<Exception> failures, List<Timer> watchers)
        {
            // Polls every 50 ms for a modal form that is not yet in the seen set.
            var timer = new Timer { Interval = 50 };
            watchers.Add(timer);
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !seen.Contains(f));
                if (dialog == null) return;
                seen.Add(dialog);
                // Stopped before the step runs, so a step that shows its own modal dialog doesn't
                // get this handler run again on the same form.
                timer.Stop();
                // The next watcher must start before the step runs, because a step that opens a
                // dialog blocks inside this tick until that dialog closes.
                if (index + 1 < steps.Length) Watch(seen, steps, index + 1, failures, watchers);
                try
                {
                    steps[index](dialog);
                }
                catch (Exception ex)
                {
                    failures.Add(ex);
                    // Cancelling the failed dialog closes it, so its ShowDialog returns and the
                    // test ends instead of hanging.
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }
    }
}
