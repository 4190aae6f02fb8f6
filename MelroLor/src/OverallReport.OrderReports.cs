/*
 * Fills the overall-report grid and a shared DataSet from PostgreSQL order data, and prints the
 * result through a Stimulsoft report template. The three section loaders (order type, payment
 * method, driver) append a highlighted heading row and summary rows to _overallReportTable, and
 * each adds a named table to _ds for the printed report. The three list loaders instead clear
 * everything and rebind the grid to a fresh table of single orders. Every order query filters
 * ORDER_DATE between _sDate and _eDate. TakingOverview calls ClearAll first and then the section
 * loaders, and the order of those calls sets the order of the sections in the grid.
 */
using MelroLor.SharedObjects;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;

namespace MelroLor.Forms
{
    public partial class OverallReport : Form
    {
        #region Methods
        /// <summary>
        /// Adds the "Sales by Payment Method" section: one row per payment description, holding its
        /// order count and summed TOTAL. The same figures also go into _paymentMethodTable, which
        /// is added to _ds under the name PaymentMethodTable for the printed report.
        /// </summary>
        private void LoadOverAllReportbyPaymentMethod()
        {
            try
            {
                // The last three column names are empty, and each row below passes only four
                // values, so any column past the fourth keeps its default value.
                _paymentMethodTable = BuildDataTable("Payment_Method", "Qty", "TOTAL", string.Empty, string.Empty, string.Empty);
                _paymentTable = new DataTable();

                // If the connection fails, nothing is added and no error is logged;
                // _paymentMethodTable stays empty and is never added to _ds.
                if (DatabaseManager.ConnectToDataBase())
                {

                    #region Order Payment Method
                    // The inner join on PAY_METHOD_TYPES drops orders whose PAY_METHOD_ID has no
                    // matching PAYID. Grouping by PAY_DESC merges two IDs that share a description
                    // into one row. Dates are formatted to the minute, and BETWEEN includes both
                    // ends.
                    NpgsqlDataReader reader = new NpgsqlCommand("SELECT count(b.PAYID) TOTAL_ORDERS,sum(a.TOTAL) TOTAL_AMOUNT,sum(a.DELIVERY_CHARGE) DELIVERY_CHARGES, sum(a.SURCHARGE) CARD_CHARGES,b.PAY_DESC PAYMENT_METHOD " +
                                                                    "from ORDER_HEADER a,PAY_METHOD_TYPES b where a.PAY_METHOD_ID=b.PAYID and a.ORDER_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' group by b.PAY_DESC",
                                                                    DatabaseManager.fbcon).ExecuteReader();

                    _paymentTable.Load(reader);
                    reader.Close();

                    // The heading row is added first and then styled as the grid's last row, so
                    // the styling lands on the heading only while the grid shows
                    // _overallReportTable.
                    _overallReportTable.Rows.Add("Sales by Payment Method", "", "", "", "");
                    {
                        if (dgvOverAllReport.Rows.Count > 0) { HighLightRow(dgvOverAllReport.Rows.Count - 1, Color.LightSalmon, Color.Black, true); }
                    }

                    for (int i = 0; i < _paymentTable.Rows.Count; i++)
                    {
                        _overallReportTable.Rows.Add(_paymentTable.Rows[i]["PAYMENT_METHOD"].ToString(), _paymentTable.Rows[i]["TOTAL_ORDERS"].ToString(),
                                                     Convert.ToDouble(_paymentTable.Rows[i]["TOTAL_AMOUNT"]).ToString("0.00"), "", "");

                        _paymentMethodTable.Rows.Add(_paymentTable.Rows[i]["PAYMENT_METHOD"].ToString(), _paymentTable.Rows[i]["TOTAL_ORDERS"].ToString(),
                                                     Convert.ToDouble(_paymentTable.Rows[i]["TOTAL_AMOUNT"]).ToString("0.00"), string.Empty);
                    }


                    _paymentMethodTable.TableName = "PaymentMethodTable";
                    // ClearAll empties _ds.Tables before each overview, so this check only matters
                    // when this loader runs twice without a clear. In that case the table added
                    // first stays and the new one is not attached.
                    if (!_ds.Tables.Contains("PaymentMethodTable"))
                    {
                        _ds.Tables.Add(_paymentMethodTable);
                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadZReportbyPaymentMethod in Z Report");
            }
        }

        /// <summary>
        /// Lists single orders grouped under one heading row per payment method. It runs one order
        /// query for each row of PAY_METHOD_TYPES, taken in PAY_ORDER sequence.
        /// </summary>
        private void LoadAllOrdersReportbyPaymentMethod()
        {
            try
            {
                // ClearAll unbinds the grid and empties _ds before the grid is rebound to the new
                // table.
                ClearAll();
                _allOrdersByPaymentMethodsTable = BuildDataTable("TakenByPaymentMethods", "Order No", "Time", "Total", "Order Type", "Payment Method");
                // The grid is bound before any rows are added, so each added row shows up at once
                // as the grid's last row, and HighLightRow can style the heading just added.
                dgvOverAllReport.DataSource = _allOrdersByPaymentMethodsTable;

                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable paymentmethodsTable = DatabaseManager.ExecuteSelectStatement("SELECT a.PAYID, a.PAY_DESC, a.PAY_TYPE, a.PAY_ORDER, a.PAY_CHARGE FROM PAY_METHOD_TYPES a order by a.PAY_ORDER");
                    // When the lookup returns null, no sections are added, but the selection reset
                    // and refresh below still run.
                    if (paymentmethodsTable != null)
                    {
                        foreach (DataRow row in paymentmethodsTable.Rows)
                        {
                            #region Order Payment Method
                            // A new reader table is made for each payment method, so rows from the
                            // previous method do not carry over.
                            _paymentTable = new DataTable();

                            int idPaymentmethod = Convert.ToInt32(row["PAYID"]);
                            string paymentmethodname = row["PAY_DESC"].ToString();
                            // PAY_METHOD_ID is an int converted to text here. All rows in this
                            // result share that ID, so the sequence of rows comes from the
                            // PAYMENT_METHOD column.
                            NpgsqlDataReader reader = new NpgsqlCommand("SELECT a.ORDER_No, a.ORDER_DATE, a.TOTAL, a.ORDER_TYPE,a.PAYMENT_METHOD FROM " +
                                                                        "ORDER_HEADER AS a where a.PAY_METHOD_ID=" + idPaymentmethod.ToString() + " and a.ORDER_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" +
                                                                        _eDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.PAYMENT_METHOD", DatabaseManager.fbcon).ExecuteReader();

                            _paymentTable.Load(reader);
                            reader.Close();

                            // A method with no orders in the range gets no heading row, so empty
                            // sections never appear.
                            if (_paymentTable.Rows.Count > 0)
                            {
                                // The heading passes four values, so the fifth column (Payment
                                // Method) keeps its default value.
                                _allOrdersByPaymentMethodsTable.Rows.Add(paymentmethodname, "", "", "");
                                {
                                    if (dgvOverAllReport.Rows.Count > 0) { HighLightRow(dgvOverAllReport.Rows.Count - 1, Color.LightSalmon, Color.Black, true); }
                                }

                                for (int i = 0; i < _paymentTable.Rows.Count; i++)
                                {
                                    // ORDER_DATE is turned into text with the current culture's
                                    // date format, not the "yyyy/MM/dd HH:mm" format used in the
                                    // query.
                                    _allOrdersByPaymentMethodsTable.Rows.Add(_paymentTable.Rows[i]["ORDER_No"].ToString(),
                                                       _paymentTable.Rows[i]["ORDER_DATE"].ToString(),
                                                       Convert.ToDouble(_paymentTable.Rows[i]["TOTAL"]).ToString("0.00"),
                                                       _paymentTable.Rows[i]["ORDER_TYPE"], paymentmethodname);

                                }
                            }
                            #endregion
                        }
                    }

                    // Clears the selection the grid puts on its first row after binding, which
                    // would otherwise cover that row's highlight colours.
                    if (dgvOverAllReport.Rows.Count > 0) { dgvOverAllReport.Rows[0].Selected = false; }
                    dgvOverAllReport.Refresh();

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadAllOrdersReportbyPaymentMethod");
            }
        }

        /// <summary>
        /// Lists every order in the range in order of ORDER_DATE, with its number, date, total and
        /// type. No heading rows are added.
        /// </summary>
        private void LoadOrdersByTimeReport()
        {
            try
            {
                ClearAll();
                // The fifth column name is empty, and each row passes four values, so that column
                // stays at its default value.
                _allOrdersByDateTimeTable = BuildDataTable("AllOrdersReport", "Order No", "Date", "Total", "Order Type", "");
                dgvOverAllReport.DataSource = _allOrdersByDateTimeTable;


                if (DatabaseManager.ConnectToDataBase())
                {
                    _paymentTable = new DataTable();
                    NpgsqlDataReader reader = new NpgsqlCommand("SELECT a.ORDER_No,a.TOTAL,a.ORDER_TYPE,a.ORDER_DATE FROM ORDER_HEADER a  where a.ORDER_DATE " +
                                                                "between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_DATE", DatabaseManager.fbcon).ExecuteReader();

                    _paymentTable.Load(reader);
                    reader.Close();

                    // With no orders in the range, the grid stays bound to an empty table.
                    if (_paymentTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < _paymentTable.Rows.Count; i++)
                        {
                            _allOrdersByDateTimeTable.Rows.Add(_paymentTable.Rows[i]["ORDER_No"].ToString(), _paymentTable.Rows[i]["ORDER_DATE"].ToString(),
                                                 Convert.ToDouble(_paymentTable.Rows[i]["TOTAL"]).ToString("0.00"), _paymentTable.Rows[i]["ORDER_TYPE"]);
                        }
                    }

                    if (dgvOverAllReport.Rows.Count > 0) { dgvOverAllReport.Rows[0].Selected = false; }
                    dgvOverAllReport.Refresh();

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadOrdersByTimeReport");
            }
        }

        /// <summary>
        /// Lists every order in the range by ORDER_No, together with its delivery address.
        /// </summary>
        private void LoadAllOrdersReport()
        {
            try
            {
                ClearAll();
                _allOrdersTable = BuildDataTable("AllOrdersReport", "Order No", "Address", "Total", "Order Type", "Date");
                dgvOverAllReport.DataSource = _allOrdersTable;


                if (DatabaseManager.ConnectToDataBase())
                {
                    _paymentTable = new DataTable();
                    // The two LEFT JOINs keep orders that have no customer or address. For those
                    // orders ADDRESS is DBNull, and its ToString() gives an empty string in the
                    // Address column.
                    NpgsqlDataReader reader = new NpgsqlCommand("SELECT a.ORDER_No, custadd.ADDRESS,a.TOTAL,a.ORDER_TYPE,a.ORDER_DATE FROM ((ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) " +
                                                                "LEFT JOIN CUSTOMER_ADDRESSES custadd on a.Address_ID=custadd.ADDRESS_ID) where a.ORDER_DATE " +
                                                                "between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_No", DatabaseManager.fbcon).ExecuteReader();

                    _paymentTable.Load(reader);
                    reader.Close();

                    if (_paymentTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < _paymentTable.Rows.Count; i++)
                        {
                            _allOrdersTable.Rows.Add(_paymentTable.Rows[i]["ORDER_No"].ToString(), _paymentTable.Rows[i]["ADDRESS"].ToString(),
                                                     Convert.ToDouble(_paymentTable.Rows[i]["TOTAL"]).ToString("0.00"), _paymentTable.Rows[i]["ORDER_TYPE"],
                                                     _paymentTable.Rows[i]["ORDER_DATE"].ToString());
                        }
                    }

                    if (dgvOverAllReport.Rows.Count > 0) { dgvOverAllReport.Rows[0].Selected = false; }
                    dgvOverAllReport.Refresh();

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadAllOrdersReport");
            }
        }

        /// <summary>
        /// Builds the "Sales By Order Type" section from counts and sums grouped by ORDER_TYPE and
        /// PAYMENT_METHOD. Only the four types Delivery, Collection, Takeaway and EatIn are kept,
        /// each paired with CASH or CARD. The result goes into the grid and into a rebuilt
        /// _orderTypeTable, which is stored in _ds as OrderType.
        /// </summary>
        private void LoadOverAllReportbyOrderType()
        {
            try
            {
                _orderTypeTable = new DataTable();

                if (DatabaseManager.ConnectToDataBase())
                {
                    #region Order Payment Method
                    // One cash amount, one card amount and one order count for each of the four
                    // order types; all start at zero.
                    double tcashofdelivery = 0;
                    double tcardofdelivery = 0;
                    int tcountofdelivery = 0;

                    double tcashofcolloction = 0;
                    double tcardofcoloection = 0;
                    int tcountcolloctions = 0;

                    double tcashoftakeaway = 0;
                    double tcardotakeaway = 0;
                    int tcounttakeaway = 0;

                    double tcashofeatin = 0;
                    double tcardoeatin = 0;
                    int tcounteatin = 0;

                    NpgsqlDataReader reader = new NpgsqlCommand("select count(oh.order_id) TOTAL_ORDERS, sum(oh.total) Total_Amount, oh.ORDER_TYPE,oh.PAYMENT_METHOD "+
                                                                "  from order_header oh  where ORDER_DATE " +
                                                                "between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' group by oh.ORDER_TYPE,oh.PAYMENT_METHOD order by oh.ORDER_TYPE",
                                                                DatabaseManager.fbcon).ExecuteReader();

                    _orderTypeTable.Load(reader);
                    reader.Close();

                    _overallReportTable.Rows.Add("Sales By Order Type", "", "", "", "");
                    {
                        if (dgvOverAllReport.Rows.Count > 0) { HighLightRow(dgvOverAllReport.Rows.Count - 1, Color.LightSalmon, Color.Black, true); }
                    }

                    for (int i = 0; i < _orderTypeTable.Rows.Count; i++)
                    {
                        // Both type and method are upper-cased and trimmed before matching, so "
                        // delivery " and "Delivery" both match "DELIVERY". Rows with any other
                        // order type are skipped.
                        switch (_orderTypeTable.Rows[i]["ORDER_TYPE"].ToString().ToUpper().Trim())
                        {
                            case "DELIVERY":
                                // Only CASH and CARD rows are counted. Rows with another payment
                                // method add nothing to the count or the totals.
                                switch (_orderTypeTable.Rows[i]["PAYMENT_METHOD"].ToString().ToUpper().Trim())
                                {
                                    case "CASH":
                                        tcashofdelivery = Convert.ToDouble(_orderTypeTable.Rows[i]["TOTAL_AMOUNT"]);
                                        // The count is summed over the CASH and CARD rows. For
                                        // example, 3 cash orders and 2 card orders give a Delivery
                                        // count of 5.
                                        tcountofdelivery += Convert.ToInt32(_orderTypeTable.Rows[i]["TOTAL_ORDERS"]);
                                        break;
                                    case "CARD":
                                        tcardofdelivery = Convert.ToDouble(_orderTypeTable.Rows[i]["TOTAL_AMOUNT"]);
                                        tcountofdelivery += Convert.ToInt32(_orderTypeTable.Rows[i]["TOTAL_ORDERS"]);
                                        break;
                                }

                                break;
                            case "COLLECTION":
                                switch (_orderTypeTable.Rows[i]["PAYMENT_METHOD"].ToString().ToUpper().Trim())
                                {
                                    case "CASH":
                                        tcashofcolloction = Convert.ToDouble(_orderTypeTable.Rows[i]["TOTAL_AMOUNT"]);
                                        tcountcolloctions += Convert.ToInt32(_orderTypeTable.Rows[i]["TOTAL_ORDERS"]);
                                        break;
                                    case "CARD":
                                        tcardofcoloection = Convert.ToDouble(_orderTypeTable.Rows[i]["TOTAL_AMOUNT"]);
                                        tcountcolloctions += Convert.ToInt32(_orderTypeTable.Rows[i]["TOTAL_ORDERS"]);
                                        break;
                                }
                                break;
                            case "TAKEAWAY":
                                switch (_orderTypeTable.Rows[i]["PAYMENT_METHOD"].ToString().ToUpper().Trim())
                                {
                                    case "CASH":
                                        tcashoftakeaway = Convert.ToDouble(_orderTypeTable.Rows[i]["TOTAL_AMOUNT"]);
                                        tcounttakeaway += Convert.ToInt32(_orderTypeTable.Rows[i]["TOTAL_ORDERS"]);
                                        break;
                                    case "CARD":
                                        tcardotakeaway = Convert.ToDouble(_orderTypeTable.Rows[i]["TOTAL_AMOUNT"]);
                                        tcounttakeaway += Convert.ToInt32(_orderTypeTable.Rows[i]["TOTAL_ORDERS"]);
                                        break;
                                }
                                break;
                            case "EATIN":
                                switch (_orderTypeTable.Rows[i]["PAYMENT_METHOD"].ToString().ToUpper().Trim())
                                {
                                    case "CASH":
                                        tcashofeatin = Convert.ToDouble(_orderTypeTable.Rows[i]["TOTAL_AMOUNT"]);
                                        tcounteatin += Convert.ToInt32(_orderTypeTable.Rows[i]["TOTAL_ORDERS"]);
                                        break;
                                    case "CARD":
                                        tcardoeatin = Convert.ToDouble(_orderTypeTable.Rows[i]["TOTAL_AMOUNT"]);
                                        tcounteatin += Convert.ToInt32(_orderTypeTable.Rows[i]["TOTAL_ORDERS"]);
                                        break;
                                }
                                break;
                        }
                    }


                    bool bResult = false;
                    // Section rows are added only when the query returned at least one row. When
                    // it did, all four types get a row, even a type with no orders of its own, and
                    // that row shows zeros.
                    if (_orderTypeTable.Rows.Count > 0)
                    {
                        // The TOTAL column is cash plus card. For example, 30 cash plus 20 card
                        // gives "50.00"; the raw cash and card amounts go into the last two
                        // columns unformatted.
                        _overallReportTable.Rows.Add("Delivery", tcountofdelivery.ToString(), Convert.ToDouble(tcashofdelivery + tcardofdelivery).ToString("0.00"), tcashofdelivery, tcardofdelivery);
                        _overallReportTable.Rows.Add("Collection", tcountcolloctions.ToString(), Convert.ToDouble(tcashofcolloction + tcardofcoloection).ToString("0.00"), tcashofcolloction, tcardofcoloection);
                        _overallReportTable.Rows.Add("Takeaway", tcounttakeaway.ToString(), Convert.ToDouble(tcashoftakeaway + tcardotakeaway).ToString("0.00"), tcashoftakeaway, tcardotakeaway);
                        _overallReportTable.Rows.Add("EatIn", tcounteatin.ToString(), Convert.ToDouble(tcashofeatin + tcardoeatin).ToString("0.00"), tcashofeatin, tcardoeatin);
                        bResult = true;
                    }

                    _orderTypeTable = null;
                    // _orderTypeTable is reused: once the query result has been read, it is
                    // replaced by a five-column table shaped for the printed report.
                    _orderTypeTable = new DataTable();

                    _orderTypeTable.Columns.Add("ORDER_TYPE");
                    // MaxLength of 200 limits the ORDER_TYPE text; a longer value added to this
                    // column would throw.
                    _orderTypeTable.Columns[0].MaxLength = 200;
                    _orderTypeTable.Columns.Add("ORDER_COUNT");
                    _orderTypeTable.Columns.Add("TOTAL");
                    _orderTypeTable.Columns.Add("CASH");
                    _orderTypeTable.Columns.Add("CARD");

                    // The printed OrderType table always has the four type rows. When no orders
                    // were found, they hold zeros, so the report still has rows to bind to.
                    if (bResult)
                    {

                        _orderTypeTable.Rows.Add("Delivery", tcountofdelivery, Convert.ToDouble(tcashofdelivery + tcardofdelivery).ToString("0.00"), tcashofdelivery, tcardofdelivery);
                        _orderTypeTable.Rows.Add("Collection", tcountcolloctions.ToString(), Convert.ToDouble(tcashofcolloction + tcardofcoloection).ToString("0.00"), tcashofcolloction, tcardofcoloection);
                        _orderTypeTable.Rows.Add("Takeaway", tcounttakeaway.ToString(), Convert.ToDouble(tcashoftakeaway + tcardotakeaway).ToString("0.00"), tcashoftakeaway, tcardotakeaway);
                        _orderTypeTable.Rows.Add("EatIn", tcounteatin.ToString(), Convert.ToDouble(tcashofeatin + tcardoeatin).ToString("0.00"), tcashofeatin, tcardoeatin);
                    }
                    else
                    {
                        _orderTypeTable.Rows.Add("Delivery", 0, 0, 0, 0);
                        _orderTypeTable.Rows.Add("Collection", 0, 0, 0, 0);
                        _orderTypeTable.Rows.Add("Takeaway", 0, 0, 0, 0);
                        _orderTypeTable.Rows.Add("EatIn", 0, 0, 0, 0);
                    }

                    _orderTypeTable.TableName = "OrderType";
                    if (!_ds.Tables.Contains("OrderType"))
                    {
                        _ds.Tables.Add(_orderTypeTable);
                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateTotalSale");
            }
        }

        /// <summary>
        /// Builds the "Driver Analysis" section: the count and summed total of paid, non-cancelled
        /// orders for each driver. The figures also go into _driverTable, stored in _ds as Drivers.
        /// </summary>
        private void LoadOverAllReportbyDriver()
        {
            try
            {
                _driverAnalysisTable = new DataTable();

                // _driverTable gets its schema before the connection check. If the connection
                // fails, it stays empty and is not added to _ds.
                _driverTable = new DataTable();
                _driverTable.Columns.Add("DRIVER_NAME");
                _driverTable.Columns[0].MaxLength = 200;
                _driverTable.Columns.Add("ORDER_COUNT");
                _driverTable.Columns.Add("TOTAL");
                _driverTable.Columns.Add("CASH");
                _driverTable.Columns.Add("CARD");

                if (DatabaseManager.ConnectToDataBase())
                {
                    // The inner join on DRIVER_ID keeps only orders that have a matching employee.
                    // Grouping by both name and PAYMENT_METHOD means a driver with cash and card
                    // orders appears on two rows, one per method.
                    NpgsqlDataReader reader = new NpgsqlCommand("SELECT b.EMPLOYEE_NAME DRIVER_NAME,count(a.Order_id) TOTAL_ORDERS,sum(a.TOTAL) TOTAL_AMOUNT,a.PAYMENT_METHOD from ORDER_HEADER a,Employee b where a.PAID=1 " +
                                                                "and a.ORDER_CANCELED=0 and a.DRIVER_ID=b.EMPLOYEE_ID and a.ORDER_DATE between '" +
                                                                _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' group by b.EMPLOYEE_NAME,a.PAYMENT_METHOD ORDER BY DRIVER_NAME ASC",
                                                                DatabaseManager.fbcon).ExecuteReader();

                    _driverAnalysisTable.Load(reader);
                    reader.Close();
                    _overallReportTable.Rows.Add("Driver Analysis", "", "", "", "");
                    {
                        if (dgvOverAllReport.Rows.Count > 0) { HighLightRow(dgvOverAllReport.Rows.Count - 1, Color.LightSalmon, Color.Black, true); }
                    }

                    for (int i = 0; i < _driverAnalysisTable.Rows.Count; i++)
                    {
                        // The last two columns are filled with empty strings, so the cash/card
                        // split is not shown for drivers.
                        _overallReportTable.Rows.Add(_driverAnalysisTable.Rows[i]["DRIVER_NAME"].ToString(), _driverAnalysisTable.Rows[i]["TOTAL_ORDERS"].ToString(),
                                                     Convert.ToDouble(_driverAnalysisTable.Rows[i]["TOTAL_AMOUNT"]).ToString("0.00"), string.Empty, string.Empty);

                        _driverTable.Rows.Add(_driverAnalysisTable.Rows[i]["DRIVER_NAME"].ToString(), _driverAnalysisTable.Rows[i]["TOTAL_ORDERS"].ToString(),
                                                     Convert.ToDouble(_driverAnalysisTable.Rows[i]["TOTAL_AMOUNT"]).ToString("0.00"), string.Empty, string.Empty);
                    }

                    _driverTable.TableName = "Drivers";
                    if (!_ds.Tables.Contains("Drivers"))
                    {
                        _ds.Tables.Add(_driverTable);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateTotalSale");
            }
        }

        /// <summary>
        /// Styles one whole grid row through DefaultCellStyle: colours, plus Arial 12 in bold or
        /// regular. A negative index is ignored. An index at or past the row count throws, and the
        /// catch logs it.
        /// </summary>
        private void HighLightRow(int rowindex, Color Backcol, Color ForeCol, bool isBold)
        {
            try
            {
                if (rowindex >= 0)
                {
                    dgvOverAllReport.Rows[rowindex].DefaultCellStyle.BackColor = Backcol;
                    dgvOverAllReport.Rows[rowindex].DefaultCellStyle.ForeColor = ForeCol;


                    if (isBold)
                    { dgvOverAllReport.Rows[rowindex].DefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Bold); }
                    else
                    { dgvOverAllReport.Rows[rowindex].DefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Regular); }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "HighLightRow in Overall Report");
            }
        }

        /// <summary>
        /// Prints the overview through a Stimulsoft template, registering the given DataSet as
        /// "MyDataSet". The first run compiles the template into compiledReportFile; after that, as
        /// long as that file exists, the compiled copy is loaded and the template at receiptDocPath
        /// is not read again. Changes to the template therefore take effect only once the compiled
        /// file is removed.
        /// </summary>
        private void PrintReceipt(DataSet ds, string receiptDocPath, string compiledReportFile)
        {
            try
            {
                StiReport report;

                if (!File.Exists(compiledReportFile))
                {
                    report = new StiReport();
                    report.Load(receiptDocPath);
                    report.RegData("MyDataSet", ds);
                    // Synchronize refreshes the report dictionary so it matches the tables in the
                    // registered DataSet, including any tables added or removed since the template
                    // was saved.
                    report.Dictionary.Synchronize();
                    report.Dictionary.Databases.Clear();

                    foreach (StiDatabase item in report.Dictionary.Databases.Items)
                    {
                        if (item.Name == "PostgreSQL")
                            report.Dictionary.Databases.Remove(item);
                    }
                    // Adds a PostgreSQL data source named "PostgreSQL" built from the
                    // application's connection string, so the compiled report connects with the
                    // current settings.
                    report.Dictionary.Databases.Add(new StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));

                    report.Compile(compiledReportFile);
                }
                else
                {
                    // The compiled report is loaded from the file. The DataSet is registered again
                    // on every call, because each print uses new data.
                    report = StiReport.GetReportFromAssembly(compiledReportFile, true);
                    report.RegData("MyDataSet", ds);
                    report.Dictionary.Synchronize();
                }

                // These names must match variables defined in the template. The amounts are passed
                // as text already formatted with "0.00".
                report["STARTDATE"] = _sDate;
                report["FINISHDATE"] = _eDate;
                report["TOTAL_DISCOUNT"] = Convert.ToDouble(_totalDiscount).ToString("0.00");
                report["SERVICE_CHARGES"] = Convert.ToDouble(_totalServiceCharges).ToString("0.00");
                report["EXPENSES"] = Convert.ToDouble(_totalExpenses).ToString("0.00");
                report["TIPS"] = Convert.ToDouble(_totalTips).ToString("0.00");
                report["TOTAL_REFUND"] = _totalRefund.ToString("0.00");
                report["NO_SALES"] = Convert.ToInt32(_totalNoSales).ToString();
                report["CASHINTILL"] = Convert.ToDouble(_totalCashinTill).ToString("0.00");

                PrinterSettings printersettings = new PrinterSettings();

                // When no default receipt printer is configured, PrinterSettings keeps the system
                // default printer, and printing goes there.
                if (Settings.Default_Receipt_Printer != "")
                {
                    printersettings.PrinterName = Settings.Default_Receipt_Printer;
                    report.Render(false);
                }
                report.Print(false, printersettings);

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Overall Report Receipt Print");
            }
        }

        /// <summary>
        /// Rows are cleared from _ds before its tables are removed. The grid is unbound before
        /// Rows.Clear, because a DataGridView throws if its rows are cleared while it is bound to a
        /// data source.
        /// </summary>
        private void ClearAll()
        {
            _ds.Clear();
            _ds.Tables.Clear();
            dgvOverAllReport.DataSource = null;
            dgvOverAllReport.Rows.Clear();
        }

        /// <summary>
        /// Rebuilds the whole overview, but only once _bInitialized is set and the connection
        /// succeeds. The loaders append to _overallReportTable in the sequence order type, payment
        /// method, driver, and that sequence is the section order in the grid. Any exception ends
        /// the sequence at that step without a log entry.
        /// </summary>
        private void TakingOverview()
        {
            try
            {

                if (_bInitialized)
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // ClearAll comes first so that _ds holds no tables from a previous run.
                        // Without it, the Contains checks in the loaders would keep the old
                        // tables.
                        ClearAll();

                        CalculateCancelledSale(); //Calculate cancelled sale

                        CalculateTotalSale(); //Calculate total sale                        

                        CalculateTotalDiscount();

                        CalculateCancelledSale();

                        LoadOverAllReportbyOrderType();

                        LoadOverAllReportbyPaymentMethod();

                        LoadOverAllReportbyDriver();

                        CalculateServiceCharges();

                        CalculateExpenses();

                        CalculateNoSales();

                        CaculateRefundedAmount();

                        CalculateCashInTill();                                             

                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Color the deatils after each loading
        /// </summary>
        private void Colorlinedatagrid(int colnum)
        {
            // Turns the last grid row into a thin 5-pixel coloured bar across the first colnum
            // cells. The grid needs at least one row; with none, the index is -1 and the call
            // throws. colnum must not exceed the number of columns.
            int rowcount = dgvOverAllReport.Rows.Count;
            for (int i = 0; i < colnum; i++)
            {
                dgvOverAllReport.Rows[rowcount - 1].Cells[i].Style.BackColor = Color.FromArgb(43, 63, 87);
            }
            dgvOverAllReport.Rows[rowcount - 1].Height = 5;
        }
        /// <summary>
        /// Styles the last grid row as a heading: a bold 14-pixel font and black text in the first
        /// cell, and a pale blue back colour across the first colnum cells. It needs the same
        /// non-empty grid as Colorlinedatagrid.
        /// </summary>
        private void Colorheaderdatagrid(int colnum)
        {

            Font myFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            int rowcount = dgvOverAllReport.Rows.Count;
            dgvOverAllReport.Rows[rowcount - 1].Cells[0].Style.ForeColor = Color.Black;
            dgvOverAllReport.Rows[rowcount - 1].Cells[0].Style.Font = myFont;
            for (int i = 0; i < colnum; i++)
            {
                dgvOverAllReport.Rows[rowcount - 1].Cells[i].Style.BackColor = Color.FromArgb(194, 206, 220);
            }
        }
        /// <summary>
        /// Same styling as Colorheaderdatagrid, but with a pale yellow back colour, so item rows
        /// look different from heading rows.
        /// </summary>
        private void Coloritemsdatagrid(int colnum)
        {
            Font myFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            int rowcount = dgvOverAllReport.Rows.Count;
            dgvOverAllReport.Rows[rowcount - 1].Cells[0].Style.ForeColor = Color.Black;
            dgvOverAllReport.Rows[rowcount - 1].Cells[0].Style.Font = myFont;
            for (int i = 0; i < colnum; i++)
            {
                dgvOverAllReport.Rows[rowcount - 1].Cells[i].Style.BackColor = Color.FromArgb(255, 238, 185);
            }

        }
        #endregion Methods
    }
}
