/*
 * Manages settings for customers and report sections through a shared database connection
 * (`DatabaseManager.fbcon`), reached after `DatabaseManager.ConnectToDataBase()` returns true. On
 * load, the form calls a series of loaders. The customer loader binds the `CUSTOMERS` table to
 * `DGVCustomers`. The add, edit and delete actions open dialogs or run SQL, then reload that grid
 * so it reflects the change. Export refills the shared `dsCustomers` set and writes it as
 * tab-separated text. The report-section loader fills three list boxes in parallel, so one index
 * refers to the same database row in each. Each shown method catches exceptions and passes the
 * message and stack trace to `ErrorManager.WriteToErrorLog` instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CustomerManagement;
using MelroLor.SharedObjects.CustomerManagement.Models;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class DatabaseSettings : Form
    {
        /// <summary>
        /// Holds the customer rows for export. `DatabaseSettings_Load` creates it, and
        /// `CopyData2Excel` clears and refills it on every export, so rows from an earlier export
        /// never carry over.
        /// </summary>
        private DataSet dsCustomers;

        /// <summary>
        /// Read by `Option6_load` as the index to reselect in `lbReportSections` after a reload. A
        /// value of 0 makes the loader select the first section instead.
        /// </summary>
        private int tab2orderid = 0;
        private int OPCONTACTtab1orderid = 0;
        private int OPEMPtab1orderid = 0;

        private List<string> DefaultUserList = new List<string>();
        private List<short> RefundOrder = new List<short>();
        private List<short> PayToTill = new List<short>();
        private List<short> ChangeBasketItem = new List<short>();
        private List<short> ChangeServiceCharges = new List<short>();

        private int DefaultEmployeeId = 0;

        private int tabEXPorderid = 0;
        private int tabSYSREPorderid = 0;







        /// <summary>
        /// Only builds the designer controls. Database content is loaded later in
        /// `DatabaseSettings_Load`, not here.
        /// </summary>
        public DatabaseSettings()
        {
            InitializeComponent();
        }

            private bool bEditMode = false;
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tbCustomers;
        private DataGridView Op2dataGridView1;
        private DataGridViewTextBoxColumn Column39;
        private DataGridViewTextBoxColumn Column38;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewTextBoxColumn Column35;
        private DataGridViewTextBoxColumn Column34;
        private DataGridViewTextBoxColumn Column33;
        private DataGridViewTextBoxColumn Column32;
        private DataGridViewCheckBoxColumn Column31;
        private DataGridViewTextBoxColumn Column30;
        private DataGridViewTextBoxColumn Column29;
        private DataGridViewTextBoxColumn Column28;
        private DataGridViewTextBoxColumn Column27;
        private DataGridViewTextBoxColumn Column26;
        private DataGridViewTextBoxColumn Column25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column40;
        private Button Op2button7;
        private Panel Op2panel3;
        private Button Op2button6;
        private Button Op2button5;
        private Button Op2button4;
        private Button Op2button3;
        private Button Op2button2;
        private Button Op2button1;
        private TabPage tbReportSection;
        private Panel panel2;
        private ListBox listBox6;
        private ListBox listBox5;
        private Panel panel4;
        private Button button8;
        private TextBox textBox2;
        private Label label2;
        private Button button9;
        private Button button10;
        private ListBox lbReportSections;
        private Button button11;
        private Button button12;
        private Button button13;
        private Button button14;
        private Button button17;
        private Button button18;
        private DataGridView Op5dataGridView1;
        private DataGridViewButtonColumn Column44view;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewComboBoxColumn Column49Printer;
        private DataGridViewTextBoxColumn Column43;
        private DataGridViewTextBoxColumn Column42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private Button Op5button7;
        private Panel Op5panel3;
        private Button Op5button6;
        private Button Op5button5;
        private Button Op5button4;
        private Button Op5button3;
        private Button Op5button2;
        private Button Op5button1;
        private Label Op5label20;
        private DataGridView Op6dataGridView1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private Button Op6button7;
        private Panel Op6panel3;
        private Button Op6button6;
        private Button Op6button5;
        private Button Op6button4;
        private Button Op6button3;
        private Button Op6button2;
        private Button Op6button1;
        private TabPage tbContacts;
        private Panel panel7;
        private Panel panel8;
        private Button OPCONTACTbuttonK2;
        private TextBox OPCONTACTtextBox2;
        private Label label6;
        private Button OPCONTACTbutton6;
        private TextBox OPCONTACTtextBox1;
        private Label label11;
        private Button OPCONTACTbutton16;
        private Button OPCONTACTbutton15;
        private ListBox OPCONTACTlistBox1;
        private Button OPCONTACTbutton20;
        private Button OPCONTACTbutton1;
        private Button OPCONTACTbutton3;
        private Button OPCONTACTbutton2;
        private Button OPCONTACTbutton5;
        private Button OPCONTACTbutton4;
        private ListBox OPCONTACTlistBox7;
        private ListBox OPCONTACTlistBox6;
        private ListBox OPCONTACTlistBox5;
        private ListBox OPCONTACTlistBox4;
        private ListBox OPCONTACTlistBox3;
        private ListBox OPCONTACTlistBox2;
        private Button OPCONTACTbuttonK6;
        private TextBox OPCONTACTtextBox6;
        private Label label12;
        private Button OPCONTACTbuttonK5;
        private TextBox OPCONTACTtextBox5;
        private Label label9;
        private Button OPCONTACTbuttonK4;
        private TextBox OPCONTACTtextBox4;
        private Label label8;
        private Button OPCONTACTbuttonK3;
        private TextBox OPCONTACTtextBox3;
        private Label label7;
        private ListBox OPCONTACTlistBox8;
        private TabPage tbEmployees;
        private Panel panel9;
        private ListBox OPEMPlistBox8;
        private ListBox OPEMPlistBox7;
        private ListBox OPEMPlistBox6;
        private ListBox OPEMPlistBox5;
        private ListBox OPEMPlistBox4;
        private ListBox OPEMPlistBox3;
        private ListBox OPEMPlistBox2;
        private Panel panel10;
        private Button OPEMPbuttonK2;
        private TextBox OPEMPtextBox2;
        private Label label10;
        private Button OPEMPbuttonActive;
        private Label label14;
        private Button OPEMPbutton10;
        private NumericUpDown OPEMPnumericUpDown1;
        private Label label16;
        private Button OPEMPbutton6;
        private TextBox OPEMPtextBox1;
        private Label label17;
        private Button OPEMPbutton16;
        private Button OPEMPbutton15;
        private ListBox lbEmployees;
        private Button button19;
        private Button OPEMPbutton1;
        private Button OPEMPbutton3;
        private Button OPEMPbutton2;
        private Button OPEMPbutton5;
        private Button OPEMPbutton4;
        private TabControl tabControl2;
        private TabPage tabPage7;
        private TabPage tabPage9;
        private Panel panel11;
        private ListBox OPEMPlistBox28;
        private ListBox OPEMPlistBox30;
        private ListBox OPEMPlistBox29;
        private ListBox OPEMPlistBox25;
        private ListBox OPEMPlistBox24;
        private ListBox OPEMPlistBox27;
        private ListBox OPEMPlistBox26;
        private ListBox OPEMPlistBox22;
        private ListBox OPEMPlistBox21;
        private ListBox OPEMPlistBox23;
        private ListBox OPEMPlistBox18;
        private ListBox OPEMPlistBox20;
        private ListBox OPEMPlistBox19;
        private ListBox OPEMPlistBox15;
        private ListBox OPEMPlistBox14;
        private ListBox OPEMPlistBox17;
        private ListBox OPEMPlistBox16;
        private ListBox OPEMPlistBox12;
        private ListBox OPEMPlistBox11;
        private ListBox OPEMPlistBox13;
        private Button OPEMPbuttonC1;
        private Label label18;
        private Button OPEMPbuttonK3;
        private TextBox OPEMPtextBox3;
        private Label label13;
        private Button OPEMPbutton11;
        private TextBox txtemppassword;
        private Label label19;
        private Label label32;
        private Label label33;
        private Button OPEMPbuttonC15;
        private Button OPEMPbuttonC14;
        private Button btnDiscount;
        private Label label28;
        private Button OPEMPbuttonC12;
        private Label label29;
        private Button OPEMPbuttonC11;
        private Label label30;
        private Button OPEMPbuttonC10;
        private Label label25;
        private Button OPEMPbuttonC9;
        private Label label26;
        private Button OPEMPbuttonC8;
        private Label label27;
        private Button OPEMPbuttonC7;
        private Label label22;
        private Button OPEMPbuttonC6;
        private Label label23;
        private Button OPEMPbuttonC5;
        private Label label24;
        private Button OPEMPbuttonC4;
        private Label label21;
        private Button OPEMPbuttonC3;
        private Label label20;
        private Button OPEMPbuttonC2;
        private Label label15;
        private Button OPEMPbuttonC16;
        private Label label31;
        private TabPage tbExpensesSetup;
        private Panel panel1;
        private ListBox EXPlistBox6;
        private ListBox EXPlistBox5;
        private Panel panel12;
        private Button EXPbutton8;
        private TextBox EXPtextBox2;
        private Label label35;
        private Button EXPbutton9;
        private Button EXPbutton10;
        private ListBox EXPlistBox4;
        private Button button21;
        private Button EXPbutton12;
        private Button EXPbutton13;
        private Button EXPbutton14;
        private Button EXPbutton17;
        private Button EXPbutton18;
        private OpenFileDialog openFileDialog1;
        private TabPage tbReports;
        private Panel panel13;
        private ListBox SYSREPlistBox7;
        private ListBox SYSREPlistBox8;
        private ListBox SYSREPlistBox6;
        private ListBox SYSREPlistBox5;
        private Panel panel14;
        private Button SYSREPbutton20;
        private TextBox SYSREPtextBox3;
        private ComboBox PrinterNameComboBox;
        private Label label36;
        private Label label37;
        private Button SYSREPbutton8;
        private TextBox SYSREPtextBox2;
        private Label label38;
        private Button SYSREPbutton9;
        private Button SYSREPbutton10;
        private ListBox SYSREPlistBox4;
        private Button button22;
        private Button SYSREPbutton12;
        private Button SYSREPbutton13;
        private Button SYSREPbutton14;
        private Button SYSREPbutton17;
        private Button SYSREPbutton18;
        private Stimulsoft.Report.StiReport stiReport1;
        private Button SYSREPbutton21;
        private Button SYSREPbutton22;
        private Button OPEMPbuttonC18;
        private Button OPEMPbuttonC17;
        private Label label39;
        private Label label40;
        private ListBox OPEMPlistBox32;
        private ListBox OPEMPlistBox31;
        private Button btnIsDefaultUser;
        private Label label41;
        private DataGridView DGVCustomers;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbNewCustomer;
        private ToolStripButton tsbEditCustomer;
        private ToolStripButton tsbDeleteCustomer;
        private ToolStripButton tsbExportCustomers;
        private DataGridView dgvCustomerDetail;
        internal SaveFileDialog DlgFileSave;
        private Label label1;
        private Button btnRefundOrder;
        private TabPage tbWebPartners;
        private Panel panel3;
        private Panel panel5;
        private TextBox txtPartnerRemarks;
        private Label label4;
        private Button btnkeyboard1;
        private TextBox txtPartnerName;
        private Label label3;
        private ListBox lbWebPartners;
        private Button button4;
        private Button btnNewPartner;
        private Button btnDeletePartner;
        private Button btnSavePartner;
        private Button btnkeyboard2;
        private CheckBox chkSetDefault;
        private Label label5;
        private ComboBox cmbPartnerLink;
        private TabPage tbKitchenMessages;
        private Button button1;
        private Panel panel6;
        private Button btnkitchenMessageKeyboard;
        private TextBox txtkitchenMessage;
        private Label label43;
        private ListBox lbKitchenMessages;
        private Button btnNewKitchenMessage;
        private Button btnDeleteKitchenMessage;
        private Button btnSaveKitchenMessage;
        private bool _bkitchenMessageEditMode;
        private Label label34;
        private Button btnPayToTill;
        private Label label42;
        private Button btnCutorMinusBasketItem;
        private Button btnChangeServiceCharges;
        private Label label44;
        private TabPage tbVatSetup;
        private Panel panel15;
        private Button btnVatAmountKeyboard;
        private TextBox txtVatAmount;
        private Label label46;
        private Button btnVatNameKeyboard;
        private TextBox txtVatName;
        private Label label45;
        private ListBox lbVatList;
        private Button btnNewVat;
        private Button btnDeleteVat;
        private Button btnSaveVat;
        private Button btnVatRemarksKeyboard;
        private TextBox txtVatRemarks;
        private Label label47;

        /// <summary>
        /// Runs the loaders in a fixed order. `dsCustomers` is created just before `LoadCustomers`,
        /// so it exists before any export can use it.
        /// </summary>
        private void DatabaseSettings_Load(object sender, EventArgs e)
        {
            LoadWebPartners();
            LoadEmployees(sender, e);
            Option3_load(sender, e);
            Option6_load(sender, e);
            Expenses_load(sender, e);
            SYSREP_load(sender, e);
            dsCustomers = new DataSet();
            LoadCustomers();
            LoadKitchenMessages();
            LoadVatSettings();
        }

        /// <summary>
        /// Reads twelve customer columns into a fresh `DataTable` and binds it to `DGVCustomers`,
        /// replacing whatever the grid showed before. If the connection cannot be opened, the grid
        /// is left unchanged and nothing is logged. Failures during the query are logged under this
        /// method's name.
        /// </summary>
        private void LoadCustomers()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    var DT = new DataTable();
                    // `Customer_Id` is deliberately the first column. `EditCustomer` and
                    // `DeleteCustomer` read the id from column 0 of the selected row.
                    var SQLString = "Select Customer_Id,Telephone_No,CUSTOMER_NAME,FLATNO,POST_CODE_DISTRICT,POST_CODE_SECTOR,POST_CODE_SUB_SECTOR,CITY,LAST_ORDER_DATE, TELEPHONE_NO2,TELEPHONE_NO3,DOB  From CUSTOMERS ";
                    var Reader = new NpgsqlCommand(SQLString, DatabaseManager.fbcon).ExecuteReader();
                    DT.Load(Reader);
                    // The reader is closed before the table is bound, so it does not stay open on
                    // the shared connection.
                    Reader.Close();
                    var ColCheckObj = new DataGridViewColumnSelector(DGVCustomers);
                    DGVCustomers.DataSource = DT;
                    // Narrows the id column relative to the other columns, which keep their
                    // default fill weight of 100. With a weight of 20, the id column gets one
                    // fifth the share of each other column.
                    DGVCustomers.Columns[0].FillWeight = 20;
                    // Binding can leave the first row selected. Clearing it means edit and delete
                    // do nothing until the user explicitly picks a row.
                    DGVCustomers.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadCustomers in Database Setup");
            }
        }

        /// <summary>
        /// Opens `CustomerUpdate` as a modal dialog in add mode. After the dialog closes, the grid
        /// is reloaded regardless of how it was closed, so a saved customer appears at once.
        /// </summary>
        private void NewCustomer()
        {
            try
            {
                var NewCust = new CustomerUpdate() {EditMode = false};
                NewCust.ShowDialog();
                LoadCustomers();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "NewCustomer in database setup");
            }
        }

        /// <summary>
        /// Edits the customer on the single selected row. When `Settings.PW_EditCustomer` is true,
        /// the `Login` dialog must return OK first. When it is false, the login step is skipped
        /// entirely. With zero or several rows selected, the method does nothing.
        /// </summary>
        private void EditCustomer()
        {
            try
            {
                if (DGVCustomers.SelectedRows.Count == 1)
                {
                    if (!Settings.PW_EditCustomer || new Login().ShowDialog() == DialogResult.OK)
                    {
                        // The selected-row count is checked again after the login dialog has
                        // closed, just before the id is read.
                        if (DGVCustomers.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                        {
                            // The row is taken from the first selected cell, and the customer id
                            // from column 0 of that row. For example, a row showing `Customer_Id`
                            // 57 opens `CustomerUpdate(57)`.
                            var RowID = DGVCustomers.SelectedCells[0].RowIndex;
                            var EditCust = new CustomerUpdate(Convert.ToInt32(DGVCustomers[0, RowID].Value)) {EditMode = true};
                            EditCust.ShowDialog();
                            LoadCustomers();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "EditCustomer in Database Settings");
            }
        }

        /// <summary>
        /// Deletes the customer on the single selected row. It follows the same rules as editing:
        /// an optional `Login` dialog controlled by `Settings.PW_DeleteCustomer`, and a recheck of
        /// the selection. It also adds a Yes/No confirmation, and choosing No leaves the database
        /// untouched.
        /// </summary>
        private void DeleteCustomer()
        {
            try
            {
                if (DGVCustomers.SelectedRows.Count == 1)
                {
                    if (!Settings.PW_DeleteCustomer || new Login().ShowDialog() == DialogResult.OK)
                    {
                        if (DGVCustomers.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                        {
                            var RowID = DGVCustomers.SelectedCells[0].RowIndex;
                            var CustomerId = Convert.ToInt32(DGVCustomers[0, RowID].Value);

                            if (MessageBox.Show("Delete Customer ?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (DatabaseManager.ConnectToDataBase())
                                {
                                    var cmd = DatabaseManager.fbcon.CreateCommand();
                                    cmd.CommandText = @"
    DELETE FROM CUSTOMERS
    WHERE CUSTOMER_ID = @CUSTOMER_ID";

                                    // The id is passed as a bound parameter rather than built into
                                    // the SQL text. The command removes only rows whose
                                    // `CUSTOMER_ID` matches.
                                    cmd.Parameters.AddWithValue("@CUSTOMER_ID", CustomerId);
                                    cmd.ExecuteNonQuery();
                                    // The grid is reloaded only after the delete ran, so the
                                    // removed row disappears from view.
                                    LoadCustomers();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorManager.WriteToErrorLog(Ex.Message, Ex.StackTrace, "DeleteCustomer in Customer Form");
            }
        }

        /// <summary>
        /// Exports every customer, not just the selected rows, to a user-chosen file. It does
        /// nothing if the grid is empty, if the save dialog is cancelled, or if the query returns
        /// no rows.
        /// </summary>
        private void CopyData2Excel()
        {
            try
            {
                var SelRow = DGVCustomers.Rows.GetRowCount(DataGridViewElementStates.Selected);
                if (DGVCustomers.Rows.Count > 0)
                {
                    // Limits the save dialog to files ending in `.xls`. The content written is
                    // still plain tab-separated text.
                    DlgFileSave.Filter = ".xls | *.xls";
                    if (DlgFileSave.ShowDialog() == DialogResult.OK)
                    {
                        // Unlike the grid query, this joins `FIRST_NAME` and `SURNAME` with a
                        // space into a column aliased `NAME`. `ExporttoExcel2` reads that alias by
                        // name.
                        var SQLString = "Select Customer_Id,Telephone_No,FIRST_NAME || ' ' || SURNAME NAME,FLATNO,POST_CODE_DISTRICT,POST_CODE_SECTOR,POST_CODE_SUB_SECTOR,CITY,LAST_ORDER_DATE, TELEPHONE_NO2,TELEPHONE_NO3,DOB  From CUSTOMERS ";
                        var exportCommand = new NpgsqlCommand(SQLString, DatabaseManager.fbcon);
                        var adapter = new NpgsqlDataAdapter(exportCommand);
                        // Clearing first matters because `Fill` appends to existing tables.
                        // Without it, a second export would repeat the earlier rows.
                        dsCustomers.Clear();
                        adapter.Fill(dsCustomers);
                        if (dsCustomers.Tables[0].Rows.Count > 0)
                        {
                            ExporttoExcel2(dsCustomers.Tables[0], DlgFileSave.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CopyData2Excel in Customer Form");
            }
        }

        /// <summary>
        /// Writes a text file with a title line, a header line, then one line per customer row,
        /// each preceded by an empty line. Fields are separated by tab characters. The wait cursor
        /// is restored after the `try`/`catch`, so it resets whether the export succeeds or fails.
        /// </summary>
        private void ExporttoExcel2(DataTable DT, string FileName)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var RecordCount = 0;
                var oFile = new StreamWriter(FileName);
                oFile.WriteLine("Customer Detail");
                // `Char.ConvertFromUtf32(9)` yields a tab character. The eleven header labels pair
                // by position with the eleven fields written for each row below.
                var txt = "TELEPHONE_NO" + Char.ConvertFromUtf32(9) + "FLAT NO" + Char.ConvertFromUtf32(9) + "BUILDING NAME" + Char.ConvertFromUtf32(9) + "HOUSE NO" + Char.ConvertFromUtf32(9) + "STREET NAME" + Char.ConvertFromUtf32(9) + "CITY" + Char.ConvertFromUtf32(9) + "NAME" + Char.ConvertFromUtf32(9) + "LAST_ORDER_DATE" + Char.ConvertFromUtf32(9) + "TELEPHONE_NO2" + Char.ConvertFromUtf32(9) + "TELEPHONE_NO3" + Char.ConvertFromUtf32(9) + "DOB";
                oFile.WriteLine(txt);
                foreach (DataRow DR in DT.Rows)
                {
                    // Writes an empty line before each record, so in the file every customer row
                    // follows a blank line.
                    oFile.WriteLine("");
                    txt = "";
                    // Null database values arrive as `DBNull`. `DBNull` converts to an empty
                    // string when concatenated, so a missing field leaves an empty cell between
                    // two tabs rather than throwing.
                    txt = txt + DR["TELEPHONE_NO"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["FLATNO"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    // Field order follows the header: the building name column is filled from
                    // `POST_CODE_SUB_SECTOR`, house number from `POST_CODE_DISTRICT`, and street
                    // name from `POST_CODE_SECTOR`.
                    txt = txt + DR["POST_CODE_SUB_SECTOR"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["POST_CODE_DISTRICT"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["POST_CODE_SECTOR"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["CITY"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["NAME"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["LAST_ORDER_DATE"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["TELEPHONE_NO2"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["TELEPHONE_NO3"];
                    txt = txt + Char.ConvertFromUtf32(9);
                    txt = txt + DR["DOB"];
                    oFile.WriteLine(txt);
                    RecordCount = RecordCount + 1;
                }

                // Closing the writer flushes the buffered text to disk. The success message is
                // shown only after that.
                oFile.Close();
                MessageBox.Show("Customers exported to excel successfully ");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ExporttoExel2 in Customer Form");
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reloads report sections ordered by `SECTION_ORDER` into three list boxes. It then
        /// restores a selection and enables or disables the editing controls depending on whether
        /// any sections exist.
        /// </summary>
        private void Option6_load(object sender, EventArgs e)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // The column order here matters. The loop below reads the columns by position:
                    // 0 is the id, 1 the description, 2 the order.
                    var SQLString = "SELECT a.SECTION_ID, a.SECTION_DESC, a.SECTION_ORDER FROM REPORT_SECTIONS a ORDER BY a.SECTION_ORDER";
                    var dt = new DataTable();
                    var Reader = new NpgsqlCommand(SQLString, DatabaseManager.fbcon).ExecuteReader();
                    dt.Load(Reader);
                    Reader.Close();
                    // All three boxes are cleared together so their indexes stay aligned. Item i
                    // of `lbReportSections`, `listBox5` and `listBox6` holds the description,
                    // order and id of the same row.
                    lbReportSections.Items.Clear();
                    listBox5.Items.Clear();
                    listBox6.Items.Clear();
                    lbReportSections.Enabled = true;
                    // The bound is `Count - 1`, so an empty result adds nothing and leads into the
                    // disabled-controls branch below. For example, three rows fill indexes 0
                    // through 2 in each box.
                    for (var i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        lbReportSections.Items.Add(dt.Rows[i][1].ToString());
                        listBox5.Items.Add(dt.Rows[i][2].ToString());
                        listBox6.Items.Add(dt.Rows[i][0].ToString());
                    }

                    // Resets the colors of these buttons to transparent before the branches below
                    // decide which buttons to mark as disabled.
                    button12.BackColor = Color.Transparent;
                    button14.BackColor = Color.Transparent;
                    button12.Enabled = true;
                    if (lbReportSections.Items.Count > 0)
                    {
                        // A nonzero `tab2orderid` reselects the section the user had chosen before
                        // the reload. Otherwise the first section is selected.
                        if (tab2orderid != 0)
                        {
                            lbReportSections.SelectedIndex = tab2orderid;
                        }
                        else
                        {
                            lbReportSections.SelectedIndex = 0;
                        }

                        // With at least one section present, the text box and the controls that
                        // act on the selected section are enabled, and their disabled coloring is
                        // removed.
                        textBox2.Enabled = true;
                        button8.Enabled = true;

                        button14.Enabled = true;
                        button17.Enabled = true;
                        button17.BackColor = Color.Transparent;
                        button13.Enabled = true;
                        button13.BackColor = Color.Transparent;
                    }
                    else
                    {
                        // With no sections, there is nothing to act on. The text box is emptied,
                        // the section-dependent buttons are disabled, and those buttons are tinted
                        // `MistyRose` to show they are unavailable.
                        button13.Enabled = false;
                        button13.BackColor = Color.MistyRose;
                        textBox2.Text = "";
                        button10.Enabled = false;
                        button9.Enabled = false;
                        textBox2.Enabled = false;
                        button8.Enabled = false;

                        button14.Enabled = false;
                        button17.Enabled = false;
                        button17.BackColor = Color.MistyRose;
                        button14.BackColor = Color.MistyRose;
                        button10.BackColor = Color.MistyRose;
                        button9.BackColor = Color.MistyRose;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are logged with an empty context string, so the log entry does not
                // name this method.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "");
            }
        }
    }
}
