namespace MelroLor.Forms
{
    partial class DatabaseSettings
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbCustomers = new System.Windows.Forms.TabPage();
            this.tbReportSection = new System.Windows.Forms.TabPage();
            this.tbContacts = new System.Windows.Forms.TabPage();
            this.tbEmployees = new System.Windows.Forms.TabPage();
            this.tbExpensesSetup = new System.Windows.Forms.TabPage();
            this.tbReports = new System.Windows.Forms.TabPage();
            this.tbWebPartners = new System.Windows.Forms.TabPage();
            this.tbKitchenMessages = new System.Windows.Forms.TabPage();
            this.tbVatSetup = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNewCustomer = new System.Windows.Forms.ToolStripButton();
            this.tsbEditCustomer = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteCustomer = new System.Windows.Forms.ToolStripButton();
            this.tsbExportCustomers = new System.Windows.Forms.ToolStripButton();
            this.DGVCustomers = new System.Windows.Forms.DataGridView();
            this.dgvCustomerDetail = new System.Windows.Forms.DataGridView();
            this.Op2dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Op2panel3 = new System.Windows.Forms.Panel();
            this.Op2button1 = new System.Windows.Forms.Button();
            this.Op2button2 = new System.Windows.Forms.Button();
            this.Op2button3 = new System.Windows.Forms.Button();
            this.Op2button4 = new System.Windows.Forms.Button();
            this.Op2button5 = new System.Windows.Forms.Button();
            this.Op2button6 = new System.Windows.Forms.Button();
            this.Op2button7 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button11 = new System.Windows.Forms.Button();
            this.lbReportSections = new System.Windows.Forms.ListBox();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.Op6dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Op6panel3 = new System.Windows.Forms.Panel();
            this.Op6button1 = new System.Windows.Forms.Button();
            this.Op6button2 = new System.Windows.Forms.Button();
            this.Op6button3 = new System.Windows.Forms.Button();
            this.Op6button4 = new System.Windows.Forms.Button();
            this.Op6button5 = new System.Windows.Forms.Button();
            this.Op6button6 = new System.Windows.Forms.Button();
            this.Op6button7 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.OPCONTACTbutton20 = new System.Windows.Forms.Button();
            this.OPCONTACTlistBox1 = new System.Windows.Forms.ListBox();
            this.OPCONTACTlistBox2 = new System.Windows.Forms.ListBox();
            this.OPCONTACTlistBox3 = new System.Windows.Forms.ListBox();
            this.OPCONTACTlistBox4 = new System.Windows.Forms.ListBox();
            this.OPCONTACTlistBox5 = new System.Windows.Forms.ListBox();
            this.OPCONTACTlistBox6 = new System.Windows.Forms.ListBox();
            this.OPCONTACTlistBox7 = new System.Windows.Forms.ListBox();
            this.OPCONTACTlistBox8 = new System.Windows.Forms.ListBox();
            this.OPCONTACTbutton15 = new System.Windows.Forms.Button();
            this.OPCONTACTbutton16 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.OPCONTACTtextBox1 = new System.Windows.Forms.TextBox();
            this.OPCONTACTbutton6 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.OPCONTACTtextBox2 = new System.Windows.Forms.TextBox();
            this.OPCONTACTbuttonK2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.OPCONTACTtextBox3 = new System.Windows.Forms.TextBox();
            this.OPCONTACTbuttonK3 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.OPCONTACTtextBox4 = new System.Windows.Forms.TextBox();
            this.OPCONTACTbuttonK4 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.OPCONTACTtextBox5 = new System.Windows.Forms.TextBox();
            this.OPCONTACTbuttonK5 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.OPCONTACTtextBox6 = new System.Windows.Forms.TextBox();
            this.OPCONTACTbuttonK6 = new System.Windows.Forms.Button();
            this.OPCONTACTbutton1 = new System.Windows.Forms.Button();
            this.OPCONTACTbutton5 = new System.Windows.Forms.Button();
            this.OPCONTACTbutton2 = new System.Windows.Forms.Button();
            this.OPCONTACTbutton3 = new System.Windows.Forms.Button();
            this.OPCONTACTbutton4 = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button19 = new System.Windows.Forms.Button();
            this.lbEmployees = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox2 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox3 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox4 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox5 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox6 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox7 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox8 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox11 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox12 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox13 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox14 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox15 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox16 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox17 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox18 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox19 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox20 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox21 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox22 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox23 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox24 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox25 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox26 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox27 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox28 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox29 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox30 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox31 = new System.Windows.Forms.ListBox();
            this.OPEMPlistBox32 = new System.Windows.Forms.ListBox();
            this.OPEMPbutton15 = new System.Windows.Forms.Button();
            this.OPEMPbutton16 = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.OPEMPtextBox1 = new System.Windows.Forms.TextBox();
            this.OPEMPbutton6 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.OPEMPnumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.OPEMPbutton10 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.OPEMPtextBox2 = new System.Windows.Forms.TextBox();
            this.OPEMPbuttonK2 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.OPEMPtextBox3 = new System.Windows.Forms.TextBox();
            this.OPEMPbuttonK3 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.txtemppassword = new System.Windows.Forms.TextBox();
            this.OPEMPbutton11 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.OPEMPbuttonActive = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC1 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.btnIsDefaultUser = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC2 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC3 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC4 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC5 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC6 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC7 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC8 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC9 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC10 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC11 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC12 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC14 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC15 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC16 = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC17 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.OPEMPbuttonC18 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRefundOrder = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.btnPayToTill = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.btnCutorMinusBasketItem = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.btnChangeServiceCharges = new System.Windows.Forms.Button();
            this.OPEMPbutton1 = new System.Windows.Forms.Button();
            this.OPEMPbutton5 = new System.Windows.Forms.Button();
            this.OPEMPbutton2 = new System.Windows.Forms.Button();
            this.OPEMPbutton3 = new System.Windows.Forms.Button();
            this.OPEMPbutton4 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button21 = new System.Windows.Forms.Button();
            this.EXPlistBox4 = new System.Windows.Forms.ListBox();
            this.EXPlistBox5 = new System.Windows.Forms.ListBox();
            this.EXPlistBox6 = new System.Windows.Forms.ListBox();
            this.EXPbutton10 = new System.Windows.Forms.Button();
            this.EXPbutton9 = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.EXPtextBox2 = new System.Windows.Forms.TextBox();
            this.EXPbutton8 = new System.Windows.Forms.Button();
            this.EXPbutton12 = new System.Windows.Forms.Button();
            this.EXPbutton17 = new System.Windows.Forms.Button();
            this.EXPbutton14 = new System.Windows.Forms.Button();
            this.EXPbutton13 = new System.Windows.Forms.Button();
            this.EXPbutton18 = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.button22 = new System.Windows.Forms.Button();
            this.SYSREPlistBox4 = new System.Windows.Forms.ListBox();
            this.SYSREPlistBox5 = new System.Windows.Forms.ListBox();
            this.SYSREPlistBox6 = new System.Windows.Forms.ListBox();
            this.SYSREPlistBox7 = new System.Windows.Forms.ListBox();
            this.SYSREPlistBox8 = new System.Windows.Forms.ListBox();
            this.SYSREPbutton10 = new System.Windows.Forms.Button();
            this.SYSREPbutton9 = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.SYSREPtextBox2 = new System.Windows.Forms.TextBox();
            this.SYSREPbutton8 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.SYSREPtextBox3 = new System.Windows.Forms.TextBox();
            this.SYSREPbutton20 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.PrinterNameComboBox = new System.Windows.Forms.ComboBox();
            this.SYSREPbutton22 = new System.Windows.Forms.Button();
            this.SYSREPbutton21 = new System.Windows.Forms.Button();
            this.SYSREPbutton12 = new System.Windows.Forms.Button();
            this.SYSREPbutton17 = new System.Windows.Forms.Button();
            this.SYSREPbutton14 = new System.Windows.Forms.Button();
            this.SYSREPbutton13 = new System.Windows.Forms.Button();
            this.SYSREPbutton18 = new System.Windows.Forms.Button();
            this.Op5dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column44view = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column49Printer = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Op5panel3 = new System.Windows.Forms.Panel();
            this.Op5button1 = new System.Windows.Forms.Button();
            this.Op5button2 = new System.Windows.Forms.Button();
            this.Op5button3 = new System.Windows.Forms.Button();
            this.Op5button4 = new System.Windows.Forms.Button();
            this.Op5button5 = new System.Windows.Forms.Button();
            this.Op5button6 = new System.Windows.Forms.Button();
            this.Op5button7 = new System.Windows.Forms.Button();
            this.Op5label20 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.lbWebPartners = new System.Windows.Forms.ListBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPartnerName = new System.Windows.Forms.TextBox();
            this.btnkeyboard1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPartnerRemarks = new System.Windows.Forms.TextBox();
            this.btnkeyboard2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPartnerLink = new System.Windows.Forms.ComboBox();
            this.chkSetDefault = new System.Windows.Forms.CheckBox();
            this.btnNewPartner = new System.Windows.Forms.Button();
            this.btnSavePartner = new System.Windows.Forms.Button();
            this.btnDeletePartner = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.lbKitchenMessages = new System.Windows.Forms.ListBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtkitchenMessage = new System.Windows.Forms.TextBox();
            this.btnkitchenMessageKeyboard = new System.Windows.Forms.Button();
            this.btnNewKitchenMessage = new System.Windows.Forms.Button();
            this.btnSaveKitchenMessage = new System.Windows.Forms.Button();
            this.btnDeleteKitchenMessage = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lbVatList = new System.Windows.Forms.ListBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtVatName = new System.Windows.Forms.TextBox();
            this.btnVatNameKeyboard = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.txtVatAmount = new System.Windows.Forms.TextBox();
            this.btnVatAmountKeyboard = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.txtVatRemarks = new System.Windows.Forms.TextBox();
            this.btnVatRemarksKeyboard = new System.Windows.Forms.Button();
            this.btnNewVat = new System.Windows.Forms.Button();
            this.btnSaveVat = new System.Windows.Forms.Button();
            this.btnDeleteVat = new System.Windows.Forms.Button();
            this.DlgFileSave = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.tabControl1.SuspendLayout();
            this.tbCustomers.SuspendLayout();
            this.tbReportSection.SuspendLayout();
            this.tbContacts.SuspendLayout();
            this.tbEmployees.SuspendLayout();
            this.tbExpensesSetup.SuspendLayout();
            this.tbReports.SuspendLayout();
            this.tbWebPartners.SuspendLayout();
            this.tbKitchenMessages.SuspendLayout();
            this.tbVatSetup.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op2dataGridView1)).BeginInit();
            this.Op2panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op6dataGridView1)).BeginInit();
            this.Op6panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OPEMPnumericUpDown1)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5dataGridView1)).BeginInit();
            this.Op5panel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbCustomers);
            this.tabControl1.Controls.Add(this.tbReportSection);
            this.tabControl1.Controls.Add(this.tbContacts);
            this.tabControl1.Controls.Add(this.tbEmployees);
            this.tabControl1.Controls.Add(this.tbExpensesSetup);
            this.tabControl1.Controls.Add(this.tbReports);
            this.tabControl1.Controls.Add(this.tbWebPartners);
            this.tabControl1.Controls.Add(this.tbKitchenMessages);
            this.tabControl1.Controls.Add(this.tbVatSetup);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1016, 732);
            this.tabControl1.TabIndex = 0;
            // 
            // tbCustomers
            // 
            this.tbCustomers.Controls.Add(this.toolStrip1);
            this.tbCustomers.Controls.Add(this.DGVCustomers);
            this.tbCustomers.Controls.Add(this.dgvCustomerDetail);
            this.tbCustomers.Controls.Add(this.Op2dataGridView1);
            this.tbCustomers.Controls.Add(this.Op2panel3);
            this.tbCustomers.Location = new System.Drawing.Point(4, 28);
            this.tbCustomers.Name = "tbCustomers";
            this.tbCustomers.Size = new System.Drawing.Size(1008, 700);
            this.tbCustomers.TabIndex = 0;
            this.tbCustomers.Text = "Customers";
            this.tbCustomers.UseVisualStyleBackColor = true;
            // 
            // tbReportSection
            // 
            this.tbReportSection.Controls.Add(this.panel2);
            this.tbReportSection.Location = new System.Drawing.Point(4, 28);
            this.tbReportSection.Name = "tbReportSection";
            this.tbReportSection.Size = new System.Drawing.Size(1008, 700);
            this.tbReportSection.TabIndex = 1;
            this.tbReportSection.Text = "Report Sections";
            this.tbReportSection.UseVisualStyleBackColor = true;
            // 
            // tbContacts
            // 
            this.tbContacts.Controls.Add(this.panel7);
            this.tbContacts.Location = new System.Drawing.Point(4, 28);
            this.tbContacts.Name = "tbContacts";
            this.tbContacts.Size = new System.Drawing.Size(1008, 700);
            this.tbContacts.TabIndex = 2;
            this.tbContacts.Text = "Contacts";
            this.tbContacts.UseVisualStyleBackColor = true;
            // 
            // tbEmployees
            // 
            this.tbEmployees.Controls.Add(this.panel9);
            this.tbEmployees.Location = new System.Drawing.Point(4, 28);
            this.tbEmployees.Name = "tbEmployees";
            this.tbEmployees.Size = new System.Drawing.Size(1008, 700);
            this.tbEmployees.TabIndex = 3;
            this.tbEmployees.Text = "Employees";
            this.tbEmployees.UseVisualStyleBackColor = true;
            // 
            // tbExpensesSetup
            // 
            this.tbExpensesSetup.Controls.Add(this.panel1);
            this.tbExpensesSetup.Location = new System.Drawing.Point(4, 28);
            this.tbExpensesSetup.Name = "tbExpensesSetup";
            this.tbExpensesSetup.Size = new System.Drawing.Size(1008, 700);
            this.tbExpensesSetup.TabIndex = 4;
            this.tbExpensesSetup.Text = "Expenses Setup";
            this.tbExpensesSetup.UseVisualStyleBackColor = true;
            // 
            // tbReports
            // 
            this.tbReports.Controls.Add(this.panel13);
            this.tbReports.Location = new System.Drawing.Point(4, 28);
            this.tbReports.Name = "tbReports";
            this.tbReports.Size = new System.Drawing.Size(1008, 700);
            this.tbReports.TabIndex = 5;
            this.tbReports.Text = "Reports";
            this.tbReports.UseVisualStyleBackColor = true;
            // 
            // tbWebPartners
            // 
            this.tbWebPartners.Controls.Add(this.panel3);
            this.tbWebPartners.Location = new System.Drawing.Point(4, 28);
            this.tbWebPartners.Name = "tbWebPartners";
            this.tbWebPartners.Size = new System.Drawing.Size(1008, 700);
            this.tbWebPartners.TabIndex = 6;
            this.tbWebPartners.Text = "Web Partners";
            this.tbWebPartners.UseVisualStyleBackColor = true;
            // 
            // tbKitchenMessages
            // 
            this.tbKitchenMessages.Controls.Add(this.panel6);
            this.tbKitchenMessages.Location = new System.Drawing.Point(4, 28);
            this.tbKitchenMessages.Name = "tbKitchenMessages";
            this.tbKitchenMessages.Size = new System.Drawing.Size(1008, 700);
            this.tbKitchenMessages.TabIndex = 7;
            this.tbKitchenMessages.Text = "Kitchen Messages";
            this.tbKitchenMessages.UseVisualStyleBackColor = true;
            // 
            // tbVatSetup
            // 
            this.tbVatSetup.Controls.Add(this.panel15);
            this.tbVatSetup.Location = new System.Drawing.Point(4, 28);
            this.tbVatSetup.Name = "tbVatSetup";
            this.tbVatSetup.Size = new System.Drawing.Size(1008, 700);
            this.tbVatSetup.TabIndex = 8;
            this.tbVatSetup.Text = "VAT Setup";
            this.tbVatSetup.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewCustomer,
            this.tsbEditCustomer,
            this.tsbDeleteCustomer,
            this.tsbExportCustomers});
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsbNewCustomer
            // 
            this.tsbNewCustomer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNewCustomer.Name = "tsbNewCustomer";
            this.tsbNewCustomer.Size = new System.Drawing.Size(60, 36);
            this.tsbNewCustomer.Text = "New";
            this.tsbNewCustomer.Click += new System.EventHandler(this.tsbNewCustomer_Click);
            // 
            // tsbEditCustomer
            // 
            this.tsbEditCustomer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbEditCustomer.Name = "tsbEditCustomer";
            this.tsbEditCustomer.Size = new System.Drawing.Size(60, 36);
            this.tsbEditCustomer.Text = "Edit";
            this.tsbEditCustomer.Click += new System.EventHandler(this.tsbEditCustomer_Click);
            // 
            // tsbDeleteCustomer
            // 
            this.tsbDeleteCustomer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDeleteCustomer.Name = "tsbDeleteCustomer";
            this.tsbDeleteCustomer.Size = new System.Drawing.Size(60, 36);
            this.tsbDeleteCustomer.Text = "Delete";
            this.tsbDeleteCustomer.Click += new System.EventHandler(this.tsbDeleteCustomer_Click);
            // 
            // tsbExportCustomers
            // 
            this.tsbExportCustomers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbExportCustomers.Name = "tsbExportCustomers";
            this.tsbExportCustomers.Size = new System.Drawing.Size(60, 36);
            this.tsbExportCustomers.Text = "Export";
            this.tsbExportCustomers.Click += new System.EventHandler(this.tsbExportCustomers_Click);
            // 
            // DGVCustomers
            // 
            this.DGVCustomers.AllowUserToAddRows = false;
            this.DGVCustomers.AllowUserToDeleteRows = false;
            this.DGVCustomers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVCustomers.BackgroundColor = System.Drawing.Color.White;
            this.DGVCustomers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVCustomers.Location = new System.Drawing.Point(5, 45);
            this.DGVCustomers.MultiSelect = false;
            this.DGVCustomers.Name = "DGVCustomers";
            this.DGVCustomers.ReadOnly = true;
            this.DGVCustomers.RowHeadersVisible = false;
            this.DGVCustomers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVCustomers.Size = new System.Drawing.Size(995, 430);
            this.DGVCustomers.TabIndex = 1;
            this.DGVCustomers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVCustomers_CellContentClick);
            this.DGVCustomers.SelectionChanged += new System.EventHandler(this.DGVCustomers_SelectionChanged);
            // 
            // dgvCustomerDetail
            // 
            this.dgvCustomerDetail.AllowUserToAddRows = false;
            this.dgvCustomerDetail.AllowUserToDeleteRows = false;
            this.dgvCustomerDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCustomerDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvCustomerDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerDetail.Location = new System.Drawing.Point(5, 485);
            this.dgvCustomerDetail.Name = "dgvCustomerDetail";
            this.dgvCustomerDetail.ReadOnly = true;
            this.dgvCustomerDetail.RowHeadersVisible = false;
            this.dgvCustomerDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomerDetail.Size = new System.Drawing.Size(995, 205);
            this.dgvCustomerDetail.TabIndex = 2;
            // 
            // Op2dataGridView1
            // 
            this.Op2dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column25,
            this.Column26,
            this.Column27,
            this.Column28,
            this.Column29,
            this.Column30,
            this.Column31,
            this.Column32,
            this.Column33,
            this.Column34,
            this.Column35,
            this.Column36,
            this.Column37,
            this.Column38,
            this.Column39,
            this.Column40,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.Op2dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Op2dataGridView1.Location = new System.Drawing.Point(10, 50);
            this.Op2dataGridView1.Name = "Op2dataGridView1";
            this.Op2dataGridView1.Size = new System.Drawing.Size(300, 200);
            this.Op2dataGridView1.TabIndex = 3;
            this.Op2dataGridView1.Visible = false;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "Column25";
            this.Column25.Name = "Column25";
            // 
            // Column26
            // 
            this.Column26.HeaderText = "Column26";
            this.Column26.Name = "Column26";
            // 
            // Column27
            // 
            this.Column27.HeaderText = "Column27";
            this.Column27.Name = "Column27";
            // 
            // Column28
            // 
            this.Column28.HeaderText = "Column28";
            this.Column28.Name = "Column28";
            // 
            // Column29
            // 
            this.Column29.HeaderText = "Column29";
            this.Column29.Name = "Column29";
            // 
            // Column30
            // 
            this.Column30.HeaderText = "Column30";
            this.Column30.Name = "Column30";
            // 
            // Column31
            // 
            this.Column31.HeaderText = "Column31";
            this.Column31.Name = "Column31";
            // 
            // Column32
            // 
            this.Column32.HeaderText = "Column32";
            this.Column32.Name = "Column32";
            // 
            // Column33
            // 
            this.Column33.HeaderText = "Column33";
            this.Column33.Name = "Column33";
            // 
            // Column34
            // 
            this.Column34.HeaderText = "Column34";
            this.Column34.Name = "Column34";
            // 
            // Column35
            // 
            this.Column35.HeaderText = "Column35";
            this.Column35.Name = "Column35";
            // 
            // Column36
            // 
            this.Column36.HeaderText = "Column36";
            this.Column36.Name = "Column36";
            // 
            // Column37
            // 
            this.Column37.HeaderText = "Column37";
            this.Column37.Name = "Column37";
            // 
            // Column38
            // 
            this.Column38.HeaderText = "Column38";
            this.Column38.Name = "Column38";
            // 
            // Column39
            // 
            this.Column39.HeaderText = "Column39";
            this.Column39.Name = "Column39";
            // 
            // Column40
            // 
            this.Column40.HeaderText = "Column40";
            this.Column40.Name = "Column40";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // Op2panel3
            // 
            this.Op2panel3.Controls.Add(this.Op2button1);
            this.Op2panel3.Controls.Add(this.Op2button2);
            this.Op2panel3.Controls.Add(this.Op2button3);
            this.Op2panel3.Controls.Add(this.Op2button4);
            this.Op2panel3.Controls.Add(this.Op2button5);
            this.Op2panel3.Controls.Add(this.Op2button6);
            this.Op2panel3.Controls.Add(this.Op2button7);
            this.Op2panel3.Location = new System.Drawing.Point(10, 260);
            this.Op2panel3.Name = "Op2panel3";
            this.Op2panel3.Size = new System.Drawing.Size(300, 60);
            this.Op2panel3.TabIndex = 4;
            this.Op2panel3.Visible = false;
            // 
            // Op2button1
            // 
            this.Op2button1.Location = new System.Drawing.Point(10, 10);
            this.Op2button1.Name = "Op2button1";
            this.Op2button1.Size = new System.Drawing.Size(35, 35);
            this.Op2button1.TabIndex = 0;
            this.Op2button1.Text = "";
            this.Op2button1.UseVisualStyleBackColor = false;
            // 
            // Op2button2
            // 
            this.Op2button2.Location = new System.Drawing.Point(50, 10);
            this.Op2button2.Name = "Op2button2";
            this.Op2button2.Size = new System.Drawing.Size(35, 35);
            this.Op2button2.TabIndex = 1;
            this.Op2button2.Text = "";
            this.Op2button2.UseVisualStyleBackColor = false;
            // 
            // Op2button3
            // 
            this.Op2button3.Location = new System.Drawing.Point(90, 10);
            this.Op2button3.Name = "Op2button3";
            this.Op2button3.Size = new System.Drawing.Size(35, 35);
            this.Op2button3.TabIndex = 2;
            this.Op2button3.Text = "";
            this.Op2button3.UseVisualStyleBackColor = false;
            // 
            // Op2button4
            // 
            this.Op2button4.Location = new System.Drawing.Point(130, 10);
            this.Op2button4.Name = "Op2button4";
            this.Op2button4.Size = new System.Drawing.Size(35, 35);
            this.Op2button4.TabIndex = 3;
            this.Op2button4.Text = "";
            this.Op2button4.UseVisualStyleBackColor = false;
            // 
            // Op2button5
            // 
            this.Op2button5.Location = new System.Drawing.Point(170, 10);
            this.Op2button5.Name = "Op2button5";
            this.Op2button5.Size = new System.Drawing.Size(35, 35);
            this.Op2button5.TabIndex = 4;
            this.Op2button5.Text = "";
            this.Op2button5.UseVisualStyleBackColor = false;
            // 
            // Op2button6
            // 
            this.Op2button6.Location = new System.Drawing.Point(210, 10);
            this.Op2button6.Name = "Op2button6";
            this.Op2button6.Size = new System.Drawing.Size(35, 35);
            this.Op2button6.TabIndex = 5;
            this.Op2button6.Text = "";
            this.Op2button6.UseVisualStyleBackColor = false;
            // 
            // Op2button7
            // 
            this.Op2button7.Location = new System.Drawing.Point(250, 10);
            this.Op2button7.Name = "Op2button7";
            this.Op2button7.Size = new System.Drawing.Size(35, 35);
            this.Op2button7.TabIndex = 6;
            this.Op2button7.Text = "";
            this.Op2button7.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button11);
            this.panel2.Controls.Add(this.lbReportSections);
            this.panel2.Controls.Add(this.listBox5);
            this.panel2.Controls.Add(this.listBox6);
            this.panel2.Controls.Add(this.button10);
            this.panel2.Controls.Add(this.button9);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.button12);
            this.panel2.Controls.Add(this.button17);
            this.panel2.Controls.Add(this.button14);
            this.panel2.Controls.Add(this.button13);
            this.panel2.Controls.Add(this.button18);
            this.panel2.Controls.Add(this.Op6dataGridView1);
            this.panel2.Controls.Add(this.Op6panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0, 0);
            this.panel2.TabIndex = 0;
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.ForeColor = System.Drawing.Color.White;
            this.button11.Location = new System.Drawing.Point(10, 10);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(300, 35);
            this.button11.TabIndex = 0;
            this.button11.Text = "Report Sections";
            this.button11.UseVisualStyleBackColor = false;
            // 
            // lbReportSections
            // 
            this.lbReportSections.FormattingEnabled = true;
            this.lbReportSections.ItemHeight = 19;
            this.lbReportSections.Location = new System.Drawing.Point(10, 50);
            this.lbReportSections.Name = "lbReportSections";
            this.lbReportSections.Size = new System.Drawing.Size(300, 520);
            this.lbReportSections.TabIndex = 1;
            this.lbReportSections.SelectedIndexChanged += new System.EventHandler(this.listBox4_SelectedIndexChanged);
            // 
            // listBox5
            // 
            this.listBox5.FormattingEnabled = true;
            this.listBox5.ItemHeight = 19;
            this.listBox5.Location = new System.Drawing.Point(10, 50);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new System.Drawing.Size(100, 100);
            this.listBox5.TabIndex = 2;
            this.listBox5.Visible = false;
            // 
            // listBox6
            // 
            this.listBox6.FormattingEnabled = true;
            this.listBox6.ItemHeight = 19;
            this.listBox6.Location = new System.Drawing.Point(10, 50);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new System.Drawing.Size(100, 100);
            this.listBox6.TabIndex = 3;
            this.listBox6.Visible = false;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(320, 50);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(60, 60);
            this.button10.TabIndex = 4;
            this.button10.Text = "Up";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(320, 120);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(60, 60);
            this.button9.TabIndex = 5;
            this.button9.Text = "Down";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.textBox2);
            this.panel4.Controls.Add(this.button8);
            this.panel4.Location = new System.Drawing.Point(390, 50);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(600, 400);
            this.panel4.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "Description";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(170, 15);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(350, 27);
            this.textBox2.TabIndex = 1;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(525, 13);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(45, 32);
            this.button8.TabIndex = 2;
            this.button8.Text = "K";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(390, 590);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 50);
            this.button12.TabIndex = 7;
            this.button12.Text = "New";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(500, 590);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(100, 50);
            this.button17.TabIndex = 8;
            this.button17.Text = "Save";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(610, 590);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(100, 50);
            this.button14.TabIndex = 9;
            this.button14.Text = "Delete";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(720, 590);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(100, 50);
            this.button13.TabIndex = 10;
            this.button13.Text = "Reload";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(830, 590);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(100, 50);
            this.button18.TabIndex = 11;
            this.button18.Text = "Close";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // Op6dataGridView1
            // 
            this.Op6dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn17});
            this.Op6dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Op6dataGridView1.Location = new System.Drawing.Point(10, 50);
            this.Op6dataGridView1.Name = "Op6dataGridView1";
            this.Op6dataGridView1.Size = new System.Drawing.Size(300, 200);
            this.Op6dataGridView1.TabIndex = 12;
            this.Op6dataGridView1.Visible = false;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // Op6panel3
            // 
            this.Op6panel3.Controls.Add(this.Op6button1);
            this.Op6panel3.Controls.Add(this.Op6button2);
            this.Op6panel3.Controls.Add(this.Op6button3);
            this.Op6panel3.Controls.Add(this.Op6button4);
            this.Op6panel3.Controls.Add(this.Op6button5);
            this.Op6panel3.Controls.Add(this.Op6button6);
            this.Op6panel3.Controls.Add(this.Op6button7);
            this.Op6panel3.Location = new System.Drawing.Point(10, 260);
            this.Op6panel3.Name = "Op6panel3";
            this.Op6panel3.Size = new System.Drawing.Size(300, 60);
            this.Op6panel3.TabIndex = 13;
            this.Op6panel3.Visible = false;
            // 
            // Op6button1
            // 
            this.Op6button1.Location = new System.Drawing.Point(10, 10);
            this.Op6button1.Name = "Op6button1";
            this.Op6button1.Size = new System.Drawing.Size(35, 35);
            this.Op6button1.TabIndex = 0;
            this.Op6button1.Text = "";
            this.Op6button1.UseVisualStyleBackColor = false;
            // 
            // Op6button2
            // 
            this.Op6button2.Location = new System.Drawing.Point(50, 10);
            this.Op6button2.Name = "Op6button2";
            this.Op6button2.Size = new System.Drawing.Size(35, 35);
            this.Op6button2.TabIndex = 1;
            this.Op6button2.Text = "";
            this.Op6button2.UseVisualStyleBackColor = false;
            // 
            // Op6button3
            // 
            this.Op6button3.Location = new System.Drawing.Point(90, 10);
            this.Op6button3.Name = "Op6button3";
            this.Op6button3.Size = new System.Drawing.Size(35, 35);
            this.Op6button3.TabIndex = 2;
            this.Op6button3.Text = "";
            this.Op6button3.UseVisualStyleBackColor = false;
            // 
            // Op6button4
            // 
            this.Op6button4.Location = new System.Drawing.Point(130, 10);
            this.Op6button4.Name = "Op6button4";
            this.Op6button4.Size = new System.Drawing.Size(35, 35);
            this.Op6button4.TabIndex = 3;
            this.Op6button4.Text = "";
            this.Op6button4.UseVisualStyleBackColor = false;
            // 
            // Op6button5
            // 
            this.Op6button5.Location = new System.Drawing.Point(170, 10);
            this.Op6button5.Name = "Op6button5";
            this.Op6button5.Size = new System.Drawing.Size(35, 35);
            this.Op6button5.TabIndex = 4;
            this.Op6button5.Text = "";
            this.Op6button5.UseVisualStyleBackColor = false;
            // 
            // Op6button6
            // 
            this.Op6button6.Location = new System.Drawing.Point(210, 10);
            this.Op6button6.Name = "Op6button6";
            this.Op6button6.Size = new System.Drawing.Size(35, 35);
            this.Op6button6.TabIndex = 5;
            this.Op6button6.Text = "";
            this.Op6button6.UseVisualStyleBackColor = false;
            // 
            // Op6button7
            // 
            this.Op6button7.Location = new System.Drawing.Point(250, 10);
            this.Op6button7.Name = "Op6button7";
            this.Op6button7.Size = new System.Drawing.Size(35, 35);
            this.Op6button7.TabIndex = 6;
            this.Op6button7.Text = "";
            this.Op6button7.UseVisualStyleBackColor = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.OPCONTACTbutton20);
            this.panel7.Controls.Add(this.OPCONTACTlistBox1);
            this.panel7.Controls.Add(this.OPCONTACTlistBox2);
            this.panel7.Controls.Add(this.OPCONTACTlistBox3);
            this.panel7.Controls.Add(this.OPCONTACTlistBox4);
            this.panel7.Controls.Add(this.OPCONTACTlistBox5);
            this.panel7.Controls.Add(this.OPCONTACTlistBox6);
            this.panel7.Controls.Add(this.OPCONTACTlistBox7);
            this.panel7.Controls.Add(this.OPCONTACTlistBox8);
            this.panel7.Controls.Add(this.OPCONTACTbutton15);
            this.panel7.Controls.Add(this.OPCONTACTbutton16);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.OPCONTACTbutton1);
            this.panel7.Controls.Add(this.OPCONTACTbutton5);
            this.panel7.Controls.Add(this.OPCONTACTbutton2);
            this.panel7.Controls.Add(this.OPCONTACTbutton3);
            this.panel7.Controls.Add(this.OPCONTACTbutton4);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(0, 0);
            this.panel7.TabIndex = 0;
            // 
            // OPCONTACTbutton20
            // 
            this.OPCONTACTbutton20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.OPCONTACTbutton20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OPCONTACTbutton20.ForeColor = System.Drawing.Color.White;
            this.OPCONTACTbutton20.Location = new System.Drawing.Point(10, 10);
            this.OPCONTACTbutton20.Name = "OPCONTACTbutton20";
            this.OPCONTACTbutton20.Size = new System.Drawing.Size(300, 35);
            this.OPCONTACTbutton20.TabIndex = 0;
            this.OPCONTACTbutton20.Text = "Contacts";
            this.OPCONTACTbutton20.UseVisualStyleBackColor = false;
            // 
            // OPCONTACTlistBox1
            // 
            this.OPCONTACTlistBox1.FormattingEnabled = true;
            this.OPCONTACTlistBox1.ItemHeight = 19;
            this.OPCONTACTlistBox1.Location = new System.Drawing.Point(10, 50);
            this.OPCONTACTlistBox1.Name = "OPCONTACTlistBox1";
            this.OPCONTACTlistBox1.Size = new System.Drawing.Size(300, 520);
            this.OPCONTACTlistBox1.TabIndex = 1;
            this.OPCONTACTlistBox1.SelectedIndexChanged += new System.EventHandler(this.OPCONTACTlistBox1_SelectedIndexChanged);
            // 
            // OPCONTACTlistBox2
            // 
            this.OPCONTACTlistBox2.FormattingEnabled = true;
            this.OPCONTACTlistBox2.ItemHeight = 19;
            this.OPCONTACTlistBox2.Location = new System.Drawing.Point(10, 50);
            this.OPCONTACTlistBox2.Name = "OPCONTACTlistBox2";
            this.OPCONTACTlistBox2.Size = new System.Drawing.Size(100, 100);
            this.OPCONTACTlistBox2.TabIndex = 2;
            this.OPCONTACTlistBox2.Visible = false;
            // 
            // OPCONTACTlistBox3
            // 
            this.OPCONTACTlistBox3.FormattingEnabled = true;
            this.OPCONTACTlistBox3.ItemHeight = 19;
            this.OPCONTACTlistBox3.Location = new System.Drawing.Point(10, 50);
            this.OPCONTACTlistBox3.Name = "OPCONTACTlistBox3";
            this.OPCONTACTlistBox3.Size = new System.Drawing.Size(100, 100);
            this.OPCONTACTlistBox3.TabIndex = 3;
            this.OPCONTACTlistBox3.Visible = false;
            // 
            // OPCONTACTlistBox4
            // 
            this.OPCONTACTlistBox4.FormattingEnabled = true;
            this.OPCONTACTlistBox4.ItemHeight = 19;
            this.OPCONTACTlistBox4.Location = new System.Drawing.Point(10, 50);
            this.OPCONTACTlistBox4.Name = "OPCONTACTlistBox4";
            this.OPCONTACTlistBox4.Size = new System.Drawing.Size(100, 100);
            this.OPCONTACTlistBox4.TabIndex = 4;
            this.OPCONTACTlistBox4.Visible = false;
            // 
            // OPCONTACTlistBox5
            // 
            this.OPCONTACTlistBox5.FormattingEnabled = true;
            this.OPCONTACTlistBox5.ItemHeight = 19;
            this.OPCONTACTlistBox5.Location = new System.Drawing.Point(10, 50);
            this.OPCONTACTlistBox5.Name = "OPCONTACTlistBox5";
            this.OPCONTACTlistBox5.Size = new System.Drawing.Size(100, 100);
            this.OPCONTACTlistBox5.TabIndex = 5;
            this.OPCONTACTlistBox5.Visible = false;
            // 
            // OPCONTACTlistBox6
            // 
            this.OPCONTACTlistBox6.FormattingEnabled = true;
            this.OPCONTACTlistBox6.ItemHeight = 19;
            this.OPCONTACTlistBox6.Location = new System.Drawing.Point(10, 50);
            this.OPCONTACTlistBox6.Name = "OPCONTACTlistBox6";
            this.OPCONTACTlistBox6.Size = new System.Drawing.Size(100, 100);
            this.OPCONTACTlistBox6.TabIndex = 6;
            this.OPCONTACTlistBox6.Visible = false;
            // 
            // OPCONTACTlistBox7
            // 
            this.OPCONTACTlistBox7.FormattingEnabled = true;
            this.OPCONTACTlistBox7.ItemHeight = 19;
            this.OPCONTACTlistBox7.Location = new System.Drawing.Point(10, 50);
            this.OPCONTACTlistBox7.Name = "OPCONTACTlistBox7";
            this.OPCONTACTlistBox7.Size = new System.Drawing.Size(100, 100);
            this.OPCONTACTlistBox7.TabIndex = 7;
            this.OPCONTACTlistBox7.Visible = false;
            // 
            // OPCONTACTlistBox8
            // 
            this.OPCONTACTlistBox8.FormattingEnabled = true;
            this.OPCONTACTlistBox8.ItemHeight = 19;
            this.OPCONTACTlistBox8.Location = new System.Drawing.Point(10, 50);
            this.OPCONTACTlistBox8.Name = "OPCONTACTlistBox8";
            this.OPCONTACTlistBox8.Size = new System.Drawing.Size(100, 100);
            this.OPCONTACTlistBox8.TabIndex = 8;
            this.OPCONTACTlistBox8.Visible = false;
            // 
            // OPCONTACTbutton15
            // 
            this.OPCONTACTbutton15.Location = new System.Drawing.Point(320, 50);
            this.OPCONTACTbutton15.Name = "OPCONTACTbutton15";
            this.OPCONTACTbutton15.Size = new System.Drawing.Size(60, 60);
            this.OPCONTACTbutton15.TabIndex = 9;
            this.OPCONTACTbutton15.Text = "Up";
            this.OPCONTACTbutton15.UseVisualStyleBackColor = false;
            this.OPCONTACTbutton15.Click += new System.EventHandler(this.OPCONTACTbutton15_Click);
            // 
            // OPCONTACTbutton16
            // 
            this.OPCONTACTbutton16.Location = new System.Drawing.Point(320, 120);
            this.OPCONTACTbutton16.Name = "OPCONTACTbutton16";
            this.OPCONTACTbutton16.Size = new System.Drawing.Size(60, 60);
            this.OPCONTACTbutton16.TabIndex = 10;
            this.OPCONTACTbutton16.Text = "Down";
            this.OPCONTACTbutton16.UseVisualStyleBackColor = false;
            this.OPCONTACTbutton16.Click += new System.EventHandler(this.OPCONTACTbutton16_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.OPCONTACTtextBox1);
            this.panel8.Controls.Add(this.OPCONTACTbutton6);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.OPCONTACTtextBox2);
            this.panel8.Controls.Add(this.OPCONTACTbuttonK2);
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.OPCONTACTtextBox3);
            this.panel8.Controls.Add(this.OPCONTACTbuttonK3);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.OPCONTACTtextBox4);
            this.panel8.Controls.Add(this.OPCONTACTbuttonK4);
            this.panel8.Controls.Add(this.label9);
            this.panel8.Controls.Add(this.OPCONTACTtextBox5);
            this.panel8.Controls.Add(this.OPCONTACTbuttonK5);
            this.panel8.Controls.Add(this.label12);
            this.panel8.Controls.Add(this.OPCONTACTtextBox6);
            this.panel8.Controls.Add(this.OPCONTACTbuttonK6);
            this.panel8.Location = new System.Drawing.Point(390, 50);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(600, 400);
            this.panel8.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 19);
            this.label11.TabIndex = 0;
            this.label11.Text = "Name";
            // 
            // OPCONTACTtextBox1
            // 
            this.OPCONTACTtextBox1.Location = new System.Drawing.Point(170, 15);
            this.OPCONTACTtextBox1.Name = "OPCONTACTtextBox1";
            this.OPCONTACTtextBox1.Size = new System.Drawing.Size(350, 27);
            this.OPCONTACTtextBox1.TabIndex = 1;
            // 
            // OPCONTACTbutton6
            // 
            this.OPCONTACTbutton6.Location = new System.Drawing.Point(525, 13);
            this.OPCONTACTbutton6.Name = "OPCONTACTbutton6";
            this.OPCONTACTbutton6.Size = new System.Drawing.Size(45, 32);
            this.OPCONTACTbutton6.TabIndex = 2;
            this.OPCONTACTbutton6.Text = "K";
            this.OPCONTACTbutton6.UseVisualStyleBackColor = false;
            this.OPCONTACTbutton6.Click += new System.EventHandler(this.OPCONTACTbutton6_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 19);
            this.label6.TabIndex = 3;
            this.label6.Text = "Address";
            // 
            // OPCONTACTtextBox2
            // 
            this.OPCONTACTtextBox2.Location = new System.Drawing.Point(170, 60);
            this.OPCONTACTtextBox2.Name = "OPCONTACTtextBox2";
            this.OPCONTACTtextBox2.Size = new System.Drawing.Size(350, 27);
            this.OPCONTACTtextBox2.TabIndex = 4;
            // 
            // OPCONTACTbuttonK2
            // 
            this.OPCONTACTbuttonK2.Location = new System.Drawing.Point(525, 58);
            this.OPCONTACTbuttonK2.Name = "OPCONTACTbuttonK2";
            this.OPCONTACTbuttonK2.Size = new System.Drawing.Size(45, 32);
            this.OPCONTACTbuttonK2.TabIndex = 5;
            this.OPCONTACTbuttonK2.Text = "K";
            this.OPCONTACTbuttonK2.UseVisualStyleBackColor = false;
            this.OPCONTACTbuttonK2.Click += new System.EventHandler(this.OPCONTACTbuttonK2_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 19);
            this.label7.TabIndex = 6;
            this.label7.Text = "Telephone 1";
            // 
            // OPCONTACTtextBox3
            // 
            this.OPCONTACTtextBox3.Location = new System.Drawing.Point(170, 105);
            this.OPCONTACTtextBox3.Name = "OPCONTACTtextBox3";
            this.OPCONTACTtextBox3.Size = new System.Drawing.Size(350, 27);
            this.OPCONTACTtextBox3.TabIndex = 7;
            // 
            // OPCONTACTbuttonK3
            // 
            this.OPCONTACTbuttonK3.Location = new System.Drawing.Point(525, 103);
            this.OPCONTACTbuttonK3.Name = "OPCONTACTbuttonK3";
            this.OPCONTACTbuttonK3.Size = new System.Drawing.Size(45, 32);
            this.OPCONTACTbuttonK3.TabIndex = 8;
            this.OPCONTACTbuttonK3.Text = "K";
            this.OPCONTACTbuttonK3.UseVisualStyleBackColor = false;
            this.OPCONTACTbuttonK3.Click += new System.EventHandler(this.OPCONTACTbuttonK3_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 19);
            this.label8.TabIndex = 9;
            this.label8.Text = "Telephone 2";
            // 
            // OPCONTACTtextBox4
            // 
            this.OPCONTACTtextBox4.Location = new System.Drawing.Point(170, 150);
            this.OPCONTACTtextBox4.Name = "OPCONTACTtextBox4";
            this.OPCONTACTtextBox4.Size = new System.Drawing.Size(350, 27);
            this.OPCONTACTtextBox4.TabIndex = 10;
            // 
            // OPCONTACTbuttonK4
            // 
            this.OPCONTACTbuttonK4.Location = new System.Drawing.Point(525, 148);
            this.OPCONTACTbuttonK4.Name = "OPCONTACTbuttonK4";
            this.OPCONTACTbuttonK4.Size = new System.Drawing.Size(45, 32);
            this.OPCONTACTbuttonK4.TabIndex = 11;
            this.OPCONTACTbuttonK4.Text = "K";
            this.OPCONTACTbuttonK4.UseVisualStyleBackColor = false;
            this.OPCONTACTbuttonK4.Click += new System.EventHandler(this.OPCONTACTbuttonK4_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 19);
            this.label9.TabIndex = 12;
            this.label9.Text = "Telephone 3";
            // 
            // OPCONTACTtextBox5
            // 
            this.OPCONTACTtextBox5.Location = new System.Drawing.Point(170, 195);
            this.OPCONTACTtextBox5.Name = "OPCONTACTtextBox5";
            this.OPCONTACTtextBox5.Size = new System.Drawing.Size(350, 27);
            this.OPCONTACTtextBox5.TabIndex = 13;
            // 
            // OPCONTACTbuttonK5
            // 
            this.OPCONTACTbuttonK5.Location = new System.Drawing.Point(525, 193);
            this.OPCONTACTbuttonK5.Name = "OPCONTACTbuttonK5";
            this.OPCONTACTbuttonK5.Size = new System.Drawing.Size(45, 32);
            this.OPCONTACTbuttonK5.TabIndex = 14;
            this.OPCONTACTbuttonK5.Text = "K";
            this.OPCONTACTbuttonK5.UseVisualStyleBackColor = false;
            this.OPCONTACTbuttonK5.Click += new System.EventHandler(this.OPCONTACTbuttonK5_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 243);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 19);
            this.label12.TabIndex = 15;
            this.label12.Text = "Notes";
            // 
            // OPCONTACTtextBox6
            // 
            this.OPCONTACTtextBox6.Location = new System.Drawing.Point(170, 240);
            this.OPCONTACTtextBox6.Name = "OPCONTACTtextBox6";
            this.OPCONTACTtextBox6.Size = new System.Drawing.Size(350, 27);
            this.OPCONTACTtextBox6.TabIndex = 16;
            // 
            // OPCONTACTbuttonK6
            // 
            this.OPCONTACTbuttonK6.Location = new System.Drawing.Point(525, 238);
            this.OPCONTACTbuttonK6.Name = "OPCONTACTbuttonK6";
            this.OPCONTACTbuttonK6.Size = new System.Drawing.Size(45, 32);
            this.OPCONTACTbuttonK6.TabIndex = 17;
            this.OPCONTACTbuttonK6.Text = "K";
            this.OPCONTACTbuttonK6.UseVisualStyleBackColor = false;
            this.OPCONTACTbuttonK6.Click += new System.EventHandler(this.OPCONTACTbuttonK6_Click);
            // 
            // OPCONTACTbutton1
            // 
            this.OPCONTACTbutton1.Location = new System.Drawing.Point(390, 590);
            this.OPCONTACTbutton1.Name = "OPCONTACTbutton1";
            this.OPCONTACTbutton1.Size = new System.Drawing.Size(100, 50);
            this.OPCONTACTbutton1.TabIndex = 12;
            this.OPCONTACTbutton1.Text = "New";
            this.OPCONTACTbutton1.UseVisualStyleBackColor = false;
            this.OPCONTACTbutton1.Click += new System.EventHandler(this.OPCONTACTbutton1_Click);
            // 
            // OPCONTACTbutton5
            // 
            this.OPCONTACTbutton5.Location = new System.Drawing.Point(500, 590);
            this.OPCONTACTbutton5.Name = "OPCONTACTbutton5";
            this.OPCONTACTbutton5.Size = new System.Drawing.Size(100, 50);
            this.OPCONTACTbutton5.TabIndex = 13;
            this.OPCONTACTbutton5.Text = "Save";
            this.OPCONTACTbutton5.UseVisualStyleBackColor = false;
            this.OPCONTACTbutton5.Click += new System.EventHandler(this.OPCONTACTbutton5_Click);
            // 
            // OPCONTACTbutton2
            // 
            this.OPCONTACTbutton2.Location = new System.Drawing.Point(610, 590);
            this.OPCONTACTbutton2.Name = "OPCONTACTbutton2";
            this.OPCONTACTbutton2.Size = new System.Drawing.Size(100, 50);
            this.OPCONTACTbutton2.TabIndex = 14;
            this.OPCONTACTbutton2.Text = "Delete";
            this.OPCONTACTbutton2.UseVisualStyleBackColor = false;
            this.OPCONTACTbutton2.Click += new System.EventHandler(this.OPCONTACTbutton2_Click);
            // 
            // OPCONTACTbutton3
            // 
            this.OPCONTACTbutton3.Location = new System.Drawing.Point(720, 590);
            this.OPCONTACTbutton3.Name = "OPCONTACTbutton3";
            this.OPCONTACTbutton3.Size = new System.Drawing.Size(100, 50);
            this.OPCONTACTbutton3.TabIndex = 15;
            this.OPCONTACTbutton3.Text = "Reload";
            this.OPCONTACTbutton3.UseVisualStyleBackColor = false;
            this.OPCONTACTbutton3.Click += new System.EventHandler(this.OPCONTACTbutton3_Click);
            // 
            // OPCONTACTbutton4
            // 
            this.OPCONTACTbutton4.Location = new System.Drawing.Point(830, 590);
            this.OPCONTACTbutton4.Name = "OPCONTACTbutton4";
            this.OPCONTACTbutton4.Size = new System.Drawing.Size(100, 50);
            this.OPCONTACTbutton4.TabIndex = 16;
            this.OPCONTACTbutton4.Text = "Close";
            this.OPCONTACTbutton4.UseVisualStyleBackColor = false;
            this.OPCONTACTbutton4.Click += new System.EventHandler(this.OPCONTACTbutton4_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button19);
            this.panel9.Controls.Add(this.lbEmployees);
            this.panel9.Controls.Add(this.OPEMPlistBox2);
            this.panel9.Controls.Add(this.OPEMPlistBox3);
            this.panel9.Controls.Add(this.OPEMPlistBox4);
            this.panel9.Controls.Add(this.OPEMPlistBox5);
            this.panel9.Controls.Add(this.OPEMPlistBox6);
            this.panel9.Controls.Add(this.OPEMPlistBox7);
            this.panel9.Controls.Add(this.OPEMPlistBox8);
            this.panel9.Controls.Add(this.OPEMPlistBox11);
            this.panel9.Controls.Add(this.OPEMPlistBox12);
            this.panel9.Controls.Add(this.OPEMPlistBox13);
            this.panel9.Controls.Add(this.OPEMPlistBox14);
            this.panel9.Controls.Add(this.OPEMPlistBox15);
            this.panel9.Controls.Add(this.OPEMPlistBox16);
            this.panel9.Controls.Add(this.OPEMPlistBox17);
            this.panel9.Controls.Add(this.OPEMPlistBox18);
            this.panel9.Controls.Add(this.OPEMPlistBox19);
            this.panel9.Controls.Add(this.OPEMPlistBox20);
            this.panel9.Controls.Add(this.OPEMPlistBox21);
            this.panel9.Controls.Add(this.OPEMPlistBox22);
            this.panel9.Controls.Add(this.OPEMPlistBox23);
            this.panel9.Controls.Add(this.OPEMPlistBox24);
            this.panel9.Controls.Add(this.OPEMPlistBox25);
            this.panel9.Controls.Add(this.OPEMPlistBox26);
            this.panel9.Controls.Add(this.OPEMPlistBox27);
            this.panel9.Controls.Add(this.OPEMPlistBox28);
            this.panel9.Controls.Add(this.OPEMPlistBox29);
            this.panel9.Controls.Add(this.OPEMPlistBox30);
            this.panel9.Controls.Add(this.OPEMPlistBox31);
            this.panel9.Controls.Add(this.OPEMPlistBox32);
            this.panel9.Controls.Add(this.OPEMPbutton15);
            this.panel9.Controls.Add(this.OPEMPbutton16);
            this.panel9.Controls.Add(this.tabControl2);
            this.panel9.Controls.Add(this.OPEMPbutton1);
            this.panel9.Controls.Add(this.OPEMPbutton5);
            this.panel9.Controls.Add(this.OPEMPbutton2);
            this.panel9.Controls.Add(this.OPEMPbutton3);
            this.panel9.Controls.Add(this.OPEMPbutton4);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(0, 0);
            this.panel9.TabIndex = 0;
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.ForeColor = System.Drawing.Color.White;
            this.button19.Location = new System.Drawing.Point(10, 10);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(300, 35);
            this.button19.TabIndex = 0;
            this.button19.Text = "Employees";
            this.button19.UseVisualStyleBackColor = false;
            // 
            // lbEmployees
            // 
            this.lbEmployees.FormattingEnabled = true;
            this.lbEmployees.ItemHeight = 19;
            this.lbEmployees.Location = new System.Drawing.Point(10, 50);
            this.lbEmployees.Name = "lbEmployees";
            this.lbEmployees.Size = new System.Drawing.Size(300, 520);
            this.lbEmployees.TabIndex = 1;
            this.lbEmployees.SelectedIndexChanged += new System.EventHandler(this.OPEMPlistBox1_SelectedIndexChanged);
            // 
            // OPEMPlistBox2
            // 
            this.OPEMPlistBox2.FormattingEnabled = true;
            this.OPEMPlistBox2.ItemHeight = 19;
            this.OPEMPlistBox2.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox2.Name = "OPEMPlistBox2";
            this.OPEMPlistBox2.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox2.TabIndex = 2;
            this.OPEMPlistBox2.Visible = false;
            // 
            // OPEMPlistBox3
            // 
            this.OPEMPlistBox3.FormattingEnabled = true;
            this.OPEMPlistBox3.ItemHeight = 19;
            this.OPEMPlistBox3.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox3.Name = "OPEMPlistBox3";
            this.OPEMPlistBox3.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox3.TabIndex = 3;
            this.OPEMPlistBox3.Visible = false;
            // 
            // OPEMPlistBox4
            // 
            this.OPEMPlistBox4.FormattingEnabled = true;
            this.OPEMPlistBox4.ItemHeight = 19;
            this.OPEMPlistBox4.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox4.Name = "OPEMPlistBox4";
            this.OPEMPlistBox4.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox4.TabIndex = 4;
            this.OPEMPlistBox4.Visible = false;
            // 
            // OPEMPlistBox5
            // 
            this.OPEMPlistBox5.FormattingEnabled = true;
            this.OPEMPlistBox5.ItemHeight = 19;
            this.OPEMPlistBox5.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox5.Name = "OPEMPlistBox5";
            this.OPEMPlistBox5.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox5.TabIndex = 5;
            this.OPEMPlistBox5.Visible = false;
            // 
            // OPEMPlistBox6
            // 
            this.OPEMPlistBox6.FormattingEnabled = true;
            this.OPEMPlistBox6.ItemHeight = 19;
            this.OPEMPlistBox6.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox6.Name = "OPEMPlistBox6";
            this.OPEMPlistBox6.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox6.TabIndex = 6;
            this.OPEMPlistBox6.Visible = false;
            // 
            // OPEMPlistBox7
            // 
            this.OPEMPlistBox7.FormattingEnabled = true;
            this.OPEMPlistBox7.ItemHeight = 19;
            this.OPEMPlistBox7.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox7.Name = "OPEMPlistBox7";
            this.OPEMPlistBox7.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox7.TabIndex = 7;
            this.OPEMPlistBox7.Visible = false;
            // 
            // OPEMPlistBox8
            // 
            this.OPEMPlistBox8.FormattingEnabled = true;
            this.OPEMPlistBox8.ItemHeight = 19;
            this.OPEMPlistBox8.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox8.Name = "OPEMPlistBox8";
            this.OPEMPlistBox8.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox8.TabIndex = 8;
            this.OPEMPlistBox8.Visible = false;
            // 
            // OPEMPlistBox11
            // 
            this.OPEMPlistBox11.FormattingEnabled = true;
            this.OPEMPlistBox11.ItemHeight = 19;
            this.OPEMPlistBox11.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox11.Name = "OPEMPlistBox11";
            this.OPEMPlistBox11.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox11.TabIndex = 9;
            this.OPEMPlistBox11.Visible = false;
            // 
            // OPEMPlistBox12
            // 
            this.OPEMPlistBox12.FormattingEnabled = true;
            this.OPEMPlistBox12.ItemHeight = 19;
            this.OPEMPlistBox12.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox12.Name = "OPEMPlistBox12";
            this.OPEMPlistBox12.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox12.TabIndex = 10;
            this.OPEMPlistBox12.Visible = false;
            // 
            // OPEMPlistBox13
            // 
            this.OPEMPlistBox13.FormattingEnabled = true;
            this.OPEMPlistBox13.ItemHeight = 19;
            this.OPEMPlistBox13.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox13.Name = "OPEMPlistBox13";
            this.OPEMPlistBox13.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox13.TabIndex = 11;
            this.OPEMPlistBox13.Visible = false;
            // 
            // OPEMPlistBox14
            // 
            this.OPEMPlistBox14.FormattingEnabled = true;
            this.OPEMPlistBox14.ItemHeight = 19;
            this.OPEMPlistBox14.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox14.Name = "OPEMPlistBox14";
            this.OPEMPlistBox14.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox14.TabIndex = 12;
            this.OPEMPlistBox14.Visible = false;
            // 
            // OPEMPlistBox15
            // 
            this.OPEMPlistBox15.FormattingEnabled = true;
            this.OPEMPlistBox15.ItemHeight = 19;
            this.OPEMPlistBox15.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox15.Name = "OPEMPlistBox15";
            this.OPEMPlistBox15.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox15.TabIndex = 13;
            this.OPEMPlistBox15.Visible = false;
            // 
            // OPEMPlistBox16
            // 
            this.OPEMPlistBox16.FormattingEnabled = true;
            this.OPEMPlistBox16.ItemHeight = 19;
            this.OPEMPlistBox16.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox16.Name = "OPEMPlistBox16";
            this.OPEMPlistBox16.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox16.TabIndex = 14;
            this.OPEMPlistBox16.Visible = false;
            // 
            // OPEMPlistBox17
            // 
            this.OPEMPlistBox17.FormattingEnabled = true;
            this.OPEMPlistBox17.ItemHeight = 19;
            this.OPEMPlistBox17.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox17.Name = "OPEMPlistBox17";
            this.OPEMPlistBox17.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox17.TabIndex = 15;
            this.OPEMPlistBox17.Visible = false;
            // 
            // OPEMPlistBox18
            // 
            this.OPEMPlistBox18.FormattingEnabled = true;
            this.OPEMPlistBox18.ItemHeight = 19;
            this.OPEMPlistBox18.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox18.Name = "OPEMPlistBox18";
            this.OPEMPlistBox18.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox18.TabIndex = 16;
            this.OPEMPlistBox18.Visible = false;
            // 
            // OPEMPlistBox19
            // 
            this.OPEMPlistBox19.FormattingEnabled = true;
            this.OPEMPlistBox19.ItemHeight = 19;
            this.OPEMPlistBox19.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox19.Name = "OPEMPlistBox19";
            this.OPEMPlistBox19.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox19.TabIndex = 17;
            this.OPEMPlistBox19.Visible = false;
            // 
            // OPEMPlistBox20
            // 
            this.OPEMPlistBox20.FormattingEnabled = true;
            this.OPEMPlistBox20.ItemHeight = 19;
            this.OPEMPlistBox20.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox20.Name = "OPEMPlistBox20";
            this.OPEMPlistBox20.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox20.TabIndex = 18;
            this.OPEMPlistBox20.Visible = false;
            // 
            // OPEMPlistBox21
            // 
            this.OPEMPlistBox21.FormattingEnabled = true;
            this.OPEMPlistBox21.ItemHeight = 19;
            this.OPEMPlistBox21.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox21.Name = "OPEMPlistBox21";
            this.OPEMPlistBox21.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox21.TabIndex = 19;
            this.OPEMPlistBox21.Visible = false;
            // 
            // OPEMPlistBox22
            // 
            this.OPEMPlistBox22.FormattingEnabled = true;
            this.OPEMPlistBox22.ItemHeight = 19;
            this.OPEMPlistBox22.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox22.Name = "OPEMPlistBox22";
            this.OPEMPlistBox22.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox22.TabIndex = 20;
            this.OPEMPlistBox22.Visible = false;
            // 
            // OPEMPlistBox23
            // 
            this.OPEMPlistBox23.FormattingEnabled = true;
            this.OPEMPlistBox23.ItemHeight = 19;
            this.OPEMPlistBox23.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox23.Name = "OPEMPlistBox23";
            this.OPEMPlistBox23.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox23.TabIndex = 21;
            this.OPEMPlistBox23.Visible = false;
            // 
            // OPEMPlistBox24
            // 
            this.OPEMPlistBox24.FormattingEnabled = true;
            this.OPEMPlistBox24.ItemHeight = 19;
            this.OPEMPlistBox24.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox24.Name = "OPEMPlistBox24";
            this.OPEMPlistBox24.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox24.TabIndex = 22;
            this.OPEMPlistBox24.Visible = false;
            // 
            // OPEMPlistBox25
            // 
            this.OPEMPlistBox25.FormattingEnabled = true;
            this.OPEMPlistBox25.ItemHeight = 19;
            this.OPEMPlistBox25.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox25.Name = "OPEMPlistBox25";
            this.OPEMPlistBox25.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox25.TabIndex = 23;
            this.OPEMPlistBox25.Visible = false;
            // 
            // OPEMPlistBox26
            // 
            this.OPEMPlistBox26.FormattingEnabled = true;
            this.OPEMPlistBox26.ItemHeight = 19;
            this.OPEMPlistBox26.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox26.Name = "OPEMPlistBox26";
            this.OPEMPlistBox26.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox26.TabIndex = 24;
            this.OPEMPlistBox26.Visible = false;
            // 
            // OPEMPlistBox27
            // 
            this.OPEMPlistBox27.FormattingEnabled = true;
            this.OPEMPlistBox27.ItemHeight = 19;
            this.OPEMPlistBox27.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox27.Name = "OPEMPlistBox27";
            this.OPEMPlistBox27.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox27.TabIndex = 25;
            this.OPEMPlistBox27.Visible = false;
            // 
            // OPEMPlistBox28
            // 
            this.OPEMPlistBox28.FormattingEnabled = true;
            this.OPEMPlistBox28.ItemHeight = 19;
            this.OPEMPlistBox28.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox28.Name = "OPEMPlistBox28";
            this.OPEMPlistBox28.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox28.TabIndex = 26;
            this.OPEMPlistBox28.Visible = false;
            // 
            // OPEMPlistBox29
            // 
            this.OPEMPlistBox29.FormattingEnabled = true;
            this.OPEMPlistBox29.ItemHeight = 19;
            this.OPEMPlistBox29.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox29.Name = "OPEMPlistBox29";
            this.OPEMPlistBox29.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox29.TabIndex = 27;
            this.OPEMPlistBox29.Visible = false;
            // 
            // OPEMPlistBox30
            // 
            this.OPEMPlistBox30.FormattingEnabled = true;
            this.OPEMPlistBox30.ItemHeight = 19;
            this.OPEMPlistBox30.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox30.Name = "OPEMPlistBox30";
            this.OPEMPlistBox30.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox30.TabIndex = 28;
            this.OPEMPlistBox30.Visible = false;
            // 
            // OPEMPlistBox31
            // 
            this.OPEMPlistBox31.FormattingEnabled = true;
            this.OPEMPlistBox31.ItemHeight = 19;
            this.OPEMPlistBox31.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox31.Name = "OPEMPlistBox31";
            this.OPEMPlistBox31.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox31.TabIndex = 29;
            this.OPEMPlistBox31.Visible = false;
            // 
            // OPEMPlistBox32
            // 
            this.OPEMPlistBox32.FormattingEnabled = true;
            this.OPEMPlistBox32.ItemHeight = 19;
            this.OPEMPlistBox32.Location = new System.Drawing.Point(10, 50);
            this.OPEMPlistBox32.Name = "OPEMPlistBox32";
            this.OPEMPlistBox32.Size = new System.Drawing.Size(100, 100);
            this.OPEMPlistBox32.TabIndex = 30;
            this.OPEMPlistBox32.Visible = false;
            // 
            // OPEMPbutton15
            // 
            this.OPEMPbutton15.Location = new System.Drawing.Point(320, 50);
            this.OPEMPbutton15.Name = "OPEMPbutton15";
            this.OPEMPbutton15.Size = new System.Drawing.Size(60, 60);
            this.OPEMPbutton15.TabIndex = 31;
            this.OPEMPbutton15.Text = "Up";
            this.OPEMPbutton15.UseVisualStyleBackColor = false;
            this.OPEMPbutton15.Click += new System.EventHandler(this.OPEMPbutton15_Click);
            // 
            // OPEMPbutton16
            // 
            this.OPEMPbutton16.Location = new System.Drawing.Point(320, 120);
            this.OPEMPbutton16.Name = "OPEMPbutton16";
            this.OPEMPbutton16.Size = new System.Drawing.Size(60, 60);
            this.OPEMPbutton16.TabIndex = 32;
            this.OPEMPbutton16.Text = "Down";
            this.OPEMPbutton16.UseVisualStyleBackColor = false;
            this.OPEMPbutton16.Click += new System.EventHandler(this.OPEMPbutton16_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Location = new System.Drawing.Point(390, 50);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(610, 525);
            this.tabControl2.TabIndex = 33;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel10);
            this.tabPage7.Location = new System.Drawing.Point(4, 28);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(602, 493);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Details";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel11);
            this.tabPage9.Location = new System.Drawing.Point(4, 28);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(602, 493);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Permissions";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label17);
            this.panel10.Controls.Add(this.OPEMPtextBox1);
            this.panel10.Controls.Add(this.OPEMPbutton6);
            this.panel10.Controls.Add(this.label16);
            this.panel10.Controls.Add(this.OPEMPnumericUpDown1);
            this.panel10.Controls.Add(this.OPEMPbutton10);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.OPEMPtextBox2);
            this.panel10.Controls.Add(this.OPEMPbuttonK2);
            this.panel10.Controls.Add(this.label13);
            this.panel10.Controls.Add(this.OPEMPtextBox3);
            this.panel10.Controls.Add(this.OPEMPbuttonK3);
            this.panel10.Controls.Add(this.label19);
            this.panel10.Controls.Add(this.txtemppassword);
            this.panel10.Controls.Add(this.OPEMPbutton11);
            this.panel10.Controls.Add(this.label14);
            this.panel10.Controls.Add(this.OPEMPbuttonActive);
            this.panel10.Controls.Add(this.label18);
            this.panel10.Controls.Add(this.OPEMPbuttonC1);
            this.panel10.Controls.Add(this.label41);
            this.panel10.Controls.Add(this.btnIsDefaultUser);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(0, 0);
            this.panel10.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 19);
            this.label17.TabIndex = 0;
            this.label17.Text = "Name";
            // 
            // OPEMPtextBox1
            // 
            this.OPEMPtextBox1.Location = new System.Drawing.Point(170, 15);
            this.OPEMPtextBox1.Name = "OPEMPtextBox1";
            this.OPEMPtextBox1.Size = new System.Drawing.Size(300, 27);
            this.OPEMPtextBox1.TabIndex = 1;
            // 
            // OPEMPbutton6
            // 
            this.OPEMPbutton6.Location = new System.Drawing.Point(475, 13);
            this.OPEMPbutton6.Name = "OPEMPbutton6";
            this.OPEMPbutton6.Size = new System.Drawing.Size(45, 32);
            this.OPEMPbutton6.TabIndex = 2;
            this.OPEMPbutton6.Text = "K";
            this.OPEMPbutton6.UseVisualStyleBackColor = false;
            this.OPEMPbutton6.Click += new System.EventHandler(this.OPEMPbutton6_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 19);
            this.label16.TabIndex = 3;
            this.label16.Text = "Hourly Rate";
            // 
            // OPEMPnumericUpDown1
            // 
            this.OPEMPnumericUpDown1.DecimalPlaces = 2;
            this.OPEMPnumericUpDown1.Location = new System.Drawing.Point(170, 60);
            this.OPEMPnumericUpDown1.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.OPEMPnumericUpDown1.Name = "OPEMPnumericUpDown1";
            this.OPEMPnumericUpDown1.Size = new System.Drawing.Size(120, 27);
            this.OPEMPnumericUpDown1.TabIndex = 4;
            // 
            // OPEMPbutton10
            // 
            this.OPEMPbutton10.Location = new System.Drawing.Point(295, 58);
            this.OPEMPbutton10.Name = "OPEMPbutton10";
            this.OPEMPbutton10.Size = new System.Drawing.Size(45, 32);
            this.OPEMPbutton10.TabIndex = 5;
            this.OPEMPbutton10.Text = "K";
            this.OPEMPbutton10.UseVisualStyleBackColor = false;
            this.OPEMPbutton10.Click += new System.EventHandler(this.OPEMPbutton10_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 19);
            this.label10.TabIndex = 6;
            this.label10.Text = "Telephone 1";
            // 
            // OPEMPtextBox2
            // 
            this.OPEMPtextBox2.Location = new System.Drawing.Point(170, 105);
            this.OPEMPtextBox2.Name = "OPEMPtextBox2";
            this.OPEMPtextBox2.Size = new System.Drawing.Size(300, 27);
            this.OPEMPtextBox2.TabIndex = 7;
            // 
            // OPEMPbuttonK2
            // 
            this.OPEMPbuttonK2.Location = new System.Drawing.Point(475, 103);
            this.OPEMPbuttonK2.Name = "OPEMPbuttonK2";
            this.OPEMPbuttonK2.Size = new System.Drawing.Size(45, 32);
            this.OPEMPbuttonK2.TabIndex = 8;
            this.OPEMPbuttonK2.Text = "K";
            this.OPEMPbuttonK2.UseVisualStyleBackColor = false;
            this.OPEMPbuttonK2.Click += new System.EventHandler(this.OPEMPbuttonK2_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 153);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 19);
            this.label13.TabIndex = 9;
            this.label13.Text = "Telephone 2";
            // 
            // OPEMPtextBox3
            // 
            this.OPEMPtextBox3.Location = new System.Drawing.Point(170, 150);
            this.OPEMPtextBox3.Name = "OPEMPtextBox3";
            this.OPEMPtextBox3.Size = new System.Drawing.Size(300, 27);
            this.OPEMPtextBox3.TabIndex = 10;
            // 
            // OPEMPbuttonK3
            // 
            this.OPEMPbuttonK3.Location = new System.Drawing.Point(475, 148);
            this.OPEMPbuttonK3.Name = "OPEMPbuttonK3";
            this.OPEMPbuttonK3.Size = new System.Drawing.Size(45, 32);
            this.OPEMPbuttonK3.TabIndex = 11;
            this.OPEMPbuttonK3.Text = "K";
            this.OPEMPbuttonK3.UseVisualStyleBackColor = false;
            this.OPEMPbuttonK3.Click += new System.EventHandler(this.OPEMPbuttonK3_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 198);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 19);
            this.label19.TabIndex = 12;
            this.label19.Text = "Password";
            // 
            // txtemppassword
            // 
            this.txtemppassword.Location = new System.Drawing.Point(170, 195);
            this.txtemppassword.Name = "txtemppassword";
            this.txtemppassword.PasswordChar = '*';
            this.txtemppassword.Size = new System.Drawing.Size(300, 27);
            this.txtemppassword.TabIndex = 13;
            this.txtemppassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtemppassword_KeyPress);
            // 
            // OPEMPbutton11
            // 
            this.OPEMPbutton11.Location = new System.Drawing.Point(475, 193);
            this.OPEMPbutton11.Name = "OPEMPbutton11";
            this.OPEMPbutton11.Size = new System.Drawing.Size(45, 32);
            this.OPEMPbutton11.TabIndex = 14;
            this.OPEMPbutton11.Text = "K";
            this.OPEMPbutton11.UseVisualStyleBackColor = false;
            this.OPEMPbutton11.Click += new System.EventHandler(this.OPEMPbutton11_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 243);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 19);
            this.label14.TabIndex = 15;
            this.label14.Text = "Active";
            // 
            // OPEMPbuttonActive
            // 
            this.OPEMPbuttonActive.Location = new System.Drawing.Point(170, 238);
            this.OPEMPbuttonActive.Name = "OPEMPbuttonActive";
            this.OPEMPbuttonActive.Size = new System.Drawing.Size(80, 32);
            this.OPEMPbuttonActive.TabIndex = 16;
            this.OPEMPbuttonActive.Text = "No";
            this.OPEMPbuttonActive.UseVisualStyleBackColor = false;
            this.OPEMPbuttonActive.Click += new System.EventHandler(this.OPEMPbuttonActive_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 288);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 19);
            this.label18.TabIndex = 17;
            this.label18.Text = "Driver";
            // 
            // OPEMPbuttonC1
            // 
            this.OPEMPbuttonC1.Location = new System.Drawing.Point(170, 283);
            this.OPEMPbuttonC1.Name = "OPEMPbuttonC1";
            this.OPEMPbuttonC1.Size = new System.Drawing.Size(80, 32);
            this.OPEMPbuttonC1.TabIndex = 18;
            this.OPEMPbuttonC1.Text = "No";
            this.OPEMPbuttonC1.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC1.Click += new System.EventHandler(this.OPEMPbuttonC1_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 333);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(150, 19);
            this.label41.TabIndex = 19;
            this.label41.Text = "Default User";
            // 
            // btnIsDefaultUser
            // 
            this.btnIsDefaultUser.Location = new System.Drawing.Point(170, 328);
            this.btnIsDefaultUser.Name = "btnIsDefaultUser";
            this.btnIsDefaultUser.Size = new System.Drawing.Size(80, 32);
            this.btnIsDefaultUser.TabIndex = 20;
            this.btnIsDefaultUser.Text = "No";
            this.btnIsDefaultUser.UseVisualStyleBackColor = false;
            this.btnIsDefaultUser.Click += new System.EventHandler(this.btnIsDefaultUser_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label15);
            this.panel11.Controls.Add(this.OPEMPbuttonC2);
            this.panel11.Controls.Add(this.label20);
            this.panel11.Controls.Add(this.OPEMPbuttonC3);
            this.panel11.Controls.Add(this.label21);
            this.panel11.Controls.Add(this.OPEMPbuttonC4);
            this.panel11.Controls.Add(this.label24);
            this.panel11.Controls.Add(this.OPEMPbuttonC5);
            this.panel11.Controls.Add(this.label23);
            this.panel11.Controls.Add(this.OPEMPbuttonC6);
            this.panel11.Controls.Add(this.label22);
            this.panel11.Controls.Add(this.OPEMPbuttonC7);
            this.panel11.Controls.Add(this.label27);
            this.panel11.Controls.Add(this.OPEMPbuttonC8);
            this.panel11.Controls.Add(this.label26);
            this.panel11.Controls.Add(this.OPEMPbuttonC9);
            this.panel11.Controls.Add(this.label25);
            this.panel11.Controls.Add(this.OPEMPbuttonC10);
            this.panel11.Controls.Add(this.label30);
            this.panel11.Controls.Add(this.OPEMPbuttonC11);
            this.panel11.Controls.Add(this.label29);
            this.panel11.Controls.Add(this.OPEMPbuttonC12);
            this.panel11.Controls.Add(this.label28);
            this.panel11.Controls.Add(this.btnDiscount);
            this.panel11.Controls.Add(this.label33);
            this.panel11.Controls.Add(this.OPEMPbuttonC14);
            this.panel11.Controls.Add(this.label32);
            this.panel11.Controls.Add(this.OPEMPbuttonC15);
            this.panel11.Controls.Add(this.label31);
            this.panel11.Controls.Add(this.OPEMPbuttonC16);
            this.panel11.Controls.Add(this.label40);
            this.panel11.Controls.Add(this.OPEMPbuttonC17);
            this.panel11.Controls.Add(this.label39);
            this.panel11.Controls.Add(this.OPEMPbuttonC18);
            this.panel11.Controls.Add(this.label1);
            this.panel11.Controls.Add(this.btnRefundOrder);
            this.panel11.Controls.Add(this.label34);
            this.panel11.Controls.Add(this.btnPayToTill);
            this.panel11.Controls.Add(this.label42);
            this.panel11.Controls.Add(this.btnCutorMinusBasketItem);
            this.panel11.Controls.Add(this.label44);
            this.panel11.Controls.Add(this.btnChangeServiceCharges);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(0, 0);
            this.panel11.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 19);
            this.label15.TabIndex = 0;
            this.label15.Text = "Run Setup";
            // 
            // OPEMPbuttonC2
            // 
            this.OPEMPbuttonC2.Location = new System.Drawing.Point(215, 12);
            this.OPEMPbuttonC2.Name = "OPEMPbuttonC2";
            this.OPEMPbuttonC2.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC2.TabIndex = 1;
            this.OPEMPbuttonC2.Text = "No";
            this.OPEMPbuttonC2.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC2.Click += new System.EventHandler(this.OPEMPbuttonC2_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 19);
            this.label20.TabIndex = 2;
            this.label20.Text = "Driver Payment";
            // 
            // OPEMPbuttonC3
            // 
            this.OPEMPbuttonC3.Location = new System.Drawing.Point(215, 54);
            this.OPEMPbuttonC3.Name = "OPEMPbuttonC3";
            this.OPEMPbuttonC3.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC3.TabIndex = 3;
            this.OPEMPbuttonC3.Text = "No";
            this.OPEMPbuttonC3.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC3.Click += new System.EventHandler(this.OPEMPbuttonC3_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 101);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 19);
            this.label21.TabIndex = 4;
            this.label21.Text = "Driver Float";
            // 
            // OPEMPbuttonC4
            // 
            this.OPEMPbuttonC4.Location = new System.Drawing.Point(215, 96);
            this.OPEMPbuttonC4.Name = "OPEMPbuttonC4";
            this.OPEMPbuttonC4.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC4.TabIndex = 5;
            this.OPEMPbuttonC4.Text = "No";
            this.OPEMPbuttonC4.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC4.Click += new System.EventHandler(this.OPEMPbuttonC4_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 143);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 19);
            this.label24.TabIndex = 6;
            this.label24.Text = "Run Takings";
            // 
            // OPEMPbuttonC5
            // 
            this.OPEMPbuttonC5.Location = new System.Drawing.Point(215, 138);
            this.OPEMPbuttonC5.Name = "OPEMPbuttonC5";
            this.OPEMPbuttonC5.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC5.TabIndex = 7;
            this.OPEMPbuttonC5.Text = "No";
            this.OPEMPbuttonC5.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC5.Click += new System.EventHandler(this.OPEMPbuttonC5_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 185);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 19);
            this.label23.TabIndex = 8;
            this.label23.Text = "Run Tidy Up";
            // 
            // OPEMPbuttonC6
            // 
            this.OPEMPbuttonC6.Location = new System.Drawing.Point(215, 180);
            this.OPEMPbuttonC6.Name = "OPEMPbuttonC6";
            this.OPEMPbuttonC6.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC6.TabIndex = 9;
            this.OPEMPbuttonC6.Text = "No";
            this.OPEMPbuttonC6.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC6.Click += new System.EventHandler(this.OPEMPbuttonC6_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 227);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 19);
            this.label22.TabIndex = 10;
            this.label22.Text = "Driver Analysis";
            // 
            // OPEMPbuttonC7
            // 
            this.OPEMPbuttonC7.Location = new System.Drawing.Point(215, 222);
            this.OPEMPbuttonC7.Name = "OPEMPbuttonC7";
            this.OPEMPbuttonC7.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC7.TabIndex = 11;
            this.OPEMPbuttonC7.Text = "No";
            this.OPEMPbuttonC7.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC7.Click += new System.EventHandler(this.OPEMPbuttonC7_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 269);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(150, 19);
            this.label27.TabIndex = 12;
            this.label27.Text = "Export Data";
            // 
            // OPEMPbuttonC8
            // 
            this.OPEMPbuttonC8.Location = new System.Drawing.Point(215, 264);
            this.OPEMPbuttonC8.Name = "OPEMPbuttonC8";
            this.OPEMPbuttonC8.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC8.TabIndex = 13;
            this.OPEMPbuttonC8.Text = "No";
            this.OPEMPbuttonC8.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC8.Click += new System.EventHandler(this.OPEMPbuttonC8_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 311);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 19);
            this.label26.TabIndex = 14;
            this.label26.Text = "Management";
            // 
            // OPEMPbuttonC9
            // 
            this.OPEMPbuttonC9.Location = new System.Drawing.Point(215, 306);
            this.OPEMPbuttonC9.Name = "OPEMPbuttonC9";
            this.OPEMPbuttonC9.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC9.TabIndex = 15;
            this.OPEMPbuttonC9.Text = "No";
            this.OPEMPbuttonC9.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC9.Click += new System.EventHandler(this.OPEMPbuttonC9_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 353);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(150, 19);
            this.label25.TabIndex = 16;
            this.label25.Text = "Open Till";
            // 
            // OPEMPbuttonC10
            // 
            this.OPEMPbuttonC10.Location = new System.Drawing.Point(215, 348);
            this.OPEMPbuttonC10.Name = "OPEMPbuttonC10";
            this.OPEMPbuttonC10.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC10.TabIndex = 17;
            this.OPEMPbuttonC10.Text = "No";
            this.OPEMPbuttonC10.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC10.Click += new System.EventHandler(this.OPEMPbuttonC10_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 395);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 19);
            this.label30.TabIndex = 18;
            this.label30.Text = "Edit Orders";
            // 
            // OPEMPbuttonC11
            // 
            this.OPEMPbuttonC11.Location = new System.Drawing.Point(215, 390);
            this.OPEMPbuttonC11.Name = "OPEMPbuttonC11";
            this.OPEMPbuttonC11.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC11.TabIndex = 19;
            this.OPEMPbuttonC11.Text = "No";
            this.OPEMPbuttonC11.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC11.Click += new System.EventHandler(this.OPEMPbuttonC11_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 437);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(150, 19);
            this.label29.TabIndex = 20;
            this.label29.Text = "Price Change";
            // 
            // OPEMPbuttonC12
            // 
            this.OPEMPbuttonC12.Location = new System.Drawing.Point(215, 432);
            this.OPEMPbuttonC12.Name = "OPEMPbuttonC12";
            this.OPEMPbuttonC12.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC12.TabIndex = 21;
            this.OPEMPbuttonC12.Text = "No";
            this.OPEMPbuttonC12.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC12.Click += new System.EventHandler(this.OPEMPbuttonC12_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(310, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(150, 19);
            this.label28.TabIndex = 22;
            this.label28.Text = "Discount";
            // 
            // btnDiscount
            // 
            this.btnDiscount.Location = new System.Drawing.Point(515, 12);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(75, 34);
            this.btnDiscount.TabIndex = 23;
            this.btnDiscount.Text = "No";
            this.btnDiscount.UseVisualStyleBackColor = false;
            this.btnDiscount.Click += new System.EventHandler(this.OPEMPbuttonC13_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(310, 59);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 19);
            this.label33.TabIndex = 24;
            this.label33.Text = "Line Change";
            // 
            // OPEMPbuttonC14
            // 
            this.OPEMPbuttonC14.Location = new System.Drawing.Point(515, 54);
            this.OPEMPbuttonC14.Name = "OPEMPbuttonC14";
            this.OPEMPbuttonC14.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC14.TabIndex = 25;
            this.OPEMPbuttonC14.Text = "No";
            this.OPEMPbuttonC14.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC14.Click += new System.EventHandler(this.OPEMPbuttonC14_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(310, 101);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 19);
            this.label32.TabIndex = 26;
            this.label32.Text = "Time Sheet";
            // 
            // OPEMPbuttonC15
            // 
            this.OPEMPbuttonC15.Location = new System.Drawing.Point(515, 96);
            this.OPEMPbuttonC15.Name = "OPEMPbuttonC15";
            this.OPEMPbuttonC15.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC15.TabIndex = 27;
            this.OPEMPbuttonC15.Text = "No";
            this.OPEMPbuttonC15.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC15.Click += new System.EventHandler(this.OPEMPbuttonC15_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(310, 143);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 19);
            this.label31.TabIndex = 28;
            this.label31.Text = "Cancel Orders";
            // 
            // OPEMPbuttonC16
            // 
            this.OPEMPbuttonC16.Location = new System.Drawing.Point(515, 138);
            this.OPEMPbuttonC16.Name = "OPEMPbuttonC16";
            this.OPEMPbuttonC16.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC16.TabIndex = 29;
            this.OPEMPbuttonC16.Text = "No";
            this.OPEMPbuttonC16.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC16.Click += new System.EventHandler(this.OPEMPbuttonC16_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(310, 185);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(150, 19);
            this.label40.TabIndex = 30;
            this.label40.Text = "Edit Customer";
            // 
            // OPEMPbuttonC17
            // 
            this.OPEMPbuttonC17.Location = new System.Drawing.Point(515, 180);
            this.OPEMPbuttonC17.Name = "OPEMPbuttonC17";
            this.OPEMPbuttonC17.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC17.TabIndex = 31;
            this.OPEMPbuttonC17.Text = "No";
            this.OPEMPbuttonC17.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC17.Click += new System.EventHandler(this.OPEMPbuttonC17_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(310, 227);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(150, 19);
            this.label39.TabIndex = 32;
            this.label39.Text = "Delete Customer";
            // 
            // OPEMPbuttonC18
            // 
            this.OPEMPbuttonC18.Location = new System.Drawing.Point(515, 222);
            this.OPEMPbuttonC18.Name = "OPEMPbuttonC18";
            this.OPEMPbuttonC18.Size = new System.Drawing.Size(75, 34);
            this.OPEMPbuttonC18.TabIndex = 33;
            this.OPEMPbuttonC18.Text = "No";
            this.OPEMPbuttonC18.UseVisualStyleBackColor = false;
            this.OPEMPbuttonC18.Click += new System.EventHandler(this.OPEMPbuttonC18_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(310, 269);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 19);
            this.label1.TabIndex = 34;
            this.label1.Text = "Refund Order";
            // 
            // btnRefundOrder
            // 
            this.btnRefundOrder.Location = new System.Drawing.Point(515, 264);
            this.btnRefundOrder.Name = "btnRefundOrder";
            this.btnRefundOrder.Size = new System.Drawing.Size(75, 34);
            this.btnRefundOrder.TabIndex = 35;
            this.btnRefundOrder.Text = "No";
            this.btnRefundOrder.UseVisualStyleBackColor = false;
            this.btnRefundOrder.Click += new System.EventHandler(this.btnRefundOrder_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(310, 311);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 19);
            this.label34.TabIndex = 36;
            this.label34.Text = "Pay To Till";
            // 
            // btnPayToTill
            // 
            this.btnPayToTill.Location = new System.Drawing.Point(515, 306);
            this.btnPayToTill.Name = "btnPayToTill";
            this.btnPayToTill.Size = new System.Drawing.Size(75, 34);
            this.btnPayToTill.TabIndex = 37;
            this.btnPayToTill.Text = "No";
            this.btnPayToTill.UseVisualStyleBackColor = false;
            this.btnPayToTill.Click += new System.EventHandler(this.btnPayToTill_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(310, 353);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(150, 19);
            this.label42.TabIndex = 38;
            this.label42.Text = "Cut / Minus Basket Item";
            // 
            // btnCutorMinusBasketItem
            // 
            this.btnCutorMinusBasketItem.Location = new System.Drawing.Point(515, 348);
            this.btnCutorMinusBasketItem.Name = "btnCutorMinusBasketItem";
            this.btnCutorMinusBasketItem.Size = new System.Drawing.Size(75, 34);
            this.btnCutorMinusBasketItem.TabIndex = 39;
            this.btnCutorMinusBasketItem.Text = "No";
            this.btnCutorMinusBasketItem.UseVisualStyleBackColor = false;
            this.btnCutorMinusBasketItem.Click += new System.EventHandler(this.btnCutorMinusBasketItem_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(310, 395);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(150, 19);
            this.label44.TabIndex = 40;
            this.label44.Text = "Change Service Charges";
            // 
            // btnChangeServiceCharges
            // 
            this.btnChangeServiceCharges.Location = new System.Drawing.Point(515, 390);
            this.btnChangeServiceCharges.Name = "btnChangeServiceCharges";
            this.btnChangeServiceCharges.Size = new System.Drawing.Size(75, 34);
            this.btnChangeServiceCharges.TabIndex = 41;
            this.btnChangeServiceCharges.Text = "No";
            this.btnChangeServiceCharges.UseVisualStyleBackColor = false;
            this.btnChangeServiceCharges.Click += new System.EventHandler(this.btnChangeServiceCharges_Click);
            // 
            // OPEMPbutton1
            // 
            this.OPEMPbutton1.Location = new System.Drawing.Point(390, 590);
            this.OPEMPbutton1.Name = "OPEMPbutton1";
            this.OPEMPbutton1.Size = new System.Drawing.Size(100, 50);
            this.OPEMPbutton1.TabIndex = 34;
            this.OPEMPbutton1.Text = "New";
            this.OPEMPbutton1.UseVisualStyleBackColor = false;
            this.OPEMPbutton1.Click += new System.EventHandler(this.OPEMPbutton1_Click);
            // 
            // OPEMPbutton5
            // 
            this.OPEMPbutton5.Location = new System.Drawing.Point(500, 590);
            this.OPEMPbutton5.Name = "OPEMPbutton5";
            this.OPEMPbutton5.Size = new System.Drawing.Size(100, 50);
            this.OPEMPbutton5.TabIndex = 35;
            this.OPEMPbutton5.Text = "Save";
            this.OPEMPbutton5.UseVisualStyleBackColor = false;
            this.OPEMPbutton5.Click += new System.EventHandler(this.OPEMPbutton5_Click);
            // 
            // OPEMPbutton2
            // 
            this.OPEMPbutton2.Location = new System.Drawing.Point(610, 590);
            this.OPEMPbutton2.Name = "OPEMPbutton2";
            this.OPEMPbutton2.Size = new System.Drawing.Size(100, 50);
            this.OPEMPbutton2.TabIndex = 36;
            this.OPEMPbutton2.Text = "Delete";
            this.OPEMPbutton2.UseVisualStyleBackColor = false;
            this.OPEMPbutton2.Click += new System.EventHandler(this.OPEMPbutton2_Click);
            // 
            // OPEMPbutton3
            // 
            this.OPEMPbutton3.Location = new System.Drawing.Point(720, 590);
            this.OPEMPbutton3.Name = "OPEMPbutton3";
            this.OPEMPbutton3.Size = new System.Drawing.Size(100, 50);
            this.OPEMPbutton3.TabIndex = 37;
            this.OPEMPbutton3.Text = "Reload";
            this.OPEMPbutton3.UseVisualStyleBackColor = false;
            this.OPEMPbutton3.Click += new System.EventHandler(this.OPEMPbutton3_Click);
            // 
            // OPEMPbutton4
            // 
            this.OPEMPbutton4.Location = new System.Drawing.Point(830, 590);
            this.OPEMPbutton4.Name = "OPEMPbutton4";
            this.OPEMPbutton4.Size = new System.Drawing.Size(100, 50);
            this.OPEMPbutton4.TabIndex = 38;
            this.OPEMPbutton4.Text = "Close";
            this.OPEMPbutton4.UseVisualStyleBackColor = false;
            this.OPEMPbutton4.Click += new System.EventHandler(this.OPEMPbutton4_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button21);
            this.panel1.Controls.Add(this.EXPlistBox4);
            this.panel1.Controls.Add(this.EXPlistBox5);
            this.panel1.Controls.Add(this.EXPlistBox6);
            this.panel1.Controls.Add(this.EXPbutton10);
            this.panel1.Controls.Add(this.EXPbutton9);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.EXPbutton12);
            this.panel1.Controls.Add(this.EXPbutton17);
            this.panel1.Controls.Add(this.EXPbutton14);
            this.panel1.Controls.Add(this.EXPbutton13);
            this.panel1.Controls.Add(this.EXPbutton18);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0, 0);
            this.panel1.TabIndex = 0;
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.ForeColor = System.Drawing.Color.White;
            this.button21.Location = new System.Drawing.Point(10, 10);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(300, 35);
            this.button21.TabIndex = 0;
            this.button21.Text = "Expense Sections";
            this.button21.UseVisualStyleBackColor = false;
            // 
            // EXPlistBox4
            // 
            this.EXPlistBox4.FormattingEnabled = true;
            this.EXPlistBox4.ItemHeight = 19;
            this.EXPlistBox4.Location = new System.Drawing.Point(10, 50);
            this.EXPlistBox4.Name = "EXPlistBox4";
            this.EXPlistBox4.Size = new System.Drawing.Size(300, 520);
            this.EXPlistBox4.TabIndex = 1;
            this.EXPlistBox4.SelectedIndexChanged += new System.EventHandler(this.EXPlistBox4_SelectedIndexChanged);
            // 
            // EXPlistBox5
            // 
            this.EXPlistBox5.FormattingEnabled = true;
            this.EXPlistBox5.ItemHeight = 19;
            this.EXPlistBox5.Location = new System.Drawing.Point(10, 50);
            this.EXPlistBox5.Name = "EXPlistBox5";
            this.EXPlistBox5.Size = new System.Drawing.Size(100, 100);
            this.EXPlistBox5.TabIndex = 2;
            this.EXPlistBox5.Visible = false;
            // 
            // EXPlistBox6
            // 
            this.EXPlistBox6.FormattingEnabled = true;
            this.EXPlistBox6.ItemHeight = 19;
            this.EXPlistBox6.Location = new System.Drawing.Point(10, 50);
            this.EXPlistBox6.Name = "EXPlistBox6";
            this.EXPlistBox6.Size = new System.Drawing.Size(100, 100);
            this.EXPlistBox6.TabIndex = 3;
            this.EXPlistBox6.Visible = false;
            // 
            // EXPbutton10
            // 
            this.EXPbutton10.Location = new System.Drawing.Point(320, 50);
            this.EXPbutton10.Name = "EXPbutton10";
            this.EXPbutton10.Size = new System.Drawing.Size(60, 60);
            this.EXPbutton10.TabIndex = 4;
            this.EXPbutton10.Text = "Up";
            this.EXPbutton10.UseVisualStyleBackColor = false;
            this.EXPbutton10.Click += new System.EventHandler(this.EXPbutton10_Click);
            // 
            // EXPbutton9
            // 
            this.EXPbutton9.Location = new System.Drawing.Point(320, 120);
            this.EXPbutton9.Name = "EXPbutton9";
            this.EXPbutton9.Size = new System.Drawing.Size(60, 60);
            this.EXPbutton9.TabIndex = 5;
            this.EXPbutton9.Text = "Down";
            this.EXPbutton9.UseVisualStyleBackColor = false;
            this.EXPbutton9.Click += new System.EventHandler(this.EXPbutton9_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label35);
            this.panel12.Controls.Add(this.EXPtextBox2);
            this.panel12.Controls.Add(this.EXPbutton8);
            this.panel12.Location = new System.Drawing.Point(390, 50);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(600, 400);
            this.panel12.TabIndex = 6;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 18);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(150, 19);
            this.label35.TabIndex = 0;
            this.label35.Text = "Description";
            // 
            // EXPtextBox2
            // 
            this.EXPtextBox2.Location = new System.Drawing.Point(170, 15);
            this.EXPtextBox2.Name = "EXPtextBox2";
            this.EXPtextBox2.Size = new System.Drawing.Size(350, 27);
            this.EXPtextBox2.TabIndex = 1;
            // 
            // EXPbutton8
            // 
            this.EXPbutton8.Location = new System.Drawing.Point(525, 13);
            this.EXPbutton8.Name = "EXPbutton8";
            this.EXPbutton8.Size = new System.Drawing.Size(45, 32);
            this.EXPbutton8.TabIndex = 2;
            this.EXPbutton8.Text = "K";
            this.EXPbutton8.UseVisualStyleBackColor = false;
            this.EXPbutton8.Click += new System.EventHandler(this.EXPbutton8_Click);
            // 
            // EXPbutton12
            // 
            this.EXPbutton12.Location = new System.Drawing.Point(390, 590);
            this.EXPbutton12.Name = "EXPbutton12";
            this.EXPbutton12.Size = new System.Drawing.Size(100, 50);
            this.EXPbutton12.TabIndex = 7;
            this.EXPbutton12.Text = "New";
            this.EXPbutton12.UseVisualStyleBackColor = false;
            this.EXPbutton12.Click += new System.EventHandler(this.EXPbutton12_Click);
            // 
            // EXPbutton17
            // 
            this.EXPbutton17.Location = new System.Drawing.Point(500, 590);
            this.EXPbutton17.Name = "EXPbutton17";
            this.EXPbutton17.Size = new System.Drawing.Size(100, 50);
            this.EXPbutton17.TabIndex = 8;
            this.EXPbutton17.Text = "Save";
            this.EXPbutton17.UseVisualStyleBackColor = false;
            this.EXPbutton17.Click += new System.EventHandler(this.EXPbutton17_Click);
            // 
            // EXPbutton14
            // 
            this.EXPbutton14.Location = new System.Drawing.Point(610, 590);
            this.EXPbutton14.Name = "EXPbutton14";
            this.EXPbutton14.Size = new System.Drawing.Size(100, 50);
            this.EXPbutton14.TabIndex = 9;
            this.EXPbutton14.Text = "Delete";
            this.EXPbutton14.UseVisualStyleBackColor = false;
            this.EXPbutton14.Click += new System.EventHandler(this.EXPbutton14_Click);
            // 
            // EXPbutton13
            // 
            this.EXPbutton13.Location = new System.Drawing.Point(720, 590);
            this.EXPbutton13.Name = "EXPbutton13";
            this.EXPbutton13.Size = new System.Drawing.Size(100, 50);
            this.EXPbutton13.TabIndex = 10;
            this.EXPbutton13.Text = "Reload";
            this.EXPbutton13.UseVisualStyleBackColor = false;
            this.EXPbutton13.Click += new System.EventHandler(this.EXPbutton13_Click);
            // 
            // EXPbutton18
            // 
            this.EXPbutton18.Location = new System.Drawing.Point(830, 590);
            this.EXPbutton18.Name = "EXPbutton18";
            this.EXPbutton18.Size = new System.Drawing.Size(100, 50);
            this.EXPbutton18.TabIndex = 11;
            this.EXPbutton18.Text = "Close";
            this.EXPbutton18.UseVisualStyleBackColor = false;
            this.EXPbutton18.Click += new System.EventHandler(this.EXPbutton18_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.button22);
            this.panel13.Controls.Add(this.SYSREPlistBox4);
            this.panel13.Controls.Add(this.SYSREPlistBox5);
            this.panel13.Controls.Add(this.SYSREPlistBox6);
            this.panel13.Controls.Add(this.SYSREPlistBox7);
            this.panel13.Controls.Add(this.SYSREPlistBox8);
            this.panel13.Controls.Add(this.SYSREPbutton10);
            this.panel13.Controls.Add(this.SYSREPbutton9);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.SYSREPbutton12);
            this.panel13.Controls.Add(this.SYSREPbutton17);
            this.panel13.Controls.Add(this.SYSREPbutton14);
            this.panel13.Controls.Add(this.SYSREPbutton13);
            this.panel13.Controls.Add(this.SYSREPbutton18);
            this.panel13.Controls.Add(this.Op5dataGridView1);
            this.panel13.Controls.Add(this.Op5panel3);
            this.panel13.Controls.Add(this.Op5label20);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(0, 0);
            this.panel13.TabIndex = 0;
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.ForeColor = System.Drawing.Color.White;
            this.button22.Location = new System.Drawing.Point(10, 10);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(300, 35);
            this.button22.TabIndex = 0;
            this.button22.Text = "Documents";
            this.button22.UseVisualStyleBackColor = false;
            // 
            // SYSREPlistBox4
            // 
            this.SYSREPlistBox4.FormattingEnabled = true;
            this.SYSREPlistBox4.ItemHeight = 19;
            this.SYSREPlistBox4.Location = new System.Drawing.Point(10, 50);
            this.SYSREPlistBox4.Name = "SYSREPlistBox4";
            this.SYSREPlistBox4.Size = new System.Drawing.Size(300, 520);
            this.SYSREPlistBox4.TabIndex = 1;
            this.SYSREPlistBox4.SelectedIndexChanged += new System.EventHandler(this.SYSREPlistBox4_SelectedIndexChanged);
            // 
            // SYSREPlistBox5
            // 
            this.SYSREPlistBox5.FormattingEnabled = true;
            this.SYSREPlistBox5.ItemHeight = 19;
            this.SYSREPlistBox5.Location = new System.Drawing.Point(10, 50);
            this.SYSREPlistBox5.Name = "SYSREPlistBox5";
            this.SYSREPlistBox5.Size = new System.Drawing.Size(100, 100);
            this.SYSREPlistBox5.TabIndex = 2;
            this.SYSREPlistBox5.Visible = false;
            // 
            // SYSREPlistBox6
            // 
            this.SYSREPlistBox6.FormattingEnabled = true;
            this.SYSREPlistBox6.ItemHeight = 19;
            this.SYSREPlistBox6.Location = new System.Drawing.Point(10, 50);
            this.SYSREPlistBox6.Name = "SYSREPlistBox6";
            this.SYSREPlistBox6.Size = new System.Drawing.Size(100, 100);
            this.SYSREPlistBox6.TabIndex = 3;
            this.SYSREPlistBox6.Visible = false;
            // 
            // SYSREPlistBox7
            // 
            this.SYSREPlistBox7.FormattingEnabled = true;
            this.SYSREPlistBox7.ItemHeight = 19;
            this.SYSREPlistBox7.Location = new System.Drawing.Point(10, 50);
            this.SYSREPlistBox7.Name = "SYSREPlistBox7";
            this.SYSREPlistBox7.Size = new System.Drawing.Size(100, 100);
            this.SYSREPlistBox7.TabIndex = 4;
            this.SYSREPlistBox7.Visible = false;
            // 
            // SYSREPlistBox8
            // 
            this.SYSREPlistBox8.FormattingEnabled = true;
            this.SYSREPlistBox8.ItemHeight = 19;
            this.SYSREPlistBox8.Location = new System.Drawing.Point(10, 50);
            this.SYSREPlistBox8.Name = "SYSREPlistBox8";
            this.SYSREPlistBox8.Size = new System.Drawing.Size(100, 100);
            this.SYSREPlistBox8.TabIndex = 5;
            this.SYSREPlistBox8.Visible = false;
            // 
            // SYSREPbutton10
            // 
            this.SYSREPbutton10.Location = new System.Drawing.Point(320, 50);
            this.SYSREPbutton10.Name = "SYSREPbutton10";
            this.SYSREPbutton10.Size = new System.Drawing.Size(60, 60);
            this.SYSREPbutton10.TabIndex = 6;
            this.SYSREPbutton10.Text = "Up";
            this.SYSREPbutton10.UseVisualStyleBackColor = false;
            this.SYSREPbutton10.Click += new System.EventHandler(this.SYSREPbutton10_Click);
            // 
            // SYSREPbutton9
            // 
            this.SYSREPbutton9.Location = new System.Drawing.Point(320, 120);
            this.SYSREPbutton9.Name = "SYSREPbutton9";
            this.SYSREPbutton9.Size = new System.Drawing.Size(60, 60);
            this.SYSREPbutton9.TabIndex = 7;
            this.SYSREPbutton9.Text = "Down";
            this.SYSREPbutton9.UseVisualStyleBackColor = false;
            this.SYSREPbutton9.Click += new System.EventHandler(this.SYSREPbutton9_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label38);
            this.panel14.Controls.Add(this.SYSREPtextBox2);
            this.panel14.Controls.Add(this.SYSREPbutton8);
            this.panel14.Controls.Add(this.label37);
            this.panel14.Controls.Add(this.SYSREPtextBox3);
            this.panel14.Controls.Add(this.SYSREPbutton20);
            this.panel14.Controls.Add(this.label36);
            this.panel14.Controls.Add(this.PrinterNameComboBox);
            this.panel14.Controls.Add(this.SYSREPbutton22);
            this.panel14.Controls.Add(this.SYSREPbutton21);
            this.panel14.Location = new System.Drawing.Point(390, 50);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(600, 400);
            this.panel14.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(150, 19);
            this.label38.TabIndex = 0;
            this.label38.Text = "Name";
            // 
            // SYSREPtextBox2
            // 
            this.SYSREPtextBox2.Location = new System.Drawing.Point(170, 15);
            this.SYSREPtextBox2.Name = "SYSREPtextBox2";
            this.SYSREPtextBox2.Size = new System.Drawing.Size(350, 27);
            this.SYSREPtextBox2.TabIndex = 1;
            // 
            // SYSREPbutton8
            // 
            this.SYSREPbutton8.Location = new System.Drawing.Point(525, 13);
            this.SYSREPbutton8.Name = "SYSREPbutton8";
            this.SYSREPbutton8.Size = new System.Drawing.Size(45, 32);
            this.SYSREPbutton8.TabIndex = 2;
            this.SYSREPbutton8.Text = "K";
            this.SYSREPbutton8.UseVisualStyleBackColor = false;
            this.SYSREPbutton8.Click += new System.EventHandler(this.SYSREPbutton8_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 63);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(150, 19);
            this.label37.TabIndex = 3;
            this.label37.Text = "Report File";
            // 
            // SYSREPtextBox3
            // 
            this.SYSREPtextBox3.Location = new System.Drawing.Point(170, 60);
            this.SYSREPtextBox3.Name = "SYSREPtextBox3";
            this.SYSREPtextBox3.Size = new System.Drawing.Size(350, 27);
            this.SYSREPtextBox3.TabIndex = 4;
            // 
            // SYSREPbutton20
            // 
            this.SYSREPbutton20.Location = new System.Drawing.Point(525, 58);
            this.SYSREPbutton20.Name = "SYSREPbutton20";
            this.SYSREPbutton20.Size = new System.Drawing.Size(45, 32);
            this.SYSREPbutton20.TabIndex = 5;
            this.SYSREPbutton20.Text = "K";
            this.SYSREPbutton20.UseVisualStyleBackColor = false;
            this.SYSREPbutton20.Click += new System.EventHandler(this.SYSREPbutton20_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 108);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(150, 19);
            this.label36.TabIndex = 6;
            this.label36.Text = "Printer";
            // 
            // PrinterNameComboBox
            // 
            this.PrinterNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrinterNameComboBox.FormattingEnabled = true;
            this.PrinterNameComboBox.Location = new System.Drawing.Point(170, 105);
            this.PrinterNameComboBox.Name = "PrinterNameComboBox";
            this.PrinterNameComboBox.Size = new System.Drawing.Size(350, 27);
            this.PrinterNameComboBox.TabIndex = 7;
            // 
            // SYSREPbutton22
            // 
            this.SYSREPbutton22.Location = new System.Drawing.Point(170, 150);
            this.SYSREPbutton22.Name = "SYSREPbutton22";
            this.SYSREPbutton22.Size = new System.Drawing.Size(120, 40);
            this.SYSREPbutton22.TabIndex = 8;
            this.SYSREPbutton22.Text = "Preview";
            this.SYSREPbutton22.UseVisualStyleBackColor = false;
            this.SYSREPbutton22.Click += new System.EventHandler(this.SYSREPbutton22_Click);
            // 
            // SYSREPbutton21
            // 
            this.SYSREPbutton21.Location = new System.Drawing.Point(300, 150);
            this.SYSREPbutton21.Name = "SYSREPbutton21";
            this.SYSREPbutton21.Size = new System.Drawing.Size(120, 40);
            this.SYSREPbutton21.TabIndex = 9;
            this.SYSREPbutton21.Text = "Design";
            this.SYSREPbutton21.UseVisualStyleBackColor = false;
            this.SYSREPbutton21.Click += new System.EventHandler(this.SYSREPbutton21_Click);
            // 
            // SYSREPbutton12
            // 
            this.SYSREPbutton12.Location = new System.Drawing.Point(390, 590);
            this.SYSREPbutton12.Name = "SYSREPbutton12";
            this.SYSREPbutton12.Size = new System.Drawing.Size(100, 50);
            this.SYSREPbutton12.TabIndex = 9;
            this.SYSREPbutton12.Text = "New";
            this.SYSREPbutton12.UseVisualStyleBackColor = false;
            this.SYSREPbutton12.Click += new System.EventHandler(this.SYSREPbutton12_Click);
            // 
            // SYSREPbutton17
            // 
            this.SYSREPbutton17.Location = new System.Drawing.Point(500, 590);
            this.SYSREPbutton17.Name = "SYSREPbutton17";
            this.SYSREPbutton17.Size = new System.Drawing.Size(100, 50);
            this.SYSREPbutton17.TabIndex = 10;
            this.SYSREPbutton17.Text = "Save";
            this.SYSREPbutton17.UseVisualStyleBackColor = false;
            this.SYSREPbutton17.Click += new System.EventHandler(this.SYSREPbutton17_Click);
            // 
            // SYSREPbutton14
            // 
            this.SYSREPbutton14.Location = new System.Drawing.Point(610, 590);
            this.SYSREPbutton14.Name = "SYSREPbutton14";
            this.SYSREPbutton14.Size = new System.Drawing.Size(100, 50);
            this.SYSREPbutton14.TabIndex = 11;
            this.SYSREPbutton14.Text = "Delete";
            this.SYSREPbutton14.UseVisualStyleBackColor = false;
            this.SYSREPbutton14.Click += new System.EventHandler(this.SYSREPbutton14_Click);
            // 
            // SYSREPbutton13
            // 
            this.SYSREPbutton13.Location = new System.Drawing.Point(720, 590);
            this.SYSREPbutton13.Name = "SYSREPbutton13";
            this.SYSREPbutton13.Size = new System.Drawing.Size(100, 50);
            this.SYSREPbutton13.TabIndex = 12;
            this.SYSREPbutton13.Text = "Reload";
            this.SYSREPbutton13.UseVisualStyleBackColor = false;
            this.SYSREPbutton13.Click += new System.EventHandler(this.SYSREPbutton13_Click);
            // 
            // SYSREPbutton18
            // 
            this.SYSREPbutton18.Location = new System.Drawing.Point(830, 590);
            this.SYSREPbutton18.Name = "SYSREPbutton18";
            this.SYSREPbutton18.Size = new System.Drawing.Size(100, 50);
            this.SYSREPbutton18.TabIndex = 13;
            this.SYSREPbutton18.Text = "Close";
            this.SYSREPbutton18.UseVisualStyleBackColor = false;
            this.SYSREPbutton18.Click += new System.EventHandler(this.SYSREPbutton18_Click);
            // 
            // Op5dataGridView1
            // 
            this.Op5dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column44view,
            this.dataGridViewTextBoxColumn16,
            this.Column49Printer,
            this.Column43,
            this.Column42,
            this.dataGridViewTextBoxColumn15});
            this.Op5dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Op5dataGridView1.Location = new System.Drawing.Point(10, 50);
            this.Op5dataGridView1.Name = "Op5dataGridView1";
            this.Op5dataGridView1.Size = new System.Drawing.Size(300, 200);
            this.Op5dataGridView1.TabIndex = 14;
            this.Op5dataGridView1.Visible = false;
            // 
            // Column44view
            // 
            this.Column44view.HeaderText = "Column44view";
            this.Column44view.Name = "Column44view";
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // Column49Printer
            // 
            this.Column49Printer.HeaderText = "Column49Printer";
            this.Column49Printer.Name = "Column49Printer";
            // 
            // Column43
            // 
            this.Column43.HeaderText = "Column43";
            this.Column43.Name = "Column43";
            // 
            // Column42
            // 
            this.Column42.HeaderText = "Column42";
            this.Column42.Name = "Column42";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // Op5panel3
            // 
            this.Op5panel3.Controls.Add(this.Op5button1);
            this.Op5panel3.Controls.Add(this.Op5button2);
            this.Op5panel3.Controls.Add(this.Op5button3);
            this.Op5panel3.Controls.Add(this.Op5button4);
            this.Op5panel3.Controls.Add(this.Op5button5);
            this.Op5panel3.Controls.Add(this.Op5button6);
            this.Op5panel3.Controls.Add(this.Op5button7);
            this.Op5panel3.Location = new System.Drawing.Point(10, 260);
            this.Op5panel3.Name = "Op5panel3";
            this.Op5panel3.Size = new System.Drawing.Size(300, 60);
            this.Op5panel3.TabIndex = 15;
            this.Op5panel3.Visible = false;
            // 
            // Op5button1
            // 
            this.Op5button1.Location = new System.Drawing.Point(10, 10);
            this.Op5button1.Name = "Op5button1";
            this.Op5button1.Size = new System.Drawing.Size(35, 35);
            this.Op5button1.TabIndex = 0;
            this.Op5button1.Text = "";
            this.Op5button1.UseVisualStyleBackColor = false;
            // 
            // Op5button2
            // 
            this.Op5button2.Location = new System.Drawing.Point(50, 10);
            this.Op5button2.Name = "Op5button2";
            this.Op5button2.Size = new System.Drawing.Size(35, 35);
            this.Op5button2.TabIndex = 1;
            this.Op5button2.Text = "";
            this.Op5button2.UseVisualStyleBackColor = false;
            // 
            // Op5button3
            // 
            this.Op5button3.Location = new System.Drawing.Point(90, 10);
            this.Op5button3.Name = "Op5button3";
            this.Op5button3.Size = new System.Drawing.Size(35, 35);
            this.Op5button3.TabIndex = 2;
            this.Op5button3.Text = "";
            this.Op5button3.UseVisualStyleBackColor = false;
            // 
            // Op5button4
            // 
            this.Op5button4.Location = new System.Drawing.Point(130, 10);
            this.Op5button4.Name = "Op5button4";
            this.Op5button4.Size = new System.Drawing.Size(35, 35);
            this.Op5button4.TabIndex = 3;
            this.Op5button4.Text = "";
            this.Op5button4.UseVisualStyleBackColor = false;
            // 
            // Op5button5
            // 
            this.Op5button5.Location = new System.Drawing.Point(170, 10);
            this.Op5button5.Name = "Op5button5";
            this.Op5button5.Size = new System.Drawing.Size(35, 35);
            this.Op5button5.TabIndex = 4;
            this.Op5button5.Text = "";
            this.Op5button5.UseVisualStyleBackColor = false;
            // 
            // Op5button6
            // 
            this.Op5button6.Location = new System.Drawing.Point(210, 10);
            this.Op5button6.Name = "Op5button6";
            this.Op5button6.Size = new System.Drawing.Size(35, 35);
            this.Op5button6.TabIndex = 5;
            this.Op5button6.Text = "";
            this.Op5button6.UseVisualStyleBackColor = false;
            // 
            // Op5button7
            // 
            this.Op5button7.Location = new System.Drawing.Point(250, 10);
            this.Op5button7.Name = "Op5button7";
            this.Op5button7.Size = new System.Drawing.Size(35, 35);
            this.Op5button7.TabIndex = 6;
            this.Op5button7.Text = "";
            this.Op5button7.UseVisualStyleBackColor = false;
            // 
            // Op5label20
            // 
            this.Op5label20.Location = new System.Drawing.Point(10, 330);
            this.Op5label20.Name = "Op5label20";
            this.Op5label20.Size = new System.Drawing.Size(100, 19);
            this.Op5label20.TabIndex = 16;
            this.Op5label20.Text = "";
            this.Op5label20.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button4);
            this.panel3.Controls.Add(this.lbWebPartners);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.btnNewPartner);
            this.panel3.Controls.Add(this.btnSavePartner);
            this.panel3.Controls.Add(this.btnDeletePartner);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(0, 0);
            this.panel3.TabIndex = 0;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(10, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(300, 35);
            this.button4.TabIndex = 0;
            this.button4.Text = "Web Partners";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // lbWebPartners
            // 
            this.lbWebPartners.FormattingEnabled = true;
            this.lbWebPartners.ItemHeight = 19;
            this.lbWebPartners.Location = new System.Drawing.Point(10, 50);
            this.lbWebPartners.Name = "lbWebPartners";
            this.lbWebPartners.Size = new System.Drawing.Size(300, 520);
            this.lbWebPartners.TabIndex = 1;
            this.lbWebPartners.SelectedIndexChanged += new System.EventHandler(this.lbWebPartners_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.txtPartnerName);
            this.panel5.Controls.Add(this.btnkeyboard1);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.txtPartnerRemarks);
            this.panel5.Controls.Add(this.btnkeyboard2);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.cmbPartnerLink);
            this.panel5.Controls.Add(this.chkSetDefault);
            this.panel5.Location = new System.Drawing.Point(390, 50);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(600, 400);
            this.panel5.TabIndex = 2;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Partner Name";
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.Location = new System.Drawing.Point(170, 15);
            this.txtPartnerName.Name = "txtPartnerName";
            this.txtPartnerName.Size = new System.Drawing.Size(350, 27);
            this.txtPartnerName.TabIndex = 1;
            // 
            // btnkeyboard1
            // 
            this.btnkeyboard1.Location = new System.Drawing.Point(525, 13);
            this.btnkeyboard1.Name = "btnkeyboard1";
            this.btnkeyboard1.Size = new System.Drawing.Size(45, 32);
            this.btnkeyboard1.TabIndex = 2;
            this.btnkeyboard1.Text = "K";
            this.btnkeyboard1.UseVisualStyleBackColor = false;
            this.btnkeyboard1.Click += new System.EventHandler(this.btnkeyboard1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 19);
            this.label4.TabIndex = 3;
            this.label4.Text = "Remarks";
            // 
            // txtPartnerRemarks
            // 
            this.txtPartnerRemarks.Location = new System.Drawing.Point(170, 60);
            this.txtPartnerRemarks.Name = "txtPartnerRemarks";
            this.txtPartnerRemarks.Size = new System.Drawing.Size(350, 27);
            this.txtPartnerRemarks.TabIndex = 4;
            // 
            // btnkeyboard2
            // 
            this.btnkeyboard2.Location = new System.Drawing.Point(525, 58);
            this.btnkeyboard2.Name = "btnkeyboard2";
            this.btnkeyboard2.Size = new System.Drawing.Size(45, 32);
            this.btnkeyboard2.TabIndex = 5;
            this.btnkeyboard2.Text = "K";
            this.btnkeyboard2.UseVisualStyleBackColor = false;
            this.btnkeyboard2.Click += new System.EventHandler(this.btnkeyboard2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 19);
            this.label5.TabIndex = 6;
            this.label5.Text = "Web Link";
            // 
            // cmbPartnerLink
            // 
            this.cmbPartnerLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartnerLink.FormattingEnabled = true;
            this.cmbPartnerLink.Items.AddRange(new object[] {
            "None",
            "MelroLor",
            "INetSpace",
            "Franchise",
            "JustEat",
            "ZPos",
            "Grub24"});
            this.cmbPartnerLink.Location = new System.Drawing.Point(170, 105);
            this.cmbPartnerLink.Name = "cmbPartnerLink";
            this.cmbPartnerLink.Size = new System.Drawing.Size(350, 27);
            this.cmbPartnerLink.TabIndex = 7;
            // 
            // chkSetDefault
            // 
            this.chkSetDefault.AutoSize = true;
            this.chkSetDefault.Location = new System.Drawing.Point(170, 150);
            this.chkSetDefault.Name = "chkSetDefault";
            this.chkSetDefault.Size = new System.Drawing.Size(200, 23);
            this.chkSetDefault.TabIndex = 8;
            this.chkSetDefault.Text = "Default Partner";
            // 
            // btnNewPartner
            // 
            this.btnNewPartner.Location = new System.Drawing.Point(390, 590);
            this.btnNewPartner.Name = "btnNewPartner";
            this.btnNewPartner.Size = new System.Drawing.Size(100, 50);
            this.btnNewPartner.TabIndex = 3;
            this.btnNewPartner.Text = "New";
            this.btnNewPartner.UseVisualStyleBackColor = false;
            this.btnNewPartner.Click += new System.EventHandler(this.btnNewPartner_Click);
            // 
            // btnSavePartner
            // 
            this.btnSavePartner.Location = new System.Drawing.Point(500, 590);
            this.btnSavePartner.Name = "btnSavePartner";
            this.btnSavePartner.Size = new System.Drawing.Size(100, 50);
            this.btnSavePartner.TabIndex = 4;
            this.btnSavePartner.Text = "Save";
            this.btnSavePartner.UseVisualStyleBackColor = false;
            this.btnSavePartner.Click += new System.EventHandler(this.btnSavePartner_Click);
            // 
            // btnDeletePartner
            // 
            this.btnDeletePartner.Location = new System.Drawing.Point(610, 590);
            this.btnDeletePartner.Name = "btnDeletePartner";
            this.btnDeletePartner.Size = new System.Drawing.Size(100, 50);
            this.btnDeletePartner.TabIndex = 5;
            this.btnDeletePartner.Text = "Delete";
            this.btnDeletePartner.UseVisualStyleBackColor = false;
            this.btnDeletePartner.Click += new System.EventHandler(this.btnDeletePartner_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button1);
            this.panel6.Controls.Add(this.lbKitchenMessages);
            this.panel6.Controls.Add(this.label43);
            this.panel6.Controls.Add(this.txtkitchenMessage);
            this.panel6.Controls.Add(this.btnkitchenMessageKeyboard);
            this.panel6.Controls.Add(this.btnNewKitchenMessage);
            this.panel6.Controls.Add(this.btnSaveKitchenMessage);
            this.panel6.Controls.Add(this.btnDeleteKitchenMessage);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(0, 0);
            this.panel6.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(10, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(300, 35);
            this.button1.TabIndex = 0;
            this.button1.Text = "Kitchen Messages";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // lbKitchenMessages
            // 
            this.lbKitchenMessages.FormattingEnabled = true;
            this.lbKitchenMessages.ItemHeight = 19;
            this.lbKitchenMessages.Location = new System.Drawing.Point(10, 50);
            this.lbKitchenMessages.Name = "lbKitchenMessages";
            this.lbKitchenMessages.Size = new System.Drawing.Size(300, 520);
            this.lbKitchenMessages.TabIndex = 1;
            this.lbKitchenMessages.SelectedIndexChanged += new System.EventHandler(this.lbKitchenMessages_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(400, 68);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(150, 19);
            this.label43.TabIndex = 2;
            this.label43.Text = "Message";
            // 
            // txtkitchenMessage
            // 
            this.txtkitchenMessage.Location = new System.Drawing.Point(560, 65);
            this.txtkitchenMessage.Name = "txtkitchenMessage";
            this.txtkitchenMessage.Size = new System.Drawing.Size(350, 27);
            this.txtkitchenMessage.TabIndex = 3;
            // 
            // btnkitchenMessageKeyboard
            // 
            this.btnkitchenMessageKeyboard.Location = new System.Drawing.Point(915, 63);
            this.btnkitchenMessageKeyboard.Name = "btnkitchenMessageKeyboard";
            this.btnkitchenMessageKeyboard.Size = new System.Drawing.Size(45, 32);
            this.btnkitchenMessageKeyboard.TabIndex = 4;
            this.btnkitchenMessageKeyboard.Text = "K";
            this.btnkitchenMessageKeyboard.UseVisualStyleBackColor = false;
            this.btnkitchenMessageKeyboard.Click += new System.EventHandler(this.btnkitchenMessageKeyboard_Click);
            // 
            // btnNewKitchenMessage
            // 
            this.btnNewKitchenMessage.Location = new System.Drawing.Point(390, 590);
            this.btnNewKitchenMessage.Name = "btnNewKitchenMessage";
            this.btnNewKitchenMessage.Size = new System.Drawing.Size(100, 50);
            this.btnNewKitchenMessage.TabIndex = 5;
            this.btnNewKitchenMessage.Text = "New";
            this.btnNewKitchenMessage.UseVisualStyleBackColor = false;
            this.btnNewKitchenMessage.Click += new System.EventHandler(this.btnNewKitchenMessage_Click);
            // 
            // btnSaveKitchenMessage
            // 
            this.btnSaveKitchenMessage.Location = new System.Drawing.Point(500, 590);
            this.btnSaveKitchenMessage.Name = "btnSaveKitchenMessage";
            this.btnSaveKitchenMessage.Size = new System.Drawing.Size(100, 50);
            this.btnSaveKitchenMessage.TabIndex = 6;
            this.btnSaveKitchenMessage.Text = "Save";
            this.btnSaveKitchenMessage.UseVisualStyleBackColor = false;
            this.btnSaveKitchenMessage.Click += new System.EventHandler(this.btnSaveKitchenMessage_Click);
            // 
            // btnDeleteKitchenMessage
            // 
            this.btnDeleteKitchenMessage.Location = new System.Drawing.Point(610, 590);
            this.btnDeleteKitchenMessage.Name = "btnDeleteKitchenMessage";
            this.btnDeleteKitchenMessage.Size = new System.Drawing.Size(100, 50);
            this.btnDeleteKitchenMessage.TabIndex = 7;
            this.btnDeleteKitchenMessage.Text = "Delete";
            this.btnDeleteKitchenMessage.UseVisualStyleBackColor = false;
            this.btnDeleteKitchenMessage.Click += new System.EventHandler(this.btnDeleteKitchenMessage_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.lbVatList);
            this.panel15.Controls.Add(this.label45);
            this.panel15.Controls.Add(this.txtVatName);
            this.panel15.Controls.Add(this.btnVatNameKeyboard);
            this.panel15.Controls.Add(this.label46);
            this.panel15.Controls.Add(this.txtVatAmount);
            this.panel15.Controls.Add(this.btnVatAmountKeyboard);
            this.panel15.Controls.Add(this.label47);
            this.panel15.Controls.Add(this.txtVatRemarks);
            this.panel15.Controls.Add(this.btnVatRemarksKeyboard);
            this.panel15.Controls.Add(this.btnNewVat);
            this.panel15.Controls.Add(this.btnSaveVat);
            this.panel15.Controls.Add(this.btnDeleteVat);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(0, 0);
            this.panel15.TabIndex = 0;
            // 
            // lbVatList
            // 
            this.lbVatList.FormattingEnabled = true;
            this.lbVatList.ItemHeight = 19;
            this.lbVatList.Location = new System.Drawing.Point(10, 50);
            this.lbVatList.Name = "lbVatList";
            this.lbVatList.Size = new System.Drawing.Size(300, 520);
            this.lbVatList.TabIndex = 0;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(400, 68);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(150, 19);
            this.label45.TabIndex = 1;
            this.label45.Text = "VAT Name";
            // 
            // txtVatName
            // 
            this.txtVatName.Location = new System.Drawing.Point(560, 65);
            this.txtVatName.Name = "txtVatName";
            this.txtVatName.Size = new System.Drawing.Size(350, 27);
            this.txtVatName.TabIndex = 2;
            // 
            // btnVatNameKeyboard
            // 
            this.btnVatNameKeyboard.Location = new System.Drawing.Point(915, 63);
            this.btnVatNameKeyboard.Name = "btnVatNameKeyboard";
            this.btnVatNameKeyboard.Size = new System.Drawing.Size(45, 32);
            this.btnVatNameKeyboard.TabIndex = 3;
            this.btnVatNameKeyboard.Text = "K";
            this.btnVatNameKeyboard.UseVisualStyleBackColor = false;
            this.btnVatNameKeyboard.Click += new System.EventHandler(this.btnVatNameKeyboard_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(400, 113);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(150, 19);
            this.label46.TabIndex = 4;
            this.label46.Text = "VAT Amount";
            // 
            // txtVatAmount
            // 
            this.txtVatAmount.Location = new System.Drawing.Point(560, 110);
            this.txtVatAmount.Name = "txtVatAmount";
            this.txtVatAmount.Size = new System.Drawing.Size(350, 27);
            this.txtVatAmount.TabIndex = 5;
            // 
            // btnVatAmountKeyboard
            // 
            this.btnVatAmountKeyboard.Location = new System.Drawing.Point(915, 108);
            this.btnVatAmountKeyboard.Name = "btnVatAmountKeyboard";
            this.btnVatAmountKeyboard.Size = new System.Drawing.Size(45, 32);
            this.btnVatAmountKeyboard.TabIndex = 6;
            this.btnVatAmountKeyboard.Text = "K";
            this.btnVatAmountKeyboard.UseVisualStyleBackColor = false;
            this.btnVatAmountKeyboard.Click += new System.EventHandler(this.btnVatAmountKeyboard_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(400, 158);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(150, 19);
            this.label47.TabIndex = 7;
            this.label47.Text = "Remarks";
            // 
            // txtVatRemarks
            // 
            this.txtVatRemarks.Location = new System.Drawing.Point(560, 155);
            this.txtVatRemarks.Name = "txtVatRemarks";
            this.txtVatRemarks.Size = new System.Drawing.Size(350, 27);
            this.txtVatRemarks.TabIndex = 8;
            // 
            // btnVatRemarksKeyboard
            // 
            this.btnVatRemarksKeyboard.Location = new System.Drawing.Point(915, 153);
            this.btnVatRemarksKeyboard.Name = "btnVatRemarksKeyboard";
            this.btnVatRemarksKeyboard.Size = new System.Drawing.Size(45, 32);
            this.btnVatRemarksKeyboard.TabIndex = 9;
            this.btnVatRemarksKeyboard.Text = "K";
            this.btnVatRemarksKeyboard.UseVisualStyleBackColor = false;
            this.btnVatRemarksKeyboard.Click += new System.EventHandler(this.btnVatRemarksKeyboard_Click);
            // 
            // btnNewVat
            // 
            this.btnNewVat.Location = new System.Drawing.Point(390, 590);
            this.btnNewVat.Name = "btnNewVat";
            this.btnNewVat.Size = new System.Drawing.Size(100, 50);
            this.btnNewVat.TabIndex = 10;
            this.btnNewVat.Text = "New";
            this.btnNewVat.UseVisualStyleBackColor = false;
            this.btnNewVat.Click += new System.EventHandler(this.btnNewVat_Click);
            // 
            // btnSaveVat
            // 
            this.btnSaveVat.Location = new System.Drawing.Point(500, 590);
            this.btnSaveVat.Name = "btnSaveVat";
            this.btnSaveVat.Size = new System.Drawing.Size(100, 50);
            this.btnSaveVat.TabIndex = 11;
            this.btnSaveVat.Text = "Save";
            this.btnSaveVat.UseVisualStyleBackColor = false;
            this.btnSaveVat.Click += new System.EventHandler(this.btnSaveVat_Click);
            // 
            // btnDeleteVat
            // 
            this.btnDeleteVat.Location = new System.Drawing.Point(610, 590);
            this.btnDeleteVat.Name = "btnDeleteVat";
            this.btnDeleteVat.Size = new System.Drawing.Size(100, 50);
            this.btnDeleteVat.TabIndex = 12;
            this.btnDeleteVat.Text = "Delete";
            this.btnDeleteVat.UseVisualStyleBackColor = false;
            this.btnDeleteVat.Click += new System.EventHandler(this.btnDeleteVat_Click);
            // 
            // DlgFileSave
            // 
            this.DlgFileSave.DefaultExt = "xls";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Report files (*.mrt)|*.mrt";
            // 
            // stiReport1
            // 
            // 
            // DatabaseSettings
            // 
            this.Controls.Add(this.tabControl1);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1016, 732);
            this.Name = "DatabaseSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Setup";
            this.Load += new System.EventHandler(this.DatabaseSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op2dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op6dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPEMPnumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op5dataGridView1)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.Op5panel3.ResumeLayout(false);
            this.Op5panel3.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.Op6panel3.ResumeLayout(false);
            this.Op6panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Op2panel3.ResumeLayout(false);
            this.Op2panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tbVatSetup.ResumeLayout(false);
            this.tbVatSetup.PerformLayout();
            this.tbKitchenMessages.ResumeLayout(false);
            this.tbKitchenMessages.PerformLayout();
            this.tbWebPartners.ResumeLayout(false);
            this.tbWebPartners.PerformLayout();
            this.tbReports.ResumeLayout(false);
            this.tbReports.PerformLayout();
            this.tbExpensesSetup.ResumeLayout(false);
            this.tbExpensesSetup.PerformLayout();
            this.tbEmployees.ResumeLayout(false);
            this.tbEmployees.PerformLayout();
            this.tbContacts.ResumeLayout(false);
            this.tbContacts.PerformLayout();
            this.tbReportSection.ResumeLayout(false);
            this.tbReportSection.PerformLayout();
            this.tbCustomers.ResumeLayout(false);
            this.tbCustomers.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
