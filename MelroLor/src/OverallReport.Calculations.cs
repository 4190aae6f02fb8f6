/*
 * Builds the figures of an overall sales report for the window held in _sDate and _eDate by
 * running aggregate PostgreSQL queries against order_header, EXPENSES_TBL and OPEN_TILL over the
 * shared DatabaseManager connection. Most Calculate methods append labelled rows to
 * _overallReportTable, which feeds the grid, and some also keep a total in a form field or add a
 * named table ("Overall", "Cancelled") to the _ds data set. Fields chain the methods:
 * CalculateCancelledSale sets the cancelled cash and card sums, CalculateTotalSale sets the refund
 * total and a first till figure, CalculateSalebyPaymentStatus resets and rebuilds that till
 * figure, and CalculateCashInTill subtracts expenses, refunds and cancelled cash from it, so their
 * relative order changes the result. InitForm must run before them, since it fixes the window and
 * creates _ds. Every method except BuildDataTable catches and logs its own exceptions, so a
 * failure ends only that step.
 */
using Gurock.SmartInspect;
using Npgsql;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MelroLor.Forms;
using MelroLor.SharedObjects;

namespace MelroLor.Forms
{
    public partial class OverallReport : Form
    {
        /// <summary>
        /// Groups the window's orders by payment method, keeps only the CASH and CARD groups, and
        /// turns them into a "Sales By Type" header row and a "Total Sale" row on the grid table,
        /// plus a one-row "Overall" table for _ds. Cash and Card hold each method's gross sum,
        /// while Total is net of cancelled orders.
        /// </summary>
        private void CalculateTotalSale()
        {
            try
            {
                // These defaults are what the Overall table carries when no group row comes back
                // or the connection fails.
                int totalOrders = 0;
                string cash = "0.00";
                string netTotal = "0.00";
                string totalCard = "0.00";
                double total = 0;
                int quantity = 0;

                // A fresh table on each run drops rows from any earlier run. Columns.Add(name)
                // creates string columns, so every number added later is stored as text.
                _overallReportTable = new DataTable();

                _overallReportTable.Columns.Add("Description");
                _overallReportTable.Columns[0].MaxLength = 200;
                _overallReportTable.Columns.Add("Quantity");
                _overallReportTable.Columns.Add("Total ");
                _overallReportTable.Columns.Add("Cash");
                _overallReportTable.Columns.Add("Card");

                _totalSaleTable = new DataTable();
                // Rebuilt from zero on each run; CaculateRefundedAmount and CalculateCashInTill
                // read it afterwards, so they must run after this method.
                _totalRefund = 0;

                if (DatabaseManager.ConnectToDataBase())
                {
                    // Returns one row per distinct PAYMENT_METHOD with order count, total sum and
                    // refund sum. Dates are formatted to the minute, so seconds in _sDate and
                    // _eDate are dropped, and BETWEEN includes both ends.
                    var reader = new NpgsqlCommand("select count(oh.order_id) TOTAL_ORDERS, sum(oh.total) Total_Amount,sum(oh.REFUND_AMOUNT) REFUND_AMOUNT,oh.PAYMENT_METHOD  from order_header oh where oh.ORDER_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' group by oh.PAYMENT_METHOD", DatabaseManager.fbcon).ExecuteReader();
                    _totalSaleTable.Load(reader);
                    reader.Close();
                    // This header becomes row 0, the row that HighLightRow(0, ...) colours further
                    // down.
                    _overallReportTable.Rows.Add(new object[]
                    {
                    "Sales By Type",
                    "",
                    "",
                    "",
                    ""
                    });
                    for (int index = 0; index < _totalSaleTable.Rows.Count; index++)
                    {
                        string a;
                        // Methods are compared upper-cased and trimmed, so "cash" and " Cash" both
                        // count as CASH; a group with any other method is skipped and adds to none
                        // of the figures.
                        if ((a = _totalSaleTable.Rows[index]["PAYMENT_METHOD"].ToString().ToUpper().Trim()) != null)
                        {
                            if (!(a == "CASH"))
                            {
                                if (a == "CARD")
                                {
                                    // The card string is assigned, not added: if two groups both
                                    // normalise to CARD, it keeps the last group's amount while
                                    // total and quantity add both. For example, groups "Card" 120
                                    // and "CARD " 80 give a Card column of 80.00 but add 200 to
                                    // the total.
                                    totalCard = Convert.ToDouble(_totalSaleTable.Rows[index]["TOTAL_AMOUNT"]).ToString("0.00");
                                    _totalRefund += Convert.ToDouble(DBNull.Value.Equals(_totalSaleTable.Rows[index]["REFUND_AMOUNT"]) ? 0 : _totalSaleTable.Rows[index]["REFUND_AMOUNT"]);
                                    total = total + Convert.ToDouble(_totalSaleTable.Rows[index]["TOTAL_AMOUNT"]);
                                    quantity += Convert.ToInt32(_totalSaleTable.Rows[index]["TOTAL_ORDERS"]);
                                }
                            }
                            else
                            {
                                // Cash mirrors the card branch; this string also seeds
                                // _totalCashinTill once a group row exists.
                                cash = Convert.ToDouble(_totalSaleTable.Rows[index]["TOTAL_AMOUNT"]).ToString("0.00");
                                _totalRefund += Convert.ToDouble(DBNull.Value.Equals(_totalSaleTable.Rows[index]["REFUND_AMOUNT"]) ? 0 : _totalSaleTable.Rows[index]["REFUND_AMOUNT"]);
                                total = total + Convert.ToDouble(_totalSaleTable.Rows[index]["TOTAL_AMOUNT"]);
                                quantity += Convert.ToInt32(_totalSaleTable.Rows[index]["TOTAL_ORDERS"]);
                            }
                        }
                    }
                    // Nets out the cancelled amounts CalculateCancelledSale set for the same range
                    // (TakingOverview runs it first). For example, cash 300 plus card 200,
                    // less 20 cancelled cash and 10 cancelled card, gives 470.
                    total = total - _totalCancelledCash - TotalCancelledCard;
                    // With no group row nothing is bound or appended, so the grid keeps its
                    // previous data source and the Overall table below carries zeros.
                    if (_totalSaleTable.Rows.Count > 0)
                    {
                        // The net total goes into the Total column of the "Overall" dataset row.
                        netTotal = total.ToString("0.00");
                        totalOrders = quantity;
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Total Sale",
                        quantity.ToString(),
                        total.ToString("0.00"),
                        cash,
                        totalCard
                        });
                        // Later methods append to this same table object, and their HighLightRow
                        // calls index the grid's last row, which matches the table only while this
                        // binding holds.
                        dgvOverAllReport.DataSource = _overallReportTable;
                        // The till figure starts from gross cash sales;
                        // CalculateSalebyPaymentStatus resets it, so whichever of the two runs
                        // later sets the base that CalculateCashInTill subtracts from.
                        _totalCashinTill = Convert.ToDouble(cash);
                        HighLightRow(0, Color.LightSalmon, Color.Black, true);
                    }
                }
                // The field is reused for the export table once the query result has been read.
                // Its string columns store totalOrders as text, so 12 becomes "12".
                _totalSaleTable = null;
                _totalSaleTable = new DataTable();
                _totalSaleTable.Columns.Add("Description");
                _totalSaleTable.Columns[0].MaxLength = 200;
                _totalSaleTable.Columns.Add("Quantity");
                _totalSaleTable.Columns.Add("Total");
                _totalSaleTable.Columns.Add("CASH");
                _totalSaleTable.Columns.Add("CARD");
                // Written even when the connection failed, and then holds 0, "0.00", "0.00",
                // "0.00".
                _totalSaleTable.Rows.Add(new object[]
                {
                "Total Sale",
                totalOrders,
                netTotal,
                cash,
                totalCard
                });
                _totalSaleTable.TableName = "Overall";
                // The name check avoids a duplicate-name exception on a second run, but then _ds
                // keeps the earlier Overall table and this new one is not added; only a new _ds
                // from InitForm takes a fresh one.
                if (!_ds.Tables.Contains("Overall"))
                {
                    _ds.Tables.Add(_totalSaleTable);
                }
            }
            catch (Exception ex)
            {
                // Logs and swallows the error, so a failure leaves whatever rows and fields were
                // already written.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateTotalSale");
            }
        }
        /// <summary>
        /// Sums cancelled orders (ORDER_CANCELED = 1) per order type and payment method into four
        /// fixed buckets, Delivery, Collection, Takeaway and EatIn, each split into cash and card.
        /// When connected, it sets the shared cancelled totals, appends a "Cancelled Orders" block
        /// to the grid table if any group came back, and builds a four-row "Cancelled" table for
        /// _ds.
        /// </summary>
        private void CalculateCancelledSale()
        {
            try
            {
                _cancelSaleTable = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    double deliveryCardAmount = 0.0;
                    double deliveryCashAmount = 0.0;
                    int deliveryOrders = 0;
                    double collectCardAmount = 0.0;
                    double collectCashAmount = 0.0;
                    int collectOrders = 0;
                    double takeawayCardAmount = 0.0;
                    double takeawayCashAmount = 0.0;
                    int takeawayOrders = 0;
                    double eatInCardAmount = 0.0;
                    double eatInCashAmount = 0.0;
                    int eatInOrders = 0;
                    // One row per ORDER_TYPE and PAYMENT_METHOD pair, ordered by type, filtered to
                    // the same minute-precision window as the sales query.
                    var readerMethod = new NpgsqlCommand("select count(oh.order_id) TOTAL_ORDERS, sum(oh.total) Total_Amount, oh.ORDER_TYPE,oh.PAYMENT_METHOD   from order_header oh  where oh.ORDER_CANCELED=1 and ORDER_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' group by oh.ORDER_TYPE,oh.PAYMENT_METHOD order by oh.ORDER_TYPE", DatabaseManager.fbcon).ExecuteReader();
                    _cancelSaleTable.Load(readerMethod);
                    readerMethod.Close();
                    for (int row = 0; row < _cancelSaleTable.Rows.Count; ++row)
                    {
                        string a;
                        // Type and method are compared upper-cased and trimmed; a row with any
                        // other type, or a method other than CASH or CARD, is left out of every
                        // bucket and total.
                        if ((a = _cancelSaleTable.Rows[row]["ORDER_TYPE"].ToString().ToUpper().Trim()) != null)
                        {
                            // The nested negations act as a four-way switch: DELIVERY falls to the
                            // outermost else, COLLECTION to the next else, TAKEAWAY to the next,
                            // and only EATIN reaches the innermost branch.
                            if (!(a == "DELIVERY"))
                            {
                                if (!(a == "COLLECTION"))
                                {
                                    if (!(a == "TAKEAWAY"))
                                    {
                                        if (a == "EATIN")
                                        {
                                            string b;
                                            if ((b = _cancelSaleTable.Rows[row]["PAYMENT_METHOD"].ToString().ToUpper().Trim()) != null)
                                            {
                                                if (!(b == "CASH"))
                                                {
                                                    if (b == "CARD")
                                                    {
                                                        // Amounts are assigned while counts are added, here
                                                        // and in the other buckets: two groups that
                                                        // normalise to the same pair keep only the last
                                                        // amount but both counts.
                                                        eatInCardAmount = Convert.ToDouble(_cancelSaleTable.Rows[row]["TOTAL_AMOUNT"]);
                                                        eatInOrders += Convert.ToInt32(_cancelSaleTable.Rows[row]["TOTAL_ORDERS"]);
                                                    }
                                                }
                                                else
                                                {
                                                    eatInCashAmount = Convert.ToDouble(_cancelSaleTable.Rows[row]["TOTAL_AMOUNT"]);
                                                    eatInOrders += Convert.ToInt32(_cancelSaleTable.Rows[row]["TOTAL_ORDERS"]);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        string c;
                                        if ((c = _cancelSaleTable.Rows[row]["PAYMENT_METHOD"].ToString().ToUpper().Trim()) != null)
                                        {
                                            if (!(c == "CASH"))
                                            {
                                                if (c == "CARD")
                                                {
                                                    takeawayCardAmount = Convert.ToDouble(_cancelSaleTable.Rows[row]["TOTAL_AMOUNT"]);
                                                    takeawayOrders += Convert.ToInt32(_cancelSaleTable.Rows[row]["TOTAL_ORDERS"]);
                                                }
                                            }
                                            else
                                            {
                                                takeawayCashAmount = Convert.ToDouble(_cancelSaleTable.Rows[row]["TOTAL_AMOUNT"]);
                                                takeawayOrders += Convert.ToInt32(_cancelSaleTable.Rows[row]["TOTAL_ORDERS"]);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    string d;
                                    if ((d = _cancelSaleTable.Rows[row]["PAYMENT_METHOD"].ToString().ToUpper().Trim()) != null)
                                    {
                                        if (!(d == "CASH"))
                                        {
                                            if (d == "CARD")
                                            {
                                                collectCardAmount = Convert.ToDouble(_cancelSaleTable.Rows[row]["TOTAL_AMOUNT"]);
                                                collectOrders += Convert.ToInt32(_cancelSaleTable.Rows[row]["TOTAL_ORDERS"]);
                                            }
                                        }
                                        else
                                        {
                                            collectCashAmount = Convert.ToDouble(_cancelSaleTable.Rows[row]["TOTAL_AMOUNT"]);
                                            collectOrders += Convert.ToInt32(_cancelSaleTable.Rows[row]["TOTAL_ORDERS"]);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                string e;
                                if ((e = _cancelSaleTable.Rows[row]["PAYMENT_METHOD"].ToString().ToUpper().Trim()) != null)
                                {
                                    if (!(e == "CASH"))
                                    {
                                        if (e == "CARD")
                                        {
                                            deliveryCardAmount = Convert.ToDouble(_cancelSaleTable.Rows[row]["TOTAL_AMOUNT"]);
                                            deliveryOrders += Convert.ToInt32(_cancelSaleTable.Rows[row]["TOTAL_ORDERS"]);
                                        }
                                    }
                                    else
                                    {
                                        deliveryCashAmount = Convert.ToDouble(_cancelSaleTable.Rows[row]["TOTAL_AMOUNT"]);
                                        deliveryOrders += Convert.ToInt32(_cancelSaleTable.Rows[row]["TOTAL_ORDERS"]);
                                    }
                                }
                            }
                        }
                    }
                    // CalculateTotalSale reads both parts, CalculateCashInTill the cash part.
                    _totalCancelledCash = deliveryCashAmount + collectCashAmount + takeawayCashAmount + eatInCashAmount;
                    // For example, delivery card 10 and takeaway card 5 give TotalCancelledCard
                    // 15, with the other card buckets at 0.
                    TotalCancelledCard = deliveryCardAmount + collectCardAmount + takeawayCardAmount + eatInCardAmount;
                    bool hasCancelledSale = false;
                    // Checks the raw query rows, so groups with unrecognised types still trigger
                    // the block, which can then show all zeros.
                    if (_cancelSaleTable.Rows.Count > 0)
                    {
                        // Appends to whatever table _overallReportTable holds at this moment.
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Cancelled Orders",
                        "",
                        "",
                        "",
                        ""
                        });
                        // The last grid row is the header just added only while the grid is bound
                        // to this table; with an empty grid nothing is highlighted.
                        if (dgvOverAllReport.Rows.Count > 0)
                        {
                            HighLightRow(dgvOverAllReport.Rows.Count - 1, Color.LightSalmon, Color.Black, true);
                        }
                        // Total is formatted to two decimals while Cash and Card are raw doubles,
                        // which the string columns store as, for example, "20" rather than
                        // "20.00".
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Delivery",
                        deliveryOrders.ToString(),
                        (deliveryCashAmount + deliveryCardAmount).ToString("0.00"),
                        deliveryCashAmount,
                        deliveryCardAmount
                        });
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Collection",
                        collectOrders.ToString(),
                        (collectCashAmount + collectCardAmount).ToString("0.00"),
                        collectCashAmount,
                        collectCardAmount
                        });
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Takeaway",
                        takeawayOrders.ToString(),
                        (takeawayCashAmount + takeawayCardAmount).ToString("0.00"),
                        takeawayCashAmount,
                        takeawayCardAmount
                        });
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "EatIn",
                        eatInOrders.ToString(),
                        (eatInCashAmount + eatInCardAmount).ToString("0.00"),
                        eatInCashAmount,
                        eatInCardAmount
                        });
                        hasCancelledSale = true;
                    }
                    // The export table has its own column names; like the others, its columns hold
                    // strings.
                    _cancelSaleTable = null;
                    _cancelSaleTable = new DataTable();
                    _cancelSaleTable.Columns.Add("ORDER_TYPE");
                    _cancelSaleTable.Columns[0].MaxLength = 200;
                    _cancelSaleTable.Columns.Add("ORDER_COUNT");
                    _cancelSaleTable.Columns.Add("TOTAL");
                    _cancelSaleTable.Columns.Add("CASH");
                    _cancelSaleTable.Columns.Add("CARD");
                    // Without cancelled groups the four rows are still written with zeros, so the
                    // Cancelled table always lists the same four order types.
                    if (hasCancelledSale)
                    {
                        // Delivery passes its count as an int and the other rows as strings; the
                        // string column stores both as the same text.
                        _cancelSaleTable.Rows.Add(new object[]
                        {
                        "Delivery",
                        deliveryOrders,
                        (deliveryCashAmount + deliveryCardAmount).ToString("0.00"),
                        deliveryCashAmount,
                        deliveryCardAmount
                        });
                        _cancelSaleTable.Rows.Add(new object[]
                        {
                        "Collection",
                        collectOrders.ToString(),
                        (collectCashAmount + collectCardAmount).ToString("0.00"),
                        collectCashAmount,
                        collectCardAmount
                        });
                        _cancelSaleTable.Rows.Add(new object[]
                        {
                        "Takeaway",
                        takeawayOrders.ToString(),
                        (takeawayCashAmount + takeawayCardAmount).ToString("0.00"),
                        takeawayCashAmount,
                        takeawayCardAmount
                        });
                        _cancelSaleTable.Rows.Add(new object[]
                        {
                        "EatIn",
                        eatInOrders.ToString(),
                        (eatInCashAmount + eatInCardAmount).ToString("0.00"),
                        eatInCashAmount,
                        eatInCardAmount
                        });
                    }
                    else
                    {
                        _cancelSaleTable.Rows.Add(new object[]
                        {
                        "Delivery",
                        0,
                        0,
                        0,
                        0
                        });
                        _cancelSaleTable.Rows.Add(new object[]
                        {
                        "Collection",
                        0,
                        0,
                        0,
                        0
                        });
                        _cancelSaleTable.Rows.Add(new object[]
                        {
                        "Takeaway",
                        0,
                        0,
                        0,
                        0
                        });
                        _cancelSaleTable.Rows.Add(new object[]
                        {
                        "EatIn",
                        0,
                        0,
                        0,
                        0
                        });
                    }
                    _cancelSaleTable.TableName = "Cancelled";
                    // Same rule as Overall: an existing Cancelled table in _ds is kept and this
                    // new one is not added.
                    if (!_ds.Tables.Contains("Cancelled"))
                    {
                        _ds.Tables.Add(_cancelSaleTable);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateCancelledSale");
            }
        }
        /// <summary>
        /// Sums DISC_VALUE over every order in the window, cancelled ones included, adds a "Total
        /// Discount" row and keeps the sum in _totalDiscount.
        /// </summary>
        private void CalculateTotalDiscount()
        {
            try
            {
                _totalDiscountTable = new DataTable();

                if (DatabaseManager.ConnectToDataBase())
                {
                    var reader = new NpgsqlCommand("select sum(oh.DISC_VALUE) Total_Discount  from order_header oh where oh.ORDER_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "'", DatabaseManager.fbcon).ExecuteReader();
                    _totalDiscountTable.Load(reader);
                    reader.Close();
                    // SUM returns one row, NULL when no order matches; then no row is added and
                    // _totalDiscount keeps its earlier value, since nothing here resets it.
                    if (_totalDiscountTable.Rows.Count > 0 && !DBNull.Value.Equals(_totalDiscountTable.Rows[0]["Total_Discount"]))
                    {
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Total Discount",
                        "",
                        Convert.ToDouble(_totalDiscountTable.Rows[0]["Total_Discount"]).ToString("0.00"),
                        "",
                        ""
                        });
                        _totalDiscount = Convert.ToDouble(_totalDiscountTable.Rows[0]["Total_Discount"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateTotalSale");
            }
        }
        /// <summary>
        /// Opens the "General" section with a highlighted header, then adds the window's
        /// service-charge sum as a row and keeps it in _totalServiceCharges.
        /// </summary>
        private void CalculateServiceCharges()
        {
            try
            {
                // The header is added before connecting, so it appears even when the connection
                // fails or the sum is NULL.
                _overallReportTable.Rows.Add(new object[]
                {
                "General",
                "",
                "",
                "",
                ""
                });
                if (dgvOverAllReport.Rows.Count > 0)
                {
                    HighLightRow(dgvOverAllReport.Rows.Count - 1, Color.LightSalmon, Color.Black, true);
                }
                _serviceChargesTable = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Sums SERVICE_CHARGE over every order in the window, cancelled ones included.
                    var reader = new NpgsqlCommand("select sum(oh.SERVICE_CHARGE) Service_Charges  from order_header oh where oh.ORDER_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "'", DatabaseManager.fbcon).ExecuteReader();
                    _serviceChargesTable.Load(reader);
                    reader.Close();
                    // With a NULL sum no row is added and _totalServiceCharges keeps its earlier
                    // value.
                    if (_serviceChargesTable.Rows.Count > 0 && !DBNull.Value.Equals(_serviceChargesTable.Rows[0]["Service_Charges"]))
                    {
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Service Charges",
                        "",
                        Convert.ToDouble(_serviceChargesTable.Rows[0]["Service_Charges"]).ToString("0.00"),
                        "",
                        ""
                        });
                        _totalServiceCharges = Convert.ToDouble(_serviceChargesTable.Rows[0]["Service_Charges"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateServiceCharges");
            }
        }
        /// <summary>
        /// Sums expense values dated in the window, adds an "Expenses" row and keeps the sum in
        /// _totalExpenses, which CalculateCashInTill subtracts from the till.
        /// </summary>
        private void CalculateExpenses()
        {
            try
            {
                _expensesTable = new DataTable();

                if (DatabaseManager.ConnectToDataBase())
                {
                    // The inner join keeps only expenses whose EXPENSES_ID has a section row, and
                    // nothing filters section ids, so the tips sections that CalculateTips reads
                    // are part of this sum too.
                    var reader = new NpgsqlCommand("select sum(a.EXP_VALUE) Total_Expenses from EXPENSES_TBL a,EXPENSES_SECTIONS b where a.EXPENSES_ID= b.EXPENSES_ID and a.EXP_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "'", DatabaseManager.fbcon).ExecuteReader();
                    _expensesTable.Load(reader);
                    reader.Close();
                    // With a NULL sum no row is added and _totalExpenses keeps its earlier value.
                    if (_expensesTable.Rows.Count > 0 && !DBNull.Value.Equals(_expensesTable.Rows[0]["Total_Expenses"]))
                    {
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Expenses",
                        "",
                        Convert.ToDouble(_expensesTable.Rows[0]["Total_Expenses"]).ToString("0.00"),
                        "",
                        ""
                        });
                        _totalExpenses = Convert.ToDouble(_expensesTable.Rows[0]["Total_Expenses"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateExpenses");
            }
        }
        /// <summary>
        /// Adds a "Tips" row and sets _totalTips from the query below: the expenses booked under the
        /// cash (99999) and card (99998) tips sections.
        /// </summary>
        private void CalculateTips()
        {
            try
            {
                _tipsTable = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Same join as the expenses query narrowed to two section ids, so the tips
                    // amount is part of the Expenses figure, not an addition to it. For example,
                    // expenses of 100 with 25 in those sections show Expenses 100.00 and Tips
                    // 25.00.
                    var reader = new NpgsqlCommand("select sum(a.EXP_VALUE) Total_Expenses from EXPENSES_TBL a,EXPENSES_SECTIONS b where a.EXPENSES_ID= b.EXPENSES_ID and a.EXPENSES_ID in (99998, 99999) and a.EXP_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "'", DatabaseManager.fbcon).ExecuteReader();
                    _tipsTable.Load(reader);
                    reader.Close();
                    // With a NULL sum no row is added and _totalTips keeps its earlier value.
                    if (_tipsTable.Rows.Count > 0 && !DBNull.Value.Equals(_tipsTable.Rows[0]["Total_Expenses"]))
                    {
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Tips",
                        "",
                        Convert.ToDouble(_tipsTable.Rows[0]["Total_Expenses"]).ToString("0.00"),
                        "",
                        ""
                        });
                        _totalTips = Convert.ToDouble(_tipsTable.Rows[0]["Total_Expenses"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateExpenses");
            }
        }

        /// <summary>
        /// Runs no query: it shows the _totalRefund that CalculateTotalSale gathered, so it must
        /// run after that method. A zero refund adds no row.
        /// </summary>
        private void CaculateRefundedAmount()
        {
            try
            {
                if (_totalRefund > 0)
                {
                    _overallReportTable.Rows.Add(new object[] {
                    "Refund",
                    "",
                    _totalRefund.ToString("0.00"),
                    "",
                    ""
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CaculateRefundedAmount in Overall Reports");
            }
        }

        /// <summary>
        /// Counts OPEN_TILL rows whose OPENING_DATE falls in the window and shows the count as
        /// "Number of No Sales", keeping it in _totalNoSales.
        /// </summary>
        private void CalculateNoSales()
        {
            try
            {
                _noSaleTable = new DataTable();

                if (DatabaseManager.ConnectToDataBase())
                {
                    var reader = new NpgsqlCommand("select count(OPEN_TILL_ID) NO_SALES FROM OPEN_TILL where OPENING_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "'", DatabaseManager.fbcon).ExecuteReader();
                    _noSaleTable.Load(reader);
                    reader.Close();
                    // COUNT never returns NULL, so whenever the query runs the row is added,
                    // showing "0" when no till was opened.
                    if (_noSaleTable.Rows.Count > 0 && !DBNull.Value.Equals(_noSaleTable.Rows[0]["NO_SALES"]))
                    {
                        _overallReportTable.Rows.Add(new object[]
                        {
                        "Number of No Sales",
                        Convert.ToInt32(_noSaleTable.Rows[0]["NO_SALES"]).ToString(),
                        "",
                        "",
                        ""
                        });
                        _totalNoSales = Convert.ToInt32(_noSaleTable.Rows[0]["NO_SALES"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateNoSales");
            }
        }

        /// <summary>
        /// Rebuilds _totalCashinTill as the summed totals of the PAID = 1 group, whatever the
        /// payment method and whether or not the order was cancelled. For example, groups PAID 1 at
        /// 450 and PAID 0 at 50 give 450.
        /// </summary>
        private void CalculateSalebyPaymentStatus()
        {
            try
            {
                // Reset before connecting, so a failed connection leaves 0 in place of the gross
                // cash that CalculateTotalSale stored.
                _totalCashinTill = 0.0;
                DataTable dataTable = new DataTable();
                if (DatabaseManager.ConnectToDataBase())
                {
                    var reader = new NpgsqlCommand("select count(oh.order_id) TOTAL_ORDERS, sum(oh.total) Total_Amount, oh.PAID   from order_header oh  where oh.ORDER_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' group by oh.PAID", DatabaseManager.fbcon).ExecuteReader();
                    dataTable.Load(reader);
                    reader.Close();
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int index = 0; index < dataTable.Rows.Count; ++index)
                        {
                            // A NULL PAID value or a NULL sum in the paid group throws here, and
                            // the till keeps only what was added before the exception.
                            if (Convert.ToInt32(dataTable.Rows[index]["PAID"]) == 1)
                            {
                                _totalCashinTill += Convert.ToDouble(dataTable.Rows[index]["Total_Amount"]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AddSalebyPaymentStatus");
            }
        }

        /// <summary>
        /// Net till cash is the current base less expenses (tips included), refunds and cancelled
        /// cash. For example, 450 - 100 - 10 - 20 gives 320. Each input is set by an earlier
        /// method, so calling this first uses stale or zero values.
        /// </summary>
        private void CalculateCashInTill()
        {
            try
            {
                // Nothing bounds the result, so it can go negative and then shows as, for example,
                // "-15.00".
                _totalCashinTill = _totalCashinTill - _totalExpenses - _totalRefund - _totalCancelledCash;
                _overallReportTable.Rows.Add(new object[]
                {
                "Total Cash In Till",
                "",
                _totalCashinTill.ToString("0.00"),
                "",
                ""
                });
                // Highlights the row just appended, as long as the grid is bound to
                // _overallReportTable.
                if (dgvOverAllReport.Rows.Count > 0)
                {
                    HighLightRow(dgvOverAllReport.Rows.Count - 1, Color.LightSalmon, Color.Black, true);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateCashInTill");
            }
        }
        /// <summary>
        /// Sets the report window to one business day starting at Settings.StartTime, which is read
        /// as two-digit hour, minute and second fields at offsets 0, 3 and 6. A shorter or
        /// non-numeric value throws, is logged, and leaves _sDate and _eDate unchanged.
        /// </summary>
        private void CalculateRestaurantTiming()
        {
            try
            {
                // t is today's date at the configured start time.
                DateTime t = new DateTime(Convert.ToInt32(DateTime.Now.Year), Convert.ToInt32(DateTime.Now.Month), Convert.ToInt32(DateTime.Now.Day), Convert.ToInt32(Settings.StartTime.Substring(0, 2)), Convert.ToInt32(Settings.StartTime.Substring(3, 2)), Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                // Before today's start time, the current business day began yesterday. With start
                // "06:00:00", at 02:30 the window is yesterday 06:00 to today 06:00; at 14:00 it
                // is today 06:00 to tomorrow 06:00.
                if (DateTime.Now.Subtract(t).TotalSeconds < 0.0)
                {
                    _sDate = DateTime.Now.Date.AddDays(-1.0);
                    _eDate = DateTime.Now.Date;
                }
                else
                {
                    _sDate = DateTime.Now.Date;
                    _eDate = DateTime.Now.Date.AddDays(1.0);
                }
                // The same time of day is added to both midnight dates, so the window spans
                // exactly one day.
                _sDate = _sDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                _sDate = _sDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                _sDate = _sDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                _eDate = _eDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                _eDate = _eDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                _eDate = _eDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                // The date and time pickers each get the full value; the label shows only the
                // weekday and date of each end.
                dtSDate.Value = _sDate;
                dtSTime.Value = _sDate;
                dtEDate.Value = _eDate;
                dtETime.Value = _eDate;
                labelDate.Text = dtSDate.Value.DayOfWeek.ToString() + " " + dtSDate.Value.ToShortDateString() + " - " + dtEDate.Value.DayOfWeek.ToString() + " " + dtEDate.Value.ToShortDateString();
                _varincrease = 1;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateRestaurantTiming in Overall Reports");
            }
        }
        /// <summary>
        /// Fixes the report window, hides the tab headers and creates the _ds data set that the
        /// Calculate methods add their tables to, so it must run before them. A new _ds also clears
        /// the Overall and Cancelled tables kept from earlier runs.
        /// </summary>
        private void InitForm()
        {
            try
            {
                CalculateRestaurantTiming();
                dtSDate.Value = _sDate;
                dtEDate.Value = _eDate;
                // Flat buttons with a one-pixel item height in fixed size mode make the tab strip
                // practically invisible.
                tabControl1.Appearance = TabAppearance.FlatButtons;
                tabControl1.ItemSize = new Size(0, 1);
                tabControl1.SizeMode = TabSizeMode.Fixed;
                _ds = new DataSet("MyDataSet");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "InitForm in orver Taking");
            }
        }
        /// <summary>
        /// Creates a named table with four string columns, or five when column5 is non-empty. The
        /// first column is capped at 200 characters, so a longer value added there throws.
        /// </summary>
        private DataTable BuildDataTable(string tableName, string column1, string column2, string column3, string column4, string column5)
        {
            var dataTable = new DataTable
            {
                TableName = tableName
            };

            dataTable.Columns.Add(column1);
            dataTable.Columns[0].MaxLength = 200;
            dataTable.Columns.Add(column2);
            dataTable.Columns.Add(column3);
            dataTable.Columns.Add(column4);

            // A null or empty column5 gives four columns. A row array shorter than the column
            // count leaves the remaining cells empty, and a longer one throws.
            if (!string.IsNullOrEmpty(column5))
                dataTable.Columns.Add(column5);

            return dataTable;
        }
        /// <summary>
        /// Lists every order in the window, grouped under one highlighted header row per order
        /// type, in a five-column table bound to the grid.
        /// </summary>
        private void LoadAllOrdersByOrderType()
        {
            try
            {
                ClearAll();
                _allOrdersByOrderTypeTable = BuildDataTable("TakenByOrderTypes", "Order No", "Time", "Total", "Payment Method", "Order Type");
                // Bound before filling, so each row appears in the grid as it is added and
                // HighLightRow can address the last grid row.
                dgvOverAllReport.DataSource = _allOrdersByOrderTypeTable;
                if (DatabaseManager.ConnectToDataBase())
                {
                    _paymentTable = new DataTable();
                    // GROUP BY on every selected column merges identical rows, and ORDER BY
                    // ORDER_TYPE keeps each type together, which the header logic below relies on;
                    // the order of orders within a type is not fixed by the query.
                    var reader = new NpgsqlCommand("SELECT  a.ORDER_NO,a.ORDER_DATE,a.TOTAL ,A.PAYMENT_METHOD,a.ORDER_TYPE FROM ORDER_HEADER AS a where a.ORDER_DATE between '" + _sDate.ToString("yyyy/MM/dd HH:mm") + "'  and '" + _eDate.ToString("yyyy/MM/dd HH:mm") + "' group by a.ORDER_TYPE,a.ORDER_NO,a.TOTAL,A.ORDER_DATE,a.PAYMENT_METHOD order by a.ORDER_TYPE", DatabaseManager.fbcon).ExecuteReader();
                    _paymentTable.Load(reader);
                    reader.Close();
                    // Starts empty, so the first type gets a header. A NULL type reads as "" and
                    // gets no header while it leads the list. Types Delivery, Delivery, EatIn give
                    // a Delivery header, two orders, an EatIn header and one order.
                    var previousOrderType = string.Empty;
                    foreach (DataRow _paymentRow in _paymentTable.Rows)
                    {
                        var orderType = _paymentRow["ORDER_TYPE"].ToString();
                        if (orderType != previousOrderType)
                        {
                            previousOrderType = orderType;
                            // The header supplies four values for five columns, leaving Order Type
                            // empty on header rows.
                            _allOrdersByOrderTypeTable.Rows.Add(new object[]
                            {
                                orderType,
                                "",
                                "",
                                ""
                            });

                            if (dgvOverAllReport.Rows.Count > 0)
                                HighLightRow(dgvOverAllReport.Rows.Count - 1, Color.LightSalmon, Color.Black, true);
                        }
                        // The "ORDER_No" lookup finds ORDER_NO because DataTable falls back to a
                        // case-insensitive column match. A NULL TOTAL throws and stops the
                        // listing, keeping the rows already added.
                        _allOrdersByOrderTypeTable.Rows.Add(
                            new object[]
                            {
                                _paymentRow["ORDER_No"].ToString(),
                        _paymentRow["ORDER_DATE"].ToString(),
                        Convert.ToDouble(_paymentRow["TOTAL"]).ToString("0.00"),
                        _paymentRow["PAYMENT_METHOD"].ToString(),
                        orderType

                            });
                    }
                    
                    // Leaves no grid row selected once the load has finished.
                    if (dgvOverAllReport.Rows.Count > 0)
                        dgvOverAllReport.Rows[0].Selected = false;
                    dgvOverAllReport.Refresh();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadAllOrdersReportbyPaymentMethod");
            }
        }
    }
}
