/*
 * Handles the dressing form's half-and-half toggle, price keyboards, adding dressings to each
 * half, and exit. The half-and-half button's image is its on/off state: turning it on loads the
 * stored half-and-half surcharge and shows tabPage2, and turning it off clears the surcharge and
 * restores tabPage1. The shared buttonindex field holds the picked dressing's row, which is copied
 * from the parallel list boxes listBox1–4 and listBox25 into the first-half or second-half lists;
 * -1 means no dressing is picked. Keyboard dialogs are modal, so their values are read only after
 * they close.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

using System.Data.OleDb;

namespace MelroLor.Forms
{
    public partial class ChangeDressing : Form
    {
        /// <summary>
        /// Acts only when DatabaseManager.ConnectToDataBase returns true; otherwise the click does
        /// nothing. Exceptions are written to the error log and not rethrown.
        /// </summary>
        private void btnActivateHalfnHalf_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // A null image means half-and-half is off, so this branch turns it on. Setting
                    // the tick image is what makes the next click take the off branch.
                    if (btnActivateHalfnHalf.Image == null)
                    {
                        halfoption = true;
                        btnActivateHalfnHalf.Image = BritImage.tick4small;
                        btnActivateHalfnHalf.ImageAlign = ContentAlignment.TopLeft;
                        cmbSecondPizza.SelectedIndex = comboBox1.Items.IndexOf(menuid);

                        label7.Visible = true;
                        txtHalfHalfPrice.Visible = true;
                        pnlExtraCharge.Visible = true;
                        // The surcharge stays "0.00" if SETTINGS has no rows or only empty values.
                        txtHalfHalfPrice.Text = "0.00";
                        NpgsqlDataReader queryreader = new NpgsqlCommand(("SELECT a.HANADH_PREC FROM SETTINGS a"), DatabaseManager.fbcon).ExecuteReader();
                        while (queryreader.Read())
                        {
                            string tmpval = queryreader[0].ToString();
                            if ((tmpval != ""))
                            {
                                txtHalfHalfPrice.Text = System.Convert.ToDouble(tmpval.ToString()).ToString("0.00");
                            }
                        }
                        queryreader.Close();
                        loadfirstSecondhalf();
                        // Clearing and then adding leaves tabPage2 as the only tab while
                        // half-and-half is on.
                        tabControl1.TabPages.Clear();
                        tabControl1.TabPages.Add(tabPage2);
                    }
                    else
                    {
                        // Turning off hides and resets the surcharge and clears halfoption before
                        // the selection display is refreshed.
                        label7.Visible = false;
                        pnlExtraCharge.Visible = false;
                        txtHalfHalfPrice.Visible = false;
                        txtHalfHalfPrice.Text = "0.00";
                        halfoption = false;
                        btnActivateHalfnHalf.Image = null;
                        SelectedRefresh();
                        // Removes the tick from the dressing button whose name ends in the current
                        // buttonindex. Setting buttonindex to -1 afterwards marks that no dressing
                        // is picked.
                        foreach (Control con2 in pnlAvailableDressing.Controls)
                        {
                            if ((con2.Name == ("Panel1button" + buttonindex.ToString())))
                            {
                                ((EasyPosButtonLib.EasyPosButton)(con2)).Image = null;
                            }
                        }
                        buttonindex = -1;
                        tabControl1.TabPages.Clear();
                        tabControl1.TabPages.Add(tabPage1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button4_Click in Change Dressing");
            }
        }

        private void btnPriceK_ClickButtonArea(object sender, MouseEventArgs e)
        {
            // The keyboard opens with txtPrice's text and does not allow a decimal point.
            NumericKeyBoard frm = new NumericKeyBoard() { Title = "Change Price", DisableDotInput = true, InitialText = txtPrice.Text, CloseOnEnter = true };
            frm.ShowDialog();

            // The result goes to the price box for the current order type. COLLECTION and TAKEAWAY
            // share the takeaway box, and any other order type discards the input.
            switch (SelectedOrderType)
            {
                case "DELIVERY":
                    txtPrice.Text = frm.FinalInputString;
                    break;
                case "COLLECTION":
                case "TAKEAWAY":
                    txtTakeawayPrice.Text = frm.FinalInputString;
                    break;

                case "EATIN":
                    txtEatInPrice.Text = frm.FinalInputString;
                    break;
            }

        }
        private void btnExtraPriceK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Opens the keyboard with the current surcharge and writes back the value it holds
            // after it closes. The dialog is disposed explicitly because ShowDialog does not
            // dispose it.
            MelroLor.SharedObjects.Controls.Keyboard keyframe = new SharedObjects.Controls.Keyboard(txtHalfHalfPrice.Text);
            keyframe.ShowDialog();
            txtHalfHalfPrice.Text = System.Convert.ToString(keyframe.value);
            keyframe.Dispose();
        }
        private void btnAdd2FirstHalf_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Each of the five target lists gets one entry per click, so their rows stay
                // aligned by index with each other and with listBox22. An index past the end of
                // the source lists throws, and the catch logs it.
                int index = buttonindex;
                if ((index != -1))
                {
                    listBox13.Items.Add(listBox1.Items[index].ToString());
                    listBox14.Items.Add(listBox2.Items[index].ToString());
                    listBox15.Items.Add(listBox3.Items[index].ToString());
                    listBox16.Items.Add(listBox4.Items[index].ToString());
                    listBox26.Items.Add(listBox25.Items[index].ToString());
                    // With no image on btnYes the row gets "No "; otherwise an empty string is
                    // added so the row count still matches.
                    if ((btnYes.Image != null))
                    {
                        listBox22.Items.Add("");
                    }
                    else
                    {
                        listBox22.Items.Add("No ");
                    }
                    Selected1st2ndhalfRefresh();
                }
                else
                {
                    MessageBox.Show("Please Select one of the available dressings.");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button5_Click in change dressing");
            }
        }

        /// <summary>
        /// Works the same way as the first-half handler, but writes to listBox17–20, listBox27 and
        /// listBox23.
        /// </summary>
        private void btnAdd2SecondHalf_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                int index = buttonindex;
                if ((index != -1))
                {
                    listBox17.Items.Add(listBox1.Items[index].ToString());
                    listBox18.Items.Add(listBox2.Items[index].ToString());
                    listBox19.Items.Add(listBox3.Items[index].ToString());
                    listBox20.Items.Add(listBox4.Items[index].ToString());
                    listBox27.Items.Add(listBox25.Items[index].ToString());

                    if ((btnYes.Image != null))
                    {
                        listBox23.Items.Add("");
                    }
                    else
                    {
                        listBox23.Items.Add("No ");
                    }
                    Selected1st2ndhalfRefresh();
                }
                else
                {
                    MessageBox.Show("Please Select one of the available dressings.");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "button6_Click in Change Dressing");
            }
        }


        private void btnK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Uses the same keyboard pattern as the surcharge editor, applied to richTextBox2's
            // text.
            MelroLor.SharedObjects.Controls.Keyboard frm = new MelroLor.SharedObjects.Controls.Keyboard(richTextBox2.Text.ToString());
            frm.ShowDialog();
            richTextBox2.Text = System.Convert.ToString(frm.value);
            frm.Dispose();
        }

        private void btnHomeScreen_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Setting DialogResult makes the caller's ShowDialog return Cancel, and Hide takes the
            // form off screen without disposing it.
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
    }
}
