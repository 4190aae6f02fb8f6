/*
 * Checks that the ChangeDressing form, opened on a Margherita basket line, rewrites that line. The
 * line's code, description and prices are written to row 0 of the form's dataGridViewResults grid.
 * Each test taps size, dressing and half-and-half buttons through OffersTests helpers, presses OK
 * and reads the grid columns by index. The menu being edited comes from an OffersTests instance
 * created with each test and disposed with it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelroLor.Forms;
using Xunit;

namespace MelroLor.Tests
{
    public class ChangeDressingTests : IDisposable
    {
        /// <summary>
        /// The description column separates its parts with the platform newline, so expected texts
        /// are built with it.
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        // The menu the offers tests seed: Margherita (901, Cheese included, one dressing free) and Veggie
        // (902, Mushroom) in Pizzas, sizes Small/Large, models Thin/Deep, dressings added at 50% on a half.
        private readonly OffersTests menu = new OffersTests();

        public void Dispose()
        {
            // Passes teardown on to the OffersTests instance that seeded the menu for this test.
            menu.Dispose();
        }

        /// <summary>The form for a basket line of Margherita as the main window keeps it.</summary>
        private static ChangeDressing ForLine(int size, int model, string note)
        {
            // The line is Margherita (901) with quantity 1. Items 901 and 902 are offered as
            // second halves, and size, model and note come from the caller. DELIVERY is the order
            // type unless a test changes it.
            return new ChangeDressing("901", "Margherita", 1, "1", "1", new List<string> { "901", "902" },
                new List<string> { "Margherita", "Veggie" }, new List<int> { 1, 1 }, "1", "Margherita", size, model, note)
            { SelectedOrderType = "DELIVERY" };
        }

        [Fact]
        public void BasketLineGetsAnotherSizeADressingMoreAndOneLess()
        {
            using (var form = ForLine(921, 931, "Well done"))
            {
                var answer = OffersTests.ShowDialog(form, f =>
                {
                    // The line's Small/Thin is chosen already.
                    Assert.Equal("Small", Ui.Find<Label>(f, "label4").Text);
                    // The line's price before any change is made.
                    Assert.Equal("6.00", Ui.Find<TextBox>(f, "txtPrice").Text);
                    OffersTests.Tap(f, "pnlSize", "Large");
                    OffersTests.Tap(f, "pnlAvailableDressing", "Ham");
                    OffersTests.Tap(f, "pnlAvailableDressing", "Onion");
                    OffersTests.Tap(f, "panel2", "Cheese");
                    Ui.Click(f, "btnOK");
                });

                Assert.Equal(DialogResult.OK, answer);
                var result = (DataGridView)form.Controls["dataGridViewResults"];
                // Column 0 holds the line code, which ends with the note. Column 1 holds the
                // readable description, one part per line.
                Assert.Equal("S922M931A1D1H0I901T+913+914-911SPNWell done", result[0, 0].Value);
                Assert.Equal("Margherita (Large/Thin) " + NL + ", Add Ham, Add Onion" + NL + ", No Cheese" + NL + "Well done", result[1, 0].Value);
                // Large/Thin; with Cheese gone Ham is the free dressing and Onion costs 0.60.
                Assert.Equal(new object[] { "8.60", "Well done", "922", "931", "8.60", "8.10", "9.10", "Margherita" },
                    new[] { result[2, 0].Value, result[3, 0].Value, result[4, 0].Value, result[5, 0].Value, result[6, 0].Value, result[7, 0].Value, result[8, 0].Value, result[9, 0].Value });
            }
        }

        [Fact]
        public void BasketLineBecomesHalfAndHalfPricedByTheDearerHalf()
        {
            using (var form = ForLine(922, 932, ""))
            {
                OffersTests.ShowDialog(form, f =>
                {
                    // Half-and-half is switched on and the second entry, Veggie, is picked in
                    // cmbSecondPizza. Ham tapped next goes to that second half.
                    Ui.Click(f, "btnActivateHalfnHalf");
                    Ui.Find<ComboBox>(f, "cmbSecondPizza").SelectedIndex = 1;
                    OffersTests.Tap(f, "pnlAvailableDressing", "Ham");
                    Ui.Click(f, "btnAdd2SecondHalf");
                    // Veggie 9.20 and Ham 1.00 is the dearer half: 9.20 and Ham at 50%.
                    Assert.Equal("9.70", Ui.Find<TextBox>(f, "txtPrice").Text);
                    Ui.Click(f, "btnOK");
                });

                var result = (DataGridView)form.Controls["dataGridViewResults"];
                Assert.Equal("S922M932A1D1H1I901T+911I902T+912+913SPN", result[0, 0].Value);
                Assert.Equal("1/2 Margherita (Large/Deep) " + NL + "1/2 Veggie (Large/Deep) " + NL + ", Add Ham" + NL + ", Add Half and Half Charge ", result[1, 0].Value);
                // With the half-and-half charge of 1.00.
                Assert.Equal("10.70", result[2, 0].Value);
            }
        }

        [Fact]
        public void FreeItemCostsNothingForEveryOrderType()
        {
            using (var form = ForLine(921, 931, ""))
            {
                // TAKEAWAY replaces DELIVERY here. A free item must cost nothing whichever type is
                // set.
                form.SelectedOrderType = "TAKEAWAY";
                OffersTests.ShowDialog(form, f =>
                {
                    Ui.Find<CheckBox>(f, "checkBox1").Checked = true;
                    Ui.Click(f, "btnOK");
                });

                var result = (DataGridView)form.Controls["dataGridViewResults"];
                Assert.Equal("FS921M931A1D1H0I901T+911SPN", result[0, 0].Value);
                // With the free checkbox ticked, the code starts with F and all three price
                // columns read 0.00.
                Assert.Equal(new object[] { "0.00", "0.00", "0.00" }, new[] { result[6, 0].Value, result[7, 0].Value, result[8, 0].Value });
            }
        }
    }
}
