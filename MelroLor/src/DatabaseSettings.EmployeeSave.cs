/*
 * Handles the employee and expenses parts of the DatabaseSettings form. It prepares the editor for
 * a new employee, saves it as an UPDATE or an INSERT into EMPLOYEE, deletes employees, takes text
 * through the Keyboard dialog, flips Yes/No permission buttons, and fills the expenses lists from
 * EXPENSES_SECTIONS. Whether a save updates or inserts depends only on OPEMPbutton1.Enabled: the
 * new-employee handler disables it, so the save handler inserts. Employee ids sit in OPEMPlistBox4
 * at the same index as the names in lbEmployees, and every employee query relies on that pairing.
 * Each permission is held as a button's Text, and saving writes 1 for any text other than "No".
 * Failures during database work are written to the error log rather than shown to the user.
 */
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using Npgsql;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class DatabaseSettings : Form
    {


        /// <summary>
        /// Puts the employee editor into new-employee mode. It blanks fields, resets the listed
        /// permission toggles to Yes, and disables the list together with OPEMPbutton1,
        /// OPEMPbutton2, OPEMPbutton15 and OPEMPbutton16, so the selection can't change before
        /// saving. Disabling OPEMPbutton1 is what makes OPEMPbutton5_Click insert a row instead of
        /// updating one.
        /// </summary>
        private void OPEMPbutton1_Click(object sender, EventArgs e)
        {

            // Input controls, OPEMPbutton5 (save) and OPEMPbutton3 are enabled here only when no
            // employees are listed. When the list has entries this block is skipped and those
            // controls keep their current state.
            if (lbEmployees.Items.Count == 0)
            {
                OPEMPtextBox1.Enabled = true;
                OPEMPnumericUpDown1.Enabled = true;
                OPEMPtextBox2.Enabled = true;
                OPEMPtextBox3.Enabled = true;
                txtemppassword.Enabled = true;
                OPEMPbutton5.Enabled = true;
                OPEMPbutton5.BackColor = Color.Transparent;
                OPEMPbutton3.Enabled = true;
                OPEMPbutton3.BackColor = Color.Transparent;


            }
            // Only the name, the hourly rate and OPEMPtextBox2 are blanked. OPEMPtextBox3 and
            // txtemppassword keep whatever the previously shown employee had.
            OPEMPtextBox1.Text = "";
            OPEMPnumericUpDown1.Value = 0;
            OPEMPtextBox2.Text = "";
            OPEMPbuttonActive.Enabled = true;



            // A new record starts with every toggle on. The save handler reads these Text values
            // back, so the text, not the colour, is what gets stored. btnIsDefaultUser,
            // btnRefundOrder, btnPayToTill, btnCutorMinusBasketItem and btnChangeServiceCharges
            // are not reset here and carry over their current values.
            OPEMPbuttonActive.Text = "Yes";
            OPEMPbuttonActive.BackColor = Color.LightGreen;
            OPEMPbuttonC1.Text = "Yes";
            OPEMPbuttonC1.BackColor = Color.LightGreen;
            OPEMPbuttonC2.Text = "Yes";
            OPEMPbuttonC2.BackColor = Color.LightGreen;
            OPEMPbuttonC3.Text = "Yes";
            OPEMPbuttonC3.BackColor = Color.LightGreen;
            OPEMPbuttonC4.Text = "Yes";
            OPEMPbuttonC4.BackColor = Color.LightGreen;
            OPEMPbuttonC5.Text = "Yes";
            OPEMPbuttonC5.BackColor = Color.LightGreen;
            OPEMPbuttonC6.Text = "Yes";
            OPEMPbuttonC6.BackColor = Color.LightGreen;
            OPEMPbuttonC7.Text = "Yes";
            OPEMPbuttonC7.BackColor = Color.LightGreen;
            OPEMPbuttonC8.Text = "Yes";
            OPEMPbuttonC8.BackColor = Color.LightGreen;
            OPEMPbuttonC9.Text = "Yes";
            OPEMPbuttonC9.BackColor = Color.LightGreen;
            OPEMPbuttonC10.Text = "Yes";
            OPEMPbuttonC10.BackColor = Color.LightGreen;
            OPEMPbuttonC11.Text = "Yes";
            OPEMPbuttonC11.BackColor = Color.LightGreen;
            OPEMPbuttonC12.Text = "Yes";
            OPEMPbuttonC12.BackColor = Color.LightGreen;

            btnDiscount.Text = "Yes";
            btnDiscount.BackColor = Color.LightGreen;

            OPEMPbuttonC14.Text = "Yes";
            OPEMPbuttonC14.BackColor = Color.LightGreen;
            OPEMPbuttonC15.Text = "Yes";
            OPEMPbuttonC15.BackColor = Color.LightGreen;
            OPEMPbuttonC16.Text = "Yes";
            OPEMPbuttonC16.BackColor = Color.LightGreen;

            OPEMPbuttonC17.Text = "Yes";
            OPEMPbuttonC17.BackColor = Color.LightGreen;
            OPEMPbuttonC18.Text = "Yes";
            OPEMPbuttonC18.BackColor = Color.LightGreen;
            // A disabled OPEMPbutton1 is the insert-mode flag that the save handler reads. Locking
            // lbEmployees keeps the selection fixed while the new record is entered.
            OPEMPbutton1.Enabled = false;
            OPEMPbutton2.Enabled = false;
            lbEmployees.Enabled = false;
            OPEMPbutton15.Enabled = false;
            OPEMPbutton16.Enabled = false;
            OPEMPbutton1.BackColor = Color.MistyRose;
            OPEMPbutton2.BackColor = Color.MistyRose;
            OPEMPbutton15.BackColor = Color.MistyRose;
            OPEMPbutton16.BackColor = Color.MistyRose;

            // Enables the keyboard buttons and every permission toggle so the new record can be
            // filled in.
            OPEMPbutton6.Enabled = true;
            OPEMPbutton10.Enabled = true;
            OPEMPbuttonK2.Enabled = true;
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
        }

        /// <summary>
        /// Saves the editor to EMPLOYEE. With OPEMPbutton1 enabled, the row whose id is paired with
        /// the current lbEmployees selection is updated; with it disabled (after
        /// OPEMPbutton1_Click), a new row is inserted. Name, phones and password go in as
        /// parameters, while the rate and the 0/1 flags are written straight into the SQL text.
        /// Afterwards the remembered selection is set and the list is reloaded.
        /// </summary>
        private void OPEMPbutton5_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlq;
                // True means an existing employee is being edited. False means the new-employee
                // handler ran and a row must be inserted.
                if (OPEMPbutton1.Enabled)
                {
                    sqlq = " update EMPLOYEE set ";
                    sqlq += "   EMPLOYEE_NAME=@employeeName";
                    sqlq += ",   TELEPHONE_1=@telephone1";
                    sqlq += ",   TELEPHONE_2=@telephone2";
                    sqlq += ",   USER_PASSWORD=@userPassword";

                    // Formatting with "0.00" and the invariant culture keeps the decimal separator
                    // a dot whatever the machine's locale. For example, 12.5 becomes 12.50 rather
                    // than 12,50, which the comma-separated SET list would misread.
                    sqlq = sqlq + ",   HOURLY_RATE=" + OPEMPnumericUpDown1.Value.ToString("0.00", CultureInfo.InvariantCulture);

                    // Every flag below follows the same rule: any button Text other than exactly
                    // "No" writes 1, so "Yes" or any other text counts as granted.
                    if (OPEMPbuttonActive.Text != "No")
                    {
                        sqlq += ",  IS_ACTIVE=1";
                    }
                    else
                    {
                        sqlq += ",  IS_ACTIVE=0";
                    }

                    if (OPEMPbuttonC1.Text != "No")
                    {
                        sqlq += ",  IS_DRIVER=1";
                    }
                    else
                    {
                        sqlq += ",  IS_DRIVER=0";
                    }

                    // DEFAULT_USER is only set for this row here. Clearing it on every other row
                    // happens in a second statement after this update has run.
                    if (btnIsDefaultUser.Text != "No")
                    {
                        sqlq += ",  DEFAULT_USER=1";
                    }
                    else
                    {
                        sqlq += ",  DEFAULT_USER=0";
                    }

                    if (OPEMPbuttonC2.Text != "No")
                    {
                        sqlq += ",  RUN_SETUP=1";
                    }
                    else
                    {
                        sqlq += ",  RUN_SETUP=0";
                    }
                    if (OPEMPbuttonC3.Text != "No")
                    {
                        sqlq += ",  DRIVER_PAYMANT=1";
                    }
                    else
                    {
                        sqlq += ",  DRIVER_PAYMANT=0";
                    }
                    if (OPEMPbuttonC4.Text != "No")
                    {
                        sqlq += ",  DRIVER_FLOAT=1";
                    }
                    else
                    {
                        sqlq += ",  DRIVER_FLOAT=0";
                    }
                    if (OPEMPbuttonC5.Text != "No")
                    {
                        sqlq += ",  RUN_TAKINGS=1";
                    }
                    else
                    {
                        sqlq += ",  RUN_TAKINGS=0";
                    }
                    if (OPEMPbuttonC6.Text != "No")
                    {
                        sqlq += ",  RUN_TIDY_UP=1";
                    }
                    else
                    {
                        sqlq += ",  RUN_TIDY_UP=0";
                    }
                    if (OPEMPbuttonC7.Text != "No")
                    {
                        sqlq += ",  PP_DRIVER_ANAL=1";
                    }
                    else
                    {
                        sqlq += ",  PP_DRIVER_ANAL=0";
                    }
                    if (OPEMPbuttonC8.Text != "No")
                    {
                        sqlq += ",  PP_EXPORT_DATA=1";
                    }
                    else
                    {
                        sqlq += ",  PP_EXPORT_DATA=0";
                    }
                    if (OPEMPbuttonC9.Text != "No")
                    {
                        sqlq += ",  PP_MANAGEMENT=1";
                    }
                    else
                    {
                        sqlq += ",  PP_MANAGEMENT=0";
                    }
                    if (OPEMPbuttonC10.Text != "No")
                    {
                        sqlq += ",  OPEN_TILL=1";
                    }
                    else
                    {
                        sqlq += ",  OPEN_TILL=0";
                    }
                    if (OPEMPbuttonC11.Text != "No")
                    {
                        sqlq += ",  EDIT_ORDERS=1";
                    }
                    else
                    {
                        sqlq += ",  EDIT_ORDERS=0";
                    }
                    if (OPEMPbuttonC12.Text != "No")
                    {
                        sqlq += ",  PRICE_CHANGE=1";
                    }
                    else
                    {
                        sqlq += ",  PRICE_CHANGE=0";
                    }
                    if (btnDiscount.Text != "No")
                    {
                        sqlq += ",  PP_DISCOUNT=1";
                    }
                    else
                    {
                        sqlq += ",  PP_DISCOUNT=0";
                    }

                    if (OPEMPbuttonC14.Text != "No")
                    {
                        sqlq += ",  PP_LINE_CHANGE=1";
                    }
                    else
                    {
                        sqlq += ",  PP_LINE_CHANGE=0";
                    }
                    if (OPEMPbuttonC15.Text != "No")
                    {
                        sqlq += ",  PP_TIMESHEET=1";
                    }
                    else
                    {
                        sqlq += ",  PP_TIMESHEET=0";
                    }
                    if (OPEMPbuttonC16.Text != "No")
                    {
                        sqlq += ",  CANCEL_ORDERS=1";
                    }
                    else
                    {
                        sqlq += ",  CANCEL_ORDERS=0";
                    }

                    if (OPEMPbuttonC17.Text != "No")
                    {
                        sqlq += ",  PP_EDIT_CUSTOMER=1";
                    }
                    else
                    {
                        sqlq += ",  PP_EDIT_CUSTOMER=0";
                    }
                    if (OPEMPbuttonC18.Text != "No")
                    {
                        sqlq += ",  PP_DELETE_CUSTOMER=1";
                    }
                    else
                    {
                        sqlq += ",  PP_DELETE_CUSTOMER=0";
                    }
                    // Unlike the insert path, the update sets PP_REFUND_ORDER, PAY_TO_TILL,
                    // CHANGE_BASKET_ITEM and CHANGE_SERVICE_CHARGES in the same statement as
                    // everything else.
                    if (btnRefundOrder.Text != "No")
                    {
                        sqlq += ",  PP_REFUND_ORDER=1";
                    }
                    else
                    {
                        sqlq += ",  PP_REFUND_ORDER=0";
                    }
                    if (btnPayToTill.Text != "No")
                    {
                        sqlq += ",  PAY_TO_TILL=1";
                    }
                    else
                    {
                        sqlq += ",  PAY_TO_TILL=0";
                    }

                    if (btnCutorMinusBasketItem.Text != "No")
                    {
                        sqlq += ",  CHANGE_BASKET_ITEM=1";
                    }
                    else
                    {
                        sqlq += ",  CHANGE_BASKET_ITEM=0";
                    }

                    if (btnChangeServiceCharges.Text != "No")
                    {
                        sqlq += ",  CHANGE_SERVICE_CHARGES=1";
                    }
                    else
                    {
                        sqlq += ",  CHANGE_SERVICE_CHARGES=0";
                    }
                    // The WHERE id is the OPEMPlistBox4 entry at lbEmployees.SelectedIndex, so
                    // both lists must hold the same rows in the same order. With no selection the
                    // index is -1, the lookup throws, and the catch only logs it.
                    sqlq = sqlq + " where  EMPLOYEE_ID=" + OPEMPlistBox4.Items[lbEmployees.SelectedIndex];

                    // If ConnectToDataBase returns false, nothing is written and no message is
                    // shown.
                    if (DatabaseManager.ConnectToDataBase())
                    {

                        // OPEMPtextBox2 feeds TELEPHONE_1 and OPEMPtextBox3 feeds TELEPHONE_2,
                        // matching the fields the K2 and K3 keyboard buttons edit.
                        var cmd2 = new NpgsqlCommand(sqlq, DatabaseManager.fbcon);
                        cmd2.Parameters.AddWithValue("@employeeName", OPEMPtextBox1.Text);
                        cmd2.Parameters.AddWithValue("@telephone1", OPEMPtextBox2.Text);
                        cmd2.Parameters.AddWithValue("@telephone2", OPEMPtextBox3.Text);
                        cmd2.Parameters.AddWithValue("@userPassword", txtemppassword.Text);
                        cmd2.ExecuteNonQuery();
                        // Runs after the main update, so when this employee is marked default,
                        // every other row loses DEFAULT_USER and only this row keeps it. The same
                        // command object is reused, so its parameters are cleared before the new
                        // text is set.
                        if (btnIsDefaultUser.Text.ToUpper() != "NO")
                        {
                            string sqlu = "update EMPLOYEE set  DEFAULT_USER=0 where  EMPLOYEE_ID <> " + OPEMPlistBox4.Items[lbEmployees.SelectedIndex];
                            cmd2.Parameters.Clear();
                            cmd2.CommandText = sqlu;
                            cmd2.ExecuteNonQuery();
                        }
                        MessageBox.Show("Employee Updated Successfully");
                    }
                }
                else
                {

                    // The column list and the values appended below must stay in the same order.
                    // The order is: four parameters, IS_ACTIVE, a fixed 0.00 FLOAT_AMOUNT, the
                    // hourly rate, a fixed 0 for IS_USER, OPEMPbuttonC1 through C12, btnDiscount,
                    // C14 to C16, btnIsDefaultUser, C17, C18, then btnRefundOrder, 28 values in
                    // all.
                    sqlq = "INSERT INTO EMPLOYEE (EMPLOYEE_NAME, TELEPHONE_1, TELEPHONE_2, USER_PASSWORD,IS_ACTIVE,FLOAT_AMOUNT,HOURLY_RATE,IS_USER,IS_DRIVER, RUN_SETUP, DRIVER_PAYMANT, DRIVER_FLOAT, RUN_TAKINGS, RUN_TIDY_UP, PP_DRIVER_ANAL ,PP_EXPORT_DATA, PP_MANAGEMENT, OPEN_TILL, EDIT_ORDERS, PRICE_CHANGE, PP_DISCOUNT, PP_LINE_CHANGE, PP_TIMESHEET, CANCEL_ORDERS,DEFAULT_USER, PP_EDIT_CUSTOMER, PP_DELETE_CUSTOMER,PP_REFUND_ORDER   ) VALUES ( ";
                    sqlq = sqlq + " @employeeName";
                    sqlq = sqlq + ", @telephone1";
                    sqlq = sqlq + ", @telephone2";
                    sqlq = sqlq + ", @userPassword";

                    // xx only ever holds "1" or "0", so the quote doubling applied to it leaves
                    // the value unchanged.
                    string xx;
                    if (OPEMPbuttonActive.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");
                    // FLOAT_AMOUNT and IS_USER are always inserted as 0.00 and 0, whatever the
                    // controls show.
                    sqlq = sqlq + ", 0.00";
                    sqlq = sqlq + ", " + OPEMPnumericUpDown1.Value.ToString("0.00", CultureInfo.InvariantCulture);
                    sqlq = sqlq + ", 0";
                    if (OPEMPbuttonC1.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC2.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC3.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC4.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC5.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC6.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC7.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC8.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC9.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC10.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC11.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC12.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (btnDiscount.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC14.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");
                    if (OPEMPbuttonC15.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");
                    if (OPEMPbuttonC16.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (btnIsDefaultUser.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (OPEMPbuttonC17.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");
                    if (OPEMPbuttonC18.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");

                    if (btnRefundOrder.Text != "No")
                    {
                        xx = "1";
                    }
                    else
                    {
                        xx = "0";
                    }
                    sqlq = sqlq + ", " + xx.Replace("'", "''");
                    // RETURNING hands back the generated EMPLOYEE_ID, which ExecuteScalar reads
                    // and both follow-up statements need.
                    sqlq = sqlq + ") RETURNING EMPLOYEE_ID";

                    if (DatabaseManager.ConnectToDataBase())
                    {

                        // Binds the same four text parameters as the update path.
                        var cmd2 = new NpgsqlCommand(sqlq, DatabaseManager.fbcon);
                        cmd2.Parameters.AddWithValue("@employeeName", OPEMPtextBox1.Text);
                        cmd2.Parameters.AddWithValue("@telephone1", OPEMPtextBox2.Text);
                        cmd2.Parameters.AddWithValue("@telephone2", OPEMPtextBox3.Text);
                        cmd2.Parameters.AddWithValue("@userPassword", txtemppassword.Text);

                        // employeeId is the returned object; Convert.ToInt32 turns it into the int
                        // used by the follow-up statements.
                        object employeeId = cmd2.ExecuteScalar();

                        // PAY_TO_TILL, CHANGE_BASKET_ITEM and CHANGE_SERVICE_CHARGES are not in
                        // the INSERT column list. A second statement sets them on the new row by
                        // its returned id, passing each flag as a short (smallint) 1 or 0.
                        var cmd3 = new NpgsqlCommand("UPDATE EMPLOYEE SET PAY_TO_TILL=@payToTill, CHANGE_BASKET_ITEM=@changeBasketItem, CHANGE_SERVICE_CHARGES=@changeServiceCharges WHERE EMPLOYEE_ID=@employeeId", DatabaseManager.fbcon);
                        cmd3.Parameters.AddWithValue("@payToTill", (short)(btnPayToTill.Text != "No" ? 1 : 0));
                        cmd3.Parameters.AddWithValue("@changeBasketItem", (short)(btnCutorMinusBasketItem.Text != "No" ? 1 : 0));
                        cmd3.Parameters.AddWithValue("@changeServiceCharges", (short)(btnChangeServiceCharges.Text != "No" ? 1 : 0));
                        cmd3.Parameters.AddWithValue("@employeeId", Convert.ToInt32(employeeId));
                        cmd3.ExecuteNonQuery();

                        // Same single-default rule as the update path, but here every row except
                        // the newly returned id is cleared.
                        if (btnIsDefaultUser.Text.ToUpper() != "NO")
                        {
                            string sqlu = "update EMPLOYEE set  DEFAULT_USER=0 where  EMPLOYEE_ID <> " + Convert.ToInt32(employeeId);
                            cmd2.Parameters.Clear();
                            cmd2.CommandText = sqlu;
                            cmd2.ExecuteNonQuery();
                        }
                        MessageBox.Show("New Employee Added Successfully");
                    }
                }
                // Sets the list selection to the remembered OPEMPtab1orderid before the list is
                // rebuilt.
                if (lbEmployees.Items.Count > 0)
                {
                    lbEmployees.SelectedIndex = OPEMPtab1orderid;
                }

                // In insert mode the remembered index becomes the current item count, one past the
                // last existing entry. For example, with 5 employees listed it becomes 5.
                if (!OPEMPbutton1.Enabled)
                {
                    OPEMPtab1orderid = lbEmployees.Items.Count;
                }

                // Rebuilds the employee list so the saved values are shown.
                LoadEmployees(sender, e);
            }
            catch (Exception ex)
            {
                // Any exception, including a failed query, is only logged, and the user sees no
                // success message.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }

        /// <summary>
        /// Deletes the selected employee after confirmation. If the id paired with the selection
        /// equals DefaultEmployeeId, the delete is refused before any prompt appears.
        /// </summary>
        private void OPEMPbutton2_Click(object sender, EventArgs e)
        {
            // The id comes from OPEMPlistBox4 at the lbEmployees selection and is converted with
            // Convert.ToInt32 for the comparison.
            if (DefaultEmployeeId == Convert.ToInt32(OPEMPlistBox4.Items[lbEmployees.SelectedIndex]))
            {
                MessageBox.Show("You can not delete default employee, please change the default employee first and then delete the selected employee");
                return;
            }

            // Only OK continues; Cancel, or closing the box, which also returns Cancel, leaves the
            // record in place.
            DialogResult dr = MessageBox.Show(Owner, "This is a Permanent Delete, are you sure you want to delete this record ? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (dr == DialogResult.OK)
            {
                try
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {

                        // The trailing "-- LIMIT 1" is an SQL line comment, so PostgreSQL ignores
                        // it and the statement removes every row with this EMPLOYEE_ID.
                        var cmd2 = new NpgsqlCommand(" DELETE FROM EMPLOYEE AS a where a.EMPLOYEE_ID=" + OPEMPlistBox4.Items[lbEmployees.SelectedIndex] + " -- LIMIT 1", DatabaseManager.fbcon);
                        cmd2.ExecuteNonQuery();
                        // The selection is moved to the first entry before the list is rebuilt and
                        // the confirmation is shown.
                        lbEmployees.SelectedIndex = 0;
                        LoadEmployees(sender, e);
                        MessageBox.Show(" Details Updated");
                    }

                }
                catch (Exception ex)
                {
                    ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
                }
            }
        }

        /// <summary>
        /// Rebuilds the employee list through LoadEmployees, the same refresh that runs after
        /// saving and deleting.
        /// </summary>
        private void OPEMPbutton3_Click(object sender, EventArgs e)
        {
            LoadEmployees(sender, e);
        }

        /// <summary>
        /// Closes the settings form.
        /// </summary>
        private void OPEMPbutton4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the on-screen Keyboard seeded with OPEMPtextBox2's text and waits for it modally.
        /// It then copies the dialog's value back and disposes the dialog. The text box is
        /// overwritten with whatever the dialog returned.
        /// </summary>
        private void OPEMPbuttonK2_Click(object sender, EventArgs e)
        {
            var myRes = new Keyboard(OPEMPtextBox2.Text);
            myRes.ShowDialog();
            OPEMPtextBox2.Text = Convert.ToString(myRes.value);
            myRes.Dispose();
        }

        /// <summary>
        /// Flips the clicked button between Yes on LightGreen and No on MistyRose; any text other
        /// than "Yes" becomes "Yes". It acts on sender, so the handler works for whichever button
        /// is wired to it.
        /// </summary>
        private void OPEMPbuttonActive_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Same keyboard round trip as OPEMPbuttonK2_Click, applied to OPEMPtextBox3.
        /// </summary>
        private void OPEMPbuttonK3_Click(object sender, EventArgs e)
        {
            var myRes = new Keyboard(OPEMPtextBox3.Text);
            myRes.ShowDialog();
            OPEMPtextBox3.Text = Convert.ToString(myRes.value);
            myRes.Dispose();
        }

        /// <summary>
        /// Same Yes/No flip as OPEMPbuttonActive_Click, applied to the clicked permission button.
        /// </summary>
        private void OPEMPbuttonC1_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Edits the password through the Keyboard dialog and accepts the result only if
        /// IsDigitsOnly passes. Otherwise a message is shown and txtemppassword keeps its previous
        /// text.
        /// </summary>
        private void OPEMPbutton11_Click(object sender, EventArgs e)
        {
            var myRes = new Keyboard(txtemppassword.Text);
            myRes.ShowDialog();

            // The dialog value is turned into text with Convert.ToString before the digit check
            // and again before it is stored.
            if (IsDigitsOnly(Convert.ToString(myRes.value)))
            {
                txtemppassword.Text = Convert.ToString(myRes.value);
            }
            else
            {
                MessageBox.Show("Please only enter numbers for this password field");
            }
            myRes.Dispose();
        }
        /// <summary>
        /// Returns true only if every character is an ASCII 0 to 9, tested by char range rather
        /// than char.IsDigit, so other Unicode digits are rejected. For "12a4" it stops at 'a' and
        /// returns false. An empty string has no characters and returns true, so an empty entry is
        /// accepted.
        /// </summary>
        private bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Same Yes/No flip; the save handler reads the resulting Text for RUN_SETUP.
        /// </summary>
        private void OPEMPbuttonC2_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC3_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC4_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC5_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC6_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC7_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC8_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC9_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC10_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC11_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC12_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Same Yes/No flip on sender as the other permission toggles.
        /// </summary>
        private void OPEMPbuttonC13_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC14_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC15_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        private void OPEMPbuttonC16_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Same Yes/No flip; the save handler reads OPEMPbuttonC17's Text for PP_EDIT_CUSTOMER.
        /// </summary>
        private void OPEMPbuttonC17_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }

        }

        private void OPEMPbuttonC18_Click(object sender, EventArgs e)
        {
            var mybutton = (Button)sender;
            if (mybutton.Text == "Yes")
            {
                mybutton.Text = "No";
                mybutton.BackColor = Color.MistyRose;
            }
            else
            {
                mybutton.Text = "Yes";
                mybutton.BackColor = Color.LightGreen;
            }

        }

        /// <summary>
        /// Loads EXPENSES_SECTIONS, ordered by EXPENSES_ORDER, into three parallel list boxes and
        /// restores the remembered selection. It then enables or disables the expense controls
        /// depending on whether any rows came back.
        /// </summary>
        private void Expenses_load(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable mypost = new DataTable();
                    // Columns are read by position below: 0 is EXPENSES_ID, 1 is EXPENSES_DESC and
                    // 2 is EXPENSES_ORDER.
                    var cmd1 = new NpgsqlCommand("SELECT a.EXPENSES_ID, a.EXPENSES_DESC, a.EXPENSES_ORDER FROM EXPENSES_SECTIONS a ORDER BY a.EXPENSES_ORDER", DatabaseManager.fbcon);
                    var dr = cmd1.ExecuteReader();
                    mypost.Load(dr);
                    // The reader is closed as soon as the DataTable holds the rows, freeing the
                    // shared connection for the next command.
                    dr.Close();

                    // EXPlistBox4 shows descriptions, EXPlistBox5 the order values and EXPlistBox6
                    // the ids. All three are cleared and refilled together, so index i refers to
                    // the same row in each.
                    EXPlistBox4.Items.Clear();
                    EXPlistBox5.Items.Clear();
                    EXPlistBox6.Items.Clear();
                    EXPlistBox4.Enabled = true;
                    // For example, rows (3, Fuel, 1) and (7, Rent, 2) give EXPlistBox4 Fuel and
                    // Rent, EXPlistBox5 1 and 2, and EXPlistBox6 3 and 7.
                    for (int i = 0; i < mypost.Rows.Count; i++)
                    {
                        EXPlistBox4.Items.Add(mypost.Rows[i][1].ToString());
                        EXPlistBox5.Items.Add(mypost.Rows[i][2].ToString());
                        EXPlistBox6.Items.Add(mypost.Rows[i][0].ToString());
                    }
                    // EXPbutton12 is enabled whether or not rows exist, while the other expense
                    // buttons depend on the row count below.
                    EXPbutton12.BackColor = Color.Transparent;
                    EXPbutton14.BackColor = Color.Transparent;
                    EXPbutton12.Enabled = true;

                    if (EXPlistBox4.Items.Count > 0)
                    {
                        // tabEXPorderid holds the index to reselect and must be below the item
                        // count; an out-of-range index throws, and the catch only logs it. A value
                        // of zero and the else branch both select the first entry.
                        if (tabEXPorderid != 0)
                        {
                            EXPlistBox4.SelectedIndex = tabEXPorderid;
                        }
                        else
                        {
                            EXPlistBox4.SelectedIndex = 0;
                        }

                        // With rows present, the description box and the remaining expense buttons
                        // are enabled and given their Transparent background.
                        EXPtextBox2.Enabled = true;
                        EXPbutton8.Enabled = true;

                        EXPbutton14.Enabled = true;
                        EXPbutton17.Enabled = true;
                        EXPbutton17.BackColor = Color.Transparent;
                        EXPbutton13.Enabled = true;
                        EXPbutton13.BackColor = Color.Transparent;

                    }
                    else
                    {
                        // With no sections, the editing controls are disabled and shown in
                        // MistyRose, the colour this form uses for unavailable buttons, and the
                        // description box is emptied.
                        EXPbutton13.Enabled = false;
                        EXPbutton13.BackColor = Color.MistyRose;

                        EXPtextBox2.Text = "";
                        EXPbutton10.Enabled = false;
                        EXPbutton9.Enabled = false;
                        EXPtextBox2.Enabled = false;
                        EXPbutton8.Enabled = false;
                        EXPbutton14.Enabled = false;
                        EXPbutton17.Enabled = false;
                        EXPbutton17.BackColor = Color.MistyRose;
                        EXPbutton14.BackColor = Color.MistyRose;
                        EXPbutton10.BackColor = Color.MistyRose;
                        EXPbutton9.BackColor = Color.MistyRose;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; controls keep whatever state they had reached before the
                // failure.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }
    }
}
