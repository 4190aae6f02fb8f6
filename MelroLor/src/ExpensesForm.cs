/*
 * Shows expenses dated from the start of today with their section name, note and entering
 * employee, and totals their values below the grid. The list loads when the form opens and reloads
 * only after the add dialog closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.DriverManager;
using Npgsql;

namespace MelroLor.Forms
{
    /// <summary>
    /// The day's expenses (EXPENSES_TBL by EXPENSES_SECTIONS, the figures the takings report adds up);
    /// Add Expense enters another through the expense pad.
    /// </summary>
    public partial class ExpensesForm : Form
    {
        public ExpensesForm()
        {
            InitializeComponent();
        }

        private void ExpensesForm_Load(object sender, EventArgs e)
        {
            LoadExpenses();
        }

        private void LoadExpenses()
        {
            try
            {
                // If the connection attempt fails, nothing is loaded or shown.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand command = new NpgsqlCommand("SELECT ex.EXP_DATE, exsec.EXPENSES_DESC, ex.EXP_VALUE, ex.EXP_NOTE, e.EMPLOYEE_NAME FROM EXPENSES_TBL ex " +
                        "JOIN EXPENSES_SECTIONS exsec ON ex.EXPENSES_ID = exsec.EXPENSES_ID LEFT OUTER JOIN EMPLOYEE e ON ex.USER_ID = e.EMPLOYEE_ID " +
                        "WHERE ex.EXP_DATE >= @today ORDER BY ex.EXP_DATE", DatabaseManager.fbcon);
                    // DateTime.Today is midnight, so >= keeps every row from the start of today
                    // on. The left join keeps expenses whose USER_ID matches no employee.
                    command.Parameters.AddWithValue("@today", DateTime.Today);
                    DataTable expenses = new DataTable();
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        expenses.Load(reader);
                    }
                    dgvExpenses.DataSource = expenses;
                    double total = 0;
                    foreach (DataRow row in expenses.Rows)
                    {
                        total += Convert.ToDouble(row["EXP_VALUE"]);
                    }
                    lblTotal.Text = "Total: " + total.ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadExpenses");
            }
        }

        private void btnAdd_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The using block disposes the dialog, and the grid is reloaded only on OK.
            using (AddExpenses addExpenses = new AddExpenses())
            {
                if (addExpenses.ShowDialog() == DialogResult.OK)
                {
                    LoadExpenses();
                }
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
