/*
 * Saves the food-definition tab of the menu settings form and handles its helper buttons.
 * FoodDefintab_save either updates the shown menu item or inserts a new one, along with its
 * active-menu row and a base TBLPRICE row. For an existing item, the item number comes from
 * listBox13 at the index selected in lbmenuitems, so the two lists must stay index-aligned;
 * listBox12 gives the item's order at the same index. Other handlers edit texts on an on-screen
 * keyboard, pick the text colour, swap MENUORDER with a neighbouring item, add or remove dressings
 * in TOPPINGDETAILS and delete an item. They also switch between new-item mode, where tabs other
 * than the first are locked, and editing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using RestSharp;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using MelroLor.Infra;
using EasyPosButtonLib;
using Keyboard= MelroLor.SharedObjects.Controls.Keyboard;


namespace MelroLor.Forms
{
	public partial class MenuSettings : Form
	{
		private void FoodDefintab_save(object sender, EventArgs e)
		{
			
			// The selected index is captured at the start and used to look up the item's number in
			// listBox13.
			var lastIndex = lbmenuitems.SelectedIndex;
			
			try
			{
				if (DatabaseManager.ConnectToDataBase())
				{
					string strDb;
					// button35 (delete) is disabled by button29_Click when a new item is started
					// and enabled again once it is saved. This test therefore chooses the update
					// path for an existing item and the insert path for a new one.
					if (button35.Enabled)
					{
						// Every row of dgvPrices is written back by the PRICENUMBER in column 0,
						// with columns 3, 4 and 5 giving the normal, takeaway and eat-in prices.
						// The values are sent as text with an unknown type, so the server converts
						// them to the column types.
						for (int r = 0; r < dgvPrices.Rows.Count; r++)
						{
							using (var priceCmd = new NpgsqlCommand(" update TBLPRICE set " +
									" PRICE=@price" +
									", TAKEAWAY_PRICE=@takeawayPrice" +
									", EATIN_PRICE=@eatinPrice" +
									" where PRICENUMBER=@priceNumber", DatabaseManager.fbcon))
							{
								priceCmd.Parameters.Add(new NpgsqlParameter("price", NpgsqlDbType.Unknown) { Value = Convert.ToString(dgvPrices[3, r].Value) });
								priceCmd.Parameters.Add(new NpgsqlParameter("takeawayPrice", NpgsqlDbType.Unknown) { Value = Convert.ToString(dgvPrices[4, r].Value) });
								priceCmd.Parameters.Add(new NpgsqlParameter("eatinPrice", NpgsqlDbType.Unknown) { Value = Convert.ToString(dgvPrices[5, r].Value) });
								priceCmd.Parameters.Add(new NpgsqlParameter("priceNumber", NpgsqlDbType.Unknown) { Value = Convert.ToString(dgvPrices[0, r].Value) });
								priceCmd.ExecuteNonQuery();
							}
						}

						// Text fields have their single quotes doubled so they stay inside the SQL
						// string literals. Colours are stored through ColorTranslator.ToHtml,
						// which gives a name such as "Red" or a hex value such as "#102030".
						strDb = " update TBLMENU set " +
								" NAME='" + txtFoodTitle.Text.ToString().Replace("'", "''") + "'" +
								", DESCRIPTION='" + txtMenuAbbriviation.Text.ToString().Replace("'", "''") + "'" +
								", MENUSECONDLANG='" + txtMenuSecondLanguage.Text.ToString().Replace("'", "''") + "'" +
								", MENUQUICKFIND='" + txtQuickFind.Text.ToString().Replace("'", "''") + "'" +
								",  TOPPING=" + nudFreeTopping.Value +
								",  MENUCOLOUR='" + ColorTranslator.ToHtml(btnMenuForeColor.ForeColor) + "'" +
								",  TYPENUMBER=" + label23.Text +
								",  MMKITCHENPRINTER=" + ddlKitchenPrinter1.SelectedIndex +

								",  KITCHEN_PRINTER_2=" + ddlKitchenPrinter2.SelectedIndex +
								",  KITCHEN_PRINTER_3=" + ddlKitchenPrinter3.SelectedIndex +
								",  KITCHEN_PRINTER_4=" + ddlKitchenPrinter4.SelectedIndex;

						// When comboBox61's index is 0 or nothing is selected, the report section
						// is stored as NULL. Otherwise the section id is taken from the parallel
						// list comboBox61id at the same index.
						if (comboBox61.SelectedIndex > 0)
						{
							strDb += ", MMREPORTSECTION=" + comboBox61id.Items[comboBox61.SelectedIndex];

						}
						else
						{
							strDb += ",  MMREPORTSECTION = NULL";
						}

						strDb += ",  MMFOODDRINK=" + comboBox62.SelectedIndex +
								 ",  MMVATSETTINGS=" + cmbVatable.SelectedIndex;

						// The VAT link and its amount are written only when cmbVatable is at index
						// 1 and a VAT entry is chosen. Otherwise both columns keep their earlier
						// values.
						if(cmbLinkVat.SelectedValue!=null && cmbVatable.SelectedIndex == 1)
						{
							strDb += ",  MMVAT_SETTINGS_ID=" + cmbLinkVat.SelectedValue;
							strDb += ",  VAT_AMOUNT=" + GetVatAmount(Convert.ToInt32(cmbLinkVat.SelectedValue));
						}

						// An unselected label printer (index -1) is stored as 0, and a kitchen
						// screen value of 0 or less is stored as 0.
						strDb += ",  PRINTLABEL=" + (checkBox6.Checked ? 1 : 0) +
								 ",  MENULABELPRINTER=" +
								 (cmbLabelPrinter.SelectedIndex < 0 ? 0 : cmbLabelPrinter.SelectedIndex) +
								 ",  KITCHEN_SCREEN=" + (Convert.ToInt32(cmbItemKitchScreen.SelectedValue) <= 0
									 ? 0
									 : cmbItemKitchScreen.SelectedValue) +
								 ",  HIDE=" + (checkBox7.Checked ? 1 : 0);
						if (checkBox4.Checked)
						{
							strDb += ", MMPRINTFIRST=1";
						}
						else
						{
							strDb += ", MMPRINTFIRST=0";
						}

						strDb += ", MENUPICTURE='" + txtImagePath.Text.ToString().Replace("'", "''") + "'" +
								 ",  BUTTONWIDTH='" + nudMenuButtonWidth.Value + "'" +
								 ",  BUTTONHEIGHT='" + nudMenuButtonHeight.Value + "'" +
								 ",  BUTTONCORNER='" + nudMenuButtonCorner.Value + "'" +
								 ",  BUTTONCOLOR1='" + ColorTranslator.ToHtml(btnMenuButtonColor1.BackColor) + "'" +
								 ",  BUTTONCOLOR2='" + ColorTranslator.ToHtml(btnMenuButtonColor2.BackColor) + "'" +
								 ",  BUTTONCOLOR3='" + ColorTranslator.ToHtml(btnMenuButtonColor3.BackColor) + "'" +
								 ", BUTTONFONTSIZE='" + nudButtonTextSize.Value + "'" +
								 ", REMARKS='" + txtMenuDescription.Text.Replace("'", "`") + "'" +
								 " where MENUNUMBER=" + listBox13.Items[lastIndex];
						NpgsqlCommand cmd = new NpgsqlCommand(strDb, DatabaseManager.fbcon);
						cmd.ExecuteNonQuery();
						// label38 holds the MMAMITEMS text for the item's TBLMAINMENUACTIVEMENU
						// row, which is keyed by the same menu number.
						strDb = "UPDATE TBLMAINMENUACTIVEMENU SET MMAMITEMS='" + label38.Text +
								"' WHERE MMNUMBER=" + listBox13.Items[lastIndex];
						cmd = new NpgsqlCommand(strDb, DatabaseManager.fbcon);
						cmd.ExecuteNonQuery();
						tab3pizza3panel_load(sender, e);
					}
					else
					{

						// A new item takes its type from label35, whereas the update path uses
						// label23. TOPPINGDETAILS starts as an empty string.
						strDb = " INSERT INTO TBLMENU (NAME,DESCRIPTION, MENUSECONDLANG, MENUQUICKFIND, TOPPING, MENUCOLOUR,TYPENUMBER, TOPPINGDETAILS, MMKITCHENPRINTER, MMREPORTSECTION, MMFOODDRINK, MMVATSETTINGS, PRINTLABEL, HIDE, MMPRINTFIRST, MENUPICTURE,BUTTONWIDTH,BUTTONHEIGHT,BUTTONCORNER,BUTTONCOLOR1,BUTTONCOLOR2,BUTTONCOLOR3,BUTTONFONTSIZE,MENULABELPRINTER,KITCHEN_SCREEN,REMARKS) VALUES ( '" +
								txtFoodTitle.Text.ToString().Replace("'", "''") + "', '" +
								txtMenuAbbriviation.Text.ToString().Replace("'", "''") + "', '" +
								txtMenuSecondLanguage.Text.ToString().Replace("'", "''") + "', '" +
								txtQuickFind.Text.ToString().Replace("'", "''") + "', " + nudFreeTopping.Value + ", '" +
								ColorTranslator.ToHtml(btnMenuForeColor.ForeColor) +

								"', " + label35.Text.ToString() + ", ''";
						if (DatabaseManager.ConnectToDataBase())
						{
							// The kitchen printer, report section, food/drink and VAT settings are
							// copied from the item's menu type. If several rows come back, the
							// last one with a non-empty printer wins, and empty values are written
							// as SQL NULL.
							var reader = new NpgsqlCommand("SELECT a.MMKITCHENPRINTER, a.MMREPORTSECTION, a.MMFOODDRINK, a.MMVATSETTINGS FROM TBLMENUTYPE AS a where a.TYPENUMBER=" + label35.Text, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
							string OK = "";
							string OL = "";
							string OM = "";
							string ON = "";
							while (reader.Read())
							{
								if (reader[0].ToString() != "")
								{
									OK = reader[0].ToString();
									OL = reader[1].ToString();
									OM = reader[2].ToString();
									ON = reader[3].ToString();

								}
							}

							reader.Close();

							if (OK == "")
							{
								OK = "NULL";
							}

							if (OL == "")
							{
								OL = "NULL";
							}

							if (OM == "")
							{
								OM = "NULL";
							}

							if (ON == "")
							{
								ON = "NULL";
							}

							// Fills the remaining columns in the order of the column list:
							// PRINTLABEL, HIDE and MMPRINTFIRST as 0, an empty picture, the button
							// look, the label printer index, KITCHEN_SCREEN as 0, and the remarks
							// with quotes turned into backticks.
							strDb += ", " + OK + ", " + OL + ", " + OM + ", " + ON + ", " + "0, 0, 0, '', " + nudMenuButtonWidth.Value + ", " + nudMenuButtonHeight.Value + ", " + nudMenuButtonCorner.Value + ", '" + ColorTranslator.ToHtml(btnMenuButtonColor1.BackColor) + "', '" + ColorTranslator.ToHtml(btnMenuButtonColor2.BackColor) + "', '" + ColorTranslator.ToHtml(btnMenuButtonColor3.BackColor) + "', " + nudButtonTextSize.Value + ", " + cmbLabelPrinter.SelectedIndex + ",0" + ", '" + txtMenuDescription.Text.Replace("'", "`") + "')";

							var oi = new NpgsqlCommand("select max(MENUNUMBER) from TBLMENU", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
							int giid = 0;
							if (oi.Read())
							{
								if (!System.DBNull.Value.Equals(oi.GetValue(0)))
									giid = Convert.ToInt32(oi.GetValue(0));
							}
							oi.Close();

							var cmd = new NpgsqlCommand(strDb, DatabaseManager.fbcon);
							cmd.ExecuteNonQuery();
							// The new MENUNUMBER is found again by name and description. If
							// several rows match, the last one read is used.
							strDb = "SELECT a.MENUNUMBER FROM TBLMENU AS a where a.NAME='" + txtFoodTitle.Text.Replace("'", "''") + "' and a.DESCRIPTION='" + txtMenuAbbriviation.Text.Replace("'", "''") + "'";
							var fh = new NpgsqlCommand(strDb, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
							string fl = "";
							while (fh.Read())
							{
								fl = fh[0].ToString();
							}
							fh.Close();
							// The new item's TBLMAINMENUACTIVEMENU row takes its MMAMITEMS text
							// from label9.
							cmd = new NpgsqlCommand(" INSERT INTO TBLMAINMENUACTIVEMENU ( MMNUMBER, MMAMITEMS) VALUES ( " + fl + ", '" + label9.Text.ToString() + "')", DatabaseManager.fbcon);
							cmd.ExecuteNonQuery();

							orderid = lbmenuitems.Items.Count;

							// The base price uses the size and model named "None". If no such size
							// exists, size -1 and price 0 are used; if no such model exists, model
							// -1 is used. An empty DEFPRICE also becomes 0.
							var op = new NpgsqlCommand("SELECT a.SIZENUMBER, a.DEFPRICE FROM TBLSIZE AS a where a.SIZENAME='None' and a.SIZEDESC='None'", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
							string sno = "-1", df = "0";
							while (op.Read())
							{
								if (op[0].ToString() != "")
								{
									sno = op[0].ToString();
									df = op[1].ToString() != "" ? op[1].ToString() : "0";
								}
							}


							op.Close();

							var ko = new NpgsqlCommand("SELECT a.MODELNUMBER FROM TBLMODEL AS a where a.MODELNAME='None' and a.MODELDESC='None'", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
							string stt = "-1";
							while (ko.Read())
							{
								if (ko[0].ToString() != "")
								{
									stt = ko[0].ToString();

								}
							}

							ko.Close();
							// Style 0 together with the "None" size and model gives the new item
							// one base TBLPRICE row.
							cmd = new NpgsqlCommand("INSERT INTO TBLPRICE ( STYLENUMBER, MENUNUMBER, MODELNUMBER, PRICE, SIZENUMBER) VALUES (0, " + fl + ", " + stt.ToString() + " , " + df.ToString() + " , " + sno.ToString() + " )", DatabaseManager.fbcon);
							cmd.ExecuteNonQuery();
							// The new item's buttons are switched on only once it is saved.
							button35.Enabled = true;
							button29.Enabled = true;
							button35.BackColor = Color.Transparent;
							button29.BackColor = Color.Transparent;
							tab3pizza3panel_load(sender, e);
							MessageBox.Show(" Details Updated");
						}
					}
				}
			}
			catch (Exception ex)
			{
				
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FoodDefintab_save");
				// Any failure is logged and reported here. Statements that already ran before the
				// failure stay in effect.
				MessageBox.Show(" Details could not be saved");
			}
		}
		/// <summary>
		/// Reads the third column of the VAT_SETTINGS row with the given id as the amount; with no
		/// matching row, it returns 0.
		/// </summary>
		private decimal GetVatAmount(int vatId)
		{
			string sql = "SELECT * FROM VAT_SETTINGS AS a where a.VAT_ID=" + vatId;
			decimal Amount = 0;

			var reader = new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);

			if (reader.Read())
			{
				Amount = Convert.ToDecimal(reader[2]);
			}
			reader.Close();

			return Amount;
		}

		private void button23_Click(object sender, EventArgs e)
		{
			// Each keyboard button edits one text box the same way: the modal Keyboard starts from
			// the current text, and its value is written back after it closes.
			var mek = new Keyboard(txtFoodTitle.Text);
			mek.ShowDialog();
			txtFoodTitle.Text = Convert.ToString(mek.value);
			mek.Dispose();
		}



		private void button22_Click(object sender, EventArgs e)
		{
			var mek = new Keyboard(txtMenuAbbriviation.Text);
			mek.ShowDialog();
			txtMenuAbbriviation.Text = Convert.ToString(mek.value);
			mek.Dispose();
		}

		private void button67_Click(object sender, EventArgs e)
		{
			var mek = new Keyboard(txtMenuSecondLanguage.Text);
			mek.ShowDialog();
			txtMenuSecondLanguage.Text = Convert.ToString(mek.value);
			mek.Dispose();
		}

		private void button68_Click(object sender, EventArgs e)
		{
			var mek = new Keyboard(txtQuickFind.Text);
			mek.ShowDialog();
			txtQuickFind.Text = Convert.ToString(mek.value);
			mek.Dispose();
		}

		private void button26_Click(object sender, EventArgs e)
		{
			var mek = new Keyboard(nudFreeTopping.Value.ToString());
			mek.ShowDialog();
			// Text that is not a number leaves the count as it was; a number is kept within the box's range.
			decimal freeToppings;
			if (decimal.TryParse(mek.value, out freeToppings))
				nudFreeTopping.Value = Math.Max(nudFreeTopping.Minimum, Math.Min(nudFreeTopping.Maximum, freeToppings));
			mek.Dispose();
		}

		private void button25_Click(object sender, EventArgs e)
		{
			// FullOpen shows the custom-colour part of the dialog at once. The colour is applied
			// only on OK, and the preview button then follows it.
			Op4colorDialog1.FullOpen = true;

			if (Op4colorDialog1.ShowDialog() == DialogResult.OK)
			{
				btnMenuForeColor.ForeColor = Op4colorDialog1.Color;
				btnMenuPreview.ForeColor = btnMenuForeColor.ForeColor;
				btnMenuPreview.ForeColor = btnMenuForeColor.ForeColor;
				btnMenuPreview.ForeColor = btnMenuForeColor.ForeColor;
				PreviewMenuButton();
			}
		}

		private void button41_Click(object sender, EventArgs e)
		{

			// Moves the selected item up by swapping its MENUORDER with the item above. listBox12
			// holds the orders and listBox13 the item numbers, both at lbmenuitems' indices.
			int i = lbmenuitems.SelectedIndex;
			int i2 = lbmenuitems.SelectedIndex - 1;
			// The first item, or none, has nothing above it to swap with.
			if (i2 < 0) return;
			// A new item has no order yet (empty), which counts as 0 below.
			int or = ToInt(listBox12.Items[i], 0);
			int or2 = ToInt(listBox12.Items[i2], 0);
			// Equal orders would make the swap change nothing, so both are renumbered from the
			// index. With index 3 and both orders at 5, the selected item gets 3 and the one above
			// gets 4. An order of 0 on either side is replaced by the selected index.
			if (or == or2)
			{
				or2 = lbmenuitems.SelectedIndex;
				or = or2 + 1;
			}
			else if (or == 0)
			{
				or = lbmenuitems.SelectedIndex;
			}
			else if (or2 == 0)
			{
				or2 = lbmenuitems.SelectedIndex;
			}
			try
			{
				if (DatabaseManager.ConnectToDataBase())
				{
					// The selected item takes or2 and the item above takes or. orderid is set to
					// the new index before the panel reloads.
					string strDb = " update TBLMENU set ";
					strDb += "   MENUORDER=" + or2;
					strDb += " where  MENUNUMBER=" + listBox13.Items[i];
					string strDb2 = " update TBLMENU set " +
								 "   MENUORDER=" + or + " where  MENUNUMBER=" + listBox13.Items[i2];
					NpgsqlCommand cmd = new NpgsqlCommand(strDb, DatabaseManager.fbcon);
					NpgsqlCommand cmd2 = new NpgsqlCommand(strDb2, DatabaseManager.fbcon);
					cmd.ExecuteNonQuery();
					cmd2.ExecuteNonQuery();
					orderid = i2;
					tab3pizza3panel_load(sender, e);
				}
			}

			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button41_Click");
			}
		}

		private void button40_Click(object sender, EventArgs e)
		{
			int i = lbmenuitems.SelectedIndex;
			// Works like button41_Click but moves the item down. With index 3 and both orders at
			// 5, the selected item gets 4 and the one below gets 3.
			int i2 = lbmenuitems.SelectedIndex + 1;
			// The last item, or none, has nothing below it to swap with.
			if (i < 0 || i2 >= lbmenuitems.Items.Count) return;
			// A new item has no order yet (empty), which counts as 0 below.
			int or = ToInt(listBox12.Items[i], 0);
			int or2 = ToInt(listBox12.Items[i2], 0);
			if (or == or2)
			{
				or = lbmenuitems.SelectedIndex;
				or2 = or + 1;
			}
			else if (or == 0)
			{
				or = lbmenuitems.SelectedIndex;
			}
			else if (or2 == 0)
			{
				or2 = lbmenuitems.SelectedIndex;
			}
			try
			{
				if (DatabaseManager.ConnectToDataBase())
				{
					string strDb = " update TBLMENU set ";
					strDb += "   MENUORDER=" + or2;
					strDb += " where  MENUNUMBER=" + listBox13.Items[i];
					string strDb2 = " update TBLMENU set " +
								 "   MENUORDER=" + or + " where  MENUNUMBER=" + listBox13.Items[i2];
					NpgsqlCommand cmd = new NpgsqlCommand(strDb, DatabaseManager.fbcon);
					NpgsqlCommand cmd2 = new NpgsqlCommand(strDb2, DatabaseManager.fbcon);
					cmd.ExecuteNonQuery();
					cmd2.ExecuteNonQuery();
					orderid = i2;
					tab3pizza3panel_load(sender, e);
				}
			}

			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button40_Click");
			}
		}

		private void button36_Click(object sender, EventArgs e)
		{
			FoodDefintab_save(sender, e);
		}

		private void button39_Click(object sender, EventArgs e)
		{
			//add dressing to db
			if (listBox29.Items.Count > 0)
			{
				try
				{
					if (DatabaseManager.ConnectToDataBase())
					{
						int i = lbmenuitems.SelectedIndex;
						// TOPPINGDETAILS stores chosen dressings as one string with "AQ" before
						// each entry, and TOPPING holds the maximum number of free dressings.
						// Counting the "Q" characters gives the number already stored, so "AQ3AQ7"
						// gives 2.
						var we = new NpgsqlCommand("SELECT a.TOPPINGDETAILS, a.TOPPING FROM TBLMENU AS a where a.MENUNUMBER=" + listBox13.Items[i], DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
						string wf = "";
						int wfq = 0;
						while (we.Read())
						{
							wf = we[0].ToString();
							wfq = Convert.ToInt32(we[1].ToString());
						}

						we.Close();
						int iLastCount = listBox29.Items.Count;
						int allowed = wf.Split('Q').Length - 1;
						// The check adds every selected entry, including ones already stored. With
						// 2 stored, 2 selected and a maximum of 4 it passes; with 3 selected it is
						// refused.
						if ((allowed + iLastCount) <= wfq)
						{
							var Exists = false;
							foreach (var addDressingId in listBox29.Items)
							{
								var dressingText = (string)addDressingId;
								var addData = "AQ" + dressingText;
								// An entry already in the string is skipped. The message is shown
								// once after the loop, and the new entries are still saved.
								if (!wf.Contains(addData))
								{
									wf = wf + addData;
								}
								else
								{
									Exists = true;
								}
							}

							if (Exists)
							{
								MessageBox.Show(" Some or All the chosen Dressing is already selected. ");
							}

							var cmd = new NpgsqlCommand("UPDATE TBLMENU SET TOPPINGDETAILS ='" + wf + "' WHERE MENUNUMBER=" + listBox13.Items[i], DatabaseManager.fbcon);
							cmd.ExecuteNonQuery();
							// The panel is cleared before fooddeftoppingpanel2 runs, so the panel
							// is redrawn from the saved string.
							panel17.Controls.Clear();
							fooddeftoppingpanel2();

						}
						else
						{
							MessageBox.Show("Your selections  will exceed the Maximum Free Dressing.");
						}

					}
				}
				catch (Exception ex)
				{
					ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button39_Click");
				}
			}

		}

		private void button28_Click(object sender, EventArgs e)
		{
			//remove from database
			try
			{
				if (DatabaseManager.ConnectToDataBase())
				{
					if (listBox34.Items.Count != 0)
					{
						int i = lbmenuitems.SelectedIndex;
						var we = new NpgsqlCommand("SELECT a.TOPPINGDETAILS FROM TBLMENU AS a where a.MENUNUMBER=" + listBox13.Items[i], DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
						string wf = "";

						while (we.Read())
						{
							wf = we[0].ToString();

						}

						we.Close();
						// Each selected entry removes only its first "AQ" occurrence from the
						// stored string, so removing 3 from "AQ3AQ7" leaves "AQ7".
						foreach (var VARIABLE in listBox34.Items)
						{
							string VARIABLE2 = (string)VARIABLE;
							var VARIABLE3 = "AQ" + VARIABLE2;
							if (wf.Contains(VARIABLE3))
							{
								var vars1 = wf.Substring(0, wf.IndexOf(VARIABLE3));
								var vars2 = wf.Substring((wf.IndexOf(VARIABLE3) + VARIABLE3.Length));
								wf = vars1 + vars2;
							}
						}

						var cmd = new NpgsqlCommand("UPDATE TBLMENU SET TOPPINGDETAILS ='" + wf + "' WHERE MENUNUMBER=" + listBox13.Items[i], DatabaseManager.fbcon);
						cmd.ExecuteNonQuery();
					}
					else
					{
						MessageBox.Show(" Please select the Dressing from the selected Dressing. ");
					}
					// The panel is redrawn even when nothing was selected for removal.
					panel17.Controls.Clear();
					fooddeftoppingpanel2();
				}
			}
			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button28_Click");
			}
		}

		private void button34_Click(object sender, EventArgs e)
		{
			// When button29 is enabled, the form is not in new-item mode and this only reloads the
			// tab. Otherwise it leaves new-item mode: the first item is selected and editing
			// enabled when items exist, or all editing is disabled and cleared when the list is
			// empty.
			if (button29.Enabled == true)
			{
				FoodDefintab_load(sender, e);

			}
			else
			{
				button29.Enabled = true;
				button29.BackColor = Color.Transparent;
				if (lbmenuitems.Items.Count > 0)
				{
					lbmenuitems.SelectedIndex = 0;
					button34.Enabled = true;
					button35.Enabled = true;
					button36.Enabled = true;
					button34.BackColor = Color.Transparent;
					button35.BackColor = Color.Transparent;
					button36.BackColor = Color.Transparent;
					panel13.Visible = true;
				}
				else
				{
					button34.Enabled = false;
					button35.Enabled = false;
					button36.Enabled = false;
					panel13.Visible = false;
					button34.BackColor = Color.MistyRose;
					button35.BackColor = Color.MistyRose;
					button36.BackColor = Color.MistyRose;
					tabControl2.SelectedIndex = 0;
					txtMenuAbbriviation.Enabled = false;
					txtFoodTitle.Enabled = false;
					txtMenuSecondLanguage.Enabled = false;
					txtQuickFind.Enabled = false;
					nudFreeTopping.Enabled = false;
					btnMenuForeColor.Enabled = false;
					button22.Enabled = false;
					button23.Enabled = false;
					button67.Enabled = false;
					button68.Enabled = false;
					button26.Enabled = false;
					txtMenuAbbriviation.Text = "";
					txtFoodTitle.Text = "";
					txtMenuSecondLanguage.Text = "";
					txtQuickFind.Text = "";
					nudFreeTopping.Value = 0;
					btnMenuForeColor.ForeColor = Color.Lavender;
				}

				FoodDefintab_load(sender, e);
			}
		}

		private void button35_Click(object sender, EventArgs e)
		{
			int i = lbmenuitems.SelectedIndex;
			// After confirmation, only the TBLMENU row of the selected item is deleted. The
			// selection moves to index 0 before the reload.
			if (MessageBox.Show(this.Owner, "This is a Permanent Delete, are you sure you want to delete this menu item ? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				try
				{
					if (DatabaseManager.ConnectToDataBase())
					{
						string strDb = "Delete FROM TBLMENU AS a where a.MENUNUMBER =" + listBox13.Items[i];
						lbmenuitems.SelectedIndex = 0;

						NpgsqlCommand cmd = new NpgsqlCommand(strDb, DatabaseManager.fbcon);
						cmd.ExecuteNonQuery();
						tab3pizza3panel_load(sender, e);
					}
				}
				catch (Exception mio)
				{
					

					ErrorManager.WriteToErrorLog(mio.Message, mio.StackTrace, "button35_Click");
				}
			}
		}

		private void button29_Click(object sender, EventArgs e)
		{
			// Enters new-item mode. Disabling button29 and button35 is what FoodDefintab_save,
			// button34_Click and tabControl2_SelectedIndexChanged read as a new item. The fields
			// are then cleared and enabled for typing.
			tabControl2.SelectedIndex = 0;
			button29.Enabled = false;
			button34.Enabled = true;
			button35.Enabled = false;
			button36.Enabled = true;
			panel13.Visible = true;
			txtMenuAbbriviation.Text = "";
			txtFoodTitle.Text = "";
			txtMenuSecondLanguage.Text = "";
			txtQuickFind.Text = "";
			button29.BackColor = Color.MistyRose;
			button34.BackColor = Color.Transparent;
			button35.BackColor = Color.MistyRose;
			button36.BackColor = Color.Transparent;
			txtMenuAbbriviation.Enabled = true;
			txtFoodTitle.Enabled = true;
			txtMenuSecondLanguage.Enabled = true;
			txtQuickFind.Enabled = true;
			nudFreeTopping.Enabled = true;
			btnMenuForeColor.Enabled = true;
			nudFreeTopping.Value = 0;
			btnMenuForeColor.ForeColor = Color.Lavender;
			button22.Enabled = true;
			button23.Enabled = true;
			button67.Enabled = true;
			button68.Enabled = true;
			button26.Enabled = true;
			txtFoodTitle.Focus();

		}

		private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// While button35 is disabled, meaning the new item has not been saved, any tab other
			// than the first is switched back to the first with a message.
			if (button35.Enabled == false)
			{
				if (tabControl2.SelectedIndex != 0)
				{
					tabControl2.SelectedIndex = 0;
					MessageBox.Show(" These settings are available after saving the new menu");
				}

			}
		}

	}
}
