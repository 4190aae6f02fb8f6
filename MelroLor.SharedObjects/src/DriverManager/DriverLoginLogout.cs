/*
 * Lets drivers clock in and out from a panel of buttons, one per active driver. LoadDrivers
 * rebuilds the panel from a join of employees with their open TIMESHEET rows, colouring each
 * button by whether such a row exists, and stores the employee id in the button's Tag. The shared
 * click handler reads that id, then either inserts a clock-in row or sets CLOCKOUT on the newest
 * open row, and finally rebuilds the panel so the buttons show what is now stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace MelroLor.SharedObjects.DriverManager
{
    /// <summary>
    /// Drivers clock in and out: one button per active driver. Pressing it opens a TIMESHEET row
    /// (today's date, clock-in time) or, when the driver has a row without a clock-out, closes it.
    /// The time sheet report reads these rows.
    /// </summary>
    public partial class DriverLoginLogout : Form
    {
        public DriverLoginLogout()
        {
            InitializeComponent();
        }

        private void DriverLoginLogout_Load(object sender, EventArgs e)
        {
            LoadDrivers();
        }

        /// <summary>
        /// Each button shows the driver's name and, when clocked in, the clock-in time.
        /// </summary>
        private void LoadDrivers()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable drivers = new DataTable();
                    // The CLOCKOUT IS NULL test sits in the join condition, not the WHERE, so a
                    // driver with no open row is still listed, with CLOCKIN null.
                    new NpgsqlDataAdapter(new NpgsqlCommand("SELECT e.EMPLOYEE_ID, e.EMPLOYEE_NAME, t.CLOCKIN FROM EMPLOYEE e LEFT JOIN TIMESHEET t ON t.EMPLOYEE_ID = e.EMPLOYEE_ID AND t.CLOCKOUT IS NULL " +
                        "WHERE e.IS_DRIVER = 1 AND e.IS_ACTIVE = 1 ORDER BY e.EMPLOYEE_ORDERNUMBER", DatabaseManager.fbcon)).Fill(drivers);

                    // Removes the previous buttons so a rebuild after a press replaces the set
                    // instead of adding a second one.
                    pnlDrivers.Controls.Clear();
                    foreach (DataRow row in drivers.Rows)
                    {
                        EasyPosButtonLib.EasyPosButton button = new EasyPosButtonLib.EasyPosButton();
                        button.Name = "btnDriver" + row["EMPLOYEE_ID"].ToString();
                        // Stored as an int because the click handler unboxes Tag with an (int)
                        // cast; a long or string here would make that cast throw.
                        button.Tag = Convert.ToInt32(row["EMPLOYEE_ID"]);
                        button.Size = new System.Drawing.Size(180, 70);
                        button.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
                        button.ForeColor = System.Drawing.Color.White;
                        // A null CLOCKIN means the join found no open row, so the driver is shown
                        // as logged out.
                        if (DBNull.Value.Equals(row["CLOCKIN"]))
                        {
                            button.BackColor = System.Drawing.Color.IndianRed;
                            button.Text = row["EMPLOYEE_NAME"].ToString() + Environment.NewLine + "Logged out";
                        }
                        else
                        {
                            button.BackColor = System.Drawing.Color.SeaGreen;
                            // CLOCKIN is shown as stored; the click handler writes it as "HH:mm"
                            // text.
                            button.Text = row["EMPLOYEE_NAME"].ToString() + Environment.NewLine + "Logged in " + row["CLOCKIN"].ToString();
                        }
                        // Every button shares one handler, which tells them apart only by Tag.
                        button.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDriver_ClickButtonArea);
                        pnlDrivers.Controls.Add(button);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDrivers in Driver Login Logout");
            }
        }

        private void btnDriver_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                int employeeId = (int)((Control)Sender).Tag;
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Takes the open row with the highest id; ExecuteScalar returns null when
                    // there is none.
                    NpgsqlCommand command = new NpgsqlCommand("SELECT TIMESHEET_ID FROM TIMESHEET WHERE EMPLOYEE_ID = @EMPLOYEE_ID AND CLOCKOUT IS NULL ORDER BY TIMESHEET_ID DESC LIMIT 1", DatabaseManager.fbcon);
                    command.Parameters.AddWithValue("EMPLOYEE_ID", employeeId);
                    object openTimesheetId = command.ExecuteScalar();

                    // No open row means this press is a clock-in; otherwise it closes the open row
                    // found above.
                    if (openTimesheetId == null)
                    {
                        command = new NpgsqlCommand("INSERT INTO TIMESHEET (EMPLOYEE_ID, TIMESHEET_DATE, CLOCKIN) VALUES (@EMPLOYEE_ID, @TIMESHEET_DATE, @CLOCKIN)", DatabaseManager.fbcon);
                        command.Parameters.AddWithValue("EMPLOYEE_ID", employeeId);
                        command.Parameters.AddWithValue("TIMESHEET_DATE", DateTime.Today);
                        // The time is kept as 24-hour text without seconds, e.g. a press at 6:05
                        // pm stores "18:05"; the date goes in its own column.
                        command.Parameters.AddWithValue("CLOCKIN", DateTime.Now.ToString("HH:mm"));
                    }
                    else
                    {
                        command = new NpgsqlCommand("UPDATE TIMESHEET SET CLOCKOUT = @CLOCKOUT WHERE TIMESHEET_ID = @TIMESHEET_ID", DatabaseManager.fbcon);
                        command.Parameters.AddWithValue("CLOCKOUT", DateTime.Now.ToString("HH:mm"));
                        // Only the row found above is updated, so any older open rows are left
                        // untouched.
                        command.Parameters.AddWithValue("TIMESHEET_ID", openTimesheetId);
                    }
                    command.ExecuteNonQuery();
                }
                // Runs even when the connection failed, so the panel is always rebuilt from the
                // database after a press.
                LoadDrivers();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnDriver_ClickButtonArea in Driver Login Logout");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
