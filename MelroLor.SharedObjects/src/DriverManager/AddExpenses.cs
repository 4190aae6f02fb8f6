using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Npgsql;
using MelroLor.SharedObjects.Controls;
using MelroLor.SharedObjects.Permission;

namespace MelroLor.SharedObjects.DriverManager
{
    /// <summary>
    /// Keypad dialog that books one expense (an amount under an EXPENSES_SECTIONS section, with a
    /// note) to EXPENSES_TBL, then closes with OK and the amount in ExpenseAmount.
    /// </summary>
    public partial class AddExpenses : Form
    {
        /// <summary>
        /// EXPENSES_ID of each section, in the order of the section list.
        /// </summary>
        private readonly List<int> sectionIds = new List<int>();

        public AddExpenses()
        {
            InitializeComponent();
        }

        public double ExpenseAmount { get; private set; }

        private void AddExpenses_Load(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable sections = DatabaseManager.ExecuteSelectStatement("SELECT a.EXPENSES_ID, a.EXPENSES_DESC FROM EXPENSES_SECTIONS a ORDER BY a.EXPENSES_ORDER");
                    foreach (DataRow row in sections.Rows)
                    {
                        sectionIds.Add(Convert.ToInt32(row["EXPENSES_ID"]));
                        lstExpensesSection.Items.Add(row["EXPENSES_DESC"].ToString());
                    }
                    if (lstExpensesSection.Items.Count > 0)
                    {
                        lstExpensesSection.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AddExpenses_Load");
            }
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            txtExpenseAmount.Text = txtExpenseAmount.Text + ((Control)sender).Text;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtExpenseAmount.Text = "";
        }

        private void btnNoteKeyboard_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Keyboard keyboard = new Keyboard(txtNote.Text);
            keyboard.ShowDialog();
            txtNote.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        /// <summary>
        /// Blank amount or no section does nothing. The amount is parsed with '.' as the decimal
        /// point, as the keypad types it; text that does not parse is logged and the dialog stays open.
        /// The row is an expense (TRANS_TYPE 0; tips are 1) booked to the logged-in user.
        /// </summary>
        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (txtExpenseAmount.Text.Trim() != "" && lstExpensesSection.SelectedIndex >= 0)
                {
                    decimal expenseAmount = decimal.Parse(txtExpenseAmount.Text.Trim(), CultureInfo.InvariantCulture);
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        NpgsqlCommand cmdInsert = new NpgsqlCommand("INSERT INTO EXPENSES_TBL (EXPENSES_ID, EXP_VALUE, EXP_DATE, EXP_NOTE, USER_ID, TRANS_TYPE) VALUES (@ExpensesId, @ExpValue, @ExpDate, @ExpNote, @UserId, 0)", DatabaseManager.fbcon);
                        cmdInsert.Parameters.AddWithValue("@ExpensesId", sectionIds[lstExpensesSection.SelectedIndex]);
                        cmdInsert.Parameters.AddWithValue("@ExpValue", expenseAmount);
                        cmdInsert.Parameters.AddWithValue("@ExpDate", DateTime.Now);
                        cmdInsert.Parameters.AddWithValue("@ExpNote", txtNote.Text.Trim());
                        cmdInsert.Parameters.AddWithValue("@UserId", UserManager.CurrentUserId);
                        cmdInsert.ExecuteNonQuery();

                        ExpenseAmount = Convert.ToDouble(expenseAmount);
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Add Expenses");
            }
        }
    }
}
