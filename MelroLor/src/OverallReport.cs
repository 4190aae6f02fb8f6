/*
 * Runs a Windows Forms reporting screen for sales data. A column of report buttons picks which
 * report fills the grid, the date pickers and the daily, weekly and monthly buttons set the range,
 * and the print and delete buttons act on whichever report is active. The selected report is held
 * by the buttons themselves: every dispatcher here treats a button whose Image is not null as the
 * ticked one and branches on that. Report handlers store CurrentReportSelectionMode, call
 * RefreshDateRange and ToggleSelectedButton, then call a loader that fills the shared DataTable
 * fields. Printing later reads those same tables, so a report has to be loaded before it can be
 * printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Reports;
using MelroLor.SharedObjects.Models;
using Npgsql;
using RestSharp;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace MelroLor.Forms
{
    public partial class OverallReport : Form
    {
        /// <summary>
        /// _sDate and _eDate hold the range kept for the reports and passed to the sales print as
        /// STARTDATE and FINISHDATE. Handlers copy them from the pickers. The weekly and monthly
        /// buttons also add the Settings.StartTime offset to both ends.
        /// </summary>
        private System.DateTime _sDate;
        private System.DateTime _eDate;
        /// <summary>
        /// Starts true. The payment-method, order-time and all-orders handlers do nothing while it
        /// is false.
        /// </summary>
        private bool _bInitialized = true;
        /// <summary>
        /// Copies of the picker dates, set by the weekly and monthly buttons. _varincrease is 1 by
        /// default; the weekly button sets it to 7 and the monthly button sets it to 30.
        /// </summary>
        System.DateTime _varstartdate;
        System.DateTime _varfinishdate;
        int _varincrease = 1;

        /// <summary>
        /// Each loaded report keeps its rows in one of these tables so the print handler can send
        /// the same data later. The four _allOrders tables back the order reports that
        /// buttonPrint_Click prints.
        /// </summary>
        private DataTable _allOrdersByPaymentMethodsTable;
        private DataTable _allOrdersTable;
        private DataTable _allOrdersByOrderTypeTable;
        private DataTable _allOrdersByDateTimeTable;
        private DataTable _overallReportTable;
        private DataTable _totalSaleTable;
        private DataTable _totalDiscountTable;
        private DataTable _paymentTable;
        private DataTable _orderTypeTable;
        private DataTable _paymentMethodTable;
        private DataTable _serviceChargesTable;
        private DataTable _expensesTable;
        private DataTable _tipsTable;
        private DataTable _driverAnalysisTable;
        private DataTable _driverTable;
        /// <summary>
        /// _salesPrint and _userPrint start as empty tables rather than null, so the print paths
        /// that read them have a table even before a report fills them.
        /// </summary>
        private DataTable _salesPrint = new DataTable();
        private DataTable _userPrint = new DataTable();
        private DataTable _cancelSaleTable;
        private DataTable _noSaleTable;


        /// <summary>
        /// The DataSet handed to PrintReceipt for the overview, sales analysis, tips, expenses and
        /// no-sale reports.
        /// </summary>
        private DataSet _ds;

        private double _totalCashinTill;
        private double _totalDiscount;
        private int _totalNoSales;
        private double _totalServiceCharges;
        private double _totalExpenses;
        private double _totalTips;
        private double _totalRefund;
        private double _totalCancelledCash;
        private double TotalCancelledCard;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelheader;
        private System.Windows.Forms.DateTimePicker dtETime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtEDate;
        private System.Windows.Forms.DateTimePicker dtSTime;
        private System.Windows.Forms.DateTimePicker dtSDate;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Button btnTips;
        private System.Windows.Forms.Button btnNoSale;
        private System.Windows.Forms.Button btnSalesAnalysis;
        private System.Windows.Forms.Button btnByWorkstation;
        private System.Windows.Forms.Button btnByUsers;
        private System.Windows.Forms.Button btnTakingOverview;
        private System.Windows.Forms.DataGridView dgvOverAllReport;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnExpenses;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDeleteExpenses;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnYearly;
        private System.Windows.Forms.Button btnmonthly;
        private System.Windows.Forms.Button btnweekly;
        private System.Windows.Forms.Button btnDaily;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnTopTenValueChart;
        private System.Windows.Forms.Button btnTop10VolChart;
        private System.Windows.Forms.Button btnItemSaleChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Button btninccancelorders;
        private System.Windows.Forms.Button btnGroupVAT;
        private System.Windows.Forms.Button btnGroupFood;
        private System.Windows.Forms.Button btnGroupCategory;
        private System.Windows.Forms.Button btnTopTenSellersVal;
        private System.Windows.Forms.Button btnTopTenSellersVol;
        private System.Windows.Forms.Button btnItemSalesAnalysis;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.SaveFileDialog DlgSaveFile;
        private Stimulsoft.Report.StiReport stiReport1;
        private System.Windows.Forms.Button btnSpOffers;
        internal EasyPosButtonLib.EasyPosButton btnRefresh;
        private System.Windows.Forms.Button btnTimeSheet;
        private System.Windows.Forms.Button btnByPaymentMethod;
        private System.Windows.Forms.Button btnByOrderType;
        private System.Windows.Forms.Button btnAllOrderReport;
        private System.Windows.Forms.Button btnByOrderTime;

        /// <summary>
        /// Most report click handlers set this before refreshing the range and running their
        /// loader.
        /// </summary>
        private ReportSelectionMode CurrentReportSelectionMode { get; set; }

        #region Report Form
        public OverallReport()
        {
            InitializeComponent();
        }

        private void OverallReport_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Rewrites the range label and re-runs the ticked report, so moving the start date reloads
        /// the grid straight away.
        /// </summary>
        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            // The label shows only day names and short dates, not the times.
            labelDate.Text = dtSDate.Value.DayOfWeek.ToString() + " " + dtSDate.Value.ToShortDateString() + " - " +
                         dtEDate.Value.DayOfWeek.ToString() + " " + dtEDate.Value.ToShortDateString();
            // Only the first ticked button in this order is re-run. The taking overview is reached
            // through TakingOverview directly, which skips the picker-to-field copy and button
            // toggle done in its click handler. The payment-method, order-type, all-orders and
            // order-time reports are not in this chain, so a date change leaves them as they are
            // until their button is clicked again.
            if (btnTakingOverview.Image != null)
            {
                TakingOverview();
            }
            else if (btnByUsers.Image != null)
            {
                ByUserBtn_Click(btnByUsers, e);

            }
            else if (btnByWorkstation.Image != null)
            {
                ByWorkstationBtn_Click(btnByWorkstation, e);
            }
            else if (btnSalesAnalysis.Image != null)
            {
                SalesAnalysisBtn_Click(btnSalesAnalysis, e);
            }
            else if (btnNoSale.Image != null)
            {
                NoSlaeBtn_Click(btnNoSale, e);
            }
            else if (btnExpenses.Image != null)
            {
                Expensesbutton_Click(btnExpenses, e);
            }
            else if (btnTips.Image != null)
            {
                TipsBtn_Click(btnTips, e);
            }

        }
        /// <summary>
        /// Same relabel and re-run as the start picker handler, so moving either picker reloads the
        /// ticked report.
        /// </summary>
        private void dateTimePickerFinish_ValueChanged(object sender, EventArgs e)
        {
            labelDate.Text = dtSDate.Value.DayOfWeek.ToString() + " " + dtSDate.Value.ToShortDateString() + " - " +
                        dtEDate.Value.DayOfWeek.ToString() + " " + dtEDate.Value.ToShortDateString();
            if (btnTakingOverview.Image != null)
            {
                TakingOverview();
            }
            else if (btnByUsers.Image != null)
            {
                ByUserBtn_Click(btnByUsers, e);

            }
            else if (btnByWorkstation.Image != null)
            {
                ByWorkstationBtn_Click(btnByWorkstation, e);
            }
            else if (btnSalesAnalysis.Image != null)
            {
                SalesAnalysisBtn_Click(btnSalesAnalysis, e);
            }
            else if (btnNoSale.Image != null)
            {
                NoSlaeBtn_Click(btnNoSale, e);
            }
            else if (btnExpenses.Image != null)
            {
                Expensesbutton_Click(btnExpenses, e);
            }
            else if (btnTips.Image != null)
            {
                TipsBtn_Click(btnTips, e);
            }
        }

        private void dateTimePickerStartTime_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePickerFinishTime_ValueChanged(object sender, EventArgs e)
        {

        }

        private void TakingOverviewBtn_Click(object sender, EventArgs e)
        {
            CurrentReportSelectionMode = ReportSelectionMode.TakingOverview;

            ToggleSelectedButton(sender);
            btnDeleteExpenses.Visible = false;
            btnExport.Visible = false;
            btnPrint.Text = "      Print  Overall          Taken  ";

            // FlatButtons together with a fixed item size of 0 by 1 shrinks the tab headers to
            // nothing. SelectedIndex 0 then shows the grid page without a visible tab strip.
            tabControl1.Appearance = TabAppearance.FlatButtons;
            tabControl1.ItemSize = new Size(0, 1);
            tabControl1.SizeMode = TabSizeMode.Fixed;

            tabControl1.SelectedIndex = 0;
            dgvOverAllReport.Size = new Size(774, 455);
            dgvOverAllReport.Location = new Point(3, 3);

            // The range is copied straight from the pickers here, before TakingOverview runs,
            // rather than through RefreshDateRange as the other handlers do.
            _sDate = dtSDate.Value;
            _eDate = dtEDate.Value;

            TakingOverview();
            // A DataGridView selects a cell by default once it has data. This clears every cell
            // and row selection so no row shows highlighted, and the row-count checks after it
            // clear row 0 or row 1 again.
            for (int i = 0; i < dgvOverAllReport.Rows.Count; i++)
            {
                for (int j = 0; j < dgvOverAllReport.Columns.Count; j++)
                {
                    dgvOverAllReport[j, i].Selected = false;
                }
                dgvOverAllReport.Rows[i].Selected = false;
            }
            int rcount = dgvOverAllReport.Rows.Count;
            if (rcount == 1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rcount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }

            // Hides the five column-aligned labels, panel2 and the sales analysis sub-buttons,
            // none of which this report shows.
            label3.Visible = false;
            label4.Visible = false;
            label5.Visible = false;
            label6.Visible = false;
            label7.Visible = false;
            panel2.Visible = false;

            //SPECIAL OFFER AND ANALYSIS SALES BUTTONS
            btnTopTenSellersVal.Visible = false;
            btnTopTenSellersVol.Visible = false;
            btnItemSalesAnalysis.Visible = false;
            btnSpOffers.Visible = false;
            btnGroupFood.Visible = false;
            btnGroupCategory.Visible = false;
            btnGroupVAT.Visible = false;
            btninccancelorders.Visible = false;

            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }

        private void ByUserBtn_Click(object sender, EventArgs e)
        {
            CurrentReportSelectionMode = ReportSelectionMode.ByUser;

            RefreshDateRange();

            ToggleSelectedButton(sender);
            ReportByUser();
        }

        private void ByWorkstationBtn_Click(object sender, EventArgs e)
        {
            CurrentReportSelectionMode = ReportSelectionMode.ByWorkstation;

            RefreshDateRange();

            ToggleSelectedButton(sender);
            ReportByWorkstation();
        }

        /// <summary>
        /// No CurrentReportSelectionMode is set here, so the mode keeps whatever the last report
        /// handler stored.
        /// </summary>
        private void NoSlaeBtn_Click(object sender, EventArgs e)
        {
            RefreshDateRange();
            ToggleSelectedButton(sender);
            ReportByNoSale();
        }

        private void btnByPaymentMethod_Click(object sender, EventArgs e)
        {
            if (_bInitialized)
            {
                CurrentReportSelectionMode = ReportSelectionMode.ByPaymentMethods;

                RefreshDateRange();
                ToggleSelectedButton(sender);
                LoadAllOrdersReportbyPaymentMethod();
            }
        }

        /// <summary>
        /// Stores OrderByTime as the mode and loads through LoadAllOrdersByOrderType. When
        /// printing, buttonPrint_Click picks the table by ticked button, so for this button it
        /// sends _allOrdersByDateTimeTable with the time report.
        /// </summary>
        private void btnByOrderTime_Click(object sender,EventArgs e)
        {
            if (_bInitialized)
            {
                CurrentReportSelectionMode = ReportSelectionMode.OrderByTime;

                RefreshDateRange();
                ToggleSelectedButton(sender);
                LoadAllOrdersByOrderType();
            }
        }
        private void SalesAnalysisBtn_Click(object sender, EventArgs e)
        {
            // Any exception from the range refresh, the toggle or the report load is logged under
            // this handler's name and not rethrown.
            try
            {
                CurrentReportSelectionMode = ReportSelectionMode.SalesAnalysis;

                    RefreshDateRange();
                    ToggleSelectedButton(sender);

                    ReportBySalesAnalysis();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SalesAnalysisBtn_Click");
            }
           
        }

        private void Expensesbutton_Click(object sender, EventArgs e)
        {
            CurrentReportSelectionMode = ReportSelectionMode.Expenses;

            RefreshDateRange();

            ToggleSelectedButton(sender);
            ReportByExpenses();
        }

        private void TipsBtn_Click(object sender, EventArgs e)
        {
            CurrentReportSelectionMode = ReportSelectionMode.Tips;

            RefreshDateRange();

            ToggleSelectedButton(sender);
            ReportByTips();
        }

        /// <summary>
        /// Opens the time sheet as a modal dialog, so this form waits until it closes.
        /// </summary>
        private void btnTimeSheet_Click(object sender, EventArgs e)
        {
            var timeSheetReport = new TimeSheetReport();
            timeSheetReport.ShowDialog();

        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Branches follow the ticked button: first the user and workstation reports, then
                // the four order reports, then the remaining reports, which all share _ds.
                if (btnByUsers.Image != null || btnByWorkstation.Image != null)
                {
                    // PrintFunction runs before _userPrint is wrapped. The user and workstation
                    // prints both send that same table, renamed TakenByName, and differ only in
                    // the report path and file chosen below.
                    PrintFunction();

                    DataSet newData = new DataSet("office");
                    _userPrint.TableName = "TakenByName";
                    newData.Tables.Add(_userPrint);
                    newData.Namespace = "y";
                    newData.Prefix = ("x");
                   
                    if (btnByUsers.Image != null)
                    {
                        string reportpath = Settings.ByUser_Report_Path;
                        string existForSite = Settings.GetReportFilePath("TakenByUser.dll", true, false);
                        PrintReceipt(newData, reportpath, existForSite);

                    }
                    else if (btnByWorkstation.Image != null)
                    {
                        string reportpath = Settings.ByWorkstation_Report_Path;
                        string existForSite = Settings.GetReportFilePath("TakenByWorkstation.dll", true, false);
                        PrintReceipt(newData, reportpath, existForSite);
                    }
                }
                else if (btnByPaymentMethod.Image != null || btnByOrderType.Image != null ||
                         btnAllOrderReport.Image != null || btnByOrderTime.Image != null)
                {
                    DataSet ds = new DataSet("office");
                    if (btnByPaymentMethod.Image != null)
                    {
                        // Rows with an empty Time are removed from the stored table itself before
                        // printing. DBNull converts to an empty string, so rows with a null time
                        // are removed as well. The i-- keeps the index on the row that slid into
                        // the removed slot: with rows 0 to 3 and row 1 removed, the old row 2
                        // becomes row 1 and is checked next instead of being skipped.
                        for (int i = 0; i < _allOrdersByPaymentMethodsTable.Rows.Count; i++)
                        {
                            DataRow ROW = _allOrdersByPaymentMethodsTable.Rows[i];
                            if (string.IsNullOrEmpty(ROW["Time"].ToString()))
                            {
                                _allOrdersByPaymentMethodsTable.Rows.Remove(ROW);
                                i--;
                            }
                        }
                        ds.Tables.Add(_allOrdersByPaymentMethodsTable);
                        String reportpath = Settings.ByPaymentMethods_Report_Path;
                        string existForSite = Settings.GetReportFilePath("AllOrdersByPaymentMethods.dll", true, false);
                        PrintReceipt(ds, reportpath, existForSite);
                        ds.Tables.Clear();
                    }
                    else if (btnByOrderType.Image != null)
                    {
                        // Same in-place pruning on the Time column as the payment-method branch.
                        for (int i = 0; i < _allOrdersByOrderTypeTable.Rows.Count; i++)
                        {
                            DataRow ROW = _allOrdersByOrderTypeTable.Rows[i];
                            if (string.IsNullOrEmpty(ROW["Time"].ToString()))
                            {
                                _allOrdersByOrderTypeTable.Rows.Remove(ROW);
                                i--;
                            }
                        }
                        // As in the other branches, this table is removed from ds afterwards so a
                        // later print of the same table can add it to a new DataSet.
                        ds.Tables.Add(_allOrdersByOrderTypeTable);
                        String reportpath = Settings.ByOrderTypes_Report_Path;
                        string existForSite = Settings.GetReportFilePath("AllOrdersByOrderTypes.dll", true, false);
                        PrintReceipt(ds, reportpath, existForSite);
                        ds.Tables.Clear();
                    }
                    else if (btnAllOrderReport.Image != null)
                    {
                        // Same pruning, but on the Date column of the all-orders table.
                        for (int i = 0; i < _allOrdersTable.Rows.Count; i++)
                        {
                            DataRow ROW = _allOrdersTable.Rows[i];
                            if (string.IsNullOrEmpty(ROW["Date"].ToString()))
                            {
                                _allOrdersTable.Rows.Remove(ROW);
                                i--;
                            }
                        }
                        ds.Tables.Add(_allOrdersTable);
                        String reportpath = Settings.AllOrders_Report_Path;
                        string existForSite = Settings.GetReportFilePath("AllOrdersReport.dll", true, false);
                        PrintReceipt(ds, reportpath, existForSite);
                        ds.Tables.Clear();
                    }
                    else if (btnByOrderTime.Image != null)
                    {
                        // The order-time table is printed as it stands, with no pruning.
                        ds.Tables.Add(_allOrdersByDateTimeTable);
                        String reportpath = Settings.OrderByTime_Report_Path;
                        string existForSite = Settings.GetReportFilePath("TakenByTimeReport.dll", true, false);
                        PrintReceipt(ds, reportpath, existForSite);
                        ds.Tables.Clear();
                    }

                }
                else if (btnTakingOverview.Image != null || btnSalesAnalysis.Image != null ||
                         btnTips.Image != null || btnExpenses.Image != null ||
                         btnNoSale.Image != null)
                {

                    // The overview, sales analysis, tips, expenses and no-sale reports all print
                    // the same _ds through the overall report path, whichever of them is ticked.
                    string reportpath = Settings.Overall_Report_Path;
                    string existForSite = Settings.GetReportFilePath("OverAllReport.dll", true, false);
                    PrintReceipt(_ds, reportpath, existForSite);
                }

            }
            catch (Exception ex)
            {
                // Errors from any branch, including a table that was never loaded, are logged and
                // not rethrown, so the form stays open.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "buttonPrint_Click in overall reports");
            }
        }

        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Does one of two jobs depending on the ticked button: it deletes an expense or
                // tip record, or it prints the sales analysis. With any other report ticked, it
                // does nothing.
                if (btnExpenses.Image != null || btnTips.Image != null)
                {

                    // A delete needs a current grid row; without one, the user is told to pick a
                    // record.
                    if (dgvOverAllReport.Rows.Count > 0 && dgvOverAllReport.CurrentRow != null &&
                        dgvOverAllReport.CurrentRow.Index >= 0)
                    {
                        if (MessageBox.Show(Owner, "This is a Permanent Delete, are you sure you want to delete this record ? "
                                , "Confirmation",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                            DialogResult.OK)
                        {
                            int SelectedRowIndex = dgvOverAllReport.CurrentRow.Index;
                            // Column 0 of the current row supplies the id. Convert.ToInt32 turns a
                            // null cell into 0.
                            int expenseId = Convert.ToInt32(dgvOverAllReport[0, SelectedRowIndex].Value);
                            // The id is passed as the @ExpId parameter rather than spliced into
                            // the text. The statement removes every EXPENSES_TBL row with that
                            // EXP_ID, whether the tips or the expenses report is ticked.
                            String SQL = " DELETE FROM  EXPENSES_TBL AS a where a.EXP_ID=@ExpId -- LIMIT 1";
                            // The delete runs only when ConnectToDataBase returns true, on the
                            // shared DatabaseManager.fbcon connection.
                            if (DatabaseManager.ConnectToDataBase())
                            {
                                NpgsqlCommand command = new NpgsqlCommand(SQL, DatabaseManager.fbcon);
                                command.Parameters.AddWithValue("@ExpId", expenseId);
                                command.ExecuteNonQuery();
                            }

                            // Re-running the ticked handler reloads the grid so the deleted record
                            // disappears from view.
                            if (btnExpenses.Image != null)
                            {
                                Expensesbutton_Click(btnExpenses, e);
                            }
                            else if (btnTips.Image != null)
                            {
                                TipsBtn_Click(btnTips, e);
                            }
                            MessageBox.Show(" Details Updated");

                        }

                    }
                    else
                    {
                        MessageBox.Show("Please select one of the available records to delete !!!");
                    }
                }
                else if (btnSalesAnalysis.Image != null)
                {
                    // A new local StiReport is built for each print, separate from the stiReport1
                    // field.
                    StiReport stiReport1 = new StiReport();
                    DataSet newData = new DataSet("office");
                    newData.Clear();
                    // A copy of _salesPrint is added because a DataTable can belong to only one
                    // DataSet. Adding the original would tie it to this DataSet, and the next
                    // print would fail to add it again.
                    newData.Tables.Add(_salesPrint.Copy());

                    string ReportPath = Settings.GetReportFilePath("SalesList.mrt", false, false);
                    // SalesList.mrt serves the top-ten, item analysis and special offer views. The
                    // category, food and drink, and VAT groupings each load their own template.
                    if (btnTopTenSellersVal.Image != null || btnTopTenSellersVol.Image != null ||
                        btnItemSalesAnalysis.Image != null || btnSpOffers.Image != null)
                    {
                        stiReport1.Load(ReportPath);
                    }
                    else if (btnGroupCategory.Image != null)
                    {
                        stiReport1.Load(Settings.GetReportFilePath("SalesListByCategory.mrt", false, false));
                    }
                    else if (btnGroupFood.Image != null)
                    {
                        stiReport1.Load(Settings.GetReportFilePath("SalesListByFoodDrink.mrt", false, false));
                    }
                    else if (btnGroupVAT.Image != null)
                    {
                        stiReport1.Load(Settings.GetReportFilePath("SalesListByVat.mrt", false, false));
                    }
                    // The data is registered as MyDataSet, and the dictionary is synchronized with
                    // it before the connection is swapped.
                    stiReport1.RegData("MyDataSet", newData);
                    stiReport1.Dictionary.Synchronize();

                    // Any PostgreSQL connection stored in the template is dropped and replaced
                    // with one built from the current DatabaseManager.ConnectionString, so the
                    // report queries the same database as the form.
                    foreach (StiDatabase database in stiReport1.Dictionary.Databases.Items)
                    {
                        if (database.Name == "PostgreSQL") stiReport1.Dictionary.Databases.Remove(database);
                    }
                    stiReport1.Dictionary.Databases.Add(new StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));

                    // The variables are assigned after Compile, through the compiled report's
                    // indexer. When a default receipt printer is configured, printing goes
                    // straight to it with no dialog.
                    stiReport1.Compile();

                    if (Settings.Default_Receipt_Printer != "")
                    {
                        stiReport1.PrinterSettings.PrinterName = Settings.Default_Receipt_Printer;
                        stiReport1.PrinterSettings.ShowDialog = false;
                    }

                    // ORDERHEADERIDVAR is -1, and the range is the _sDate and _eDate last stored
                    // by a handler, not read from the pickers here.
                    stiReport1["ORDERHEADERIDVAR"] = Convert.ToInt32(-1);
                    stiReport1["STARTDATE"] = _sDate;
                    stiReport1["FINISHDATE"] = _eDate;

                    stiReport1.Print();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DeleteBtn_Click in overall reports");
            }
        }

        private void btnAllOrderReport_Click(object sender, EventArgs e)
        {
            if (_bInitialized)
            {
                CurrentReportSelectionMode = ReportSelectionMode.AllOrders;
                RefreshDateRange();

                ToggleSelectedButton(sender);
                LoadAllOrdersReport();
            }

        }

        /// <summary>
        /// Restyles every row after a sort. Column 0 gets bold black 14-pixel text, and rows are
        /// striped by position, pale yellow on even indices and grey blue on odd ones. Afterwards
        /// selection is cleared as in the overview handler.
        /// </summary>
        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            // start flips on each row, so row 0 takes the yellow, row 1 the blue and row 2 the
            // yellow again. rowindex - 1 is always i.
            bool start = true;
            for (int i = 0; i < dgvOverAllReport.Rows.Count; i++)
            {
                if (start == true)
                {
                    Font fontBold = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Pixel);
                    int rowindex = i + 1;
                    dgvOverAllReport.Rows[rowindex - 1].Cells[0].Style.ForeColor = Color.Black;
                    dgvOverAllReport.Rows[rowindex - 1].Cells[0].Style.Font = fontBold;

                    int cells =
                        dgvOverAllReport.Columns.Count;
                    for (int newcel = 0; newcel < cells; newcel++)
                    {
                        dgvOverAllReport.Rows[rowindex - 1]
                            .Cells[newcel].Style.BackColor = Color.FromArgb(255, 238, 185);
                    }

                    start = false;
                }
                else
                {
                    Font fontBold = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Pixel);
                    int rowindex = i + 1;
                    dgvOverAllReport.Rows[rowindex - 1].Cells[0].Style.ForeColor = Color.Black;
                    dgvOverAllReport.Rows[rowindex - 1].Cells[0].Style.Font = fontBold;

                    int cells =
                        dgvOverAllReport.Columns.Count;
                    for (int newcel = 0; newcel < cells; newcel++)
                    {
                        dgvOverAllReport.Rows[rowindex - 1]
                            .Cells[newcel].Style.BackColor = Color.FromArgb(194, 206, 220);
                    }

                    start = true;
                }
            }
            // Clears the default selection so no sorted row shows highlighted.
            for (int i = 0; i < dgvOverAllReport.Rows.Count; i++)
            {
                for (int j = 0; j < dgvOverAllReport.Columns.Count; j++)
                {
                    dgvOverAllReport[j, i].Selected = false;
                }
                dgvOverAllReport.Rows[i].Selected = false;
            }
            int rcount = dgvOverAllReport.Rows.Count;
            if (rcount == 1)
            {
                dgvOverAllReport.Rows[0].Selected = false;
            }
            else if (rcount > 1)
            {
                dgvOverAllReport.Rows[1].Selected = false;
            }
            dgvOverAllReport.Update();
            dgvOverAllReport.Refresh();
        }


        /// <summary>
        /// Keeps label3 to label7 lined up with the first five grid columns, each label taking its
        /// column's left edge and width.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            List<int> RealX = new List<int>(10);
            List<int> RealW = new List<int>(10);
            for (int i = 0; i <= Math.Max(9, dgvOverAllReport.Columns.Count); i++)
            {
                RealX.Add(40);
                RealW.Add(40);
            }

            // Worked example: with column widths 100 and 80, the loop sets RealX to 40, 140, 220
            // and RealW to 100, 80, with the rest left at 40. label3 goes to x 40 with width 100,
            // label4 to x 140 with width 80, and label5 to x 220 with width 40.
            int x = 40;
            for (int i = 0; i < dgvOverAllReport.Columns.Count; i++)
            {
                double width = Convert.ToDouble((dgvOverAllReport.Columns[i].Width));
                x = x + (Int32)width;

                // RealX[i + 1] is the left edge of the column after i, and RealW[i] is column i's
                // width. The lists hold at least 10 entries and one more than the column count.
                // Entries with no matching column keep 40.
                RealX[i + 1] = x;
                RealW[i] = (Int32)width;


            }

            // RealX[0] is never written in the loop, so label3 stays at x 40.
            label3.Location = new Point(RealX[0], label3.Location.Y);
            label4.Location = new Point(RealX[1], label4.Location.Y);
            label5.Location = new Point(RealX[2], label5.Location.Y);
            label6.Location = new Point(RealX[3], label6.Location.Y);
            label7.Location = new Point(RealX[4], label7.Location.Y);

            label3.Width = RealW[0];
            label4.Width = RealW[1];
            label5.Width = RealW[2];
            label6.Width = RealW[3];
            label7.Width = RealW[4];




        }
        /// <summary>
        /// Daily button. If it is not yet ticked, it ticks itself and unticks the weekly, monthly
        /// and yearly buttons. CalculateRestaurantTiming runs either way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button handler = (Button)sender;
            if (handler.Image == null)
            {
                handler.Image = MelroLor.ExternalResources.BritImage.tick5small;
                handler.ImageAlign = ContentAlignment.TopLeft;
                btnweekly.Image = null;
                btnmonthly.Image = null;
                btnYearly.Image = null;
            }
            CalculateRestaurantTiming();

        }
        /// <summary>
        /// Weekly button: same tick handling, then the range is set to the week around today.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Button handler = (Button)sender;
            if (handler.Image == null)
            {
                handler.Image = MelroLor.ExternalResources.BritImage.tick5small;
                handler.ImageAlign = ContentAlignment.TopLeft;
                btnDaily.Image = null;
                btnmonthly.Image = null;
                btnYearly.Image = null;
            }


            // The start comes from StartOfweek with DayOfWeek.Monday, and the end is six days
            // later.
            _sDate = StartOfweek(DateTime.Today, DayOfWeek.Monday);
            _eDate = _sDate.AddDays(6);
            // The pickers get plain dates. Assigning a different value raises their ValueChanged
            // handlers, which can re-run the ticked report during these two lines, before the
            // offset below is added.
            dtSDate.Value = _sDate;
            dtEDate.Value = _eDate;

            // Settings.StartTime is read by fixed positions: hours at 0, minutes at 3 and seconds
            // at 6. It must therefore use a two-digit HH:mm:ss layout; a shorter string makes
            // Substring throw.
            _sDate = _sDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
            _sDate = _sDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
            _sDate = _sDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));

            // The end date moves to the day after Sunday and gets the same start-of-day offset, so
            // the week runs from Monday plus offset to the next Monday plus offset. Example: with
            // "06:30:00", the range ends the next Monday 06:30:00.
            _eDate = _eDate.AddDays(1).AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
            _eDate = _eDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
            _eDate = _eDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));


            labelDate.Text = dtSDate.Value.DayOfWeek.ToString() + " " + dtSDate.Value.ToShortDateString() + " - " +
                       dtEDate.Value.DayOfWeek.ToString() + " " + dtEDate.Value.ToShortDateString();
            // Stores the picker dates and 7 for the weekly period.
            _varstartdate = dtSDate.Value;
            _varfinishdate = dtEDate.Value;
            _varincrease = 7;

        }

        /// <summary>
        /// Monthly button: same tick handling, then the range runs from the first to the last day
        /// of the current month.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            
            Button handler = (Button)sender;
            if (handler.Image == null)
            {
                handler.Image = MelroLor.ExternalResources.BritImage.tick5small;
                handler.ImageAlign = ContentAlignment.TopLeft;
                btnDaily.Image = null;
                btnweekly.Image = null;
                btnYearly.Image = null;
            }
            // Subtracting today's day number lands on the last day of the previous month, and
            // adding one gives the 1st. If today is the 15th, going back 15 days reaches the
            // previous month's last day, and one more day gives the 1st of this month.
            DateTime varStart = DateTime.Today;
            varStart = varStart.AddDays((-1) * DateTime.Today.Day);
            _sDate = varStart.AddDays(1);

            // The 1st of next month minus one day gives the last day of this month.
            // Example: in March, 1 April minus one day is 31 March.
            DateTime varFinish = _sDate.AddMonths(1);
            _eDate = varFinish.AddDays(-1);
            dtSDate.Value = _sDate;
            dtEDate.Value = _eDate;

            // Both ends get the same StartTime offset as the weekly range, with the end moved to
            // the day after the month's last day.
            _sDate = _sDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
            _sDate = _sDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
            _sDate = _sDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));

            _eDate = _eDate.AddDays(1).AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
            _eDate = _eDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
            _eDate = _eDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));


            labelDate.Text = dtSDate.Value.DayOfWeek.ToString() + " " + dtSDate.Value.ToShortDateString() + " - " +
                       dtEDate.Value.DayOfWeek.ToString() + " " + dtEDate.Value.ToShortDateString();
            _varstartdate = dtSDate.Value;
            _varfinishdate = dtEDate.Value;
            // 30 is stored for the monthly period whatever the month's length.
            _varincrease = 30;

        }

    }
}
