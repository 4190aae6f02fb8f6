/*
 * A modal WinForms form sends one SMS to a customer by posting the message to a web gateway. On
 * construction, InitForm reads the gateway settings, the message templates and the customer's
 * phone numbers from the database through DatabaseManager's shared connection. The template
 * buttons copy, edit, add or delete templates; add and delete reload everything through InitForm.
 * The Send button runs SendText, which stores the sender name and message text in fields that
 * readHtmlPage then posts to the settings URL. Template list positions are used as row indexes
 * into the template table, so the combo items and the table rows must stay in the same order.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Crm.SMS.SMSTemplates;
using Npgsql;
using NpgsqlTypes;

namespace MelroLor.Forms
{
    public partial class TextMsgForm : Form
    {
        /// <summary>
        /// Holds the settings query result; SendText reads the company name from its fourth column,
        /// row 0.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Template rows as TEMPLATE_ID, TITLE, TEMPLATE_DESC, in the same order as
        /// comboBoxTemplates.Items, so a combo index is also a row index here.
        /// </summary>
        private DataTable template;
        private DataTable customer;
        /// <summary>
        /// 0 means the preview is read-only; 1 means it is being edited and the next Edit click
        /// saves it.
        /// </summary>
        private int EditFlagCheck;
        private string customerID;
        private string customerTele;
        private string customerName;
        /// <summary>
        /// MessageFinal and CompName are set by SendText just before readHtmlPage reads them into
        /// the POST body.
        /// </summary>
        private string MessageFinal;
        private string UserName;
        private string Password;
        private string MessageURL;
        private string CompName;

        /// <summary>
        /// custID must parse as an integer because InitForm passes it to Convert.ToInt32. All
        /// loading happens here, before the form is shown.
        /// </summary>
        public TextMsgForm(string custID, string custTele, string custName)
        {
            InitializeComponent();
            this.customerID = custID;
            this.customerTele = custTele;
            this.customerName = custName;
            this.TextMsgForm_Load(null, null);
        }

        private void TextMsgForm_Load(object sender, EventArgs e)
        {
            this.InitForm();
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            this.SendText();
        }

        private void comboBoxTemplates_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                this.buttonEditTemplate.Visible = true;
                this.buttonUseTemplate.Visible = true;
                this.btnDeleteTemplate.Visible = true;
                int index = this.comboBoxTemplates.SelectedIndex;
                this.textBoxTemplatePreview.Text = this.template.Rows[index][2].ToString();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "comboBoxTemplates_SelectionChangeCommitted in TxtMsg Form");
            }
        }

        private void buttonUseTemp_Click(object sender, EventArgs e)
        {
            this.UseTemplate();
        }

        private void buttonEditTemplate_Click(object sender, EventArgs e)
        {
            this.EditTemplate();
        }

        private void buttonNewTemplate_Click(object sender, EventArgs e)
        {
            this.NewTemplate();
        }

        private void buttonDeleteTemplate_Click(object sender, EventArgs e)
        {
            this.DeleteTemplate();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, with "Back in 30 minutes" in the message and "45" chosen, IndexOf
                // finds " minutes", start steps back two characters to "30", oldPeriod is "30
                // minutes" (10 characters) and every occurrence becomes "45 minutes". If "
                // minutes" is absent, start is -3 and Substring throws, which is only logged.
                string newPeriod = this.comboBox1.SelectedItem.ToString() + " minutes";
                int start = this.textBoxMsg.Text.IndexOf(" minutes") - 2;
                string oldPeriod = this.textBoxMsg.Text.Substring(start, 10);
                this.textBoxMsg.Text = this.textBoxMsg.Text.Replace(oldPeriod, newPeriod);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "comboBox1_SelectedIndexChanged in TxtMsg form");
            }
        }

        private void textBoxMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The count is of characters in the box, whose MaxLength is 160, so it shows the
                // room left in one message.
                this.MsgCharCountlbl.Text = " Message               " + this.textBoxMsg.Text.Length.ToString() + " Characters Used";
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "textBoxMsg_TextChanged in TxtMsg form");
            }
        }

        private void InitForm()
        {
            try
            {
                // These resets also run when NewTemplate and DeleteTemplate reload, so a pending
                // template edit is dropped and the time controls are hidden again.
                this.comboBox1.Visible = false;
                this.labelMinutes.Visible = false;
                this.labelTime.Visible = false;
                this.EditFlagCheck = 0;
                this.textBoxTemplatePreview.ReadOnly = true;
                this.buttonEditTemplate.Visible = false;
                this.btnDeleteTemplate.Visible = false;
                this.textBoxName.Text = this.customerName.ToUpper();
                // If the connection fails, nothing is loaded and the template table stays null, so
                // later template actions throw and are logged.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader settingsReader = new NpgsqlCommand("Select distinct TEXT_MSG_USERNAME ,TEXT_MSG_PW,TEXT_MSG_URL,COMPANY_NAME   From SETTINGS    ", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    this.table = new DataTable();
                    this.table.Load(settingsReader);
                    settingsReader.Close();
                    // The renamed columns are not read by name; every read in this form uses
                    // column positions.
                    this.table.Columns[0].ColumnName = "UserName";
                    this.table.Columns[1].ColumnName = " Password";
                    this.table.Columns[2].ColumnName = " MessageURL";
                    this.table.Columns[3].ColumnName = " COMPANY_NAME";
                    // Only the first settings row is used; an empty SETTINGS table makes Rows[0]
                    // throw and the rest of loading is skipped.
                    this.UserName = this.table.Rows[0][0].ToString();
                    this.Password = this.table.Rows[0][1].ToString();
                    this.MessageURL = this.table.Rows[0][2].ToString();

                    NpgsqlDataReader templateReader = new NpgsqlCommand("SELECT a.TEMPLATE_ID, a.TITLE, a.TEMPLATE_DESC FROM MESSAGE_TEMPLATES a    ", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    this.template = new DataTable();
                    this.template.Load(templateReader);
                    templateReader.Close();
                    this.comboBoxTemplates.Items.Clear();
                    this.comboBoxTemplates.Text = "Select Templet";
                    this.textBoxTemplatePreview.Text = "";
                    // Items are added in row order, which keeps the index mapping that the
                    // preview, UseTemplate and EditTemplate rely on.
                    foreach (DataRow row in this.template.Rows)
                    {
                        this.comboBoxTemplates.Items.Add(row[1].ToString());
                    }

                    NpgsqlCommand customerCommand = DatabaseManager.fbcon.CreateCommand();
                    customerCommand.CommandText = "\r\nSELECT ADDRESS, ATOZ_CODE, COMMENTS, POST_CODE,\r\n       TELEPHONE_NO, MEMBER, FIRST_NAME, SURNAME,\r\n       TITLE, DATE_JOINED, CUSTOMER_NAME, CITY,\r\n       POST_CODE_DISTRICT, POST_CODE_SECTOR, POST_CODE_SUB_SECTOR,\r\n       DISTANCE, DELIVERY_CHARGE, telephone_no2,\r\n       telephone_no3, EMAIL_ADDRESS,\r\n       additional_info, no_messages\r\nFROM customers c\r\nWHERE (c.customer_id = @CUSTOMER_ID)";
                    // The ID is sent as an integer parameter; a non-numeric customerID throws here
                    // before the query runs.
                    customerCommand.Parameters.Add("@CUSTOMER_ID", NpgsqlDbType.Integer).Value = Convert.ToInt32(this.customerID);
                    NpgsqlDataReader customerReader = customerCommand.ExecuteReader(CommandBehavior.Default);
                    this.customer = new DataTable();
                    this.customer.Load(customerReader);
                    customerReader.Close();

                    // Up to three numbers are offered, skipping blank ones. If all three are
                    // blank, SelectedIndex = 0 throws and is logged, and Send then fails because
                    // no number is selected.
                    this.comboBoxTele.Items.Clear();
                    string telephone1 = this.customer.Rows[0]["TELEPHONE_NO"].ToString().Trim();
                    if (telephone1 != "")
                    {
                        this.comboBoxTele.Items.Add(telephone1);
                    }
                    string telephone2 = this.customer.Rows[0]["TELEPHONE_NO2"].ToString().Trim();
                    if (telephone2 != "")
                    {
                        this.comboBoxTele.Items.Add(telephone2);
                    }
                    string telephone3 = this.customer.Rows[0]["TELEPHONE_NO3"].ToString().Trim();
                    if (telephone3 != "")
                    {
                        this.comboBoxTele.Items.Add(telephone3);
                    }
                    this.comboBoxTele.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "InitForm in TxtMsg Form");
            }
        }

        private void SendText()
        {
            try
            {
                // A blank sender name falls back to the company name cut to 11 characters, the
                // same limit as SenderNameTxt's MaxLength; a 14-character company name sends only
                // its first 11.
                if (this.SenderNameTxt.Text == "")
                {
                    string companyName = this.table.Rows[0][3].ToString();
                    this.CompName = companyName.Length > 11 ? companyName.Substring(0, 11) : companyName;
                }
                else
                {
                    this.CompName = this.SenderNameTxt.Text;
                }
                this.MessageFinal = this.textBoxMsg.Text;
                // readHtmlPage returns the gateway's reply text, or null if the request failed.
                string result = this.readHtmlPage(this.MessageURL);
                if (result == null)
                {
                    MessageBox.Show("Message Not Sent");
                    return;
                }
                // The gateway reply is shown as text; any non-null reply, whatever it says, counts
                // as sent and closes the form.
                this.labelTextResult.Text = result;
                MessageBox.Show("Message Sent");
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SendText in TxtMsg Form");
            }
        }

        private void UseTemplate()
        {
            try
            {
                int index = this.comboBoxTemplates.SelectedIndex;
                // Index is -1 when nothing is selected, so the button does nothing then.
                if (index >= 0)
                {
                    this.textBoxMsg.Text = this.template.Rows[index][2].ToString();
                    // Only the first template in the list shows the time period controls, which
                    // comboBox1_SelectedIndexChanged uses to rewrite the minutes figure in the
                    // message.
                    if (index == 0)
                    {
                        this.comboBox1.Visible = true;
                        this.labelMinutes.Visible = true;
                        this.labelTime.Visible = true;
                    }
                    else
                    {
                        this.comboBox1.Visible = false;
                        this.labelMinutes.Visible = false;
                        this.labelTime.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UseTemplate in TxtMsg Form");
            }
        }

        private void EditTemplate()
        {
            try
            {
                // The Edit button toggles: the first click unlocks the preview and relabels the
                // button, the second saves and locks it again.
                if (this.EditFlagCheck == 1)
                {
                    this.textBoxTemplatePreview.ReadOnly = true;
                    this.buttonEditTemplate.Text = "Edit Template";
                    // The flag is reset before the connection check, so if the connection fails
                    // the edited text is left unsaved and the next click starts a new edit.
                    this.EditFlagCheck = 0;
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        string title = this.comboBoxTemplates.SelectedItem.ToString();
                        // The update matches on TITLE, so every template row with that title gets
                        // the new text.
                        NpgsqlCommand updateCommand = new NpgsqlCommand(" update MESSAGE_TEMPLATES set   TEMPLATE_DESC=@TEMPLATE_DESC where  TITLE = @TITLE", DatabaseManager.fbcon);
                        updateCommand.Parameters.AddWithValue("@TEMPLATE_DESC", this.textBoxTemplatePreview.Text);
                        updateCommand.Parameters.AddWithValue("@TITLE", title);
                        updateCommand.ExecuteNonQuery();
                        int index = this.comboBoxTemplates.SelectedIndex;
                        // The cached row is updated as well, so the preview and UseTemplate show
                        // the new text without a reload.
                        this.template.Rows[index][2] = this.textBoxTemplatePreview.Text;
                        MessageBox.Show(" Template Updated");
                    }
                }
                else
                {
                    this.textBoxTemplatePreview.ReadOnly = false;
                    this.buttonEditTemplate.Text = "Save Template";
                    this.EditFlagCheck = 1;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "EditTemplate");
            }
        }

        private void NewTemplate()
        {
            try
            {
                SmsTemplateMaker insertForm = new SmsTemplateMaker();
                // ShowDialog blocks until the maker form closes, then its MyString result is shown
                // in labelInformation.
                insertForm.ShowDialog();
                string information = insertForm.MyString;
                this.labelInformation.Text = information;
                // The reload rebuilds the template list so the new template appears, and also
                // clears the preview and resets the phone selection to the first number.
                this.TextMsgForm_Load(null, null);
                this.Invalidate();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "NewTemplate");
            }
        }

        private void DeleteTemplate()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // SelectedItem is null if nothing is selected, which throws and is logged; the
                    // Delete button is only made visible after a selection is committed.
                    string title = this.comboBoxTemplates.SelectedItem.ToString();
                    // Deletion is by TITLE, so all templates sharing the title are removed.
                    NpgsqlCommand deleteCommand = new NpgsqlCommand(" DELETE FROM  MESSAGE_TEMPLATES a   where a.TITLE = @TITLE", DatabaseManager.fbcon);
                    deleteCommand.Parameters.AddWithValue("@TITLE", title);
                    deleteCommand.ExecuteNonQuery();
                    MessageBox.Show(" Template Deleted");
                    // Reloading clears the list and preview and hides the Edit and Delete buttons
                    // until another template is chosen.
                    this.TextMsgForm_Load(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DeleteTemplate in Txtmsg Form");
            }
        }

        private string readHtmlPage(string url)
        {
            try
            {
                // Throws if no phone number is selected; the outer catch logs it and returns null,
                // which SendText reports as not sent.
                string telephone = this.comboBoxTele.SelectedItem.ToString();
                string response = "";
                string encodedMessage = HttpUtility.UrlEncode(this.MessageFinal);
                // The selected number is prefixed with 0044. For example, "7700900123" is sent as
                // "00447700900123". The message text and sender name are URL-encoded before being
                // joined into the form body.
                string postData = "uname=" + this.UserName + "&pword=" + this.Password + "&message=" + encodedMessage + "&from=" + HttpUtility.UrlEncode(this.CompName) + "&selectednums=0044" + telephone + "&info=1";
                StreamWriter writer = null;
                // The url parameter comes from the settings row, so the gateway address is
                // configured in the database.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                // The length is counted as UTF-8 bytes, the encoding StreamWriter uses by default,
                // so the declared length matches what is written.
                request.ContentLength = Encoding.UTF8.GetByteCount(postData);
                request.ContentType = "application/x-www-form-urlencoded";
                try
                {
                    writer = new StreamWriter(request.GetRequestStream());
                    writer.Write(postData);
                }
                catch (Exception ex)
                {
                    // A failure while writing the body is shown as text in the result label, not
                    // written to the error log.
                    this.labelTextResult.Text = ex.Message;
                    return null;
                }
                finally
                {
                    if (writer != null)
                    {
                        // Closing the writer also closes the request stream, which must happen
                        // before GetResponse sends the request.
                        writer.Close();
                    }
                }
                // GetResponse throws on a failed request, for example a WebException on an error
                // status, which the outer catch logs before returning null.
                using (StreamReader reader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream()))
                {
                    response = reader.ReadToEnd();
                    reader.Close();
                }
                return response;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "readHtmlPage in Txtmsg Form");
                return null;
            }
        }
    }
}
