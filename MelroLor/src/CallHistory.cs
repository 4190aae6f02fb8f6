/*
 * Shows the last twenty calls on one phone line, newest at the top, and lets the user pick one of
 * them. The caller sets LineNumber before showing the form. The load handler reads that value to
 * build both the title and the query. When the dialog closes with OK, the caller reads the chosen
 * number from PhoneNumber.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Npgsql;

namespace MelroLor.Forms
{
    /// <summary>
    /// The last calls on one phone line (PHONECALLHISTORY), newest first; choosing one hands its number
    /// back to the till (PhoneNumber, OK).
    /// </summary>
    public partial class CallHistory : Form
    {
        public CallHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is read only once, in the load handler, so changing it after the form has loaded
        /// does not refresh the grid.
        /// </summary>
        public int LineNumber { get; set; }

        /// <summary>
        /// This is set only on OK, so a cancelled dialog leaves it empty.
        /// </summary>
        public string PhoneNumber { get; private set; } = "";

        private void CallHistory_Load(object sender, EventArgs e)
        {
            try
            {
                lblTitle.Text = "Calls on Line " + LineNumber;
                // If the connection fails, or the query throws, the grid stays empty and the
                // failure only goes to the error log.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand command = new NpgsqlCommand("SELECT PHONE_NUMBER, CALL_TIME, CALL_STATUS FROM PHONECALLHISTORY WHERE LINE_NUMBER=@line ORDER BY CALL_TIME DESC LIMIT 20", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("@line", LineNumber);
                    DataTable calls = new DataTable();
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        calls.Load(reader);
                    }
                    dgvCalls.DataSource = calls;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CallHistory_Load");
            }
        }

        private void btnSelect_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (dgvCalls.CurrentRow != null)
            {
                // PostgreSQL folds the unquoted PHONE_NUMBER to lower case, so the loaded column
                // is named phone_number.
                PhoneNumber = Convert.ToString(dgvCalls.CurrentRow.Cells["phone_number"].Value);
                DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
