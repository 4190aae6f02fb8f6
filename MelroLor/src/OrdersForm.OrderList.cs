/*
 * Loads orders from PostgreSQL into the order grid and acts on the selected row. FillOrderList
 * picks one of ten SELECT statements from the form's OrderType and OrderStatus and the sDate to
 * EDate window. It fills the shared DataSet ds and copies each result row into a DataGridView row
 * in the same order, colouring it through SetOrderColor. The cancel and undo actions find the
 * matching ds row by the selected grid row's index, so they rely on FillOrderList having run and
 * on grid rows and ds rows staying aligned. After changing an order they flag it with
 * MarkToUploadToCloud and call FillOrderList again to rebuild the grid.
 */
using Npgsql;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CustomerManagement;
using MelroLor.SharedObjects.Enums;

namespace MelroLor.Forms
{
    public partial class OrdersForm : Form
    {
        /// <summary>
        /// Rebuilds DGVOrderList from scratch, and is called again after every cancel or undo. The
        /// query is chosen on two axes: OrderType ("ALL" or a specific type) and OrderStatus (All,
        /// Paid, Unpaid, Cashedup, Notcashupped). Every variant selects the same columns, uses the
        /// same joins, and keeps only rows with FLAG&lt;&gt;1 and IS_DELETED=0.
        /// </summary>
        private void FillOrderList()
        {
            // Any failure, from the query or from converting a row, is logged and swallowed, so
            // the grid may be left empty or partly filled.
            try
            {
                // Nothing is cleared when the connection cannot be made, so the grid keeps
                // whatever it showed before.
                if (!DatabaseManager.ConnectToDataBase()) return;

                // The command uses the shared DatabaseManager.fbcon connection rather than opening
                // one of its own.
                NpgsqlCommand NC = new NpgsqlCommand();
                NC.Connection = DatabaseManager.fbcon;



                // ToUpper makes the match case-insensitive, so "all" and "All" both skip the
                // order_type filter.
                if(OrderType.ToUpper() == "ALL")
                {
                    // The four LEFT JOINs keep orders that have no customer, address, table or
                    // employee; those columns then arrive as DBNull. The date window is written as
                    // text in "yyyy/MM/dd HH:mm" form, so seconds are dropped. BETWEEN includes
                    // both ends. Results are sorted by ORDER_NO, highest first.
                    NC.CommandText = OrderStatus switch
                    {
                        OrderStatus.All => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 AND a.IS_DELETED=0  and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        OrderStatus.Paid => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 AND a.paid=1 AND a.IS_DELETED=0 and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        OrderStatus.Unpaid => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 AND a.paid=0 AND a.IS_DELETED=0 and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        OrderStatus.Cashedup => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 AND a.IS_DELETED=0 AND a.ISCASHEDUP=1  and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        OrderStatus.Notcashupped => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 AND a.IS_DELETED=0  AND (a.ISCASHEDUP=0 or a.ISCASHEDUP is null) and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        _ => NC.CommandText,
                    };
                }
                else
                {
                    // Only the order type goes in as a parameter; the date bounds stay inline text
                    // in every branch.
                    NC.Parameters.AddWithValue("@OrderType", OrderType);
                    // These are the same five queries as the ALL branch with
                    // "a.order_type=@OrderType" added. Any status outside the five named cases
                    // leaves CommandText as it was before the switch.
                    NC.CommandText = OrderStatus switch
                    {
                        OrderStatus.All => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 AND a.IS_DELETED=0 AND a.order_type=@OrderType and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        OrderStatus.Paid => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 AND a.paid=1 and a.IS_DELETED=0 AND a.order_type=@OrderType and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        OrderStatus.Unpaid => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 AND a.Paid=0 and a.IS_DELETED=0 AND a.order_type=@OrderType and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        OrderStatus.Cashedup => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 and a.IS_DELETED=0 AND a.ISCASHEDUP=1 AND a.order_type=@OrderType and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        OrderStatus.Notcashupped => "SELECT a.ORDER_ID, a.ORDER_NO,a.ORDER_TYPE,a.ORDER_DATE,a.NETT_VALUE,a.DELIVERY_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.Total,a.PAID,a.ORDER_CANCELED,a.PAYMENT_METHOD,a.PAY_METHOD_ID,custadd.ADDRESS,a.KITCHEN_DONE,a.WEBORDER_ID,custadd.FLATNO,custadd.POST_CODE_DISTRICT,custadd.POST_CODE_SECTOR,custadd.POST_CODE_SUB_SECTOR,custadd.CITY,custadd.POST_CODE,a.Customer_Name,b.Telephone_No,b.Customer_Id,custadd.GRE,custadd.GRN,c.Employee_Name,t.EATIN_TABLES_ID,t.Table_Name,b.ADDITIONAL_INFO,a.SERVICE_CHARGE,custadd.Distance,a.ORDER_COMPLETED,a.IsCashedUp,a.PaymentMethodName FROM (((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) LEFT JOIN Employee c ON c.EMPLOYEE_ID=a.USER_ID where a.FLAG<>1 and a.IS_DELETED=0 AND (a.ISCASHEDUP=0 or a.ISCASHEDUP is null) AND a.order_type=@OrderType and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO DESC",
                        _ => NC.CommandText,
                    };
                }

                // The adapter runs the command on the shared connection and supplies the rows that
                // Fill loads into ds.
                NpgsqlDataAdapter DA = new NpgsqlDataAdapter(NC);

                // Fill appends to an existing table, so ds is cleared first. Without this, rows
                // from the previous load would pile up and shift the indexes that the cancel and
                // undo methods use.
                ds.Clear();
                DA.Fill(ds);

                // The grid is cleared and rebuilt so that grid row i always matches
                // ds.Tables[0].Rows[i].
                DGVOrderList.Rows.Clear();
                // Each result row becomes one grid row of 19 cells. The cells are added by
                // position, not by column name, so their order here must match the grid's column
                // order.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Every order starts as CONFIRMED and is switched to CANCELLED further down
                    // only when ORDER_CANCELED is 1.
                    string Status = "CONFIRMED";
                    DataGridViewRow DGVR = new DataGridViewRow();


                    //ORDER_ID
                    DataGridViewCell DGVCEL = new DataGridViewTextBoxCell();
                    // The hidden key cell; this ORDER_ID is the value that the cancel and undo
                    // actions update by.
                    DGVCEL.Value = ds.Tables[0].Rows[i]["ORDER_ID"];
                    DGVR.Cells.Add(DGVCEL);


                    //ORDER_NO
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["ORDER_NO"];
                    DGVR.Cells.Add(DGVCEL);

                    //CUSTOMER_NAME
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["CUSTOMER_NAME"];
                    DGVR.Cells.Add(DGVCEL);

                    //TABLE NUMBER
                    DGVCEL = new DataGridViewTextBoxCell();
                    // An order without a table comes back as DBNull from the LEFT JOIN and is
                    // shown as an empty string. The other text columns are passed through as they
                    // are, DBNull included.
                    DGVCEL.Value = Convert.IsDBNull(ds.Tables[0].Rows[i]["TABLE_NAME"]) ? "" : ds.Tables[0].Rows[i]["TABLE_NAME"];
                    DGVR.Cells.Add(DGVCEL);

                    //TYPE
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["ORDER_TYPE"];
                    DGVR.Cells.Add(DGVCEL);

                    //TIME
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["ORDER_Date"];
                    DGVR.Cells.Add(DGVCEL);

                    //Ph No
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["Telephone_No"];
                    DGVR.Cells.Add(DGVCEL);

                    //Address
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["ADDRESS"];
                    DGVR.Cells.Add(DGVCEL);

                    //Services Value
                    DGVCEL = new DataGridViewTextBoxCell();
                    // The money columns map DBNull to 0 and are then formatted to two decimals.
                    // For example, 12.5 shows as "12.50" and NULL shows as "0.00".
                    DGVCEL.Value = Convert.ToDouble(Convert.IsDBNull(ds.Tables[0].Rows[i]["NETT_VALUE"]) ? 0 : ds.Tables[0].Rows[i]["NETT_VALUE"]).ToString("0.00");
                    DGVR.Cells.Add(DGVCEL);

                    //Delivery Charge
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = Convert.ToDouble(Convert.IsDBNull(ds.Tables[0].Rows[i]["DELIVERY_CHARGE"]) ? 0 : ds.Tables[0].Rows[i]["DELIVERY_CHARGE"]).ToString("0.00");
                    DGVR.Cells.Add(DGVCEL);

                    //Surcharge
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = Convert.ToDouble(Convert.IsDBNull(ds.Tables[0].Rows[i]["SURCHARGE"]) ? 0 : ds.Tables[0].Rows[i]["SURCHARGE"]).ToString("0.00");
                    DGVR.Cells.Add(DGVCEL);

                    //Discount
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = Convert.ToDouble(Convert.IsDBNull(ds.Tables[0].Rows[i]["DISC_VALUE"]) ? 0 : ds.Tables[0].Rows[i]["DISC_VALUE"]).ToString("0.00");
                    DGVR.Cells.Add(DGVCEL);

                    //TOTAL
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = Convert.ToDouble(Convert.IsDBNull(ds.Tables[0].Rows[i]["Total"]) ? 0 : ds.Tables[0].Rows[i]["Total"]).ToString("0.00");
                    DGVR.Cells.Add(DGVCEL);

                    //Post Code
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["POST_CODE"];
                    DGVR.Cells.Add(DGVCEL);

                    //PAID
                    DGVCEL = new DataGridViewTextBoxCell();
                    // PAID is not null-checked: a value of 1 shows PAID and any other number shows
                    // NOT PAID. A DBNull value makes Convert.ToInt32 throw, which sends control to
                    // the catch and leaves the rows added so far.
                    DGVCEL.Value = Convert.ToInt32(ds.Tables[0].Rows[i]["PAID"]) == 1 ? "PAID" : "NOT PAID";
                    DGVR.Cells.Add(DGVCEL);

                    //Waiter Name
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["EMPLOYEE_NAME"];
                    DGVR.Cells.Add(DGVCEL);

                    // A NULL ORDER_CANCELED is treated as 0, so such an order stays CONFIRMED.
                    if (Convert.ToInt32(Convert.IsDBNull(ds.Tables[0].Rows[i]["ORDER_CANCELED"]) ? 0 : ds.Tables[0].Rows[i]["ORDER_CANCELED"]) == 1)
                    {
                        Status = "CANCELLED";
                    }

                    //ORDER STATUS
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = Status;
                    DGVR.Cells.Add(DGVCEL);

                    //Payment Method
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["PAYMENT_METHOD"];
                    DGVR.Cells.Add(DGVCEL);

                    //Payment Method NAME
                    DGVCEL = new DataGridViewTextBoxCell();
                    DGVCEL.Value = ds.Tables[0].Rows[i]["PaymentMethodName"];
                    DGVR.Cells.Add(DGVCEL);

                    // The fixed row height is set before the row is added, so it applies from the
                    // start.
                    DGVR.Height = 30;
                    DGVOrderList.Rows.Add(DGVR);
                    // The colour is applied after Rows.Add because SetOrderColor looks up the row
                    // by index in the grid. Index i is the row just added, since the grid was
                    // cleared before the loop.
                    SetOrderColor(i, Status);
                }
                // Selecting the first row gives the selection-based actions below a row to work on
                // right after a load.
                if (DGVOrderList.Rows.Count > 0)
                {
                    DGVOrderList.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // The log entry names this method so that failures can be traced to it.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FillOrderList in Order Form");
            }
        }

