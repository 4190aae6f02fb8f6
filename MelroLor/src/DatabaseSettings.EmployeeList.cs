/*
 * Loads the EMPLOYEE table into an employee list on the DatabaseSettings form and keeps the edit
 * controls in step with the selected employee. LoadEmployees reads every employee in order-number
 * order and spreads each row's columns over a set of parallel list boxes and short lists, so one
 * index identifies the same employee in all of them. The selection handler reads those entries at
 * the selected index to fill the text boxes, the number box and the Yes/No buttons, and saves the
 * index in OPEMPtab1orderid. The two move handlers exchange the order numbers of the selected
 * employee and a neighbour in the database, point OPEMPtab1orderid at the neighbour's index and
 * call LoadEmployees again, which restores that selection. Two keypad handlers let a value be
 * typed through a separate keyboard dialog.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;

namespace MelroLor.Forms
{
    public partial class DatabaseSettings : Form
    {
        #region Form events

        /// <summary>
        /// Rebuilds every per-employee store from the database and then restores the selection.
        /// Each list is replaced and each list box cleared first, so calling it again, as the move
        /// handlers do, leaves no rows from an earlier load behind. Any exception from the query or
        /// the loop is logged by the catch at the end, and the stores keep whatever they held when
        /// it was thrown.
        /// </summary>
        private void LoadEmployees(object sender, EventArgs e)
        {
            // Fresh lists rather than Clear calls. These five lists are indexed by position
            // alongside the list boxes, so they must start empty for the indexes to line up.
            DefaultUserList = new List<string>();
            RefundOrder = new List<short>();
            PayToTill = new List<short>();
            ChangeBasketItem = new List<short>();
            ChangeServiceCharges = new List<short>();

            // The selection handler saves the index only while the list has items, so emptying
            // lbEmployees here leaves OPEMPtab1orderid holding the index to restore further down.
            lbEmployees.Items.Clear();
            OPEMPlistBox2.Items.Clear();
            OPEMPlistBox3.Items.Clear();
            OPEMPlistBox4.Items.Clear();
            OPEMPlistBox5.Items.Clear();
            OPEMPlistBox6.Items.Clear();
            OPEMPlistBox7.Items.Clear();
            OPEMPlistBox8.Items.Clear();
            OPEMPlistBox11.Items.Clear();
            OPEMPlistBox12.Items.Clear();
            OPEMPlistBox13.Items.Clear();
            OPEMPlistBox14.Items.Clear();
            OPEMPlistBox15.Items.Clear();
            OPEMPlistBox16.Items.Clear();
            OPEMPlistBox17.Items.Clear();
            OPEMPlistBox18.Items.Clear();
            OPEMPlistBox19.Items.Clear();
            OPEMPlistBox20.Items.Clear();
            OPEMPlistBox21.Items.Clear();
            OPEMPlistBox22.Items.Clear();
            OPEMPlistBox23.Items.Clear();
            OPEMPlistBox24.Items.Clear();
            OPEMPlistBox25.Items.Clear();
            OPEMPlistBox26.Items.Clear();
            OPEMPlistBox27.Items.Clear();
            OPEMPlistBox28.Items.Clear();
            OPEMPlistBox29.Items.Clear();
            OPEMPlistBox30.Items.Clear();
            OPEMPlistBox31.Items.Clear();
            OPEMPlistBox32.Items.Clear();
            lbEmployees.Enabled = true;
            try
            {
                // Stays empty when ConnectToDataBase returns false, so the loop adds nothing and
                // the empty-list branch below disables the edit controls.
                DataTable dataTable = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    // The column order of this SELECT is relied on below. Positions 0 to 8 and 10
                    // to 26 are read by index, while DEFAULT_USER and the last four flags are read
                    // by name, so adding or reordering columns shifts which box gets which value.
                    // Ordering by EMPLOYEE_ORDERNUMBER makes list position follow the order
                    // number, and the move handlers depend on that.
                    NpgsqlDataReader npgsqlDataReader = new NpgsqlCommand("SELECT a.EMPLOYEE_ID, a.EMPLOYEE_NAME, a.EMPLOYEE_ORDERNUMBER,a.HOURLY_RATE,a.TELEPHONE_1, a.TELEPHONE_2,a.IS_ACTIVE, a.IS_DRIVER, a.USER_PASSWORD ,a.DEFAULT_USER, a.RUN_SETUP, a.DRIVER_PAYMANT, a.DRIVER_FLOAT, a.RUN_TAKINGS, a.RUN_TIDY_UP, a.PP_DRIVER_ANAL ,a.PP_EXPORT_DATA,a.PP_MANAGEMENT,a.OPEN_TILL, a.EDIT_ORDERS, a.PRICE_CHANGE, a.PP_DISCOUNT, a.PP_LINE_CHANGE, a.PP_TIMESHEET, a.CANCEL_ORDERS,a.PP_EDIT_CUSTOMER, a.PP_DELETE_CUSTOMER,a.PP_REFUND_ORDER,a.PAY_TO_TILL,CHANGE_BASKET_ITEM,CHANGE_SERVICE_CHARGES FROM EMPLOYEE a order by a.EMPLOYEE_ORDERNUMBER", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    // Load copies all rows into the table, so the reader can be closed straight
                    // after.
                    dataTable.Load(npgsqlDataReader);
                    npgsqlDataReader.Close();
                }
                // Each store gets exactly one entry per row, so index i means the same employee in
                // lbEmployees, every list box filled here, DefaultUserList and the four flag
                // lists.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // The name at column 1 is what lbEmployees shows. The lines below put columns
                    // 2, 3, 0, 4, 6, 5, 7 and 8 into boxes 2, 3, 4, 7, 8, 11, 12 and 13 in turn. A
                    // DBNull value turns into an empty string through ToString.
                    lbEmployees.Items.Add(dataTable.Rows[i][1].ToString());
                    OPEMPlistBox2.Items.Add(dataTable.Rows[i][2].ToString());
                    OPEMPlistBox3.Items.Add(dataTable.Rows[i][3].ToString());
                    OPEMPlistBox4.Items.Add(dataTable.Rows[i][0].ToString());
                    OPEMPlistBox7.Items.Add(dataTable.Rows[i][4].ToString());
                    OPEMPlistBox8.Items.Add(dataTable.Rows[i][6].ToString());
                    OPEMPlistBox11.Items.Add(dataTable.Rows[i][5].ToString());
                    OPEMPlistBox12.Items.Add(dataTable.Rows[i][7].ToString());
                    OPEMPlistBox13.Items.Add(dataTable.Rows[i][8].ToString());
                    // Kept as text and later compared with "1" by the selection handler.
                    DefaultUserList.Add(dataTable.Rows[i]["DEFAULT_USER"].ToString());
                    // When several rows hold 1, the last one in order-number order wins. When none
                    // does, DefaultEmployeeId keeps whatever value it had before this load.
                    if (Convert.ToInt32(dataTable.Rows[i]["DEFAULT_USER"]) == 1)
                    {
                        DefaultEmployeeId = Convert.ToInt32(dataTable.Rows[i]["EMPLOYEE_ID"]);
                    }
                    // A NULL PP_REFUND_ORDER is mapped to 0, so the list still gets one entry for
                    // this row and the handler's == 1 test shows No. The next three flags follow
                    // the same pattern.
                    RefundOrder.Add(DBNull.Value.Equals(dataTable.Rows[i]["PP_REFUND_ORDER"]) ? Convert.ToInt16(0) :
                        Convert.ToInt16(dataTable.Rows[i]["PP_REFUND_ORDER"]));

                    PayToTill.Add(DBNull.Value.Equals(dataTable.Rows[i]["PAY_TO_TILL"]) ? Convert.ToInt16(0) :
                        Convert.ToInt16(dataTable.Rows[i]["PAY_TO_TILL"]));

                    ChangeBasketItem.Add(DBNull.Value.Equals(dataTable.Rows[i]["CHANGE_BASKET_ITEM"]) ? Convert.ToInt16(0) :
                        Convert.ToInt16(dataTable.Rows[i]["CHANGE_BASKET_ITEM"]));

                    ChangeServiceCharges.Add(DBNull.Value.Equals(dataTable.Rows[i]["CHANGE_SERVICE_CHARGES"]) ? Convert.ToInt16(0) :
                        Convert.ToInt16(dataTable.Rows[i]["CHANGE_SERVICE_CHARGES"]));

                    // k32_1 walks columns 10 to 26 in SELECT order. RUN_SETUP at 10 goes to box
                    // 14, and so on up to CANCEL_ORDERS at 24 in box 28. PP_EDIT_CUSTOMER at 25
                    // then goes to box 31 and PP_DELETE_CUSTOMER at 26 to box 32, so boxes 29 and
                    // 30 get nothing in this sequence.
                    int k32_1 = 10;
                    OPEMPlistBox14.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox15.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox16.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox17.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox18.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox19.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox20.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox21.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox22.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox23.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox24.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox25.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox26.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox27.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox28.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    // The column index is 25 here: box numbering jumps from 28 to 31 while the
                    // column index still rises by one.
                    OPEMPlistBox31.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                    OPEMPlistBox32.Items.Add(dataTable.Rows[i][k32_1].ToString());
                    k32_1++;
                }
                // Runs even when the connection failed and no rows were read. Leaving OPEMPbutton1
                // enabled is what lets the move handlers build their UPDATE statements.
                OPEMPbutton1.BackColor = Color.Transparent;
                OPEMPbutton2.BackColor = Color.Transparent;
                OPEMPbutton1.Enabled = true;
                // Every store is filled by now. Setting SelectedIndex below raises the list's
                // selection event, and the handler then finds entries at the new index in
                // DefaultUserList and the four flag lists.
                if (lbEmployees.Items.Count > 0)
                {
                    // OPEMPtab1orderid holds the index saved by the selection handler or set by a
                    // move handler, and with 0 both branches select the first employee. Example:
                    // after the employee at index 2 moves up it holds 1, and the reload reselects
                    // that employee at its new place.
                    if (OPEMPtab1orderid != 0)
                    {
                        lbEmployees.SelectedIndex = OPEMPtab1orderid;
                    }
                    else
                    {
                        lbEmployees.SelectedIndex = 0;
                    }
                    // With at least one employee, the edit fields, Yes/No toggles and keypad
                    // buttons are enabled. OPEMPbutton15 and OPEMPbutton16 are left to the
                    // selection handler, which enables them according to the selected position.
                    OPEMPtextBox1.Enabled = true;
                    OPEMPtextBox2.Enabled = true;
                    OPEMPtextBox3.Enabled = true;
                    txtemppassword.Enabled = true;
                    OPEMPbutton11.Enabled = true;
                    OPEMPbuttonK3.Enabled = true;
                    OPEMPbuttonC1.Enabled = true;
                    OPEMPbuttonC2.Enabled = true;
                    OPEMPbuttonC3.Enabled = true;
                    OPEMPbuttonC4.Enabled = true;
                    OPEMPbuttonC5.Enabled = true;
                    OPEMPbuttonC6.Enabled = true;
                    OPEMPbuttonC7.Enabled = true;
                    OPEMPbuttonC8.Enabled = true;
                    OPEMPbuttonC9.Enabled = true;
                    OPEMPbuttonC10.Enabled = true;
                    OPEMPbuttonC11.Enabled = true;
                    OPEMPbuttonC12.Enabled = true;
                    btnDiscount.Enabled = true;
                    OPEMPbuttonC14.Enabled = true;
                    OPEMPbuttonC15.Enabled = true;
                    OPEMPbuttonC16.Enabled = true;
                    OPEMPbuttonC17.Enabled = true;
                    OPEMPbuttonC18.Enabled = true;
                    OPEMPnumericUpDown1.Enabled = true;
                    OPEMPbutton10.Enabled = true;
                    OPEMPbutton6.Enabled = true;
                    OPEMPbutton2.Enabled = true;
                    OPEMPbuttonK2.Enabled = true;
                    OPEMPbuttonActive.Enabled = true;
                    OPEMPtextBox2.Enabled = true;
                    OPEMPbutton5.Enabled = true;
                    OPEMPbutton5.BackColor = Color.Transparent;
                    OPEMPbutton3.Enabled = true;
                    OPEMPbutton3.BackColor = Color.Transparent;
                }
                else
                {
                    // No employees, or no connection: the text and number fields are blanked and
                    // the edit, toggle and move controls are disabled, with MistyRose marking the
                    // disabled buttons.
                    OPEMPbutton3.Enabled = false;
                    OPEMPbutton3.BackColor = Color.MistyRose;

                    OPEMPtextBox1.Text = "";
                    OPEMPnumericUpDown1.Value = 0;
                    OPEMPtextBox2.Text = "";
                    OPEMPtextBox2.Enabled = false;
                    OPEMPtextBox3.Enabled = false;
                    txtemppassword.Enabled = false;
                    OPEMPbutton11.Enabled = false;
                    OPEMPbuttonK3.Enabled = false;
                    OPEMPbuttonC1.Enabled = false;
                    OPEMPtextBox3.Text = "";
                    txtemppassword.Text = "";
                    OPEMPbutton15.Enabled = false;
                    OPEMPbutton16.Enabled = false;
                    OPEMPtextBox1.Enabled = false;
                    OPEMPnumericUpDown1.Enabled = false;
                    OPEMPbutton6.Enabled = false;
                    OPEMPbutton2.Enabled = false;
                    OPEMPbutton10.Enabled = false;
                    OPEMPbuttonK2.Enabled = false;
                    OPEMPbuttonActive.Enabled = false;
                    OPEMPtextBox2.Enabled = false;
                    OPEMPbutton5.Enabled = false;
                    OPEMPbutton5.BackColor = Color.MistyRose;
                    OPEMPbutton2.BackColor = Color.MistyRose;
                    OPEMPbutton15.BackColor = Color.MistyRose;
                    OPEMPbutton16.BackColor = Color.MistyRose;
                    OPEMPbuttonC2.Enabled = false;
                    OPEMPbuttonC3.Enabled = false;
                    OPEMPbuttonC4.Enabled = false;
                    OPEMPbuttonC5.Enabled = false;
                    OPEMPbuttonC6.Enabled = false;
                    OPEMPbuttonC7.Enabled = false;
                    OPEMPbuttonC8.Enabled = false;
                    OPEMPbuttonC9.Enabled = false;
                    OPEMPbuttonC10.Enabled = false;
                    OPEMPbuttonC11.Enabled = false;
                    OPEMPbuttonC12.Enabled = false;
                    btnDiscount.Enabled = false;
                    OPEMPbuttonC14.Enabled = false;
                    OPEMPbuttonC15.Enabled = false;
                    OPEMPbuttonC16.Enabled = false;
                    OPEMPbuttonC17.Enabled = false;
                    OPEMPbuttonC18.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Query, conversion and selection errors are only logged, and the controls stay in
                // whatever state they had reached when the exception was thrown.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }

        /// <summary>
        /// Replaces the value of OPEMPnumericUpDown1 with the number typed in a NumericKeyBoard
        /// dialog. The selection handler fills that control from the HOURLY_RATE column. Only the
        /// control changes; nothing is written to the database here.
        /// </summary>
        private void OPEMPbutton10_Click(object sender, EventArgs e)
        {
            // Create the keyboard form and show it
            var Keyboard = new NumericKeyBoard();
            // ShowDialog blocks until the keypad closes, so FinalInputString is read only after
            // input is finished.
            Keyboard.ShowDialog();

            // Return the new value
            var output = Keyboard.FinalInputString;

            // Display the new value and clean up resources
            OPEMPnumericUpDown1.Value = Convert.ToDecimal(output);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its result has been read.
            Keyboard.Dispose();
        }

        /// <summary>
        /// Edits the name in OPEMPtextBox1 through a Keyboard dialog that starts from the current
        /// text. The result goes only to the text box.
        /// </summary>
        private void OPEMPbutton6_Click(object sender, EventArgs e)
        {
            // Create the keyboard form, and show the form w/ the current setting
            var Keyboard = new Keyboard(OPEMPtextBox1.Text);
            // Modal, so Keyboard.value holds the final text when ShowDialog returns.
            Keyboard.ShowDialog();

            // Return the new value and clean up resources
            OPEMPtextBox1.Text = Convert.ToString(Keyboard.value);
            Keyboard.Dispose();
        }

        /// <summary>
        /// Copies the selected employee's values from the parallel stores into the edit controls
        /// and saves the selection. Every lookup uses lbEmployees.SelectedIndex, so it relies on
        /// LoadEmployees having added one entry per row to each store in the same order.
        /// </summary>
        private void OPEMPlistBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved only while the list has items, so an event raised while LoadEmployees has the
            // list emptied does not replace the index it is about to restore.
            if (lbEmployees.Items.Count > 0)
            {
                OPEMPtab1orderid = lbEmployees.SelectedIndex;
            }
            // Moving down is blocked on the last row and moving up on the first. Example with
            // three employees: index 2 gives 3 == Count, so OPEMPbutton16 is disabled; index 0
            // disables OPEMPbutton15; with a single employee both are disabled.
            if ((lbEmployees.SelectedIndex + 1) == lbEmployees.Items.Count)
            {
                OPEMPbutton16.Enabled = false;
                OPEMPbutton16.BackColor = Color.MistyRose;
            }
            else
            {
                OPEMPbutton16.Enabled = true;
                OPEMPbutton16.BackColor = Color.Transparent;
            }
            if ((lbEmployees.SelectedIndex == 0))
            {
                OPEMPbutton15.Enabled = false;
                OPEMPbutton15.BackColor = Color.MistyRose;
            }
            else
            {
                OPEMPbutton15.Enabled = true;
                OPEMPbutton15.BackColor = Color.Transparent;
            }
            // Skipped when nothing is selected (index -1), which leaves the previous values in the
            // controls.
            if (!(lbEmployees.SelectedIndex < 0))
            {
                OPEMPtextBox1.Text = lbEmployees.SelectedItem.ToString();
                OPEMPtextBox2.Text = OPEMPlistBox7.Items[lbEmployees.SelectedIndex].ToString();
                OPEMPtextBox3.Text = OPEMPlistBox11.Items[lbEmployees.SelectedIndex].ToString();
                txtemppassword.Text = OPEMPlistBox13.Items[lbEmployees.SelectedIndex].ToString();
                // The hourly-rate text from box 3 is turned back into a number with
                // Convert.ToDecimal, which parses using the current culture.
                OPEMPnumericUpDown1.Value = Convert.ToDecimal(OPEMPlistBox3.Items[lbEmployees.SelectedIndex].ToString());
                // Each flag shows Yes in LightGreen only when its stored text is exactly "1". Any
                // other text shows No in MistyRose, including the empty string a NULL column
                // becomes. Box 8 holds IS_ACTIVE.
                if ((OPEMPlistBox8.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonActive.Text = "Yes";
                    OPEMPbuttonActive.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonActive.Text = "No";
                    OPEMPbuttonActive.BackColor = Color.MistyRose;
                }
                // Box 12 holds IS_DRIVER.
                if ((OPEMPlistBox12.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC1.Text = "Yes";
                    OPEMPbuttonC1.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC1.Text = "No";
                    OPEMPbuttonC1.BackColor = Color.MistyRose;
                }
                // Boxes 14 to 28, then 31 and 32, hold columns 10 to 26 in order. They drive
                // OPEMPbuttonC2 to C12, then btnDiscount for box 25 (PP_DISCOUNT), then C14 to
                // C18.
                if ((OPEMPlistBox14.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC2.Text = "Yes";
                    OPEMPbuttonC2.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC2.Text = "No";
                    OPEMPbuttonC2.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox15.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC3.Text = "Yes";
                    OPEMPbuttonC3.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC3.Text = "No";
                    OPEMPbuttonC3.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox16.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC4.Text = "Yes";
                    OPEMPbuttonC4.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC4.Text = "No";
                    OPEMPbuttonC4.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox17.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC5.Text = "Yes";
                    OPEMPbuttonC5.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC5.Text = "No";
                    OPEMPbuttonC5.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox18.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC6.Text = "Yes";
                    OPEMPbuttonC6.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC6.Text = "No";
                    OPEMPbuttonC6.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox19.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC7.Text = "Yes";
                    OPEMPbuttonC7.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC7.Text = "No";
                    OPEMPbuttonC7.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox20.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC8.Text = "Yes";
                    OPEMPbuttonC8.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC8.Text = "No";
                    OPEMPbuttonC8.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox21.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC9.Text = "Yes";
                    OPEMPbuttonC9.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC9.Text = "No";
                    OPEMPbuttonC9.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox22.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC10.Text = "Yes";
                    OPEMPbuttonC10.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC10.Text = "No";
                    OPEMPbuttonC10.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox23.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC11.Text = "Yes";
                    OPEMPbuttonC11.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC11.Text = "No";
                    OPEMPbuttonC11.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox24.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC12.Text = "Yes";
                    OPEMPbuttonC12.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC12.Text = "No";
                    OPEMPbuttonC12.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox25.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    btnDiscount.Text = "Yes";
                    btnDiscount.BackColor = Color.LightGreen;
                }
                else
                {
                    btnDiscount.Text = "No";
                    btnDiscount.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox26.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC14.Text = "Yes";
                    OPEMPbuttonC14.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC14.Text = "No";
                    OPEMPbuttonC14.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox27.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC15.Text = "Yes";
                    OPEMPbuttonC15.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC15.Text = "No";
                    OPEMPbuttonC15.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox28.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC16.Text = "Yes";
                    OPEMPbuttonC16.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC16.Text = "No";
                    OPEMPbuttonC16.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox31.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC17.Text = "Yes";
                    OPEMPbuttonC17.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC17.Text = "No";
                    OPEMPbuttonC17.BackColor = Color.MistyRose;
                }
                if ((OPEMPlistBox32.Items[lbEmployees.SelectedIndex].ToString() == "1"))
                {
                    OPEMPbuttonC18.Text = "Yes";
                    OPEMPbuttonC18.BackColor = Color.LightGreen;
                }
                else
                {
                    OPEMPbuttonC18.Text = "No";
                    OPEMPbuttonC18.BackColor = Color.MistyRose;
                }
                // DefaultUserList holds text and is compared with "1". The four lists after it
                // hold shorts compared with 1, with NULL already turned into 0.
                if ((DefaultUserList[lbEmployees.SelectedIndex] == "1"))
                {
                    btnIsDefaultUser.Text = "Yes";
                    btnIsDefaultUser.BackColor = Color.LightGreen;
                }
                else
                {
                    btnIsDefaultUser.Text = "No";
                    btnIsDefaultUser.BackColor = Color.MistyRose;
                }

                if ((RefundOrder[lbEmployees.SelectedIndex] == 1))
                {
                    btnRefundOrder.Text = "Yes";
                    btnRefundOrder.BackColor = Color.LightGreen;
                }
                else
                {
                    btnRefundOrder.Text = "No";
                    btnRefundOrder.BackColor = Color.MistyRose;
                }

                if ((PayToTill[lbEmployees.SelectedIndex] == 1))
                {
                    btnPayToTill.Text = "Yes";
                    btnPayToTill.BackColor = Color.LightGreen;
                }
                else
                {
                    btnPayToTill.Text = "No";
                    btnPayToTill.BackColor = Color.MistyRose;
                }

                if ((ChangeBasketItem[lbEmployees.SelectedIndex] == 1))
                {
                    btnCutorMinusBasketItem.Text = "Yes";
                    btnCutorMinusBasketItem.BackColor = Color.LightGreen;
                }
                else
                {
                    btnCutorMinusBasketItem.Text = "No";
                    btnCutorMinusBasketItem.BackColor = Color.MistyRose;
                }

                if ((ChangeServiceCharges[lbEmployees.SelectedIndex] == 1))
                {
                    btnChangeServiceCharges.Text = "Yes";
                    btnChangeServiceCharges.BackColor = Color.LightGreen;
                }
                else
                {
                    btnChangeServiceCharges.Text = "No";
                    btnChangeServiceCharges.BackColor = Color.MistyRose;
                }
            }
            // OPEMPbutton5 follows whether any employee exists. With an empty list the move-down
            // button is switched off as well, overriding the setting made above.
            if (lbEmployees.Items.Count == 0)
            {
                OPEMPbutton5.Enabled = false;
                OPEMPbutton5.BackColor = Color.MistyRose;
                OPEMPbutton16.Enabled = false;
                OPEMPbutton16.BackColor = Color.MistyRose;
            }
            else
            {
                OPEMPbutton5.Enabled = true;
                OPEMPbutton5.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Moves the selected employee one place up by exchanging its EMPLOYEE_ORDERNUMBER with
        /// that of the row above, then reloads. Order numbers come from box 2 and ids from box 4 at
        /// the two indexes, so those boxes must match the list as currently shown.
        /// </summary>
        private void OPEMPbutton15_Click(object sender, EventArgs e)
        {
            // swap order numbers with the previous employee
            int selectedindex = lbEmployees.SelectedIndex;
            // The row above. The selection handler keeps OPEMPbutton15 disabled on the first row,
            // where this index would be -1.
            int k33_2 = lbEmployees.SelectedIndex - 1;
            // Order numbers are captured as text before any database work and converted with
            // Convert.ToDecimal for the parameters.
            string the_orderid1 = OPEMPlistBox2.Items[selectedindex].ToString();
            string the_orderid2 = OPEMPlistBox2.Items[k33_2].ToString();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string k33_5 = "";
                    string k33_6 = "";
                    // Both statements are built only while OPEMPbutton1 is enabled, which
                    // LoadEmployees sets after each load. Otherwise both texts stay empty and no
                    // parameters are added.
                    if ((OPEMPbutton1.Enabled))
                    {
                        // The chained assignment gives both strings the same prefix, so the two
                        // statements are identical and differ only in the parameter values added
                        // below.
                        k33_6 = (k33_5 = " update EMPLOYEE set ");
                        k33_5 = k33_5 + "   EMPLOYEE_ORDERNUMBER=@ordernumber";
                        k33_5 = k33_5 + " where  EMPLOYEE_ID=@employeeid";

                        k33_6 = k33_6 + "   EMPLOYEE_ORDERNUMBER=@ordernumber";
                        k33_6 = k33_6 + " where  EMPLOYEE_ID=@employeeid";
                    }
                    NpgsqlCommand command1 = new NpgsqlCommand(k33_5, DatabaseManager.fbcon);
                    NpgsqlCommand command2 = new NpgsqlCommand(k33_6, DatabaseManager.fbcon);
                    if ((OPEMPbutton1.Enabled))
                    {
                        // The crossed values perform the swap. Example: the selected index 2 has
                        // order number 30 and index 1 has 20. command1 gives the selected employee
                        // 20 and command2 gives the one above 30, so the reload, ordered by order
                        // number, shows them in swapped places.
                        command1.Parameters.AddWithValue("@ordernumber", Convert.ToDecimal(the_orderid2));
                        command1.Parameters.AddWithValue("@employeeid", Convert.ToInt32(OPEMPlistBox4.Items[selectedindex]?.ToString()));
                        command2.Parameters.AddWithValue("@ordernumber", Convert.ToDecimal(the_orderid1));
                        command2.Parameters.AddWithValue("@employeeid", Convert.ToInt32(OPEMPlistBox4.Items[k33_2]?.ToString()));
                    }
                    // The two updates run one after the other on the shared connection. If the
                    // second throws, the first has already been applied, the catch logs the error
                    // and no reload happens.
                    command1.ExecuteNonQuery();
                    command2.ExecuteNonQuery();
                    // Set before reloading so that LoadEmployees reselects the moved employee, at
                    // index 1 in the example, which is where its new order number places it.
                    OPEMPtab1orderid = k33_2;
                    // refresh list
                    LoadEmployees(sender, e);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }

        /// <summary>
        /// Same as OPEMPbutton15_Click but with the row below: the same two UPDATE statements with
        /// the order numbers crossed, then the saved index moves to k33_2 and the list reloads.
        /// </summary>
        private void OPEMPbutton16_Click(object sender, EventArgs e)
        {
            // swap order numbers with the next employee
            int selectedindex = lbEmployees.SelectedIndex;
            // The selection handler keeps OPEMPbutton16 disabled on the last row, where this index
            // would fall past the end.
            int k33_2 = lbEmployees.SelectedIndex + 1;
            string the_orderid1 = OPEMPlistBox2.Items[selectedindex].ToString();
            string the_orderid2 = OPEMPlistBox2.Items[k33_2].ToString();
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string k33_5 = "";
                    string k33_6 = "";
                    if ((OPEMPbutton1.Enabled))
                    {
                        k33_6 = (k33_5 = " update EMPLOYEE set ");
                        k33_5 = k33_5 + "   EMPLOYEE_ORDERNUMBER=@ordernumber";
                        k33_5 = k33_5 + " where  EMPLOYEE_ID=@employeeid";

                        k33_6 = k33_6 + "   EMPLOYEE_ORDERNUMBER=@ordernumber";
                        k33_6 = k33_6 + " where  EMPLOYEE_ID=@employeeid";
                    }
                    NpgsqlCommand command1 = new NpgsqlCommand(k33_5, DatabaseManager.fbcon);
                    NpgsqlCommand command2 = new NpgsqlCommand(k33_6, DatabaseManager.fbcon);
                    if ((OPEMPbutton1.Enabled))
                    {
                        // Example: the selected index 1 has order number 20 and index 2 has 30.
                        // They end as 30 and 20, so after the reload the employee sits at index 2,
                        // the value saved below.
                        command1.Parameters.AddWithValue("@ordernumber", Convert.ToDecimal(the_orderid2));
                        command1.Parameters.AddWithValue("@employeeid", Convert.ToInt32(OPEMPlistBox4.Items[selectedindex]?.ToString()));
                        command2.Parameters.AddWithValue("@ordernumber", Convert.ToDecimal(the_orderid1));
                        command2.Parameters.AddWithValue("@employeeid", Convert.ToInt32(OPEMPlistBox4.Items[k33_2]?.ToString()));
                    }
                    command1.ExecuteNonQuery();
                    command2.ExecuteNonQuery();
                    OPEMPtab1orderid = k33_2;
                    // refresh list
                    LoadEmployees(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Only logged. The list is not reloaded, so the display keeps the state of the
                // last load.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }

        #endregion Form events
    }
}
