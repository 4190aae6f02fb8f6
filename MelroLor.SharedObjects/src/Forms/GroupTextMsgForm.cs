/*
 * Shows a borderless window for sending one text message to a group of mobile numbers. On load it
 * reads every row of MESSAGE_TEMPLATES into a combo box, filters the caller's MobileNumbersList
 * into a checklist, and shows the sender name from Settings. Choosing a template copies its text
 * into the message box, and each change to the ticked numbers rebuilds the comma-joined string in
 * ValidMobileNumberList. Send passes that string, the trimmed message and the SMS settings to an
 * SmsManager and closes the form on success. The template editor can be opened from here, after
 * which the combo is unbound and reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Exception = System.Exception;
using DataTable = System.Data.DataTable;
using MelroLor.SharedObjects.Crm.SMS;
using MelroLor.SharedObjects.Crm.SMS.SMSTemplates;
using Npgsql;

namespace MelroLor.SharedObjects.Forms
{
    public class GroupTextMsgForm : Form
    {
        /// <summary>
        /// Filled by the caller before Show. Only entries that pass ValidateMobileNumberList reach
        /// the checklist, so this list can hold numbers that are never offered.
        /// </summary>
        public List<string> MobileNumbersList { get; set; }
        /// <summary>
        /// Incremented once per number added to the checklist, so after load it equals the
        /// checklist's item count.
        /// </summary>
        private int CorrectMobileNoCount = 0;
        /// <summary>
        /// The recipients handed to SmsManager as PhoneNumberList. Only
        /// ConstructValidMobileNumberList and UnSelectAll write it, so it is empty until a number
        /// is ticked.
        /// </summary>
        private string ValidMobileNumberList = "";

        public GroupTextMsgForm()
        {
            InitializeComponent();
        }

        private void GroupTextMsgForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Templates are loaded before the numbers are validated, and the Send button is
                // enabled only when both a template and at least one listed number exist.
                LoadSMSTemplates();
                ValidateMobileNumberList();
                // The same setting is sent as SenderName in BroadCastMessages, so the label shows
                // what recipients will see.
                lblSenderName.Text = Settings.SMS_Company;

                if (cmbTemplateSelection.Items.Count > 0 && lbCustomerNumberList.Items.Count > 0)
                {
                    btnSendText.Enabled = true;
                }
            }
            catch (Exception exception)
            {
                // A failure part way through is only logged, so the form still opens with whatever
                // was loaded before the throw.
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "");
            }
        }

        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void ClearBtn_Click(object sender, EventArgs e)
        {
            UnSelectAll();
        }

        private void textBoxMsg_TextChanged(object sender, EventArgs e)
        {
            // Counts UTF-16 characters in the box, capped at 1000 by MaxLength.
            MsgCharCountlbl.Text = " Message  Length  = " + textBoxMsg.Text.Length + " Characters";
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler never disables Send, so unticking every number leaves the button
            // enabled; buttonSend_Click rechecks the ticked count.
            if (cmbTemplateSelection.Items.Count > 0 && lbCustomerNumberList.CheckedItems.Count > 0)
            {
                btnSendText.Enabled = true;
            }
            // The count and the number list are both refreshed here so the summary and what gets
            // sent stay in step.
            lblSelectedNumbersCount.Text = "" + lbCustomerNumberList.CheckedItems.Count;
            ConstructValidMobileNumberList();
        }

        private void ConstructValidMobileNumberList()
        {
            // Rebuilt from scratch on every check change, so it always mirrors the ticked items.
            // Each number is preceded by a comma, so two ticked numbers give ",07111,07222" with a
            // leading comma and no trailing one.
            ValidMobileNumberList = "";
            // CheckedItems yields items in list order, so the string follows the on-screen order
            // rather than the order of ticking.
            foreach (var t in lbCustomerNumberList.CheckedItems)
            {
                ValidMobileNumberList += "," + t;
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // This guard is the real check on recipients, because the Send button can stay enabled
            // with nothing ticked.
            if (lbCustomerNumberList.CheckedItems.Count > 0)
            {
                if (BroadCastMessages())
                {
                    // The count is read before Close, from the ticked items that were sent.
                    lblSuccessMessageCount.Text = "" + lbCustomerNumberList.CheckedItems.Count;
                    MessageManager.ShowMessageBox(lbCustomerNumberList.CheckedItems.Count + " Messages sent successfully !");
                    // Close is reached only on success. On failure the ticks and message text are
                    // kept, so the user can retry.
                    Close();
                }
            }
            else
                MessageManager.ShowMessageBox("Please select the numbers you want to send messages to !");
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }

        private void btnManageTemplates_Click(object sender, EventArgs e)
        {
            ManageSmsTemplates();
        }

        private void SelectAll()
        {
            for (int i = 0; i < lbCustomerNumberList.Items.Count; i++)
            {
                    // SetItemChecked raises ItemCheck, not SelectedIndexChanged, so the selection
                    // handler does not run. The count label and number string are therefore
                    // updated by hand below.
                    lbCustomerNumberList.SetItemChecked(i , true);  
            }
            // Every listed item is ticked, so the selected count equals the full list count.
            lblSelectedNumbersCount.Text = "" + lbCustomerNumberList.Items.Count;
            ConstructValidMobileNumberList();
        }

        private void UnSelectAll()
        {
            for (int i = 0; i < lbCustomerNumberList.Items.Count; i++)
            {
                // As in SelectAll, no selection event fires here, so the label and string are
                // reset directly.
                lbCustomerNumberList.SetItemChecked(i, false);
            }
            lblSelectedNumbersCount.Text = "0";
            // Cleared directly rather than rebuilt, since no items remain ticked.
            ValidMobileNumberList = "";
        }

        private void LoadSMSTemplates()
        {
            try
            {
                // If the connection fails, nothing is loaded and the combo stays empty. The Load
                // handler then leaves Send disabled.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // There is no ORDER BY, so the combo lists templates in whatever order the
                    // database returns them.
                    var templatesCommand =
                     new NpgsqlCommand(
                         "SELECT a.TEMPLATE_ID, a.TITLE, a.TEMPLATE_DESC FROM MESSAGE_TEMPLATES a    ",
                          DatabaseManager.fbcon);
                    var templatesReader = templatesCommand.ExecuteReader();
                    var templates = new DataTable();
                    templates.Load(templatesReader);
                    templatesReader.Close();
                    // Items.Clear throws while a DataSource is bound, so a reload must unbind
                    // first, as ManageSmsTemplates does.
                    cmbTemplateSelection.Items.Clear();
                    cmbTemplateSelection.DisplayMember = "TITLE";
                    cmbTemplateSelection.ValueMember = "TEMPLATE_ID";
                    // Assigning DataSource makes the combo show TITLE and return TEMPLATE_ID as
                    // SelectedValue, which LoadSmsTemplateDetail sends as its query parameter.
                    cmbTemplateSelection.DataSource = templates.DefaultView;
                    // Selecting the first template raises SelectedIndexChanged when the index
                    // changes, which loads that template's text into the message box.
                    if (cmbTemplateSelection.Items.Count > 0)
                    {
                        cmbTemplateSelection.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "LoadSMSTemplates");
            }
        }

        private void ValidateMobileNumberList()
        {
            // MobileNumbersList must be assigned before the form is shown; if it is null this loop
            // throws and the Load handler only logs it.
            foreach (var mobileNumber in MobileNumbersList)
            {
                // Only non-empty entries starting with "07" are listed, and each distinct number
                // appears once. Null or shorter entries are simply skipped.
                if (!string.IsNullOrEmpty(mobileNumber) && mobileNumber.StartsWith("07", StringComparison.Ordinal) && !lbCustomerNumberList.Items.Contains(mobileNumber))
                {
                    lbCustomerNumberList.Items.Add(mobileNumber);
                    CorrectMobileNoCount++;
                }
            }

            lblCorrectMobileNumbers.Text = CorrectMobileNoCount.ToString();
        }

        private bool BroadCastMessages()
        {
            try
            {
                // A new manager is built for each send. Its credentials and endpoint come from
                // Settings at click time, and the provider is fixed.
                ISmsManager iSmsManager = new SmsManager()
                {
                    PhoneNumberList = ValidMobileNumberList,
                    ServiceProvider = SmsServiceProviders.TxtLocal,
                    SenderName = Settings.SMS_Company,
                    UserName = Settings.SMS_UserName,
                    Password = Settings.SMS_Password,
                    WebServiceLink = Settings.SMS_URL,
                    MessageBody = textBoxMsg.Text.Trim()
                };

                // A false return is reported to the user here, while an exception is only logged,
                // so both lead to a false result and the form stays open.
                if (!iSmsManager.SendSms())
				{
                    MessageManager.ShowMessageBox("OOps ! Message was not sent to customer, Please contact Contoso Systems for assistance");
                    return false;
				}

                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "BroadCastMessages In GroupTextMsgForm");
            }

            return false;
        }

        private void ManageSmsTemplates()
        {
            var sMSTemplateManager = new SMSTemplateManager();
            // ShowDialog blocks until the template editor closes, so the reload below sees any
            // rows it added, changed or removed.
            sMSTemplateManager.ShowDialog();
            // Unbinding here lets LoadSMSTemplates clear and rebind the list after the template
            // dialog may have changed rows.
            cmbTemplateSelection.DataSource = null;
            LoadSMSTemplates();
        }

        private void cmbTemplateSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when binding or a reload changes the selection, so a reload can
            // replace the text the user typed.
            LoadSmsTemplateDetail();
        }

        private void LoadSmsTemplateDetail()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Uses the shared connection DatabaseManager.fbcon opened by
                    // ConnectToDataBase. The reader is closed before returning, so the next query
                    // can reuse the connection.
                    var templateCommand = new NpgsqlCommand("SELECT a.TITLE, a.TEMPLATE_DESC FROM MESSAGE_TEMPLATES AS a where a.TEMPLATE_ID=@templateId", DatabaseManager.fbcon);
                    // With no selection a DB null is sent, which matches no row, so the message
                    // text is left as it was.
                    templateCommand.Parameters.AddWithValue("@templateId", cmbTemplateSelection.SelectedValue ?? DBNull.Value);
                    var templateReader = templateCommand.ExecuteReader();
                    var templateRows = new DataTable();
                    templateRows.Load(templateReader);
                    templateReader.Close();
                    // If the template has no matching row, the text the user typed is kept rather
                    // than blanked.
                    if (templateRows.Rows.Count > 0)
                    {
                        // Assigning Text raises TextChanged, which refreshes the length label.
                        // Only the first matching row is used.
                        textBoxMsg.Text = templateRows.Rows[0]["TEMPLATE_DESC"].ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorManager.WriteToErrorLog(exception.Message, exception.StackTrace, "LoadSMSTemplateDetail In GroupTextMsgForm");
            }
        }

        /// <summary>
        /// Disposes the designer container and any components registered in it, then lets the base
        /// class release the form's controls.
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
        /// Builds the layout and wires every handler, including Load, the checklist's
        /// SelectedIndexChanged, the template combo, the three buttons and the close button's
        /// ClickButtonArea. Send starts disabled, and the message box accepts at most 1000 typed
        /// characters. The form has no border or control box, so btnClose is its only on-screen way
        /// to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GroupTextMsgForm));
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.groupBox2 = new GroupBox();
            this.lbCustomerNumberList = new CheckedListBox();
            this.ClearBtn = new Button();
            this.SelectAllBtn = new Button();
            this.lblSenderName = new Label();
            this.label8 = new Label();
            this.lblSelectedNumbersCount = new Label();
            this.label4 = new Label();
            this.lblCorrectMobileNumbers = new Label();
            this.label2 = new Label();
            this.cmbTemplateSelection = new ComboBox();
            this.btnManageTemplates = new Button();
            this.labelTextResult = new Label();
            this.labelMessage = new Label();
            this.btnSendText = new Button();
            this.textBoxMsg = new TextBox();
            this.MsgCharCountlbl = new Label();
            this.groupBox3 = new GroupBox();
            this.label1 = new Label();
            this.lblSuccessMessageCount = new Label();
            this.label6 = new Label();
            this.groupBox4 = new GroupBox();
            this.label9 = new Label();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbCustomerNumberList);
            this.groupBox2.Controls.Add(this.ClearBtn);
            this.groupBox2.Controls.Add(this.SelectAllBtn);
            this.groupBox2.Location = new Point(12, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(255, 493);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            // 
            // lbCustomerNumberList
            // 
            this.lbCustomerNumberList.CheckOnClick = true;
            this.lbCustomerNumberList.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCustomerNumberList.FormattingEnabled = true;
            this.lbCustomerNumberList.Location = new Point(15, 17);
            this.lbCustomerNumberList.Name = "lbCustomerNumberList";
            this.lbCustomerNumberList.Size = new Size(229, 412);
            this.lbCustomerNumberList.TabIndex = 5;
            this.lbCustomerNumberList.SelectedIndexChanged += new EventHandler(this.checkedListBox1_SelectedIndexChanged);
            // 
            // ClearBtn
            // 
            this.ClearBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ClearBtn.Location = new Point(140, 445);
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Size = new Size(104, 27);
            this.ClearBtn.TabIndex = 2;
            this.ClearBtn.Text = "Un Select All";
            this.ClearBtn.UseVisualStyleBackColor = true;
            this.ClearBtn.Click += new EventHandler(this.ClearBtn_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SelectAllBtn.Location = new Point(15, 445);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new Size(108, 28);
            this.SelectAllBtn.TabIndex = 1;
            this.SelectAllBtn.Text = "Select All";
            this.SelectAllBtn.UseVisualStyleBackColor = true;
            this.SelectAllBtn.Click += new EventHandler(this.SelectAllBtn_Click);
            // 
            // lblSenderName
            // 
            this.lblSenderName.AutoSize = true;
            this.lblSenderName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSenderName.ForeColor = Color.Crimson;
            this.lblSenderName.Location = new Point(421, 28);
            this.lblSenderName.Name = "lblSenderName";
            this.lblSenderName.Size = new Size(69, 16);
            this.lblSenderName.TabIndex = 37;
            this.lblSenderName.Text = "MelroLor";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(293, 28);
            this.label8.Name = "label8";
            this.label8.Size = new Size(107, 16);
            this.label8.TabIndex = 36;
            this.label8.Text = "Sender Name:";
            // 
            // lblSelectedNumbersCount
            // 
            this.lblSelectedNumbersCount.AutoSize = true;
            this.lblSelectedNumbersCount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedNumbersCount.ForeColor = Color.Crimson;
            this.lblSelectedNumbersCount.Location = new Point(216, 55);
            this.lblSelectedNumbersCount.Name = "lblSelectedNumbersCount";
            this.lblSelectedNumbersCount.Size = new Size(16, 16);
            this.lblSelectedNumbersCount.TabIndex = 10;
            this.lblSelectedNumbersCount.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(22, 55);
            this.label4.Name = "label4";
            this.label4.Size = new Size(140, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Selected Numbers:";
            // 
            // lblCorrectMobileNumbers
            // 
            this.lblCorrectMobileNumbers.AutoSize = true;
            this.lblCorrectMobileNumbers.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrectMobileNumbers.ForeColor = Color.Crimson;
            this.lblCorrectMobileNumbers.Location = new Point(216, 28);
            this.lblCorrectMobileNumbers.Name = "lblCorrectMobileNumbers";
            this.lblCorrectMobileNumbers.Size = new Size(16, 16);
            this.lblCorrectMobileNumbers.TabIndex = 8;
            this.lblCorrectMobileNumbers.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(17, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(179, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "Correct Mobile Numbers:";
            // 
            // cmbTemplateSelection
            // 
            this.cmbTemplateSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTemplateSelection.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbTemplateSelection.FormattingEnabled = true;
            this.cmbTemplateSelection.Location = new Point(25, 53);
            this.cmbTemplateSelection.Name = "cmbTemplateSelection";
            this.cmbTemplateSelection.Size = new Size(335, 24);
            this.cmbTemplateSelection.TabIndex = 7;
            this.cmbTemplateSelection.SelectedIndexChanged += new EventHandler(this.cmbTemplateSelection_SelectedIndexChanged);
            // 
            // btnManageTemplates
            // 
            this.btnManageTemplates.Location = new Point(366, 47);
            this.btnManageTemplates.Name = "btnManageTemplates";
            this.btnManageTemplates.Size = new Size(156, 30);
            this.btnManageTemplates.TabIndex = 10;
            this.btnManageTemplates.Text = "Manage Templates";
            this.btnManageTemplates.UseVisualStyleBackColor = true;
            this.btnManageTemplates.Click += new EventHandler(this.btnManageTemplates_Click);
            // 
            // labelTextResult
            // 
            this.labelTextResult.AutoSize = true;
            this.labelTextResult.Location = new Point(52, 467);
            this.labelTextResult.Name = "labelTextResult";
            this.labelTextResult.Size = new Size(0, 13);
            this.labelTextResult.TabIndex = 26;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.Location = new Point(25, 86);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(65, 16);
            this.labelMessage.TabIndex = 25;
            this.labelMessage.Text = "Message";
            // 
            // btnSendText
            // 
            this.btnSendText.Enabled = false;
            this.btnSendText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSendText.ForeColor = Color.FromArgb(255, 128, 0);
            this.btnSendText.Image = ((Image)(resources.GetObject("btnSendText.Image")));
            this.btnSendText.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSendText.Location = new Point(326, 258);
            this.btnSendText.Name = "btnSendText";
            this.btnSendText.Size = new Size(196, 35);
            this.btnSendText.TabIndex = 24;
            this.btnSendText.Text = "Send";
            this.btnSendText.UseVisualStyleBackColor = true;
            this.btnSendText.Click += new EventHandler(this.buttonSend_Click);
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.BackColor = SystemColors.Info;
            this.textBoxMsg.Location = new Point(25, 106);
            this.textBoxMsg.MaxLength = 1000;
            this.textBoxMsg.Multiline = true;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new Size(497, 146);
            this.textBoxMsg.TabIndex = 23;
            this.textBoxMsg.TextChanged += new EventHandler(this.textBoxMsg_TextChanged);
            // 
            // MsgCharCountlbl
            // 
            this.MsgCharCountlbl.AutoSize = true;
            this.MsgCharCountlbl.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgCharCountlbl.ForeColor = Color.Yellow;
            this.MsgCharCountlbl.Location = new Point(27, 259);
            this.MsgCharCountlbl.Name = "MsgCharCountlbl";
            this.MsgCharCountlbl.Size = new Size(145, 16);
            this.MsgCharCountlbl.TabIndex = 35;
            this.MsgCharCountlbl.Text = "Message Length        0  ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.lblSuccessMessageCount);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.cmbTemplateSelection);
            this.groupBox3.Controls.Add(this.MsgCharCountlbl);
            this.groupBox3.Controls.Add(this.textBoxMsg);
            this.groupBox3.Controls.Add(this.btnManageTemplates);
            this.groupBox3.Controls.Add(this.labelMessage);
            this.groupBox3.Controls.Add(this.btnSendText);
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new Point(273, 147);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(550, 400);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Send Message";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(255, 192, 128);
            this.label1.Location = new Point(34, 338);
            this.label1.Name = "label1";
            this.label1.Size = new Size(264, 25);
            this.label1.TabIndex = 37;
            this.label1.Text = "Total Message (s) Sent:";
            // 
            // lblSuccessMessageCount
            // 
            this.lblSuccessMessageCount.AutoSize = true;
            this.lblSuccessMessageCount.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSuccessMessageCount.ForeColor = Color.Crimson;
            this.lblSuccessMessageCount.Location = new Point(335, 338);
            this.lblSuccessMessageCount.Name = "lblSuccessMessageCount";
            this.lblSuccessMessageCount.Size = new Size(25, 25);
            this.lblSuccessMessageCount.TabIndex = 38;
            this.lblSuccessMessageCount.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(22, 33);
            this.label6.Name = "label6";
            this.label6.Size = new Size(107, 16);
            this.label6.TabIndex = 26;
            this.label6.Text = "Select Template";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.lblSenderName);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.lblCorrectMobileNumbers);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.lblSelectedNumbersCount);
            this.groupBox4.Location = new Point(273, 54);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(546, 87);
            this.groupBox4.TabIndex = 38;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Selection Summary";
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label9.BackColor = Color.Black;
            this.label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(1, 4);
            this.label9.Name = "label9";
            this.label9.Size = new Size(833, 31);
            this.label9.TabIndex = 39;
            this.label9.Text = "Customer Marketing Manager";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BorderColor = Color.Red;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new Color[] {
                Color.White,
                Color.White};
            cBlendItems1.iPoint = new float[] {
                0F,
                1F};
            this.btnClose.ColorFillBlend = cBlendItems1;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker2;
            this.btnClose.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageSize = new Size(48, 48);
            this.btnClose.Location = new Point(780, 1);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = ContentAlignment.MiddleCenter;
            this.btnClose.Size = new Size(54, 53);
            this.btnClose.TabIndex = 40;
            this.btnClose.Text = "";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new Padding(0);
            this.btnClose.TextShadow = Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // GroupTextMsgForm
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.MediumAquamarine;
            this.ClientSize = new Size(835, 559);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelTextResult);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupTextMsgForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Customer Marketing Manager";
            this.Load += new EventHandler(this.GroupTextMsgForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Created at the start of InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox2;
        private ComboBox cmbTemplateSelection;
        private Button btnManageTemplates;
        private Label labelTextResult;
        private Label labelMessage;
        private Button btnSendText;
        private TextBox textBoxMsg;
        private Button ClearBtn;
        private Button SelectAllBtn;
        private Label MsgCharCountlbl;
        /// <summary>
        /// Set to CheckOnClick, so one click both selects a row and toggles its tick.
        /// </summary>
        private CheckedListBox lbCustomerNumberList;
        private Label lblCorrectMobileNumbers;
        private Label label2;
        private Label lblSelectedNumbersCount;
        private Label label4;
        private GroupBox groupBox3;
        private Label lblSenderName;
        private Label label8;
        private Label label6;
        private GroupBox groupBox4;
        private Label label1;
        /// <summary>
        /// Written just before the form closes after a successful send.
        /// </summary>
        private Label lblSuccessMessageCount;
        private Label label9;
        /// <summary>
        /// Declared internal rather than private, so other code in the same assembly can reach this
        /// button.
        /// </summary>
        internal EasyPosButtonLib.EasyPosButton btnClose;
    }
}
