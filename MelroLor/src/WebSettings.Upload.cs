/*
 * Uploads a menu and the web ordering settings from the local PostgreSQL database to a remote sync
 * service reached through a WCF BasicHttpBinding. Every upload method shares the form's client
 * field: each builds a client only when the field is null, and on its normal path closes it and
 * sets the field back to null. The menu path reads one local table at a time into a reused DataSet
 * and hands it to the service under a server table name, reporting progress as step numbers from 1
 * to 10. The toolbar button saves each settings group in turn. For the web settings, the values
 * are written locally with a parameterised command, then sent to the server as SQL text, and then
 * the collection timing, delivery timing and postcode ranges follow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using EasyPosButtonLib;
using MelroLor.SharedObjects.EasyposWeb;
using System.ServiceModel;
using MelroLor.SharedObjects;
using Microsoft.Win32;
using MelroLor.SharedObjects.Dojo;
using MelroLor.SharedObjects.Franchize.Helpers;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class WebSettings : Form
    {
        #region Event Handling

        /// <summary>
        /// Runs the whole menu copy and reports every step through bgUploadMenu.ReportProgress
        /// instead of returning a result. The integer is a step number from 1 to 10, not a
        /// percentage, and the string is the status text. Any exception ends the run, is logged,
        /// and is reported as step 1 with a general error message.
        /// </summary>
        private void StartMenuUploader()
        {
            try
            {
                // The client is built only when the field is empty, so a client left by an earlier
                // call is reused. The binding takes its endpoint from Settings.WebServiceUrl.
                if (client == null)
                {
                    BasicHttpBinding b = new BasicHttpBinding();
                    EndpointAddress ep = new EndpointAddress(Settings.WebServiceUrl);
                    this.client = new EasyposSyncServiceClient(b, ep);
                }

                // The server's menu is cleared only once the local database is reached, so that it
                // can be copied again; otherwise the upload stops with the error below.
                if (!DatabaseManager.ConnectToDataBase())
                {
                    throw new InvalidOperationException("The local database could not be reached.");
                }

                // When ClearAllData returns false, only the success line is skipped; the copy
                // still goes ahead on top of whatever the server kept.
                bgUploadMenu.ReportProgress(1, "Clearing existing data............");
                if (client.ClearAllData())
                {
                    bgUploadMenu.ReportProgress(1, "Existing data cleared successfully............");
                }

                // Checked again after the clear. If this second attempt fails, every copy step is
                // skipped, but the run still closes the client and reports step 10 as complete.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // One DataSet is reused for every table. Fill adds the query's rows to it, and
                    // DataSet.Clear removes those rows before the next query while keeping the
                    // tables and columns already created.
                    DataSet ds = new DataSet();

                    bgUploadMenu.ReportProgress(2, "copying menu categories............");
                    // Only categories flagged FOR_WEB=1 in the menu numbered _selectedMenuNumber
                    // are sent, in TYPEORDER order. The later tables are read in full without that
                    // filter.
                    NpgsqlCommand cmd = new NpgsqlCommand("Select TYPENUMBER,TYPENAME,TYPEORDER,MMNUMBER,YESNODRESSING,INC_HALF_OPTION,DESCRIPTION FROM TBLMENUTYPE where FOR_WEB=1 and MMNUMBER=" + _selectedMenuNumber.ToString() + " order by typeorder", DatabaseManager.fbcon);
                    NpgsqlDataAdapter daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    daa.Fill(ds);

                    // The second argument is the table name on the server. It matches the local
                    // table for most steps; the two special offer steps below use different names.
                    if (client.CopyDataSet(ds, "TBLMENUTYPE"))
                    {
                        bgUploadMenu.ReportProgress(2, "menu categories copied successfully............");
                    }

                    ds.Clear();
                    bgUploadMenu.ReportProgress(3, "copying menu items............");

                    // Items are not limited to the categories sent above; every row of TBLMENU is
                    // read, sorted by MENUORDER.
                    cmd = new NpgsqlCommand("SELECT a.MENUNUMBER, a.NAME, a.DESCRIPTION, a.TYPENUMBER, a.TOPPING, a.MENUORDER, a.TOPPINGDETAILS, a.MMFOODDRINK, a.MMVATSETTINGS, a.PRINTLABEL, a.MMPRINTFIRST, a.MENUPICTURE,a.REMARKS FROM TBLMENU a ORDER BY a.MENUORDER", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLMENU"))
                    {
                        bgUploadMenu.ReportProgress(3, "Menu items copied successfully............");
                    }

                    ds.Clear();
                    bgUploadMenu.ReportProgress(4, "copying size items............");
                    cmd = new NpgsqlCommand("SELECT a.SIZENUMBER, a.SIZENAME, a.SIZEACTIVE, a.SIZEORDER, a.SIZEDESC, a.DEFPRICE FROM TBLSIZE a", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLSIZE"))
                    {
                        bgUploadMenu.ReportProgress(4, "Size items copied successfully............");
                    }

                    ds.Clear();
                    bgUploadMenu.ReportProgress(5, "Copying model items............");
                    cmd = new NpgsqlCommand("SELECT a.MODELNUMBER, a.MODELNAME, a.MODELORDER, a.MODELDESC FROM TBLMODEL a", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLMODEL"))
                    {
                        bgUploadMenu.ReportProgress(5, "Model items copied successfully............");
                    }

                    ds.Clear();
                    bgUploadMenu.ReportProgress(6, "Copying price information............");
                    // The menu, size and model tables that a price row refers to by number have
                    // all been sent before this step.
                    cmd = new NpgsqlCommand("SELECT a.PRICENUMBER, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.STYLENUMBER, a.PRICE FROM TBLPRICE a", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLPRICE"))
                    {
                        bgUploadMenu.ReportProgress(6, "All prices updated successfully............");
                    }

                    ds.Clear();
                    bgUploadMenu.ReportProgress(7, "Copying Topping information............");
                    cmd = new NpgsqlCommand("SELECT a.TOPPINGNUMBER, a.TOPPINGNAME, a.TOPPINGORDER, a.TOPPINGDESC FROM TBLTOPPING a", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLTOPPING"))
                    {
                        bgUploadMenu.ReportProgress(7, "Topping information copied successfully............");
                    }

                    // This step and the topping price step clear the DataSet just before Fill
                    // rather than after the upload, which also starts each read with no rows.
                    bgUploadMenu.ReportProgress(7, "Copying Topping Linking............");
                    cmd = new NpgsqlCommand("SELECT a.MATNUMBER, a.MENUNUMBER, a.MATITEMS FROM TBLMENUACTIVETOPPING a", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    ds.Clear();
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLMENUACTIVETOPPING"))
                    {
                        bgUploadMenu.ReportProgress(7, "Topping Linking information copied successfully............");
                    }

                    bgUploadMenu.ReportProgress(8, "Copying Topping Prices............");
                    cmd = new NpgsqlCommand("SELECT a.PTOPPINGNUMBER, a.TOPPINGNUMBER, a.SIZENUMBER, a.PRICE FROM TBLTOPPINGPRICE a", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    ds.Clear();
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLTOPPINGPRICE"))
                    {
                        bgUploadMenu.ReportProgress(7, "Topping Price information copied successfully............");
                    }

                    ds.Clear();

                    bgUploadMenu.ReportProgress(8, "Copying Special offers............");
                    // Offers are read from TBLSPECIALOFFER in SPECIALOFFERORDER order but stored
                    // on the server as TBLOFFERNAME; changing either name breaks the mapping
                    // between them.
                    cmd = new NpgsqlCommand("SELECT a.SPECIALOFFERNUMBER, a.SPECIALOFFERNAME, a.SPECIALOFFERORDER, a.SPECIALOFFERPRICE, a.SPECIALOFFERTYPE, a.SPECIALOFFERDELIVERY, a.SPECIALOFFERCOLLECTION, a.SPECIALOFFERDAYS, a.SPECIALOFFERHOURSSTATUS, a.SPECIALOFFERHOURSFRM, a.SPECIALOFFERHOURSTO, a.SPECIALOFFERDATESTATUS, a.SPECIALOFFERDATEFRM, a.SPECIALOFFERDATETO, a.SPECIALOFFERMENUTYPE, a.SPECIALOFFERDISCOUNTTYPE, a.SPECIALOFFERDISCOUNTVALUE, a.PRINTER_NO, a.KITCHEN_SCREEN,a.DESCRIPTION,a.OFFER_PICTURE FROM TBLSPECIALOFFER a order by a.SPECIALOFFERORDER ", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLOFFERNAME"))
                    {
                        bgUploadMenu.ReportProgress(8, "Special offers copied succcessfully............");
                    }

                    ds.Clear();
                    bgUploadMenu.ReportProgress(9, "Copying Special offers details............");
                    // Offer detail rows go to the server table TBLOFFERDETAIL. Each row points to
                    // its offer by SPECIALOFFERNUMBER and to a menu, size and model by number.
                    cmd = new NpgsqlCommand("SELECT a.SPDTLSNUMBER, a.SPECIALOFFERNUMBER, a.SPDTLSQUANTITY, a.MENUNUMBER, a.SIZENUMBER, a.MODELNUMBER, a.FREEDRESSINGNUMBER, a.ORSTATUS, a.DISACOUNT, a.TYPE, a.DISACOUNTTYPE, a.SPDTLSLABELPRINTER FROM TBLSPOFFERDETAILS a", DatabaseManager.fbcon);
                    daa = new NpgsqlDataAdapter();
                    daa.SelectCommand = cmd;
                    daa.Fill(ds);

                    if (client.CopyDataSet(ds, "TBLOFFERDETAIL"))
                    {
                        bgUploadMenu.ReportProgress(9, "Special offers details copied successfully............");
                    }
                }

                // Reached whenever nothing threw, even if some CopyDataSet calls returned false,
                // so step 10 means the run finished, not that every table was copied.
                client.Close();
                client = null;

                bgUploadMenu.ReportProgress(10, "Menu syncronization is complete............");
            }
            catch (Exception ex)
            {
                // The catch leaves the client field as it was, so the next call reuses that client
                // instead of building a new one.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StartMenuUploader");
                bgUploadMenu.ReportProgress(1, "Menu syncronization engine has met technical error, please contact MelroLor team............");
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Saves each settings group one after another. SaveDojoSettings and UploadWebSettings each
        /// catch and log their own exceptions, so a failure in either still lets the later saves
        /// run.
        /// </summary>
        private void tsbUploadChanges_Click(object sender, EventArgs e)
        {
            SaveDojoSettings();
            UploadWebSettings();
            SaveINetSpaceSettings();
            SaveFrenchizeSettings();
            SaveJEOrdersSettings();
            SaveZPosSettings();
            SaveGrub24Settings();
        }
        /// <summary>
        /// Builds the settings model straight from the form's text fields and the terminal combo
        /// box's shown Text rather than a selected item or value. The provider does the storing,
        /// and any exception is only logged.
        /// </summary>
        private void SaveDojoSettings()
        {
            try
            {
                var settings = new DojoSettingsModel
                {
                    DojoApiKey = txtDojoApiKey.Text,
                    DojoBaseUrl = txtDojoBaseUrl.Text,
                    DojoTerminalId = cboTerminals.Text,
                    SoftwareHouseId = txtSoftwareHouseId.Text,
                    InstallerId = txtInstallerId.Text
                };

                DojoSettingsProvider.SaveDojoSettings(settings);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message,
                    ex.StackTrace, "SaveDojoSettings in Web Settings");
            }
        }
        /// <summary>
        /// Writes the form's web settings to the local WEB_SETTINGS table, sends them to the
        /// server, then uploads collection timing, delivery timing and postcode ranges. When the
        /// local database can't be reached, nothing runs and no message is shown.
        /// </summary>
        private void UploadWebSettings()
        {            
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string qrystr;

                    NpgsqlDataReader dr;
                    // The reader only checks whether any row exists; the choice between UPDATE and
                    // INSERT follows from that.
                    NpgsqlCommand cmd = new NpgsqlCommand("select * from WEB_SETTINGS", DatabaseManager.fbcon);
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        // The UPDATE has no WHERE clause, so it rewrites every row of the table.
                        qrystr = "Update WEB_SETTINGS set WEBSITE_URL=@websiteurl,ORDERSYNC_URL=@ordersyncurl,"
                            + "MENUSYNC_URL=@menusyncurl,SMTP_USER=@smtpuser,SMTP_PASSWORD=@smtppassword,"
                            + "SMTP_SERVER=@smtpserver,EMIL_CONFIRMATION=@emailconfirm,TEXT_CONFIRMATION=@textconfirm,"
                            + "PLAY_SOUND_ORDER=@playordersound,PLAY_SOUND_INTERNET=@playinternetsound,AUTO_ACCEPT_ORDERS=@acceptorders,"
                            + "AUTO_PRINT_ORDERS=@autoprintorders,"
                            + "SENDTO_GPRS_PRINTER=@sendtogprsprinter,SENDTO_MOBILE=@sendtomobile,SENDTO_EMAIL=@sendtoemail,"
                            + "ORDER_MOBILE=@ordermobile,ORDER_EMAIL=@orderemail,ORDER_REFRESH_TIME=@orderrefreshtime,CARD_CHARGES=@cardcharges,"
                            + "MINIMUM_ORDER=@minimumorder,ONLINE_DISCOUNT=@onlinediscount,DELIVERY_CHARGES=@deliverycharges,ORDER_WAIT_TIME=@orderwaittime";
                    }
                    else
                    {
                        // A first save creates the record with SETTING_ID 1, WEBSITE_STATUS 1 and
                        // WEBCARD_PAYMENT 0. The UPDATE above never changes those two last
                        // columns.
                        qrystr = "INSERT INTO WEB_SETTINGS (SETTING_ID,WEBSITE_URL, ORDERSYNC_URL, MENUSYNC_URL, SMTP_USER, SMTP_PASSWORD, SMTP_SERVER, WEBSITE_STATUS, WEBCARD_PAYMENT, EMIL_CONFIRMATION, TEXT_CONFIRMATION, PLAY_SOUND_ORDER, PLAY_SOUND_INTERNET, AUTO_ACCEPT_ORDERS, SENDTO_GPRS_PRINTER, SENDTO_MOBILE, SENDTO_EMAIL, ORDER_MOBILE, ORDER_EMAIL, ORDER_REFRESH_TIME, CARD_CHARGES, MINIMUM_ORDER, ONLINE_DISCOUNT, DELIVERY_CHARGES, ORDER_WAIT_TIME,AUTO_PRINT_ORDERS) "
                            + "VALUES (1,@websiteurl,@ordersyncurl,@menusyncurl,@smtpuser,@smtppassword,@smtpserver,1,0,@emailconfirm,@textconfirm,@playordersound,@playinternetsound,@acceptorders,@sendtogprsprinter,@sendtomobile,@sendtoemail,@ordermobile,@orderemail,@orderrefreshtime,@cardcharges,@minimumorder,@onlinediscount,@deliverycharges,@orderwaittime,@autoprintorders)";
                    }
                    // Closed before the next command, because Npgsql will not run another command
                    // on a connection while a reader on it is still open.
                    dr.Close();
                    
                    cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                    cmd.Parameters.AddWithValue("@websiteurl", txtwebsiteurl.Text.Trim());
                    cmd.Parameters.AddWithValue("@ordersyncurl", txtweb1url.Text.Trim());
                    cmd.Parameters.AddWithValue("@menusyncurl", txtweb2url.Text.Trim());
                    cmd.Parameters.AddWithValue("@smtpuser", txtsmtpuser.Text.Trim());
                    cmd.Parameters.AddWithValue("@smtppassword", txtsmtppassword.Text.Trim());
                    cmd.Parameters.AddWithValue("@smtpserver", txtsmtpserver.Text.Trim());
                    // Check boxes are stored as 0 or 1 by converting the bool to Int16: checked
                    // gives 1 and unchecked gives 0.
                    cmd.Parameters.AddWithValue("@emailconfirm", Convert.ToInt16(chkemailconfirm.Checked));
                    cmd.Parameters.AddWithValue("@textconfirm", Convert.ToInt16(chktextconfirm.Checked));
                    cmd.Parameters.AddWithValue("@playordersound", Convert.ToInt16(chkplayordersound.Checked));
                    cmd.Parameters.AddWithValue("@playinternetsound", Convert.ToInt16(chkplayinternetsound.Checked));
                    cmd.Parameters.AddWithValue("@acceptorders", Convert.ToInt16(chkacceptorders.Checked));
                    cmd.Parameters.AddWithValue("@autoprintorders", Convert.ToInt16(this.chkAutoPrintOrders.Checked));
                    cmd.Parameters.AddWithValue("@sendtogprsprinter", Convert.ToInt16(chksendtoGPRSprinter.Checked));
                    cmd.Parameters.AddWithValue("@sendtomobile", Convert.ToInt16(chksendtomobile.Checked));
                    cmd.Parameters.AddWithValue("@sendtoemail", Convert.ToInt16(chksendtoemail.Checked));
                    cmd.Parameters.AddWithValue("@ordermobile", txtordermobilenumber.Text.Trim());
                    cmd.Parameters.AddWithValue("@orderemail", txtorderemail.Text.Trim());
                    cmd.Parameters.AddWithValue("@orderrefreshtime", Convert.ToInt32(nudorderrefreshtime.Value));
                    cmd.Parameters.AddWithValue("@cardcharges", Convert.ToDouble(nudcardcharges.Value));
                    cmd.Parameters.AddWithValue("@minimumorder", Convert.ToDouble(nudminorder.Value));
                    cmd.Parameters.AddWithValue("@onlinediscount", Convert.ToInt32(nudorderdiscount.Value));
                    cmd.Parameters.AddWithValue("@deliverycharges", Convert.ToDouble(nuddeliverycharge.Value));
                    cmd.Parameters.AddWithValue("@orderwaittime", Convert.ToInt32(nudorderwaittime.Value));
                    cmd.ExecuteNonQuery();

                    this.Cursor = Cursors.WaitCursor;
                    // The server is updated only when no client exists on entry. If one already
                    // exists, it is closed below without the settings being sent.
                    if (client == null)
                    {
                        BasicHttpBinding b = new BasicHttpBinding();
                        EndpointAddress ep = new EndpointAddress(Settings.WebServiceUrl);
                        this.client = new EasyposSyncServiceClient(b, ep);

                        // The server receives SQL text, not parameters. Text fields go through
                        // SqlText, bools become 0 or 1, and the three money values use the
                        // invariant culture, so 2.5 stays "2.5" where the decimal mark is a comma.
                        // WEBSITE_STATUS and WEBCARD_PAYMENT come from whether btnclosewebshop and
                        // btndisablecardpayment are enabled. The SMTP user and password go into
                        // FTP_USER and FTP_PASSWORD, and AUTO_PRINT_ORDERS is not sent.
                        qrystr = "INSERT INTO WEB_SETTINGS (SETTING_ID,WEBSITE_URL, ORDERSYNC_URL, MENUSYNC_URL, FTP_USER, FTP_PASSWORD, SMTP_SERVER, WEBSITE_STATUS, WEBCARD_PAYMENT, EMIL_CONFIRMATION, TEXT_CONFIRMATION, PLAY_SOUND_ORDER, PLAY_SOUND_INTERNET, AUTO_ACCEPT_ORDERS, SENDTO_GPRS_PRINTER, SENDTO_MOBILE, SENDTO_EMAIL, ORDER_MOBILE, ORDER_EMAIL, ORDER_REFRESH_TIME, CARD_CHARGES, MINIMUM_ORDER, ONLINE_DISCOUNT, DELIVERY_CHARGES, ORDER_WAIT_TIME) "
                            + "VALUES (1,'" + SqlText(txtwebsiteurl.Text.Trim()) + "','" + SqlText(txtweb1url.Text.Trim()) + "','" + SqlText(txtweb2url.Text.Trim()) + "','" + SqlText(txtsmtpuser.Text.Trim()) + "','" + SqlText(txtsmtppassword.Text.Trim()) + "','" + SqlText(txtsmtpserver.Text.Trim()) + "'," + Convert.ToInt16(btnclosewebshop.Enabled).ToString() + "," + Convert.ToInt16(btndisablecardpayment.Enabled).ToString() + "," + Convert.ToInt16(chkemailconfirm.Checked).ToString() + "," + Convert.ToInt16(chktextconfirm.Checked).ToString() + "," + Convert.ToInt16(chkplayordersound.Checked).ToString() + "," + Convert.ToInt16(chkplayinternetsound.Checked).ToString() + "," + Convert.ToInt16(chkacceptorders.Checked).ToString() + "," + Convert.ToInt16(chksendtoGPRSprinter.Checked).ToString() + "," + Convert.ToInt16(chksendtomobile.Checked).ToString() + "," + Convert.ToInt16(chksendtoemail.Checked).ToString() + ",'" + SqlText(txtordermobilenumber.Text.Trim()) + "','" + SqlText(txtorderemail.Text.Trim()) + "'," + Convert.ToInt32(nudorderrefreshtime.Value).ToString() + "," + Convert.ToDouble(nudcardcharges.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToDouble(nudminorder.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToInt32(nudorderdiscount.Value).ToString() + "," + Convert.ToDouble(nuddeliverycharge.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToInt32(nudorderwaittime.Value).ToString() + ")";
                        this.client.UpdateWebSettings(qrystr);
                    }
                    this.client.Close();
                    this.client = null;

                    // UploadCollectionTiming runs first and is the only one of the three that
                    // rethrows. It builds its own client, because the field was just cleared.
                    UploadCollectionTiming();
                    this.client = null;
                    UploadDeliveryTiming();
                    UploadPostCodeRange();
                

                    this.Cursor = Cursors.Default;

                    // This is shown only when the local database connected and no step threw.
                    // A failed collection timing upload throws to the catch below; failures in the
                    // other two sub-methods are logged and do not stop it.
                    MessageManager.ShowMessageBox("Changes uploaded to server successfully");
                }

            }
            catch(Exception ex)
        {
                ErrorManager.WriteToErrorLog(ex.Message,
                    ex.StackTrace, "UploadWebSettings in Web Settings");
        }

            // Reset here as well, so the cursor returns to normal when an exception is thrown
            // after it was set to wait.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each single quote; null
        /// becomes the empty string. For example, it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Replaces the local POSTCODE_RANGE rows with the current list box items and, when no
        /// client exists on entry, does the same on the server. Exceptions are only logged, so the
        /// caller still reports success after a failure here.
        /// </summary>
        private void UploadPostCodeRange()
        {
           

            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string qrystr = "";

                    NpgsqlDataReader dr;
                    NpgsqlCommand cmd = new NpgsqlCommand("select * from POSTCODE_RANGE", DatabaseManager.fbcon);
                    dr = cmd.ExecuteReader();
                    // The delete runs only when at least one row exists; an empty table needs no
                    // delete.
                    if (dr.Read())
                    {
                        qrystr = "Delete from POSTCODE_RANGE";
                    }
                    dr.Close();
                    
                    if (qrystr.Trim() != "")
                    {
                        cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                        cmd.ExecuteNonQuery();
                    }

                    // Local rows are numbered from 0 in list order, while the server rows below
                    // are numbered from 1. Three items give local ids 0, 1, 2 and server ids 1, 2,
                    // 3.
                    for (int i = 0; i < lbPostCodes.Items.Count; i++)
                    {
                        qrystr = "INSERT INTO POSTCODE_RANGE (POSTCODE_ID, POSTCODE_DESC, REMARKS) VALUES (@postcodeid,@postcodedesc,'')";
                        cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                        cmd.Parameters.AddWithValue("@postcodeid", i);
                        cmd.Parameters.AddWithValue("@postcodedesc", Convert.ToString(lbPostCodes.Items[i]));
                        cmd.ExecuteNonQuery();
                    }

                    this.Cursor = Cursors.WaitCursor;
                    if (client == null)
                    {
                        BasicHttpBinding b = new BasicHttpBinding();
                        EndpointAddress ep = new EndpointAddress(Settings.WebServiceUrl);
                        this.client = new EasyposSyncServiceClient(b, ep);

                        // The server's range is cleared before the inserts. Each item is then sent
                        // as its own INSERT statement, with its text passed through SqlText.
                        client.ClearPostCodeRange("");

                        for (int i = 0; i < lbPostCodes.Items.Count; i++)
                        {
                            qrystr = "INSERT INTO POSTCODE_RANGE (POSTCODE_ID, POSTCODE_DESC, REMARKS) VALUES (" + Convert.ToInt32(i + 1).ToString() + ",'" + SqlText(Convert.ToString(lbPostCodes.Items[i])) + "','')";
                            this.client.UpdatePostCodeRange(qrystr);
                        }
                    }
                    // The client is closed and cleared whether it was created here or already
                    // existed on entry.
                    this.client.Close();
                    this.client = null;
                    
                    this.Cursor = Cursors.Default;
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message,
                    ex.StackTrace, "UploadPostCodeRange");
            }
        }

        /// <summary>
        /// Rewrites the seven collection timing rows locally and on the server together. The local
        /// delete and inserts run inside a transaction, and each statement's text is also sent to
        /// the server as it runs. On failure the local transaction is rolled back, the server calls
        /// already made are not undone by it, and the exception is rethrown.
        /// </summary>
        private void UploadCollectionTiming()
        {
            NpgsqlTransaction tx = null;
            try
            {
                if (DatabaseManager.ConnectToDataBase())
            {
                if (client == null)
                {
                    BasicHttpBinding b = new BasicHttpBinding();
                    EndpointAddress ep = new EndpointAddress(Settings.WebServiceUrl);
                    this.client = new EasyposSyncServiceClient(b, ep);
                }

                // tx stays null until here, so the catch rolls back only when a transaction was
                // actually started.
                tx = DatabaseManager.fbcon.BeginTransaction();
                string qrystr = "Delete from COLLECTION_TIMING";
                NpgsqlCommand cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                cmd.ExecuteNonQuery();
                // The same DELETE text is passed to the server, so both sides start from an empty
                // table before the inserts.
                client.ClearShopTiming(qrystr);

                    // Each day gets a fixed TIME_ID, from 1 for MONDAY to 7 for SUNDAY, and two
                    // start and close pairs. ToShortTimeString follows the current culture, so the
                    // stored text may read 17:30 on one machine and 5:30 PM on another.
                    qrystr = "INSERT INTO COLLECTION_TIMING (TIME_ID, COLLECTION_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) "
                    + "VALUES (1,'MONDAY','" + this.MondaySTime1C.Value.ToShortTimeString() + "','" + this.MondayETime1C.Value.ToShortTimeString() + "','" + this.MondaySTime2C.Value.ToShortTimeString() + "','" + this.MondayETime2C.Value.ToShortTimeString() + "')";
                    cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                    cmd.ExecuteNonQuery();
                    this.client.UpdateShopTiming(qrystr);

                    qrystr = "INSERT INTO COLLECTION_TIMING (TIME_ID, COLLECTION_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) "
                    + "VALUES (2,'TUESDAY','" + this.TuesdaySTime1C.Value.ToShortTimeString() + "','" + this.TuesdayETime1C.Value.ToShortTimeString() + "','" + this.TuesdaySTime2C.Value.ToShortTimeString() + "','" + this.TuesdayETime2C.Value.ToShortTimeString() + "')";
                    cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                    cmd.ExecuteNonQuery();
                    this.client.UpdateShopTiming(qrystr);

                    qrystr = "INSERT INTO COLLECTION_TIMING (TIME_ID, COLLECTION_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) "
                    + "VALUES (3,'WEDNESDAY','" + this.WednesdaySTime1C.Value.ToShortTimeString() + "','" + this.WednesdayETime1C.Value.ToShortTimeString() + "','" + this.WednesdaySTime2C.Value.ToShortTimeString() + "','" + this.WednesdayETime2C.Value.ToShortTimeString() + "')";
                    cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                    cmd.ExecuteNonQuery();
                    this.client.UpdateShopTiming(qrystr);

                    qrystr = "INSERT INTO COLLECTION_TIMING (TIME_ID, COLLECTION_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) "
                    + "VALUES (4,'THURSDAY','" + this.ThursdaySTime1C.Value.ToShortTimeString() + "','" + this.ThursdayETime1C.Value.ToShortTimeString() + "','" + this.ThursdaySTime2C.Value.ToShortTimeString() + "','" + this.ThursdayETime2C.Value.ToShortTimeString() + "')";
                    cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                    cmd.ExecuteNonQuery();
                    this.client.UpdateShopTiming(qrystr);

                    qrystr = "INSERT INTO COLLECTION_TIMING (TIME_ID, COLLECTION_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) "
                    + "VALUES (5,'FRIDAY','" + this.FridaySTime1C.Value.ToShortTimeString() + "','" + this.FridayETime1C.Value.ToShortTimeString() + "','" + this.FridaySTime2C.Value.ToShortTimeString() + "','" + this.FridayETime2C.Value.ToShortTimeString() + "')";
                    cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                    cmd.ExecuteNonQuery();
                    this.client.UpdateShopTiming(qrystr);

                    qrystr = "INSERT INTO COLLECTION_TIMING (TIME_ID, COLLECTION_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) "
                    + "VALUES (6,'SATURDAY','" + this.SaturdaySTime1C.Value.ToShortTimeString() + "','" + this.SaturdayETime1C.Value.ToShortTimeString() + "','" + this.SaturdaySTime2C.Value.ToShortTimeString() + "','" + this.SaturdayETime2C.Value.ToShortTimeString() + "')";
                    cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                    cmd.ExecuteNonQuery();
                    this.client.UpdateShopTiming(qrystr);

                    qrystr = "INSERT INTO COLLECTION_TIMING (TIME_ID, COLLECTION_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) "
                    + "VALUES (7,'SUNDAY','" + this.SundaySTime1C.Value.ToShortTimeString() + "','" + this.SundayETime1C.Value.ToShortTimeString() + "','" + this.SundaySTime2C.Value.ToShortTimeString() + "','" + this.SundayETime2C.Value.ToShortTimeString() + "')";
                    cmd = new NpgsqlCommand(qrystr, DatabaseManager.fbcon);
                    cmd.ExecuteNonQuery();
                    this.client.UpdateShopTiming(qrystr);
                    // Committed only after all seven rows were also sent to the server. If any
                    // earlier insert or server call throws, the rollback leaves the local table as
                    // it was.
                    tx.Commit();
                    // Cleared right after the commit, so that a failure in Close below does not
                    // lead the catch to roll back a transaction that is already committed.
                    tx = null;
                    this.client.Close();
                }
            }
            catch (Exception ex)
            {
                if (tx != null) tx.Rollback();
                ErrorManager.WriteToErrorLog(ex.Message,
                    ex.StackTrace, "UploadCollectionTiming");
                // The caller's catch then skips the success message.
                this.client = null;
                throw;
            }
            // The client reference is dropped after a success here and after a failure in the
            // catch. A half-used client is never reused by the next upload.
            this.client = null;
        }

        #endregion
    }
}
