namespace MelroLor.Forms
{
    public partial class MenuSettings
    {
        /// <summary>
        /// Builds "Menu Setup": the list editor, dressing-category assigning, food definitions,
        /// dressing and special-instruction prices, the special-offer wizard, offer assigning and
        /// the sub-menu editor. The four Initialize...Layout methods configure most controls; this one
        /// creates them all, lays out the rest and calls them.
        /// </summary>
        public MenuSettings()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Op4colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.lbItemList = new System.Windows.Forms.ListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDressingCategory = new System.Windows.Forms.Button();
            this.btnDressing = new System.Windows.Forms.Button();
            this.btnSpecialInstructions = new System.Windows.Forms.Button();
            this.btnModel = new System.Windows.Forms.Button();
            this.btnSize = new System.Windows.Forms.Button();
            this.btnMultiMenu = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.btnSort = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.listBox7 = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.listBox8 = new System.Windows.Forms.ListBox();
            this.listBox9 = new System.Windows.Forms.ListBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button33 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.listBox10 = new System.Windows.Forms.ListBox();
            this.listBox11 = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.listBox12 = new System.Windows.Forms.ListBox();
            this.listBox13 = new System.Windows.Forms.ListBox();
            this.button27 = new System.Windows.Forms.Button();
            this.lbmenuitems = new System.Windows.Forms.ListBox();
            this.button24 = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.button40 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.nudFreeTopping = new System.Windows.Forms.NumericUpDown();
            this.button26 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.txtMenuAbbriviation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnMenuForeColor = new System.Windows.Forms.Button();
            this.txtFoodTitle = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.button39 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.button28 = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.dgvPrices = new System.Windows.Forms.DataGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlavailablemodels = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlavailablesizes = new System.Windows.Forms.Panel();
            this.listBox15 = new System.Windows.Forms.ListBox();
            this.listBox16 = new System.Windows.Forms.ListBox();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.panel20 = new System.Windows.Forms.Panel();
            this.button42 = new System.Windows.Forms.Button();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.button55 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button43 = new System.Windows.Forms.Button();
            this.dgvDressingPrices = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button44 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvdressingprice2 = new System.Windows.Forms.DataGridView();
            this.pnlDressingItems = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.button45 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.btnButtonForeColor = new System.Windows.Forms.Button();
            this.lbCategoryList = new System.Windows.Forms.ListBox();
            this.btnCategory = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.listBox18 = new System.Windows.Forms.ListBox();
            this.listBox20 = new System.Windows.Forms.ListBox();
            this.listBox19 = new System.Windows.Forms.ListBox();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.button59 = new System.Windows.Forms.Button();
            this.button60 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.button66 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.button62 = new System.Windows.Forms.Button();
            this.button63 = new System.Windows.Forms.Button();
            this.button64 = new System.Windows.Forms.Button();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.button65 = new System.Windows.Forms.Button();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.listBox27 = new System.Windows.Forms.ListBox();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.listBox28 = new System.Windows.Forms.ListBox();
            this.button61 = new System.Windows.Forms.Button();
            this.txtSecondLanguage = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.listBox21 = new System.Windows.Forms.ListBox();
            this.button67 = new System.Windows.Forms.Button();
            this.txtMenuSecondLanguage = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.button68 = new System.Windows.Forms.Button();
            this.txtQuickFind = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.button70 = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.button69 = new System.Windows.Forms.Button();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.button71 = new System.Windows.Forms.Button();
            this.button72 = new System.Windows.Forms.Button();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button73 = new System.Windows.Forms.Button();
            this.button74 = new System.Windows.Forms.Button();
            this.chkHide = new System.Windows.Forms.CheckBox();
            this.listBox24 = new System.Windows.Forms.ListBox();
            this.listBox23 = new System.Windows.Forms.ListBox();
            this.listBox22 = new System.Windows.Forms.ListBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.cmbVATSettings = new System.Windows.Forms.ComboBox();
            this.cmbFoodDrink = new System.Windows.Forms.ComboBox();
            this.cmbReportSection = new System.Windows.Forms.ComboBox();
            this.cmbKitchenPrinter1 = new System.Windows.Forms.ComboBox();
            this.comboBox54id = new System.Windows.Forms.ComboBox();
            this.listBox33 = new System.Windows.Forms.ListBox();
            this.listBox32 = new System.Windows.Forms.ListBox();
            this.listBox31 = new System.Windows.Forms.ListBox();
            this.listBox30 = new System.Windows.Forms.ListBox();
            this.label63 = new System.Windows.Forms.Label();
            this.comboBox61id = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbVatable = new System.Windows.Forms.ComboBox();
            this.comboBox62 = new System.Windows.Forms.ComboBox();
            this.comboBox61 = new System.Windows.Forms.ComboBox();
            this.ddlKitchenPrinter1 = new System.Windows.Forms.ComboBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.button75 = new System.Windows.Forms.Button();
            this.pnlDressingCat = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.listBox25 = new System.Windows.Forms.ListBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.listBox26 = new System.Windows.Forms.ListBox();
            this.listBox29 = new System.Windows.Forms.ListBox();
            this.listBox34 = new System.Windows.Forms.ListBox();
            this.listBox35 = new System.Windows.Forms.ListBox();
            this.listBox36 = new System.Windows.Forms.ListBox();
            this.listBox37 = new System.Windows.Forms.ListBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.listBox38 = new System.Windows.Forms.ListBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbOffers = new System.Windows.Forms.TabControl();
            this.taboffertype = new System.Windows.Forms.TabPage();
            this.tabofferoptions = new System.Windows.Forms.TabPage();
            this.tabofferconfirmation = new System.Windows.Forms.TabPage();
            this.tabofferdetail = new System.Windows.Forms.TabPage();
            this.btnOfferTypeNext = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.panel31 = new System.Windows.Forms.Panel();
            this.button21 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.nudPriceValue = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.txtOfferName = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.optOffer4 = new System.Windows.Forms.RadioButton();
            this.optOffer2 = new System.Windows.Forms.RadioButton();
            this.optOffer3 = new System.Windows.Forms.RadioButton();
            this.tabofferextraoptions = new System.Windows.Forms.TabPage();
            this.optOffer1 = new System.Windows.Forms.RadioButton();
            this.panel32 = new System.Windows.Forms.Panel();
            this.button53 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.panel35 = new System.Windows.Forms.Panel();
            this.chkActivePeriod = new System.Windows.Forms.CheckBox();
            this.pnlActiveHours1 = new System.Windows.Forms.Panel();
            this.chkActiveHours = new System.Windows.Forms.CheckBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.pnlActiveDays = new System.Windows.Forms.Panel();
            this.button79 = new System.Windows.Forms.Button();
            this.button78 = new System.Windows.Forms.Button();
            this.button77 = new System.Windows.Forms.Button();
            this.button76 = new System.Windows.Forms.Button();
            this.button57 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.chkActiveDays = new System.Windows.Forms.CheckBox();
            this.pnlActiveHours = new System.Windows.Forms.Panel();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.button81 = new System.Windows.Forms.Button();
            this.button80 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.listBox82 = new System.Windows.Forms.ListBox();
            this.label82 = new System.Windows.Forms.Label();
            this.button82 = new System.Windows.Forms.Button();
            this.textBox82 = new System.Windows.Forms.TextBox();
            this.button83 = new System.Windows.Forms.Button();
            this.txtImagePath = new System.Windows.Forms.TextBox();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.button85 = new System.Windows.Forms.Button();
            this.pnlActivePeriod = new System.Windows.Forms.Panel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.button88 = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.button86 = new System.Windows.Forms.Button();
            this.button87 = new System.Windows.Forms.Button();
            this.button84 = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.button89 = new System.Windows.Forms.Button();
            this.panel40 = new System.Windows.Forms.Panel();
            this.chkEatIn = new System.Windows.Forms.CheckBox();
            this.chkTakeaway = new System.Windows.Forms.CheckBox();
            this.chkDelivery = new System.Windows.Forms.CheckBox();
            this.button90 = new System.Windows.Forms.Button();
            this.button91 = new System.Windows.Forms.Button();
            this.button92 = new System.Windows.Forms.Button();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.button93 = new System.Windows.Forms.Button();
            this.button95 = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.btnAddOfferItem = new System.Windows.Forms.Button();
            this.btnRemoveOfferItem = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.button98 = new System.Windows.Forms.Button();
            this.button99 = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.label74 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.button101 = new System.Windows.Forms.Button();
            this.nudofferitemfreetopping = new System.Windows.Forms.NumericUpDown();
            this.button100 = new System.Windows.Forms.Button();
            this.nudofferitemqty = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.dgvOfferItemList = new System.Windows.Forms.DataGridView();
            this.label79 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.cmbMainMenuId = new System.Windows.Forms.ComboBox();
            this.panel48 = new System.Windows.Forms.Panel();
            this.chkORStatus = new System.Windows.Forms.CheckBox();
            this.panel47 = new System.Windows.Forms.Panel();
            this.button94 = new System.Windows.Forms.Button();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.button103 = new System.Windows.Forms.Button();
            this.panel49 = new System.Windows.Forms.Panel();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel50 = new System.Windows.Forms.Panel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.listBox40 = new System.Windows.Forms.ListBox();
            this.label88 = new System.Windows.Forms.Label();
            this.listBox41 = new System.Windows.Forms.ListBox();
            this.listBox42 = new System.Windows.Forms.ListBox();
            this.panel52 = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.listBox43 = new System.Windows.Forms.ListBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.button104 = new System.Windows.Forms.Button();
            this.button105 = new System.Windows.Forms.Button();
            this.label91 = new System.Windows.Forms.Label();
            this.tabofferlist = new System.Windows.Forms.TabPage();
            this.panel56 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.lbOffersList = new System.Windows.Forms.ListBox();
            this.label92 = new System.Windows.Forms.Label();
            this.listBox51 = new System.Windows.Forms.ListBox();
            this.listBox52 = new System.Windows.Forms.ListBox();
            this.panel59 = new System.Windows.Forms.Panel();
            this.listBox53 = new System.Windows.Forms.ListBox();
            this.listBox54 = new System.Windows.Forms.ListBox();
            this.listBox55 = new System.Windows.Forms.ListBox();
            this.listBox56 = new System.Windows.Forms.ListBox();
            this.label93 = new System.Windows.Forms.Label();
            this.btnOfferClose = new System.Windows.Forms.Button();
            this.button109 = new System.Windows.Forms.Button();
            this.btnOfferSort = new System.Windows.Forms.Button();
            this.btnOfferMoveDown = new System.Windows.Forms.Button();
            this.btnOfferMoveUp = new System.Windows.Forms.Button();
            this.btnOfferDelete = new System.Windows.Forms.Button();
            this.btnNewOffer = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.button115 = new System.Windows.Forms.Button();
            this.button113 = new System.Windows.Forms.Button();
            this.button114 = new System.Windows.Forms.Button();
            this.btnOfferChange = new System.Windows.Forms.Button();
            this.label94 = new System.Windows.Forms.Label();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.listBox49 = new System.Windows.Forms.ListBox();
            this.listBox48 = new System.Windows.Forms.ListBox();
            this.listBox47 = new System.Windows.Forms.ListBox();
            this.listBox46 = new System.Windows.Forms.ListBox();
            this.listBox39 = new System.Windows.Forms.ListBox();
            this.panel89 = new System.Windows.Forms.Panel();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.chkCollection = new System.Windows.Forms.CheckBox();
            this.lblOfferItemTitle = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.chkPrintLabel = new System.Windows.Forms.CheckBox();
            this.panel54 = new System.Windows.Forms.Panel();
            this.optForOnly = new System.Windows.Forms.RadioButton();
            this.optDiscountValue = new System.Windows.Forms.RadioButton();
            this.optDiscountpercent = new System.Windows.Forms.RadioButton();
            this.label98 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.Button();
            this.nudDiscountValue = new System.Windows.Forms.NumericUpDown();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.chkofferitemprintlabel = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.Encpanel = new System.Windows.Forms.Panel();
            this.ENClistBox12 = new System.Windows.Forms.ListBox();
            this.ENClistBox11 = new System.Windows.Forms.ListBox();
            this.ENCcomboBox54id = new System.Windows.Forms.ComboBox();
            this.ENClistBox10 = new System.Windows.Forms.ListBox();
            this.ENClistBox9 = new System.Windows.Forms.ListBox();
            this.ENClistBox8 = new System.Windows.Forms.ListBox();
            this.ENClistBox7 = new System.Windows.Forms.ListBox();
            this.ENClistBox6 = new System.Windows.Forms.ListBox();
            this.ENClistBox5 = new System.Windows.Forms.ListBox();
            this.ENClistBox3 = new System.Windows.Forms.ListBox();
            this.ENClistBox1 = new System.Windows.Forms.ListBox();
            this.ENClistBox2 = new System.Windows.Forms.ListBox();
            this.panel55 = new System.Windows.Forms.Panel();
            this.label101 = new System.Windows.Forms.Label();
            this.ENCnumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ENCbutton3 = new System.Windows.Forms.Button();
            this.ENCbutton2 = new System.Windows.Forms.Button();
            this.ENCbutton1 = new System.Windows.Forms.Button();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.ENCcomboBox56 = new System.Windows.Forms.ComboBox();
            this.ENCcomboBox55 = new System.Windows.Forms.ComboBox();
            this.ENCcomboBox54 = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.ENCbutton6 = new System.Windows.Forms.Button();
            this.ENCtextBox4 = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.ENCcomboBox53 = new System.Windows.Forms.ComboBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.ENCbutton4 = new System.Windows.Forms.Button();
            this.ENCtextBox3 = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.ENCbutton5 = new System.Windows.Forms.Button();
            this.ENCtextBox1 = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.ENCbutton9 = new System.Windows.Forms.Button();
            this.ENCbutton10 = new System.Windows.Forms.Button();
            this.ENClistBox4 = new System.Windows.Forms.ListBox();
            this.button102 = new System.Windows.Forms.Button();
            this.ENCbutton12 = new System.Windows.Forms.Button();
            this.ENCbutton13 = new System.Windows.Forms.Button();
            this.ENCbutton14 = new System.Windows.Forms.Button();
            this.ENCbutton17 = new System.Windows.Forms.Button();
            this.ENCbutton18 = new System.Windows.Forms.Button();
            this.btnButtonColor3 = new System.Windows.Forms.Button();
            this.btnButtonColor2 = new System.Windows.Forms.Button();
            this.btnButtonColor1 = new System.Windows.Forms.Button();
            this.nudButtonCorner = new System.Windows.Forms.NumericUpDown();
            this.label114 = new System.Windows.Forms.Label();
            this.nudButtonHeight = new System.Windows.Forms.NumericUpDown();
            this.label113 = new System.Windows.Forms.Label();
            this.nudButtonWidth = new System.Windows.Forms.NumericUpDown();
            this.label112 = new System.Windows.Forms.Label();
            this.pnlButtonDesign = new System.Windows.Forms.Panel();
            this.btnPreview = new EasyPosButtonLib.EasyPosButton();
            this.nudTextSize = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.panel57 = new System.Windows.Forms.Panel();
            this.nudButtonTextSize = new System.Windows.Forms.NumericUpDown();
            this.label115 = new System.Windows.Forms.Label();
            this.btnMenuPreview = new EasyPosButtonLib.EasyPosButton();
            this.nudMenuButtonHeight = new System.Windows.Forms.NumericUpDown();
            this.label116 = new System.Windows.Forms.Label();
            this.nudMenuButtonCorner = new System.Windows.Forms.NumericUpDown();
            this.label117 = new System.Windows.Forms.Label();
            this.btnMenuButtonColor3 = new System.Windows.Forms.Button();
            this.btnMenuButtonColor2 = new System.Windows.Forms.Button();
            this.nudMenuButtonWidth = new System.Windows.Forms.NumericUpDown();
            this.btnMenuButtonColor1 = new System.Windows.Forms.Button();
            this.label118 = new System.Windows.Forms.Label();
            this.btnApplyStyletoAll = new EasyPosButtonLib.EasyPosButton();
            this.btnApplyStyletoAllMenu = new EasyPosButtonLib.EasyPosButton();
            this.label119 = new System.Windows.Forms.Label();
            this.cmbMenuSelection = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnApplyStyletoalloffers = new EasyPosButtonLib.EasyPosButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.nudofferbuttontextsize = new System.Windows.Forms.NumericUpDown();
            this.label120 = new System.Windows.Forms.Label();
            this.nudofferbuttonheight = new System.Windows.Forms.NumericUpDown();
            this.label121 = new System.Windows.Forms.Label();
            this.nudofferbuttoncorner = new System.Windows.Forms.NumericUpDown();
            this.label122 = new System.Windows.Forms.Label();
            this.btnoffercolor3 = new System.Windows.Forms.Button();
            this.btnofferforecolor = new System.Windows.Forms.Button();
            this.btnoffercolor2 = new System.Windows.Forms.Button();
            this.nudofferbuttonwidth = new System.Windows.Forms.NumericUpDown();
            this.btnoffercolor1 = new System.Windows.Forms.Button();
            this.label123 = new System.Windows.Forms.Label();
            this.btnofferstylepreview = new EasyPosButtonLib.EasyPosButton();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.label126 = new System.Windows.Forms.Label();
            this.cmbLabelPrinter = new System.Windows.Forms.ComboBox();
            this.label127 = new System.Windows.Forms.Label();
            this.cmbOfferPrinter1 = new System.Windows.Forms.ComboBox();
            this.pnlmenuoptions = new System.Windows.Forms.Panel();
            this.label125 = new System.Windows.Forms.Label();
            this.chkinceatin = new System.Windows.Forms.CheckBox();
            this.chkinctakeaway = new System.Windows.Forms.CheckBox();
            this.chkinccollection = new System.Windows.Forms.CheckBox();
            this.chkincdelivery = new System.Windows.Forms.CheckBox();
            this.label124 = new System.Windows.Forms.Label();
            this.cmbmenudefaultordertype = new System.Windows.Forms.ComboBox();
            this.btnActive = new System.Windows.Forms.Button();
            this.cmbCatLabelPrinter = new System.Windows.Forms.ComboBox();
            this.lblCatLabelPrinter = new System.Windows.Forms.Label();
            this.pnlcatsettings = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbKitchenScreen = new System.Windows.Forms.ComboBox();
            this.label128 = new System.Windows.Forms.Label();
            this.cmbItemKitchScreen = new System.Windows.Forms.ComboBox();
            this.label129 = new System.Windows.Forms.Label();
            this.cmbOfferKitchenScreen = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnofferpreview = new EasyPosButtonLib.EasyPosButton();
            this.nudoffertextsize = new System.Windows.Forms.NumericUpDown();
            this.label130 = new System.Windows.Forms.Label();
            this.nudofferheight = new System.Windows.Forms.NumericUpDown();
            this.label131 = new System.Windows.Forms.Label();
            this.nudoffercorner = new System.Windows.Forms.NumericUpDown();
            this.label132 = new System.Windows.Forms.Label();
            this.btnoffercol3 = new System.Windows.Forms.Button();
            this.btnofferforecol = new System.Windows.Forms.Button();
            this.btnoffercol2 = new System.Windows.Forms.Button();
            this.nudofferwidth = new System.Windows.Forms.NumericUpDown();
            this.btnoffercol1 = new System.Windows.Forms.Button();
            this.label133 = new System.Windows.Forms.Label();
            this.btnsecondlangkeyboard = new System.Windows.Forms.Button();
            this.txtspSecondLang = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.txtCatDescription = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.txtMenuDescription = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.txtOfferDescription = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.pnlCatDesc = new System.Windows.Forms.Panel();
            this.chkAutoAdd = new System.Windows.Forms.CheckBox();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISACOUNTTYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemPrintLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkForWeb = new System.Windows.Forms.CheckBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnOfferimageBrowse = new System.Windows.Forms.Button();
            this.txtofferimage = new System.Windows.Forms.TextBox();
            this.tempmodel = new System.Windows.Forms.Label();
            this.tempsize = new System.Windows.Forms.Label();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tbGeneral = new System.Windows.Forms.TabPage();
            this.tbPrinters = new System.Windows.Forms.TabPage();
            this.cmbKitchenPrinter4 = new System.Windows.Forms.ComboBox();
            this.label138 = new System.Windows.Forms.Label();
            this.cmbKitchenPrinter3 = new System.Windows.Forms.ComboBox();
            this.label137 = new System.Windows.Forms.Label();
            this.cmbKitchenPrinter2 = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.ddlKitchenPrinter4 = new System.Windows.Forms.ComboBox();
            this.label141 = new System.Windows.Forms.Label();
            this.ddlKitchenPrinter3 = new System.Windows.Forms.ComboBox();
            this.label140 = new System.Windows.Forms.Label();
            this.ddlKitchenPrinter2 = new System.Windows.Forms.ComboBox();
            this.label139 = new System.Windows.Forms.Label();
            this.tbOfferOptions = new System.Windows.Forms.TabControl();
            this.tboffergeneraloptions = new System.Windows.Forms.TabPage();
            this.tbofferprinters = new System.Windows.Forms.TabPage();
            this.cmbOfferPrinter4 = new System.Windows.Forms.ComboBox();
            this.label144 = new System.Windows.Forms.Label();
            this.cmbOfferPrinter3 = new System.Windows.Forms.ComboBox();
            this.label143 = new System.Windows.Forms.Label();
            this.cmbOfferPrinter2 = new System.Windows.Forms.ComboBox();
            this.label142 = new System.Windows.Forms.Label();
            this.btnKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.PriceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeliveryPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TakeawayPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EatInPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSamePrice = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.optColor4 = new System.Windows.Forms.RadioButton();
            this.optBlack = new System.Windows.Forms.RadioButton();
            this.optWhite = new System.Windows.Forms.RadioButton();
            this.optColor3 = new System.Windows.Forms.RadioButton();
            this.optColor2 = new System.Windows.Forms.RadioButton();
            this.optColor1 = new System.Windows.Forms.RadioButton();
            this.optColor5 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.optColor3MenuItem = new System.Windows.Forms.RadioButton();
            this.optColor2MenuItem = new System.Windows.Forms.RadioButton();
            this.optColor1MenuItem = new System.Windows.Forms.RadioButton();
            this.optColor5MenuItem = new System.Windows.Forms.RadioButton();
            this.optColor4MenuItem = new System.Windows.Forms.RadioButton();
            this.optBlackMenuItem = new System.Windows.Forms.RadioButton();
            this.optWhiteMenuItem = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.optOfferColor3 = new System.Windows.Forms.RadioButton();
            this.optOfferColor2 = new System.Windows.Forms.RadioButton();
            this.optOfferColor1 = new System.Windows.Forms.RadioButton();
            this.optOfferColor5 = new System.Windows.Forms.RadioButton();
            this.optOfferColor4 = new System.Windows.Forms.RadioButton();
            this.optOfferBlack = new System.Windows.Forms.RadioButton();
            this.optOfferWhite = new System.Windows.Forms.RadioButton();
            this.cmbLinkVat = new System.Windows.Forms.ComboBox();
            this.label145 = new System.Windows.Forms.Label();
            this.gbLinkVat = new System.Windows.Forms.GroupBox();
            this.tabControl1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Op4colorDialog1 / openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Image";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.tabPage17);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1008, 730);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel3);
            this.tabPage9.Location = new System.Drawing.Point(4, 27);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1000, 699);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Menu Def.";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Lavender;
            this.panel3.Controls.Add(this.pnlButtonDesign);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.listBox82);
            this.panel3.Controls.Add(this.listBox39);
            this.panel3.Controls.Add(this.listBox38);
            this.panel3.Controls.Add(this.listBox33);
            this.panel3.Controls.Add(this.listBox32);
            this.panel3.Controls.Add(this.listBox31);
            this.panel3.Controls.Add(this.listBox30);
            this.panel3.Controls.Add(this.comboBox54id);
            this.panel3.Controls.Add(this.listBox24);
            this.panel3.Controls.Add(this.listBox23);
            this.panel3.Controls.Add(this.listBox22);
            this.panel3.Controls.Add(this.listBox21);
            this.panel3.Controls.Add(this.lbCategoryList);
            this.panel3.Controls.Add(this.btnSort);
            this.panel3.Controls.Add(this.listBox5);
            this.panel3.Controls.Add(this.listBox4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.listBox3);
            this.panel3.Controls.Add(this.listBox2);
            this.panel3.Controls.Add(this.btnDown);
            this.panel3.Controls.Add(this.btnUp);
            this.panel3.Controls.Add(this.lbItemList);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.button7);
            this.panel3.Location = new System.Drawing.Point(3, 9);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1003, 687);
            this.panel3.TabIndex = 0;
            // 
            // pnlCatDesc
            // 
            this.pnlCatDesc.Controls.Add(this.button5);
            this.pnlCatDesc.Controls.Add(this.txtCatDescription);
            this.pnlCatDesc.Controls.Add(this.label134);
            this.pnlCatDesc.Location = new System.Drawing.Point(8, 118);
            this.pnlCatDesc.Name = "pnlCatDesc";
            this.pnlCatDesc.Size = new System.Drawing.Size(296, 66);
            this.pnlCatDesc.TabIndex = 54;
            this.pnlCatDesc.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(262, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(27, 25);
            this.button5.TabIndex = 2;
            this.button5.Text = "K";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // txtCatDescription
            // 
            this.txtCatDescription.BackColor = System.Drawing.SystemColors.Info;
            this.txtCatDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCatDescription.Location = new System.Drawing.Point(81, 3);
            this.txtCatDescription.MaxLength = 1024;
            this.txtCatDescription.Multiline = true;
            this.txtCatDescription.Name = "txtCatDescription";
            this.txtCatDescription.Size = new System.Drawing.Size(175, 58);
            this.txtCatDescription.TabIndex = 1;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(3, 5);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(47, 18);
            this.label134.TabIndex = 0;
            this.label134.Text = "Desc";
            // 
            // pnlButtonDesign
            // 
            this.pnlButtonDesign.BackColor = System.Drawing.Color.LightGray;
            this.pnlButtonDesign.Controls.Add(this.groupBox7);
            this.pnlButtonDesign.Controls.Add(this.btnApplyStyletoAll);
            this.pnlButtonDesign.Controls.Add(this.btnButtonForeColor);
            this.pnlButtonDesign.Controls.Add(this.nudTextSize);
            this.pnlButtonDesign.Controls.Add(this.label24);
            this.pnlButtonDesign.Controls.Add(this.btnPreview);
            this.pnlButtonDesign.Controls.Add(this.nudButtonHeight);
            this.pnlButtonDesign.Controls.Add(this.label113);
            this.pnlButtonDesign.Controls.Add(this.nudButtonCorner);
            this.pnlButtonDesign.Controls.Add(this.label114);
            this.pnlButtonDesign.Controls.Add(this.btnButtonColor3);
            this.pnlButtonDesign.Controls.Add(this.btnButtonColor2);
            this.pnlButtonDesign.Controls.Add(this.nudButtonWidth);
            this.pnlButtonDesign.Controls.Add(this.btnButtonColor1);
            this.pnlButtonDesign.Controls.Add(this.label112);
            this.pnlButtonDesign.Location = new System.Drawing.Point(105, 463);
            this.pnlButtonDesign.Name = "pnlButtonDesign";
            this.pnlButtonDesign.Size = new System.Drawing.Size(580, 180);
            this.pnlButtonDesign.TabIndex = 18;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.optColor3);
            this.groupBox7.Controls.Add(this.optColor2);
            this.groupBox7.Controls.Add(this.optColor1);
            this.groupBox7.Controls.Add(this.optColor5);
            this.groupBox7.Controls.Add(this.optColor4);
            this.groupBox7.Controls.Add(this.optBlack);
            this.groupBox7.Controls.Add(this.optWhite);
            this.groupBox7.Location = new System.Drawing.Point(10, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(210, 159);
            this.groupBox7.TabIndex = 48;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Back Color";
            this.groupBox7.Visible = false;
            // 
            // optColor3
            // 
            this.optColor3.AutoSize = true;
            this.optColor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.optColor3.Location = new System.Drawing.Point(121, 77);
            this.optColor3.Name = "optColor3";
            this.optColor3.Size = new System.Drawing.Size(81, 22);
            this.optColor3.TabIndex = 6;
            this.optColor3.TabStop = true;
            this.optColor3.Text = "           ";
            this.optColor3.UseVisualStyleBackColor = false;
            this.optColor3.CheckedChanged += new System.EventHandler(this.optColor_CheckedChanged);
            // 
            // optColor2
            // 
            this.optColor2.AutoSize = true;
            this.optColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.optColor2.Location = new System.Drawing.Point(121, 47);
            this.optColor2.Name = "optColor2";
            this.optColor2.Size = new System.Drawing.Size(81, 22);
            this.optColor2.TabIndex = 5;
            this.optColor2.TabStop = true;
            this.optColor2.Text = "           ";
            this.optColor2.UseVisualStyleBackColor = false;
            this.optColor2.CheckedChanged += new System.EventHandler(this.optColor_CheckedChanged);
            // 
            // optColor1
            // 
            this.optColor1.AutoSize = true;
            this.optColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.optColor1.Location = new System.Drawing.Point(121, 19);
            this.optColor1.Name = "optColor1";
            this.optColor1.Size = new System.Drawing.Size(81, 22);
            this.optColor1.TabIndex = 4;
            this.optColor1.TabStop = true;
            this.optColor1.Text = "           ";
            this.optColor1.UseVisualStyleBackColor = false;
            this.optColor1.CheckedChanged += new System.EventHandler(this.optColor_CheckedChanged);
            // 
            // optColor5
            // 
            this.optColor5.AutoSize = true;
            this.optColor5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.optColor5.Location = new System.Drawing.Point(121, 132);
            this.optColor5.Name = "optColor5";
            this.optColor5.Size = new System.Drawing.Size(81, 22);
            this.optColor5.TabIndex = 3;
            this.optColor5.TabStop = true;
            this.optColor5.Text = "           ";
            this.optColor5.UseVisualStyleBackColor = false;
            this.optColor5.CheckedChanged += new System.EventHandler(this.optColor_CheckedChanged);
            // 
            // optColor4
            // 
            this.optColor4.AutoSize = true;
            this.optColor4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.optColor4.Location = new System.Drawing.Point(121, 104);
            this.optColor4.Name = "optColor4";
            this.optColor4.Size = new System.Drawing.Size(81, 22);
            this.optColor4.TabIndex = 2;
            this.optColor4.TabStop = true;
            this.optColor4.Text = "           ";
            this.optColor4.UseVisualStyleBackColor = false;
            this.optColor4.CheckedChanged += new System.EventHandler(this.optColor_CheckedChanged);
            // 
            // optBlack
            // 
            this.optBlack.AutoSize = true;
            this.optBlack.BackColor = System.Drawing.Color.Black;
            this.optBlack.Location = new System.Drawing.Point(8, 52);
            this.optBlack.Name = "optBlack";
            this.optBlack.Size = new System.Drawing.Size(81, 22);
            this.optBlack.TabIndex = 1;
            this.optBlack.TabStop = true;
            this.optBlack.Text = "           ";
            this.optBlack.UseVisualStyleBackColor = false;
            this.optBlack.CheckedChanged += new System.EventHandler(this.optColor_CheckedChanged);
            // 
            // optWhite
            // 
            this.optWhite.AutoSize = true;
            this.optWhite.BackColor = System.Drawing.Color.White;
            this.optWhite.Location = new System.Drawing.Point(8, 24);
            this.optWhite.Name = "optWhite";
            this.optWhite.Size = new System.Drawing.Size(81, 22);
            this.optWhite.TabIndex = 0;
            this.optWhite.TabStop = true;
            this.optWhite.Text = "           ";
            this.optWhite.UseVisualStyleBackColor = false;
            this.optWhite.CheckedChanged += new System.EventHandler(this.optColor_CheckedChanged);
            // 
            // btnApplyStyletoAll
            // 
            this.btnApplyStyletoAll.BackColor = System.Drawing.Color.Transparent;
            this.btnApplyStyletoAll.BorderColor = System.Drawing.Color.Black;
            this.btnApplyStyletoAll.Corners.All = 5;
            this.btnApplyStyletoAll.Corners.LowerLeft = 5;
            this.btnApplyStyletoAll.Corners.LowerRight = 5;
            this.btnApplyStyletoAll.Corners.UpperLeft = 5;
            this.btnApplyStyletoAll.Corners.UpperRight = 5;
            this.btnApplyStyletoAll.FocalPoints.CenterPtX = 1F;
            this.btnApplyStyletoAll.FocalPoints.CenterPtY = 0.6428571F;
            this.btnApplyStyletoAll.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyStyletoAll.ImageIndex = 0;
            this.btnApplyStyletoAll.Location = new System.Drawing.Point(372, 126);
            this.btnApplyStyletoAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnApplyStyletoAll.Name = "btnApplyStyletoAll";
            this.btnApplyStyletoAll.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApplyStyletoAll.Size = new System.Drawing.Size(175, 45);
            this.btnApplyStyletoAll.TabIndex = 47;
            this.btnApplyStyletoAll.Text = "Apply Style to All";
            this.btnApplyStyletoAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnApplyStyletoAll.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnApplyStyletoAll.TextShadow = System.Drawing.Color.Black;
            this.btnApplyStyletoAll.TextShadowShow = false;
            this.btnApplyStyletoAll.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnApplyStyletoAll.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnApplyStyletoAll_ClickButtonArea);
            // 
            // btnButtonForeColor
            // 
            this.btnButtonForeColor.BackColor = System.Drawing.Color.Lavender;
            this.btnButtonForeColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnButtonForeColor.Location = new System.Drawing.Point(10, 60);
            this.btnButtonForeColor.Name = "btnButtonForeColor";
            this.btnButtonForeColor.Size = new System.Drawing.Size(104, 35);
            this.btnButtonForeColor.TabIndex = 45;
            this.btnButtonForeColor.Text = "Fore Color";
            this.btnButtonForeColor.UseVisualStyleBackColor = false;
            this.btnButtonForeColor.Click += new System.EventHandler(this.btnButtonForeColor_Click);
            // 
            // nudTextSize
            // 
            this.nudTextSize.Location = new System.Drawing.Point(256, 56);
            this.nudTextSize.Name = "nudTextSize";
            this.nudTextSize.Size = new System.Drawing.Size(66, 25);
            this.nudTextSize.TabIndex = 46;
            this.nudTextSize.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudTextSize.ValueChanged += new System.EventHandler(this.nudTextSize_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(169, 58);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 18);
            this.label24.TabIndex = 45;
            this.label24.Text = "Text Size";
            // 
            // gbLinkVat
            // 
            this.gbLinkVat.Controls.Add(this.cmbLinkVat);
            this.gbLinkVat.Controls.Add(this.label145);
            this.gbLinkVat.Enabled = false;
            this.gbLinkVat.Location = new System.Drawing.Point(15, 232);
            this.gbLinkVat.Name = "gbLinkVat";
            this.gbLinkVat.Size = new System.Drawing.Size(200, 80);
            this.gbLinkVat.TabIndex = 56;
            this.gbLinkVat.TabStop = false;
            this.gbLinkVat.Text = "Link VAT";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(10, 22);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(70, 18);
            this.label145.TabIndex = 0;
            this.label145.Text = "VAT Rate";
            // 
            // cmbLinkVat
            // 
            this.cmbLinkVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinkVat.FormattingEnabled = true;
            this.cmbLinkVat.Location = new System.Drawing.Point(10, 44);
            this.cmbLinkVat.Name = "cmbLinkVat";
            this.cmbLinkVat.Size = new System.Drawing.Size(180, 21);
            this.cmbLinkVat.TabIndex = 1;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel50);
            this.tabPage7.Location = new System.Drawing.Point(4, 27);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1000, 699);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "Offer Assigning";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.panel53);
            this.panel50.Controls.Add(this.label87);
            this.panel50.Controls.Add(this.panel51);
            this.panel50.Controls.Add(this.label86);
            this.panel50.Controls.Add(this.label88);
            this.panel50.Controls.Add(this.listBox43);
            this.panel50.Controls.Add(this.listBox42);
            this.panel50.Controls.Add(this.listBox41);
            this.panel50.Controls.Add(this.listBox40);
            this.panel50.Controls.Add(this.panel52);
            this.panel50.Controls.Add(this.button104);
            this.panel50.BackColor = System.Drawing.Color.Lavender;
            this.panel50.Location = new System.Drawing.Point(3, 9);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(997, 647);
            this.panel50.TabIndex = 2;
            // 
            // button104
            // 
            this.button104.AutoSize = true;
            this.button104.BackColor = System.Drawing.SystemColors.Menu;
            this.button104.Dock = System.Windows.Forms.DockStyle.Top;
            this.button104.Enabled = false;
            this.button104.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button104.Location = new System.Drawing.Point(0, 0);
            this.button104.Name = "button104";
            this.button104.Size = new System.Drawing.Size(997, 34);
            this.button104.TabIndex = 3;
            this.button104.TabStop = false;
            this.button104.Text = "Special Offers Assigning";
            this.button104.UseVisualStyleBackColor = false;
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.button105);
            this.panel52.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel52.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel52.Location = new System.Drawing.Point(0, 34);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(997, 70);
            this.panel52.TabIndex = 4;
            // 
            // button105
            // 
            this.button105.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Action_exit_icon;
            this.button105.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button105.ForeColor = System.Drawing.Color.Black;
            this.button105.Location = new System.Drawing.Point(459, 3);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(89, 62);
            this.button105.TabIndex = 5;
            this.button105.Text = "Close";
            this.button105.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button105.UseVisualStyleBackColor = true;
            this.button105.Click += new System.EventHandler(this.button105_Click);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(5, 110);
            this.label86.Name = "label86";
            this.label86.TabIndex = 6;
            this.label86.Text = "Select a Menu";
            // 
            // panel51
            // 
            this.panel51.AutoScroll = true;
            this.panel51.BackColor = System.Drawing.Color.LightGray;
            this.panel51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel51.Location = new System.Drawing.Point(5, 132);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(989, 164);
            this.panel51.TabIndex = 7;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(5, 302);
            this.label87.Name = "label87";
            this.label87.TabIndex = 8;
            this.label87.Text = "Special offers shown in the selected menu (orange)";
            // 
            // panel53
            // 
            this.panel53.AutoScroll = true;
            this.panel53.BackColor = System.Drawing.Color.LightGray;
            this.panel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel53.Location = new System.Drawing.Point(5, 324);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(989, 318);
            this.panel53.TabIndex = 9;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(700, 110);
            this.label88.Name = "label88";
            this.label88.TabIndex = 10;
            this.label88.Text = "";
            this.label88.Visible = false;
            // 
            // listBox40
            // 
            this.listBox40.FormattingEnabled = true;
            this.listBox40.ItemHeight = 18;
            this.listBox40.Location = new System.Drawing.Point(800, 110);
            this.listBox40.Name = "listBox40";
            this.listBox40.Size = new System.Drawing.Size(70, 4);
            this.listBox40.TabIndex = 11;
            this.listBox40.Visible = false;
            // 
            // listBox41
            // 
            this.listBox41.FormattingEnabled = true;
            this.listBox41.ItemHeight = 18;
            this.listBox41.Location = new System.Drawing.Point(840, 110);
            this.listBox41.Name = "listBox41";
            this.listBox41.Size = new System.Drawing.Size(70, 4);
            this.listBox41.TabIndex = 12;
            this.listBox41.Visible = false;
            // 
            // listBox42
            // 
            this.listBox42.FormattingEnabled = true;
            this.listBox42.ItemHeight = 18;
            this.listBox42.Location = new System.Drawing.Point(880, 110);
            this.listBox42.Name = "listBox42";
            this.listBox42.Size = new System.Drawing.Size(70, 4);
            this.listBox42.TabIndex = 13;
            this.listBox42.Visible = false;
            // 
            // listBox43
            // 
            this.listBox43.FormattingEnabled = true;
            this.listBox43.ItemHeight = 18;
            this.listBox43.Location = new System.Drawing.Point(920, 110);
            this.listBox43.Name = "listBox43";
            this.listBox43.Size = new System.Drawing.Size(70, 4);
            this.listBox43.TabIndex = 14;
            this.listBox43.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.Encpanel);
            this.tabPage8.Location = new System.Drawing.Point(4, 27);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1000, 699);
            this.tabPage8.TabIndex = 15;
            this.tabPage8.Text = "Sub Menu";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // Encpanel
            // 
            this.Encpanel.Controls.Add(this.label111);
            this.Encpanel.Controls.Add(this.ENCbutton10);
            this.Encpanel.Controls.Add(this.ENCbutton9);
            this.Encpanel.Controls.Add(this.ENClistBox4);
            this.Encpanel.Controls.Add(this.label101);
            this.Encpanel.Controls.Add(this.ENCtextBox1);
            this.Encpanel.Controls.Add(this.ENCbutton1);
            this.Encpanel.Controls.Add(this.label102);
            this.Encpanel.Controls.Add(this.ENCnumericUpDown1);
            this.Encpanel.Controls.Add(this.ENCbutton2);
            this.Encpanel.Controls.Add(this.label103);
            this.Encpanel.Controls.Add(this.ENCtextBox3);
            this.Encpanel.Controls.Add(this.ENCbutton3);
            this.Encpanel.Controls.Add(this.label104);
            this.Encpanel.Controls.Add(this.ENCbutton4);
            this.Encpanel.Controls.Add(this.label105);
            this.Encpanel.Controls.Add(this.ENCbutton5);
            this.Encpanel.Controls.Add(this.label106);
            this.Encpanel.Controls.Add(this.ENCtextBox4);
            this.Encpanel.Controls.Add(this.ENCbutton6);
            this.Encpanel.Controls.Add(this.label107);
            this.Encpanel.Controls.Add(this.ENCcomboBox53);
            this.Encpanel.Controls.Add(this.label108);
            this.Encpanel.Controls.Add(this.ENCcomboBox54);
            this.Encpanel.Controls.Add(this.label109);
            this.Encpanel.Controls.Add(this.ENCcomboBox55);
            this.Encpanel.Controls.Add(this.label110);
            this.Encpanel.Controls.Add(this.ENCcomboBox56);
            this.Encpanel.Controls.Add(this.ENCcomboBox54id);
            this.Encpanel.Controls.Add(this.ENClistBox1);
            this.Encpanel.Controls.Add(this.ENClistBox2);
            this.Encpanel.Controls.Add(this.ENClistBox3);
            this.Encpanel.Controls.Add(this.ENClistBox5);
            this.Encpanel.Controls.Add(this.ENClistBox6);
            this.Encpanel.Controls.Add(this.ENClistBox7);
            this.Encpanel.Controls.Add(this.ENClistBox8);
            this.Encpanel.Controls.Add(this.ENClistBox9);
            this.Encpanel.Controls.Add(this.ENClistBox10);
            this.Encpanel.Controls.Add(this.ENClistBox11);
            this.Encpanel.Controls.Add(this.ENClistBox12);
            this.Encpanel.Controls.Add(this.panel55);
            this.Encpanel.Controls.Add(this.button102);
            this.Encpanel.BackColor = System.Drawing.Color.Lavender;
            this.Encpanel.Location = new System.Drawing.Point(3, 9);
            this.Encpanel.Name = "Encpanel";
            this.Encpanel.Size = new System.Drawing.Size(997, 647);
            this.Encpanel.TabIndex = 16;
            // 
            // button102
            // 
            this.button102.AutoSize = true;
            this.button102.BackColor = System.Drawing.SystemColors.Menu;
            this.button102.Dock = System.Windows.Forms.DockStyle.Top;
            this.button102.Enabled = false;
            this.button102.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button102.Location = new System.Drawing.Point(0, 0);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(997, 34);
            this.button102.TabIndex = 17;
            this.button102.TabStop = false;
            this.button102.Text = "Sub Menu Definition";
            this.button102.UseVisualStyleBackColor = false;
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.ENCbutton18);
            this.panel55.Controls.Add(this.ENCbutton14);
            this.panel55.Controls.Add(this.ENCbutton13);
            this.panel55.Controls.Add(this.ENCbutton17);
            this.panel55.Controls.Add(this.ENCbutton12);
            this.panel55.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel55.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel55.Location = new System.Drawing.Point(0, 34);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(997, 70);
            this.panel55.TabIndex = 18;
            // 
            // ENCbutton12
            // 
            this.ENCbutton12.Location = new System.Drawing.Point(273, 3);
            this.ENCbutton12.Name = "ENCbutton12";
            this.ENCbutton12.Size = new System.Drawing.Size(68, 62);
            this.ENCbutton12.TabIndex = 19;
            this.ENCbutton12.Text = "New Data";
            this.ENCbutton12.BackColor = System.Drawing.Color.Transparent;
            this.ENCbutton12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCbutton12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ENCbutton12.UseVisualStyleBackColor = true;
            this.ENCbutton12.Click += new System.EventHandler(this.ENCbutton12_Click);
            // 
            // ENCbutton17
            // 
            this.ENCbutton17.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Devices_media_floppy_icon24;
            this.ENCbutton17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ENCbutton17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCbutton17.ForeColor = System.Drawing.Color.Black;
            this.ENCbutton17.Location = new System.Drawing.Point(347, 3);
            this.ENCbutton17.Name = "ENCbutton17";
            this.ENCbutton17.Size = new System.Drawing.Size(68, 62);
            this.ENCbutton17.TabIndex = 20;
            this.ENCbutton17.Text = "Save";
            this.ENCbutton17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ENCbutton17.UseVisualStyleBackColor = true;
            this.ENCbutton17.Click += new System.EventHandler(this.ENCbutton17_Click);
            // 
            // ENCbutton14
            // 
            this.ENCbutton14.BackgroundImage = global::MelroLor.ExternalResources.BritImage.close2;
            this.ENCbutton14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ENCbutton14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCbutton14.ForeColor = System.Drawing.Color.Black;
            this.ENCbutton14.Location = new System.Drawing.Point(421, 3);
            this.ENCbutton14.Name = "ENCbutton14";
            this.ENCbutton14.Size = new System.Drawing.Size(68, 62);
            this.ENCbutton14.TabIndex = 21;
            this.ENCbutton14.Text = "Delete";
            this.ENCbutton14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ENCbutton14.UseVisualStyleBackColor = true;
            this.ENCbutton14.Click += new System.EventHandler(this.ENCbutton14_Click);
            // 
            // ENCbutton13
            // 
            this.ENCbutton13.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Undo_icon;
            this.ENCbutton13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ENCbutton13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCbutton13.ForeColor = System.Drawing.Color.Black;
            this.ENCbutton13.Location = new System.Drawing.Point(495, 3);
            this.ENCbutton13.Name = "ENCbutton13";
            this.ENCbutton13.Size = new System.Drawing.Size(68, 62);
            this.ENCbutton13.TabIndex = 22;
            this.ENCbutton13.Text = "Cancel";
            this.ENCbutton13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ENCbutton13.UseVisualStyleBackColor = true;
            this.ENCbutton13.Click += new System.EventHandler(this.ENCbutton13_Click);
            // 
            // ENCbutton18
            // 
            this.ENCbutton18.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Action_exit_icon;
            this.ENCbutton18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ENCbutton18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCbutton18.ForeColor = System.Drawing.Color.Black;
            this.ENCbutton18.Location = new System.Drawing.Point(569, 3);
            this.ENCbutton18.Name = "ENCbutton18";
            this.ENCbutton18.Size = new System.Drawing.Size(68, 62);
            this.ENCbutton18.TabIndex = 23;
            this.ENCbutton18.Text = "Close";
            this.ENCbutton18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ENCbutton18.UseVisualStyleBackColor = true;
            this.ENCbutton18.Click += new System.EventHandler(this.ENCbutton18_Click);
            // 
            // ENClistBox4
            // 
            this.ENClistBox4.BackColor = System.Drawing.Color.LightGray;
            this.ENClistBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENClistBox4.FormattingEnabled = true;
            this.ENClistBox4.ItemHeight = 20;
            this.ENClistBox4.Location = new System.Drawing.Point(17, 115);
            this.ENClistBox4.Name = "ENClistBox4";
            this.ENClistBox4.Size = new System.Drawing.Size(453, 504);
            this.ENClistBox4.TabIndex = 24;
            this.ENClistBox4.SelectedIndexChanged += new System.EventHandler(this.ENClistBox4_SelectedIndexChanged);
            // 
            // ENCbutton10
            // 
            this.ENCbutton10.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Up;
            this.ENCbutton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ENCbutton10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCbutton10.ForeColor = System.Drawing.Color.Black;
            this.ENCbutton10.Location = new System.Drawing.Point(480, 168);
            this.ENCbutton10.Name = "ENCbutton10";
            this.ENCbutton10.Size = new System.Drawing.Size(74, 79);
            this.ENCbutton10.TabIndex = 25;
            this.ENCbutton10.Text = "";
            this.ENCbutton10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ENCbutton10.UseVisualStyleBackColor = true;
            this.ENCbutton10.Click += new System.EventHandler(this.ENCbutton10_Click);
            // 
            // ENCbutton9
            // 
            this.ENCbutton9.BackgroundImage = global::MelroLor.ExternalResources.BritImage.down;
            this.ENCbutton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ENCbutton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCbutton9.ForeColor = System.Drawing.Color.Black;
            this.ENCbutton9.Location = new System.Drawing.Point(480, 255);
            this.ENCbutton9.Name = "ENCbutton9";
            this.ENCbutton9.Size = new System.Drawing.Size(74, 78);
            this.ENCbutton9.TabIndex = 26;
            this.ENCbutton9.Text = "";
            this.ENCbutton9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ENCbutton9.UseVisualStyleBackColor = true;
            this.ENCbutton9.Click += new System.EventHandler(this.ENCbutton9_Click);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(580, 123);
            this.label101.Name = "label101";
            this.label101.TabIndex = 27;
            this.label101.Text = "Title";
            // 
            // ENCtextBox1
            // 
            this.ENCtextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCtextBox1.Location = new System.Drawing.Point(720, 120);
            this.ENCtextBox1.Name = "ENCtextBox1";
            this.ENCtextBox1.Size = new System.Drawing.Size(200, 24);
            this.ENCtextBox1.TabIndex = 28;
            // 
            // ENCbutton1
            // 
            this.ENCbutton1.Location = new System.Drawing.Point(926, 120);
            this.ENCbutton1.Name = "ENCbutton1";
            this.ENCbutton1.Size = new System.Drawing.Size(27, 25);
            this.ENCbutton1.TabIndex = 29;
            this.ENCbutton1.Text = "K";
            this.ENCbutton1.UseVisualStyleBackColor = true;
            this.ENCbutton1.Click += new System.EventHandler(this.ENCbutton1_Click);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(580, 163);
            this.label102.Name = "label102";
            this.label102.TabIndex = 30;
            this.label102.Text = "Price";
            // 
            // ENCnumericUpDown1
            // 
            this.ENCnumericUpDown1.DecimalPlaces = 2;
            this.ENCnumericUpDown1.Location = new System.Drawing.Point(720, 160);
            this.ENCnumericUpDown1.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.ENCnumericUpDown1.Name = "ENCnumericUpDown1";
            this.ENCnumericUpDown1.Size = new System.Drawing.Size(120, 25);
            this.ENCnumericUpDown1.TabIndex = 31;
            // 
            // ENCbutton2
            // 
            this.ENCbutton2.Location = new System.Drawing.Point(926, 160);
            this.ENCbutton2.Name = "ENCbutton2";
            this.ENCbutton2.Size = new System.Drawing.Size(27, 25);
            this.ENCbutton2.TabIndex = 32;
            this.ENCbutton2.Text = "K";
            this.ENCbutton2.UseVisualStyleBackColor = true;
            this.ENCbutton2.Click += new System.EventHandler(this.ENCbutton2_Click);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(580, 203);
            this.label103.Name = "label103";
            this.label103.TabIndex = 33;
            this.label103.Text = "Sec Lang";
            // 
            // ENCtextBox3
            // 
            this.ENCtextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCtextBox3.Location = new System.Drawing.Point(720, 200);
            this.ENCtextBox3.Name = "ENCtextBox3";
            this.ENCtextBox3.Size = new System.Drawing.Size(200, 24);
            this.ENCtextBox3.TabIndex = 34;
            // 
            // ENCbutton3
            // 
            this.ENCbutton3.Location = new System.Drawing.Point(926, 200);
            this.ENCbutton3.Name = "ENCbutton3";
            this.ENCbutton3.Size = new System.Drawing.Size(27, 25);
            this.ENCbutton3.TabIndex = 35;
            this.ENCbutton3.Text = "K";
            this.ENCbutton3.UseVisualStyleBackColor = true;
            this.ENCbutton3.Click += new System.EventHandler(this.ENCbutton3_Click);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(580, 243);
            this.label104.Name = "label104";
            this.label104.TabIndex = 36;
            this.label104.Text = "Colour";
            // 
            // ENCbutton4
            // 
            this.ENCbutton4.Location = new System.Drawing.Point(720, 240);
            this.ENCbutton4.Name = "ENCbutton4";
            this.ENCbutton4.Size = new System.Drawing.Size(104, 30);
            this.ENCbutton4.TabIndex = 37;
            this.ENCbutton4.Text = "Colour";
            this.ENCbutton4.BackColor = System.Drawing.Color.Lavender;
            this.ENCbutton4.UseVisualStyleBackColor = true;
            this.ENCbutton4.Click += new System.EventHandler(this.ENCbutton4_Click);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(580, 283);
            this.label105.Name = "label105";
            this.label105.TabIndex = 38;
            this.label105.Text = "Status";
            // 
            // ENCbutton5
            // 
            this.ENCbutton5.Location = new System.Drawing.Point(720, 280);
            this.ENCbutton5.Name = "ENCbutton5";
            this.ENCbutton5.Size = new System.Drawing.Size(104, 30);
            this.ENCbutton5.TabIndex = 39;
            this.ENCbutton5.Text = "Active";
            this.ENCbutton5.BackColor = System.Drawing.Color.Orange;
            this.ENCbutton5.UseVisualStyleBackColor = true;
            this.ENCbutton5.Click += new System.EventHandler(this.ENCbutton5_Click);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(580, 323);
            this.label106.Name = "label106";
            this.label106.TabIndex = 40;
            this.label106.Text = "Image";
            // 
            // ENCtextBox4
            // 
            this.ENCtextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENCtextBox4.Location = new System.Drawing.Point(720, 320);
            this.ENCtextBox4.Name = "ENCtextBox4";
            this.ENCtextBox4.Size = new System.Drawing.Size(200, 24);
            this.ENCtextBox4.TabIndex = 41;
            // 
            // ENCbutton6
            // 
            this.ENCbutton6.Location = new System.Drawing.Point(926, 320);
            this.ENCbutton6.Name = "ENCbutton6";
            this.ENCbutton6.Size = new System.Drawing.Size(38, 25);
            this.ENCbutton6.TabIndex = 42;
            this.ENCbutton6.Text = "...";
            this.ENCbutton6.UseVisualStyleBackColor = true;
            this.ENCbutton6.Click += new System.EventHandler(this.ENCbutton6_Click);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(580, 363);
            this.label107.Name = "label107";
            this.label107.TabIndex = 43;
            this.label107.Text = "Kitchen Printer";
            // 
            // ENCcomboBox53
            // 
            this.ENCcomboBox53.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ENCcomboBox53.FormattingEnabled = true;
            this.ENCcomboBox53.Items.AddRange(new object[] { "None", "Printer 1", "Printer 2", "Printer 3", "Printer 4" });
            this.ENCcomboBox53.Location = new System.Drawing.Point(720, 360);
            this.ENCcomboBox53.Name = "ENCcomboBox53";
            this.ENCcomboBox53.Size = new System.Drawing.Size(200, 26);
            this.ENCcomboBox53.TabIndex = 44;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(580, 403);
            this.label108.Name = "label108";
            this.label108.TabIndex = 45;
            this.label108.Text = "Report Section";
            // 
            // ENCcomboBox54
            // 
            this.ENCcomboBox54.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ENCcomboBox54.FormattingEnabled = true;
            this.ENCcomboBox54.Location = new System.Drawing.Point(720, 400);
            this.ENCcomboBox54.Name = "ENCcomboBox54";
            this.ENCcomboBox54.Size = new System.Drawing.Size(200, 26);
            this.ENCcomboBox54.TabIndex = 46;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(580, 443);
            this.label109.Name = "label109";
            this.label109.TabIndex = 47;
            this.label109.Text = "Food or Drink";
            // 
            // ENCcomboBox55
            // 
            this.ENCcomboBox55.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ENCcomboBox55.FormattingEnabled = true;
            this.ENCcomboBox55.Items.AddRange(new object[] { "Food", "Drink" });
            this.ENCcomboBox55.Location = new System.Drawing.Point(720, 440);
            this.ENCcomboBox55.Name = "ENCcomboBox55";
            this.ENCcomboBox55.Size = new System.Drawing.Size(200, 26);
            this.ENCcomboBox55.TabIndex = 48;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(580, 483);
            this.label110.Name = "label110";
            this.label110.TabIndex = 49;
            this.label110.Text = "VAT Settings";
            // 
            // ENCcomboBox56
            // 
            this.ENCcomboBox56.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ENCcomboBox56.FormattingEnabled = true;
            this.ENCcomboBox56.Items.AddRange(new object[] { "Vatable", "Zero VAT" });
            this.ENCcomboBox56.Location = new System.Drawing.Point(720, 480);
            this.ENCcomboBox56.Name = "ENCcomboBox56";
            this.ENCcomboBox56.Size = new System.Drawing.Size(200, 26);
            this.ENCcomboBox56.TabIndex = 50;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(580, 523);
            this.label111.Name = "label111";
            this.label111.TabIndex = 51;
            this.label111.Text = "";
            this.label111.Visible = false;
            // 
            // ENCcomboBox54id
            // 
            this.ENCcomboBox54id.FormattingEnabled = true;
            this.ENCcomboBox54id.Location = new System.Drawing.Point(930, 450);
            this.ENCcomboBox54id.Name = "ENCcomboBox54id";
            this.ENCcomboBox54id.Size = new System.Drawing.Size(40, 26);
            this.ENCcomboBox54id.TabIndex = 52;
            this.ENCcomboBox54id.Visible = false;
            // 
            // ENClistBox1
            // 
            this.ENClistBox1.FormattingEnabled = true;
            this.ENClistBox1.ItemHeight = 18;
            this.ENClistBox1.Location = new System.Drawing.Point(580, 620);
            this.ENClistBox1.Name = "ENClistBox1";
            this.ENClistBox1.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox1.TabIndex = 53;
            this.ENClistBox1.Visible = false;
            // 
            // ENClistBox2
            // 
            this.ENClistBox2.FormattingEnabled = true;
            this.ENClistBox2.ItemHeight = 18;
            this.ENClistBox2.Location = new System.Drawing.Point(616, 620);
            this.ENClistBox2.Name = "ENClistBox2";
            this.ENClistBox2.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox2.TabIndex = 54;
            this.ENClistBox2.Visible = false;
            // 
            // ENClistBox3
            // 
            this.ENClistBox3.FormattingEnabled = true;
            this.ENClistBox3.ItemHeight = 18;
            this.ENClistBox3.Location = new System.Drawing.Point(652, 620);
            this.ENClistBox3.Name = "ENClistBox3";
            this.ENClistBox3.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox3.TabIndex = 55;
            this.ENClistBox3.Visible = false;
            // 
            // ENClistBox5
            // 
            this.ENClistBox5.FormattingEnabled = true;
            this.ENClistBox5.ItemHeight = 18;
            this.ENClistBox5.Location = new System.Drawing.Point(688, 620);
            this.ENClistBox5.Name = "ENClistBox5";
            this.ENClistBox5.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox5.TabIndex = 56;
            this.ENClistBox5.Visible = false;
            // 
            // ENClistBox6
            // 
            this.ENClistBox6.FormattingEnabled = true;
            this.ENClistBox6.ItemHeight = 18;
            this.ENClistBox6.Location = new System.Drawing.Point(724, 620);
            this.ENClistBox6.Name = "ENClistBox6";
            this.ENClistBox6.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox6.TabIndex = 57;
            this.ENClistBox6.Visible = false;
            // 
            // ENClistBox7
            // 
            this.ENClistBox7.FormattingEnabled = true;
            this.ENClistBox7.ItemHeight = 18;
            this.ENClistBox7.Location = new System.Drawing.Point(760, 620);
            this.ENClistBox7.Name = "ENClistBox7";
            this.ENClistBox7.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox7.TabIndex = 58;
            this.ENClistBox7.Visible = false;
            // 
            // ENClistBox8
            // 
            this.ENClistBox8.FormattingEnabled = true;
            this.ENClistBox8.ItemHeight = 18;
            this.ENClistBox8.Location = new System.Drawing.Point(796, 620);
            this.ENClistBox8.Name = "ENClistBox8";
            this.ENClistBox8.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox8.TabIndex = 59;
            this.ENClistBox8.Visible = false;
            // 
            // ENClistBox9
            // 
            this.ENClistBox9.FormattingEnabled = true;
            this.ENClistBox9.ItemHeight = 18;
            this.ENClistBox9.Location = new System.Drawing.Point(832, 620);
            this.ENClistBox9.Name = "ENClistBox9";
            this.ENClistBox9.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox9.TabIndex = 60;
            this.ENClistBox9.Visible = false;
            // 
            // ENClistBox10
            // 
            this.ENClistBox10.FormattingEnabled = true;
            this.ENClistBox10.ItemHeight = 18;
            this.ENClistBox10.Location = new System.Drawing.Point(868, 620);
            this.ENClistBox10.Name = "ENClistBox10";
            this.ENClistBox10.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox10.TabIndex = 61;
            this.ENClistBox10.Visible = false;
            // 
            // ENClistBox11
            // 
            this.ENClistBox11.FormattingEnabled = true;
            this.ENClistBox11.ItemHeight = 18;
            this.ENClistBox11.Location = new System.Drawing.Point(904, 620);
            this.ENClistBox11.Name = "ENClistBox11";
            this.ENClistBox11.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox11.TabIndex = 62;
            this.ENClistBox11.Visible = false;
            // 
            // ENClistBox12
            // 
            this.ENClistBox12.FormattingEnabled = true;
            this.ENClistBox12.ItemHeight = 18;
            this.ENClistBox12.Location = new System.Drawing.Point(940, 620);
            this.ENClistBox12.Name = "ENClistBox12";
            this.ENClistBox12.Size = new System.Drawing.Size(70, 4);
            this.ENClistBox12.TabIndex = 63;
            this.ENClistBox12.Visible = false;
            // 
            // button52
            // 
            this.button52.AutoSize = true;
            this.button52.BackColor = System.Drawing.SystemColors.Menu;
            this.button52.Dock = System.Windows.Forms.DockStyle.Top;
            this.button52.Enabled = false;
            this.button52.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button52.Location = new System.Drawing.Point(0, 0);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(995, 34);
            this.button52.TabIndex = 101;
            this.button52.TabStop = false;
            this.button52.Text = "Special Offer Definition";
            this.button52.UseVisualStyleBackColor = false;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(8, 4);
            this.label69.Name = "label69";
            this.label69.TabIndex = 102;
            this.label69.Text = "Food Category";
            // 
            // panel41
            // 
            this.panel41.AutoScroll = true;
            this.panel41.BackColor = System.Drawing.Color.LightGray;
            this.panel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel41.Location = new System.Drawing.Point(8, 24);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(180, 240);
            this.panel41.TabIndex = 103;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(194, 4);
            this.label72.Name = "label72";
            this.label72.TabIndex = 104;
            this.label72.Text = "Menu Item";
            // 
            // panel42
            // 
            this.panel42.AutoScroll = true;
            this.panel42.BackColor = System.Drawing.Color.LightGray;
            this.panel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel42.Location = new System.Drawing.Point(194, 24);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(180, 240);
            this.panel42.TabIndex = 105;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(8, 270);
            this.label67.Name = "label67";
            this.label67.TabIndex = 106;
            this.label67.Text = "";
            this.label67.Visible = false;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(100, 270);
            this.label71.Name = "label71";
            this.label71.TabIndex = 107;
            this.label71.Text = "";
            this.label71.Visible = false;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(194, 270);
            this.label79.Name = "label79";
            this.label79.TabIndex = 108;
            this.label79.Text = "";
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.tempmodel);
            this.panel43.Controls.Add(this.tempsize);
            this.panel43.Controls.Add(this.panel45);
            this.panel43.Controls.Add(this.label75);
            this.panel43.Controls.Add(this.panel44);
            this.panel43.Controls.Add(this.label74);
            this.panel43.Location = new System.Drawing.Point(380, 4);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(300, 260);
            this.panel43.TabIndex = 109;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(3, 3);
            this.label74.Name = "label74";
            this.label74.TabIndex = 110;
            this.label74.Text = "Size";
            // 
            // panel44
            // 
            this.panel44.AutoScroll = true;
            this.panel44.BackColor = System.Drawing.Color.LightGray;
            this.panel44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel44.Location = new System.Drawing.Point(3, 23);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(145, 232);
            this.panel44.TabIndex = 111;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(152, 3);
            this.label75.Name = "label75";
            this.label75.TabIndex = 112;
            this.label75.Text = "Model";
            // 
            // panel45
            // 
            this.panel45.AutoScroll = true;
            this.panel45.BackColor = System.Drawing.Color.LightGray;
            this.panel45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel45.Location = new System.Drawing.Point(152, 23);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(145, 232);
            this.panel45.TabIndex = 113;
            // 
            // tempsize
            // 
            this.tempsize.AutoSize = true;
            this.tempsize.Location = new System.Drawing.Point(60, 3);
            this.tempsize.Name = "tempsize";
            this.tempsize.TabIndex = 114;
            this.tempsize.Text = "-1";
            this.tempsize.Visible = false;
            // 
            // tempmodel
            // 
            this.tempmodel.AutoSize = true;
            this.tempmodel.Location = new System.Drawing.Point(210, 3);
            this.tempmodel.Name = "tempmodel";
            this.tempmodel.TabIndex = 115;
            this.tempmodel.Text = "-1";
            this.tempmodel.Visible = false;
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.chkAutoAdd);
            this.panel47.Controls.Add(this.chkofferitemprintlabel);
            this.panel47.Controls.Add(this.chkORStatus);
            this.panel47.Controls.Add(this.button101);
            this.panel47.Controls.Add(this.nudofferitemfreetopping);
            this.panel47.Controls.Add(this.label78);
            this.panel47.Controls.Add(this.button100);
            this.panel47.Controls.Add(this.nudofferitemqty);
            this.panel47.Controls.Add(this.label76);
            this.panel47.Controls.Add(this.label73);
            this.panel47.Controls.Add(this.lblOfferItemTitle);
            this.panel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel47.Location = new System.Drawing.Point(686, 4);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(295, 260);
            this.panel47.TabIndex = 116;
            // 
            // lblOfferItemTitle
            // 
            this.lblOfferItemTitle.AutoSize = true;
            this.lblOfferItemTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfferItemTitle.Location = new System.Drawing.Point(3, 3);
            this.lblOfferItemTitle.Name = "lblOfferItemTitle";
            this.lblOfferItemTitle.TabIndex = 117;
            this.lblOfferItemTitle.Text = "Offer Item";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 28);
            this.label73.Name = "label73";
            this.label73.TabIndex = 118;
            this.label73.Text = "Choose the item, its size and model";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(3, 62);
            this.label76.Name = "label76";
            this.label76.TabIndex = 119;
            this.label76.Text = "Quantity";
            // 
            // nudofferitemqty
            // 
            this.nudofferitemqty.Location = new System.Drawing.Point(130, 60);
            this.nudofferitemqty.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudofferitemqty.Name = "nudofferitemqty";
            this.nudofferitemqty.Size = new System.Drawing.Size(90, 25);
            this.nudofferitemqty.TabIndex = 120;
            this.nudofferitemqty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudofferitemqty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // button100
            // 
            this.button100.Location = new System.Drawing.Point(226, 60);
            this.button100.Name = "button100";
            this.button100.Size = new System.Drawing.Size(27, 25);
            this.button100.TabIndex = 121;
            this.button100.Text = "K";
            this.button100.UseVisualStyleBackColor = true;
            this.button100.Click += new System.EventHandler(this.button100_Click);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(3, 98);
            this.label78.Name = "label78";
            this.label78.TabIndex = 122;
            this.label78.Text = "Free Dressing";
            // 
            // nudofferitemfreetopping
            // 
            this.nudofferitemfreetopping.Location = new System.Drawing.Point(130, 96);
            this.nudofferitemfreetopping.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudofferitemfreetopping.Name = "nudofferitemfreetopping";
            this.nudofferitemfreetopping.Size = new System.Drawing.Size(90, 25);
            this.nudofferitemfreetopping.TabIndex = 123;
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(226, 96);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(27, 25);
            this.button101.TabIndex = 124;
            this.button101.Text = "K";
            this.button101.UseVisualStyleBackColor = true;
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // chkORStatus
            // 
            this.chkORStatus.AutoSize = true;
            this.chkORStatus.Location = new System.Drawing.Point(6, 134);
            this.chkORStatus.Name = "chkORStatus";
            this.chkORStatus.TabIndex = 125;
            this.chkORStatus.Text = "OR with the item above";
            this.chkORStatus.UseVisualStyleBackColor = true;
            // 
            // chkofferitemprintlabel
            // 
            this.chkofferitemprintlabel.AutoSize = true;
            this.chkofferitemprintlabel.Location = new System.Drawing.Point(6, 164);
            this.chkofferitemprintlabel.Name = "chkofferitemprintlabel";
            this.chkofferitemprintlabel.TabIndex = 126;
            this.chkofferitemprintlabel.Text = "Print label for this item";
            this.chkofferitemprintlabel.UseVisualStyleBackColor = true;
            // 
            // chkAutoAdd
            // 
            this.chkAutoAdd.AutoSize = true;
            this.chkAutoAdd.Location = new System.Drawing.Point(6, 194);
            this.chkAutoAdd.Name = "chkAutoAdd";
            this.chkAutoAdd.TabIndex = 127;
            this.chkAutoAdd.Text = "Add to cart automatically";
            this.chkAutoAdd.UseVisualStyleBackColor = true;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.label84);
            this.panel48.Controls.Add(this.button94);
            this.panel48.Controls.Add(this.numericUpDown12);
            this.panel48.Controls.Add(this.radioButton7);
            this.panel48.Controls.Add(this.radioButton6);
            this.panel48.Controls.Add(this.radioButton5);
            this.panel48.Controls.Add(this.label83);
            this.panel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel48.Location = new System.Drawing.Point(380, 270);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(300, 112);
            this.panel48.TabIndex = 128;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(3, 3);
            this.label83.Name = "label83";
            this.label83.TabIndex = 129;
            this.label83.Text = "Item Discount";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(6, 28);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabIndex = 130;
            this.radioButton5.Text = "Discount %";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Checked = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(110, 28);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabIndex = 131;
            this.radioButton6.Text = "Discount";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(200, 28);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabIndex = 132;
            this.radioButton7.Text = "For Only";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.DecimalPlaces = 2;
            this.numericUpDown12.Location = new System.Drawing.Point(60, 66);
            this.numericUpDown12.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(110, 25);
            this.numericUpDown12.TabIndex = 133;
            // 
            // button94
            // 
            this.button94.Location = new System.Drawing.Point(176, 66);
            this.button94.Name = "button94";
            this.button94.Size = new System.Drawing.Size(27, 25);
            this.button94.TabIndex = 134;
            this.button94.Text = "K";
            this.button94.UseVisualStyleBackColor = true;
            this.button94.Click += new System.EventHandler(this.button94_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(6, 68);
            this.label84.Name = "label84";
            this.label84.TabIndex = 135;
            this.label84.Text = "Value";
            // 
            // btnAddOfferItem
            // 
            this.btnAddOfferItem.Location = new System.Drawing.Point(686, 270);
            this.btnAddOfferItem.Name = "btnAddOfferItem";
            this.btnAddOfferItem.Size = new System.Drawing.Size(89, 45);
            this.btnAddOfferItem.TabIndex = 136;
            this.btnAddOfferItem.Text = "Add";
            this.btnAddOfferItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOfferItem.UseVisualStyleBackColor = true;
            this.btnAddOfferItem.Click += new System.EventHandler(this.btnAddOfferItem_Click);
            // 
            // btnRemoveOfferItem
            // 
            this.btnRemoveOfferItem.Location = new System.Drawing.Point(781, 270);
            this.btnRemoveOfferItem.Name = "btnRemoveOfferItem";
            this.btnRemoveOfferItem.Size = new System.Drawing.Size(89, 45);
            this.btnRemoveOfferItem.TabIndex = 137;
            this.btnRemoveOfferItem.Text = "Remove";
            this.btnRemoveOfferItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveOfferItem.UseVisualStyleBackColor = true;
            this.btnRemoveOfferItem.Click += new System.EventHandler(this.btnRemoveOfferItem_Click);
            // 
            // button93
            // 
            this.button93.Location = new System.Drawing.Point(757, 387);
            this.button93.Name = "button93";
            this.button93.Size = new System.Drawing.Size(70, 59);
            this.button93.TabIndex = 138;
            this.button93.Text = "Previous";
            this.button93.UseVisualStyleBackColor = true;
            this.button93.Click += new System.EventHandler(this.button93_Click);
            // 
            // button95
            // 
            this.button95.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Action_exit_icon;
            this.button95.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button95.ForeColor = System.Drawing.Color.Black;
            this.button95.Location = new System.Drawing.Point(909, 387);
            this.button95.Name = "button95";
            this.button95.Size = new System.Drawing.Size(70, 60);
            this.button95.TabIndex = 139;
            this.button95.Text = "Close";
            this.button95.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button95.UseVisualStyleBackColor = true;
            this.button95.Click += new System.EventHandler(this.button95_Click);
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.dgvOfferItemList);
            this.panel46.Controls.Add(this.label77);
            this.panel46.Location = new System.Drawing.Point(8, 452);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(970, 140);
            this.panel46.TabIndex = 140;
            // 
            // label77
            // 
            this.label77.Dock = System.Windows.Forms.DockStyle.Top;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(970, 20);
            this.label77.TabIndex = 141;
            this.label77.Text = "Items in this offer";
            // 
            // dgvOfferItemList
            // 
            this.dgvOfferItemList.AllowUserToAddRows = false;
            this.dgvOfferItemList.AllowUserToDeleteRows = false;
            this.dgvOfferItemList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOfferItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOfferItemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column9, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8, this.Column10, this.Column11, this.Column12, this.DISACOUNTTYPE, this.ItemPrintLabel, this.AutoAdd });
            this.dgvOfferItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOfferItemList.Name = "dgvOfferItemList";
            this.dgvOfferItemList.ReadOnly = true;
            this.dgvOfferItemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOfferItemList.TabIndex = 142;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Menu No";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Item";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Size";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Model";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Qty";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Free Dressing";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "OR";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Discount";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Size No";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Visible = false;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Model No";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Visible = false;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Type No";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Visible = false;
            // 
            // DISACOUNTTYPE
            // 
            this.DISACOUNTTYPE.HeaderText = "Discount Type";
            this.DISACOUNTTYPE.Name = "DISACOUNTTYPE";
            this.DISACOUNTTYPE.ReadOnly = true;
            this.DISACOUNTTYPE.Visible = false;
            // 
            // ItemPrintLabel
            // 
            this.ItemPrintLabel.HeaderText = "Print Label";
            this.ItemPrintLabel.Name = "ItemPrintLabel";
            this.ItemPrintLabel.ReadOnly = true;
            // 
            // AutoAdd
            // 
            this.AutoAdd.HeaderText = "Auto Add";
            this.AutoAdd.Name = "AutoAdd";
            this.AutoAdd.ReadOnly = true;
            // 
            // tabofferextraoptions
            // 
            this.tabofferextraoptions.BackColor = System.Drawing.Color.Lavender;
            this.tabofferextraoptions.Controls.Add(this.label95);
            this.tabofferextraoptions.Controls.Add(this.textBox6);
            this.tabofferextraoptions.Controls.Add(this.label90);
            this.tabofferextraoptions.Controls.Add(this.button99);
            this.tabofferextraoptions.Controls.Add(this.button98);
            this.tabofferextraoptions.Controls.Add(this.button114);
            this.tabofferextraoptions.Controls.Add(this.panel49);
            this.tabofferextraoptions.Controls.Add(this.label85);
            this.tabofferextraoptions.Controls.Add(this.panel89);
            this.tabofferextraoptions.Controls.Add(this.label89);
            this.tabofferextraoptions.Location = new System.Drawing.Point(4, 22);
            this.tabofferextraoptions.Name = "tabofferextraoptions";
            this.tabofferextraoptions.Size = new System.Drawing.Size(986, 597);
            this.tabofferextraoptions.TabIndex = 143;
            this.tabofferextraoptions.Text = "Offer Menus";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(10, 10);
            this.label89.Name = "label89";
            this.label89.TabIndex = 144;
            this.label89.Text = "Show this offer in these menus (orange)";
            // 
            // panel89
            // 
            this.panel89.AutoScroll = true;
            this.panel89.BackColor = System.Drawing.Color.LightGray;
            this.panel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel89.Location = new System.Drawing.Point(10, 32);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(960, 200);
            this.panel89.TabIndex = 145;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 245);
            this.label85.Name = "label85";
            this.label85.TabIndex = 146;
            this.label85.Text = "Show this offer under this food category (orange)";
            // 
            // panel49
            // 
            this.panel49.AutoScroll = true;
            this.panel49.BackColor = System.Drawing.Color.LightGray;
            this.panel49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel49.Location = new System.Drawing.Point(10, 267);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(960, 180);
            this.panel49.TabIndex = 147;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(10, 455);
            this.label95.Name = "label95";
            this.label95.TabIndex = 148;
            this.label95.Text = "The till lists the offer under its food category in every chosen menu.";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(700, 455);
            this.label90.Name = "label90";
            this.label90.TabIndex = 149;
            this.label90.Text = "-1";
            this.label90.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(800, 455);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(40, 25);
            this.textBox6.TabIndex = 150;
            this.textBox6.Text = "-1";
            this.textBox6.Visible = false;
            // 
            // button114
            // 
            this.button114.Location = new System.Drawing.Point(681, 510);
            this.button114.Name = "button114";
            this.button114.Size = new System.Drawing.Size(70, 59);
            this.button114.TabIndex = 151;
            this.button114.Text = "Cancel";
            this.button114.UseVisualStyleBackColor = true;
            this.button114.Click += new System.EventHandler(this.button114_Click);
            // 
            // button98
            // 
            this.button98.Location = new System.Drawing.Point(757, 510);
            this.button98.Name = "button98";
            this.button98.Size = new System.Drawing.Size(70, 59);
            this.button98.TabIndex = 152;
            this.button98.Text = "Previous";
            this.button98.UseVisualStyleBackColor = true;
            this.button98.Click += new System.EventHandler(this.button98_Click);
            // 
            // button99
            // 
            this.button99.Location = new System.Drawing.Point(833, 510);
            this.button99.Name = "button99";
            this.button99.Size = new System.Drawing.Size(70, 59);
            this.button99.TabIndex = 153;
            this.button99.Text = "Next";
            this.button99.UseVisualStyleBackColor = true;
            this.button99.Click += new System.EventHandler(this.button99_Click);
            // 
            // tabofferconfirmation
            // 
            this.tabofferconfirmation.BackColor = System.Drawing.Color.Lavender;
            this.tabofferconfirmation.Controls.Add(this.panel39);
            this.tabofferconfirmation.Location = new System.Drawing.Point(4, 22);
            this.tabofferconfirmation.Name = "tabofferconfirmation";
            this.tabofferconfirmation.Size = new System.Drawing.Size(986, 597);
            this.tabofferconfirmation.TabIndex = 154;
            this.tabofferconfirmation.Text = "Confirmation";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.panel1);
            this.panel39.Controls.Add(this.button92);
            this.panel39.Controls.Add(this.button91);
            this.panel39.Controls.Add(this.button90);
            this.panel39.Controls.Add(this.label66);
            this.panel39.Controls.Add(this.label65);
            this.panel39.BackColor = System.Drawing.Color.Lavender;
            this.panel39.Location = new System.Drawing.Point(0, 0);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(986, 597);
            this.panel39.TabIndex = 155;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(10, 10);
            this.label65.Name = "label65";
            this.label65.TabIndex = 156;
            this.label65.Text = "Offer Summary";
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label66.Location = new System.Drawing.Point(10, 40);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(590, 450);
            this.label66.TabIndex = 157;
            // 
            // button90
            // 
            this.button90.Location = new System.Drawing.Point(681, 510);
            this.button90.Name = "button90";
            this.button90.Size = new System.Drawing.Size(70, 59);
            this.button90.TabIndex = 158;
            this.button90.Text = "Previous";
            this.button90.UseVisualStyleBackColor = true;
            this.button90.Click += new System.EventHandler(this.button90_Click);
            // 
            // button91
            // 
            this.button91.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Devices_media_floppy_icon24;
            this.button91.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button91.ForeColor = System.Drawing.Color.Black;
            this.button91.Location = new System.Drawing.Point(757, 510);
            this.button91.Name = "button91";
            this.button91.Size = new System.Drawing.Size(70, 59);
            this.button91.TabIndex = 159;
            this.button91.Text = "Save";
            this.button91.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button91.UseVisualStyleBackColor = true;
            this.button91.Click += new System.EventHandler(this.button91_Click);
            // 
            // button92
            // 
            this.button92.BackgroundImage = global::MelroLor.ExternalResources.BritImage.Action_exit_icon;
            this.button92.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button92.ForeColor = System.Drawing.Color.Black;
            this.button92.Location = new System.Drawing.Point(833, 510);
            this.button92.Name = "button92";
            this.button92.Size = new System.Drawing.Size(70, 60);
            this.button92.TabIndex = 160;
            this.button92.Text = "Close";
            this.button92.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button92.UseVisualStyleBackColor = true;
            this.button92.Click += new System.EventHandler(this.button92_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnofferpreview);
            this.panel1.Controls.Add(this.btnofferforecol);
            this.panel1.Controls.Add(this.btnoffercol3);
            this.panel1.Controls.Add(this.btnoffercol2);
            this.panel1.Controls.Add(this.btnoffercol1);
            this.panel1.Controls.Add(this.nudoffertextsize);
            this.panel1.Controls.Add(this.label130);
            this.panel1.Controls.Add(this.nudoffercorner);
            this.panel1.Controls.Add(this.label132);
            this.panel1.Controls.Add(this.nudofferheight);
            this.panel1.Controls.Add(this.label131);
            this.panel1.Controls.Add(this.nudofferwidth);
            this.panel1.Controls.Add(this.label133);
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Location = new System.Drawing.Point(620, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 330);
            this.panel1.TabIndex = 161;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(10, 12);
            this.label133.Name = "label133";
            this.label133.TabIndex = 162;
            this.label133.Text = "Width";
            // 
            // nudofferwidth
            // 
            this.nudofferwidth.Location = new System.Drawing.Point(100, 10);
            this.nudofferwidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudofferwidth.Name = "nudofferwidth";
            this.nudofferwidth.Size = new System.Drawing.Size(66, 25);
            this.nudofferwidth.TabIndex = 163;
            this.nudofferwidth.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.nudofferwidth.ValueChanged += new System.EventHandler(this.nudofferwidth_ValueChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(10, 46);
            this.label131.Name = "label131";
            this.label131.TabIndex = 164;
            this.label131.Text = "Height";
            // 
            // nudofferheight
            // 
            this.nudofferheight.Location = new System.Drawing.Point(100, 44);
            this.nudofferheight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudofferheight.Name = "nudofferheight";
            this.nudofferheight.Size = new System.Drawing.Size(66, 25);
            this.nudofferheight.TabIndex = 165;
            this.nudofferheight.Value = new decimal(new int[] { 45, 0, 0, 0 });
            this.nudofferheight.ValueChanged += new System.EventHandler(this.nudofferheight_ValueChanged);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(10, 80);
            this.label132.Name = "label132";
            this.label132.TabIndex = 166;
            this.label132.Text = "Corner";
            // 
            // nudoffercorner
            // 
            this.nudoffercorner.Location = new System.Drawing.Point(100, 78);
            this.nudoffercorner.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudoffercorner.Name = "nudoffercorner";
            this.nudoffercorner.Size = new System.Drawing.Size(66, 25);
            this.nudoffercorner.TabIndex = 167;
            this.nudoffercorner.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudoffercorner.ValueChanged += new System.EventHandler(this.nudoffercorner_ValueChanged);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(10, 114);
            this.label130.Name = "label130";
            this.label130.TabIndex = 168;
            this.label130.Text = "Text Size";
            // 
            // nudoffertextsize
            // 
            this.nudoffertextsize.Location = new System.Drawing.Point(100, 112);
            this.nudoffertextsize.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudoffertextsize.Name = "nudoffertextsize";
            this.nudoffertextsize.Size = new System.Drawing.Size(66, 25);
            this.nudoffertextsize.TabIndex = 169;
            this.nudoffertextsize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudoffertextsize.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudoffertextsize.ValueChanged += new System.EventHandler(this.nudoffertextsize_ValueChanged);
            // 
            // btnoffercol1
            // 
            this.btnoffercol1.Location = new System.Drawing.Point(200, 10);
            this.btnoffercol1.Name = "btnoffercol1";
            this.btnoffercol1.Size = new System.Drawing.Size(104, 35);
            this.btnoffercol1.TabIndex = 170;
            this.btnoffercol1.Text = "Back Color";
            this.btnoffercol1.BackColor = System.Drawing.Color.White;
            this.btnoffercol1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnoffercol1.UseVisualStyleBackColor = true;
            this.btnoffercol1.Click += new System.EventHandler(this.btnoffercol1_Click);
            // 
            // btnoffercol2
            // 
            this.btnoffercol2.Location = new System.Drawing.Point(200, 50);
            this.btnoffercol2.Name = "btnoffercol2";
            this.btnoffercol2.Size = new System.Drawing.Size(104, 35);
            this.btnoffercol2.TabIndex = 171;
            this.btnoffercol2.Text = "Color 2";
            this.btnoffercol2.BackColor = System.Drawing.Color.BurlyWood;
            this.btnoffercol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnoffercol2.Visible = false;
            this.btnoffercol2.UseVisualStyleBackColor = true;
            this.btnoffercol2.Click += new System.EventHandler(this.btnoffercol2_Click);
            // 
            // btnoffercol3
            // 
            this.btnoffercol3.Location = new System.Drawing.Point(200, 90);
            this.btnoffercol3.Name = "btnoffercol3";
            this.btnoffercol3.Size = new System.Drawing.Size(104, 35);
            this.btnoffercol3.TabIndex = 172;
            this.btnoffercol3.Text = "Color 3";
            this.btnoffercol3.BackColor = System.Drawing.Color.Maroon;
            this.btnoffercol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnoffercol3.Visible = false;
            this.btnoffercol3.UseVisualStyleBackColor = true;
            this.btnoffercol3.Click += new System.EventHandler(this.btnoffercol3_Click);
            // 
            // btnofferforecol
            // 
            this.btnofferforecol.Location = new System.Drawing.Point(200, 130);
            this.btnofferforecol.Name = "btnofferforecol";
            this.btnofferforecol.Size = new System.Drawing.Size(104, 35);
            this.btnofferforecol.TabIndex = 173;
            this.btnofferforecol.Text = "Fore Color";
            this.btnofferforecol.BackColor = System.Drawing.Color.Lavender;
            this.btnofferforecol.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnofferforecol.UseVisualStyleBackColor = true;
            this.btnofferforecol.Click += new System.EventHandler(this.btnofferforecol_Click);
            // 
            // btnofferpreview
            // 
            this.btnofferpreview.BackColor = System.Drawing.Color.Transparent;
            this.btnofferpreview.BorderColor = System.Drawing.Color.Black;
            this.btnofferpreview.Corners.All = 5;
            this.btnofferpreview.Corners.LowerLeft = 5;
            this.btnofferpreview.Corners.LowerRight = 5;
            this.btnofferpreview.Corners.UpperLeft = 5;
            this.btnofferpreview.Corners.UpperRight = 5;
            this.btnofferpreview.FocalPoints.CenterPtX = 1F;
            this.btnofferpreview.FocalPoints.CenterPtY = 0.6428571F;
            this.btnofferpreview.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnofferpreview.ImageIndex = 0;
            this.btnofferpreview.Location = new System.Drawing.Point(10, 200);
            this.btnofferpreview.Margin = new System.Windows.Forms.Padding(0);
            this.btnofferpreview.Name = "btnofferpreview";
            this.btnofferpreview.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnofferpreview.Size = new System.Drawing.Size(120, 45);
            this.btnofferpreview.TabIndex = 174;
            this.btnofferpreview.Text = "Preview";
            this.btnofferpreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnofferpreview.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnofferpreview.TextShadow = System.Drawing.Color.Black;
            this.btnofferpreview.TextShadowShow = false;
            this.btnofferpreview.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.panel5.Controls.Add(this.pnlCatDesc);
            this.tabofferdetail.Controls.Add(this.panel46);
            this.tabofferdetail.Controls.Add(this.panel47);
            this.tabofferdetail.Controls.Add(this.panel48);
            this.InitializeGeneralLayout();
            this.InitializeFoodDefinitionLayout();
            this.InitializeDressingPricesLayout();
            this.InitializeOffersLayout();
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            this.button88.Click += new System.EventHandler(this.button88_Click);
            this.button89.Click += new System.EventHandler(this.button89_Click);
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // MenuSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MenuSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu Setup";
            this.Load += new System.EventHandler(this.MenuSettings_Load);
            this.tabControl1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