        /// <summary>
        /// Colours one grid row by its status text: CANCELLED gets white text on red and EDITED
        /// gets an orange background. Any other status, such as CONFIRMED, keeps the grid's default
        /// style.
        /// </summary>
        private void SetOrderColor(int rowindex, string Status)
        {
            // Errors such as a row index out of range are logged rather than passed back to
            // FillOrderList's loop.
            try
            {
                if (Status == "CANCELLED")
                {
                    DGVOrderList.Rows[rowindex].DefaultCellStyle.BackColor = Color.Red;
                    DGVOrderList.Rows[rowindex].DefaultCellStyle.ForeColor = Color.White;
                }
                else if (Status == "EDITED")
                {
                    DGVOrderList.Rows[rowindex].DefaultCellStyle.BackColor = Color.Orange;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SetOrderColor in Order Form");
            }
        }

        /// <summary>
        /// Opens a Bing Maps search for the selected order's address and post code in the default
        /// browser. This happens only when the company post code setting is non-empty and the order
        /// has a non-blank post code.
        /// </summary>
        private void ShowMapPointDirections()
        {
            try
            {
                // z is never changed, so the one-slot PostCode array is always used at index 0.
                int z = 0;
                string[] PostCode = new string[1];


                string ShopPostCode = Settings.Company_PostCode;


                // The first selected cell's row is taken as the order. The POST_CODE and Address
                // column names must match the grid's column names. A null cell value makes
                // ToString throw, and the catch logs it.
                int rowIndex = DGVOrderList.SelectedCells[0].RowIndex;
                string CustomerPostCode = DGVOrderList["POST_CODE", rowIndex].Value.ToString();

                if (CustomerPostCode.Trim() != "")
                {
                    // A post code typed without a space gets one inserted before its last three
                    // characters. For example, "AB12CD" (length 6) gets the space at index 3 and
                    // becomes "AB1 2CD". A value shorter than three characters makes Insert throw,
                    // and the catch logs it.
                    if (CustomerPostCode.IndexOf(' ') < 0) CustomerPostCode = CustomerPostCode.Insert(CustomerPostCode.Length - 3, " ");
                    PostCode[z] = CustomerPostCode;
                }

                // PostCode[0] stays null when the customer post code was blank, which suppresses
                // the search.
                if (ShopPostCode != "" && PostCode[z] != null)
                {
                    // The address and post code are URL-escaped together, so spaces and symbols in
                    // them cannot break the query string.
                    Process.Start("https://www.bing.com/maps?q=" + Uri.EscapeDataString(DGVOrderList["Address", rowIndex].Value + " " + PostCode[z]));
                }


            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowMapPointDirections");
            }
        }

        /// <summary>
        /// Opens a Google Maps search for the selected row's address and post code. Unlike the Bing
        /// version, it does no post code normalisation and no blank check.
        /// </summary>
        private void ShowGoogleDirections()
        {
            try
            {
                int rowIndex = DGVOrderList.SelectedCells[0].RowIndex;
                Process.Start("https://www.google.com/maps/search/?api=1&query=" + Uri.EscapeDataString(DGVOrderList["Address", rowIndex].Value + " " + DGVOrderList["POST_CODE", rowIndex].Value));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowGoogleDirections");
                // Every failure here, including a missing selection, is shown to the user as a
                // no-internet message after being logged.
                MessageBox.Show("OOps ! you are not connected to internet !", "No Internet Connection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The cursor is reset to the default outside the try, so it happens on both success
            // and failure.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Marks the selected order as cancelled with a reason and refreshes the list. The steps
        /// run in order: optional password check, reason dialog, header update, table status
        /// update, upload flag, grid reload.
        /// </summary>
        private void CancelOrder()
        {
            try
            {
                // A login is demanded only when the PWCancel_Order setting is on. Dismissing the
                // login dialog aborts without any change.
                if (Settings.PWCancel_Order)
                {
                    Login LO = new Login();
                    if (LO.ShowDialog() != DialogResult.OK) { return; }

                }

                // The update runs only if the reason dialog returns OK, so cancelling that dialog
                // leaves the order untouched.
                Cancelreasonsform CR = new Cancelreasonsform();
                if (CR.ShowDialog() == DialogResult.OK)
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // The order is looked up in ds by the selected grid row's index, which
                        // works because FillOrderList adds grid rows in ds order.
                        int ORDER_ID = Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_ID"]);
                        NpgsqlCommand NC = new NpgsqlCommand("update ORDER_HEADER set ORDER_CANCELED = 1,CANCELED_REASON=@CancelReason WHERE ORDER_ID = " + ORDER_ID.ToString(), DatabaseManager.fbcon);
                        // Apostrophes in the reason are replaced with backticks before the text is
                        // stored as a parameter.
                        NC.Parameters.AddWithValue("@CancelReason", CR.CancelReason.Replace("'", "`"));
                        NC.ExecuteNonQuery();

                        // Sets TABLE_STATUS to 1 for the order's table. An order with no table
                        // uses ID 0, which the WHERE clause then matches only if a table with ID 0
                        // exists.
                        DatabaseManager.ExecuteUpdateStatement("UPDATE EATIN_TABLES SET TABLE_STATUS=1 where EATIN_TABLES_ID= " + (Convert.IsDBNull(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["EATIN_TABLES_ID"]) ? 0 : Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["EATIN_TABLES_ID"])).ToString() + " ");
                        // The order's ISUPLOADED flag is reset after the change so it is picked up
                        // for upload again.
                        MarkToUploadToCloud(ORDER_ID);
                        // Reloading rebuilds the grid, so the row now shows CANCELLED in red. It
                        // also resets the selection to the first row.
                        FillOrderList();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Cancel Order in Order Form");
            }
        }

        /// <summary>
        /// Reverses CancelOrder for the selected order: it clears the cancelled flag and reason,
        /// sets the table's status back to 0, flags the order for upload and reloads the grid.
        /// </summary>
        private void UndoCancelOrder()
        {
            try
            {
                // Unlike cancelling, undoing always asks for a login, whatever the PWCancel_Order
                // setting says.
                Login LO = new Login();
                if (LO.ShowDialog() == DialogResult.OK)
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        int ORDER_ID = Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_ID"]);
                        // The reason is blanked, not nulled, when the cancellation is undone.
                        NpgsqlCommand NC = new NpgsqlCommand("update ORDER_HEADER set ORDER_CANCELED = 0,CANCELED_REASON='' WHERE ORDER_ID = " + ORDER_ID.ToString(), DatabaseManager.fbcon);
                        NC.ExecuteNonQuery();

                        // Table ID 0 stands in when the order has no table, the same as in
                        // CancelOrder.
                        DatabaseManager.ExecuteUpdateStatement("UPDATE EATIN_TABLES SET TABLE_STATUS=0 where EATIN_TABLES_ID= " + (Convert.IsDBNull(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["EATIN_TABLES_ID"]) ? 0 : Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["EATIN_TABLES_ID"])).ToString() + " ");
                        MarkToUploadToCloud(ORDER_ID);
                        FillOrderList();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Cancel Order in Order Form");
            }
        }

        /// <summary>
        /// Resets ISUPLOADED to 0 for one order. It has no try/catch of its own, so a database
        /// error here goes to the calling method's catch and skips that method's grid reload.
        /// </summary>
        private void MarkToUploadToCloud(int orderId)
        {
            // The integer ID is concatenated straight into the statement, so no quoting is needed
            // for it.
            string UpdateQuery = "Update ORDER_HEADER set ISUPLOADED=0 where ORDER_ID=" + orderId.ToString();
            // ConnectToDataBase is checked again here; when it reports failure, the flag is simply
            // not reset.
            if (DatabaseManager.ConnectToDataBase())
                DatabaseManager.ExecuteUpdateStatement(UpdateQuery);
        }
    }
}
