/*
 * Declares a tabbed Windows Forms window whose state is a long list of private control fields, one
 * IScriptManager reference and an IContainer. The controls are tab pages, panels and group boxes
 * holding labels, check boxes, numeric spinners, text boxes, combo boxes, date pickers, grids,
 * buttons and a tool strip. None of the fields has an initializer, so each starts as null. The
 * constructor's only step is InitializeComponent, so code that uses a control must run after that
 * call. Every field is private, so only code inside this partial class can read or change them.
 */
using MelroLor.SharedObjects.DbMigration;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using MelroLor.ExternalResources;

namespace MelroLor.SharedObjects.Managment
{
    public partial class settings_tab : Form
    {
        /// <summary>
        /// Typed by the IScriptManager interface; it has no initializer and the constructor does
        /// not set it, so it holds null on any instance built by the public constructor until some
        /// other member of this class assigns it. Members that use it must therefore run only after
        /// that assignment.
        /// </summary>
        IScriptManager scriptManager;

        /// <summary>
        /// In the standard Windows Forms pattern, this container gathers the non-visual components,
        /// such as dialogs, so that they are disposed together with the form. Like every other
        /// field here, it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A ColorDialog is a component, not a control, so it never appears on the form. It shows
        /// only when ShowDialog is called. The picked value lands in Color only when the result is
        /// DialogResult.OK; on Cancel, Color keeps what it held before.
        /// </summary>
        private ColorDialog Op4colorDialog1;
        /// <summary>
        /// A TabPage is shown only after it is added to a TabControl's TabPages collection. The
        /// order of that collection fixes the left-to-right order of the tabs.
        /// </summary>
        private TabPage deliverytab;
        /// <summary>
        /// Panel has AutoScroll false by default, so child controls placed beyond its bounds are
        /// clipped instead of reached by scroll bars.
        /// </summary>
        private Panel OpDeliverypanel;
        private GroupBox Op5groupBox4;
        private Label Op5label25;
        private CheckBox chkCheckMinOrderFirstMilage;
        private ComboBox Op5comboBox2;
        private Label Op5label24;
        private Label Op5label23;
        private Button Op5button2;
        private Button Op5button1;
        private GroupBox Op5grpBox4groupBox1;
        private NumericUpDown Op5numericUpDown10;
        private NumericUpDown Op5numericUpDown9;
        private Label Op5label21;
        private Label Op5label20;
        /// <summary>
        /// Unless it is bound or filled, a DataGridView shows no rows. With AllowUserToAddRows at
        /// its default of true, it still shows one blank new-row line at the bottom. Loops over
        /// Rows must skip the row whose IsNewRow is true, or they will read empty cells.
        /// </summary>
        private DataGridView dgvByMilage;
        private Label Op5label19;
        private GroupBox Op5groupBox3;
        private GroupBox gbMinOrderValue;
        private CheckBox Op5checkBox2;
        private Label Op5label18;
        private Label Op5label17;
        private NumericUpDown Op5numericUpDown8;
        private GroupBox Op5grpBox3groupBox1;
        private CheckBox Op5checkBox1;
        private Label Op5label16;
        private Label Op5label14;
        private Label Op5label13;
        private Label Op5label12;
        /// <summary>
        /// With the default DropDownStyle of DropDown, the user can type text that matches no item.
        /// SelectedIndex is then -1 and SelectedItem is null, while Text holds the typed value.
        /// Check SelectedIndex before using SelectedItem.
        /// </summary>
        private ComboBox cmbDeliveryChargeType;
        private GroupBox Op5groupBox1;
        /// <summary>
        /// NumericUpDown holds a decimal Value kept between Minimum and Maximum, which are 0 and
        /// 100 unless changed. Setting Value outside that range from code throws
        /// ArgumentOutOfRangeException instead of clamping. For example, loading a stored 150 into
        /// a spinner left at the default range fails.
        /// </summary>
        private NumericUpDown Op5numericUpDown2;
        private NumericUpDown Op5numericUpDown1;
        private NumericUpDown Op5numericUpDown3;
        /// <summary>
        /// TextBox MaxLength defaults to 32767 characters. Pasted or typed text beyond that is cut
        /// off, while text assigned from code is not limited.
        /// </summary>
        private TextBox Op5textBox2;
        private TextBox Op5textBox1;
        private Label Op5label5;
        private Label Op5label4;
        private Label Op5label3;
        private Label Op5label2;
        private Label Op5label1;
        private Button Op5buttonheader;
        private TabPage Option4tab;
        private Panel paneloption4;
        private GroupBox Op4groupBoxTransaction;
        private Button Op4buttonTransTypeMsg;
        private Button Op4buttonTransType;
        private TextBox Op4textBox4;
        private TextBox Op4textBox3;
        private Label Op4label16;
        private Label Op4label15;
        private GroupBox Op4groupBoxWorkShift;
        private CheckBox Op4checkBox1;
        private NumericUpDown Op4numericUpDown4;
        private Label Op4label14;
        private Label Op4label13;
        private Label Op4label12;
        private GroupBox OP4groupBox1;
        private CheckBox Op4checkBox11;
        private Label Op4label28;
        private CheckBox Op4checkBox10;
        private CheckBox Op4checkBox9;
        private CheckBox Op4checkBox8;
        private CheckBox Op4checkBox7;
        private CheckBox Op4checkBox6;
        private CheckBox Op4checkBox5;
        private CheckBox Op4checkBox4;
        private CheckBox Op4checkBox3;
        private CheckBox Op4checkBox2;
        private Label Op4label27;
        private Label Op4label25;
        private NumericUpDown Op4numericUpDown5;
        private Label Op4label26;
        private Label Op4label22;
        private Label Op4label23;
        private Label Op4label24;
        private Label Op4label20;
        private Label Op4label21;
        private Label Op4label17;
        private Label Op4label18;
        private Label Op4label19;
        private GroupBox Op4groupBoxOtheroptions;
        private Button Op4buttonNoPrefix;
        private Button Op4buttonKYesPrefix;
        private Label Op4label11;
        private Label Op4label10;
        private Label Op4label9;
        private Label Op4label8;
        /// <summary>
        /// With SizeMode at its default of Normal, a PictureBox draws its Image at full size from
        /// the top-left corner and clips the rest. For example, a 400 by 300 image in a 100 by 100
        /// box shows only its top-left 100 by 100 pixels.
        /// </summary>
        private PictureBox Op4pictureBox1;
        private Button Op4buttonchange;
        private NumericUpDown Op4numericUpDown3;
        private NumericUpDown Op4numericUpDown2;
        private TextBox Op4textBox2;
        private TextBox Op4textBox1;
        private Label Op4label6;
        private Label Op4label5;
        private Label Op4label4;
        private Label Op4label3;
        private Label Op4label2;
        private Label Op4label1;
        private Button Op4buttonheader;
        private TabPage Option3tab;
        private Panel Op3panel1;
        private TabPage Option2tab;
        private Panel Op2panel1;
        private TabPage Option1tab;
        private Panel Op1panel1;
        /// <summary>
        /// A TabControl raises Selecting before Selected when the user changes tabs. Setting Cancel
        /// in the Selecting handler keeps the current page. SelectedIndex is -1 while the control
        /// holds no pages.
        /// </summary>
        private TabControl tabControl1;
        private TabPage Maintab;
        private Button Op4button8;
        private Button Op4button7;
        private Button Op4button10;
        private Button Op4button9;
        private Button Op5kbutton7;
        private Button Op5kbutton6;
        private Button Op5kbutton5;
        private Button Op5kbutton4;
        private Button Op5kbutton3;
        private Button Opkgbutton7;
        private Button Opkgbutton6;
        private Button Opkgbutton8;
        private Button Op5kgbutton15;
        /// <summary>
        /// With ThreeState left false, a CheckBox's CheckState is only Checked or Unchecked, so the
        /// Checked bool alone fully describes each of these boxes.
        /// </summary>
        private CheckBox chkYesSepLine;
        private Label Op4label30;
        private CheckBox chkAllSingLine;
        private CheckBox chkNoSingLine;
        private CheckBox chkNoSepLine;
        private CheckBox chkYesSingLine;
        private Label Op4label32;
        private Label Op4label33;
        private Label Op4label35;
        private Label Op4label31;
        private GroupBox groupBox1;
        private NumericUpDown ButtonFS;
        private Button ButtonFC;
        private Button ButtonColour;
        private Button PanelColour;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label7;
        private Button button5;
        /// <summary>
        /// Each ColorDialog instance keeps its own Color between calls. Reusing one dialog for
        /// several targets opens each pick on the last chosen colour, not on the target's current
        /// one.
        /// </summary>
        private ColorDialog Op1colorDialog1;
        /// <summary>
        /// FontDialog returns the choice in its Font property, which matters only when ShowDialog
        /// returns OK. Font objects are immutable, so assigning the result to a control does not
        /// tie that control to later choices in the dialog.
        /// </summary>
        private FontDialog fontDialog1;
        private GroupBox groupBox8;
        private ComboBox cmbEatInDefPayment;
        private ComboBox cmbDeliveryDefPayment;
        private ComboBox cmbCollectionDefPayment;
        private ComboBox cmbTakeawayDefPayment;
        /// <summary>
        /// NumericUpDown Increment defaults to 1, so each arrow click or arrow key moves Value by 1
        /// unless Increment is changed. Both spinners here follow that unless they are configured
        /// otherwise.
        /// </summary>
        private NumericUpDown SurchargeAmount;
        private NumericUpDown surcharge;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label SurchargePercentage;
        private CheckBox UsePaymentMethod;
        private GroupBox groupBox7;
        private TextBox txtDefaultPostCode;
        private TextBox txtAreaCode1;
        private Label label37;
        private Label label36;
        private Button button6;
        private GroupBox groupBox6;
        private NumericUpDown Op2UpDown3;
        private Label label46;
        private CheckBox UseMemberScheme;
        /// <summary>
        /// A DateTimePicker Value always carries a date as well as a time. When only the time of
        /// day matters, compare TimeOfDay. Otherwise 09:00 today counts as later than 23:00
        /// yesterday, even though it is the earlier clock time.
        /// </summary>
        private DateTimePicker CloseTime;
        private DateTimePicker StartTime;
        private NumericUpDown ResetPoint;
        private NumericUpDown Op2UpDown2;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private ComboBox comboBox1;
        private Label label30;
        private CheckBox chkUserLoginRequired;
        private Label label29;
        private CheckBox chkExclueServiceCharges;
        private CheckBox chkusetables;
        private GroupBox groupBox11;
        private Button button4;
        private CheckBox PWMaintenance;
        private CheckBox PWCancel;
        private CheckBox PWTimeSheet;
        private CheckBox PWDiscount;
        private CheckBox PWDataExport;
        private CheckBox PWDriverAnalysis;
        private CheckBox PWEditPAy;
        private CheckBox PWTakingPay;
        private CheckBox PWDriverPayment;
        private CheckBox PWDriverScreen;
        private GroupBox groupBox9;
        private CheckBox chkOpenDriverPaymentTill;
        private CheckBox chkDisplayPrevOrders;
        private GroupBox groupBox10;
        private TextBox WebColDes;
        private TextBox WebDelDes;
        private TextBox EatInDescription;
        private TextBox TakeawayDescription;
        private TextBox CollectionDescription;
        private TextBox DeliveryDescription;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private Label label38;
        private Panel panel1;
        private CheckBox checkBox2;
        private TextBox Citytxt2;
        private TextBox PostCode2;
        private TextBox Addresstxt2;
        private TextBox TEL2txt2;
        private TextBox TEL1txt2;
        private TextBox Vat2txt;
        private TextBox CompanyName2txt;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Panel panel2;
        private Label label1;
        private Label label5;
        private Label label4;
        private TextBox MainTelephone2;
        private TextBox VATtxt;
        private TextBox MainTelphone1;
        private Label tel1;
        private TextBox txtComp1City;
        /// <summary>
        /// Address line one is a RichTextBox, while txtComp1AddressLine2 is a TextBox. A
        /// RichTextBox is multiline by default and separates lines in Text with a bare line feed,
        /// whereas a multiline TextBox uses carriage return plus line feed. Saved text therefore
        /// differs in its line breaks between the two kinds.
        /// </summary>
        private RichTextBox txtComp1AddressLine1;
        private Label label2;
        private Label label3;
        private TextBox txtComp1PostCode;
        private Label label6;
        private TextBox MainCompname;
        private CheckBox checkBox1;
        private TabPage tabPage1;
        private GroupBox groupBox15;
        private TextBox PopUpMSG;
        private Label label68;
        private Label label67;
        private NumericUpDown Op7UpDown7;
        private Label label66;
        private Label label65;
        private NumericUpDown Op7UpDown6;
        private Label label64;
        private GroupBox groupBox14;
        private Label label62;
        private NumericUpDown Op7UpDown5;
        private Label label61;
        private GroupBox groupBox12;
        private Button button8;
        private Label label56;
        private Label label55;
        private NumericUpDown Op7UpDown2;
        private Label label54;
        private Label label53;
        private NumericUpDown Op7UpDown1;
        private Label label52;
        private GroupBox groupBox13;
        private NumericUpDown Op7UpDown4;
        private NumericUpDown Op7UpDown3;
        private Label label60;
        private Label label59;
        private Label label58;
        private Label label57;
        private Button button3;
        private Button button2;
        private Button button12;
        private Button button11;
        private Button button15;
        private Button button14;
        private Button button16;
        private Button button19;
        private Button button18;
        private Button button22;
        private Button button21;
        private Button button20;
        /// <summary>
        /// ValueChanged fires both when the user edits a NumericUpDown and when code sets Value.
        /// Loading saved values into it raises the same event a user edit would.
        /// </summary>
        private NumericUpDown nudServiceCharges;
        private Button button27;
        private Button button26;
        private Button button25;
        private Button button24;
        private Button button23;
        private Button button17;
        private Button button31;
        private Button button30;
        private Button button29;
        private Button button28;
        private Button button33;
        private Button button32;
        private Button button34;
        private Button Op4button11;
        private Label Op4label7;
        private NumericUpDown Op4numericUpDown1;
        private GroupBox groupBox16;
        private TextBox txtsmsPassword;
        private TextBox txtlocalApiKey;
        /// <summary>
        /// This field is a ComboBox, so the entered value is read through Text. SelectedItem stays
        /// null when the typed text matches no list entry.
        /// </summary>
        private ComboBox txtaddressURL;
        private Label label71;
        private Label label70;
        private Label label69;
        private Button btnComp1Lookup;
        private Button button39;
        private Button button38;
        private Button button37;
        private Button button36;
        private Button button42;
        private Button button41;
        private Button button40;
        private GroupBox Op5groupBox6;
        private CheckBox chkCheckMinOrderFirstPCode;
        private Label Op5label33;
        private Button btnPCodeAdd;
        private Button btnPCodeDelete;
        private GroupBox Op5grpBox5groupBox1;
        private Button Op5kgbutton4;
        private ComboBox cmbPostCodeLevel;
        private Label Op5label29;
        private Label Op5label32;
        private Button Op5button8;
        private TextBox Op5textBox4;
        private NumericUpDown Op5numericUpDown13;
        private Label Op5label31;
        private Label Op5label30;
        /// <summary>
        /// With AutoGenerateColumns true by default, setting DataSource creates one column per
        /// public property or data column. Columns added beforehand can then end up alongside
        /// generated ones with the same data.
        /// </summary>
        private DataGridView dgvpostcodearea;
        private GroupBox gbCustomCharges;
        private CheckBox chkCheckMinOrderFirstCustom;
        private Label Op5label36;
        private Button Op5button10;
        private Button Op5button9;
        private GroupBox Op5grpBox6groupBox1;
        private Button Op5kgbutton3;
        private Button Op5button11;
        private TextBox Op5textBox5;
        private NumericUpDown Op5numericUpDown14;
        private Label Op5label35;
        private Label Op5label34;
        private DataGridView dgvCustomCharges;
        private GroupBox Op5groupBox5;
        private CheckBox chkCheckMinOrderFirstArea;
        private Label Op5label28;
        private Button btnAddArea;
        private Button btnDeleteArea;
        private GroupBox Op5grpBox4groupBox2;
        private Button Op5kgbutton5;
        private NumericUpDown Op5numericUpDown12;
        private Label Op5label27;
        private Label Op5label26;
        /// <summary>
        /// A DataGridView commits a cell edit only when the user leaves the cell or EndEdit is
        /// called. Reading a cell's Value while it is still being edited returns the value from
        /// before the edit.
        /// </summary>
        private DataGridView dgvArea;
        private TabPage AdditionalOptions;
        private NumericUpDown nudNoofTelLines;
        private Label label73;
        private NumericUpDown nudOrderStartNo;
        private Label label72;
        private GroupBox groupBox18;
        private TextBox Custom5txt;
        private TextBox Custom4txt;
        private TextBox Custom3txt;
        private TextBox Custom2txt;
        private TextBox Custom1txt;
        private Label label78;
        private Label label77;
        private Label label76;
        private Label label75;
        private Label label74;
        private GroupBox groupBox19;
        private Label label83;
        private CheckBox DressMethodcheckBox0;
        private CheckBox DressMethodcheckBox1;
        private NumericUpDown DressMethodvalue1;
        private Label label82;
        private Label label81;
        private Label label80;
        private NumericUpDown DressMethodvalue0;
        private Button DressMethodbutton0;
        private Button DressMethodbutton1;
        private Label label79;
        /// <summary>
        /// A control can have only one parent. A TabPage added to this TabControl's TabPages is
        /// removed from any other TabControl it was in, so each page field can sit in only one of
        /// the two controls.
        /// </summary>
        private TabControl tabControl2;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private ComboBox PaymentMethodIDs;
        private Label label84;
        private Label label85;
        private CheckBox SpecialofferCheckBox;
        private Button button43;
        private TextBox txtComp1AddressLine2;
        private Label label86;
        private Button button44;
        private TextBox Comp2AddressLine2;
        private Label label87;
        private Label label88;
        private CheckBox checkBoxAskmore;
        private TabPage tabPage7;
        private GroupBox groupBox21;
        private Label label94;
        private GroupBox groupBox20;
        private CheckBox checkBoxApplySecondMin;
        private Label label93;
        private Label label92;
        private Button button46;
        private NumericUpDown Op5UpDownDelCharge;
        private Label label91;
        private Label label90;
        private Button button45;
        private NumericUpDown Op5UpDownFreedel;
        private Label label89;
        private GroupBox groupBox22;
        private CheckBox checkBoxChargeUp;
        private Label label96;
        private Label label97;
        private CheckBox checkBoxDelOption;
        private Label label95;
        private CheckBox PPDeleteCustomer;
        private CheckBox PPEditCustomer;
        private CheckBox chkForceReLogin;
        private TextBox txtSenderId;
        private Label label98;
        /// <summary>
        /// ToolStripButton derives from ToolStripItem, not Control. Clicking one does not move
        /// keyboard focus off the active control, so a text box or grid cell still being edited may
        /// not have committed its value when the Click handler runs.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbCancel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbClose;
        private Label label99;
        private Button button47;
        private GroupBox groupBox23;
        private Button button13;
        private Label label100;
        private Button button10;
        private Label label63;
        private Button button7;
        private GroupBox groupBox24;
        private GroupBox groupBox25;
        private Button button9;
        private Label label18;
        private Button button50;
        private TextBox txtAreaCode4;
        private Label label21;
        private Button button49;
        private TextBox txtAreaCode3;
        private Label label20;
        private Button button48;
        private TextBox txtAreaCode2;
        private Label label19;
        private NumericUpDown Op5numericUpDown11;
        private Label Op5label22;
        private Label label23;
        private TextBox txtComp1GRE;
        private Label label22;
        private TextBox txtComp1GRN;
        private CheckBox chkCheckTotalTelDigits;
        private GroupBox groupBox2;
        private CheckBox chkTrainingMode;
        private Button btnBrowse;
        private TextBox txtDBPath;
        private Label label26;
        private TextBox txtDBPort;
        private Label label25;
        private TextBox txtDBServer;
        private Label label24;
        /// <summary>
        /// A FolderBrowserDialog sets SelectedPath to the chosen folder only when ShowDialog
        /// returns OK. On Cancel, SelectedPath keeps whatever it held before the call.
        /// </summary>
        private FolderBrowserDialog dlgbrowsefolder;
        private CheckBox chkforcecustomerdetail;
        private Label label27;
        private CheckBox chkPPRefundOrder;
        private CheckBox chkSplitServiceCharges;
        private Label label101;
        private CheckBox chkforcepayment;
        private CheckBox chkAskfordeliverycharges;
        private CheckBox chkautodetectoffers;
        private CheckBox chkpromptforoffers;
        private CheckBox chkPromptZReport;
        private ComboBox cmbDeliveryArea;
        private CheckBox chkGroupReceiptItems;
        private CheckBox chkCalculateDirectLineDistance;
        private CheckBox chkFlagOrders;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private CheckBox chkResetZOrderNo;
        private Label label103;
        private Label label102;
        private Button btnNoSL;
        private Button btnYesSL;
        private TextBox txtNoSecondLang;
        private TextBox txtYesSecondLang;
        private GroupBox groupBox5;
        private CheckBox chkRoundEatInOrders;
        private CheckBox chkRoundTakeawayOrders;
        private CheckBox chkRoundCollectionOrder;
        private CheckBox chkRoundDeliveryOrder;
        private CheckBox chkPWChangePrice;
        private CheckBox chkPromptForGuests;
        private CheckBox chkAutoClearTable;
        private CheckBox PWGeneralItem;
        private CheckBox chkDisableGeneralItem;
        private TabPage tabPage8;
        private Button btnUpdateDatabase;
        private CheckBox chkUseDistanceMaxtix;
        private CheckBox chkUseLogo;

        /// <summary>
        /// Builds the window with a single call to InitializeComponent. The scriptManager field is
        /// not set here.
        /// </summary>
        public settings_tab()
        {
            // Must stay the first step. The control fields have no initializers and are null until
            // set, so any code added to this constructor that touches a control must come after
            // this call.
            InitializeComponent();
        }
    }
}
