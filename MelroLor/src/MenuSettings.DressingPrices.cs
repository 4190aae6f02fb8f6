/*
 * Edits three kinds of menu data on the settings form: per-size dressing prices in
 * TBLTOPPINGPRICE, special-instruction prices in TBLSTYLE.STYLEPRICE, and the stock ingredients of
 * a menu item in TBLMENUSTOCK. Each section loads rows into grids or button panels and reloads
 * after every save. The current selection is kept as a number in a label's text: label27 for the
 * dressing category, label21 for the dressing and label39 for the special instruction. The
 * dressing loaders run as a chain: sizes, then categories, then the category's dressings, then the
 * chosen dressing's prices. Values are typed on a modal numeric keypad through KeyPadValue, and
 * the result goes into a grid cell or a NumericUpDown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {
        /// <summary>Numeric keypad starting at the given text; null when nothing was entered.</summary>
        private static decimal? KeyPadValue(string initial)
        {
            // The keypad is shown modally, so FinalInputString is read only after it closes.
            // ShowDialog does not dispose the form, so it is disposed here once the text has been
            // taken.
            var keypad = new NumericKeyBoard();
            keypad.InitialText = initial;
            keypad.CloseOnEnter = true;
            keypad.ShowDialog();
            string entered = keypad.FinalInputString;
            keypad.Dispose();
            decimal value;
            // Text that does not parse as a decimal, such as an empty entry, yields null, and
            // callers then leave their value untouched. An entry of "7.5" returns 7.5.
            return decimal.TryParse(entered, out value) ? value : (decimal?)null;
        }

        /// <summary>
        /// Writes the keypad result into the given column of the grid's current row with two
        /// decimals, so 4.5 becomes "4.50". With no current row, the keypad is not shown at all.
        /// </summary>
        private static void KeyPadToCell(DataGridView grid, int column)
        {
            if (grid.CurrentRow == null) return;
            decimal? value = KeyPadValue(Convert.ToString(grid.CurrentRow.Cells[column].Value));
            if (value.HasValue) grid.CurrentRow.Cells[column].Value = value.Value.ToString("0.00");
        }

        /// <summary>
        /// The result is clamped into the box's Minimum..Maximum range, because assigning an
        /// out-of-range Value to a NumericUpDown throws. With a range of 0 to 100, typing 250
        /// stores 100.
        /// </summary>
        private static void KeyPadToBox(NumericUpDown box)
        {
            decimal? value = KeyPadValue(box.Value.ToString());
            if (value.HasValue) box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value.Value));
        }

        #region dressing prices (TBLTOPPINGPRICE, one price per dressing and size)

        /// <summary>"Default Dressing Prices": one row per size (0 SIZENUMBER, 1 name, 2 price).</summary>
        private void tabtoppingprice_load(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared first because this load runs again on each visit and would
                // otherwise append duplicate size rows. Each size starts with a default price of
                // 0.00, and the fourth cell is left empty.
                dgvDressingPrices.Rows.Clear();
                foreach (DataRow r in SelectTable("SELECT a.SIZENUMBER, a.SIZENAME FROM TBLSIZE a order by a.SIZEORDER").Rows)
                    dgvDressingPrices.Rows.Add(r[0].ToString(), r[1].ToString(), "0.00", "");
                // Continues into the category load, so the category, dressing and price panels are
                // rebuilt along with the defaults.
                tabToppingPrice_2_load(sender, e);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "tabtoppingprice_load");
            }
        }

        /// <summary>
        /// The dressing categories (pnlDressingCat, selected number in label27) and the dressings of
        /// the selected one (pnlDressingItems, selected number in label21); keeps the selection.
        /// </summary>
        private void tabToppingPrice_2_load(object sender, EventArgs e)
        {
            try
            {
                DataTable cats = SelectTable("SELECT a.TOPPINGCATNUMBER, a.TOPPINGCATNAME FROM TBLTOPPINGCAT a order by a.TOPPINGCATORDER");
                // If the remembered category number is not among the loaded categories, for
                // example on the first load, the first category becomes the selection. When the
                // table is empty, the selection is cleared.
                if (!cats.Rows.Cast<DataRow>().Any(r => r[0].ToString() == label27.Text))
                    label27.Text = cats.Rows.Count > 0 ? cats.Rows[0][0].ToString() : "";
                // The buttons are rebuilt with ClickPriceDressingCat as their handler, and then
                // the dressing list is loaded for the category now held in label27.
                AddItemButtons(pnlDressingCat, "PnlDressingCatbutton", cats, id => id == label27.Text, ClickPriceDressingCat);
                LoadPriceDressings();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "tabToppingPrice_2_load");
            }
        }

        /// <summary>The dressings assigned to category label27 (TBLTOPPINGCATACTIVETOPPING).</summary>
        private DataTable CategoryDressings()
        {
            var numbers = new System.Collections.Generic.List<string>();
            // Each TCATITEMS value can hold several dressing numbers. SplitItems splits them out,
            // and they are gathered across all assignment rows of the category before ToppingsOf
            // turns them into a table. Callers use the table's first column as the dressing
            // number.
            foreach (DataRow r in SelectTable("SELECT a.TCATITEMS FROM TBLTOPPINGCATACTIVETOPPING AS a where a.TOPPINGCATNUMBER=@p0", ToInt(label27.Text, -1)).Rows)
                numbers.AddRange(SplitItems(r[0].ToString()));
            return ToppingsOf(numbers);
        }

        private void LoadPriceDressings()
        {
            DataTable dressings = CategoryDressings();
            // Uses the same fallback as the categories. A dressing number that is not in the
            // current category's list is replaced by the first dressing, so the price grid does
            // not keep showing a dressing from another category.
            if (!dressings.Rows.Cast<DataRow>().Any(r => r[0].ToString() == label21.Text))
                label21.Text = dressings.Rows.Count > 0 ? dressings.Rows[0][0].ToString() : "";
            AddItemButtons(pnlDressingItems, "PnlDressingItembutton", dressings, id => id == label21.Text, ClickPriceDressing, 150);
            // The price grid is refreshed after the dressing buttons because the selection may
            // have changed just above.
            tabToppingPrice_4_load(this, EventArgs.Empty);
        }

        private void ClickPriceDressingCat(object sender, EventArgs e)
        {
            SelectOnly(pnlDressingCat, (Button)sender);
            // The button's AccessibleDescription carries the category number. It is stored in
            // label27 before reloading so that the dressing list follows the new category.
            label27.Text = ((Button)sender).AccessibleDescription;
            LoadPriceDressings();
        }

        private void ClickPriceDressing(object sender, EventArgs e)
        {
            SelectOnly(pnlDressingItems, (Button)sender);
            // The clicked dressing's number replaces label21, and only the price grid is reloaded;
            // the category and dressing panels stay as they are.
            label21.Text = ((Button)sender).AccessibleDescription;
            tabToppingPrice_4_load(sender, e);
        }

        /// <summary>The prices of dressing label21, one row per size (0 SIZENUMBER, 1 name, 2 price).</summary>
        private void tabToppingPrice_4_load(object sender, EventArgs e)
        {
            try
            {
                dgvdressingprice2.Rows.Clear();
                // With no dressing selected, the grid is left empty.
                if (label21.Text == "") return;
                // Every size is listed, not only the priced ones. The subquery gives NULL for a
                // size that has no TBLTOPPINGPRICE row, and the loop below shows that as 0.00.
                // max() reduces several rows for the same size to one value.
                DataTable prices = SelectTable("SELECT s.SIZENUMBER, s.SIZENAME, (SELECT max(p.PRICE) FROM TBLTOPPINGPRICE p where p.SIZENUMBER = s.SIZENUMBER and p.TOPPINGNUMBER=@p0) FROM TBLSIZE s order by s.SIZEORDER", ToInt(label21.Text, -1));
                foreach (DataRow r in prices.Rows)
                    dgvdressingprice2.Rows.Add(r[0].ToString(), r[1].ToString(), (r[2] == DBNull.Value ? 0m : Convert.ToDecimal(r[2])).ToString("0.00"));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "tabToppingPrice_4_load");
            }
        }

        /// <summary>Replaces the dressing's price for each size row of the grid.</summary>
        private static void SaveDressingPrices(int topping, DataGridView grid)
        {
            // Each size is saved as a delete followed by an insert. A size with no earlier price
            // therefore gets a row, and repeated saves do not leave two rows for the same dressing
            // and size. Column 0 must hold the size number and column 2 a decimal price.
            foreach (DataGridViewRow row in grid.Rows)
            {
                int size = Convert.ToInt32(row.Cells[0].Value);
                Execute("DELETE FROM TBLTOPPINGPRICE WHERE TOPPINGNUMBER=@p0 AND SIZENUMBER=@p1", topping, size);
                Execute("INSERT INTO TBLTOPPINGPRICE (TOPPINGNUMBER, SIZENUMBER, PRICE) VALUES (@p0, @p1, @p2)", topping, size, Convert.ToDecimal(row.Cells[2].Value));
            }
        }

        /// <summary>"Apply to All": the default prices become the prices of every dressing of the selected category.</summary>
        private void button43_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseManager.ConnectToDataBase()) return;
                // The default grid is copied onto every dressing of the current category only. The
                // selected dressing's prices are then reloaded to show the result.
                foreach (DataRow r in CategoryDressings().Rows)
                    SaveDressingPrices(Convert.ToInt32(r[0]), dgvDressingPrices);
                tabToppingPrice_4_load(sender, e);
                MessageBox.Show(" Details Updated");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button43_Click");
            }
        }

        private void button44_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves only the selected dressing's grid. With no selection or no connection,
                // nothing is written and no message is shown.
                if (label21.Text == "" || !DatabaseManager.ConnectToDataBase()) return;
                SaveDressingPrices(Convert.ToInt32(label21.Text), dgvdressingprice2);
                tabToppingPrice_4_load(sender, e);
                MessageBox.Show(" Details Updated");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button44_Click");
            }
        }

        private void button9_Click_1(object sender, EventArgs e)
        {
            // Reloads the grid from the database, which discards unsaved edits in the dressing
            // price grid.
            tabToppingPrice_4_load(sender, e);
        }

        private void button42_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button45_Click(object sender, EventArgs e)
        {
            // Column 2 is the price column in both dressing grids.
            KeyPadToCell(dgvDressingPrices, 2);
        }

        private void button46_Click(object sender, EventArgs e)
        {
            KeyPadToCell(dgvdressingprice2, 2);
        }

        #endregion

        #region special instruction prices (TBLSTYLE.STYLEPRICE)

        /// <summary>One button per special instruction (panel26); the selected number is in label39.</summary>
        private void tabSpecialInstructionPrice_2_load(object sender, EventArgs e)
        {
            try
            {
                // Applies the same selection rule as the dressing panels: label39 falls back to
                // the first instruction when its number is missing from the table.
                DataTable styles = SelectTable("SELECT a.STYLENUMBER, a.STYLENAME, a.STYLEPRICE FROM TBLSTYLE a order by a.STYLEORDER");
                if (!styles.Rows.Cast<DataRow>().Any(r => r[0].ToString() == label39.Text))
                    label39.Text = styles.Rows.Count > 0 ? styles.Rows[0][0].ToString() : "";
                AddItemButtons(panel26, "Panel26button", styles, id => id == label39.Text, ClickSpecialInstructionPrice, 150);
                DataRow selected = styles.Rows.Cast<DataRow>().FirstOrDefault(r => r[0].ToString() == label39.Text);
                // numericUpDown6 shows the selected instruction's stored price, or 0 when the
                // price is NULL or nothing is selected. A stored price outside the box's range
                // makes the setter throw, and the catch below logs it.
                numericUpDown6.Value = selected == null || selected[2] == DBNull.Value ? 0 : Convert.ToDecimal(selected[2]);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "tabSpecialInstructionPrice_2_load");
            }
        }

        private void ClickSpecialInstructionPrice(object sender, EventArgs e)
        {
            // The whole panel is rebuilt rather than only the highlight, so the price box is
            // reloaded for the clicked instruction.
            label39.Text = ((Button)sender).AccessibleDescription;
            tabSpecialInstructionPrice_2_load(sender, e);
        }

        private void button59_Click(object sender, EventArgs e)
        {
            // numericUpDown5 holds the default price that button60 applies to all instructions;
            // numericUpDown6 holds the selected instruction's own price.
            KeyPadToBox(numericUpDown5);
        }

        private void button66_Click(object sender, EventArgs e)
        {
            KeyPadToBox(numericUpDown6);
        }

        /// <summary>"Apply to All and Save": the default price becomes every special instruction's price.</summary>
        private void button60_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseManager.ConnectToDataBase()) return;
                // There is no WHERE clause, so every TBLSTYLE row gets the default price and any
                // individual prices are overwritten.
                Execute("UPDATE TBLSTYLE SET STYLEPRICE=@p0", numericUpDown5.Value);
                tabSpecialInstructionPrice_2_load(sender, e);
                MessageBox.Show(" Details Updated");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button60_Click");
            }
        }

        private void button62_Click(object sender, EventArgs e)
        {
            try
            {
                if (label39.Text == "" || !DatabaseManager.ConnectToDataBase()) return;
                // Only the selected instruction is updated, using the number held in label39.
                Execute("UPDATE TBLSTYLE SET STYLEPRICE=@p0 WHERE STYLENUMBER=@p1", numericUpDown6.Value, Convert.ToInt32(label39.Text));
                tabSpecialInstructionPrice_2_load(sender, e);
                MessageBox.Show(" Details Updated");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button62_Click");
            }
        }

        private void button63_Click(object sender, EventArgs e)
        {
            // Reloads the panel, which discards an unsaved edit in numericUpDown6.
            tabSpecialInstructionPrice_2_load(sender, e);
        }

        private void button64_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region food definition: ingredients (STOCK, TBLMENUSTOCK)

        /// <summary>
        /// The stock items (comboBox2, with their measure type in label52) and the item's
        /// ingredients (dataGridView4: 0 STOCK_ID, 1 name, 2 measure value, 3 measure type).
        /// </summary>
        private void LoadIngredients()
        {
            try
            {
                // The stock list is bound as a DataView so that comboBox2's SelectedItem is a
                // DataRowView. comboBox2_SelectedIndexChanged and button71_Click read that row by
                // column name.
                DataTable stock = SelectTable("SELECT a.STOCK_ID, a.STOCK_NAME, a.MEASURE_TYPE FROM STOCK a order by a.STOCK_NAME");
                comboBox2.DisplayMember = "STOCK_NAME";
                comboBox2.ValueMember = "STOCK_ID";
                comboBox2.DataSource = stock.DefaultView;
                dataGridView4.Rows.Clear();
                // The ingredient grid is cleared even when no menu item is selected, so it does
                // not keep showing the previous item's ingredients.
                string menuNumber = SelectedMenuNumber();
                if (menuNumber == "") return;
                foreach (DataRow r in SelectTable("SELECT a.STOCK_ID, b.STOCK_NAME, a.MEASURE_VALUE, b.MEASURE_TYPE FROM TBLMENUSTOCK a, STOCK b where b.STOCK_ID = a.STOCK_ID and a.MENUNUMBER=@p0 order by a.MENUSTOCKNUMBER", Convert.ToInt32(menuNumber)).Rows)
                    dataGridView4.Rows.Add(r[0].ToString(), r[1].ToString(), r[2].ToString(), r[3].ToString());
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadIngredients");
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            var row = comboBox2.SelectedItem as DataRowView;
            // label52 shows the measure type of the chosen stock item, and is blank when nothing
            // is selected.
            label52.Text = row == null ? "" : row["MEASURE_TYPE"].ToString();
        }

        private void button70_Click(object sender, EventArgs e)
        {
            KeyPadToBox(numericUpDown7);
        }

        private void button69_Click(object sender, EventArgs e)
        {
            KeyPadToCell(dataGridView4, 2);
        }

        private void button71_Click(object sender, EventArgs e)
        {
            var row = comboBox2.SelectedItem as DataRowView;
            if (row == null) return;
            // Adds the row to the grid only; nothing is stored until button73 saves. The same
            // stock item can be added more than once.
            dataGridView4.Rows.Add(row["STOCK_ID"].ToString(), row["STOCK_NAME"].ToString(), numericUpDown7.Value.ToString("0.00"), row["MEASURE_TYPE"].ToString());
        }

        private void button72_Click(object sender, EventArgs e)
        {
            if (dataGridView4.CurrentRow != null)
                dataGridView4.Rows.Remove(dataGridView4.CurrentRow);
        }

        private void button73_Click(object sender, EventArgs e)
        {
            try
            {
                string menuNumber = SelectedMenuNumber();
                if (menuNumber == "" || !DatabaseManager.ConnectToDataBase()) return;
                int menu = Convert.ToInt32(menuNumber);
                // Saving replaces the item's whole ingredient list. All its TBLMENUSTOCK rows are
                // deleted, then one row is inserted per grid row in grid order, so a row removed
                // with button72 disappears from the database. If a row's column 2 does not convert
                // to decimal, the exception is logged and the rows after it are not inserted.
                Execute("DELETE FROM TBLMENUSTOCK WHERE MENUNUMBER=@p0", menu);
                foreach (DataGridViewRow row in dataGridView4.Rows)
                    Execute("INSERT INTO TBLMENUSTOCK (MENUNUMBER, STOCK_ID, MEASURE_VALUE) VALUES (@p0, @p1, @p2)", menu, Convert.ToInt32(row.Cells[0].Value), Convert.ToDecimal(row.Cells[2].Value));
                LoadIngredients();
                MessageBox.Show(" Details Updated");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button73_Click");
            }
        }

        private void button74_Click(object sender, EventArgs e)
        {
            // Reloads the ingredients, which drops unsaved grid edits.
            LoadIngredients();
        }

        #endregion
    }
}
