/*
 * Collects a tip amount from an on-screen keypad and records it as one row in EXPENSES_TBL through
 * the shared DatabaseManager connection. The keypad handlers only append characters to
 * txtTipAmount or empty it, and nothing is checked until Cash or Card is pressed. Both save
 * handlers parse the text, insert one row inside a transaction and close the form; they differ
 * only in the EXPENSES_ID literal and the error-log tag. On Load the keypad buttons get new
 * renderers in place of the design-time ones.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Globalization;
using EasyPosButtonLib;
using System.Data.Entity;
using MelroLor.SharedObjects.Controls.ExButton;
using MelroLor.SharedObjects.Controls.GlowingButton;

namespace MelroLor.SharedObjects.Managment
{
    public partial class AddTIPS : Form
    {
        public AddTIPS()
        {
            InitializeComponent();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each digit handler appends its character to the end of the current text, so pressing 1,
        /// 2, 5 builds "125".
        /// </summary>
        private void btn1_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "1";
        }

        private void btn2_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "2";
        }

        private void btn3_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "3";
        }

        private void btn4_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "4";
        }

        private void btn5_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "5";
        }

        private void btn6_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "6";
        }

        private void btn7_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "7";
        }

        private void btn8_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "8";
        }

        private void btn9_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "9";
        }

        private void btn0_Click_1(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + "0";
        }

        /// <summary>
        /// Extra dots are accepted here, so text such as "1.2.3" can be built and only fails when
        /// it is parsed on save.
        /// </summary>
        private void btndot_Click(object sender, EventArgs e)
        {
            txtTipAmount.Text = txtTipAmount.Text + ".";

        }

        /// <summary>
        /// Empties the amount, which makes the Cash and Card handlers do nothing until new digits
        /// are typed.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtTipAmount.Text = "";
        }

        /// <summary>
        /// Saves the typed amount as a cash tip, using 99999 as EXPENSES_ID.
        /// </summary>
        private void btnCash_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Empty or whitespace-only text skips the whole save, and the form stays open.
                if (txtTipAmount.Text.Trim() != "")
                {
                    const string TABLE_NAME = "EXPENSES_TBL";
                    string dt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The invariant culture makes "12.5" parse as 12.5 on any system locale,
                    // matching the dot typed by btndot; text that cannot be parsed throws and goes
                    // to the catch below.
                    decimal tipAmount = decimal.Parse(txtTipAmount.Text.ToString(), CultureInfo.InvariantCulture);

                    string DoInsertSql = "INSERT INTO " + TABLE_NAME + " (EXPENSES_ID, EXP_VALUE, EXP_DATE, EXP_NOTE, USER_ID, TRANS_TYPE ) VALUES ( ";

                    DoInsertSql += "99999";
                    // Only the amount is passed as a parameter; the date and the other values are
                    // written into the SQL text.
                    DoInsertSql += ", @ExpValue";
                    DoInsertSql += ", '" + dt + "'";   // today date
                    DoInsertSql += ", ''";
                    DoInsertSql += ", -1";   // USER ID
                    DoInsertSql += ", 1";   // TYPE
                    DoInsertSql += " )";

                    // If the connection cannot be made, nothing is inserted, but the form still
                    // closes below.
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // Commit is reached only after ExecuteNonQuery returns; an exception skips
                        // it, and the using blocks dispose the command and the transaction.
                        using (NpgsqlTransaction tran = DatabaseManager.fbcon.BeginTransaction())
                        using (NpgsqlCommand cmdInsert = new NpgsqlCommand(DoInsertSql, DatabaseManager.fbcon, tran))
                        {
                            cmdInsert.Parameters.AddWithValue("@ExpValue", tipAmount);
                            cmdInsert.ExecuteNonQuery();
                            tran.Commit();
                        }
                    }
                    // The form closes only after a save attempt that raised no exception.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than shown, so after a failed parse or insert the form
                // stays open with the text unchanged.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Cash Tips");
            }
        }

        /// <summary>
        /// Same path as btnCash_ClickButtonArea, differing only in the EXPENSES_ID literal 99998
        /// and the log tag "Card Tips".
        /// </summary>
        private void btnCard_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (txtTipAmount.Text.Trim() != "")
                {
                    const string TABLE_NAME = "EXPENSES_TBL";
                    string dt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    decimal tipAmount = decimal.Parse(txtTipAmount.Text.ToString(), CultureInfo.InvariantCulture);

                    string DoInsertSql = "INSERT INTO " + TABLE_NAME + " (EXPENSES_ID, EXP_VALUE, EXP_DATE, EXP_NOTE, USER_ID, TRANS_TYPE ) VALUES ( ";

                    DoInsertSql += "99998";
                    DoInsertSql += ", @ExpValue";
                    DoInsertSql += ", '" + dt + "'";   // today date
                    DoInsertSql += ", ''";
                    DoInsertSql += ", -1";   // USER ID
                    DoInsertSql += ", 1";   // TYPE
                    DoInsertSql += " )";

                    if (DatabaseManager.ConnectToDataBase())
                    {
                        using (NpgsqlTransaction tran = DatabaseManager.fbcon.BeginTransaction())
                        using (NpgsqlCommand cmdInsert = new NpgsqlCommand(DoInsertSql, DatabaseManager.fbcon, tran))
                        {
                            cmdInsert.Parameters.AddWithValue("@ExpValue", tipAmount);
                            cmdInsert.ExecuteNonQuery();
                            tran.Commit();
                        }
                    }
                    Close();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Card Tips");
            }
        }

        /// <summary>
        /// Closes without saving, whatever has been typed.
        /// </summary>
        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Gives every keypad button a new DiamondBlack renderer, replacing the CalmCyan renderers
        /// assigned in InitializeComponent.
        /// </summary>
        private void InitializeKeyPad()
        {
            btn0.Renderer = new DiamondBlack();
            btn1.Renderer = new DiamondBlack();
            btn2.Renderer = new DiamondBlack();
            btn3.Renderer = new DiamondBlack();
            btn4.Renderer = new DiamondBlack();
            btn5.Renderer = new DiamondBlack();
            btn6.Renderer = new DiamondBlack();
            btn7.Renderer = new DiamondBlack();
            btn8.Renderer = new DiamondBlack();
            btn9.Renderer = new DiamondBlack();
            btnClear.Renderer = new DiamondBlack();
            btndot.Renderer = new DiamondBlack();
            btnClear.Renderer = new DiamondBlack();

        }
        /// <summary>
        /// Load runs after the constructor's InitializeComponent, so the renderers set here
        /// override the design-time ones.
        /// </summary>
        private void AddTIPS_Load(object sender, EventArgs e)
        {
            InitializeKeyPad();
        }
    }
}
