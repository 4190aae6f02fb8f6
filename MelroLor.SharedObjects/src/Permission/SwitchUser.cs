/*
 * Looks up an active employee by the typed PIN and, on a match, overwrites the whole static
 * UserManager with that row's id, name, PIN and rights. IsPasswordRight stands in for the base
 * Login dialog's password check. Every false return happens before any UserManager property is
 * written, so a refused PIN leaves the current user in place. The query runs on the shared
 * DatabaseManager.fbcon connection, and its reader is closed before the row is read.
 */
using System;
using System.Data;
using Npgsql;
using MelroLor.SharedObjects.CustomerManagement;

namespace MelroLor.SharedObjects.Permission
{
    /// <summary>
    /// Logs another employee in: the PIN typed (EMPLOYEE.USER_PASSWORD) picks an active employee, whose
    /// name and rights then fill UserManager as the start-up load of the default user does.
    /// ShowDialog returns OK once that is done; an unknown PIN is refused as a wrong password.
    /// </summary>
    public class SwitchUser : Login
    {
        public SwitchUser()
        {
            Text = "Switch User";
        }

        protected override bool IsPasswordRight(string password)
        {
            // An empty entry or a failed connection returns false without running the query.
            if (password == "" || !DatabaseManager.ConnectToDataBase())
            {
                return false;
            }
            DataTable employee = new DataTable();
            // ORDER BY EMPLOYEE_ID with LIMIT 1 makes a shared PIN resolve to one fixed employee:
            // if active ids 4 and 9 both have PIN 1234, id 4 is logged in.
            NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM EMPLOYEE WHERE USER_PASSWORD=@pin AND IS_ACTIVE=1 ORDER BY EMPLOYEE_ID LIMIT 1", DatabaseManager.fbcon);
            command.Parameters.AddWithValue("@pin", password);
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                // Load reads every row into the table, and the using block then closes the reader,
                // which frees fbcon for the next command on it.
                employee.Load(reader);
            }
            if (employee.Rows.Count == 0)
            {
                return false;
            }
            DataRow row = employee.Rows[0];
            // Each bool column goes through Convert.ToBoolean, so 1 gives true and 0 gives false;
            // a NULL in any of these columns throws instead.
            UserManager.CurrentUserId = Convert.ToInt32(row["EMPLOYEE_ID"]);
            UserManager.CurrentUserName = row["EMPLOYEE_NAME"].ToString();
            UserManager.CurrentUserPassword = row["USER_PASSWORD"].ToString();
            UserManager.IsDriver = Convert.ToBoolean(row["IS_DRIVER"]);
            UserManager.IsActive = Convert.ToBoolean(row["IS_ACTIVE"]);
            UserManager.IsUser = Convert.ToBoolean(row["IS_USER"]);
            UserManager.CanRunSetup = Convert.ToBoolean(row["RUN_SETUP"]);
            UserManager.CanDriverPayment = Convert.ToBoolean(row["DRIVER_PAYMANT"]);
            UserManager.CanDriverFloat = Convert.ToBoolean(row["DRIVER_FLOAT"]);
            UserManager.CanRunTakings = Convert.ToBoolean(row["RUN_TAKINGS"]);
            UserManager.CanCancelOrder = Convert.ToBoolean(row["CANCEL_ORDERS"]);
            UserManager.CanEditOrder = Convert.ToBoolean(row["EDIT_ORDERS"]);
            UserManager.CanOpenTill = Convert.ToBoolean(row["OPEN_TILL"]);
            UserManager.CanPriceChange = Convert.ToBoolean(row["PRICE_CHANGE"]);
            UserManager.CanRunTidyUp = Convert.ToBoolean(row["RUN_TIDY_UP"]);
            UserManager.CanGiveDiscount = Convert.ToBoolean(row["PP_DISCOUNT"]);
            UserManager.CanDriverAnalysis = Convert.ToBoolean(row["PP_DRIVER_ANAL"]);
            UserManager.CanLineChange = Convert.ToBoolean(row["PP_LINE_CHANGE"]);
            UserManager.CanExportData = Convert.ToBoolean(row["PP_EXPORT_DATA"]);
            UserManager.CanUseTimeSheet = Convert.ToBoolean(row["PP_TIMESHEET"]);
            UserManager.CanSeeManagement = Convert.ToBoolean(row["PP_MANAGEMENT"]);
            // This flag is taken from the row too, so switching to a non-default employee clears
            // it.
            UserManager.IsDefaultUser = Convert.ToBoolean(row["DEFAULT_USER"]);
            UserManager.CanEditCustomer = Convert.ToBoolean(row["PP_EDIT_CUSTOMER"]);
            UserManager.CanDeleteCustomer = Convert.ToBoolean(row["PP_DELETE_CUSTOMER"]);
            // As at start-up, these four newer columns may be NULL, which means "not allowed".
            UserManager.CanRefundOrder = DBNull.Value.Equals(row["PP_REFUND_ORDER"]) ? false : Convert.ToBoolean(row["PP_REFUND_ORDER"]);
            UserManager.CanPayToTill = DBNull.Value.Equals(row["PAY_TO_TILL"]) ? false : Convert.ToBoolean(row["PAY_TO_TILL"]);
            UserManager.CanChangeBasketItem = DBNull.Value.Equals(row["CHANGE_BASKET_ITEM"]) ? false : Convert.ToBoolean(row["CHANGE_BASKET_ITEM"]);
            UserManager.CanChangeServiceCharges = DBNull.Value.Equals(row["CHANGE_SERVICE_CHARGES"]) ? false : Convert.ToBoolean(row["CHANGE_SERVICE_CHARGES"]);
            // Returns true only once every UserManager property above has been set.
            return true;
        }
    }
}
