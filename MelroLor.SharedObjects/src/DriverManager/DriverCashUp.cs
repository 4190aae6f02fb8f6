/*
 * Runs a modal cash-up of a driver's orders. The caller sets the totals, driver name, title, order
 * id list and report data set through properties before showing the form. Load fills the labels,
 * reads the listed orders from PostgreSQL into the grid and starts AmountDue at the order total.
 * Edits to the amount box reach the AmountReceived field through TextChanged, which recomputes the
 * change, while expenses and float lower AmountDue. Pay checks the amount, marks the orders paid
 * and cashed up, may open the till and shows a final screen; Pay & Print then prints the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.IO;
using System.Runtime.InteropServices;
using Npgsql;
using EasyPosButtonLib;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls.GlowingButton;
using MelroLor.SharedObjects.Controls.ExButton;

namespace MelroLor.SharedObjects.DriverManager
{
    /// <summary>
    /// Represents Driver Cashup form
    /// </summary>
    public class DriverCashUp : Form
    {

        /// <summary>
        /// Counts and totals for the driver's orders. The caller sets them through the properties
        /// below before the form is shown; the form only displays them and passes them to the
        /// report.
        /// </summary>
        int _totalordertocashup = 0;
        /// <summary>
        /// Of these totals, only TotalAmount feeds the amount due. The order counts, the cash and
        /// card figures and the overall total are shown in Load and passed to the report. The
        /// cheque count and amount are shown on the form but are not set as report variables in
        /// PrintCashup.
        /// </summary>
        int _totalorders = 0;
        int _totalcashorders = 0;
        int _totalcardorders = 0;
        int _totalchequeorders = 0;
        double _totalamount = 0;
        double _totalcashamount = 0;
        double _totalcardamount = 0;
        double _totalchequeamount = 0;
        /// <summary>
        /// Amount the driver must hand in. Load sets it to TotalAmount, and UpdateAmountDue later
        /// lowers it by expenses and float.
        /// </summary>
        double _totaldueamount = 0;
        /// <summary>
        /// Running total of expenses added through btnExpenses. It starts at zero and is only ever
        /// increased by the code here. UpdateAmountDue subtracts it from TotalAmount.
        /// </summary>
        double _totalamountspent = 0;
        /// <summary>
        /// Change shown to the user and passed to FinalScreen. It is rounded to two decimals in
        /// UpdateAmountReceived and is negative when the amount received is short.
        /// </summary>
        double ChangeDue = 0;

        /// <summary>
        /// Order id list in the form "(1,2,3)". Every query here rebuilds it through
        /// GetSafeOrderIdList rather than using the raw text.
        /// </summary>
        string _cashuporderlist = "";
        /// <summary>
        /// Driver name and title are read once, in Load. Changing them after the form has loaded
        /// does not update the labels.
        /// </summary>
        string _drivername = "";
        string _title = "";
        /// <summary>
        /// Kept as text because it comes straight from txtFloat. Text that does not parse is
        /// ignored by UpdateAmountDue rather than treated as zero.
        /// </summary>
        string _totalfloatamount = "0.00";


        /// <summary>
        /// Summary Driver Cashup Constructor
        /// </summary>
        public DriverCashUp()
        {
            // The designer sets the amount box to 0.00 before it attaches TextChanged, so
            // AmountReceived stays empty until Load assigns the text.
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Used only by PrintCashup, which reads Tables[0]. A null data set, or one with no tables,
        /// throws there, and the error is logged rather than shown.
        /// </summary>
        public DataSet CashupOrders { get; set; }
        public int TotalOrders
        {
            get { return _totalorders; }
            set { _totalorders = value; }   
        }

        public int TotalCashOrders
        {
            get { return _totalcashorders; }
            set { _totalcashorders = value; }
        }

        public int TotalCardOrders
        {
            get { return _totalcardorders; }
            set { _totalcardorders = value; }
        }

        public int TotalChequeOrders
        {
            get { return _totalchequeorders; }
            set { _totalchequeorders = value; }
        }
        
        public double TotalAmount
        {
            get { return _totalamount; }
            set { _totalamount = value; }
        }
        public double TotalCashAmount
        {
            get { return _totalcashamount; }
            set { _totalcashamount = value; }
        }

        public double TotalCardAmount
        {
            get { return _totalcardamount; }
            set { _totalcardamount = value; }
        }
        public double TotalChequeAmount
        {
            get { return _totalchequeamount; }
            set { _totalchequeamount = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string DriverName
        {
            get { return _drivername; }
            set { _drivername = value; }
        }
        public string CashupOrderList
        {
            get {return _cashuporderlist;}
            set { _cashuporderlist = value; }
  
        }
        /// <summary>
        /// CashUp runs its UPDATE this many times, and every run sets the same flags on the same
        /// ids, so repeats leave the same result as the first. A count of zero or less runs no
        /// update, yet CashUp still goes on to the till and the final screen and returns true.
        /// </summary>
        public int TotalOrdertoCashUp
        {
            get { return _totalordertocashup; }
            set { _totalordertocashup = value; }
        }
        /// <summary>
        /// A value set by the caller is overwritten in Load by TotalAmount. After that, only
        /// UpdateAmountDue changes it.
        /// </summary>
        public double AmountDue
        {
            get { return _totaldueamount; }
            set { _totaldueamount = value; }
        }
        public double AmountSpent
        {
            get { return _totalamountspent; }
            set { _totalamountspent = value; }
        }
        /// <summary>
        /// The float is subtracted only when UpdateAmountDue runs, that is, after txtFloat changes
        /// or an expense is added. A value set before Load is therefore not deducted when the form
        /// opens.
        /// </summary>
        public string FloatAmount
        {
            get { return _totalfloatamount; }
            set { _totalfloatamount = value; }

        }
        #endregion


        #region Events
        /// <summary>
        /// Fills the summary labels and loads the order grid. Any exception is logged and the form
        /// still opens with whatever was set before the failure.
        /// </summary>
        private void DriverCashUp_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer caption with the caller's Title, so an unset Title leaves
                // the group box with an empty caption.
                gbMain.Text = Title;
                lblDriverName.Text = DriverName;

                // Each summary reads as count then amount. For example, 3 cash orders totalling
                // 42.5 show as "3 Orders,  42.50".
                lblCashPaymentSummary.Text = this.TotalCashOrders.ToString() + " Orders,  " + this.TotalCashAmount.ToString("0.00");
                lblCardPaymentSummary.Text = this.TotalCardOrders.ToString() + " Orders,  " + this.TotalCardAmount.ToString("0.00");
                lblChequePaymentSummary.Text = this.TotalChequeOrders.ToString() + " Orders,  " + this.TotalChequeAmount.ToString("0.00");
                lblTotalAmountSummary.Text = this.TotalOrders.ToString() + " Orders,  " + this.TotalAmount.ToString("0.00");

                // Starts from the full order total. Expenses and float are subtracted only when
                // they are changed later.
                this.AmountDue = TotalAmount;
                lblAmountDue.Text = AmountDue.ToString("0.00");

                // Prefills the received amount with the total. This raises TextChanged, which
                // recomputes the change, so it shows 0.00 at first.
                txtAmountReceived.Text = this.TotalAmount.ToString("0.00");
                lblChange.Text = " 0.00";
                // Must run after the labels are set. LoadCashupOrderList needs CashupOrderList to
                // have been assigned by the caller.
                InitializeKeyPad();

                LoadCashupOrderList();
            }
            catch (Exception Ex)
            {
                // After a failure the form still opens, and any labels or grid rows not yet set
                // keep their designer defaults.
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "DriverCashUp_Load");
            }
        }

        private void btnClose_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            // Cancel tells the caller that no orders were updated, whatever was typed into the
            // form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Closes with OK only when CashUp succeeds. On a short amount or an error the form stays
        /// open so the user can correct it.
        /// </summary>
        private void btnPay_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            
            if(CashUp())
            {
                // OK is returned only here and in Pay & Print, each time after CashUp has written
                // the order flags.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnPrint_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            // Prints the report from the current totals without updating any orders, and the form
            // stays open.
            PrintCashup();
        }
        /// <summary>
        /// Prints only after the orders are updated. A failed cash-up prints nothing and leaves the
        /// form open.
        /// </summary>
        private void btnPayPrint_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            if (CashUp())
            {
                // CashUp has already shown the final screen modally, so printing starts only after
                // that screen is dismissed.
                PrintCashup();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// ClearAmount clears the received amount before the quick amount is applied; expenses stay deducted.
        /// </summary>
        private void btn5pound_ClickButtonArea_1(Object Sender, MouseEventArgs e)
        {
            ClearAmount();
            AmountReceived = "5.00";
            // Setting the text raises TextChanged, which copies it back into AmountReceived and
            // recomputes the change. The explicit call below repeats that.
            txtAmountReceived.Text = Convert.ToDouble(AmountReceived).ToString("0.00");

            UpdateAmountReceived();
        }

        private void btn10pound_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            // Works the same way as the 5 button. Each quick amount replaces the received amount
            // rather than adding to it, so pressing 10 and then 20 leaves 20.00.
            ClearAmount();
            AmountReceived = "10.00";
            txtAmountReceived.Text = Convert.ToDouble(AmountReceived).ToString("0.00");
            
            UpdateAmountReceived();
        }

        private void btn15pound_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            ClearAmount();
            AmountReceived = "15.00";
            txtAmountReceived.Text = Convert.ToDouble(AmountReceived).ToString("0.00");
            
            UpdateAmountReceived();
        }

        private void btn20pound_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            ClearAmount();
            AmountReceived = "20.00";
            txtAmountReceived.Text = Convert.ToDouble(AmountReceived).ToString("0.00");
            
            UpdateAmountReceived();
        }

        private void btn30pound_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            ClearAmount();
            AmountReceived = "30.00";

            txtAmountReceived.Text = Convert.ToDouble(AmountReceived).ToString("0.00");
            
            
            UpdateAmountReceived();
        }

        private void btn50pound_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            ClearAmount();
            AmountReceived = "50.00";
            txtAmountReceived.Text = Convert.ToDouble(AmountReceived).ToString("0.00");
            
            UpdateAmountReceived();
        }

        /// <summary>
        /// Uses the current AmountDue, so any expenses and float already subtracted are included.
        /// </summary>
        private void btnExact_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            // No ClearAmount is needed here, because setting the text replaces the old value. For
            // example, a due of 27.50 sets the received amount to 27.50, and the change becomes
            // 0.00.
            AmountReceived = AmountDue.ToString("0.00");
            txtAmountReceived.Text = Convert.ToDouble(AmountReceived).ToString("0.00");
            
            UpdateAmountReceived();
        }
        #endregion Events

        #region Methods

        /// <summary>
        /// Returns true only when the database connection opens and the update runs without
        /// throwing. Any exception is logged and false is returned.
        /// </summary>
        private bool CashUp()
        {
            //first check amount entered is greater than amount due
            //if yes then update all arisings as received
            //else show error message
            try
            {
                // An empty box counts as zero received, so it fails the check below unless the
                // amount due is zero or less.
                if (String.IsNullOrEmpty(AmountReceived))
                {
                    AmountReceived = "0";
                }
                // AmountDue is rounded to two decimals before the comparison so that stray
                // fractions from double arithmetic cannot block an exact payment. For example, a
                // due of 17.349999 becomes 17.35, and 17.35 received then passes.
                if (Convert.ToDouble(AmountReceived) < Convert.ToDouble(Convert.ToDouble(AmountDue).ToString("0.00")))
                {
                    // Returns before any database work, so nothing is written and the form stays
                    // open for another amount. When expenses exceed the total, the due is negative
                    // and any amount passes this check; for example, a total of 10.00 with 12.00
                    // spent gives -2.00.
                    MessageManager.ShowMessageBox("Please enter valid amount to cashup !");
                    return false;
                }

                // If the connection cannot be opened, no message is shown and the method falls
                // through to return false.
                if (DatabaseManager.ConnectToDataBase())
                {
                    for (int i = 0; i < TotalOrdertoCashUp; i++)
                    {
                        // The id list is rebuilt from numeric ids only, so nothing else from
                        // CashupOrderList reaches the SQL text.
                        NpgsqlCommand myCommand = new NpgsqlCommand("UPDATE ORDER_HEADER SET PAID=1,ISCASHEDUP=1 WHERE ORDER_ID in " + GetSafeOrderIdList(), DatabaseManager.fbcon);
                        // An exception here jumps to the catch, so the till is not opened, no
                        // final screen is shown and false is returned.
                        myCommand.ExecuteNonQuery();
                    }

                    // The comparison ignores case, so "none" in any casing skips opening the till.
                    if (Settings.Cash_Drawer.ToUpper() != "NONE")
                    {
                        // The till opens only after the orders have been updated, so a failed
                        // update never opens the drawer.
                        OpenTill();
                    }
                    
                    // Modal, so the final screen is dismissed before the caller sees the result
                    // and the form closes.
                    ShowFinalOrderScreen();

                    // OpenTill and ShowFinalOrderScreen log their own errors, so a failure in
                    // either still returns true here.
                    return true;
                }
            }
            catch (Exception Ex)
            {
                // The error goes only to the log, and the user sees no message. The form stays
                // open because false is returned.
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "CashUp in Order List");

            }
            return false;
        }

        /// <summary>
        /// Rebuilds the order id list from numeric ids only
        /// </summary>
        private string GetSafeOrderIdList()
        {
            List<string> ids = new List<string>();
            // For example, "(12, '15', x)" splits into "12", " '15'" and " x", which gives ids 12
            // and 15 and the result "(12,15)". Text with no numeric ids, or a null or empty list,
            // gives "()".
            foreach (string part in (CashupOrderList ?? "").Trim().TrimStart('(').TrimEnd(')').Split(','))
            {
                long id;
                // The inner quotes are trimmed as well, so both quoted and unquoted ids are
                // accepted.
                if (long.TryParse(part.Trim().Trim('\'').Trim(), out id))
                {
                    // long.ToString writes the id back in plain digits, so the output holds only
                    // digits and commas.
                    ids.Add(id.ToString());
                }
            }
            // string.Join over the parsed ids keeps the order and any duplicates from the input.
            return "(" + string.Join(",", ids) + ")";
        }

        /// <summary>
        /// Shows order number, address, total and payment method for the listed orders. Both joins
        /// are LEFT, so an order with no customer or address still appears, with an empty address.
        /// </summary>
        private void LoadCashupOrderList()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // A fresh data set is built on each call, so no rows remain from an earlier
                    // load.
                    DataSet ordersdts = new DataSet();
                    NpgsqlCommand myCommand = new NpgsqlCommand("Select oh.Order_No,custadd.FULL_ADDRESS,oh.Total,oh.PAYMENT_METHOD " +
                        "FROM ((ORDER_HEADER oh LEFT JOIN CUSTOMERS cust ON oh.CUSTOMER_ID=cust.CUSTOMER_ID ) " +
    "LEFT JOIN CUSTOMER_ADDRESSES custadd on oh.ADDRESS_ID=custadd.ADDRESS_ID)  WHERE oh.ORDER_ID in " + GetSafeOrderIdList(), DatabaseManager.fbcon);
                    NpgsqlDataAdapter myAdapter = new NpgsqlDataAdapter(myCommand);
                    // Fill creates the result table even when no order matches, so Tables[0]
                    // exists and the loop below adds no rows.
                    myAdapter.Fill(ordersdts);

                    // The grid is cleared first so that a reload does not duplicate rows.
                    dgvcashuplist.Rows.Clear();

                    // Rows are added in the order the query returns them, because the SELECT has
                    // no ORDER BY.
                    for (int i = 0; i < ordersdts.Tables[0].Rows.Count; i++)
                    {

                        DataGridViewRow dgvRow = new DataGridViewRow();
                        DataGridViewCell dgvCell = new DataGridViewTextBoxCell();




                        // The four cells are added in the same order as the designer columns:
                        // order number, address, total, payment method.
                        dgvCell.Value = ordersdts.Tables[0].Rows[i]["ORDER_No"];
                        dgvRow.Cells.Add(dgvCell);
                        dgvCell = new DataGridViewTextBoxCell();
                        dgvCell.Value = ordersdts.Tables[0].Rows[i]["FULL_ADDRESS"];
                        dgvRow.Cells.Add(dgvCell);
                        dgvCell = new DataGridViewTextBoxCell();
                        dgvCell.Value = ordersdts.Tables[0].Rows[i]["TOTAL"];
                        dgvRow.Cells.Add(dgvCell);

                        dgvCell = new DataGridViewTextBoxCell();
                        dgvCell.Value = ordersdts.Tables[0].Rows[i]["PAYMENT_METHOD"];
                        dgvRow.Cells.Add(dgvCell);





                        // Each row is set to 30 pixels, which matches the column header height set
                        // in the designer.
                        dgvRow.Height = 30;

                        dgvcashuplist.Rows.Add(dgvRow);

                    }
                }


            }
            catch (Exception Ex)
            {
                // A failure after the clear leaves the grid empty or only partly filled, and the
                // user sees no message.
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "LoadCashupOrderList in driver cashup");
            }
        }

        /// <summary>
        /// Till_Type 1 opens the drawer through the receipt printer and 2 uses a USB trigger. Any
        /// other value does nothing. Errors are logged and do not stop the cash-up.
        /// </summary>
        private void OpenTill()
        {
            try
            {
                if (Settings.Till_Type == 1) //Printer Trigger
                {
                    RawPrinterHelper.OpenCashDrawer();
                }
                else if (Settings.Till_Type == 2) // USB Till Trigger
                {
                    // On this path a log line is written before the trigger, so the log records
                    // each attempt to open the drawer this way.
                    ErrorManager.WriteToErrorLog("Opening cash drawer using USB Trigger", string.Empty, "USB Trigger");
                    RawPrinterHelper.TriggerUsb();
                }

            }
            catch (Exception Ex)
            {
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "OpenTill");
            }
        }

        private void UpdateCustomerDisplay()
        {
            try
            {
            }
            catch (Exception Ex)
            {
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "UpdateCustomerDisplay in Manual Cashup Screen");
            }
        }

        /// <summary>
        /// Prints the cash-up receipt from a Stimulsoft report. Errors are logged only, so a print
        /// failure never undoes a completed cash-up.
        /// </summary>
        private void PrintCashup()
        {
            try
            {
                // The template path is read only when the compiled report is not yet cached.
                string reportpath = Settings.Cashup_Report_Path;
                // The compiled report is cached as a DLL. Once the file exists, the template at
                // reportpath is no longer read, so changes to the template take effect only after
                // the DLL is deleted.
                string dllfilestogenerate = Settings.GetReportFilePath("CashupReport.dll", true,false);

                StiReport myreport;
                if (!File.Exists(dllfilestogenerate))
                {
                    myreport = new StiReport();
                    myreport.Load(reportpath);

                    // Before compiling, the template's PostgreSQL connection is replaced with the
                    // application's own connection string.
                    foreach (Stimulsoft.Report.Dictionary.StiDatabase db in myreport.Dictionary.Databases.Items)
                    {
                        if (db.Name == "PostgreSQL")
                            myreport.Dictionary.Databases.Remove(db);
                    }
                    myreport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));
                    // Compile writes the assembly to the cache path, so the next print takes the
                    // else branch.
                    myreport.Compile(dllfilestogenerate);
                }
                else
                {
                    // Loads the already compiled report from the cached assembly rather than from
                    // the template.
                    myreport = StiReport.GetReportFromAssembly(dllfilestogenerate, true);
                }

                // The report binds to a table named "CashupOrders", so the first table is renamed
                // before RegData registers the data set.
                CashupOrders.Tables[0].TableName = "CashupOrders";

                // The data set is registered under the name "DataSet", and the report's data
                // sources resolve against that name.
                myreport.RegData("DataSet", CashupOrders);

                // The report's own database connections are cleared so that it reads only the
                // registered data set. Synchronize then rebuilds the dictionary from that data.
                myreport.Dictionary.Databases.Clear();
                myreport.Dictionary.Synchronize();

                // Variable names must match the report's exactly, including the mixed casing.
                myreport["TotalCashOrders"] = this.TotalCashOrders;
                myreport["TotalCashAmount"] = this.TotalCashAmount;
                myreport["TOTALCARDORDERS"] = this.TotalCardOrders;
                myreport["TotalCardAmount"] = this.TotalCardAmount;
                myreport["TOTALORDERS"] = this.TotalOrders;
                myreport["TOTALORDERAMOUNT"] = this.TotalAmount;

                
                // A new PrinterSettings object starts out pointing at the system default printer.
                System.Drawing.Printing.PrinterSettings mysettings = new System.Drawing.Printing.PrinterSettings();
                // With no default receipt printer set, the PrinterSettings default printer is
                // used.
                if (Settings.Default_Receipt_Printer != "")
                {
                    mysettings.PrinterName = Settings.Default_Receipt_Printer;
                    myreport.Render(false);
                }
                // The first argument, false, prints without showing a print dialog.
                myreport.Print(false, mysettings);
            }
            catch (Exception Ex)
            {
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "PrintCashup in Driver Cashup");
            }
        }

        private void ShowFinalOrderScreen()
        {
            try
            {

                FinalScreen myscreen = new FinalScreen();

                // The final screen shows AmountDue, the amount after expenses and float, not
                // TotalAmount.
                myscreen.OrderAmount = AmountDue;
                // CashUp has already converted this same string in its amount check, so it parses
                // here.
                myscreen.AmountReceived = Convert.ToDouble(AmountReceived);
                // ChangeDue holds the value from the last UpdateAmountReceived, which ran when the
                // amount box last changed.
                myscreen.OrderChange = ChangeDue;
                myscreen.ShowDialog();
                
            }
            catch (Exception Ex)
            {
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "ShowFinalOrderScreen in Manual Cashup");
            }
        }

       
        /// <summary>
        /// AmountDue = TotalAmount - AmountSpent - float. For example, 42.50 - 5.00 - 10.00 gives
        /// 27.50. Float text that does not parse is left out, so 42.50 - 5.00 gives 37.50.
        /// </summary>
        private void UpdateAmountDue()
        {
            try
            {
                double Flderr;
                if(double.TryParse(FloatAmount, out Flderr))
                {
                    AmountDue =TotalAmount - AmountSpent - Convert.ToDouble(FloatAmount);
                }
                else
                {
                    AmountDue =TotalAmount - AmountSpent;
                }
                
                // The change is not recomputed here. btnExpenses calls UpdateAmountReceived
                // afterwards, but txtFloat_TextChanged does not.
                lblAmountDue.Text = AmountDue.ToString("0.00");
            }
            catch (Exception Ex)
            {
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "UpdateAmountDue in Driver Cashup");
            }
        }

        private void UpdateAmountReceived()
        {
            try
            {
                double recerr;
                // An empty box or a lone "." fails this parse and takes the else branch.
                if (double.TryParse(AmountReceived, out recerr))
                {
                    // Change = received - due, rounded to two decimals through a string round
                    // trip. For example, 20.00 - 17.35 gives 2.65, and 15.00 - 17.35 gives -2.35.
                    ChangeDue = Convert.ToDouble((Convert.ToDouble(AmountReceived) - AmountDue).ToString("0.00"));
                    lblChange.Text = ChangeDue.ToString("0.00");

                    UpdateCustomerDisplay();

                }
                else
                {
                    // The change shows 0.00 for text that does not parse, so a short payment is
                    // not shown as negative in that case.
                    lblChange.Text = "0.00";
                    ChangeDue = 0;
                }
            }
            catch (Exception Ex)
            {
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "UpdateAmountReceived in manual cashup");
            }
        }

        /// <summary>
        /// Replaces the designer's renderers on the keypad buttons when the form loads.
        /// </summary>
        private void InitializeKeyPad()
        {
            btn0.Renderer = new DiamondBlack();
            btnDot.Renderer = new DiamondBlack();
            btn1.Renderer = new DiamondBlack();
            btn2.Renderer = new DiamondBlack();
            btn3.Renderer = new DiamondBlack();
            btn4.Renderer = new DiamondBlack();
            btn5.Renderer = new DiamondBlack();
            btn6.Renderer = new DiamondBlack();
            btn7.Renderer = new DiamondBlack();
            btn8.Renderer = new DiamondBlack();
            btn9.Renderer = new DiamondBlack();
            btnClear.Renderer = new DiamondBlack();
        }

        #region Keypad Events

        /// <summary>
        /// Each digit handler passes its digit as text to ExecuteKeyPressed. They use MouseDown, so
        /// a key registers as soon as the button is pressed.
        /// </summary>
        private void btn1_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("1");
        }

        private void btn2_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("2");
        }

        private void btn3_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("3");
        }

        private void btn4_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("4");
        }

        private void btn5_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("5");
        }

        private void btn6_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("6");
        }

        private void btn7_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("7");
        }

        private void btn8_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("8");
        }

        private void btn9_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("9");
        }

        private void btn0_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteKeyPressed("0");
        }

        private void btnDot_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocks a second decimal point. This relies on AmountReceived being kept in step with the
        /// text box by TextChanged.
        /// </summary>
        private void btnDot_MouseDown(object sender, MouseEventArgs e)
        {
            // An empty AmountReceived holds no dot, so a leading "." is allowed. For example, "12"
            // allows a dot, but "12.5" blocks a second one.
            if (!AmountReceived.Contains("."))
            {
                // "DOT" is the key token for the decimal point, not the "." character.
                this.ExecuteKeyPressed("DOT");
            }
        }


        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clear uses Click rather than MouseDown, unlike the digit keys.
            ClearAmount();
        }

        /// <summary>
        /// The received amount is kept as text so that partial keypad input such as "12." can be
        /// held. CashUp and the change calculation parse it when they need a number.
        /// </summary>
        private string AmountReceived = "";
        /// <summary>
        /// Every edit, whether typed, from the keypad, or set in code, goes through here, so
        /// AmountReceived always mirrors the text box.
        /// </summary>
        private void txtAmountReceived_TextChanged(object sender, EventArgs e)
        {
            // The field is copied before the recompute, because UpdateAmountReceived reads the
            // field and not the text box.
            AmountReceived = txtAmountReceived.Text;
            UpdateAmountReceived();
        }

        private void txtFloat_TextChanged(object sender, EventArgs e)
        {
            // txtFloat is created hidden with the text 0.00, so this handler runs only when its
            // text is changed from code or the box is made visible.
            FloatAmount = txtFloat.Text;
            UpdateAmountDue();
        }

        /// <summary>
        /// Clears the received amount only; AmountSpent is kept, as each expense is already saved
        /// by AddExpenses. Errors are swallowed.
        /// </summary>
        private void ClearAmount()
        {
            try
            {

                // The field is cleared before the text. Setting the text then raises TextChanged,
                // which copies the empty text back and sets the change to 0.00.
                AmountReceived = "";
                txtAmountReceived.Text = "";

                UpdateAmountReceived();
            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// This function handles all key presses send from on screen keyboard
        /// </summary>
        /// <param name="KeyValue"></param>
        public void ExecuteKeyPressed(string KeyValue)
        {
            MelroLor.SharedObjects.Controls.KeyPad.ExecuteKeyPressed(KeyValue);
            // Returns focus to the amount box so the next synthesized key lands there.
            txtAmountReceived.Focus();
        }

       
        #endregion Keypad Events

        

        #endregion Methods

        /// <summary>
        /// Expenses add up over repeated use. After each one, the amount due is recomputed and the
        /// received amount is reset to the exact new due, so the change returns to 0.00. A
        /// cancelled dialog changes nothing.
        /// </summary>
        private void btnExpenses_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            try
            {
                AddExpenses expensescreen = new AddExpenses();
                if (expensescreen.ShowDialog() == DialogResult.OK)
                {
                    // Expenses add up. For example, 5.00 and then 3.50 gives an AmountSpent of
                    // 8.50, and with a total of 42.50 the due becomes 34.00.
                    AmountSpent = AmountSpent + expensescreen.ExpenseAmount;
                    // The read-only box shows the running expense total, not the latest expense on
                    // its own.
                    txtAmountSpent.Text = AmountSpent.ToString("0.00");
                    UpdateAmountDue();
                    // AmountDue is formatted to two decimals before it is used as the received
                    // amount.
                    AmountReceived = AmountDue.ToString("0.00");
                    txtAmountReceived.Text = AmountReceived;
                    UpdateAmountReceived();

                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                expensescreen.Dispose();
            }
            catch (Exception Ex)
            {
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "btnExpenses_ClickButtonArea in Driver Cashup");
            }
        }

        #region Designer

        /// <summary>
        /// Holds the components that the designer registers, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDriverName;
        private System.Windows.Forms.Label lblCardPaymentSummary;
        private System.Windows.Forms.Label lblTotalAmountSummary;
        private System.Windows.Forms.Label lblChequePaymentSummary;
        private System.Windows.Forms.Label lblCashPaymentSummary;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Label lblCardOrders;
        private System.Windows.Forms.Label lblChequePayment;
        private System.Windows.Forms.Label lblCashPayment;
        internal EasyPosButtonLib.EasyPosButton btnPrint;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        internal EasyPosButtonLib.EasyPosButton btnPay;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAmountReceived;
        internal EasyPosButtonLib.EasyPosButton btnPayPrint;
        private System.Windows.Forms.Panel panel3;
        internal GlowButton btn1;
        internal GlowButton btnClear;
        internal GlowButton btn0;
        internal GlowButton btn7;
        internal GlowButton btn8;
        internal GlowButton btn9;
        internal GlowButton btn4;
        internal GlowButton btn2;
        internal GlowButton btn5;
        internal GlowButton btn6;
        internal GlowButton btn3;
        internal GlowButton btnDot;
        internal EasyPosButtonLib.EasyPosButton btnExact;
        internal EasyPosButtonLib.EasyPosButton btn10pound;
        internal EasyPosButtonLib.EasyPosButton btn50pound;
        internal EasyPosButtonLib.EasyPosButton btn15pound;
        internal EasyPosButtonLib.EasyPosButton btn20pound;
        internal EasyPosButtonLib.EasyPosButton btn30pound;
        internal EasyPosButtonLib.EasyPosButton btn5pound;
        private System.Windows.Forms.Label lblAmountDue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAmountSpent;
        private System.Windows.Forms.Label label5;
        internal EasyPosButtonLib.EasyPosButton btnExpenses;
        private System.Windows.Forms.TextBox txtFloat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvcashuplist;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDERNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn PAYMENTMETHOD;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panel1 holds the quick-amount buttons, the keypad in panel3, the
        /// action buttons and gbMain. gbMain contains the order grid, the summary labels in panel4
        /// and the payment fields in panel5. It also wires each button and text box handler and
        /// hooks Load. AcceptButton is set to btnPay and CancelButton to btnClose.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DesignerRectTracker designerRectTracker1 = new DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverCashUp));
            cBlendItems cBlendItems1 = new cBlendItems();
            DesignerRectTracker designerRectTracker2 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker3 = new DesignerRectTracker();
            cBlendItems cBlendItems2 = new cBlendItems();
            DesignerRectTracker designerRectTracker4 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker5 = new DesignerRectTracker();
            cBlendItems cBlendItems3 = new cBlendItems();
            DesignerRectTracker designerRectTracker6 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker7 = new DesignerRectTracker();
            cBlendItems cBlendItems4 = new cBlendItems();
            DesignerRectTracker designerRectTracker8 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker9 = new DesignerRectTracker();
            cBlendItems cBlendItems5 = new cBlendItems();
            DesignerRectTracker designerRectTracker10 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker11 = new DesignerRectTracker();
            cBlendItems cBlendItems6 = new cBlendItems();
            DesignerRectTracker designerRectTracker12 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker13 = new DesignerRectTracker();
            cBlendItems cBlendItems7 = new cBlendItems();
            DesignerRectTracker designerRectTracker14 = new DesignerRectTracker();
            CalmCyan calmCyan1 = new CalmCyan();
            CalmCyan calmCyan2 = new CalmCyan();
            CalmCyan calmCyan3 = new CalmCyan();
            CalmCyan calmCyan4 = new CalmCyan();
            CalmCyan calmCyan5 = new CalmCyan();
            CalmCyan calmCyan6 = new CalmCyan();
            CalmCyan calmCyan7 = new CalmCyan();
            CalmCyan calmCyan8 = new CalmCyan();
            CalmCyan calmCyan9 = new CalmCyan();
            CalmCyan calmCyan10 = new CalmCyan();
            CalmCyan calmCyan11 = new CalmCyan();
            CalmCyan calmCyan12 = new CalmCyan();
            DesignerRectTracker designerRectTracker15 = new DesignerRectTracker();
            cBlendItems cBlendItems8 = new cBlendItems();
            DesignerRectTracker designerRectTracker16 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker17 = new DesignerRectTracker();
            cBlendItems cBlendItems9 = new cBlendItems();
            DesignerRectTracker designerRectTracker18 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker19 = new DesignerRectTracker();
            cBlendItems cBlendItems10 = new cBlendItems();
            DesignerRectTracker designerRectTracker20 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker21 = new DesignerRectTracker();
            cBlendItems cBlendItems11 = new cBlendItems();
            DesignerRectTracker designerRectTracker22 = new DesignerRectTracker();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DesignerRectTracker designerRectTracker23 = new DesignerRectTracker();
            cBlendItems cBlendItems12 = new cBlendItems();
            DesignerRectTracker designerRectTracker24 = new DesignerRectTracker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn5pound = new EasyPosButtonLib.EasyPosButton();
            this.btn30pound = new EasyPosButtonLib.EasyPosButton();
            this.btnExact = new EasyPosButtonLib.EasyPosButton();
            this.btn10pound = new EasyPosButtonLib.EasyPosButton();
            this.btn50pound = new EasyPosButtonLib.EasyPosButton();
            this.btn15pound = new EasyPosButtonLib.EasyPosButton();
            this.btn20pound = new EasyPosButtonLib.EasyPosButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDot = new GlowButton();
            this.btn1 = new GlowButton();
            this.btnClear = new GlowButton();
            this.btn0 = new GlowButton();
            this.btn7 = new GlowButton();
            this.btn8 = new GlowButton();
            this.btn9 = new GlowButton();
            this.btn4 = new GlowButton();
            this.btn2 = new GlowButton();
            this.btn5 = new GlowButton();
            this.btn6 = new GlowButton();
            this.btn3 = new GlowButton();
            this.btnPayPrint = new EasyPosButtonLib.EasyPosButton();
            this.btnPay = new EasyPosButtonLib.EasyPosButton();
            this.btnPrint = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvcashuplist = new System.Windows.Forms.DataGridView();
            this.ORDERNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PAYMENTMETHOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtFloat = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnExpenses = new EasyPosButtonLib.EasyPosButton();
            this.txtAmountSpent = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAmountDue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAmountReceived = new System.Windows.Forms.TextBox();
            this.lblChange = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.lblCardPaymentSummary = new System.Windows.Forms.Label();
            this.lblTotalAmountSummary = new System.Windows.Forms.Label();
            this.lblChequePaymentSummary = new System.Windows.Forms.Label();
            this.lblCashPaymentSummary = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.lblCardOrders = new System.Windows.Forms.Label();
            this.lblChequePayment = new System.Windows.Forms.Label();
            this.lblCashPayment = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcashuplist)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panel1.Controls.Add(this.btn5pound);
            this.panel1.Controls.Add(this.btn30pound);
            this.panel1.Controls.Add(this.btnExact);
            this.panel1.Controls.Add(this.btn10pound);
            this.panel1.Controls.Add(this.btn50pound);
            this.panel1.Controls.Add(this.btn15pound);
            this.panel1.Controls.Add(this.btn20pound);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.btnPayPrint);
            this.panel1.Controls.Add(this.btnPay);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.gbMain);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(951, 744);
            this.panel1.TabIndex = 0;
            // 
            // btn5pound
            // 
            this.btn5pound.BackColor = System.Drawing.Color.Transparent;
            this.btn5pound.BorderColor = System.Drawing.Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btn5pound.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn5pound.ColorFillBlend = cBlendItems1;
            this.btn5pound.Corners.All = 5;
            this.btn5pound.Corners.LowerLeft = 5;
            this.btn5pound.Corners.LowerRight = 5;
            this.btn5pound.Corners.UpperLeft = 5;
            this.btn5pound.Corners.UpperRight = 5;
            this.btn5pound.FocalPoints.CenterPtX = 1F;
            this.btn5pound.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btn5pound.FocusPtTracker = designerRectTracker2;
            this.btn5pound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5pound.ForeColor = System.Drawing.Color.Yellow;
            this.btn5pound.ImageIndex = 0;
            this.btn5pound.Location = new System.Drawing.Point(364, 490);
            this.btn5pound.Margin = new System.Windows.Forms.Padding(0);
            this.btn5pound.Name = "btn5pound";
            this.btn5pound.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn5pound.Size = new System.Drawing.Size(110, 50);
            this.btn5pound.TabIndex = 2;
            this.btn5pound.Text = " 5";
            this.btn5pound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn5pound.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn5pound.TextShadow = System.Drawing.Color.Black;
            this.btn5pound.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn5pound.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn5pound_ClickButtonArea_1);
            // 
            // btn30pound
            // 
            this.btn30pound.BackColor = System.Drawing.Color.Transparent;
            this.btn30pound.BorderColor = System.Drawing.Color.Black;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btn30pound.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn30pound.ColorFillBlend = cBlendItems2;
            this.btn30pound.Corners.All = 5;
            this.btn30pound.Corners.LowerLeft = 5;
            this.btn30pound.Corners.LowerRight = 5;
            this.btn30pound.Corners.UpperLeft = 5;
            this.btn30pound.Corners.UpperRight = 5;
            this.btn30pound.FocalPoints.CenterPtX = 1F;
            this.btn30pound.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btn30pound.FocusPtTracker = designerRectTracker4;
            this.btn30pound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn30pound.ForeColor = System.Drawing.Color.Yellow;
            this.btn30pound.ImageIndex = 0;
            this.btn30pound.Location = new System.Drawing.Point(364, 608);
            this.btn30pound.Margin = new System.Windows.Forms.Padding(0);
            this.btn30pound.Name = "btn30pound";
            this.btn30pound.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn30pound.Size = new System.Drawing.Size(110, 50);
            this.btn30pound.TabIndex = 6;
            this.btn30pound.Text = " 30";
            this.btn30pound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn30pound.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn30pound.TextShadow = System.Drawing.Color.Black;
            this.btn30pound.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn30pound.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn30pound_ClickButtonArea);
            // 
            // btnExact
            // 
            this.btnExact.BackColor = System.Drawing.Color.Transparent;
            this.btnExact.BorderColor = System.Drawing.Color.Black;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnExact.CenterPtTracker = designerRectTracker5;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnExact.ColorFillBlend = cBlendItems3;
            this.btnExact.Corners.All = 5;
            this.btnExact.Corners.LowerLeft = 5;
            this.btnExact.Corners.LowerRight = 5;
            this.btnExact.Corners.UpperLeft = 5;
            this.btnExact.Corners.UpperRight = 5;
            this.btnExact.FocalPoints.CenterPtX = 1F;
            this.btnExact.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnExact.FocusPtTracker = designerRectTracker6;
            this.btnExact.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExact.ForeColor = System.Drawing.Color.Yellow;
            this.btnExact.ImageIndex = 0;
            this.btnExact.Location = new System.Drawing.Point(364, 667);
            this.btnExact.Margin = new System.Windows.Forms.Padding(0);
            this.btnExact.Name = "btnExact";
            this.btnExact.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExact.Size = new System.Drawing.Size(229, 50);
            this.btnExact.TabIndex = 8;
            this.btnExact.Text = "Exact";
            this.btnExact.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExact.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnExact.TextShadow = System.Drawing.Color.Black;
            this.btnExact.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnExact.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnExact_ClickButtonArea);
            // 
            // btn10pound
            // 
            this.btn10pound.BackColor = System.Drawing.Color.Transparent;
            this.btn10pound.BorderColor = System.Drawing.Color.Black;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
            this.btn10pound.CenterPtTracker = designerRectTracker7;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            cBlendItems4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn10pound.ColorFillBlend = cBlendItems4;
            this.btn10pound.Corners.All = 5;
            this.btn10pound.Corners.LowerLeft = 5;
            this.btn10pound.Corners.LowerRight = 5;
            this.btn10pound.Corners.UpperLeft = 5;
            this.btn10pound.Corners.UpperRight = 5;
            this.btn10pound.FocalPoints.CenterPtX = 1F;
            this.btn10pound.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
            this.btn10pound.FocusPtTracker = designerRectTracker8;
            this.btn10pound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn10pound.ForeColor = System.Drawing.Color.Yellow;
            this.btn10pound.ImageIndex = 0;
            this.btn10pound.Location = new System.Drawing.Point(483, 490);
            this.btn10pound.Margin = new System.Windows.Forms.Padding(0);
            this.btn10pound.Name = "btn10pound";
            this.btn10pound.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn10pound.Size = new System.Drawing.Size(110, 50);
            this.btn10pound.TabIndex = 3;
            this.btn10pound.Text = " 10";
            this.btn10pound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn10pound.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn10pound.TextShadow = System.Drawing.Color.Black;
            this.btn10pound.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn10pound.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn10pound_ClickButtonArea);
            // 
            // btn50pound
            // 
            this.btn50pound.BackColor = System.Drawing.Color.Transparent;
            this.btn50pound.BorderColor = System.Drawing.Color.Black;
            designerRectTracker9.IsActive = false;
            designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
            this.btn50pound.CenterPtTracker = designerRectTracker9;
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            cBlendItems5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn50pound.ColorFillBlend = cBlendItems5;
            this.btn50pound.Corners.All = 5;
            this.btn50pound.Corners.LowerLeft = 5;
            this.btn50pound.Corners.LowerRight = 5;
            this.btn50pound.Corners.UpperLeft = 5;
            this.btn50pound.Corners.UpperRight = 5;
            this.btn50pound.FocalPoints.CenterPtX = 1F;
            this.btn50pound.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker10.IsActive = false;
            designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
            this.btn50pound.FocusPtTracker = designerRectTracker10;
            this.btn50pound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn50pound.ForeColor = System.Drawing.Color.Yellow;
            this.btn50pound.ImageIndex = 0;
            this.btn50pound.Location = new System.Drawing.Point(483, 608);
            this.btn50pound.Margin = new System.Windows.Forms.Padding(0);
            this.btn50pound.Name = "btn50pound";
            this.btn50pound.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn50pound.Size = new System.Drawing.Size(110, 50);
            this.btn50pound.TabIndex = 7;
            this.btn50pound.Text = " 50";
            this.btn50pound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn50pound.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn50pound.TextShadow = System.Drawing.Color.Black;
            this.btn50pound.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn50pound.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn50pound_ClickButtonArea);
            // 
            // btn15pound
            // 
            this.btn15pound.BackColor = System.Drawing.Color.Transparent;
            this.btn15pound.BorderColor = System.Drawing.Color.Black;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btn15pound.CenterPtTracker = designerRectTracker11;
            cBlendItems6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            cBlendItems6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn15pound.ColorFillBlend = cBlendItems6;
            this.btn15pound.Corners.All = 5;
            this.btn15pound.Corners.LowerLeft = 5;
            this.btn15pound.Corners.LowerRight = 5;
            this.btn15pound.Corners.UpperLeft = 5;
            this.btn15pound.Corners.UpperRight = 5;
            this.btn15pound.FocalPoints.CenterPtX = 1F;
            this.btn15pound.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btn15pound.FocusPtTracker = designerRectTracker12;
            this.btn15pound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn15pound.ForeColor = System.Drawing.Color.Yellow;
            this.btn15pound.ImageIndex = 0;
            this.btn15pound.Location = new System.Drawing.Point(364, 547);
            this.btn15pound.Margin = new System.Windows.Forms.Padding(0);
            this.btn15pound.Name = "btn15pound";
            this.btn15pound.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn15pound.Size = new System.Drawing.Size(110, 50);
            this.btn15pound.TabIndex = 4;
            this.btn15pound.Text = " 15";
            this.btn15pound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn15pound.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn15pound.TextShadow = System.Drawing.Color.Black;
            this.btn15pound.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn15pound.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn15pound_ClickButtonArea);
            // 
            // btn20pound
            // 
            this.btn20pound.BackColor = System.Drawing.Color.Transparent;
            this.btn20pound.BorderColor = System.Drawing.Color.Black;
            designerRectTracker13.IsActive = false;
            designerRectTracker13.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker13.TrackerRectangle")));
            this.btn20pound.CenterPtTracker = designerRectTracker13;
            cBlendItems7.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            cBlendItems7.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btn20pound.ColorFillBlend = cBlendItems7;
            this.btn20pound.Corners.All = 5;
            this.btn20pound.Corners.LowerLeft = 5;
            this.btn20pound.Corners.LowerRight = 5;
            this.btn20pound.Corners.UpperLeft = 5;
            this.btn20pound.Corners.UpperRight = 5;
            this.btn20pound.FocalPoints.CenterPtX = 1F;
            this.btn20pound.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker14.IsActive = true;
            designerRectTracker14.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker14.TrackerRectangle")));
            this.btn20pound.FocusPtTracker = designerRectTracker14;
            this.btn20pound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn20pound.ForeColor = System.Drawing.Color.Yellow;
            this.btn20pound.ImageIndex = 0;
            this.btn20pound.Location = new System.Drawing.Point(483, 547);
            this.btn20pound.Margin = new System.Windows.Forms.Padding(0);
            this.btn20pound.Name = "btn20pound";
            this.btn20pound.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn20pound.Size = new System.Drawing.Size(110, 50);
            this.btn20pound.TabIndex = 5;
            this.btn20pound.Text = " 20";
            this.btn20pound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn20pound.TextMargin = new System.Windows.Forms.Padding(0);
            this.btn20pound.TextShadow = System.Drawing.Color.Black;
            this.btn20pound.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btn20pound.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btn20pound_ClickButtonArea);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnDot);
            this.panel3.Controls.Add(this.btn1);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Controls.Add(this.btn0);
            this.panel3.Controls.Add(this.btn7);
            this.panel3.Controls.Add(this.btn8);
            this.panel3.Controls.Add(this.btn9);
            this.panel3.Controls.Add(this.btn4);
            this.panel3.Controls.Add(this.btn2);
            this.panel3.Controls.Add(this.btn5);
            this.panel3.Controls.Add(this.btn6);
            this.panel3.Controls.Add(this.btn3);
            this.panel3.Location = new System.Drawing.Point(9, 482);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(345, 248);
            this.panel3.TabIndex = 1;
            // 
            // btnDot
            // 
            this.btnDot.BackColor = System.Drawing.Color.Transparent;
            this.btnDot.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDot.ForeColor = System.Drawing.Color.White;
            this.btnDot.Layer = GlowButton.LayerStatus.None;
            this.btnDot.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btnDot.Location = new System.Drawing.Point(117, 180);
            this.btnDot.Name = "btnDot";
            this.btnDot.Renderer = calmCyan1;
            this.btnDot.Size = new System.Drawing.Size(112, 60);
            this.btnDot.TabIndex = 55;
            this.btnDot.Text = ".";
            this.btnDot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDot_MouseDown);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Layer = GlowButton.LayerStatus.None;
            this.btn1.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn1.Location = new System.Drawing.Point(6, 3);
            this.btn1.Name = "btn1";
            this.btn1.Renderer = calmCyan2;
            this.btn1.Size = new System.Drawing.Size(112, 60);
            this.btn1.TabIndex = 54;
            this.btn1.TabStop = false;
            this.btn1.Text = "1";
            this.btn1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn1_MouseDown);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Layer = GlowButton.LayerStatus.None;
            this.btnClear.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btnClear.Location = new System.Drawing.Point(228, 180);
            this.btnClear.Name = "btnClear";
            this.btnClear.Renderer = calmCyan3;
            this.btnClear.Size = new System.Drawing.Size(112, 60);
            this.btnClear.TabIndex = 53;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.Transparent;
            this.btn0.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0.ForeColor = System.Drawing.Color.White;
            this.btn0.Layer = GlowButton.LayerStatus.None;
            this.btn0.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn0.Location = new System.Drawing.Point(6, 180);
            this.btn0.Name = "btn0";
            this.btn0.Renderer = calmCyan4;
            this.btn0.Size = new System.Drawing.Size(112, 60);
            this.btn0.TabIndex = 52;
            this.btn0.Text = "0";
            this.btn0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn0_MouseDown);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.Transparent;
            this.btn7.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.ForeColor = System.Drawing.Color.White;
            this.btn7.Layer = GlowButton.LayerStatus.None;
            this.btn7.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn7.Location = new System.Drawing.Point(6, 121);
            this.btn7.Name = "btn7";
            this.btn7.Renderer = calmCyan5;
            this.btn7.Size = new System.Drawing.Size(112, 60);
            this.btn7.TabIndex = 45;
            this.btn7.Text = "7";
            this.btn7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn7_MouseDown);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.Transparent;
            this.btn8.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.ForeColor = System.Drawing.Color.White;
            this.btn8.Layer = GlowButton.LayerStatus.None;
            this.btn8.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn8.Location = new System.Drawing.Point(117, 121);
            this.btn8.Name = "btn8";
            this.btn8.Renderer = calmCyan6;
            this.btn8.Size = new System.Drawing.Size(112, 60);
            this.btn8.TabIndex = 48;
            this.btn8.Text = "8";
            this.btn8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn8_MouseDown);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.Transparent;
            this.btn9.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.ForeColor = System.Drawing.Color.White;
            this.btn9.Layer = GlowButton.LayerStatus.None;
            this.btn9.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn9.Location = new System.Drawing.Point(228, 121);
            this.btn9.Name = "btn9";
            this.btn9.Renderer = calmCyan7;
            this.btn9.Size = new System.Drawing.Size(112, 60);
            this.btn9.TabIndex = 50;
            this.btn9.Text = "9";
            this.btn9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn9_MouseDown);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.Transparent;
            this.btn4.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.ForeColor = System.Drawing.Color.White;
            this.btn4.Layer = GlowButton.LayerStatus.None;
            this.btn4.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn4.Location = new System.Drawing.Point(6, 62);
            this.btn4.Name = "btn4";
            this.btn4.Renderer = calmCyan8;
            this.btn4.Size = new System.Drawing.Size(112, 60);
            this.btn4.TabIndex = 46;
            this.btn4.Text = "4";
            this.btn4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn4_MouseDown);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Transparent;
            this.btn2.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.ForeColor = System.Drawing.Color.White;
            this.btn2.Layer = GlowButton.LayerStatus.None;
            this.btn2.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn2.Location = new System.Drawing.Point(117, 3);
            this.btn2.Name = "btn2";
            this.btn2.Renderer = calmCyan9;
            this.btn2.Size = new System.Drawing.Size(112, 60);
            this.btn2.TabIndex = 44;
            this.btn2.TabStop = false;
            this.btn2.Text = "2";
            this.btn2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn2_MouseDown);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.Transparent;
            this.btn5.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5.ForeColor = System.Drawing.Color.White;
            this.btn5.Layer = GlowButton.LayerStatus.None;
            this.btn5.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn5.Location = new System.Drawing.Point(117, 62);
            this.btn5.Name = "btn5";
            this.btn5.Renderer = calmCyan10;
            this.btn5.Size = new System.Drawing.Size(112, 60);
            this.btn5.TabIndex = 49;
            this.btn5.Text = "5";
            this.btn5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn5_MouseDown);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.Transparent;
            this.btn6.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.ForeColor = System.Drawing.Color.White;
            this.btn6.Layer = GlowButton.LayerStatus.None;
            this.btn6.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn6.Location = new System.Drawing.Point(228, 62);
            this.btn6.Name = "btn6";
            this.btn6.Renderer = calmCyan11;
            this.btn6.Size = new System.Drawing.Size(112, 60);
            this.btn6.TabIndex = 51;
            this.btn6.Text = "6";
            this.btn6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn6_MouseDown);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.Transparent;
            this.btn3.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.ForeColor = System.Drawing.Color.White;
            this.btn3.Layer = GlowButton.LayerStatus.None;
            this.btn3.LayerColor = System.Drawing.Color.FromArgb(150, 93, 198, 241);
            this.btn3.Location = new System.Drawing.Point(228, 3);
            this.btn3.Name = "btn3";
            this.btn3.Renderer = calmCyan12;
            this.btn3.Size = new System.Drawing.Size(112, 60);
            this.btn3.TabIndex = 47;
            this.btn3.TabStop = false;
            this.btn3.Text = "3";
            this.btn3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn3_MouseDown);
            // 
            // btnPayPrint
            // 
            this.btnPayPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPayPrint.BorderColor = System.Drawing.Color.Black;
            designerRectTracker15.IsActive = false;
            designerRectTracker15.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker15.TrackerRectangle")));
            this.btnPayPrint.CenterPtTracker = designerRectTracker15;
            cBlendItems8.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Teal,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems8.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnPayPrint.ColorFillBlend = cBlendItems8;
            this.btnPayPrint.Corners.All = 5;
            this.btnPayPrint.Corners.LowerLeft = 5;
            this.btnPayPrint.Corners.LowerRight = 5;
            this.btnPayPrint.Corners.UpperLeft = 5;
            this.btnPayPrint.Corners.UpperRight = 5;
            this.btnPayPrint.FocalPoints.CenterPtX = 1F;
            this.btnPayPrint.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker16.IsActive = false;
            designerRectTracker16.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker16.TrackerRectangle")));
            this.btnPayPrint.FocusPtTracker = designerRectTracker16;
            this.btnPayPrint.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayPrint.ImageIndex = 0;
            this.btnPayPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPayPrint.Location = new System.Drawing.Point(807, 547);
            this.btnPayPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayPrint.Name = "btnPayPrint";
            this.btnPayPrint.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPayPrint.Size = new System.Drawing.Size(125, 50);
            this.btnPayPrint.TabIndex = 10;
            this.btnPayPrint.Text = "Pay && Print";
            this.btnPayPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPayPrint.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnPayPrint.TextShadow = System.Drawing.Color.Black;
            this.btnPayPrint.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPayPrint.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPayPrint_ClickButtonArea);
            // 
            // btnPay
            // 
            this.btnPay.BackColor = System.Drawing.Color.Transparent;
            this.btnPay.BorderColor = System.Drawing.Color.Black;
            designerRectTracker17.IsActive = false;
            designerRectTracker17.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker17.TrackerRectangle")));
            this.btnPay.CenterPtTracker = designerRectTracker17;
            cBlendItems9.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Teal,
        System.Drawing.Color.LightSkyBlue};
            cBlendItems9.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnPay.ColorFillBlend = cBlendItems9;
            this.btnPay.Corners.All = 5;
            this.btnPay.Corners.LowerLeft = 5;
            this.btnPay.Corners.LowerRight = 5;
            this.btnPay.Corners.UpperLeft = 5;
            this.btnPay.Corners.UpperRight = 5;
            this.btnPay.FocalPoints.CenterPtX = 1F;
            this.btnPay.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker18.IsActive = false;
            designerRectTracker18.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker18.TrackerRectangle")));
            this.btnPay.FocusPtTracker = designerRectTracker18;
            this.btnPay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPay.Image = ((System.Drawing.Image)(resources.GetObject("btnPay.Image")));
            this.btnPay.ImageIndex = 0;
            this.btnPay.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPay.Location = new System.Drawing.Point(807, 481);
            this.btnPay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPay.Name = "btnPay";
            this.btnPay.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPay.Size = new System.Drawing.Size(125, 50);
            this.btnPay.TabIndex = 9;
            this.btnPay.Text = "   Pay";
            this.btnPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPay.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnPay.TextShadow = System.Drawing.Color.Black;
            this.btnPay.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPay.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPay_ClickButtonArea);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BorderColor = System.Drawing.Color.Black;
            designerRectTracker19.IsActive = false;
            designerRectTracker19.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker19.TrackerRectangle")));
            this.btnPrint.CenterPtTracker = designerRectTracker19;
            cBlendItems10.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.FromArgb(255, 192, 128),
        System.Drawing.Color.FromArgb(192, 64, 0)};
            cBlendItems10.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnPrint.ColorFillBlend = cBlendItems10;
            this.btnPrint.Corners.All = 5;
            this.btnPrint.Corners.LowerLeft = 5;
            this.btnPrint.Corners.LowerRight = 5;
            this.btnPrint.Corners.UpperLeft = 5;
            this.btnPrint.Corners.UpperRight = 5;
            this.btnPrint.FocalPoints.CenterPtX = 1F;
            this.btnPrint.FocalPoints.CenterPtY = 0.58F;
            designerRectTracker20.IsActive = false;
            designerRectTracker20.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker20.TrackerRectangle")));
            this.btnPrint.FocusPtTracker = designerRectTracker20;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.ImageIndex = 0;
            this.btnPrint.ImageSize = new System.Drawing.Size(32, 32);
            this.btnPrint.Location = new System.Drawing.Point(807, 613);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(126, 50);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "   Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnPrint.TextShadow = System.Drawing.Color.Black;
            this.btnPrint.TextShadowShow = false;
            this.btnPrint.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnPrint.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPrint_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker21.IsActive = false;
            designerRectTracker21.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker21.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker21;
            cBlendItems11.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(192, 64, 0)};
            cBlendItems11.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems11;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker22.IsActive = false;
            designerRectTracker22.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker22.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker22;
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageIndex = 0;
            this.btnClose.Location = new System.Drawing.Point(807, 679);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(126, 50);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Cancel";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.panel2);
            this.gbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMain.Location = new System.Drawing.Point(9, 13);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(924, 463);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "Driver Cashup";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.MistyRose;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.dgvcashuplist);
            this.panel2.Controls.Add(this.lblDriverName);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(5, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(919, 435);
            this.panel2.TabIndex = 0;
            // 
            // dgvcashuplist
            // 
            this.dgvcashuplist.AllowUserToAddRows = false;
            this.dgvcashuplist.AllowUserToDeleteRows = false;
            this.dgvcashuplist.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvcashuplist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcashuplist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvcashuplist.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvcashuplist.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvcashuplist.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvcashuplist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcashuplist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcashuplist.ColumnHeadersHeight = 30;
            this.dgvcashuplist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ORDERNO,
            this.dataGridViewTextBoxColumn2,
            this.TOTAL_AMOUNT,
            this.PAYMENTMETHOD});
            this.dgvcashuplist.Location = new System.Drawing.Point(27, 48);
            this.dgvcashuplist.Name = "dgvcashuplist";
            this.dgvcashuplist.ReadOnly = true;
            this.dgvcashuplist.RowHeadersVisible = false;
            this.dgvcashuplist.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcashuplist.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcashuplist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvcashuplist.Size = new System.Drawing.Size(869, 165);
            this.dgvcashuplist.TabIndex = 50;
            // 
            // ORDERNO
            // 
            this.ORDERNO.HeaderText = "Order No";
            this.ORDERNO.Name = "ORDERNO";
            this.ORDERNO.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Address";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // TOTAL_AMOUNT
            // 
            this.TOTAL_AMOUNT.HeaderText = "Total Amount";
            this.TOTAL_AMOUNT.Name = "TOTAL_AMOUNT";
            this.TOTAL_AMOUNT.ReadOnly = true;
            // 
            // PAYMENTMETHOD
            // 
            this.PAYMENTMETHOD.HeaderText = "Payment Method";
            this.PAYMENTMETHOD.Name = "PAYMENTMETHOD";
            this.PAYMENTMETHOD.ReadOnly = true;
            // 
            // txtFloat
            // 
            this.txtFloat.BackColor = System.Drawing.SystemColors.Info;
            this.txtFloat.Location = new System.Drawing.Point(184, 15);
            this.txtFloat.Name = "txtFloat";
            this.txtFloat.Size = new System.Drawing.Size(77, 26);
            this.txtFloat.TabIndex = 0;
            this.txtFloat.Text = "0.00";
            this.txtFloat.Visible = false;
            this.txtFloat.TextChanged += new System.EventHandler(this.txtFloat_TextChanged);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = "0";
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(15, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 19);
            this.label4.TabIndex = 32;
            this.label4.Text = "Float";
            this.label4.Visible = false;
            // 
            // btnExpenses
            // 
            this.btnExpenses.BackColor = System.Drawing.Color.Transparent;
            this.btnExpenses.BorderColor = System.Drawing.Color.Black;
            designerRectTracker23.IsActive = false;
            designerRectTracker23.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker23.TrackerRectangle")));
            this.btnExpenses.CenterPtTracker = designerRectTracker23;
            cBlendItems12.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Black,
        System.Drawing.Color.LightGray};
            cBlendItems12.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnExpenses.ColorFillBlend = cBlendItems12;
            this.btnExpenses.Corners.All = 5;
            this.btnExpenses.Corners.LowerLeft = 5;
            this.btnExpenses.Corners.LowerRight = 5;
            this.btnExpenses.Corners.UpperLeft = 5;
            this.btnExpenses.Corners.UpperRight = 5;
            this.btnExpenses.FocalPoints.CenterPtX = 1F;
            this.btnExpenses.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker24.IsActive = false;
            designerRectTracker24.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker24.TrackerRectangle")));
            this.btnExpenses.FocusPtTracker = designerRectTracker24;
            this.btnExpenses.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExpenses.ForeColor = System.Drawing.Color.Lime;
            this.btnExpenses.ImageIndex = 0;
            this.btnExpenses.Location = new System.Drawing.Point(281, 47);
            this.btnExpenses.Margin = new System.Windows.Forms.Padding(0);
            this.btnExpenses.Name = "btnExpenses";
            this.btnExpenses.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExpenses.Size = new System.Drawing.Size(114, 26);
            this.btnExpenses.TabIndex = 31;
            this.btnExpenses.Text = "Expenses";
            this.btnExpenses.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExpenses.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnExpenses.TextShadow = System.Drawing.Color.Black;
            this.btnExpenses.TextShadowShow = false;
            this.btnExpenses.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnExpenses.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnExpenses_ClickButtonArea);
            // 
            // txtAmountSpent
            // 
            this.txtAmountSpent.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmountSpent.Location = new System.Drawing.Point(184, 47);
            this.txtAmountSpent.Name = "txtAmountSpent";
            this.txtAmountSpent.ReadOnly = true;
            this.txtAmountSpent.Size = new System.Drawing.Size(77, 26);
            this.txtAmountSpent.TabIndex = 1;
            this.txtAmountSpent.Text = "0.00";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = "0";
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(15, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 19);
            this.label5.TabIndex = 29;
            this.label5.Text = "Amount Spent";
            // 
            // lblAmountDue
            // 
            this.lblAmountDue.AutoSize = true;
            this.lblAmountDue.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountDue.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.lblAmountDue.Location = new System.Drawing.Point(184, 84);
            this.lblAmountDue.Name = "lblAmountDue";
            this.lblAmountDue.Size = new System.Drawing.Size(48, 22);
            this.lblAmountDue.TabIndex = 28;
            this.lblAmountDue.Text = "0.00";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "0";
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 19);
            this.label2.TabIndex = 27;
            this.label2.Text = "Amount Due";
            // 
            // txtAmountReceived
            // 
            this.txtAmountReceived.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmountReceived.Location = new System.Drawing.Point(184, 117);
            this.txtAmountReceived.Name = "txtAmountReceived";
            this.txtAmountReceived.Size = new System.Drawing.Size(77, 26);
            this.txtAmountReceived.TabIndex = 2;
            this.txtAmountReceived.Text = "0.00";
            this.txtAmountReceived.TextChanged += new System.EventHandler(this.txtAmountReceived_TextChanged);
            // 
            // lblChange
            // 
            this.lblChange.AutoSize = true;
            this.lblChange.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChange.ForeColor = System.Drawing.Color.Blue;
            this.lblChange.Location = new System.Drawing.Point(184, 163);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(48, 22);
            this.lblChange.TabIndex = 25;
            this.lblChange.Text = "0.00";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = "0";
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 19);
            this.label3.TabIndex = 24;
            this.label3.Text = "Change Due";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = "0";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 19);
            this.label1.TabIndex = 23;
            this.label1.Text = "Amount Received";
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverName.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.lblDriverName.Location = new System.Drawing.Point(420, 11);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(134, 24);
            this.lblDriverName.TabIndex = 22;
            this.lblDriverName.Text = "Driver Name";
            // 
            // lblCardPaymentSummary
            // 
            this.lblCardPaymentSummary.AutoSize = true;
            this.lblCardPaymentSummary.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardPaymentSummary.Location = new System.Drawing.Point(211, 98);
            this.lblCardPaymentSummary.Name = "lblCardPaymentSummary";
            this.lblCardPaymentSummary.Size = new System.Drawing.Size(39, 18);
            this.lblCardPaymentSummary.TabIndex = 21;
            this.lblCardPaymentSummary.Text = "0.00";
            // 
            // lblTotalAmountSummary
            // 
            this.lblTotalAmountSummary.AutoSize = true;
            this.lblTotalAmountSummary.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmountSummary.ForeColor = System.Drawing.Color.Red;
            this.lblTotalAmountSummary.Location = new System.Drawing.Point(211, 137);
            this.lblTotalAmountSummary.Name = "lblTotalAmountSummary";
            this.lblTotalAmountSummary.Size = new System.Drawing.Size(48, 22);
            this.lblTotalAmountSummary.TabIndex = 19;
            this.lblTotalAmountSummary.Text = "0.00";
            // 
            // lblChequePaymentSummary
            // 
            this.lblChequePaymentSummary.AutoSize = true;
            this.lblChequePaymentSummary.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequePaymentSummary.Location = new System.Drawing.Point(211, 56);
            this.lblChequePaymentSummary.Name = "lblChequePaymentSummary";
            this.lblChequePaymentSummary.Size = new System.Drawing.Size(39, 18);
            this.lblChequePaymentSummary.TabIndex = 16;
            this.lblChequePaymentSummary.Text = "0.00";
            // 
            // lblCashPaymentSummary
            // 
            this.lblCashPaymentSummary.AutoSize = true;
            this.lblCashPaymentSummary.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashPaymentSummary.Location = new System.Drawing.Point(211, 17);
            this.lblCashPaymentSummary.Name = "lblCashPaymentSummary";
            this.lblCashPaymentSummary.Size = new System.Drawing.Size(39, 18);
            this.lblCashPaymentSummary.TabIndex = 13;
            this.lblCashPaymentSummary.Text = "0.00";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AccessibleDescription = "0";
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmount.Location = new System.Drawing.Point(42, 140);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(115, 19);
            this.lblTotalAmount.TabIndex = 11;
            this.lblTotalAmount.Text = "Total Amount:";
            // 
            // lblCardOrders
            // 
            this.lblCardOrders.AutoSize = true;
            this.lblCardOrders.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardOrders.Location = new System.Drawing.Point(42, 98);
            this.lblCardOrders.Name = "lblCardOrders";
            this.lblCardOrders.Size = new System.Drawing.Size(108, 19);
            this.lblCardOrders.TabIndex = 4;
            this.lblCardOrders.Text = "Card Orders:";
            // 
            // lblChequePayment
            // 
            this.lblChequePayment.AutoSize = true;
            this.lblChequePayment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequePayment.Location = new System.Drawing.Point(42, 56);
            this.lblChequePayment.Name = "lblChequePayment";
            this.lblChequePayment.Size = new System.Drawing.Size(155, 19);
            this.lblChequePayment.TabIndex = 3;
            this.lblChequePayment.Text = "Cheque Payments:";
            // 
            // lblCashPayment
            // 
            this.lblCashPayment.AutoSize = true;
            this.lblCashPayment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashPayment.Location = new System.Drawing.Point(42, 17);
            this.lblCashPayment.Name = "lblCashPayment";
            this.lblCashPayment.Size = new System.Drawing.Size(135, 19);
            this.lblCashPayment.TabIndex = 1;
            this.lblCashPayment.Text = "Cash Payments:";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.PeachPuff;
            this.panel4.Controls.Add(this.lblCardPaymentSummary);
            this.panel4.Controls.Add(this.lblTotalAmountSummary);
            this.panel4.Controls.Add(this.lblChequePaymentSummary);
            this.panel4.Controls.Add(this.lblCashPaymentSummary);
            this.panel4.Controls.Add(this.lblTotalAmount);
            this.panel4.Controls.Add(this.lblCardOrders);
            this.panel4.Controls.Add(this.lblChequePayment);
            this.panel4.Controls.Add(this.lblCashPayment);
            this.panel4.Location = new System.Drawing.Point(539, 223);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(357, 197);
            this.panel4.TabIndex = 51;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Wheat;
            this.panel5.Controls.Add(this.txtFloat);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.btnExpenses);
            this.panel5.Controls.Add(this.txtAmountSpent);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.lblAmountDue);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txtAmountReceived);
            this.panel5.Controls.Add(this.lblChange);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Location = new System.Drawing.Point(27, 223);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(418, 197);
            this.panel5.TabIndex = 52;
            // 
            // DriverCashUp
            // 
            this.AcceptButton = this.btnPay;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Maroon;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(975, 768);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DriverCashUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.DriverCashUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcashuplist)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Designer
    }
}
