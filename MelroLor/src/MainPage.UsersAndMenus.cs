/*
 * Reads staff, permission, menu and service-charge settings from the PostgreSQL database into the
 * form and shared settings, and builds the menu selection buttons. Each loader first calls
 * DatabaseManager.ConnectToDataBase and does nothing when it returns false, then queries through
 * DatabaseManager.fbcon. LoadMultipleMenus creates one EasyPosButton per active menu, storing the
 * menu number in AccessibleDescription and a pipe-separated options string in Tag. A click flows
 * through MenuSelection_Clicked and SelectMainMenu into SetMainMenuOptions, which parses that Tag
 * to show order-mode buttons and pick the default order type. The form fields MainMenuidnumber,
 * MenuName, MainMenuIndex and BtnArrayMenuName carry the chosen menu between these steps.
 */
using MelroLor.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;
using MelroLor.SharedObjects.Models;
using EasyPosButtonLib;
using Gurock.SmartInspect;
using Newtonsoft.Json;
using Npgsql;
using RestSharp;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Pipes;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.ServiceProcess;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Copies the first employee row flagged DEFAULT_USER=1 into the static UserManager
        /// properties, so the program starts with that user's identity and permission flags. If no
        /// row matches, UserManager keeps whatever values it already held.
        /// </summary>
        private void LoadUserInfo()
        {
            try
            {
                // When the connection attempt returns false nothing is read and no error is
                // logged.
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dtbl = new DataTable();
                    // The query has no ORDER BY, so if several employees are flagged as default,
                    // which one is read depends on the row order the database returns.
                    NpgsqlDataReader NpgSqlDataReader = new NpgsqlCommand("Select * From EMPLOYEE WHERE DEFAULT_USER=1", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    // Only one Read is made, so at most one row is applied.
                    if (NpgSqlDataReader.Read())
                    {
                        // The assignments run one after another; if a later column fails to
                        // convert, the properties already set keep their new values and the rest
                        // keep their old ones.
                        MelroLor.SharedObjects.Permission.UserManager.CurrentUserId = Convert.ToInt32(NpgSqlDataReader["EMPLOYEE_ID"]);
                        MelroLor.SharedObjects.Permission.UserManager.CurrentUserName = NpgSqlDataReader["EMPLOYEE_NAME"].ToString();
                        MelroLor.SharedObjects.Permission.UserManager.CurrentUserPassword = NpgSqlDataReader["USER_PASSWORD"].ToString();
                        MelroLor.SharedObjects.Permission.UserManager.IsDriver = Convert.ToBoolean(NpgSqlDataReader["IS_DRIVER"]);
                        MelroLor.SharedObjects.Permission.UserManager.IsActive = Convert.ToBoolean(NpgSqlDataReader["IS_ACTIVE"]);
                        MelroLor.SharedObjects.Permission.UserManager.IsUser = Convert.ToBoolean(NpgSqlDataReader["IS_USER"]);

                        // Convert.ToBoolean turns a numeric column value into true when it is
                        // non-zero, so 1 grants the permission and 0 denies it. A NULL in any of
                        // these unguarded columns makes Convert.ToBoolean throw
                        // InvalidCastException, which lands in the catch below.
                        MelroLor.SharedObjects.Permission.UserManager.CanRunSetup = Convert.ToBoolean(NpgSqlDataReader["RUN_SETUP"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanDriverPayment = Convert.ToBoolean(NpgSqlDataReader["DRIVER_PAYMANT"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanDriverFloat = Convert.ToBoolean(NpgSqlDataReader["DRIVER_FLOAT"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanRunTakings = Convert.ToBoolean(NpgSqlDataReader["RUN_TAKINGS"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanCancelOrder = Convert.ToBoolean(NpgSqlDataReader["CANCEL_ORDERS"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanEditOrder = Convert.ToBoolean(NpgSqlDataReader["EDIT_ORDERS"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanOpenTill = Convert.ToBoolean(NpgSqlDataReader["OPEN_TILL"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanPriceChange = Convert.ToBoolean(NpgSqlDataReader["PRICE_CHANGE"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanRunTidyUp = Convert.ToBoolean(NpgSqlDataReader["RUN_TIDY_UP"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanGiveDiscount = Convert.ToBoolean(NpgSqlDataReader["PP_DISCOUNT"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanDriverAnalysis = Convert.ToBoolean(NpgSqlDataReader["PP_DRIVER_ANAL"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanLineChange = Convert.ToBoolean(NpgSqlDataReader["PP_LINE_CHANGE"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanExportData = Convert.ToBoolean(NpgSqlDataReader["PP_EXPORT_DATA"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanUseTimeSheet = Convert.ToBoolean(NpgSqlDataReader["PP_TIMESHEET"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanSeeManagement = Convert.ToBoolean(NpgSqlDataReader["PP_MANAGEMENT"]);
                        MelroLor.SharedObjects.Permission.UserManager.IsDefaultUser = Convert.ToBoolean(NpgSqlDataReader["DEFAULT_USER"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanEditCustomer = Convert.ToBoolean(NpgSqlDataReader["PP_EDIT_CUSTOMER"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanDeleteCustomer = Convert.ToBoolean(NpgSqlDataReader["PP_DELETE_CUSTOMER"]);
                        // These four columns are checked for DBNull first, so a NULL is read as
                        // false rather than throwing.
                        MelroLor.SharedObjects.Permission.UserManager.CanRefundOrder = DBNull.Value.Equals(NpgSqlDataReader["PP_REFUND_ORDER"]) ? false : Convert.ToBoolean(NpgSqlDataReader["PP_REFUND_ORDER"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanPayToTill = DBNull.Value.Equals(NpgSqlDataReader["PAY_TO_TILL"]) ? false : Convert.ToBoolean(NpgSqlDataReader["PAY_TO_TILL"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanChangeBasketItem = DBNull.Value.Equals(NpgSqlDataReader["CHANGE_BASKET_ITEM"]) ? false : Convert.ToBoolean(NpgSqlDataReader["CHANGE_BASKET_ITEM"]);
                        MelroLor.SharedObjects.Permission.UserManager.CanChangeServiceCharges = DBNull.Value.Equals(NpgSqlDataReader["CHANGE_SERVICE_CHARGES"]) ? false : Convert.ToBoolean(NpgSqlDataReader["CHANGE_SERVICE_CHARGES"]);

                    }
                    // Closing the reader frees the shared connection for the next command issued
                    // on DatabaseManager.fbcon.
                    NpgSqlDataReader.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the method name and swallowed, so the caller carries on
                // with partly loaded or unchanged user data.
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadUserInfo");
                return;

            }
        }

        /// <summary>
        /// Rebuilds Settings.EmployeeList from every row of EMPLOYEE, turning each true permission
        /// column into a Permissions enum entry. Unlike the other loaders here it has no try/catch,
        /// so a conversion or database error propagates to the caller.
        /// </summary>
        private void LoadEmployeeInfo()
        {
            // A failed connection leaves the existing employee list untouched.
            if (DatabaseManager.ConnectToDataBase())
            {
                DataTable records = DatabaseManager.ExecuteSelectStatement("Select * From EMPLOYEE");

                // A null result or an empty table also leaves the previous list in place, so the
                // list is only replaced when at least one employee row exists.
                if (records != null && records.Rows.Count > 0)
                {
                    // The new list is assigned before the loop fills it, so an exception on a
                    // later row leaves the list holding only the employees processed before it.
                    Settings.EmployeeList = new List<MelroLor.SharedObjects.Models.Employee>();
                    foreach (DataRow dr in records.Rows)
                    {
                        MelroLor.SharedObjects.Models.Employee employee = new MelroLor.SharedObjects.Models.Employee();
                        employee.Id = Convert.ToInt32(dr["Employee_Id"]);
                        employee.Name = Convert.ToString(dr["EMPLOYEE_NAME"]);
                        employee.IsDriver = Convert.ToBoolean(dr["IS_DRIVER"]);
                        employee.IsDefaultUser = Convert.ToBoolean(dr["DEFAULT_USER"]);
                        employee.IsActive = Convert.ToBoolean(dr["IS_ACTIVE"]);
                        employee.PinCode = Convert.ToString(dr["USER_PASSWORD"]);
                        employee.Telephone = Convert.ToString(dr["TELEPHONE_1"]);

                        // The permission list starts empty and gains one entry per non-zero flag
                        // column; an employee with every flag at 0 gets an empty list rather than
                        // null.
                        employee.PermissionsList = new List<Permissions>();

                        // These columns are converted without a DBNull check, so a NULL value
                        // throws InvalidCastException out of the method.
                        if (Convert.ToBoolean(dr["RUN_SETUP"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.RunSetup);
                        }
                        if (Convert.ToBoolean(dr["DRIVER_PAYMANT"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.DriverPayment);
                        }
                        if (Convert.ToBoolean(dr["DRIVER_FLOAT"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.DriverFloat);
                        }
                        if (Convert.ToBoolean(dr["RUN_TAKINGS"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.RunTakings);
                        }
                        if (Convert.ToBoolean(dr["CANCEL_ORDERS"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.CancelOrder);
                        }
                        if (Convert.ToBoolean(dr["EDIT_ORDERS"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.EditOrder);
                        }
                        if (Convert.ToBoolean(dr["OPEN_TILL"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.OpenTill);
                        }
                        if (Convert.ToBoolean(dr["PRICE_CHANGE"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.PriceChange);
                        }
                        if (Convert.ToBoolean(dr["RUN_TIDY_UP"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.RunTidyUp);
                        }
                        if (Convert.ToBoolean(dr["PP_DISCOUNT"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.Discount);
                        }
                        if (Convert.ToBoolean(dr["PP_DRIVER_ANAL"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.DriverAnnalysis);
                        }
                        if (Convert.ToBoolean(dr["PP_LINE_CHANGE"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.LineChange);
                        }
                        if (Convert.ToBoolean(dr["PP_EXPORT_DATA"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.ExportData);
                        }
                        if (Convert.ToBoolean(dr["PP_TIMESHEET"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.TimeSheet);
                        }
                        if (Convert.ToBoolean(dr["PP_MANAGEMENT"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.Management);
                        }
                        if (Convert.ToBoolean(dr["PP_EDIT_CUSTOMER"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.EditCustomer);
                        }
                        if (Convert.ToBoolean(dr["PP_DELETE_CUSTOMER"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.DeleteCustomer);
                        }
                        // PP_REFUND_ORDER is the only flag here guarded against NULL, which then
                        // counts as no refund permission. The PAY_TO_TILL, CHANGE_BASKET_ITEM and
                        // CHANGE_SERVICE_CHARGES columns that LoadUserInfo reads are not mapped
                        // into this list.
                        if (!DBNull.Value.Equals(dr["PP_REFUND_ORDER"]) && Convert.ToBoolean(dr["PP_REFUND_ORDER"]))
                        {
                            employee.PermissionsList.Add(MelroLor.SharedObjects.Models.Permissions.RefundOrder);
                        }


                        // Rows are added in the order the unordered SELECT returns them.
                        Settings.EmployeeList.Add(employee);
                    }

                }
            }
        }

        /// <summary>
        /// Loads active, non-hidden menus in MMORDER order and builds one selection button per menu
        /// on pnlMenuSelection, then triggers loading of the menu contents. With a single menu the
        /// menu tab and multi-menu button are hidden instead of showing a one-button choice.
        /// </summary>
        private void LoadMultipleMenus()
        {
            try
            {
                DataTable dtblTablesPlans = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Clearing first means a reload replaces the old buttons instead of stacking
                    // new ones on top of them.
                    pnlMenuSelection.Controls.Clear();
                    // Column positions matter below: index 0 is MMNUMBER and index 1 is MMNAME,
                    // and both are read by position rather than by name.
                    NpgsqlDataReader NpgSqlDataReader = new NpgsqlCommand("SELECT a.MMNUMBER," +
                                                                                       "a.MMNAME," +
                                                                                       "a.MMCOLOUR," +
                                                                                       "a.MMSECONDLANG," +
                                                                                       "a.BUTTONWIDTH," +
                                                                                       "a.BUTTONHEIGHT,a.BUTTONCORNER,a.BUTTONCOLOR1,a.BUTTONCOLOR2,a.BUTTONCOLOR3," +
                                                                                       "a.BUTTONFONTSIZE " +
                                                                                        ",a.DEFAULT_ORDER_TYPE " +
                                                                                        ",a.INC_DELIVERY " +
                                                                                        ",a.INC_COLLECTION " +
                                                                                        ",a.INC_TAKEAWAY " +
                                                                                        ",a.INC_EATIN " +
                                                                        " FROM TBLMAINMENUS AS a" +
                                                                        " where a.MMACTIVE=1 and a.MMHIDE=0 order by a.MMORDER asc", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    dtblTablesPlans.Load(NpgSqlDataReader);
                    NpgSqlDataReader.Close();

                    // Buttons are laid out from the top-left point (50, 50) of the panel.
                    int intStartLocationX = 50;
                    int intStartLocationY = 50;

                    // The array is sized to the row count, so with no active menus it has length
                    // zero and the final check skips loading menu contents.
                    BtnArrayMenuName = new EasyPosButton[dtblTablesPlans.Rows.Count];

                    // With exactly one menu it becomes the main menu directly and no selection UI
                    // is shown.
                    if (dtblTablesPlans.Rows.Count == 1)
                    {
                        MainMenuidnumber = Convert.ToInt32(dtblTablesPlans.Rows[0][0]);
                        // The menus tab and the multi-menu button are removed because there is
                        // nothing to choose between.
                        tbMain.TabPages.Remove(MenusTab);
                        btnMultiMenu.Visible = false;
                        // This button is never added to the panel nor given a click handler; it
                        // exists only to carry the options string in its Tag.
                        BtnArrayMenuName[0] = new EasyPosButton();

                        // A NULL default order type falls back to DELIVERY and each NULL include
                        // flag falls back to "0", meaning that mode is hidden.
                        string NoOfOrders = DBNull.Value.Equals(dtblTablesPlans.Rows[0]["DEFAULT_ORDER_TYPE"]) ? "DELIVERY" : Convert.ToString(dtblTablesPlans.Rows[0]["DEFAULT_ORDER_TYPE"]);
                        string Inc_Delivery = DBNull.Value.Equals(dtblTablesPlans.Rows[0]["INC_DELIVERY"]) ? "0" : dtblTablesPlans.Rows[0]["INC_DELIVERY"].ToString();
                        string Inc_Collection = DBNull.Value.Equals(dtblTablesPlans.Rows[0]["INC_COLLECTION"]) ? "0" : dtblTablesPlans.Rows[0]["INC_COLLECTION"].ToString();
                        string Inc_TakeAway = DBNull.Value.Equals(dtblTablesPlans.Rows[0]["INC_TAKEAWAY"]) ? "0" : dtblTablesPlans.Rows[0]["INC_TAKEAWAY"].ToString();
                        string Inc_Eatin = DBNull.Value.Equals(dtblTablesPlans.Rows[0]["INC_EATIN"]) ? "0" : dtblTablesPlans.Rows[0]["INC_EATIN"].ToString();


                        // The single menu always gets index 0, for example "DELIVERY|1|1|0|0|0".
                        BtnArrayMenuName[0].Tag = NoOfOrders + "|" + Inc_Delivery + "|" + Inc_Collection + "|" + Inc_TakeAway + "|" + Inc_Eatin + "|" + 0;
                    }
                    else if (dtblTablesPlans.Rows.Count > 0)
                    {
                        // With several menus the first row in MMORDER order is the initial main
                        // menu until the user picks another.
                        MainMenuidnumber = Convert.ToInt32(dtblTablesPlans.Rows[0][0]);
                        for (int i = 0; i < dtblTablesPlans.Rows.Count; i++)
                        {
                            string strMMNAME;
                            // The display name comes from MMNAME, the second selected column.
                            strMMNAME = dtblTablesPlans.Rows[i][1].ToString();


                            BtnArrayMenuName[i] = new EasyPosButton();
                            BtnArrayMenuName[i].Name = "pnlMenuSelectionbutton" + i.ToString();


                            // A NULL, 0 or empty width falls back to 120 pixels; height below
                            // falls back to 45 and font size to 12 in the same way.
                            if (!(DBNull.Value.Equals(dtblTablesPlans.Rows[i]["BUTTONWIDTH"])) && dtblTablesPlans.Rows[i]["BUTTONWIDTH"].ToString() != "0" && dtblTablesPlans.Rows[i]["BUTTONWIDTH"].ToString() != "")
                            {
                                BtnArrayMenuName[i].Width = Convert.ToInt32(dtblTablesPlans.Rows[i]["BUTTONWIDTH"]);
                            }
                            else
                            {
                                BtnArrayMenuName[i].Width = 120;
                            }

                            if (!(DBNull.Value.Equals(dtblTablesPlans.Rows[i]["BUTTONHEIGHT"])) && dtblTablesPlans.Rows[i]["BUTTONHEIGHT"].ToString() != "0" && dtblTablesPlans.Rows[i]["BUTTONHEIGHT"].ToString() != "")
                            {
                                BtnArrayMenuName[i].Height = Convert.ToInt32(dtblTablesPlans.Rows[i]["BUTTONHEIGHT"]);
                            }
                            else
                            {
                                BtnArrayMenuName[i].Height = 45;
                            }

                            if (!(DBNull.Value.Equals(dtblTablesPlans.Rows[i]["BUTTONFONTSIZE"])) && dtblTablesPlans.Rows[i]["BUTTONFONTSIZE"].ToString() != "0" && dtblTablesPlans.Rows[i]["BUTTONFONTSIZE"].ToString() != "")
                            {
                                // The stored size is converted to an integer before being used as
                                // the font size in points, so only whole sizes are applied.
                                BtnArrayMenuName[i].Font = new System.Drawing.Font("Arial", Convert.ToInt32(dtblTablesPlans.Rows[i]["BUTTONFONTSIZE"]));
                            }
                            else
                            {
                                BtnArrayMenuName[i].Font = new System.Drawing.Font("Arial", 12);
                            }

                            if (!DBNull.Value.Equals(dtblTablesPlans.Rows[i]["MMCOLOUR"]))
                            {
                                // ColorTranslator.FromHtml accepts forms such as "#FF0000" or a
                                // named colour like "Red"; a NULL colour gives white text.
                                BtnArrayMenuName[i].ForeColor = ColorTranslator.FromHtml(dtblTablesPlans.Rows[i]["MMCOLOUR"].ToString());
                            }
                            else
                            {
                                BtnArrayMenuName[i].ForeColor = Color.White;
                            }

                            //***********************GRADIANT***********************
                            Color[] clr = new Color[3];
                            // The stored gradient is used only when all three colour columns hold
                            // values; otherwise the whole gradient falls back to white, burlywood
                            // and maroon.
                            if (!(DBNull.Value.Equals(dtblTablesPlans.Rows[i]["BUTTONCOLOR1"])) && dtblTablesPlans.Rows[i]["BUTTONCOLOR1"] != "" && !(DBNull.Value.Equals(dtblTablesPlans.Rows[i]["BUTTONCOLOR2"])) && dtblTablesPlans.Rows[i]["BUTTONCOLOR2"] != "" &&
                                !(DBNull.Value.Equals(dtblTablesPlans.Rows[i]["BUTTONCOLOR3"])) && dtblTablesPlans.Rows[i]["BUTTONCOLOR3"] != "")
                            {
                                clr[0] = ColorTranslator.FromHtml(dtblTablesPlans.Rows[i]["BUTTONCOLOR1"].ToString());
                                clr[1] = ColorTranslator.FromHtml(dtblTablesPlans.Rows[i]["BUTTONCOLOR2"].ToString());
                                clr[2] = ColorTranslator.FromHtml(dtblTablesPlans.Rows[i]["BUTTONCOLOR3"].ToString());
                            }
                            else
                            {

                                clr[0] = Color.White;
                                clr[1] = Color.BurlyWood;
                                clr[2] = Color.Maroon;
                            }
                            // The three colours are placed at the start, middle and end of the
                            // button fill, matching clr by position.
                            float[] intPoint ={ 0.0f, 0.5f, 1.0f };
                            BtnArrayMenuName[i].ColorFillBlend.iColor = clr;
                            BtnArrayMenuName[i].ColorFillBlend.iPoint = intPoint;



                            ExButton.CornersProperty cornerProperty = new ExButton.CornersProperty();
                            // A NULL corner value gives square corners (0).
                            if (!DBNull.Value.Equals(dtblTablesPlans.Rows[i]["BUTTONCORNER"]) && dtblTablesPlans.Rows[i]["BUTTONCORNER"] != "")
                            {
                                cornerProperty.All = Convert.ToInt32(dtblTablesPlans.Rows[i]["BUTTONCORNER"]);
                            }
                            else
                            {
                                cornerProperty.All = 0;
                            }
                            BtnArrayMenuName[i].Corners = cornerProperty;
                            // The menu number is kept in AccessibleDescription so SelectMainMenu
                            // can read it back as MainMenuidnumber when the button is clicked.
                            BtnArrayMenuName[i].AccessibleDescription = dtblTablesPlans.Rows[i][0].ToString();

                            string NoOfOrders = DBNull.Value.Equals(dtblTablesPlans.Rows[i]["DEFAULT_ORDER_TYPE"]) ? "DELIVERY" : Convert.ToString(dtblTablesPlans.Rows[i]["DEFAULT_ORDER_TYPE"]);
                            string Inc_Delivery = DBNull.Value.Equals(dtblTablesPlans.Rows[i]["INC_DELIVERY"]) ? "0" : dtblTablesPlans.Rows[i]["INC_DELIVERY"].ToString();
                            string Inc_Collection = DBNull.Value.Equals(dtblTablesPlans.Rows[i]["INC_COLLECTION"]) ? "0" : dtblTablesPlans.Rows[i]["INC_COLLECTION"].ToString();
                            string Inc_TakeAway = DBNull.Value.Equals(dtblTablesPlans.Rows[i]["INC_TAKEAWAY"]) ? "0" : dtblTablesPlans.Rows[i]["INC_TAKEAWAY"].ToString();
                            string Inc_Eatin = DBNull.Value.Equals(dtblTablesPlans.Rows[i]["INC_EATIN"]) ? "0" : dtblTablesPlans.Rows[i]["INC_EATIN"].ToString();


                            // The last field is the loop index, which SetMainMenuOptions stores as
                            // MainMenuIndex; for example the third menu might carry
                            // "COLLECTION|1|1|0|0|2".
                            BtnArrayMenuName[i].Tag = NoOfOrders + "|" + Inc_Delivery + "|" + Inc_Collection + "|" + Inc_TakeAway + "|" + Inc_Eatin + "|" + i.ToString();





                            // Buttons stack in columns of three: indices 0 to 2 share x=50, index
                            // 3 moves to x=300 and resets y to 50, index 6 moves to x=550, and so
                            // on.
                            if (i % 3 == 0 && i != 0)
                            {
                                intStartLocationX = intStartLocationX + 250;
                                intStartLocationY = 50;
                            }

                            // Each button is added to the panel before its position is set.
                            pnlMenuSelection.Controls.Add(BtnArrayMenuName[i]);
                            BtnArrayMenuName[i].Text = strMMNAME;
                            BtnArrayMenuName[i].Left = intStartLocationX;
                            BtnArrayMenuName[i].Top = intStartLocationY;
                            // The next button goes 10 pixels below this one; with the default
                            // height of 45 the tops in a column are 50, 105 and 160.
                            intStartLocationY = intStartLocationY + BtnArrayMenuName[i].Height + 10;

                            // Every button shares one handler, which tells them apart through the
                            // sender.
                            BtnArrayMenuName[i].Click += new EventHandler(this.MenuSelection_Clicked);
                        }
                    }




                    // The table is only a staging copy; the buttons already hold everything needed
                    // from it.
                    dtblTablesPlans.Clear();

                    // Menu contents load only when at least one menu row exists, including the
                    // single-menu case.
                    if (BtnArrayMenuName.Length > 0)
                    {
                        LoadMenuForEachMenu();
                    }
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadMultipleMenus");
            }
        }

        /// <summary>
        /// Click handler for every menu selection button; it passes the clicked button on and logs
        /// any exception instead of letting it reach the UI thread.
        /// </summary>
        private void MenuSelection_Clicked(object sender, EventArgs e)
        {
            try
            {
                SelectMainMenu(sender);
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MenuSelection_Clicked in Main Form");
            }
        }

        /// <summary>
        /// Marks the clicked menu as selected, records its name and number, applies its options,
        /// and switches the form back to the first tab.
        /// </summary>
        private void SelectMainMenu(object sender)
        {
            try
            {
                // The sender must be an EasyPosButton; otherwise b is null and the next line
                // throws, which is logged by the catch.
                EasyPosButton b = sender as EasyPosButton;
                b.Image = MelroLor.ExternalResources.BritImage.tick5small;
                b.BackgroundImageLayout = ImageLayout.None;
                b.ImageAlign = ContentAlignment.MiddleLeft;
                MenuName = b.Text;

                // Every control in the panel is cast to EasyPosButton, which holds for the panel
                // contents LoadMultipleMenus creates. Buttons are matched by their generated Name,
                // so only the clicked one keeps the tick image.
                foreach (Control c in pnlMenuSelection.Controls)
                {
                    if (c.Name == b.Name)
                    {
                        ((EasyPosButton)c).Image = MelroLor.ExternalResources.BritImage.tick5small;
                        // MainMenuidnumber takes the MMNUMBER value that LoadMultipleMenus stored
                        // in AccessibleDescription.
                        MainMenuidnumber = Convert.ToInt32(((EasyPosButton)c).AccessibleDescription);
                    }
                    else
                    {
                        ((EasyPosButton)c).Image = null;
                    }
                }

                //Now setting the DefaultOrder Type

                SetMainMenuOptions(b.Tag.ToString());
                // This runs after SetMainMenuOptions, so it sees the mode buttons and default
                // order type already set for the new menu.
                btnMenuMode_ClickButtonArea(sender, null);
                tbMain.SelectedIndex = 0;

                // LoadTodayOffers is passed the DefaultOrderType that SetMainMenuOptions has just
                // written, so this step must stay after that call.
                if (MelroLor.SharedObjects.Settings.AutoDetectOffers)
                {
                    LoadTodayOffers(MelroLor.SharedObjects.Settings.DefaultOrderType.ToUpper().Trim());
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SelectMainMenu in Main Page");
            }
        }

        /// <summary>
        /// The format of the Options is as follow
        /// DefaultOrderType|IncDelivery|IncCollection|IncTakeway|IncEaatin|Index
        /// </summary>
        /// <param name="stroptions"></param>
        private void SetMainMenuOptions(string stroptions)
        {
            try
            {
                // Split always returns at least one element, so the check passes for any string; a
                // Tag with fewer than six fields fails at the first missing index and the error is
                // logged.
                string[] arroptions = stroptions.Split('|');
                if (arroptions != null && arroptions.Length != 0)
                {
                    // Each flag goes through Convert.ToInt16 before Convert.ToBoolean, so "1"
                    // shows the mode button and "0" hides it; a non-numeric value such as "true"
                    // throws FormatException.
                    btnDeliveryMode.Visible = Convert.ToBoolean(Convert.ToInt16(arroptions[1]));
                    btnCollectionMode.Visible = Convert.ToBoolean(Convert.ToInt16(arroptions[2]));
                    btnTakeawayMode.Visible = Convert.ToBoolean(Convert.ToInt16(arroptions[3]));
                    btnEatInMode.Visible = Convert.ToBoolean(Convert.ToInt16(arroptions[4]));

                    // Split never yields null elements, so any sixth field is converted, for
                    // example "2" giving MainMenuIndex 2.
                    if (arroptions[5] != null)
                    {
                        MainMenuIndex = Convert.ToInt16(arroptions[5]);
                    }

                    // The raw default order type is stored before matching, so an unrecognised
                    // value is still saved even though no order type is selected.
                    MelroLor.SharedObjects.Settings.DefaultOrderType = Convert.ToString(arroptions[0]);
                    // Upper-casing and trimming make " delivery" match the DELIVERY case.
                    string OrderMode = MelroLor.SharedObjects.Settings.DefaultOrderType.ToUpper().Trim();

                    // Only the four listed values select an order type; any other text leaves the
                    // current selection as it is.
                    switch (OrderMode)
                    {
                        case "DELIVERY":
                            SelectOrderType("DELIVERY");
                            break;
                        case "COLLECTION":
                            SelectOrderType("COLLECTION");
                            break;
                        case "TAKEAWAY":
                            SelectOrderType("TAKEAWAY");
                            break;
                        case "EATIN":
                            SelectOrderType("EATIN");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SetMainMenuOptions");
            }
        }

        /// <summary>
        /// Refreshes the splash status and then loads category items followed by offer categories;
        /// an exception in either is logged and the rest is skipped.
        /// </summary>
        private void LoadMenuForEachMenu()
        {
            try
            {
                // The splash screen shows this text while the menu contents load.
                SplashScreenForm.SplashScreen.SetStatus("Loading Menu Items");

                // Category items load before offer categories, and an exception in the first stops
                // the second from running.
                LoadCategoryItems();
                LoadOfferCategories();
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadMenuForEachMenu");
            }
        }

        /// <summary>
        /// Reads SERVICE_CHARGE from the SETTINGS table into Settings.ServiceChargesPercent.
        /// </summary>
        private void LoadDefaultServiceCharge()
        {
            try
            {
                // When the connection fails the existing percentage is kept.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // The query has no WHERE clause, so every row in SETTINGS is read.
                    NpgsqlDataReader NpgSqlDataReader = new NpgsqlCommand("SELECT SERVICE_CHARGE FROM SETTINGS",
                                                                            DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);

                    // Each row overwrites the value, so with several rows the last one returned
                    // wins; an empty table leaves the setting unchanged.
                    while (NpgSqlDataReader.Read())
                    {

                        // A NULL column becomes an empty string through ToString, so this branch
                        // treats NULL as no charge.
                        if (NpgSqlDataReader[0].ToString() != "")
                        {
                            SharedObjects.Settings.ServiceChargesPercent = Convert.ToDouble(NpgSqlDataReader[0].ToString());

                        }
                        else
                        {
                            SharedObjects.Settings.ServiceChargesPercent = 0;
                        }


                    }

                    NpgSqlDataReader.Close();


                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, leaving the percentage at its previous value
                // or at the last row read before the failure.
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Load Default Service Charges");
                return;
            }
        }
    }
}
