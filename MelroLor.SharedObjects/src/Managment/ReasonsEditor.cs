/*
 * Loads a newline-separated list from one column of the first SETTINGS row into the list box, then
 * rewrites that whole column from the list box after every add or delete. The column name is fixed
 * by the protected constructor and built into both the SELECT and the UPDATE text, so the stored
 * value always mirrors the list box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects.Controls;
using Npgsql;

namespace MelroLor.SharedObjects.Managment
{
    /// <summary>
    /// Edits a list of reasons kept in one SETTINGS column, one reason per line. Add puts the typed
    /// reason at the end of the list and Delete takes the selected one out; each change is saved at
    /// once. RefundReasons and DiscountReasons name the column.
    /// </summary>
    public partial class ReasonsEditor : Form
    {
        /// <summary>
        /// Set only by the protected constructor; the public constructor leaves it null.
        /// </summary>
        private readonly string _settingsColumn;

        public ReasonsEditor()
        {
            InitializeComponent();
        }

        protected ReasonsEditor(string settingsColumn, string title) : this()
        {
            _settingsColumn = settingsColumn;
            Text = title;
        }

        private void ReasonsEditor_Load(object sender, EventArgs e)
        {
            try
            {
                lbReasons.Items.Clear();
                var settings = DatabaseManager.ExecuteSelectStatement("SELECT " + _settingsColumn + " FROM SETTINGS");
                // With no SETTINGS row, the list stays empty.
                if (settings.Rows.Count > 0)
                {
                    // Trimming removes the '\r' left by SaveReasons's "\r\n" joins, and blank
                    // lines are dropped. For example, "Damaged\r\nLate\r\n" gives "Damaged" and
                    // "Late".
                    foreach (string reason in settings.Rows[0][0].ToString().Split('\n').Select(r => r.Trim()).Where(r => r != ""))
                        lbReasons.Items.Add(reason);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Load in " + Text);
            }
        }

        private void btnAdd_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Whitespace-only input is ignored, and only the trimmed text is stored.
            if (txtReason.Text.Trim() == "") return;
            lbReasons.Items.Add(txtReason.Text.Trim());
            txtReason.Text = "";
            SaveReasons();
        }

        private void btnDelete_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (lbReasons.SelectedIndex < 0) return;
            lbReasons.Items.RemoveAt(lbReasons.SelectedIndex);
            SaveReasons();
        }

        private void SaveReasons()
        {
            try
            {
                // If the connection fails, the list box keeps the change but the database does
                // not.
                if (!DatabaseManager.ConnectToDataBase()) return;
                // With no WHERE clause, every SETTINGS row receives the same list.
                var command = new NpgsqlCommand("UPDATE SETTINGS SET " + _settingsColumn + " = @reasons", DatabaseManager.fbcon);
                command.Parameters.AddWithValue("@reasons", string.Join("\r\n", lbReasons.Items.Cast<string>()));
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Save in " + Text);
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            var keyboard = new Keyboard(txtReason.Text);
            keyboard.ShowDialog();
            // The text typed on the on-screen keyboard replaces the text box contents once the
            // dialog closes.
            txtReason.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
