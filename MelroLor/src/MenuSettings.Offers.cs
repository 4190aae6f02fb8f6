/*
 * Manages special offers on the settings form in three parts. The list page loads TBLSPECIALOFFER
 * into three parallel list boxes, reorders the offers and applies one button style to all of them.
 * A multi-page wizard is filled by EditOffer and written back by button91_Click to TBLSPECIALOFFER
 * and TBLSPOFFERDETAILS. The assigning tab toggles offers in each main menu's list. The parts meet
 * in TBLSPOFFERACTIVEMAINMENU, which holds a main menu's offer numbers joined by "AQ"; in this
 * code it is only rewritten through SetMenuOffer. Choices are held in controls such as label90,
 * label71, textBox6 and label88, and the field sptab1orderid lets LoadOffers restore the list
 * selection after each reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Npgsql;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using Keyboard = MelroLor.SharedObjects.Controls.Keyboard;

namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {
        #region offer list (TBLSPECIALOFFER)

        /// <summary>
        /// Fills the offer list: lbOffersList the names, listBox51 the numbers and listBox52 the
        /// orders, parallel by index; sptab1orderid is selected again.
        /// </summary>
        private void LoadOffers()
        {
            // A failing query goes to the error log, and the lists stay as far as they were filled
            // when it failed.
            try
            {
                // The three lists are cleared together because all later lookups use one index for
                // all of them: index i is the name in lbOffersList, the number in listBox51 and
                // the order in listBox52.
                lbOffersList.Items.Clear();
                listBox51.Items.Clear();
                listBox52.Items.Clear();
                // Rows come sorted by SPECIALOFFERORDER, with the number breaking ties, so offers
                // with equal orders still show in a stable sequence; MoveOffer takes its neighbour
                // from this display order.
                foreach (DataRow r in SelectTable("SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERORDER FROM TBLSPECIALOFFER a order by a.SPECIALOFFERORDER, a.SPECIALOFFERNUMBER").Rows)
                {
                    // Column positions follow the SELECT: 0 is the number, 1 the name, 2 the
                    // order; a null order becomes an empty string here.
                    lbOffersList.Items.Add(r[1].ToString());
                    listBox51.Items.Add(r[0].ToString());
                    listBox52.Items.Add(r[2].ToString());
                }
                // With an empty table, Change, Delete and Sort are disabled and tinted MistyRose;
                // with at least one row they are enabled with a transparent back colour.
                bool any = lbOffersList.Items.Count > 0;
                foreach (Button button in new[] { btnOfferChange, btnOfferDelete, btnOfferSort })
                {
                    button.Enabled = any;
                    button.BackColor = any ? Color.Transparent : Color.MistyRose;
                }
                // The remembered index is clamped: if sptab1orderid is past the end, for example 5
                // after the list shrank to 3 offers, the first offer is selected instead.
                if (any)
                    lbOffersList.SelectedIndex = sptab1orderid < lbOffersList.Items.Count ? sptab1orderid : 0;
                else
                {
                    // With nothing to select, the move buttons are switched off here, because the
                    // selection handler returns early on a negative index and never updates them.
                    btnOfferMoveUp.Enabled = false;
                    btnOfferMoveDown.Enabled = false;
                }
                // Showing the list page last leaves tbOffers with only that page, whichever wizard
                // page was open before.
                ShowOfferPage(tabofferlist);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadOffers");
            }
        }

        /// <summary>
        /// Removing every page before adding one leaves tbOffers with a single tab. Moving between
        /// pages happens only through the handlers that call this method with the page to show.
        /// </summary>
        private void ShowOfferPage(TabPage page)
        {
            tbOffers.TabPages.Clear();
            tbOffers.TabPages.Add(page);
            tbOffers.SelectedTab = page;
        }

        /// <summary>
        /// Reads the offer number from listBox51 at the list's selected index. It returns -1 when
        /// nothing is selected, and DeleteOffer and EditOffer then do nothing.
        /// </summary>
        private int SelectedOfferNumber()
        {
            return lbOffersList.SelectedIndex >= 0 ? Convert.ToInt32(listBox51.Items[lbOffersList.SelectedIndex]) : -1;
        }

        /// <summary>Shows the selected offer's button style in the list's style panel.</summary>
        private void listBox50_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative index, as while LoadOffers clears the list, returns before
                // sptab1orderid is overwritten, so the remembered position survives the reload.
                int i = lbOffersList.SelectedIndex;
                if (i < 0) return;
                sptab1orderid = i;
                // Up is enabled from the second row and Down up to the next-to-last: with 3
                // offers, index 0 allows only Down and index 2 only Up.
                btnOfferMoveUp.Enabled = i > 0;
                btnOfferMoveUp.BackColor = btnOfferMoveUp.Enabled ? Color.Transparent : Color.MistyRose;
                btnOfferMoveDown.Enabled = i + 1 < lbOffersList.Items.Count;
                btnOfferMoveDown.BackColor = btnOfferMoveDown.Enabled ? Color.Transparent : Color.MistyRose;
                // Only the style columns are read, because this panel edits the button style that
                // btnApplyStyletoalloffers later writes to every offer.
                DataTable dt = SelectTable("SELECT a.OFFERBUTTONWIDTH, a.OFFERBUTTONHEIGHT, a.OFFERBUTTONCORNER, a.OFFERBUTTONCOLOR1, a.OFFERBUTTONCOLOR2, a.OFFERBUTTONCOLOR3, a.BUTTONFONTSIZE, a.SPECIALOFFERCOLOR FROM TBLSPECIALOFFER AS a where a.SPECIALOFFERNUMBER=@p0", SelectedOfferNumber());
                if (dt.Rows.Count == 0) return;
                DataRow row = dt.Rows[0];
                // Null columns fall back to the same defaults ResetOfferWizard uses: 120 by 45
                // with corner 5, then White, BurlyWood and Maroon, text size 12 and black text.
                nudofferbuttonwidth.Value = ToInt(row[0], 120);
                nudofferbuttonheight.Value = ToInt(row[1], 45);
                nudofferbuttoncorner.Value = ToInt(row[2], 5);
                // Colours are stored as HTML colour strings written with ColorTranslator.ToHtml
                // and read back here with FromHtml.
                btnoffercolor1.BackColor = row[3] == DBNull.Value ? Color.White : ColorTranslator.FromHtml(row[3].ToString());
                btnoffercolor2.BackColor = row[4] == DBNull.Value ? Color.BurlyWood : ColorTranslator.FromHtml(row[4].ToString());
                btnoffercolor3.BackColor = row[5] == DBNull.Value ? Color.Maroon : ColorTranslator.FromHtml(row[5].ToString());
                nudofferbuttontextsize.Value = ToInt(row[6], 12);
                btnofferforecolor.ForeColor = row[7].ToString() == "" ? Color.Black : ColorTranslator.FromHtml(row[7].ToString());
                // The preview takes only the first colour; the second and third are shown on their
                // buttons and saved, but not drawn.
                PreviewOfferButton(btnofferstylepreview, lbOffersList.Items[i].ToString(), nudofferbuttonwidth, nudofferbuttonheight, nudofferbuttoncorner, nudofferbuttontextsize, btnoffercolor1, btnofferforecolor);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "listBox50_SelectedIndexChanged");
            }
        }

        /// <summary>Sorts the offers A-Z: SPECIALOFFERORDER becomes 0, 1, 2 ... in name order.</summary>
        private void button110_Click(object sender, EventArgs e)
        {
            try
            {
                // The question comes before the connection, so declining never touches the
                // database.
                if (!MessageManager.ShowYesNoMessageBox("Are you sure you want to sort Items by A-Z Order ?") || !DatabaseManager.ConnectToDataBase()) return;
                // Each offer's position in name order becomes its order. With names Pizza, Burger
                // and Curry, Burger gets 0, Curry 1 and Pizza 2; equal names keep whatever order
                // the query returns.
                DataTable dt = SelectTable("SELECT a.SPECIALOFFERNUMBER FROM TBLSPECIALOFFER a ORDER BY a.SPECIALOFFERNAME");
                for (int i = 0; i < dt.Rows.Count; i++)
                    Execute("UPDATE TBLSPECIALOFFER SET SPECIALOFFERORDER=@p0 WHERE SPECIALOFFERNUMBER=@p1", i, Convert.ToInt32(dt.Rows[i][0]));
                // After sorting, the list reloads with its first row selected.
                sptab1orderid = 0;
                LoadOffers();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button110_Click");
            }
        }

        /// <summary>
        /// Step +1 moves the selected offer one row down.
        /// </summary>
        private void button111_Click(object sender, EventArgs e)
        {
            MoveOffer(1);
        }

        /// <summary>
        /// Step -1 moves the selected offer one row up.
        /// </summary>
        private void button112_Click(object sender, EventArgs e)
        {
            MoveOffer(-1);
        }

        /// <summary>
        /// Swaps the order of the selected offer and its neighbour, as the list editor's move
        /// buttons do; equal orders are first replaced by the two positions.
        /// </summary>
        private void MoveOffer(int step)
        {
            try
            {
                // i is the display row and j its neighbour; moving the first row up or the last
                // row down ends here without any change.
                int i = lbOffersList.SelectedIndex;
                int j = i + step;
                if (i < 0 || j < 0 || j >= lbOffersList.Items.Count || !DatabaseManager.ConnectToDataBase()) return;
                // The two stored orders are swapped, with the row index passed to ToInt as the
                // fallback. If both orders are equal, for example 0 and 0 on rows 2 and 3, a swap
                // would change nothing. The row positions are used instead, so the moved offer
                // gets 3 and its neighbour 2.
                int orderI = ToInt(listBox52.Items[i], i);
                int orderJ = ToInt(listBox52.Items[j], j);
                if (orderI == orderJ)
                {
                    orderI = i;
                    orderJ = j;
                }
                // The first offer in this pair gets the neighbour's order and the second offer
                // gets the first one's order.
                Execute("UPDATE TBLSPECIALOFFER SET SPECIALOFFERORDER=@p0 WHERE SPECIALOFFERNUMBER=@p1", orderJ, Convert.ToInt32(listBox51.Items[i]));
                Execute("UPDATE TBLSPECIALOFFER SET SPECIALOFFERORDER=@p0 WHERE SPECIALOFFERNUMBER=@p1", orderI, Convert.ToInt32(listBox51.Items[j]));
                // The selection follows the moved offer to its new row j.
                sptab1orderid = j;
                LoadOffers();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MoveOffer");
            }
        }

        /// <summary>Draws an offer button preview from a set of style controls (as PreviewButton does).</summary>
        private static void PreviewOfferButton(EasyPosButtonLib.EasyPosButton preview, string caption, NumericUpDown width, NumericUpDown height, NumericUpDown corner, NumericUpDown textSize, Button backColour, Button foreColour)
        {
            // This method is shared by the list's style panel and the wizard's preview; each
            // caller passes its own set of size, colour and text controls.
            try
            {
                preview.Width = Convert.ToInt32(width.Value);
                preview.Height = Convert.ToInt32(height.Value);
                // Math.Max keeps the size at 1 or more, because a Font cannot be created with size
                // zero.
                preview.Font = new Font("Arial", Math.Max(1, Convert.ToInt32(textSize.Value)));
                preview.ForeColor = foreColour.ForeColor;
                preview.Text = caption;
                // The fill blend gets three copies of one colour, so the preview is a flat fill of
                // the first colour.
                preview.ColorFillBlend.iColor = new Color[] { backColour.BackColor, backColour.BackColor, backColour.BackColor };
                // All four corners take the same radius from the corner box.
                ExButton.CornersProperty c = new ExButton.CornersProperty();
                c.All = Convert.ToInt32(corner.Value);
                preview.Corners = c;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PreviewOfferButton");
            }
        }

        /// <summary>
        /// The list preview is captioned with the selected offer's name, or "Preview" when nothing
        /// is selected.
        /// </summary>
        private void PreviewOfferListStyle()
        {
            PreviewOfferButton(btnofferstylepreview, lbOffersList.SelectedIndex >= 0 ? lbOffersList.SelectedItem.ToString() : "Preview", nudofferbuttonwidth, nudofferbuttonheight, nudofferbuttoncorner, nudofferbuttontextsize, btnoffercolor1, btnofferforecolor);
        }

        /// <summary>
        /// Opens the shared colour dialog at the current colour and returns that colour unchanged
        /// on Cancel, so callers can assign the result without checking.
        /// </summary>
        private Color PickColour(Color current)
        {
            Op4colorDialog1.FullOpen = true;
            Op4colorDialog1.Color = current;
            return Op4colorDialog1.ShowDialog() == DialogResult.OK ? Op4colorDialog1.Color : current;
        }

        private void btnoffercolor1_Click(object sender, EventArgs e)
        {
            // As in nudButtonColor1_Click, the first colour sets all three.
            btnoffercolor1.BackColor = PickColour(btnoffercolor1.BackColor);
            btnoffercolor2.BackColor = btnoffercolor1.BackColor;
            btnoffercolor3.BackColor = btnoffercolor1.BackColor;
            PreviewOfferListStyle();
        }

        private void btnoffercolor2_Click(object sender, EventArgs e)
        {
            // The second and third colours are set one at a time and leave the other colours
            // alone.
            btnoffercolor2.BackColor = PickColour(btnoffercolor2.BackColor);
            PreviewOfferListStyle();
        }

        private void btnoffercolor3_Click(object sender, EventArgs e)
        {
            btnoffercolor3.BackColor = PickColour(btnoffercolor3.BackColor);
            PreviewOfferListStyle();
        }

        private void btnofferforecolor_Click(object sender, EventArgs e)
        {
            btnofferforecolor.ForeColor = PickColour(btnofferforecolor.ForeColor);
            PreviewOfferListStyle();
        }

        /// <summary>
        /// Every change in a style box redraws the preview; nothing is stored until the style is
        /// applied to all offers.
        /// </summary>
        private void nudofferbuttonwidth_ValueChanged(object sender, EventArgs e) { PreviewOfferListStyle(); }
        private void nudofferbuttonheight_ValueChanged(object sender, EventArgs e) { PreviewOfferListStyle(); }
        private void nudofferbuttoncorner_ValueChanged(object sender, EventArgs e) { PreviewOfferListStyle(); }
        private void nudofferbuttontextsize_ValueChanged(object sender, EventArgs e) { PreviewOfferListStyle(); }

        /// <summary>
        /// Handles the seven preset radio buttons, whose own BackColor is the preset. The Unchecked
        /// event raised for the option being left returns at once, so each switch applies a colour
        /// only once.
        /// </summary>
        private void SetOfferColour(object sender)
        {
            var option = (RadioButton)sender;
            if (!option.Checked) return;
            btnoffercolor1.BackColor = option.BackColor;
            btnoffercolor2.BackColor = option.BackColor;
            btnoffercolor3.BackColor = option.BackColor;
            PreviewOfferListStyle();
        }

        private void optOfferColor1_CheckedChanged(object sender, EventArgs e) { SetOfferColour(sender); }
        private void optOfferColor2_CheckedChanged(object sender, EventArgs e) { SetOfferColour(sender); }
        private void optOfferColor3_CheckedChanged(object sender, EventArgs e) { SetOfferColour(sender); }
        private void optOfferColor4_CheckedChanged(object sender, EventArgs e) { SetOfferColour(sender); }
        private void optOfferColor5_CheckedChanged(object sender, EventArgs e) { SetOfferColour(sender); }
        private void optOfferBlack_CheckedChanged(object sender, EventArgs e) { SetOfferColour(sender); }
        private void optOfferWhite_CheckedChanged(object sender, EventArgs e) { SetOfferColour(sender); }

        /// <summary>Writes the style panel's button style to every offer.</summary>
        private void btnApplyStyletoalloffers_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Without a connection the handler returns silently.
                if (!DatabaseManager.ConnectToDataBase()) return;
                // The UPDATE has no WHERE clause, so every row of TBLSPECIALOFFER gets these eight
                // values. They are @p0 the text colour as HTML, @p1 to @p3 width, height and
                // corner, @p4 to @p6 the fill colours and @p7 the font size.
                Execute("UPDATE TBLSPECIALOFFER SET SPECIALOFFERCOLOR=@p0, OFFERBUTTONWIDTH=@p1, OFFERBUTTONHEIGHT=@p2, OFFERBUTTONCORNER=@p3, OFFERBUTTONCOLOR1=@p4, OFFERBUTTONCOLOR2=@p5, OFFERBUTTONCOLOR3=@p6, BUTTONFONTSIZE=@p7",
                    ColorTranslator.ToHtml(btnofferforecolor.ForeColor), Convert.ToInt32(nudofferbuttonwidth.Value), Convert.ToInt32(nudofferbuttonheight.Value), Convert.ToInt32(nudofferbuttoncorner.Value),
                    ColorTranslator.ToHtml(btnoffercolor1.BackColor), ColorTranslator.ToHtml(btnoffercolor2.BackColor), ColorTranslator.ToHtml(btnoffercolor3.BackColor), Convert.ToInt32(nudofferbuttontextsize.Value));
                // The reload keeps the current row selected through sptab1orderid.
                LoadOffers();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnApplyStyletoalloffers_ClickButtonArea");
            }
        }

        /// <summary>
        /// Deletes the selected offer with its items, and takes it out of every main menu's
        /// TBLSPOFFERACTIVEMAINMENU list.
        /// </summary>
        private void DeleteOffer()
        {
            // With nothing selected the number is -1 and nothing is deleted.
            int offer = SelectedOfferNumber();
            if (offer < 0) return;
            // Confirmation is asked first and the connection checked second; declining or failing
            // to connect changes nothing.
            if (MessageBox.Show(this.Owner, "This is a Permanent Delete, are you sure you want to delete this offer ? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) return;
            if (!DatabaseManager.ConnectToDataBase()) return;
            // Detail rows are removed before the offer row itself. This method has no try block,
            // so an exception here goes to the caller.
            Execute("DELETE FROM TBLSPOFFERDETAILS WHERE SPECIALOFFERNUMBER=@p0", offer);
            Execute("DELETE FROM TBLSPECIALOFFER WHERE SPECIALOFFERNUMBER=@p0", offer);
            // Every main menu's row is visited, and SetMenuOffer rewrites only the lists that
            // contained this number; rows with a null MMNUMBER are skipped.
            foreach (DataRow r in SelectTable("SELECT a.MMNUMBER FROM TBLSPOFFERACTIVEMAINMENU a").Rows)
                if (r[0] != DBNull.Value) SetMenuOffer(Convert.ToInt32(r[0]), offer, false);
            // The list reloads at its first row, and the assigning tab is rebuilt so it no longer
            // shows the deleted offer.
            sptab1orderid = 0;
            LoadOffers();
            specialofferassigning();
            MessageBox.Show(" Details Updated");
        }

        /// <summary>The offers of a main menu: TBLSPOFFERACTIVEMAINMENU.SPOFFERITEMS, numbers joined by "AQ".</summary>
        private List<string> MenuOffers(int mainMenu)
        {
            // Each row's SPOFFERITEMS is split with SplitItems and duplicates are dropped. A menu
            // with two rows or a repeated number still yields each offer once, in first-seen
            // order, and an unknown menu gives an empty list.
            var list = new List<string>();
            foreach (DataRow r in SelectTable("SELECT a.SPOFFERITEMS FROM TBLSPOFFERACTIVEMAINMENU AS a where a.MMNUMBER=@p0", mainMenu).Rows)
                foreach (string s in SplitItems(r[0].ToString()))
                    if (!list.Contains(s)) list.Add(s);
            return list;
        }

        /// <summary>Adds the offer to, or takes it from, a main menu's list (delete, then insert the new list).</summary>
        private void SetMenuOffer(int mainMenu, int offer, bool active)
        {
            // Offers are compared as text, so the number must match its plain decimal form: 12
            // matches "12" but not "012".
            List<string> offers = MenuOffers(mainMenu);
            bool has = offers.Contains(offer.ToString());
            // When the list is already right (present when adding, absent when removing), the
            // table is left untouched.
            if (has == active) return;
            if (active) offers.Add(offer.ToString()); else offers.Remove(offer.ToString());
            // The menu's rows are replaced by one row. When the list becomes empty, no row is
            // written back. For example, list "3AQ7" with 3 removed is deleted and re-inserted as
            // "7".
            Execute("DELETE FROM TBLSPOFFERACTIVEMAINMENU WHERE MMNUMBER=@p0", mainMenu);
            if (offers.Count > 0)
                Execute("INSERT INTO TBLSPOFFERACTIVEMAINMENU (MMNUMBER, SPOFFERITEMS) VALUES (@p0, @p1)", mainMenu, string.Join("AQ", offers));
        }

        #endregion

        #region offer wizard

        /// <summary>Opens the selected offer in the wizard (a new offer, then its stored values).</summary>
        private void EditOffer()
        {
            try
            {
                // Nothing happens when no offer is selected or its row no longer exists.
                int offer = SelectedOfferNumber();
                if (offer < 0) return;
                DataTable dt = SelectTable("SELECT * FROM TBLSPECIALOFFER AS a where a.SPECIALOFFERNUMBER=@p0", offer);
                if (dt.Rows.Count == 0) return;
                DataRow r = dt.Rows[0];
                // ResetOfferWizard runs first so fields this row does not set start from their
                // defaults; NewOffer follows, and the stored values below are written over both.
                ResetOfferWizard();
                NewOffer();
                // A number in label90 makes the save handler update this offer rather than insert
                // a new one.
                label90.Text = offer.ToString();
                txtOfferName.Text = r["SPECIALOFFERNAME"].ToString();
                nudPriceValue.Value = r["SPECIALOFFERPRICE"] == DBNull.Value ? 0 : Convert.ToDecimal(r["SPECIALOFFERPRICE"]);
                // Stored types map crosswise to the radio buttons, as in OfferType: 2 selects
                // optOffer3 and 3 selects optOffer2. Any other value selects optOffer1, type 1.
                switch (r["SPECIALOFFERTYPE"].ToString())
                {
                    case "2": optOffer3.Checked = true; break;
                    case "3": optOffer2.Checked = true; break;
                    case "4": optOffer4.Checked = true; break;
                    default: optOffer1.Checked = true; break;
                }
                // Discount types 1 and 2 select their buttons; anything else, null included, falls
                // back to percent, type 0.
                switch (r["SPECIALOFFERDISCOUNTTYPE"].ToString())
                {
                    case "1": optDiscountValue.Checked = true; break;
                    case "2": optForOnly.Checked = true; break;
                    default: optDiscountpercent.Checked = true; break;
                }
                nudDiscountValue.Value = r["SPECIALOFFERDISCOUNTVALUE"] == DBNull.Value ? 0 : Convert.ToDecimal(r["SPECIALOFFERDISCOUNTVALUE"]);
                txtspSecondLang.Text = r["SP_SECONDLANG"].ToString();
                txtOfferDescription.Text = r["DESCRIPTION"].ToString();
                // An empty picture column shows NoImage.PNG, the value ResetOfferWizard also uses.
                txtofferimage.Text = r["OFFER_PICTURE"].ToString() == "" ? "NoImage.PNG" : r["OFFER_PICTURE"].ToString();
                chkPrintLabel.Checked = r["SPECIALOFFERLABELPRINT"].ToString() == "1";
                // Stored printer numbers are used as combo indexes, the same way the save handler
                // writes SelectedIndex back.
                SetIndex(cmbOfferPrinter1, ToInt(r["PRINTER_NO"], 0));
                SetIndex(cmbOfferPrinter2, ToInt(r["KITCHEN_PRINTER_2"], 0));
                SetIndex(cmbOfferPrinter3, ToInt(r["KITCHEN_PRINTER_3"], 0));
                SetIndex(cmbOfferPrinter4, ToInt(r["KITCHEN_PRINTER_4"], 0));
                // The kitchen screen is only set when the combo is bound, because SelectedValue
                // needs a DataSource.
                if (cmbOfferKitchenScreen.DataSource != null)
                    cmbOfferKitchenScreen.SelectedValue = ToInt(r["KITCHEN_SCREEN"], 0);

                chkDelivery.Checked = r["SPECIALOFFERDELIVERY"].ToString() == "1";
                chkTakeaway.Checked = r["SPECIALOFFERTAKEAWAY"].ToString() == "1";
                chkEatIn.Checked = r["SPECIALOFFEREATINSIDE"].ToString() == "1";
                chkCollection.Checked = r["SPECIALOFFERCOLLECTION"].ToString() == "1";
                // Short day strings are padded with "0", so "11" means Sunday and Monday only.
                // Orange marks a day on and Lavender a day off.
                string days = r["SPECIALOFFERDAYS"].ToString().PadRight(7, '0');
                Button[] dayButtons = DayButtons();
                for (int d = 0; d < 7; d++)
                    dayButtons[d].BackColor = days[d] == '1' ? Color.Orange : Color.Lavender;
                // Days count as limited only when not all seven are on. "1111111" leaves the box
                // unchecked, which is also what OfferDays writes when the box is unchecked.
                chkActiveDays.Checked = days.Substring(0, 7) != "1111111";
                chkActiveHours.Checked = r["SPECIALOFFERHOURSSTATUS"].ToString() == "1";
                // Times and dates that fail to parse leave the controls as ResetOfferWizard set
                // them. "13:30" shows as 1, 30 and PM.
                DateTime time;
                if (DateTime.TryParse(r["SPECIALOFFERHOURSFRM"].ToString(), out time)) ShowOfferTime(time, numericUpDown2, numericUpDown4, button80);
                if (DateTime.TryParse(r["SPECIALOFFERHOURSTO"].ToString(), out time)) ShowOfferTime(time, numericUpDown9, numericUpDown8, button81);
                chkActivePeriod.Checked = r["SPECIALOFFERDATESTATUS"].ToString() == "1";
                if (DateTime.TryParse(r["SPECIALOFFERDATEFRM"].ToString(), out time)) dateTimePicker1.Value = time;
                if (DateTime.TryParse(r["SPECIALOFFERDATETO"].ToString(), out time)) dateTimePicker2.Value = time;

                nudofferwidth.Value = ToInt(r["OFFERBUTTONWIDTH"], 120);
                nudofferheight.Value = ToInt(r["OFFERBUTTONHEIGHT"], 45);
                nudoffercorner.Value = ToInt(r["OFFERBUTTONCORNER"], 5);
                // The text size is kept at 1 or more here as well, matching the preview's font.
                nudoffertextsize.Value = Math.Max(1, ToInt(r["BUTTONFONTSIZE"], 12));
                btnoffercol1.BackColor = r["OFFERBUTTONCOLOR1"] == DBNull.Value ? Color.White : ColorTranslator.FromHtml(r["OFFERBUTTONCOLOR1"].ToString());
                btnoffercol2.BackColor = r["OFFERBUTTONCOLOR2"] == DBNull.Value ? Color.BurlyWood : ColorTranslator.FromHtml(r["OFFERBUTTONCOLOR2"].ToString());
                btnoffercol3.BackColor = r["OFFERBUTTONCOLOR3"] == DBNull.Value ? Color.Maroon : ColorTranslator.FromHtml(r["OFFERBUTTONCOLOR3"].ToString());
                btnofferforecol.ForeColor = r["SPECIALOFFERCOLOR"].ToString() == "" ? Color.Black : ColorTranslator.FromHtml(r["SPECIALOFFERCOLOR"].ToString());

                // A null menu type becomes "-1". The category button whose AccessibleDescription
                // equals it turns Orange and all others Lavender.
                textBox6.Text = r["SPECIALOFFERMENUTYPE"] == DBNull.Value ? "-1" : r["SPECIALOFFERMENUTYPE"].ToString();
                foreach (Control c in panel49.Controls)
                    c.BackColor = c.AccessibleDescription == textBox6.Text ? Color.Orange : Color.Lavender;
                // Each main-menu button turns Orange when that menu's list holds this offer; the
                // button's AccessibleDescription must parse as the menu number.
                foreach (Control c in panel89.Controls)
                    c.BackColor = MenuOffers(Convert.ToInt32(c.AccessibleDescription)).Contains(offer.ToString()) ? Color.Orange : Color.Lavender;

                // LEFT JOINs keep detail rows whose item, size or model is -1 ("Any"), which match
                // nothing. For those, the name is built from the type name or the word "Any". Rows
                // come back ordered by the detail number.
                DataTable items = SelectTable("SELECT a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS, a.DISACOUNT, a.TYPE, a.DISACOUNTTYPE, a.SPDTLSLABELPRINTER, a.AUTO_ADD_TO_CART, m.NAME, s.SIZENAME, o.MODELNAME, t.TYPENAME FROM TBLSPOFFERDETAILS a LEFT JOIN TBLMENU m ON m.MENUNUMBER = a.MENUNUMBER LEFT JOIN TBLSIZE s ON s.SIZENUMBER = a.SIZENUMBER LEFT JOIN TBLMODEL o ON o.MODELNUMBER = a.MODELNUMBER LEFT JOIN TBLMENUTYPE t ON t.TYPENUMBER = a.TYPE where a.SPECIALOFFERNUMBER=@p0 order by a.SPDTLSNUMBER", offer);
                foreach (DataRow item in items.Rows)
                {
                    AddOfferItemRow(item["MENUNUMBER"].ToString(), item["MENUNUMBER"].ToString() == "-1" ? "Any " + item["TYPENAME"] : item["NAME"].ToString(),
                        item["SIZENUMBER"].ToString(), item["SIZENUMBER"].ToString() == "-1" ? "Any" : item["SIZENAME"].ToString(),
                        item["MODELNUMBER"].ToString(), item["MODELNUMBER"].ToString() == "-1" ? "Any" : item["MODELNAME"].ToString(),
                        item["SPDTLSQUANTITY"].ToString(), item["FREEDRESSINGNUMBER"].ToString(), item["ORSTATUS"].ToString(), item["DISACOUNT"].ToString(),
                        item["TYPE"].ToString(), item["DISACOUNTTYPE"].ToString(), item["SPDTLSLABELPRINTER"].ToString() == "1", item["AUTO_ADD_TO_CART"].ToString() == "1");
                }
                // Add and Remove are re-enabled or disabled to match the loaded rows.
                offerButtonsCheck();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "EditOffer");
            }
        }

        /// <summary>
        /// Puts back what InitNewOffer does not reset (texts, printers, style, days, hours),
        /// so that a new offer after an edit starts clean.
        /// </summary>
        private void ResetOfferWizard()
        {
            // The offer type starts at optOffer1, type 1; name, price, order types, item grid and
            // main-menu buttons are not reset here.
            optOffer1.Checked = true;
            txtspSecondLang.Text = "";
            txtOfferDescription.Text = "";
            txtofferimage.Text = "NoImage.PNG";
            chkPrintLabel.Checked = false;
            // A new offer's discount value starts at 100.
            nudDiscountValue.Value = 100;
            foreach (ComboBox combo in new[] { cmbOfferPrinter1, cmbOfferPrinter2, cmbOfferPrinter3, cmbOfferPrinter4 })
                SetIndex(combo, 0);
            if (cmbOfferKitchenScreen.DataSource != null)
                cmbOfferKitchenScreen.SelectedValue = 0;
            // All seven day buttons start Orange, which OfferDays reads as "1111111" whenever days
            // are limited.
            foreach (Button day in DayButtons())
                day.BackColor = Color.Orange;
            // Both times reset to 0:00 AM.
            numericUpDown2.Value = 0;
            numericUpDown4.Value = 0;
            numericUpDown9.Value = 0;
            numericUpDown8.Value = 0;
            button80.Text = "AM";
            button81.Text = "AM";
            dateTimePicker1.Value = DateTime.Today;
            dateTimePicker2.Value = DateTime.Today;
            nudofferwidth.Value = 120;
            nudofferheight.Value = 45;
            nudoffercorner.Value = 5;
            nudoffertextsize.Value = 12;
            btnoffercol1.BackColor = Color.White;
            btnoffercol2.BackColor = Color.BurlyWood;
            btnoffercol3.BackColor = Color.Maroon;
        }

        /// <summary>Sunday to Saturday, the order of SPECIALOFFERDAYS.</summary>
        private Button[] DayButtons()
        {
            // Index 0 is Sunday. OfferDays, EditOffer and the summary all walk these seven buttons
            // in this order, so reordering the array changes what SPECIALOFFERDAYS means.
            return new[] { button54, button56, button57, button76, button77, button78, button79 };
        }

        /// <summary>The offer type: 1 meal deal, 2 combination with OR, 3 buy one get one, 4 spend over an amount.</summary>
        private int OfferType()
        {
            // The numbers do not follow the button names: optOffer3 gives 2 and optOffer2 gives 3.
            // EditOffer and the summary use the same mapping.
            if (optOffer3.Checked) return 2;
            if (optOffer2.Checked) return 3;
            if (optOffer4.Checked) return 4;
            return 1;
        }

        /// <summary>Only the buy-one-get-one offer has a discount; the others have a price.</summary>
        private void ShowOfferTypeOptions()
        {
            // The type number is also shown in label100.
            int type = OfferType();
            label100.Text = type.ToString();
            // panel54 is shown only for type 3. The price box, its keypad button and its label are
            // hidden for type 3, and the label reads Minimum Spend for type 4.
            panel54.Visible = type == 3;
            label29.Visible = type != 3;
            nudPriceValue.Visible = type != 3;
            button21.Visible = type != 3;
            label29.Text = type == 4 ? "Minimum Spend" : "Price";
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e) { ShowOfferTypeOptions(); }
        private void radioButton2_CheckedChanged(object sender, EventArgs e) { ShowOfferTypeOptions(); }
        private void radioButton3_CheckedChanged(object sender, EventArgs e) { ShowOfferTypeOptions(); }
        private void radioButton4_CheckedChanged(object sender, EventArgs e) { ShowOfferTypeOptions(); }

        /// <summary>SPECIALOFFERDISCOUNTTYPE: 0 percent, 1 amount off, 2 "for only" a price.</summary>
        private int OfferDiscountType()
        {
            // When neither of the other two is checked, the percent type, 0, is returned.
            if (optDiscountValue.Checked) return 1;
            if (optForOnly.Checked) return 2;
            return 0;
        }

        private void ShowDiscountUnit()
        {
            // Only the percent type shows a "%" unit.
            label98.Text = OfferDiscountType() == 0 ? "%" : "";
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e) { ShowDiscountUnit(); }
        private void radioButton9_CheckedChanged(object sender, EventArgs e) { ShowDiscountUnit(); }
        private void radioButton10_CheckedChanged(object sender, EventArgs e) { ShowDiscountUnit(); }

        /// <summary>
        /// The on-screen keyboard opens with the box's text, and its value is written back after
        /// the dialog closes, however it was closed. The form is disposed by hand because a form
        /// shown with ShowDialog is not disposed on close.
        /// </summary>
        private static void KeyboardToBox(TextBox box)
        {
            var keyboard = new Keyboard(box.Text);
            keyboard.ShowDialog();
            box.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void button31_Click(object sender, EventArgs e) { KeyboardToBox(txtOfferName); }
        private void btnsecondlangkeyboard_Click(object sender, EventArgs e) { KeyboardToBox(txtspSecondLang); }
        private void button10_Click_1(object sender, EventArgs e) { KeyboardToBox(txtOfferDescription); }
        private void button21_Click(object sender, EventArgs e) { KeyPadToBox(nudPriceValue); }
        private void button30_Click_2(object sender, EventArgs e) { KeyPadToBox(nudDiscountValue); }
        private void button85_Click(object sender, EventArgs e) { KeyPadToBox(numericUpDown2); }
        private void button87_Click(object sender, EventArgs e) { KeyPadToBox(numericUpDown4); }
        private void button84_Click(object sender, EventArgs e) { KeyPadToBox(numericUpDown9); }
        private void button86_Click(object sender, EventArgs e) { KeyPadToBox(numericUpDown8); }

        /// <summary>
        /// An entry that does not parse as a date leaves the picker unchanged.
        /// </summary>
        private static void KeyboardToDate(DateTimePicker picker)
        {
            var keyboard = new Keyboard(picker.Value.ToShortDateString());
            keyboard.ShowDialog();
            DateTime date;
            if (DateTime.TryParse(Convert.ToString(keyboard.value), out date)) picker.Value = date;
            keyboard.Dispose();
        }

        private void button88_Click(object sender, EventArgs e) { KeyboardToDate(dateTimePicker1); }
        private void button89_Click(object sender, EventArgs e) { KeyboardToDate(dateTimePicker2); }

        private void btnOfferimageBrowse_Click(object sender, EventArgs e)
        {
            // The Images folder beside the program is created on first use so the dialog can open
            // in it.
            string dataDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Images\";
            if (!System.IO.Directory.Exists(dataDirectory))
            {
                System.IO.Directory.CreateDirectory(dataDirectory);
            }
            openFileDialog1.InitialDirectory = dataDirectory;
            // Any result other than Cancel stores the chosen file's full path in place of the text
            // already there.
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                txtofferimage.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Each limit checkbox only shows or hides its panel; the values inside are kept and are
        /// still saved.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e) { pnlActiveDays.Visible = chkActiveDays.Checked; }
        private void checkBox8_CheckedChanged(object sender, EventArgs e) { pnlActiveHours.Visible = chkActiveHours.Checked; }
        private void checkBox9_CheckedChanged(object sender, EventArgs e) { pnlActivePeriod.Visible = chkActivePeriod.Checked; }

        /// <summary>A day button is Orange when the offer runs that day.</summary>
        private static void ToggleDay(object sender)
        {
            // Any colour other than Orange becomes Orange, so a button in an unexpected colour
            // counts as switched on after one click.
            var day = (Button)sender;
            day.BackColor = day.BackColor == Color.Orange ? Color.Lavender : Color.Orange;
        }

        private void button54_Click(object sender, EventArgs e) { ToggleDay(sender); }
        private void button56_Click(object sender, EventArgs e) { ToggleDay(sender); }
        private void button57_Click(object sender, EventArgs e) { ToggleDay(sender); }
        private void button76_Click(object sender, EventArgs e) { ToggleDay(sender); }
        private void button77_Click(object sender, EventArgs e) { ToggleDay(sender); }
        private void button78_Click(object sender, EventArgs e) { ToggleDay(sender); }
        private void button79_Click(object sender, EventArgs e) { ToggleDay(sender); }

        private static void ToggleAmPm(Button button)
        {
            button.Text = button.Text == "AM" ? "PM" : "AM";
        }

        private void button80_Click(object sender, EventArgs e) { ToggleAmPm(button80); }
        private void button81_Click(object sender, EventArgs e) { ToggleAmPm(button81); }

        /// <summary>The 12-hour boxes as a 24-hour "HH:mm" text, which MainPage reads with Convert.ToDateTime.</summary>
        private static string OfferTime(NumericUpDown hour, NumericUpDown minute, Button amPm)
        {
            // Adds 12 for PM and pads both parts to two digits: 1:05 PM becomes "13:05" and 9:30
            // AM becomes "09:30".
            int h = Convert.ToInt32(hour.Value) + (amPm.Text == "PM" ? 12 : 0);
            return h.ToString("00") + ":" + Convert.ToInt32(minute.Value).ToString("00");
        }

        private static void ShowOfferTime(DateTime time, NumericUpDown hour, NumericUpDown minute, Button amPm)
        {
            // The reverse of OfferTime: 21:45 shows as 9, 45 and PM.
            hour.Value = time.Hour % 12;
            minute.Value = time.Minute;
            amPm.Text = time.Hour >= 12 ? "PM" : "AM";
        }

        /// <summary>SPECIALOFFERDAYS: seven "1"/"0" flags from Sunday; every day when days are not limited.</summary>
        private string OfferDays()
        {
            // When days are not limited, the day buttons are ignored whatever their colours.
            // Otherwise Sunday and Saturday on gives "1000001".
            if (!chkActiveDays.Checked) return "1111111";
            return string.Concat(DayButtons().Select(b => b.BackColor == Color.Orange ? "1" : "0"));
        }

        /// <summary>
        /// Cancel drops the wizard's values and returns to the list page through LoadOffers;
        /// nothing is written.
        /// </summary>
        private void CancelOffer()
        {
            ResetOfferWizard();
            LoadOffers();
        }

        private void button116_Click(object sender, EventArgs e) { CancelOffer(); }
        private void button115_Click(object sender, EventArgs e) { CancelOffer(); }
        private void button113_Click(object sender, EventArgs e) { CancelOffer(); }
        private void button114_Click(object sender, EventArgs e) { CancelOffer(); }

        private void button51_Click(object sender, EventArgs e) { this.Close(); }
        private void button49_Click(object sender, EventArgs e) { this.Close(); }
        private void button95_Click(object sender, EventArgs e) { this.Close(); }
        private void button92_Click(object sender, EventArgs e) { this.Close(); }

        /// <summary>Next: offer type, name and price, then the order types, days, hours and period.</summary>
        private void button50_Click(object sender, EventArgs e) { ShowOfferPage(tabofferoptions); }
        /// <summary>
        /// Back and Next between the wizard pages; each shows a single page through ShowOfferPage.
        /// </summary>
        private void button53_Click(object sender, EventArgs e) { ShowOfferPage(taboffertype); }
        private void button20_Click(object sender, EventArgs e) { ShowOfferPage(tabofferdetail); }
        private void button93_Click(object sender, EventArgs e) { ShowOfferPage(tabofferoptions); }
        private void button103_Click(object sender, EventArgs e) { ShowOfferPage(tabofferextraoptions); }
        private void button98_Click(object sender, EventArgs e) { ShowOfferPage(tabofferdetail); }
        private void button90_Click(object sender, EventArgs e) { ShowOfferPage(tabofferextraoptions); }

        /// <summary>Next to the confirmation: the summary of the offer and its button preview.</summary>
        private void button99_Click(object sender, EventArgs e)
        {
            // The confirmation text is built line by line. Days come from OfferDays, so with days
            // not limited all seven names are listed.
            string[] dayNames = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
            string days = OfferDays();
            var summary = new List<string>();
            summary.Add("Name: " + txtOfferName.Text);
            // The caption comes from the radio button OfferType maps to, so type 2 shows
            // optOffer3's text.
            summary.Add("Type: " + (OfferType() == 1 ? optOffer1.Text : OfferType() == 2 ? optOffer3.Text : OfferType() == 3 ? optOffer2.Text : optOffer4.Text));
            // Type 3 shows its discount with a unit, for example "10.00 %" or "2.50 off". Other
            // types show the price under label29's text, for example "Minimum Spend: 20.00".
            summary.Add(OfferType() == 3 ? "Discount: " + nudDiscountValue.Value.ToString("0.00") + (OfferDiscountType() == 0 ? " %" : OfferDiscountType() == 1 ? " off" : " for only") : label29.Text + ": " + nudPriceValue.Value.ToString("0.00"));
            summary.Add("Valid for: " + string.Join(", ", new[] { chkDelivery, chkCollection, chkTakeaway, chkEatIn }.Where(c => c.Checked).Select(c => c.Text)));
            summary.Add("Days: " + string.Join(" ", Enumerable.Range(0, 7).Where(d => days[d] == '1').Select(d => dayNames[d])));
            if (chkActiveHours.Checked) summary.Add("Hours: " + OfferTime(numericUpDown2, numericUpDown4, button80) + " - " + OfferTime(numericUpDown9, numericUpDown8, button81));
            if (chkActivePeriod.Checked) summary.Add("Period: " + dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString());
            summary.Add("Items: " + dgvOfferItemList.Rows.Count);
            // Main menus are the Orange buttons in panel89, the same test the save handler uses.
            summary.Add("Menus: " + string.Join(", ", panel89.Controls.Cast<Control>().Where(c => c.BackColor == Color.Orange).Select(c => c.Text)));
            label66.Text = string.Join(Environment.NewLine, summary);
            // The preview is drawn before the confirmation page is shown.
            PreviewOfferDetail();
            ShowOfferPage(tabofferconfirmation);
        }

        private void PreviewOfferDetail()
        {
            // An empty name captions the wizard preview "Preview".
            PreviewOfferButton(btnofferpreview, txtOfferName.Text == "" ? "Preview" : txtOfferName.Text, nudofferwidth, nudofferheight, nudoffercorner, nudoffertextsize, btnoffercol1, btnofferforecol);
        }

        private void btnoffercol1_Click(object sender, EventArgs e)
        {
            // As in the list panel, the first colour also sets the second and third.
            btnoffercol1.BackColor = PickColour(btnoffercol1.BackColor);
            btnoffercol2.BackColor = btnoffercol1.BackColor;
            btnoffercol3.BackColor = btnoffercol1.BackColor;
            PreviewOfferDetail();
        }

        private void btnoffercol2_Click(object sender, EventArgs e)
        {
            btnoffercol2.BackColor = PickColour(btnoffercol2.BackColor);
            PreviewOfferDetail();
        }

        private void btnoffercol3_Click(object sender, EventArgs e)
        {
            btnoffercol3.BackColor = PickColour(btnoffercol3.BackColor);
            PreviewOfferDetail();
        }

        private void btnofferforecol_Click(object sender, EventArgs e)
        {
            btnofferforecol.ForeColor = PickColour(btnofferforecol.ForeColor);
            PreviewOfferDetail();
        }

        private void nudofferwidth_ValueChanged(object sender, EventArgs e) { PreviewOfferDetail(); }
        private void nudofferheight_ValueChanged(object sender, EventArgs e) { PreviewOfferDetail(); }
        private void nudoffercorner_ValueChanged(object sender, EventArgs e) { PreviewOfferDetail(); }
        private void nudoffertextsize_ValueChanged(object sender, EventArgs e) { PreviewOfferDetail(); }

        /// <summary>
        /// Save: the offer into TBLSPECIALOFFER (new at the end of the list, or the one being
        /// changed, label90), its items into TBLSPOFFERDETAILS in the grid's order, and the offer
        /// number into the TBLSPOFFERACTIVEMAINMENU list of each chosen main menu.
        /// </summary>
        private void button91_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is checked once here; the command built below uses
                // DatabaseManager.fbcon directly.
                if (!DatabaseManager.ConnectToDataBase()) return;
                // label90 holds the number of the offer being edited. A value that ToInt turns
                // into a negative number takes the insert path.
                int offer = ToInt(label90.Text, -1);
                // Column names and values are kept in one ordered list, so the INSERT or UPDATE
                // text and its parameters are built from the same positions: the n-th pair is
                // bound to @pn.
                var values = new List<KeyValuePair<string, object>>
                {
                    new KeyValuePair<string, object>("SPECIALOFFERNAME", txtOfferName.Text),
                    new KeyValuePair<string, object>("SPECIALOFFERPRICE", nudPriceValue.Value),
                    new KeyValuePair<string, object>("SPECIALOFFERTYPE", OfferType()),
                    new KeyValuePair<string, object>("SPECIALOFFERDELIVERY", chkDelivery.Checked ? 1 : 0),
                    new KeyValuePair<string, object>("SPECIALOFFERTAKEAWAY", chkTakeaway.Checked ? 1 : 0),
                    new KeyValuePair<string, object>("SPECIALOFFEREATINSIDE", chkEatIn.Checked ? 1 : 0),
                    new KeyValuePair<string, object>("SPECIALOFFERCOLLECTION", chkCollection.Checked ? 1 : 0),
                    new KeyValuePair<string, object>("SPECIALOFFERDAYS", OfferDays()),
                    new KeyValuePair<string, object>("SPECIALOFFERHOURSSTATUS", chkActiveHours.Checked ? 1 : 0),
                    new KeyValuePair<string, object>("SPECIALOFFERHOURSFRM", OfferTime(numericUpDown2, numericUpDown4, button80)),
                    new KeyValuePair<string, object>("SPECIALOFFERHOURSTO", OfferTime(numericUpDown9, numericUpDown8, button81)),
                    new KeyValuePair<string, object>("SPECIALOFFERDATESTATUS", chkActivePeriod.Checked ? 1 : 0),
                    new KeyValuePair<string, object>("SPECIALOFFERDATEFRM", dateTimePicker1.Value.ToString("yyyy-MM-dd")),
                    new KeyValuePair<string, object>("SPECIALOFFERDATETO", dateTimePicker2.Value.ToString("yyyy-MM-dd")),
                    new KeyValuePair<string, object>("SPECIALOFFERMENUTYPE", ToInt(textBox6.Text, -1)),
                    new KeyValuePair<string, object>("SPECIALOFFERLABELPRINT", chkPrintLabel.Checked ? 1 : 0),
                    new KeyValuePair<string, object>("SPECIALOFFERCOLOR", ColorTranslator.ToHtml(btnofferforecol.ForeColor)),
                    new KeyValuePair<string, object>("SPECIALOFFERDISCOUNTTYPE", OfferDiscountType()),
                    new KeyValuePair<string, object>("SPECIALOFFERDISCOUNTVALUE", nudDiscountValue.Value),
                    new KeyValuePair<string, object>("OFFERBUTTONWIDTH", Convert.ToInt32(nudofferwidth.Value)),
                    new KeyValuePair<string, object>("OFFERBUTTONHEIGHT", Convert.ToInt32(nudofferheight.Value)),
                    new KeyValuePair<string, object>("OFFERBUTTONCORNER", Convert.ToInt32(nudoffercorner.Value)),
                    new KeyValuePair<string, object>("OFFERBUTTONCOLOR1", ColorTranslator.ToHtml(btnoffercol1.BackColor)),
                    new KeyValuePair<string, object>("OFFERBUTTONCOLOR2", ColorTranslator.ToHtml(btnoffercol2.BackColor)),
                    new KeyValuePair<string, object>("OFFERBUTTONCOLOR3", ColorTranslator.ToHtml(btnoffercol3.BackColor)),
                    new KeyValuePair<string, object>("BUTTONFONTSIZE", Convert.ToInt32(nudoffertextsize.Value)),
                    new KeyValuePair<string, object>("PRINTER_NO", Math.Max(cmbOfferPrinter1.SelectedIndex, 0)),
                    new KeyValuePair<string, object>("KITCHEN_PRINTER_2", Math.Max(cmbOfferPrinter2.SelectedIndex, 0)),
                    new KeyValuePair<string, object>("KITCHEN_PRINTER_3", Math.Max(cmbOfferPrinter3.SelectedIndex, 0)),
                    new KeyValuePair<string, object>("KITCHEN_PRINTER_4", Math.Max(cmbOfferPrinter4.SelectedIndex, 0)),
                    new KeyValuePair<string, object>("KITCHEN_SCREEN", cmbOfferKitchenScreen.SelectedValue == null ? 0 : Convert.ToInt32(cmbOfferKitchenScreen.SelectedValue)),
                    new KeyValuePair<string, object>("SP_SECONDLANG", txtspSecondLang.Text),
                    new KeyValuePair<string, object>("DESCRIPTION", txtOfferDescription.Text),
                    new KeyValuePair<string, object>("OFFER_PICTURE", txtofferimage.Text),
                };

                NpgsqlCommand cmd;
                if (offer < 0)
                {
                    // A new offer goes after the largest order: orders 0, 1 and 4 give 5, and an
                    // empty list gives -1 + 1 = 0. It is appended last, so it takes the highest
                    // parameter number.
                    int order = listBox52.Items.Cast<object>().Select(o => ToInt(o, -1)).DefaultIfEmpty(-1).Max() + 1;
                    values.Add(new KeyValuePair<string, object>("SPECIALOFFERORDER", order));
                    // RETURNING hands back the generated offer number, which ExecuteScalar reads
                    // below.
                    cmd = new NpgsqlCommand("INSERT INTO TBLSPECIALOFFER (" + string.Join(", ", values.Select(v => v.Key)) + ") VALUES (" + string.Join(", ", values.Select((v, n) => "@p" + n)) + ") RETURNING SPECIALOFFERNUMBER", DatabaseManager.fbcon);
                }
                else
                {
                    // @number is named apart from the @pN series so it cannot clash with any
                    // value's index.
                    cmd = new NpgsqlCommand("UPDATE TBLSPECIALOFFER SET " + string.Join(", ", values.Select((v, n) => v.Key + "=@p" + n)) + " WHERE SPECIALOFFERNUMBER=@number", DatabaseManager.fbcon);
                    cmd.Parameters.AddWithValue("@number", offer);
                }
                for (int n = 0; n < values.Count; n++)
                    cmd.Parameters.AddWithValue("@p" + n, values[n].Value);
                if (offer < 0)
                {
                    offer = Convert.ToInt32(cmd.ExecuteScalar());
                    // The new offer sorts last, so its index after the reload equals the count
                    // before it.
                    sptab1orderid = lbOffersList.Items.Count;
                }
                else
                {
                    cmd.ExecuteNonQuery();
                    // Editing replaces every detail row: the old rows are deleted and the grid is
                    // inserted again below, as for a new offer.
                    Execute("DELETE FROM TBLSPOFFERDETAILS WHERE SPECIALOFFERNUMBER=@p0", offer);
                }

                foreach (DataGridViewRow row in dgvOfferItemList.Rows)
                {
                    // Each grid row becomes one detail row. Column9 holds the item, Column10 the
                    // size, Column11 the model and Column12 the category. Column5 is the quantity,
                    // Column6 FREEDRESSINGNUMBER, Column7 the OR flag and Column8 the discount,
                    // which is converted with no fallback.
                    Execute("INSERT INTO TBLSPOFFERDETAILS (SPECIALOFFERNUMBER, SPDTLSQUANTITY, MENUNUMBER, SIZENUMBER, MODELNUMBER, FREEDRESSINGNUMBER, ORSTATUS, DISACOUNT, TYPE, DISACOUNTTYPE, SPDTLSLABELPRINTER, AUTO_ADD_TO_CART) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                        offer, ToInt(row.Cells["Column5"].Value, 1), ToInt(row.Cells["Column9"].Value, -1), ToInt(row.Cells["Column10"].Value, -1), ToInt(row.Cells["Column11"].Value, -1),
                        ToInt(row.Cells["Column6"].Value, 0), ToInt(row.Cells["Column7"].Value, 0), Convert.ToDecimal(row.Cells["Column8"].Value), ToInt(row.Cells["Column12"].Value, -1),
                        ToInt(row.Cells["DISACOUNTTYPE"].Value, 0), ToInt(row.Cells["ItemPrintLabel"].Value, 0), ToInt(row.Cells["AutoAdd"].Value, 0));
                }

                // Every main-menu button is applied: Orange adds the offer to that menu's list and
                // any other colour removes it. Menus already right are left alone by SetMenuOffer.
                foreach (Control c in panel89.Controls)
                    SetMenuOffer(Convert.ToInt32(c.AccessibleDescription), offer, c.BackColor == Color.Orange);

                // After saving, the wizard is reset, the list reloads, the assigning tab is
                // rebuilt and a message confirms.
                ResetOfferWizard();
                LoadOffers();
                specialofferassigning();
                MessageBox.Show(" Details Updated");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button91_Click");
            }
        }

        #endregion

        #region offer wizard: buttons of main menus, categories, items, sizes and models

        /// <summary>
        /// Builds one panel's buttons with AddItemButtons and returns them as an array for the
        /// offerbtnArray fields; the cast expects only Buttons in the panel.
        /// </summary>
        private Button[] OfferButtons(Panel panel, string prefix, DataTable rows, EventHandler click, Func<string, bool> selected)
        {
            AddItemButtons(panel, prefix, rows, selected, click);
            return panel.Controls.Cast<Button>().ToArray();
        }

        /// <summary>
        /// The main menus the offer is shown in (panel89, several may be chosen; a new offer has
        /// them all), with their numbers in cmbMainMenuId.
        /// </summary>
        private void offerAddButtons1(string sql)
        {
            // cmbMainMenuId gets the menu numbers, the first column, in query order.
            DataTable menus = SelectTable(sql);
            cmbMainMenuId.Items.Clear();
            foreach (DataRow r in menus.Rows) cmbMainMenuId.Items.Add(r[0].ToString());
            // Every menu starts chosen because the predicate is true for any number. A new offer
            // is therefore placed in all menus until some are clicked off, and EditOffer recolours
            // them for a stored offer.
            offerbtnArray1 = OfferButtons(panel89, "Panel89button", menus, ClickOfferMainMenu, id => true);
        }

        /// <summary>
        /// Toggles the menu button between Orange and Lavender like a day button, so several menus
        /// can be on at once.
        /// </summary>
        private void ClickOfferMainMenu(object sender, EventArgs e)
        {
            ToggleDay(sender);
        }

        /// <summary>The food category the till lists the offer under (panel49; number in textBox6).</summary>
        private void offerAddButtons89(string sql)
        {
            DataTable types = SelectTable(sql);
            // The first category is chosen by default, or -1 when there are none.
            textBox6.Text = types.Rows.Count > 0 ? types.Rows[0][0].ToString() : "-1";
            offerbtnArray89 = OfferButtons(panel49, "Panel49button", types, ClickOfferMenuType, id => id == textBox6.Text);
        }

        /// <summary>
        /// Only one category can be chosen: the clicked button is passed to SelectOnly for panel49,
        /// and its number goes into textBox6.
        /// </summary>
        private void ClickOfferMenuType(object sender, EventArgs e)
        {
            SelectOnly(panel49, (Button)sender);
            textBox6.Text = ((Button)sender).AccessibleDescription;
        }

        /// <summary>Item editor: the food categories (panel41; the first is chosen, number in label67).</summary>
        private bool offerAddButtons2(string sql)
        {
            DataTable types = SelectTable(sql);
            // label67 is left empty when there are no categories, and the return value tells the
            // caller whether any exist.
            label67.Text = types.Rows.Count > 0 ? types.Rows[0][0].ToString() : "";
            offerbtnArray2 = OfferButtons(panel41, "Panel41button", types, ClickOfferItemType, id => id == label67.Text);
            return types.Rows.Count > 0;
        }

        private void ClickOfferItemType(object sender, EventArgs e)
        {
            // Picking a category stores its number and then calls LoadOfferMenu.
            SelectOnly(panel41, (Button)sender);
            label67.Text = ((Button)sender).AccessibleDescription;
            LoadOfferMenu();
        }

        /// <summary>
        /// Item editor: "Any" item of the category (menu number -1) and each of its items
        /// (panel42); the chosen one's number is in label71 and its name in label79.
        /// </summary>
        private void offerAddButtons3(string sql)
        {
            DataTable items = SelectTable(sql);
            // An "Any" row with number -1 is put first. Its name uses the chosen category's button
            // text, for example "Any Pizza", or just "Any " when no button matches.
            DataRow any = items.NewRow();
            any[0] = -1;
            any[1] = "Any " + (panel41.Controls.Cast<Control>().FirstOrDefault(c => c.AccessibleDescription == label67.Text)?.Text ?? "");
            items.Rows.InsertAt(any, 0);
            // No item starts chosen, and the size and model panels are emptied until an item is
            // clicked.
            offerbtnArray3 = OfferButtons(panel42, "Panel42button", items, ClickOfferItem, id => false);
            panel44.Controls.Clear();
            panel45.Controls.Clear();
        }

        private void ClickOfferItem(object sender, EventArgs e)
        {
            // label71 and label79 keep the chosen item's number and name for btnAddOfferItem.
            var button = (Button)sender;
            SelectOnly(panel42, button);
            label71.Text = button.AccessibleDescription;
            label79.Text = button.Text;
            int menu = Convert.ToInt32(label71.Text);
            // For Any (-1), every size and model is listed; for a real item, only those with a
            // TBLPRICE row for it. The DISTINCT queries also select the order column because
            // PostgreSQL requires ORDER BY columns to be in a DISTINCT select list.
            string sizes = menu < 0 ? "SELECT a.SIZENUMBER, a.SIZENAME FROM TBLSIZE a order by a.SIZEORDER" : "SELECT DISTINCT s.SIZENUMBER, s.SIZENAME, s.SIZEORDER FROM TBLPRICE p, TBLSIZE s where s.SIZENUMBER = p.SIZENUMBER and p.MENUNUMBER=@p0 order by s.SIZEORDER";
            string models = menu < 0 ? "SELECT a.MODELNUMBER, a.MODELNAME FROM TBLMODEL a order by a.MODELORDER" : "SELECT DISTINCT m.MODELNUMBER, m.MODELNAME, m.MODELORDER FROM TBLPRICE p, TBLMODEL m where m.MODELNUMBER = p.MODELNUMBER and p.MENUNUMBER=@p0 order by m.MODELORDER";
            // Both choice panels are rebuilt with "Any" chosen through OfferChoiceButtons.
            offerbtnArray4 = OfferChoiceButtons(panel44, "Panel44button", SelectTable(sizes, menu), tempsize, ClickOfferSize);
            offerbtnArray5 = OfferChoiceButtons(panel45, "Panel45button", SelectTable(models, menu), tempmodel, ClickOfferModel);
            offerButtonsCheck();
        }

        /// <summary>"Any" (-1) and the given sizes or models; "Any" is chosen first.</summary>
        private Button[] OfferChoiceButtons(Panel panel, string prefix, DataTable rows, Label chosen, EventHandler click)
        {
            // The passed table is changed in place by inserting "Any" first. The label is set to
            // "-1" before the buttons are drawn, so the "Any" button is the one marked.
            DataRow any = rows.NewRow();
            any[0] = -1;
            any[1] = "Any";
            rows.Rows.InsertAt(any, 0);
            chosen.Text = "-1";
            AddItemButtons(panel, prefix, rows, id => id == "-1", click, 65);
            return panel.Controls.Cast<Button>().ToArray();
        }

        private void ClickOfferSize(object sender, EventArgs e)
        {
            SelectOnly(panel44, (Button)sender);
            tempsize.Text = ((Button)sender).AccessibleDescription;
        }

        private void ClickOfferModel(object sender, EventArgs e)
        {
            SelectOnly(panel45, (Button)sender);
            tempmodel.Text = ((Button)sender).AccessibleDescription;
        }

        /// <summary>Add needs a chosen item; Remove needs an item in the offer.</summary>
        private void offerButtonsCheck()
        {
            // Disabled buttons are tinted MistyRose, as on the offer list.
            btnAddOfferItem.Enabled = label71.Text != "";
            btnAddOfferItem.BackColor = btnAddOfferItem.Enabled ? Color.Transparent : Color.MistyRose;
            btnRemoveOfferItem.Enabled = dgvOfferItemList.Rows.Count > 0;
            btnRemoveOfferItem.BackColor = btnRemoveOfferItem.Enabled ? Color.Transparent : Color.MistyRose;
        }

        private void AddOfferItemRow(string menu, string name, string size, string sizeName, string model, string modelName, string qty, string free, string orStatus, string discount, string type, string discountType, bool printLabel, bool autoAdd)
        {
            // Cells are addressed by column name. The save handler reads only the number and flag
            // columns; Column2 to Column4 hold names for display.
            int n = dgvOfferItemList.Rows.Add();
            DataGridViewRow row = dgvOfferItemList.Rows[n];
            row.Cells["Column9"].Value = menu;
            row.Cells["Column2"].Value = name;
            row.Cells["Column3"].Value = sizeName;
            row.Cells["Column4"].Value = modelName;
            row.Cells["Column5"].Value = qty;
            row.Cells["Column6"].Value = free;
            row.Cells["Column7"].Value = orStatus;
            row.Cells["Column8"].Value = discount;
            row.Cells["Column10"].Value = size;
            row.Cells["Column11"].Value = model;
            row.Cells["Column12"].Value = type;
            row.Cells["DISACOUNTTYPE"].Value = discountType;
            // Flags are stored as "1" or "0" text, which the save handler converts back to
            // numbers.
            row.Cells["ItemPrintLabel"].Value = printLabel ? "1" : "0";
            row.Cells["AutoAdd"].Value = autoAdd ? "1" : "0";
        }

        private void btnAddOfferItem_Click(object sender, EventArgs e)
        {
            // The size and model names are looked up from the panel buttons by number; when none
            // matches, "Any" is shown.
            if (label71.Text == "") return;
            string size = tempsize.Text, model = tempmodel.Text;
            string sizeName = panel44.Controls.Cast<Control>().FirstOrDefault(c => c.AccessibleDescription == size)?.Text ?? "Any";
            string modelName = panel45.Controls.Cast<Control>().FirstOrDefault(c => c.AccessibleDescription == model)?.Text ?? "Any";
            // Item discount codes: radioButton6 gives 1, radioButton7 gives 2, anything else 0.
            string discountType = radioButton6.Checked ? "1" : radioButton7.Checked ? "2" : "0";
            // Quantity and free count are written with no decimals and the discount with two, so
            // 1.5 becomes "1.50". The row's type is the chosen category in label67.
            AddOfferItemRow(label71.Text, label79.Text, size, sizeName, model, modelName, nudofferitemqty.Value.ToString("0"), nudofferitemfreetopping.Value.ToString("0"),
                chkORStatus.Checked ? "1" : "0", numericUpDown12.Value.ToString("0.00"), label67.Text, discountType, chkofferitemprintlabel.Checked, chkAutoAdd.Checked);
            offerButtonsCheck();
        }

        private void btnRemoveOfferItem_Click(object sender, EventArgs e)
        {
            // Removes the current row if there is one; otherwise only the buttons are refreshed.
            if (dgvOfferItemList.CurrentRow != null)
                dgvOfferItemList.Rows.Remove(dgvOfferItemList.CurrentRow);
            offerButtonsCheck();
        }

        private void button100_Click(object sender, EventArgs e) { KeyPadToBox(nudofferitemqty); }
        private void button101_Click(object sender, EventArgs e) { KeyPadToBox(nudofferitemfreetopping); }
        private void button94_Click(object sender, EventArgs e) { KeyPadToBox(numericUpDown12); }

        #endregion

        #region offer assigning (which offers each main menu shows)

        /// <summary>
        /// "Offer Assigning" tab: the main menus (panel51; chosen number in label88) and every
        /// offer (panel53), Orange when in the chosen menu's list (listBox43).
        /// </summary>
        private void specialofferassigning()
        {
            try
            {
                // listBox40 and listBox41 hold the main menus' names and numbers in parallel,
                // ordered by MMORDER.
                DataTable menus = SelectTable("SELECT a.MMNUMBER, a.MMNAME FROM TBLMAINMENUS a order by a.MMORDER");
                listBox40.Items.Clear();
                listBox41.Items.Clear();
                foreach (DataRow r in menus.Rows)
                {
                    listBox40.Items.Add(r[1].ToString());
                    listBox41.Items.Add(r[0].ToString());
                }
                // The chosen menu is kept across rebuilds while it still exists. Otherwise the
                // first menu is chosen, or none when there are no menus.
                if (!listBox41.Items.Contains(label88.Text))
                    label88.Text = listBox41.Items.Count > 0 ? listBox41.Items[0].ToString() : "";
                AddItemButtons(panel51, "Panel51button", menus, id => id == label88.Text, ClickAssignMenu);
                specialofferbtnArray = panel51.Controls.Cast<Button>().ToArray();
                LoadAssignedOffers();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "specialofferassigning");
            }
        }

        private void LoadAssignedOffers()
        {
            listBox42.Items.Clear();
            listBox43.Items.Clear();
            // With no menu chosen, the offer panel is emptied and nothing is loaded.
            if (label88.Text == "") { panel53.Controls.Clear(); return; }
            // listBox43 holds the chosen menu's offer numbers and listBox42 every offer number; an
            // offer button is marked when its number is in listBox43.
            foreach (string s in MenuOffers(Convert.ToInt32(label88.Text))) listBox43.Items.Add(s);
            DataTable offers = SelectTable("SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME FROM TBLSPECIALOFFER a order by a.SPECIALOFFERORDER");
            foreach (DataRow r in offers.Rows) listBox42.Items.Add(r[0].ToString());
            AddItemButtons(panel53, "Panel53button", offers, id => listBox43.Items.Contains(id), ClickAssignOffer, 150);
            specialofferbtnArray2 = panel53.Controls.Cast<Button>().ToArray();
        }

        private void ClickAssignMenu(object sender, EventArgs e)
        {
            SelectOnly(panel51, (Button)sender);
            label88.Text = ((Button)sender).AccessibleDescription;
            LoadAssignedOffers();
        }

        private void ClickAssignOffer(object sender, EventArgs e)
        {
            try
            {
                // A click toggles: an offer not in the menu's list is added and one already there
                // is removed, then the panel is redrawn from the table.
                if (label88.Text == "" || !DatabaseManager.ConnectToDataBase()) return;
                string offer = ((Button)sender).AccessibleDescription;
                SetMenuOffer(Convert.ToInt32(label88.Text), Convert.ToInt32(offer), !listBox43.Items.Contains(offer));
                LoadAssignedOffers();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClickAssignOffer");
            }
        }

        private void button105_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
