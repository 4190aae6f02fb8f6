/*
 * Loads and saves the web shop settings of a Windows Forms settings form against a PostgreSQL
 * database through Npgsql, and forwards changes to a remote sync service through a WCF client over
 * BasicHttpBinding. InitWebSettings reads the WEB_SETTINGS row into text boxes, check boxes,
 * numeric controls and the enabled state of the open/close and card buttons, then calls
 * InitPostCodeRange to rebuild the postcode list. InitShopTiming reads COLLECTION_TIMING and
 * DELIVERY_TIMING rows in TIME_ID order into per-day time pickers, and UploadDeliveryTiming writes
 * the delivery pickers back inside a transaction, sending each SQL statement's text to the service
 * as well. The button handlers call SetWebShopStatus or SetWebCardStatus, which update one flag
 * locally, send the same SQL text to the service and reload the settings. The form's client field
 * is created on demand, shared by these methods, and set back to null after use so the next call
 * builds a new one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MelroLor.SharedObjects;
using MelroLor.SharedObjects.EasyposWeb;

using Npgsql;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace MelroLor.Forms
{
    public partial class WebSettings : Form
    {
        #region Web shop

        /// <summary>
        /// Replaces the delivery timing table with seven rows built from the D-suffixed pickers.
        /// Each statement runs locally and then its exact SQL text is sent to the service, so the
        /// remote side receives the same sequence: the delete first, then Monday to Sunday with
        /// TIME_ID 1 to 7. When ConnectToDataBase returns false nothing is written or sent, and the
        /// method only resets client.
        /// </summary>
        void UploadDeliveryTiming()
        {
            // Starting at null lets the catch block tell whether there is an open transaction to
            // roll back.
            NpgsqlTransaction tx = null;
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string sql;
                    // An existing client is reused; otherwise one is built from
                    // Settings.WebServiceUrl with a default BasicHttpBinding, the same way
                    // SetWebShopStatus and SetWebCardStatus do it.
                    if (client == null)
                    {
                        BasicHttpBinding myBind = new BasicHttpBinding();
                        EndpointAddress myAddress = new EndpointAddress(Settings.WebServiceUrl);
                        client = new EasyposSyncServiceClient(myBind, myAddress);
                    }
                    // The delete and the seven inserts share this transaction, so locally they
                    // commit or roll back together. The service calls are not part of it: if, say,
                    // the Wednesday insert fails, the local delete and the Monday and Tuesday
                    // inserts are rolled back, but the service has already received the clear and
                    // those two inserts.
                    tx = DatabaseManager.fbcon.BeginTransaction();
                    // Removing every row first means that, after commit, the table holds exactly
                    // the seven rows inserted below.
                    sql = "Delete from DELIVERY_TIMING";
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                    // The service receives the delete statement text itself, not a parsed request.
                    client.ClearShopTiming(sql);

                    #region Monday
                    // The picker values are written as text from ToShortTimeString, which follows
                    // the current culture's short time pattern; for example, a picker set to 17:05
                    // on an en-GB machine produces '17:05' in the statement.
                    sql = "INSERT INTO DELIVERY_TIMING (TIME_ID, DELIVERY_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) " +
                          "VALUES (1,'MONDAY','" + this.MondaySTime1D.Value.ToShortTimeString() + "','" + this.MondayETime1D.Value.ToShortTimeString() + "','"
                          + this.MondaySTime2D.Value.ToShortTimeString() + "','" + this.MondayETime2D.Value.ToShortTimeString() + "')";
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                    // Each insert is forwarded right after it succeeds locally, so a local failure
                    // stops the run before that day is sent.
                    client.UpdateShopTiming(sql);
                    #endregion Monday

                    #region Tuesday
                    // TIME_ID must stay 1 to 7 in weekday order, because InitShopTiming reads
                    // DELIVERY_TIMING by ascending TIME_ID and assigns rows to Monday through
                    // Sunday purely by position.
                    sql = "INSERT INTO DELIVERY_TIMING (TIME_ID, DELIVERY_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) " +
                          "VALUES (2,'TUESDAY','" + this.TuesdaySTime1D.Value.ToShortTimeString() + "','" + this.TuesdayETime1D.Value.ToShortTimeString() + "','"
                          + this.TuesdaySTime2D.Value.ToShortTimeString() + "','" + this.TuesdayETime2D.Value.ToShortTimeString() + "')";
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                    client.UpdateShopTiming(sql);
                    #endregion Tuesday

                    #region Wednesday
                    sql = "INSERT INTO DELIVERY_TIMING (TIME_ID, DELIVERY_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) " +
                         "VALUES (3,'WEDNESDAY','" + this.WednesdaySTime1D.Value.ToShortTimeString() + "','" + this.WednesdayETime1D.Value.ToShortTimeString() + "','"
                         + this.WednesdaySTime2D.Value.ToShortTimeString() + "','" + this.WednesdayETime2D.Value.ToShortTimeString() + "')";
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                    client.UpdateShopTiming(sql);
                    #endregion Wednesday

                    #region Thursday
                    sql = "INSERT INTO DELIVERY_TIMING (TIME_ID, DELIVERY_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) " +
                          "VALUES (4,'THURSDAY','" + this.ThursdaySTime1D.Value.ToShortTimeString() + "','" + this.ThursdayETime1D.Value.ToShortTimeString() + "','"
                          + this.ThursdaySTime2D.Value.ToShortTimeString() + "','" + this.ThursdayETime2D.Value.ToShortTimeString() + "')";
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                    client.UpdateShopTiming(sql);
                    #endregion Thursday

                    #region Friday
                    sql = "INSERT INTO DELIVERY_TIMING (TIME_ID, DELIVERY_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) " +
                          "VALUES (5,'FRIDAY','" + this.FridaySTime1D.Value.ToShortTimeString() + "','" + this.FridayETime1D.Value.ToShortTimeString() + "','"
                          + this.FridaySTime2D.Value.ToShortTimeString() + "','" + this.FridayETime2D.Value.ToShortTimeString() + "')";
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                    client.UpdateShopTiming(sql);
                    #endregion Friday

                    #region Saturday
                    sql = "INSERT INTO DELIVERY_TIMING (TIME_ID, DELIVERY_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) " +
                       "VALUES (6,'SATURDAY','" + this.SaturdaySTime1D.Value.ToShortTimeString() + "','" + this.SaturdayETime1D.Value.ToShortTimeString() + "','"
                       + this.SaturdaySTime2D.Value.ToShortTimeString() + "','" + this.SaturdayETime2D.Value.ToShortTimeString() + "')";
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                    client.UpdateShopTiming(sql);
                    #endregion Saturday

                    #region Sunday
                    // Sunday takes TIME_ID 7, the last row InitShopTiming reads for the delivery
                    // pickers.
                    sql = "INSERT INTO DELIVERY_TIMING (TIME_ID, DELIVERY_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) " +
                       "VALUES (7,'SUNDAY','" + this.SundaySTime1D.Value.ToShortTimeString() + "','" + this.SundayETime1D.Value.ToShortTimeString() + "','"
                       + this.SundaySTime2D.Value.ToShortTimeString() + "','" + this.SundayETime2D.Value.ToShortTimeString() + "')";
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();
                    client.UpdateShopTiming(sql);
                    #endregion Sunday
                    // The commit comes only after all seven inserts and their service calls have
                    // succeeded.
                    tx.Commit();
                    // Clearing tx right after the commit stops the catch block from trying to roll
                    // back a committed transaction if client.Close throws.
                    tx = null;
                    client.Close();
                }
            }

            catch (Exception ex)
            {
                // A non-null tx means the failure happened before the commit, so the delete and
                // any inserts are undone locally.
                if (tx != null) tx.Rollback();
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UploadDeliveryTiming");
            }
            // This runs on both success and failure, so the next upload or status change creates a
            // new client instead of reusing this one.
            client = null;
        }

        /// <summary>
        /// Fills the web settings controls from the first row that select * from WEB_SETTINGS
        /// returns. Columns are read by name, so their order in the table does not matter.
        /// </summary>
        void InitWebSettings()
        {
            NpgsqlDataReader dr = null;
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    dr = new NpgsqlCommand("select * from WEB_SETTINGS", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    // With no row, every control keeps its current value, but the reader is still
                    // closed and the postcode list is still reloaded.
                    if (dr.Read())
                    {
                        this.txtwebsiteurl.Text = dr["WEBSITE_URL"].ToString();
                        this.txtweb1url.Text = dr["ORDERSYNC_URL"].ToString();
                        this.txtweb2url.Text = dr["MENUSYNC_URL"].ToString();

                        this.txtsmtpuser.Text = dr["SMTP_USER"].ToString();
                        this.txtsmtppassword.Text = dr["SMTP_PASSWORD"].ToString();
                        this.txtsmtpserver.Text = dr["SMTP_SERVER"].ToString();

                        // A null WEBSITE_STATUS counts as open (true), while a null
                        // WEBCARD_PAYMENT counts as disabled (false). Convert.ToBoolean treats any
                        // non-zero number as true, so the 1 written by SetWebShopStatus(true)
                        // reads back as open.
                        bool shopstatus = Convert.ToBoolean((DBNull.Value.Equals(dr["WEBSITE_STATUS"]) ? (object)true : dr["WEBSITE_STATUS"]));
                        bool cardstatus = Convert.ToBoolean((DBNull.Value.Equals(dr["WEBCARD_PAYMENT"]) ? (object)false :dr["WEBCARD_PAYMENT"]));

                        // Only one button of each pair is enabled, so the user can switch only to
                        // the opposite of the stored state.
                        if (shopstatus)
                        {
                            this.btnclosewebshop.Enabled = true;
                            this.btnOpenWebShop.Enabled = false;
                        }
                        else
                        {
                            this.btnclosewebshop.Enabled = false;
                            this.btnOpenWebShop.Enabled = true;
                        }

                        if (cardstatus)
                        {
                            this.btnenablecardpayment.Enabled = false;
                            this.btndisablecardpayment.Enabled = true;
                        }
                        else
                        {
                            this.btnenablecardpayment.Enabled = true;
                            this.btndisablecardpayment.Enabled = false;
                        }

                        // These flags have no DBNull check. Convert.ToBoolean on DBNull throws
                        // InvalidCastException, which jumps to the catch block, so the controls
                        // below keep their old values and InitPostCodeRange is skipped.
                        this.chkemailconfirm.Checked  = Convert.ToBoolean(dr["EMIL_CONFIRMATION"]);
                        this.chktextconfirm.Checked = Convert.ToBoolean(dr["TEXT_CONFIRMATION"]);
                        this.chkplayordersound.Checked = Convert.ToBoolean(dr["PLAY_SOUND_ORDER"]);
                        this.chkplayinternetsound.Checked = Convert.ToBoolean(dr["PLAY_SOUND_INTERNET"]);

                        this.chkacceptorders.Checked = Convert.ToBoolean(dr["AUTO_ACCEPT_ORDERS"]);
                        // The null check short-circuits, so a null AUTO_PRINT_ORDERS leaves the
                        // box unchecked instead of throwing.
                        this.chkAutoPrintOrders.Checked = !DBNull.Value.Equals(dr["AUTO_PRINT_ORDERS"]) && Convert.ToBoolean(dr["AUTO_PRINT_ORDERS"]);
                        this.chksendtoemail.Checked = Convert.ToBoolean(dr["SENDTO_EMAIL"]);
                        this.chksendtomobile.Checked = Convert.ToBoolean(dr["SENDTO_MOBILE"]);

                        this.txtorderemail.Text = Convert.ToString(dr["ORDER_EMAIL"]);
                        this.txtordermobilenumber.Text = Convert.ToString(dr["ORDER_MOBILE"]);

                        // NumericUpDown.Value throws ArgumentOutOfRangeException for a value
                        // outside the control's Minimum to Maximum range; a stored value out of
                        // range ends the load at that control and skips the postcode reload.
                        this.nudorderrefreshtime.Value = Convert.ToDecimal(dr["ORDER_REFRESH_TIME"]);
                        this.nudcardcharges.Value = Convert.ToDecimal(dr["CARD_CHARGES"]);
                        this.nudminorder.Value = Convert.ToDecimal(dr["MINIMUM_ORDER"]);
                        this.nudorderdiscount.Value = Convert.ToDecimal(dr["ONLINE_DISCOUNT"]);
                        this.nuddeliverycharge.Value = Convert.ToDecimal(dr["DELIVERY_CHARGES"]);
                        this.nudorderwaittime.Value = Convert.ToDecimal(dr["ORDER_WAIT_TIME"]);  
                    }
                    // The reader must be closed before InitPostCodeRange opens another one,
                    // because Npgsql allows only one open reader per connection at a time.
                    dr.Close();
                    // The postcode list is rebuilt on every settings load, including the reloads
                    // done by SetWebShopStatus and SetWebCardStatus.
                    InitPostCodeRange();

                }
            }
            catch (Exception ex)
            {
                if (dr != null) dr.Close();
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "InitWebSettings");
            }
        }

        /// <summary>
        /// Rebuilds lbPostCodes from POSTCODE_RANGE, adding each non-null POSTCODE_DESC in the
        /// order the database returns the rows, since the query has no ORDER BY. Any exception is
        /// ignored without logging, and the list keeps whatever items were added before the
        /// failure.
        /// </summary>
        void InitPostCodeRange()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // The list is cleared only after a connection succeeds, so when
                    // ConnectToDataBase returns false the old entries stay.
                    lbPostCodes.Items.Clear();
                    NpgsqlDataReader dr = new NpgsqlCommand("select * from POSTCODE_RANGE", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    while (dr.Read())
                    {
                        if (!DBNull.Value.Equals(dr["POSTCODE_DESC"]))
                        {
                            lbPostCodes.Items.Add(dr["POSTCODE_DESC"].ToString());                       
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Fills the C-suffixed collection pickers and then the D-suffixed delivery pickers,
        /// reading each table by position: the first row goes to Monday, and each further dr.Read()
        /// moves to the next day. The results of the later Read calls are not checked, so a table
        /// with fewer than seven rows makes a column lookup throw; the catch logs it and the
        /// remaining pickers keep their values. Both passes share one try block, so a failure in
        /// the collection pass also skips the delivery pass.
        /// </summary>
        void InitShopTiming()
        {
            NpgsqlDataReader dr = null;
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    dr =new NpgsqlCommand("select * from COLLECTION_TIMING order by TIME_ID", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default); 
                    // An empty COLLECTION_TIMING table leaves all collection pickers unchanged and
                    // goes straight to the delivery pass.
                    if (dr.Read())
                    {
                        #region Monday
                        // Each stored value's text must match "HH:mm:ss" exactly, or ParseExact
                        // throws FormatException. Because the format has no date part, the result
                        // carries the current date; for example, "17:05:00" becomes today at
                        // 17:05.
                        this.MondaySTime1C.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.MondayETime1C.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.MondaySTime2C.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.MondayETime2C.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Monday

                        #region Tuesday
                        // This Read moves to the second row by TIME_ID, which
                        // UploadDeliveryTiming's numbering makes Tuesday for the delivery table.
                        dr.Read();
                        this.TuesdaySTime1C.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.TuesdayETime1C.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.TuesdaySTime2C.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.TuesdayETime2C.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Tuesday

                        #region Wednesday
                        dr.Read();
                        this.WednesdaySTime1C.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.WednesdayETime1C.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.WednesdaySTime2C.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.WednesdayETime2C.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Wednesday

                        #region Thursday
                        dr.Read();
                        this.ThursdaySTime1C.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.ThursdayETime1C.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.ThursdaySTime2C.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.ThursdayETime2C.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Thursday

                        #region Friday
                        dr.Read();
                        this.FridaySTime1C.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.FridayETime1C.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.FridaySTime2C.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.FridayETime2C.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Friday

                        #region Saturday
                        dr.Read();
                        this.SaturdaySTime1C.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SaturdayETime1C.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SaturdaySTime2C.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SaturdayETime2C.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Saturday

                        #region Sunday
                        dr.Read();
                        this.SundaySTime1C.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SundayETime1C.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SundaySTime2C.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SundayETime2C.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Sunday
                    }
                    // The collection reader is closed before the delivery query, since the
                    // connection cannot have two readers open at once.
                    dr.Close();

                    #region Delivery times
                    // Reads the same column layout in the same TIME_ID order that
                    // UploadDeliveryTiming writes, with 1 as Monday through 7 as Sunday.
                    dr = new NpgsqlCommand("select * from DELIVERY_TIMING order by TIME_ID", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    if (dr.Read())
                    {
                        #region Monday
                        this.MondaySTime1D.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.MondayETime1D.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.MondaySTime2D.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.MondayETime2D.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Monday

                        #region Tuesday
                        dr.Read();
                        this.TuesdaySTime1D.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.TuesdayETime1D.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.TuesdaySTime2D.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.TuesdayETime2D.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Tuesday

                        #region Wednesday
                        dr.Read();
                        this.WednesdaySTime1D.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.WednesdayETime1D.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.WednesdaySTime2D.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.WednesdayETime2D.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Wednesday

                        #region Thursday
                        dr.Read();
                        this.ThursdaySTime1D.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.ThursdayETime1D.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.ThursdaySTime2D.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.ThursdayETime2D.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Thursday

                        #region Friday
                        dr.Read();
                        this.FridaySTime1D.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.FridayETime1D.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.FridaySTime2D.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.FridayETime2D.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Friday

                        #region Saturday
                        dr.Read();
                        this.SaturdaySTime1D.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SaturdayETime1D.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SaturdaySTime2D.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SaturdayETime2D.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Saturday

                        #region Sunday
                        dr.Read();
                        this.SundaySTime1D.Value = DateTime.ParseExact(dr["STARTTIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SundayETime1D.Value = DateTime.ParseExact(dr["CLOSETIME_1"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SundaySTime2D.Value = DateTime.ParseExact(dr["STARTTIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        this.SundayETime2D.Value = DateTime.ParseExact(dr["CLOSETIME_2"].ToString(), "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        #endregion Sunday
                    }
                    dr.Close();
                    #endregion Delivery times

                }
            }
            catch (Exception ex)
            {
                // dr is whichever reader was open when the failure happened, either the collection
                // one or the delivery one.
                if (dr != null) dr.Close();
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "InitShopTiming");
            }
        }

        /// <summary>
        /// Writes the open/closed flag: Convert.ToInt16 maps true to 1 and false to 0, so
        /// SetWebShopStatus(true) runs "UPDATE WEB_SETTINGS SET WEBSITE_STATUS=1". The statement
        /// has no WHERE clause and so sets every row, while InitWebSettings reads only the first.
        /// </summary>
        void SetWebShopStatus(bool status)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string sql = "UPDATE WEB_SETTINGS SET WEBSITE_STATUS=" + Convert.ToInt16(status).ToString();
                    // The local update runs before the service is contacted; if the service call
                    // then fails, the local change remains.
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();

                    if (client == null)
                    {
                        BasicHttpBinding myBind = new BasicHttpBinding();
                        EndpointAddress myAddress = new EndpointAddress(Settings.WebServiceUrl);
                        client = new EasyposSyncServiceClient(myBind, myAddress);
                    }
                    // The service receives the same SQL text that was run locally.
                    client.UpdateShopStatus(sql);
                    client.Close();
                    client = null;
                    // Reloading sets the button states from what is now stored, not from the
                    // status that was passed in.
                    InitWebSettings();

                }
            }

            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SetWebShopStatus");
                // Abort is used instead of Close on failure, because Close on a faulted WCF
                // channel can itself throw.
                if (client != null) client.Abort();
                client = null;
            }
        }

        /// <summary>
        /// Works like SetWebShopStatus but sets WEBCARD_PAYMENT and calls UpdateCardPaymentStatus;
        /// for example, SetWebCardStatus(false) sends "UPDATE WEB_SETTINGS SET WEBCARD_PAYMENT=0"
        /// and then reloads the settings, which enables the enable-card button again.
        /// </summary>
        void SetWebCardStatus(bool status)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string sql = "UPDATE WEB_SETTINGS SET WEBCARD_PAYMENT=" + Convert.ToInt16(status).ToString();
                    new NpgsqlCommand(sql, DatabaseManager.fbcon).ExecuteNonQuery();

                    if (client == null)
                    {
                        BasicHttpBinding myBind = new BasicHttpBinding();
                        EndpointAddress myAddress = new EndpointAddress(Settings.WebServiceUrl);
                        client = new EasyposSyncServiceClient(myBind, myAddress);
                    }
                    // As with the shop status, the local update is already executed and is not
                    // undone if this call fails.
                    client.UpdateCardPaymentStatus(sql);
                    client.Close();
                    client = null;
                    InitWebSettings();

                }
            }

            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SetWebCardStatus");
                if (client != null) client.Abort();
                client = null;
            }
        }
        #endregion Web shop
    
        /// <summary>
        /// Runs on a click in the button's area; only one of the open/close pair is enabled at a
        /// time, as InitWebSettings sets from the stored status.
        /// </summary>
        private void btnOpenWebShop_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SetWebShopStatus(true);
        }

        private void btnclosewebshop_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SetWebShopStatus(false);
        }

        /// <summary>
        /// The card buttons work the same way, and InitWebSettings swaps which one is enabled after
        /// each change.
        /// </summary>
        private void btnenablecardpayment_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SetWebCardStatus(true);
        }

        private void btndisablecardpayment_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SetWebCardStatus(false);
        }
    }
}
