/*
 * Backs the settings form's partner and cloud tabs: each tab has a load method that fills its
 * controls and a save method that writes them back out. INetSpace and ZPos settings go to XML
 * files in the Config folder beside the executable. Their loaders read those files strictly in
 * sequence, so each loader depends on its writer's element order. Franchize, Just Eat and cloud
 * reporting settings are copied between the controls and provider objects, which do their own
 * persistence. Other handlers fill the menu combo from the database, edit a postcode list, play a
 * test alert sound, install or update the cloud service, and fetch payment terminals over REST.
 * Most failures are logged through ErrorManager and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CloudReporting.Helpers;
using MelroLor.SharedObjects.Diag.Update;
using MelroLor.SharedObjects.Extensions;
using MelroLor.SharedObjects.Franchize.Helpers;
using MelroLor.SharedObjects.JustEatOrders.Helpers;
using MelroLor.SharedObjects.YasnaLoggerCore;
using Npgsql;
using QRCoder;
using RestSharp;

namespace MelroLor.Forms
{
    public partial class WebSettings : Form
    {
        /// <summary>
        /// Binds cmbMenuSelection to the MMNUMBER/MMNAME rows of TBLMAINMENUS and selects the first
        /// row, so _selectedMenuNumber starts as that row's MMNUMBER. Any exception is logged and
        /// leaves the combo as it was.
        /// </summary>
        private void FillMenuList()
        {
            try
            {

                // When the connection cannot be made, the method does nothing and shows nothing,
                // so the combo stays unbound.
                if (DatabaseManager.ConnectToDataBase())
                {
                    string strSql = "SELECT MMNUMBER, MMNAME from TBLMAINMENUS";
                    DataTable dt = new DataTable();
                    // The adapter uses the shared DatabaseManager.fbcon connection;
                    // DbDataAdapter.Fill opens a closed connection itself and closes it again
                    // afterwards.
                    System.Data.Common.DbDataAdapter da =
                    new NpgsqlDataAdapter(strSql, DatabaseManager.fbcon);
                    DataSet ds = new DataSet();
                    da.Fill(dt);
                    // DisplayMember and ValueMember are set before DataSource, so SelectedValue
                    // holds MMNUMBER as soon as the rows are bound.
                    cmbMenuSelection.DisplayMember = "MMNAME";
                    cmbMenuSelection.ValueMember = "MMNUMBER";
                    cmbMenuSelection.DataSource = dt;

                    // An empty menu table gives no items, so neither the selection nor
                    // _selectedMenuNumber changes.
                    if (cmbMenuSelection.Items.Count > 0)
                    {
                        // Setting SelectedIndex can raise cmbMenuSelection_SelectedIndexChanged,
                        // which writes the same field; the next line also assigns it directly, so
                        // the value does not depend on that event firing.
                        cmbMenuSelection.SelectedIndex = 0;
                        _selectedMenuNumber = Convert.ToInt32(cmbMenuSelection.SelectedValue);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FillMenuList in Web Settings");

            }
        }

        /// <summary>
        /// Keeps _selectedMenuNumber in step with the chosen menu row. If SelectedValue cannot be
        /// converted to an int, the error is logged and the field keeps its previous number.
        /// </summary>
        private void cmbMenuSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (cmbMenuSelection.Items.Count > 0)
                {
                    _selectedMenuNumber = Convert.ToInt32(cmbMenuSelection.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "cmbMenuSelection_SelectedIndexChanged in Web Settings");

            }
        }

        /// <summary>
        /// Adds the trimmed, upper-cased postcode to the list. For example, " ab1 2cd " is stored
        /// as "AB1 2CD". Blank input is ignored, and so is a value already in the list; in that
        /// case the text box keeps its text.
        /// </summary>
        private void btnAddPostCode_Click(object sender, EventArgs e)
        {
            if (txtPostCode.Text.Trim() != "")
            {
                if (!lbPostCodes.Items.Contains(txtPostCode.Text.Trim().ToUpper()))
                {
                    lbPostCodes.Items.Add(txtPostCode.Text.Trim().ToUpper());
                    txtPostCode.Text = "";
                }
            }
        }

    

        private void btnRemove_Click(object sender, EventArgs e)
        {

            // SelectedIndex is -1 when nothing is selected, so the click then does nothing.
            if (lbPostCodes.SelectedIndex >= 0)
                lbPostCodes.Items.RemoveAt(lbPostCodes.SelectedIndex);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lbPostCodes.Items.Clear();
        }

        private void btnTestWebSiteLink_Click(object sender, EventArgs e)
        {
            // All three test buttons pass their text box contents to TestWebSiteLink.
            TestWebSiteLink(txtwebsiteurl.Text.ToString());
        }

        private void btnTestWebLink1_Click(object sender, EventArgs e)
        {
            TestWebSiteLink(txtweb1url.Text.ToString());
        }

        private void btnTestWebLink2_Click(object sender, EventArgs e)
        {
            TestWebSiteLink(txtweb2url.Text.ToString());
        }

        /// <summary>
        /// Hands the text to Process.Start without checking it first. Any failure to start is
        /// logged with ex.Source in the place where other handlers pass the stack trace, and the
        /// user gets a message.
        /// </summary>
        private void TestWebSiteLink(string URL)
        {
           

            try
            {
                Process.Start(URL);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.Source, "TestWebSiteLink");
                MessageManager.ShowMessageBox("OOps, Weblink is not valid, please check it again.");
            }
        }

        #region "i-NetSpace"

        /// <summary>
        /// Writes the INetSpace controls to Config\INetSpaceSettings.xml, replacing any earlier
        /// file. It then shows a confirmation and closes the whole form. The element order here
        /// must stay identical to the read order in LoadINetSpaceSettingsFile.
        /// </summary>
        private void SaveINetSpaceSettings()
        {
            try
            {
                // XmlTextWriter creates or truncates the file. If the Config folder does not exist
                // this throws; the catch logs it, no message appears and the form stays open.
                XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + @"\Config\INetSpaceSettings.xml", Encoding.UTF8);
                // Passing true writes standalone="yes" in the XML declaration.
                xmlWriter.WriteStartDocument(true);
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 2;

                xmlWriter.WriteStartElement("INetSpaceSettings");

                xmlWriter.WriteStartElement("General");

                xmlWriter.WriteStartElement("INetSpaceOrderUrl");
                xmlWriter.WriteString(txtINetSpaceOrderUrl.Text.Trim());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("INetSpaceReplyUrl");
                xmlWriter.WriteString(txtINetSpaceReplyUrl.Text.Trim());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("INetSpaceStoreId");
                // The store id and the password are written exactly as typed, without the Trim
                // applied to the URL and name fields.
                xmlWriter.WriteString(txtINetSpaceStoreId.Text);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("INetSpaceUserName");
                xmlWriter.WriteString(txtINetSpaceUserName.Text.Trim());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("INetSpacePassword");
                xmlWriter.WriteString(txtINetSpacePassword.Text);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("INetSpaceRefreshInterval");
                // Format "0" rounds the decimal control value to a whole number, half away from
                // zero: 12.5 is written as "13". The loader's Convert.ToInt32 can parse that text.
                xmlWriter.WriteString(INetSpaceRefreshTime.Value.ToString("0"));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("INetSpaceOrderWaitTime");
                xmlWriter.WriteString(INetSpaceOrderWaitTime.Value.ToString("0"));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("INetSpaceVendorName");
                xmlWriter.WriteString(txtVendorName.Text.Trim());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("AutoAcceptOrders");
                // Convert.ToString(bool) gives "True" or "False", which Convert.ToBoolean reads
                // back regardless of case.
                xmlWriter.WriteString(Convert.ToString(chkAutoAcceptINetSpaceOrder.Checked));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("AutoPrintOrders");
                xmlWriter.WriteString(Convert.ToString(chkAutoPrintINetSpaceOrder.Checked));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("AutoPrintOrdersToKitchen");
                xmlWriter.WriteString(Convert.ToString(chkAutoPrintKitchenINetSpaceOrder.Checked));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PlaySoundOneNewOrder");
                xmlWriter.WriteString(Convert.ToString(chkPlayINetSpaceOrderSound.Checked));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PlaySoundOnDisconnection");
                xmlWriter.WriteString(Convert.ToString(chkPlayINetSpaceDisconnectionSound.Checked));
                xmlWriter.WriteEndElement();

                // These two calls close General and then the INetSpaceSettings root element.
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
                // Closing the writer flushes the document to disk; the file is only complete after
                // this call.
                xmlWriter.Close();

                // Close() here closes the settings form itself, not just the file.
                MessageBox.Show("INetSpace Settings saved successfully", "Settings Saved");
                Close();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveINetSpaceSettings in Web Options");
            }
        }

        /// <summary>
        /// Reads INetSpaceSettings.xml element by element, in the order SaveINetSpaceSettings
        /// writes it. A missing file leaves every control as it is. If an element is missing,
        /// renamed or out of place, ReadElementString throws; controls filled before that point
        /// keep their new values and the rest keep their old ones.
        /// </summary>
        public void LoadINetSpaceSettingsFile()
        {
            try
            {
                FileInfo fileinfo = new FileInfo(Application.StartupPath + @"\Config\INetSpaceSettings.xml");
                if (fileinfo.Exists)
                {
                    XmlTextReader xmlReader = new XmlTextReader(fileinfo.FullName);
                    // A null resolver stops the reader from fetching any external resources the
                    // file refers to.
                    xmlReader.XmlResolver = null;
                    // Dropping whitespace nodes skips the indentation the writer produced, so each
                    // Read lands on an element rather than on whitespace.
                    xmlReader.WhitespaceHandling = WhitespaceHandling.None;
                    xmlReader.Read(); //read the xml declaration
                    xmlReader.Read(); //read the <INetSpaceSettings> tag
                    xmlReader.Read(); //read the <General> tag

                    // The fourth Read puts the reader on the INetSpaceOrderUrl start tag.
                    // ReadElementString needs to start there; each call then consumes one element
                    // and moves on to the next.
                    xmlReader.Read(); //read the <INetSpaceOrderUrl> tag
                    txtINetSpaceOrderUrl.Text = Convert.ToString(xmlReader.ReadElementString("INetSpaceOrderUrl"));

                    //read the <INetSpaceReplyUrl> tag
                    txtINetSpaceReplyUrl.Text = Convert.ToString(xmlReader.ReadElementString("INetSpaceReplyUrl"));

                    txtINetSpaceStoreId.Text = Convert.ToString(xmlReader.ReadElementString("INetSpaceStoreId"));

                    txtINetSpaceUserName.Text = Convert.ToString(xmlReader.ReadElementString("INetSpaceUserName"));

                    txtINetSpacePassword.Text = Convert.ToString(xmlReader.ReadElementString("INetSpacePassword"));

                    // Empty or non-numeric text makes Convert.ToInt32 throw FormatException. A
                    // number outside the control's Minimum/Maximum makes the Value assignment
                    // throw. Either way the remaining settings are not loaded.
                    INetSpaceRefreshTime.Value = Convert.ToInt32(xmlReader.ReadElementString("INetSpaceRefreshInterval"));

                    INetSpaceOrderWaitTime.Value = Convert.ToInt32(xmlReader.ReadElementString("INetSpaceOrderWaitTime"));

                    txtVendorName.Text = Convert.ToString(xmlReader.ReadElementString("INetSpaceVendorName"));

                    chkAutoAcceptINetSpaceOrder.Checked = Convert.ToBoolean(xmlReader.ReadElementString("AutoAcceptOrders"));

                    chkAutoPrintINetSpaceOrder.Checked = Convert.ToBoolean(xmlReader.ReadElementString("AutoPrintOrders"));
                    // Only this element goes through TryReadElementString, with "false" as the
                    // fallback; that text converts to an unchecked box.
                    chkAutoPrintKitchenINetSpaceOrder.Checked = Convert.ToBoolean(xmlReader.TryReadElementString("AutoPrintOrdersToKitchen", "false"));

                    chkPlayINetSpaceOrderSound.Checked = Convert.ToBoolean(xmlReader.ReadElementString("PlaySoundOneNewOrder"));

                    chkPlayINetSpaceDisconnectionSound.Checked = Convert.ToBoolean(xmlReader.ReadElementString("PlaySoundOnDisconnection"));

                    // The reader is closed only on this success path.
                    xmlReader.Close();

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadINetSpaceSettingsFile in INetSpace Settings Provider");
            }
        }
        #endregion
        #region "Frenchize Settings"

        /// <summary>
        /// Copies the Franchize controls into FrenchizeSettingsProvider, then asks it to save. All
        /// properties must be assigned before SaveFrenchizeSettings is called, or the old values
        /// would be saved. The link URL and user name are trimmed; the numbers and password are
        /// stored as typed. No confirmation is shown.
        /// </summary>
        private  void SaveFrenchizeSettings()
        {
            try
            {
                FrenchizeSettingsProvider.FrenchizeLinkUrl = txtFrenchizeLink.Text.Trim();
                FrenchizeSettingsProvider.FrenchizeNumber = txtFrenchizeNumber.Text;
                FrenchizeSettingsProvider.ShopNumber = txtShopNumber.Text;
                FrenchizeSettingsProvider.UserName = txtUserName.Text.Trim();
                FrenchizeSettingsProvider.Password = txtPassword.Text;
                // Rounds through format "0" before converting, so 4.5 becomes "5" and then 5.
                FrenchizeSettingsProvider.UpdateInterval = Convert.ToInt32(nudUpdateInterval.Value.ToString("0"));
                FrenchizeSettingsProvider.IsActive =  chkActivateFrenchizeLink.Checked;
                FrenchizeSettingsProvider.SaveFrenchizeSettings();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FrenchizeLinkSettings in Web Settings");
            }
        }
        #endregion

        #region "Just Eat Orders Settings"

        /// <summary>
        /// Has the provider load its file first, then copies its properties into the Just Eat
        /// controls. If the load throws, no control changes. The log text here reuses the Franchize
        /// label.
        /// </summary>
        public void LoadJEOrdersSettings()
        {

            try
            {
                JEOrdersSettingsProvider.LoadJESettingsFile();

                txtJEVendorName.Text = JEOrdersSettingsProvider.VendorName;
                chkActivateJEOrderLink.Checked = JEOrdersSettingsProvider.IsActive;
                chkPrintJEOrders.Checked = JEOrdersSettingsProvider.JEAutoPrintOrders;
                
                chkPrintJEOrdersToKitchen.Checked = JEOrdersSettingsProvider.JEAutoPrintOrdersToKitchen;
                txtJEOrderCheckerUrl.Text = JEOrdersSettingsProvider.JEOrdersCheckerUrl;
                txtResponseUrl.Text = JEOrdersSettingsProvider.JEOrdersResponseUrl;
                txtJeUserName.Text = JEOrdersSettingsProvider.JEUserName;

                txtJePassword.Text = JEOrdersSettingsProvider.JEPassword;
                txtJEStoreNo.Text = JEOrdersSettingsProvider.JEStoreId;

                // A stored interval outside the control's range throws here, and chkJEPlaySound is
                // then left unset.
                nudJERefreshTime.Value = JEOrdersSettingsProvider.JERefreshInterval;

                chkJEPlaySound.Checked = JEOrdersSettingsProvider.PlaySoundforJEOrder;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FrenchizeLinkSettings in Web Settings");
            }
        }

        /// <summary>
        /// Copies the Just Eat controls into JEOrdersSettingsProvider and then saves its file, all
        /// text untrimmed. Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2,
        /// whereas the format "0" used elsewhere turns 2.5 into 3.
        /// </summary>
        private  void SaveJEOrdersSettings()
        {

            try
            {

                JEOrdersSettingsProvider.VendorName = txtJEVendorName.Text;
                JEOrdersSettingsProvider.IsActive = chkActivateJEOrderLink.Checked;
                JEOrdersSettingsProvider.JEAutoPrintOrders = chkPrintJEOrders.Checked;
                JEOrdersSettingsProvider.JEAutoPrintOrdersToKitchen = chkPrintJEOrdersToKitchen.Checked;
                JEOrdersSettingsProvider.JEOrdersCheckerUrl = txtJEOrderCheckerUrl.Text;
                JEOrdersSettingsProvider.JEOrdersResponseUrl = txtResponseUrl.Text;
                JEOrdersSettingsProvider.JEUserName = txtJeUserName.Text;
                JEOrdersSettingsProvider.JEPassword = txtJePassword.Text;
                JEOrdersSettingsProvider.JEStoreId = txtJEStoreNo.Text;
                JEOrdersSettingsProvider.JERefreshInterval = Convert.ToInt32(nudJERefreshTime.Value);
                JEOrdersSettingsProvider.PlaySoundforJEOrder = chkJEPlaySound.Checked;


                JEOrdersSettingsProvider.SaveJESettingsFile();


            }
            catch (Exception ex)
            {

                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveJEOrdersSettings in Web Settings");

            }
        }

        #endregion

        

        /// <summary>
        /// Mirrors SaveFrenchizeSettings: the provider loads first, then each property fills its
        /// control. A failure partway through leaves the later controls unchanged.
        /// </summary>
        public  void LoadFrenchizeSettings()
        {

            try
            {

                FrenchizeSettingsProvider.LoadFrenchizeSettings();

                txtFrenchizeLink.Text = FrenchizeSettingsProvider.FrenchizeLinkUrl;
                txtFrenchizeNumber.Text = FrenchizeSettingsProvider.FrenchizeNumber;
                txtShopNumber.Text = FrenchizeSettingsProvider.ShopNumber;
                txtUserName.Text = FrenchizeSettingsProvider.UserName;
                txtPassword.Text = FrenchizeSettingsProvider.Password;
                nudUpdateInterval.Value = FrenchizeSettingsProvider.UpdateInterval;
                chkActivateFrenchizeLink.Checked = FrenchizeSettingsProvider.IsActive;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FrenchizeLinkSettings in Web Settings");
            }
        }

        #region "ZPos Settings"
        /// <summary>
        /// Writes the ZPos controls to Config\ZPosSettings.xml, then confirms and closes the form.
        /// The layout matches the INetSpace file, except that ZPosAPIKey comes third and there is
        /// no disconnection-sound element. The order must match LoadZPosSettingsFile.
        /// </summary>
        private void SaveZPosSettings()
        {
            try
            {
                XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + @"\Config\ZPosSettings.xml", Encoding.UTF8);
                xmlWriter.WriteStartDocument(true);
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 2;

                xmlWriter.WriteStartElement("ZPosSettings");

                xmlWriter.WriteStartElement("General");

                xmlWriter.WriteStartElement("ZPosOrderUrl");
                xmlWriter.WriteString(txtZPosUrl.Text.Trim());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ZPosReplyUrl");
                xmlWriter.WriteString(txtZPosReplyUrl.Text.Trim());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ZPosAPIKey");
                xmlWriter.WriteString(txtZPosAPIKey.Text.Trim());
                xmlWriter.WriteEndElement();


                xmlWriter.WriteStartElement("ZPosStoreId");
                xmlWriter.WriteString(txtZposShopId.Text);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ZPosUserName");
                xmlWriter.WriteString(txtZPosUserName.Text.Trim());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ZPosPassword");
                xmlWriter.WriteString(txtZPosPassword.Text);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ZPosRefreshInterval");
                xmlWriter.WriteString(ZPosRefreshTime.Value.ToString("0"));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ZPosOrderWaitTime");
                xmlWriter.WriteString(ZPosWaitTime.Value.ToString("0"));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ZPosVendorName");
                xmlWriter.WriteString(txtZPosVendorName.Text.Trim());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("AutoAcceptZPosOrders");
                xmlWriter.WriteString(Convert.ToString(chkAutoAcceptZPosOrder.Checked));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("AutoPrintZPosOrders");
                xmlWriter.WriteString(Convert.ToString(chkAutoPrintZPosOrder.Checked));
                xmlWriter.WriteEndElement();

                // The kitchen-print flag comes from chkAutoPrintZPosOrder2, and the loader puts it
                // back into that same box.
                xmlWriter.WriteStartElement("AutoPrintZPosOrdersToKitchen");
                xmlWriter.WriteString(Convert.ToString(chkAutoPrintZPosOrder2.Checked));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PlaySoundOnNewZPosOrder");
                xmlWriter.WriteString(Convert.ToString(chkPlayZposOrderSound.Checked));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
                xmlWriter.Close();

                MessageBox.Show("ZPos  Settings saved successfully", "Settings Saved");
                Close();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ZPosSettings in Web Options");
            }
        }

        /// <summary>
        /// Reads ZPosSettings.xml positionally, in the same way as LoadINetSpaceSettingsFile. A
        /// missing file is skipped, and a malformed file stops at the first bad element, leaving
        /// the controls partly filled.
        /// </summary>
        public void LoadZPosSettingsFile()
        {
            try
            {
                FileInfo fileinfo = new FileInfo(Application.StartupPath + @"\Config\ZPosSettings.xml");
                if (fileinfo.Exists)
                {
                    XmlTextReader xmlReader = new XmlTextReader(fileinfo.FullName);
                    xmlReader.XmlResolver = null;
                    xmlReader.WhitespaceHandling = WhitespaceHandling.None;
                    xmlReader.Read(); //read the xml declaration
                    xmlReader.Read(); //read the <ZPosSettings> tag
                    xmlReader.Read(); //read the <General> tag

                    // As in the INetSpace loader, three Reads pass the declaration, root and
                    // General, and this fourth one reaches the first setting.
                    xmlReader.Read(); //read the <ZPosOrderUrl> tag
                    txtZPosUrl.Text = Convert.ToString(xmlReader.ReadElementString("ZPosOrderUrl"));

                    //read the <ZPosReplyUrl> tag
                    txtZPosReplyUrl.Text = Convert.ToString(xmlReader.ReadElementString("ZPosReplyUrl"));
                    // The API key is read third, matching where SaveZPosSettings writes it.
                    txtZPosAPIKey.Text = Convert.ToString(xmlReader.ReadElementString("ZPosAPIKey"));

                    txtZposShopId.Text = Convert.ToString(xmlReader.ReadElementString("ZPosStoreId"));
                    txtZPosUserName.Text = Convert.ToString(xmlReader.ReadElementString("ZPosUserName"));
                    txtZPosPassword.Text = Convert.ToString(xmlReader.ReadElementString("ZPosPassword"));
                    ZPosRefreshTime.Value = Convert.ToInt32(xmlReader.ReadElementString("ZPosRefreshInterval"));
                    ZPosWaitTime.Value = Convert.ToInt32(xmlReader.ReadElementString("ZPosOrderWaitTime"));
                    txtZPosVendorName.Text = Convert.ToString(xmlReader.ReadElementString("ZPosVendorName"));
                    chkAutoAcceptZPosOrder.Checked = Convert.ToBoolean(xmlReader.ReadElementString("AutoAcceptZPosOrders"));
                    chkAutoPrintZPosOrder.Checked = Convert.ToBoolean(xmlReader.ReadElementString("AutoPrintZPosOrders"));
                    // The same fallback of "false" as the INetSpace kitchen flag.
                    chkAutoPrintZPosOrder2.Checked = Convert.ToBoolean(xmlReader.TryReadElementString("AutoPrintZPosOrdersToKitchen", "false"));
                    chkPlayZposOrderSound.Checked = Convert.ToBoolean(xmlReader.ReadElementString("PlaySoundOnNewZPosOrder"));

                    xmlReader.Close();

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadIZPosSettingsFile in  Save Web Settings");
            }

        }


        #endregion 

    
        private void LoadGrub24Settings()
        {
            try { }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadGrub24Settings");
            }
        }
        private void SaveGrub24Settings()
        {
            try { }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveGrub24Settings");
            }
        }
        /// <summary>
        /// The shop code and QR image are only produced when Settings.IsServer is true; other
        /// machines get a message and nothing changes.
        /// </summary>
        private void btnRefreshQRCode_Click(object sender, EventArgs e)
        {
            if (!MelroLor.SharedObjects.Settings.IsServer)
            {
                MessageBox.Show("This setting can be viewed only on server");
                return;
            }
            GenerateQrCode();
        }

        /// <summary>
        /// Puts the license key into txtCloudReportingShopCode and shows it as a QR code in
        /// QRCodeImage. Any failure is logged and leaves the current image in place.
        /// </summary>
        private void GenerateQrCode()
        {
            try
            {
                var licenseKey = GetLicenseKey();

                txtCloudReportingShopCode.Text = licenseKey;

                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                
                // ECCLevel.Q is the second-highest QR error-correction level, so the image stays
                // readable when partly damaged.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode(licenseKey, QRCodeGenerator.ECCLevel.Q);
                QRCode qrCode = new QRCode(qrCodeData);
                // GetGraphic(20) draws each QR module as a block of 20 by 20 pixels.
                Bitmap qrCodeImage = qrCode.GetGraphic(20);
                QRCodeImage.Image = qrCodeImage;


            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GenerateQrCode");
            }
        }

        private string GetLicenseKey()
        {
            return "";
        }

        /// <summary>
        /// Runs the QR refresh handler first; on a non-server machine that shows its message, but
        /// the defaults below are still filled in. None of this is saved until
        /// SaveCloudReportingSettings runs.
        /// </summary>
        private void btnLoadDefaultCloudSettings_Click(object sender, EventArgs e)
        {
            btnRefreshQRCode_Click(this,null);
            chkActivateCloudReporting.Checked = true;
            nudCloudReportingInterval.Value = 30;
            txtCloudReportingUserName.Text = "admin";
            txtCloudReportingPassword.Text = "admin";
            
            txtCloudReportingUrl.Text = "http://cloudreports.example/ReportLink.svc/{0}";
        }
        private string Base64Encode(string plainText)
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Creates the provider when no earlier load has assigned one, then copies the controls
        /// into it and saves. The method has no try/catch, so a failure in SaveSettings reaches the
        /// caller, and the confirmation only appears after a successful save.
        /// </summary>
        private void SaveCloudReportingSettings()
        {
            if (cloudReportingSettingProvider == null)
            {
                cloudReportingSettingProvider = new CloudReportingSettingProvider();
            }

            cloudReportingSettingProvider.CloudReportingLinkUrl = txtCloudReportingUrl.Text;
            cloudReportingSettingProvider.IsActive = chkActivateCloudReporting.Checked;
            cloudReportingSettingProvider.UpdateInterval = Convert.ToInt32(nudCloudReportingInterval.Value);
            
            cloudReportingSettingProvider.UserName = txtCloudReportingUserName.Text;
            cloudReportingSettingProvider.Password = txtCloudReportingPassword.Text;
            cloudReportingSettingProvider.ShopCode = txtCloudReportingShopCode.Text;
            cloudReportingSettingProvider.SaveSettings();
            MessageBox.Show("Cloud Report  Settings saved successfully", "Settings Saved");
        }
        /// <summary>
        /// Replaces the field with the result of LoadSettings. A null result leaves every control
        /// and the QR image unchanged. Otherwise the controls are filled, and GenerateQrCode then
        /// overwrites the shop code just loaded with the GetLicenseKey value.
        /// </summary>
        private void LoadCloudReportingSettings()
        {
            cloudReportingSettingProvider = cloudReportingSettingProvider.LoadSettings();
            if (cloudReportingSettingProvider != null)
            {
                txtCloudReportingUrl.Text = cloudReportingSettingProvider.CloudReportingLinkUrl;
                chkActivateCloudReporting.Checked = cloudReportingSettingProvider.IsActive;
                nudCloudReportingInterval.Value = cloudReportingSettingProvider.UpdateInterval;
                txtCloudReportingUserName.Text = cloudReportingSettingProvider.UserName;
                txtCloudReportingPassword.Text = cloudReportingSettingProvider.Password;
                txtCloudReportingShopCode.Text = cloudReportingSettingProvider.ShopCode;

                GenerateQrCode();
            }
           
        }
        #region "test buttons"

        /// <summary>
        /// Only checks that the user name, password and API key boxes are non-empty; nothing
        /// further happens when all three are filled.
        /// </summary>
        private void btnTestSettings_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGrub24UserName.Text) || string.IsNullOrEmpty(txtGrub24Password.Text) || string.IsNullOrEmpty(txtGrub24ApiKey.Text))
            { 
                MessageBox.Show("Invalid credentials, please check all input values");
            }
        }

        private void btnTestSound_Click(object sender, EventArgs e)
        {

            PlaySound();
        }

        private void PlaySound()
        {
            try
            {
                StopSound();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PlaySound");
            }
        }

        /// <summary>
        /// Creates one SoundPlayer the first time, for the file named by
        /// Settings.WebOrderAlaramFile under SoundFiles. Later changes to that setting do not reach
        /// the cached player. Stopping before playing restarts the sound on repeated clicks. Load
        /// is synchronous, so a missing file throws here and is logged.
        /// </summary>
        private void PlaySound2()
        {
            try
            {
                if (_sndplayr == null)
                {
                    _sndplayr = new System.Media.SoundPlayer(Application.StartupPath + @"\SoundFiles\" + MelroLor.SharedObjects.Settings.WebOrderAlaramFile);
                }
                StopSound();


                _sndplayr.Load();
                _sndplayr.Play();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PlaySound");
            }
        }

        /// <summary>
        /// Does nothing until PlaySound2 has created the player.
        /// </summary>
        private void StopSound()
        {
            try
            {
                if (_sndplayr != null)
                {
                    _sndplayr.Stop();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Stop Sound");
            }
        }
        private void btnStopSound_Click(object sender, EventArgs e)
        {
            StopSound();
        }

        private void btnPlaySound2_Click(object sender, EventArgs e)
        {
            PlaySound2();
        }
        #endregion 

        /// <summary>
        /// Saves the cloud settings first, so the service installer finds them already written. The
        /// batch path is relative to the current working directory, not Application.StartupPath.
        /// When the file is absent, only an information message is shown.
        /// </summary>
        private void btnUpdateCloudShop_Click(object sender, EventArgs e)
        {
            SaveCloudReportingSettings();

            FileInfo file = new FileInfo(@"CloudService\Install.bat");
            if (file.Exists)
            {

                try
                {
                    // With UseShellExecute, the "runas" verb asks Windows for elevation. If the
                    // user declines, Process.Start throws and the exception text is shown.
                    Process.Start(new ProcessStartInfo { UseShellExecute = true, FileName = @"CloudService\Install.bat", WorkingDirectory = "", Verb = "runas" });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else
                MessageBox.Show("Please Contact Fabrikam Systems to setup web shop", "Cloud Service Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs only after the user answers Yes. A false result from StartMonitoring is reported
        /// with a message; a true result shows nothing.
        /// </summary>
        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            if (MessageManager.ShowYesNoMessageBox("Do you want to check for LorraZo Cloud Service Updates ?"))
            {
                var updater = new LorraZoCloudServiceUpdater();
                var ret = updater.StartMonitoring();
                if (!ret)
                {
                    MessageManager.ShowMessageBox("Oops ! something wrong, pleae contact Fabrikam Systems !!!!");
                }
            }
        }

        /// <summary>
        /// Builds a new RestClient on every click and requests /pac/terminals, then binds the Tid
        /// of each terminal whose Status is exactly "AVAILABLE" to cboTerminals. For example, T1
        /// AVAILABLE and T2 BUSY give the list ["T1"]. Empty id boxes fall back to placeholder
        /// text. Exceptions are logged to the session and never shown to the user.
        /// </summary>
        private async void btnLoadTerminals_Click(object sender, EventArgs e)
        {
            try
            {
                var softwareHouseId = "YOUR_SOFTWARE_HOUSE_ID";
                var installerId = "YOUR_SOFTWARE_HOUSE_ID";

                if (!string.IsNullOrEmpty(txtSoftwareHouseId.Text))
                    softwareHouseId = txtSoftwareHouseId.Text;
                if (!string.IsNullOrEmpty(txtInstallerId.Text))
                    installerId = txtInstallerId.Text;

                // The _client field is replaced each time; an invalid base URL throws here and
                // goes to the catch.
                _client = new RestClient(txtDojoBaseUrl.Text);

                _client.AddDefaultHeader("accept", "application/connect.v2+json");
                // GetAuthHeader turns the API key text into a Basic credential sent on every
                // request from this client.
                _client.AddDefaultHeader("Authorization", GetAuthHeader(txtDojoApiKey.Text));
                _client.AddDefaultHeader("Software-House-Id", softwareHouseId);
                _client.AddDefaultHeader("Installer-Id", installerId);

                var request = new RestRequest("/pac/terminals", Method.Get);

                // The await continues on the UI thread's synchronization context, so
                // InvokeRequired is normally false below; the Invoke branch covers any other
                // thread.
                var response = await _client.ExecuteAsync<TerminalResponse>(request);
               

                if (response.IsSuccessful)
                {
                    TerminalResponse terminals = response.Data;

                    // If the body could not be read into Data, or Terminals is null, a
                    // NullReferenceException goes to the catch and the combo keeps its old list.
                    List<string> availableTerminals = terminals.Terminals
                                                                .Where(t => t.Status == "AVAILABLE")
                                                                .Select(t => t.Tid)
                                                                .ToList();

                    if (cboTerminals.InvokeRequired)
                    {
                        cboTerminals.Invoke(new Action(() =>
                        {
                            cboTerminals.DataSource = availableTerminals;
                        }));
                    }
                    else
                    {
                        cboTerminals.DataSource = availableTerminals;
                    }
                }
                else
                {
                    // A failed call with an empty body, as when no response arrived at all, is
                    // neither logged nor shown. Otherwise the body is parsed as ErrorMessage, and
                    // its userMessage is both logged and displayed.
                    if (!string.IsNullOrEmpty(response.Content))
                    {
                        ErrorMessage error = Newtonsoft.Json.JsonConvert.DeserializeObject<ErrorMessage>(response.Content);
                        
                        ((Gurock.SmartInspect.Session)LogHelper.Instance.GetSmartSession("WebSettings")).LogError("Failed to fetch terminals: " + error.userMessage);
                        MessageBox.Show(error.userMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                ((Gurock.SmartInspect.Session)LogHelper.Instance.GetSmartSession("WebSettings")).LogException(ex);

            }
        }

        /// <summary>
        /// Produces the Authorization value that btnLoadTerminals_Click adds to its RestClient.
        /// </summary>
        string GetAuthHeader(string apiKey)
        {
            // Basic authentication: the fixed name and the API key joined by a colon, UTF-8
            // encoded, then Base64. For key "k1" this gives "melrolor:k1", sent as "Basic
            // bWVscm9sb3I6azE=".
            string combines = $"{"melrolor"}:{apiKey}";
           
            byte[] textBytes = Encoding.UTF8.GetBytes(combines);
            string encodedData = Convert.ToBase64String(textBytes);
            return $"{"Basic"} {encodedData}";
        }

        void btnDefault_Click(object sender, EventArgs e)
        {
            // Writes the same placeholder text that btnLoadTerminals_Click uses when the installer
            // id box is empty.
            txtInstallerId.Text = "YOUR_SOFTWARE_HOUSE_ID";
        }

        /// <summary>
        /// Releases the designer's components container before the base Form disposes its own
        /// controls and handle. When disposing is false, only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       }
}
