/*
 * Loads one customer record by ID into the order screen's customer fields, works out a delivery
 * distance for it, and lists that customer's earlier orders, whose detail lines appear when an
 * order row is clicked. The distance comes from one of three sources, chosen by settings: the
 * stored DISTANCE column, a direct great-circle calculation from the company's coordinates, or a
 * background worker. A postcode lookup through a web API refills the address and coordinates and
 * then makes the same distance choice. Form fields such as _customerId, the coordinate strings,
 * FinalDistance and CheckoutCustomerId keep the result after each call, and the hoax toggle writes
 * the flag back to CUSTOMERS for the current _customerId. Service and VAT charges are summed from
 * the price box and the cart grid.
 */
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Helpers;
using MelroLor.SharedObjects.Helpers.PostCodeApi;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;
using QRCoder;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        #region Customer Database Functions
        /// <summary>
        /// Fills the customer tab from one CUSTOMERS row, joined to POSTCODES by the postcode with
        /// its spaces removed, so GRE and GRN come back empty when the postcode has no match there.
        /// A found row takes the first branch and sets up distance, birth date, hoax state and
        /// order history; no row leaves the form in new-customer mode with _customerId at 0. Any
        /// exception is logged and the form keeps whatever was filled before it.
        /// </summary>
        private void BringCustomerData(int customerId)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Reset first so a distance left from the previous customer is not kept when
                    // no new distance gets worked out.
                    FinalDistance = 0;
                    DatabaseManager.fbcon.CreateCommand();
                    // Only the first row is read, so any extra rows from the CUSTOMER_ADDRESSES
                    // join are ignored.
                    string sqlBringCustomer = "SELECT a.CUSTOMER_ID, "
                                                + "a.TELEPHONE_NO, "
                                                + "a.ADDRESS, "
                                                + "a.COMMENTS, "
                                                + "a.ATOZ_CODE, "
                                                + "a.MEMBER, "
                                                + "a.POST_CODE, "
                                                + "a.FIRST_NAME, "
                                                + "a.SURNAME, " 
                                                + "a.TITLE, "
                                                + "a.DATE_JOINED, "
                                                + "a.CUSTOMER_NAME, "
                                                + "a.CITY, "
                                                + "a.POST_CODE_DISTRICT, "
                                                + "a.POST_CODE_SECTOR, "
                                                + "a.POST_CODE_SUB_SECTOR, "
                                                + "a.ON_STOP, "
                                                + "a.NUMBER_OF_POINTS, "
                                                + "a.LAST_POINT, "
                                                + "a.LAST_ORDER_DATE, "
                                                + "a.DISTANCE, "
                                                + "a.DELIVERY_CHARGE, "
                                                + "a.MAP_FILE_NAME, "
                                                + "a.TELEPHONE_NO2, "
                                                + "a.TELEPHONE_NO3, "
                                                + "a.SEARCH_ADDRESS, "
                                                + "a.TRIMED_POSTCODE, "
                                                + "a.EMAIL_ADDRESS, "
                                                + "a.ADDITIONAL_INFO, "
                                                + "a.NO_MESSAGES, "
                                                + "a.CUSTOM1, "
                                                + "a.CUSTOM2, "
                                                + "a.CUSTOM3, "
                                                + "a.HOAX, "
                                                + "a.DOB, "
                                                + "a.FLATNO,"
                                                + "a.FULL_ADDRESS,"
                                                + "pc.GRE," 
                                                + "pc.GRN " 
                                                +" From (CUSTOMERS a LEFT JOIN CUSTOMER_ADDRESSES custadd " 
                                                    +" ON a.CUSTOMER_ID=custadd.CUSTOMER_ID) "
                                                +" LEFT JOIN POSTCODES pc ON REPLACE(a.POST_CODE,' ','') = pc.PCD where a.CUSTOMER_ID=@CUSTOMER_ID";


                    NpgsqlCommand fbcmdCustomer = new NpgsqlCommand(sqlBringCustomer, DatabaseManager.fbcon);
                    fbcmdCustomer.Parameters.AddWithValue("@CUSTOMER_ID", customerId);
                    NpgsqlDataReader fbCustomerReader = fbcmdCustomer.ExecuteReader(CommandBehavior.Default);
                    // Cleared before the read so the not-found branch below writes an empty
                    // telephone number into its box.
                    _customerTelephone = "";
                    if (fbCustomerReader.Read())
                    {
                        _customerPostCode = fbCustomerReader["POST_CODE"].ToString();
                        this._customerId = Convert.ToInt32(fbCustomerReader["CUSTOMER_ID"].ToString());
                        this._customerName = fbCustomerReader["CUSTOMER_NAME"].ToString();
                        this.txtCustomerName.Text = this._customerName;
                        this._customerTelephone = fbCustomerReader["TELEPHONE_NO"].ToString();
                        this.txtTelNumber.Text = this._customerTelephone;
                        this.txtCity.Text = fbCustomerReader["CITY"].ToString();

                        this.txtFlatNo.Text = fbCustomerReader["FLATNO"].ToString();
                        this.txtHouseNo.Text = fbCustomerReader["POST_CODE_DISTRICT"].ToString();
                        this.txtStreet.Text = fbCustomerReader["POST_CODE_SECTOR"].ToString();
                        this.txtBuildingName.Text = fbCustomerReader["POST_CODE_SUB_SECTOR"].ToString();


                        // For example, "12" in the house box and "High Street" in the street box
                        // give "12 High Street".
                        this._customerAddress = this.txtHouseNo.Text +" "+this.txtStreet.Text;

                        this.txtPostCode.Text = this._customerPostCode;

                        // GRE is kept as longitude and GRN as latitude, and the direct distance
                        // call below passes them in that roles.
                        _customerLng = fbCustomerReader["GRE"].ToString();
                        _customerLat = fbCustomerReader["GRN"].ToString();
                        string LNG = _customerLng;
                        string LAT = _customerLat;
                        this.txtLng.Text = _customerLng;
                        this.txtLat.Text = _customerLat;
                        this.textBoxEmail.Text = fbCustomerReader["EMAIL_ADDRESS"].ToString();
                        this.txtComments.Text = fbCustomerReader["COMMENTS"].ToString();
                        this.textBoxNumOfPoints.Text = fbCustomerReader["NUMBER_OF_POINTS"].ToString();
                        this.DriverNotetxt.Text = fbCustomerReader["ADDITIONAL_INFO"].ToString();

                        // Only the value 1 ticks the member box; every other number leaves it
                        // clear.
                        if (Convert.ToInt16(fbCustomerReader["MEMBER"]) == 1)
                        {
                            this.checkBoxMember.Checked = true;
                        }
                        else
                        {
                            this.checkBoxMember.Checked = false;
                        }

                        this.TxBxCustom1.Text = fbCustomerReader["CUSTOM1"].ToString();
                        this.TxBxCustom2.Text = fbCustomerReader["CUSTOM2"].ToString();
                        this.TxBxCustom3.Text = fbCustomerReader["CUSTOM3"].ToString();

                        // With stored distances a null DISTANCE shows as "0.00"; otherwise the
                        // distance is worked out again from coordinates or by the background
                        // worker.
                        if (Settings.UseStoredCustomerDistance)
                        {
                            FinalDistance = DBNull.Value.Equals(fbCustomerReader["DISTANCE"]) ? 0 : Convert.ToDouble(fbCustomerReader["DISTANCE"]);
                            this.txtDistance.Text = FinalDistance.ToString("0.00");
                        }
                        else
                        {
                            bUsePostCodefordistanceCalcualation = true;
                            if (Settings.CalculateDirectDistance)
                            {
                                // Empty coordinates come from a postcode with no POSTCODES match;
                                // in that case no direct distance is worked out and FinalDistance
                                // stays 0.
                                if (LAT != "" && LNG != "")
                                CalculateDirectDistance(Convert.ToDouble(Settings.Company_Grn), Convert.ToDouble(Settings.Company_Gre),
                                    Convert.ToDouble(LAT), Convert.ToDouble(LNG));
                            }
                            else
                            {
                                // The worker starts only when it is not already busy, so a second
                                // load during a running calculation starts nothing new.
                                CalculateDistanceinThread();

                            }

                        }


                        // NO_MESSAGES ticks the box only when its text is exactly "1".
                        checkBoxEx_Msg.Checked = fbCustomerReader["NO_MESSAGES"].ToString() == "1";
                        if (fbCustomerReader["DOB"].ToString() != "")
                        {
                            string birthDate = fbCustomerReader["DOB"].ToString();
                            // Expects day-month-year text with two dashes, such as "25-12-1990":
                            // the first two characters give the day "25", the last four give the
                            // year "1990", and the part between the dashes gives the month "12".
                            string dayPart = birthDate.Substring(0, 2);
                            string yearPart = birthDate.Substring(birthDate.Length - 4);
                            var first = birthDate.IndexOf('-');
                            var last = birthDate.LastIndexOf('-');
                            string monthPart = birthDate.Substring(first + 1, last - first - 1);
                            ddBox.Text = dayPart;
                            MMBox.Text = monthPart;
                            yyyyBox.Text = yearPart;
                        }

                        // A hoax customer gets the red tab colours and the UnHOAX button text
                        // before the warning box is shown.
                        if (Convert.ToInt16(fbCustomerReader["HOAX"]) == 1)
                        {
                            this.HoaxCustomer();
                            if (MessageBox.Show("Invalid customer, can not take order, are you sure?", "Confrim Hoax Costumer", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                            }
                        }
                        else
                            this.UnHoaxCustomer();

                        // Previous orders are loaded only when the setting asks for them;
                        // otherwise the orders grid keeps whatever it held before.
                        if (Settings.DisplayPrevOrders)
                        {
                            GET_ORDERS_BY_CUSTOMER(_customerId);
                        }
                        MainTabCustomers.Enabled = true;
                        NewCustomerlbl.Visible = false;
                        btnNewAddress.Visible = true;
                        CheckoutCustomerName = txtCustomerName.Text;

                    }
                    else
                    {
                        // A number that is not on file leaves the fields blank for a new customer,
                        // shows the new-customer label and fills in the default postcode.
                        this._customerId = 0;
                        MainTabCustomers.Enabled = true;
                         this.txtTelNumber.Text = _customerTelephone;
                        this.NewCustomerlbl.Visible = true;
                        btnNewAddress.Visible = false;
                        this.txtPostCode.Text = Settings.DefaultPostCode;
                    }
                    // Set in both branches, so checkout gets 0 when no customer was found.
                    CheckoutCustomerId = _customerId;
                    fbCustomerReader.Close();
                }



            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "BringCustomerData in Main Form");
            }
        }
        /// <summary>
        /// Starts the background distance calculation if it is not already running
        /// </summary>
        private void CalculateDistanceinThread()
        {
            CheckForIllegalCrossThreadCalls = false;
            // RunWorkerAsync throws when the worker is already running, so the IsBusy check keeps
            // repeated calls harmless.
            if (!bgDistanceCalculation.IsBusy)
            {
                bgDistanceCalculation.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Calculates the direct geographical distance in miles
        /// </summary>
        /// <param name="latitude1"></param>
        /// <param name="longitude1"></param>
        /// <param name="latitude2"></param>
        /// <param name="longitude2"></param>
        private void CalculateDirectDistance(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            try
            {
                //      First step will be converting the degree to radian
                double latitudeRadian1 = (3.141592653589793 * latitude1 )/ 180;
                // Degrees to radians: multiplying by pi and dividing by 180.
                double longitudeRadian1 = (3.141592653589793 * longitude1) / 180;
                double latitudeRadian2 = (3.141592653589793 * latitude2) / 180;
                double longitudeRadian2 = (3.141592653589793 * longitude2) / 180;

                double dif = longitudeRadian2 - longitudeRadian1;
                double differenceOfLatitude = latitudeRadian2 - latitudeRadian1;
                // Haversine term: sin²(Δlat/2) + cos(lat1)·cos(lat2)·sin²(Δlng/2), which lies
                // between 0 and 1 for real coordinates.
                double interimConversion = (Math.Pow(Math.Sin(differenceOfLatitude / 2.0), 2.0) + Math.Cos(latitudeRadian1) * Math.Cos(latitudeRadian2) * Math.Pow(Math.Sin(dif / 2.0), 2.0));
                // Atan2 of √a and √(1−a) gives the central angle in radians and stays stable for
                // very close points.
                double centralAngle = 2.0 * Math.Atan2(Math.Sqrt(interimConversion), Math.Sqrt(1.0 - interimConversion));
                // 3958.8 is the mean Earth radius in miles. For example, two points one degree of
                // latitude apart on the same longitude give an angle of about 0.017453 and about
                // 69.094 miles.
                double distanceInMiles = 3958.8 * centralAngle;

                FinalDistance = distanceInMiles;
                // Shown to three decimals here, while stored distances are shown to two.
                this.txtDistance.Text = FinalDistance.ToString("0.000");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateDirectDistance");
            }
        }

        /// <summary>
        /// The async void handler awaits the lookup inside try, so a failure is logged and does not
        /// escape the UI event.
        /// </summary>
        private async void SearchPostCodebtn_Click(object sender, EventArgs e)
        {
            try
            {
                await SearchUsingApi(); 
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SearchPostCodebtn_Click in Main Form");

            }
        }
        /// <summary>
        /// Looks the postcode up through the API and fills street, city, house box and coordinates
        /// from the answer. Returns true only when the lookup succeeded. It returns false for an
        /// empty postcode, a failed lookup or an exception, and in those cases the address boxes
        /// stay cleared with the coordinates at "0".
        /// </summary>
        private async Task<bool> SearchUsingApi()
        {
            try
            {

                txtCity.Text = "";
                txtStreet.Text = "";
                txtBuildingName.Text = "";
                txtLat.Text = "";
                txtLng.Text = "";
                txtDistance.Text = "";
                txtHouseNo.Text = "";
                txtFlatNo.Text = "";


                // Coordinates read "0" rather than empty while the lookup runs or after it fails.
                txtLat.Text = "0";
                txtLng.Text = "0";

                string postalcode = txtPostCode.Text;
                // All spaces are removed before the lookup, so "AB1 2CD" is sent as "AB12CD".
                postalcode = postalcode.Replace(" ", "");
                if (postalcode == "") { return false; }
                var postalCoderesult = await FensaVexCodeApi.GetPostcodeInfo(postalcode);

                if (!postalCoderesult.IsSuccess) { return false; }


                txtBuildingName.Text = "";
                // The API's road goes to the street box and its suburb to the house box, which
                // matches how BringCustomerData fills those boxes from the stored columns.
                txtStreet.Text = postalCoderesult.Address.Road;
                txtCity.Text = postalCoderesult.Address.City;
                txtHouseNo.Text = postalCoderesult.Address.Suburb;


                // Invariant culture keeps "." as the decimal separator whatever the machine's
                // regional settings, so the coordinate text reads the same everywhere.
                _customerLng = postalCoderesult.Lon.ToString(System.Globalization.CultureInfo.InvariantCulture);
                _customerLat = postalCoderesult.Lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                txtLng.Text = _customerLng;
                txtLat.Text = _customerLat;

  



                // The same three-way distance choice as in BringCustomerData, except that the
                // stored-distance setting is not checked here.
                if (txtPostCode.Text.Trim() != "")
                {
                    bUsePostCodefordistanceCalcualation = true;
                    if (Settings.CalculateDirectDistance)
                    {
                        CalculateDirectDistance(Convert.ToDouble(Settings.Company_Grn), Convert.ToDouble(Settings.Company_Gre), Convert.ToDouble(postalCoderesult.Lat), Convert.ToDouble(postalCoderesult.Lon));
                    }
                    else
                    {
                        CalculateDistanceinThread();

                    }
                }
                else
                {
                    txtDistance.Text = "0";
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SearchUsingApi in Main Form");
            }
            return false;
        }
        /// <summary>
        /// Converts a grid easting back using the grid scale and offset
        /// </summary>
        private string CalculateGREInverse(string GREInverse)
        {

            try
            {
                // Divides by the grid scale and then adds the offset; for example "500" with a
                // scale of 10 and an offset of 100 gives "150". Text that is not a number is
                // logged and gives "0".
                return Convert.ToString(Convert.ToDouble(GREInverse) / Settings.GridScale  + Settings.AZGRE);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateGREInverse");
            }
            return "0";
        }
        /// <summary>
        /// Converts a grid northing back using the grid scale and offset
        /// </summary>
        private string CalculateGRNInverse(string GRNInverse)
        {

            try
            {
                // Same steps as the easting version, using the northing offset.
                return Convert.ToString(Convert.ToDouble(GRNInverse) / Settings.GridScale + Settings.AZGRN);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateGRNInverse");
            }
            return "0";
        }
        /// <summary>
        /// Resets text boxes when the user types in phone number that doesn't exist in the customer table
        /// </summary>
        private void TelNumber_TextChanged(object sender, EventArgs e)
        {
            // Every customer box is emptied when the number changes, and coordinates and distance
            // go back to "0", so nothing from the previous customer stays on screen.
            txtCustomerName.Text = "";
            txtPostCode.Text = "";
            txtCity.Text = "";
            txtBuildingName.Text = "";
            txtStreet.Text = "";
            txtHouseNo.Text = "";
            txtFlatNo.Text = "";
            txtComments.Text = "";
            textBoxEmail.Text = "";
            TxBxCustom1.Text = "";
            TxBxCustom2.Text = "";
            TxBxCustom3.Text = "";
            DriverNotetxt.Text = "";
            txtLat.Text = "0";
            txtLng.Text = "0";
            txtDistance.Text = "0";
            checkBoxMember.Checked = false;
            ddBox.Text = "dd";
            MMBox.Text = "MM";
            yyyyBox.Text = "yyyy";
            MainTabCustomers.SelectedIndex = 0;

            // With digit checking on, the customer tabs stay locked until a customer load turns
            // them back on.
            if (Settings.CheckTelDigits)
            {
                MainTabCustomers.Enabled = false;
            }
            //To make sure not to Show New Cus Label in case we load it befor Telephone Number Changed Event
            NewCustomerlbl.Visible = false;


            // Counts are taken before clearing. The order-detail grid is cleared only when the
            // orders grid had rows.
            int OrderCount = dataGridViewOrders.Rows.Count;
            int OrderListCount = dataGridViewOrderList.Rows.Count;

            // A bound grid is cleared by dropping its DataSource, because Rows.Clear is not
            // allowed on a data-bound grid.
            if (OrderCount > 0)
            {
                if (dataGridViewOrders.DataSource != null)
                {
                    dataGridViewOrders.DataSource = null;
                }
                else
                {
                    dataGridViewOrders.Rows.Clear();
                }
                if (OrderListCount > 0)
                {
                    if (dataGridViewOrderList.DataSource != null)
                    {
                        dataGridViewOrderList.DataSource = null;
                    }
                    else
                    {
                        dataGridViewOrderList.Rows.Clear();
                    }
                }
            }
            NoOfOrderstxt.Text = "";
            textBoxNumOfPoints.Text = "";

        }
        #endregion
        
        #region Order Functions
        /// <summary>
        /// Gets a list of previous orders by customer ID
        /// </summary>
        public void GET_ORDERS_BY_CUSTOMER(int CUSTOMER_ID)
        {
            try
            {
                // Loads the customer's order headers into the history grid, newest first, and
                // selects the first row. Nothing changes when the database connection fails.
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable orderTable = new DataTable();
                    NpgsqlCommand queryOrderHead = DatabaseManager.fbcon.CreateCommand();
                    queryOrderHead.CommandText = @"
    SELECT h.order_id, h.customer_id, h.order_date, h.total,
           h.driver_id, h.order_no, h.till_id, h.trans_type
    FROM order_header h
    WHERE h.customer_id = @CUSTOMER_ID";
                    queryOrderHead.Parameters.AddWithValue("@CUSTOMER_ID", CUSTOMER_ID);

                    NpgsqlDataReader orderListedReader = queryOrderHead.ExecuteReader(CommandBehavior.Default);
                    orderTable.Load(orderListedReader);
                    orderListedReader.Close();

                    // After these removals the table keeps order_id, order_date, total and
                    // trans_type, in that order.
                    orderTable.Columns.Remove("CUSTOMER_ID");
                    orderTable.Columns.Remove("DRIVER_ID");
                    orderTable.Columns.Remove("TILL_ID");
                    orderTable.Columns.Remove("ORDER_NO");

                    dataGridViewOrders.DefaultCellStyle.Font = new Font("Tahoma", 10);
                    dataGridViewOrders.DataSource = orderTable;
                    dataGridViewOrders.Columns[0].FillWeight = 10;


                    // Display order is order_date, total, then order_id. Column index 0 still
                    // holds order_id, and ShowOrderHistoryDetail reads the ID from there.
                    dataGridViewOrders.Columns[0].DisplayIndex = 2;
                    dataGridViewOrders.Columns[1].DisplayIndex = 0;
                    dataGridViewOrders.Columns[2].DisplayIndex = 1;



                    dataGridViewOrders.Columns[0].Width = 60;
                    dataGridViewOrders.Columns[1].Width = 150;
                    dataGridViewOrders.Columns[2].Width = 120;
                    
                    // The grid's columns keep the query's lower-case names, and Mono looks them up by case.
                    dataGridViewOrders.Columns["total"].DefaultCellStyle.Format = "N2";
                    // Sorted by date, newest first, so row 0, which gets selected below, is the
                    // latest order.
                    dataGridViewOrders.Sort(dataGridViewOrders.Columns["order_date"], ListSortDirection.Descending);
                    NoOfOrderstxt.Text = dataGridViewOrders.Rows.Count.ToString();
                    if (dataGridViewOrders.Rows.Count > 0)
                    {
                        dataGridViewOrders.Rows[0].Selected = true;
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "GET_ORDERS_BY_CUSTOMER in main page");
            }
        }
        /// <summary>
        /// Gets details of an order by its header ID
        /// </summary>
        public void GET_ORDER_DET_BY_HEADER_ID(int ORDER_ID)
        {
            try
            {
                
                // Fills the detail grid with the lines of one order: description, price, quantity
                // and the employee who entered each line. The LEFT JOIN keeps lines that have no
                // matching employee.
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable orderlistTable = new DataTable();
                    NpgsqlCommand queryOrderDet = DatabaseManager.fbcon.CreateCommand();
                    queryOrderDet.CommandText = @"
    SELECT od.ORDDETAILSNUMBER, od.ORDER_HEADER_ID, od.ORDDETAILSDESCRIPTION, od.ORDDETAILSPRICE,
           od.ORDERDETAILSQTY, e.employee_name, e.employee_id
    FROM TBLORDERDETAILS od
    LEFT OUTER JOIN EMPLOYEE e ON (e.EMPLOYEE_ID = od.USERID)
    WHERE od.ORDER_HEADER_ID = @ORDER_HEADER_ID";
                    queryOrderDet.Parameters.AddWithValue("@ORDER_HEADER_ID", ORDER_ID);

                    NpgsqlDataReader reader = queryOrderDet.ExecuteReader(CommandBehavior.Default);
                    orderlistTable.Load(reader);
                    reader.Close();
                    // The renames below go by position, so the SELECT column order and these
                    // removals must stay in step with them.
                    orderlistTable.Columns.Remove("ORDDETAILSNUMBER");
                    orderlistTable.Columns.Remove("ORDER_HEADER_ID");
                    orderlistTable.Columns[0].ColumnName = " Item Descrition";
                    orderlistTable.Columns[1].ColumnName = " Price";
                    orderlistTable.Columns[2].ColumnName = " QTY";

                    dataGridViewOrderList.DataSource = orderlistTable;
                    // Column 1 holds the renamed price, so the two-decimal format goes there.
                    dataGridViewOrderList.Columns[0].FillWeight = 10;
                    dataGridViewOrderList.Columns[0].Width = 175;
                    dataGridViewOrderList.Columns[1].Width = 65;
                    dataGridViewOrderList.Columns[2].Width = 65;
                    dataGridViewOrderList.Columns[1].DefaultCellStyle.Format = "N2";
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GET_ORDER_DET_BY_HEADER_ID in main Page");
            }
        }
        #endregion
        
        #region Grids Functions
        /// <summary>
        /// Any click on an orders cell reloads the detail grid for the selected row.
        /// </summary>
        private void dataGridViewOrders_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowOrderHistoryDetail();
        }
        private void ShowOrderHistoryDetail()
        {
            try
            {
                // Uses the first selected cell's row. With no selection the index throws, and the
                // error is logged.
                int rIndex = dataGridViewOrders.SelectedCells[0].RowIndex;

                // Reads by column index 0, which holds order_id after GET_ORDERS_BY_CUSTOMER has
                // set up its columns.
                int ORDER_ID = Convert.ToInt32(dataGridViewOrders[0, rIndex].Value);

                GET_ORDER_DET_BY_HEADER_ID(ORDER_ID);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowOrderHistoryDetail in Main Page");
            }
        }
        #endregion
        
        #region Hoax functions

        /// <summary>
        /// Flips the hoax state, recolours three named tabs, and saves the new flag for the current
        /// customer.
        /// </summary>
        private void buttonHOAX_Click(object sender, EventArgs e)
        {
            try
            {
                // The button text holds the current state: "HOAX" means the customer is not marked
                // yet.
                if (buttonHOAX.Text == "HOAX")
                {
                    checkBoxHoax.Checked = true;
                    buttonHOAX.Text = "UnHOAX";
                    MainTabCustomers.TabPages["CustomerInfo"].BackColor = Color.IndianRed;
                    MainTabCustomers.TabPages["CustomerHistory"].BackColor = Color.IndianRed;
                    MainTabCustomers.TabPages["CustomerOptions"].BackColor = Color.IndianRed;

                }
                else
                {
                    checkBoxHoax.Checked = false;
                    buttonHOAX.Text = "HOAX";
                    MainTabCustomers.TabPages["CustomerInfo"].BackColor = Color.White;
                    MainTabCustomers.TabPages["CustomerHistory"].BackColor = Color.White;
                    MainTabCustomers.TabPages["CustomerOptions"].BackColor = Color.White;

                }

                // The database write happens after the UI change, so when the connection fails the
                // screen shows the new state but the stored flag keeps its old value.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand cmdTelephon = DatabaseManager.fbcon.CreateCommand();
                    string cmdTelephonsql = " update CUSTOMERS "
                     + " set HOAX=@HOAX where CUSTOMER_ID =@CUSTOMER_ID";
                    NpgsqlCommand cmdHoax = new NpgsqlCommand(cmdTelephonsql, DatabaseManager.fbcon);
                    // Convert.ToInt16 turns the checkbox state into 1 for checked and 0 for clear.
                    // The update uses _customerId, which is 0 when no customer was found.
                    cmdHoax.Parameters.AddWithValue("@HOAX", Convert.ToInt16(checkBoxHoax.Checked));
                    cmdHoax.Parameters.AddWithValue("@CUSTOMER_ID", _customerId);
                    cmdHoax.ExecuteNonQuery();

                    MessageBox.Show(" HOAX Updated");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "buttonHOAX_Click");
            }
        }

        #endregion
        
        #region Form KeyPress Functions
        /// <summary>
        /// Upper-cases each typed character. Pasted text does not raise KeyPress, so it keeps its
        /// case.
        /// </summary>
        private void POSTCODE_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }
        /// <summary>
        /// Changing the postcode clears the address boxes, coordinates and distance.
        /// </summary>
        private void PostCodetxt_TextChanged(object sender, EventArgs e)
        {
            ClearCustomerFeilds();
        }
        #endregion
        #region Form Functions
        /// <summary>
        /// Clears the same boxes as TelNumber_TextChanged, apart from telephone and postcode, and
        /// leaves the member box, birth date and order grids untouched.
        /// </summary>
        private void ClearCustomerFeilds()
        {
            txtCustomerName.Text = "";
            txtCity.Text = "";
            txtBuildingName.Text = "";
            txtStreet.Text = "";
            txtHouseNo.Text = "";
            txtFlatNo.Text = "";
            txtComments.Text = "";
            textBoxEmail.Text = "";
            TxBxCustom1.Text = "";
            TxBxCustom2.Text = "";
            TxBxCustom3.Text = "";
            DriverNotetxt.Text = "";
            txtLat.Text = "0";
            txtLng.Text = "0";
            txtDistance.Text = "0";

        }
        private void CalculateServiceCharges()
        {
            try
            {
                Calculated_ServiceCharges = 0;
                double Total_Price = Convert.ToDouble(txtPrice.Text);

                // Service charge is the percentage of the price box; for example a price of 20.00
                // at 12.5 percent gives 2.50.
                Calculated_ServiceCharges = Total_Price * (Settings.ServiceChargesPercent / 100);



                _checkoutServiceCharge = Calculated_ServiceCharges;

            }
            catch (Exception ex)
            {
                Calculated_ServiceCharges = 0;
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateServiceCharges");
            }
        }
        /// <summary>
        /// Sums VAT over cart rows that have VATABLE set to 1, taking the amount from column 3 and
        /// the rate from VATAMOUNT. For example, rows of 10.00 at 20 and 5.00 at 20 give 3.00. Any
        /// error sets the total to 0.
        /// </summary>
        private void CalculateVatCharges()
        {
            try
            {
                Calculated_VatCharges = 0;
                for (int o = 0; o < DgvCart.Rows.Count; o++)
                {
                    if (Convert.ToInt16(DgvCart.Rows[o].Cells["VATABLE"].Value) == 1)
                    {
                        // Column 3 is read by position, while the flag and the rate are read by
                        // column name.
                        double v = Convert.ToDouble(DgvCart[3, o].Value.ToString());
                        double vatpercentage = Convert.ToDouble(DgvCart.Rows[o].Cells["VATAMOUNT"].Value);
                        Calculated_VatCharges = Calculated_VatCharges + v * (vatpercentage/100);
                    }
                }
                _checkoutVatCharge = Calculated_VatCharges;
            }
            catch (Exception ex)
            {
                Calculated_VatCharges = 0;
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateVatCharges");
            }
        }

        /// <summary>
        /// Sets the UI to the hoax state only, with red on every tab page and no database write;
        /// the button handler is what saves the flag.
        /// </summary>
        private void HoaxCustomer()
        {
            try
            {
                checkBoxHoax.Checked = true;
                buttonHOAX.Text = "UnHOAX";
                foreach (TabPage page in MainTabCustomers.TabPages)
                {
                    page.BackColor = Color.IndianRed;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "HoaxCustomer");
            }

        }
        /// <summary>
        /// Undoes HoaxCustomer on the UI only: clears the box, resets the button text and whitens
        /// every tab page.
        /// </summary>
        private void UnHoaxCustomer()
        {
            try
            {
                checkBoxHoax.Checked = false;
                buttonHOAX.Text = "HOAX";

                foreach (TabPage page in MainTabCustomers.TabPages)
                {
                    page.BackColor = Color.White;
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UnHoaxCustomer");
            }
        }
        #region Move Functions

        /// <summary>
        /// Closes the quick-find window when one has been assigned; with none assigned nothing
        /// happens.
        /// </summary>
        private void CloseQuickFind()
        {
            if (quickFind != null)
            {
                quickFind.Close();
            }
        }

        #endregion
        #endregion
    }
}
