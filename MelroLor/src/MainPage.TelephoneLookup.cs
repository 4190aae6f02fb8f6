/*
 * Drives the phone-order side of the main form: it turns a caller's number into a filled-in
 * customer panel and into an existing-order prompt, and it reloads a stored order into the cart
 * grid. A number can come from a telephone-line button, from the call history dialog or from
 * typing, and each path ends in BringCustomerData. BringCustomerData reads the customer row and
 * fills the text boxes and the shared _customer* fields that checkout uses. When a line button is
 * clicked, CheckforExistingOrder follows. It uses CalculateRestaurantTiming to set the sDate/EDate
 * trading-day window before it queries the latest order for that number. Every handler catches its
 * own exceptions and writes them to the error log.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;
using RestSharp;
using Stimulsoft.Report;
using EasyPosButtonLib;
using System.Security.Cryptography;
using QRCoder;
using System.ServiceProcess;
using System.Web;
using Gurock.SmartInspect;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Loads an order's header charges and its detail lines into DgvCart, replacing whatever
        /// the cart held, and then recalculates totals and switches to the first screen tab.
        /// Nothing happens if the database connection cannot be made.
        /// </summary>
        private void Add2EatInOrder(int orderId)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // Only the discount, service charge and surcharge of the header row are used.
                    // They are kept in the checkout fields so that GetPriceRefreshed can apply
                    // them to the reloaded lines.
                    NpgsqlDataReader fr = new NpgsqlCommand("SELECT a.ORDER_NO,a.TRANS_TYPE, a.CUSTOMER_ID, a.ADDRESS_ID,a.CUSTOMER_NAME, a.CUST_TELEPHONE,b.FULL_ADDRESS,b.POST_CODE,a.ORDER_TYPE,a.DELIVERY_CHARGE,a.SERVICE_CHARGE,a.SURCHARGE,a.DISC_VALUE " +
                        "FROM ORDER_HEADER a left Join CUSTOMERS b on a.CUSTOMER_ID=B.CUSTOMER_ID where a.ORDER_ID=" + orderId, DatabaseManager.fbcon).ExecuteReader();
                    if (fr.Read())
                    {
                       
                        // A NULL charge in the database becomes 0, so a missing value never leaves
                        // an old order's charge in place.
                        _checkoutDiscountValue = DBNull.Value.Equals(fr["DISC_VALUE"]) ? 0 : Convert.ToDouble(fr["DISC_VALUE"]);
                        _checkoutServiceCharge = DBNull.Value.Equals(fr["SERVICE_CHARGE"]) ? 0 : Convert.ToDouble(fr["SERVICE_CHARGE"]);
                        _checkoutSurcharge = DBNull.Value.Equals(fr["SURCHARGE"]) ? 0 : Convert.ToDouble(fr["SURCHARGE"]);
                    }
                    // The header reader must be closed before the detail query runs, because both
                    // use the same DatabaseManager.fbcon connection.
                    fr.Close();

                    // The grid is cleared first, so the cart ends up holding only this order's
                    // lines.
                    DgvCart.Rows.Clear();
                    NpgsqlDataReader fa = new NpgsqlCommand("SELECT a.ORDERDETAILSQTY, a.ORDDETAILSCODE, a.ORDDETAILSDESCRIPTION, a.ORDDETAILSPRICE, a.ORDDETAILSNOTE, a.ORDDETAILSNOOFITEMS, a.ORDDETAILSORDER,a.ORDDETAILSNUMBER,a.ORDDETAILSTYPE, a.ORDDETAILSITEMID, a.ORDDETAILSITEMSIZEID, a.SECONDLANGDESC, a.PRINTER_NO, a.GROUP_NO, a.PAID,a.VATABLE,"+
                            "a.VAT_AMOUNT FROM TBLORDERDETAILS AS a where a.ORDER_HEADER_ID=" +orderId, DatabaseManager.fbcon).ExecuteReader();                                                                                          

                    while (fa.Read())
                    {
                        // A NULL quantity converts to an empty string, so any detail row without a
                        // quantity is skipped and gets no grid row.
                        if (fa[0].ToString() != null && fa[0].ToString() != "")
                        {
                            // The row count read before Rows.Add is the index of the new row, so
                            // the cell writes below address the row just added.
                            int rwIndex = DgvCart.Rows.Count;
                            DgvCart.Rows.Add();

                            int colIndex = 0;
                            int itemQty = Convert.ToInt32(fa["ORDERDETAILSQTY"]);
                            DgvCart[colIndex, rwIndex].Value = fa["ORDERDETAILSQTY"].ToString();

                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa["ORDDETAILSCODE"].ToString();
                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa["ORDDETAILSDESCRIPTION"].ToString();
                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa["ORDDETAILSPRICE"].ToString();
                            String oneItemPrice = fa["ORDDETAILSPRICE"].ToString();
                            // VATABLE and VAT_AMOUNT fall back to 0 when they are NULL and are
                            // written to the fixed columns 28 and 31 further down.
                            short itemTaxable = DBNull.Value.Equals(fa["VATABLE"]) ? (short)0 : Convert.ToInt16(fa["VATABLE"]);
                            double itemVat = DBNull.Value.Equals(fa["VAT_AMOUNT"]) ? 0 : Convert.ToDouble(fa["VAT_AMOUNT"]);
                            // The stored price is a line total, and the per-unit price is derived
                            // from it. For example, a price of 9.00 with quantity 3 gives "3.00"
                            // for columns 24 to 26. With quantity 1 the original string is kept
                            // unchanged.
                            if (itemQty > 1)
                                oneItemPrice = (Convert.ToDouble(oneItemPrice) / itemQty).ToString("0.00");

                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa["ORDDETAILSNOTE"].ToString();
                            colIndex++;

                            // From here on, the grid column index is also used as the reader
                            // ordinal, so grid columns 5 to 10 receive ORDDETAILSNOOFITEMS, ORDER,
                            // NUMBER, TYPE, ITEMID and ITEMSIZEID in query order. Reordering the
                            // SELECT list would shift these values.
                            DgvCart[colIndex, rwIndex].Value = fa[colIndex].ToString();
                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa[colIndex].ToString();
                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa[colIndex].ToString();
                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa[colIndex].ToString();
                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa[colIndex].ToString();
                            colIndex++;
                            DgvCart[colIndex, rwIndex].Value = fa[colIndex].ToString();
                            // The three increments move colIndex from 10 to 13, so SECONDLANGDESC
                            // (ordinal 11) and PRINTER_NO (ordinal 12) are not copied. Grid column
                            // 13 then gets GROUP_NO and column 14 gets PAID.
                            ++colIndex;
                            ++colIndex;
                            ++colIndex;
                            DgvCart[colIndex, rwIndex].Value = fa[colIndex].ToString();
                            ++colIndex;

                            DgvCart[colIndex, rwIndex].Value = fa[colIndex].ToString();
                            ++colIndex;
                            DgvCart[24, rwIndex].Value = oneItemPrice;
                            DgvCart[25, rwIndex].Value = oneItemPrice;
                            DgvCart[26, rwIndex].Value = oneItemPrice;
                            // Each reloaded line is given 1 in column 27. Columns 29 and 30 take
                            // the form's current TypeName and Food_Group_Name, not values from the
                            // row.
                            DgvCart[27, rwIndex].Value = 1;
                            DgvCart[28, rwIndex].Value = itemTaxable; //TAXABLE
                            DgvCart[29, rwIndex].Value = TypeName; //TPE NAME
                            DgvCart[30, rwIndex].Value = Food_Group_Name; //FOOD_GROUP_NAME
                            DgvCart[31, rwIndex].Value = itemVat; //VAT_AMOUNT
                        }
                    }
                    fa.Close();
                    // Totals are recalculated only after all rows and the header charges are in
                    // place.
                    GetPriceRefreshed();
                    tbMain.SelectTab("ScreenOneTab");
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Add2EatInOrder in MainPage");
            }
        }

        /// <summary>
        /// Handles a click on a telephone line button. A label made only of digits (after trimming
        /// and removing spaces) is taken as a waiting caller's number. The button Tag holds the
        /// 1-based line number and indexes buttontelephone.
        /// </summary>
        private void TelephoneLineButton_Click(object sender, EventArgs e)
        {
            try
            {
                var buttonClick = sender as EasyPosButton;
                string btnText = buttonClick.Text.Trim();
                btnText = btnText.Replace(" ", "");
                // All returns true for an empty string, so a blank label also takes this branch
                // and looks up an empty number.
                if (btnText.All(char.IsDigit)) ///IF LINE NUMBER - Name is converted to a number(Telephone Number)
                {
                    // Along with filling the customer panel, the number is copied into the
                    // checkout telephone. The button label is then reset to "Line N" before the
                    // line display is refreshed.
                    _callerPhoneNumber = btnText;
                    txtTelNumber.Text = _callerPhoneNumber; 
                    BringCustomerData(_callerPhoneNumber);
                    txtPostCode.Focus();
                    txtPostCode.Select(txtPostCode.Text.Length, 0);
                    _checkoutCustomerTelephone = txtTelNumber.Text;

                    buttontelephone[Convert.ToInt32(buttonClick.Tag) - 1].Text =
                        "Line " + Convert.ToInt32(buttonClick.Tag);

                    RefreshTCPLines(Convert.ToInt32(buttonClick.Tag));
                    // The existing-order check runs last, so its popup appears over a customer
                    // panel that is already filled.
                    CheckforExistingOrder(_callerPhoneNumber);
                }
                else ///triggered whe  clicking on a line  
                {

                    if (!btnText.Contains("line"))
                    {
                        buttontelephone[Convert.ToInt32(buttonClick.Tag) - 1].Text =
                            "Line " + Convert.ToInt32(buttonClick.Tag);
                        RefreshTCPLines(Convert.ToInt32(buttonClick.Tag));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TelephoneLineButton_Click");
            }
        }

        /// <summary>
        /// Sets sDate and EDate to the 24-hour trading day that contains the current time. The day
        /// starts at Settings.StartTime, which is read as two-digit hour, minute and second at
        /// offsets 0, 3 and 6 (for example "06:00:00").
        /// </summary>
        private void CalculateRestaurantTiming()
        {
            try
            {
                DateTime starttime = new DateTime(Convert.ToInt32(DateTime.Now.Year), Convert.ToInt32(DateTime.Now.Month), Convert.ToInt32(DateTime.Now.Day), Convert.ToInt32(Settings.StartTime.Substring(0, 2)), Convert.ToInt32(Settings.StartTime.Substring(3, 2)), Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                // A current time earlier than today's start time belongs to the previous trading
                // day. For example, with start 06:00:00 at 02:30 the window runs from yesterday
                // 06:00 to today 06:00, and at 14:00 it runs from today 06:00 to tomorrow 06:00.
                if (DateTime.Now.Subtract(starttime).TotalSeconds < 0)
                {
                    sDate = DateTime.Now.Date.AddDays(-1);
                    EDate = DateTime.Now.Date;
                }
                else
                {
                    sDate = DateTime.Now.Date;
                    EDate = DateTime.Now.Date.AddDays(1);
                }
                // Both bounds begin at midnight and are then moved forward by the same start time,
                // so the window is always exactly one day long.
                sDate = sDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                sDate = sDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                sDate = sDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));

                EDate = EDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                EDate = EDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                EDate = EDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                
            }
            catch (Exception ex)
            {
                // A StartTime shorter than eight characters, or with non-numeric parts, throws
                // here. sDate and EDate then keep whatever values they held before.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateRestaurantTiming in Call History");
            }
        }
        /// <summary>
        /// Finds the most recent order placed in the current trading day by a customer with this
        /// telephone number and, if there is one, shows it in OrderPopup. The user's choice decides
        /// whether the order is reopened for editing or marked for payment.
        /// </summary>
        private void CheckforExistingOrder(String TelNumber)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    // The window must be recalculated before the query text is built, because
                    // sDate and EDate are inserted into it as literal timestamps.
                    CalculateRestaurantTiming();
                    NpgsqlCommand orderCommand = new NpgsqlCommand("SELECT ord.ORDER_ID, ord.ORDER_NO, ord.ORDER_DATE, ord.TOTAL, ord.DRIVER_ID, ord.ORDER_TYPE, ord.ORDER_COMPLETED, ord.ORDER_CANCELED, ord.ORDER_EDITED, ord.PAID, ord.PAYMENT_METHOD, emp.EMPLOYEE_NAME AS OPERATOR, cust.CUSTOMER_NAME, cust.TELEPHONE_NO, custadd.FULL_ADDRESS, custadd.POST_CODE " +
                                                            "FROM Order_Header ord, Employee emp, Customers cust LEFT JOIN CUSTOMER_ADDRESSES custadd ON cust.CUSTOMER_ID = custadd.CUSTOMER_ID " +
                                                            "WHERE ord.CUSTOMER_ID = cust.CUSTOMER_ID AND ord.USER_ID = emp.EMPLOYEE_ID AND ord.ORDER_DATE BETWEEN '" + sDate.ToString("yyyy-MM-dd HH:mm:ss") +  "' AND '" + EDate.ToString("yyyy-MM-dd HH:mm:ss") + "' AND cust.Telephone_No = @tel " +
                                                            "ORDER BY ord.ORDER_DATE DESC LIMIT 1", DatabaseManager.fbcon);
                    // A null number is sent as an empty string, which matches only customers
                    // stored with an empty telephone.
                    orderCommand.Parameters.AddWithValue("@tel", TelNumber ?? "");
                    NpgsqlDataReader fr = orderCommand.ExecuteReader();
                    // The customer-address join can produce one row per stored address, and LIMIT
                    // 1 with ORDER_DATE DESC keeps a single row of the latest order.
                    if (fr.Read())
                    {
                        OrderPopup op = new OrderPopup();
                        op.Order_Id = Convert.ToInt32(fr["ORDER_ID"]);
                        op.OrderNo = Convert.ToInt32(fr["ORDER_NO"]);
                        op.CustomerName = fr["CUSTOMER_NAME"].ToString();
                        op.Telephone = fr["TELEPHONE_NO"].ToString();
                        op.Address = fr["FULL_ADDRESS"].ToString();
                        op.PostCode = fr["POST_CODE"].ToString();
                        op.OrderDate = fr["ORDER_DATE"].ToString();
                        op.OrderAmount = Convert.ToDouble(fr["TOTAL"]);
                        op.Operator = fr["OPERATOR"].ToString();
                        op.OrderType = fr["ORDER_TYPE"].ToString();
                        op.DriveId =DBNull.Value.Equals(fr["DRIVER_ID"])? 0 : Convert.ToInt32(fr["DRIVER_ID"]);
                        // The status starts as in progress. A cancelled flag takes precedence over
                        // an edited flag, and NULL flags count as 0.
                        op.OrderStatus = "IN PROGRESS";

                        if ((DBNull.Value.Equals(fr["ORDER_CANCELED"])? 0 : Convert.ToInt16(fr["ORDER_CANCELED"]))== 1)
                        {
                            op.OrderStatus = "CANCELLED";

                        }
                        else if ((DBNull.Value.Equals(fr["ORDER_EDITED"])? 0 : Convert.ToInt16(fr["ORDER_EDITED"]))== 1)
                        {
                            op.OrderStatus = "EDITED - IN PROGRESS";
                        }

                        var response = op.ShowDialog();

                        // Yes reopens the order through FillOrderInfo2Edit with Order4Payment
                        // cleared. Abort records the same order for payment and only switches to
                        // the first tab. Any other result leaves Settings unchanged.
                        if (response == DialogResult.Yes)
                        {
                            Settings.Order2Edit = Convert.ToInt32(op.Order_Id);
                            Settings.Order4Payment = false;
                            FillOrderInfo2Edit(Settings.Order2Edit);
                        }
                        else if (response == DialogResult.Abort)
                        {
                            Settings.Order2Edit = Convert.ToInt32(op.Order_Id);
                            Settings.Order4Payment = true;
                            tbMain.SelectTab("ScreenOneTab");
                        }
                    }
                    fr.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CheckforExistingOrder in main page");
            }
        }

        /// <summary>
        /// Opens the call history for the line number held in the button Tag, placed over the
        /// customer bill area. A Tag of 0 or less does nothing.
        /// </summary>
        private void TelephoneLookUpButton_Click(object sender, EventArgs e)
        {
            try
            {
                var buttonClick = sender as EasyPosButton;

                if (Convert.ToInt32(buttonClick.Tag) > 0)
                {
                    CallHistory c = new CallHistory();
                    c.LineNumber = Convert.ToInt32(buttonClick.Tag);
                    c.Left = tbcustomerBill.Left;
                    c.Top = tbcustomerBill.Top;
                    // Only an OK result copies the chosen number into the telephone box, the
                    // customer panel and the checkout telephone.
                    if (c.ShowDialog() == DialogResult.OK)
                    {
                        txtTelNumber.Text = c.PhoneNumber;
                        BringCustomerData(c.PhoneNumber);
                        txtPostCode.Focus();
                        txtPostCode.Select(txtPostCode.Text.Length, 0);
                        _checkoutCustomerTelephone = c.PhoneNumber;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TelephoneLineButton_Click");
            }
        }      

        /// <summary>
        /// Replaces the telephone box text with the button's label when that label is all digits.
        /// The area code does not get the rest of the number added to it.
        /// </summary>
        private void AreaCodeButton_Click(object sender, EventArgs e)
        {
            try
            {
                var buttonClick = sender as EasyPosButton;
                string btnText = buttonClick.Text.Trim();
                if (btnText.All(char.IsDigit))
                {
                    txtTelNumber.Text = btnText;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AreaCodeButton_Click");
            }
        }

        /// <summary>
        /// Every key release in the telephone box is passed on to ArrangeCustomerData, which
        /// decides whether to run a lookup.
        /// </summary>
        private void TelNumber_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                ArrangeCustomerData(e.KeyCode);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TelNumber_KeyUp");
            }
        }

        /// <summary>
        /// Enter moves focus to the post code box with the caret at the end. Any other key may
        /// start a customer lookup on the telephone box text, depending on Settings.CheckTelDigits.
        /// </summary>
        void ArrangeCustomerData(Keys KeyCode)
        {
            try
            {
                if (KeyCode == Keys.Return)
                {
                    txtPostCode.Focus();
                    txtPostCode.SelectionStart = txtPostCode.Text.Trim().Length + 1;
                    txtPostCode.SelectionLength = 0;
                }
                else
                {
                    string teleNumberlast = txtTelNumber.Text;
                    if (Settings.CheckTelDigits)
                    {
                        // With the digit check on, a lookup runs only when the text is exactly 11
                        // characters long and all 11 are digits. For example, "07700 90012" is 11
                        // characters but has 10 digits, so no lookup happens.
                        if (teleNumberlast.Length == 11)
                        {
                            _digitcounter = 0;
                            for (int i = 0; i < txtTelNumber.Text.Length; i++)
                            {
                                if (txtTelNumber.Text[i] >= '0' && txtTelNumber.Text[i] <= '9')
                                {
                                    _digitcounter++;
                                }
                            }
                            if (_digitcounter == 11)
                            {
                                _callerPhoneNumber = txtTelNumber.Text;
                                BringCustomerData(_callerPhoneNumber);
                                txtPostCode.Focus();
                                txtPostCode.Select(txtPostCode.Text.Length, 0);
                            }
                        }
                    }
                    else
                    {
                        // With the digit check off, a lookup runs on every key release that is not
                        // Enter, using whatever has been typed so far.
                        _callerPhoneNumber = txtTelNumber.Text;
                        BringCustomerData(_callerPhoneNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ArrangeCustomerData");
            }
        }

        /// <summary>
        /// Looks up a customer by telephone number and fills the customer panel and the _customer*
        /// and checkout fields. If nobody matches, the panel is set up for a new customer with the
        /// default post code.
        /// </summary>
        private void BringCustomerData(string callerPhoneNumber)
        {
            NpgsqlDataReader fa = null;
            try
            {
                if (!DatabaseManager.ConnectToDataBase()) return;

                // Remove the line prefix.
                callerPhoneNumber = RemoveLinePrefix(callerPhoneNumber);

                // The distance is reset before the lookup, so an unknown customer or a failed
                // calculation leaves 0 rather than the previous caller's distance.
                FinalDistance = 0.0;
                DatabaseManager.fbcon.CreateCommand();
                // POSTCODES is joined on the post code with its spaces removed, which supplies the
                // GRE/GRN grid references used for distance. A customer whose post code has no
                // match gets empty coordinates.
                NpgsqlCommand customerCommand = new NpgsqlCommand("SELECT a.CUSTOMER_ID, a.TELEPHONE_NO, a.ADDRESS, a.COMMENTS, a.ATOZ_CODE, a.MEMBER, a.POST_CODE, a.FIRST_NAME, a.SURNAME, a.TITLE, a.DATE_JOINED, a.CUSTOMER_NAME, a.CITY, a.POST_CODE_DISTRICT, a.POST_CODE_SECTOR, a.POST_CODE_SUB_SECTOR, a.ON_STOP, a.NUMBER_OF_POINTS, a.LAST_POINT, a.LAST_ORDER_DATE, a.DISTANCE, a.DELIVERY_CHARGE, a.MAP_FILE_NAME, a.TELEPHONE_NO2, a.TELEPHONE_NO3, a.SEARCH_ADDRESS, a.TRIMED_POSTCODE, a.EMAIL_ADDRESS, a.ADDITIONAL_INFO, a.NO_MESSAGES, a.CUSTOM1, a.CUSTOM2, a.CUSTOM3, a.HOAX, a.DOB, a.FLATNO,a.FULL_ADDRESS,pc.GRE,pc.GRN " +
                    " From " +
                    "(CUSTOMERS a LEFT JOIN CUSTOMER_ADDRESSES custadd " +
                    " ON a.CUSTOMER_ID=custadd.CUSTOMER_ID)" +
                    " LEFT JOIN POSTCODES pc ON REPLACE(a.POST_CODE,' ','') = pc.PCD" +
                    " where a.TELEPHONE_NO=@tel", DatabaseManager.fbcon);
                customerCommand.Parameters.AddWithValue("@tel", callerPhoneNumber.Trim());
                fa = customerCommand.ExecuteReader();
                if (fa.Read())
                {
                    txtPostCode.Text = fa["POST_CODE"].ToString();
                    _customerId = Convert.ToInt32(fa["CUSTOMER_ID"].ToString());
                    txtCustomerName.Text = fa["CUSTOMER_NAME"].ToString();
                    _customerName = txtCustomerName.Text.Trim();
                    _customerTelephone = callerPhoneNumber;
                    txtCity.Text = fa["CITY"].ToString();
                    txtFlatNo.Text = fa["FLATNO"].ToString();
                    // The house number, street and building name boxes are filled from the
                    // POST_CODE_DISTRICT, POST_CODE_SECTOR and POST_CODE_SUB_SECTOR columns.
                    // _customerAddress is built from the first two, joined by a space.
                    txtHouseNo.Text = fa["POST_CODE_DISTRICT"].ToString();
                    txtStreet.Text = fa["POST_CODE_SECTOR"].ToString();

                    txtBuildingName.Text= fa["POST_CODE_SUB_SECTOR"].ToString();

                    _customerAddress = txtHouseNo.Text + " " + txtStreet.Text;
                    _customerPostCode = txtPostCode.Text;
                    _customerLng = fa["GRE"].ToString();
                    _customerLat = fa["GRN"].ToString();
                    string directLat = _customerLng;
                    string directLng = _customerLat;

                    txtLng.Text = _customerLng;
                    txtLat.Text = _customerLat;
                    
                    textBoxEmail.Text = fa["EMAIL_ADDRESS"].ToString();
                    txtComments.Text = fa["COMMENTS"].ToString();                
                    textBoxNumOfPoints.Text = fa["NUMBER_OF_POINTS"].ToString();
                    DriverNotetxt.Text = fa["ADDITIONAL_INFO"].ToString();
                    // MEMBER and HOAX are converted without a NULL check. A NULL in either throws,
                    // sends control to the catch block and leaves the panel partly filled.
                    checkBoxMember.Checked = (Convert.ToInt16(fa["MEMBER"]) == 1);
                    TxBxCustom1.Text = fa["CUSTOM1"].ToString();
                    TxBxCustom2.Text = fa["CUSTOM2"].ToString();
                    TxBxCustom3.Text = fa["CUSTOM3"].ToString();


                    // The stored distance is used when the setting asks for it. Otherwise the
                    // distance is worked out either straight from the grid references or by
                    // CalculateDistanceinThread.
                    if (Settings.UseStoredCustomerDistance)
                    {
                        FinalDistance = DBNull.Value.Equals(fa["DISTANCE"]) ? 0 : Convert.ToDouble(fa["DISTANCE"]);
                        txtDistance.Text = FinalDistance.ToString("0.00");
                    }
                    else // CALCULATE DISTANCE
                    {
                        bUsePostCodefordistanceCalcualation = true;
                        if (Settings.CalculateDirectDistance)
                        {
                            // Traced through the assignments above, directLng holds GRN and
                            // directLat holds GRE. The call therefore receives the company GRN and
                            // GRE followed by the customer GRN and GRE, and it is skipped when
                            // either value is empty.
                            if (directLng != "" && directLat != "")
                                CalculateDirectDistance(Convert.ToDouble(Settings.Company_Grn),Convert.ToDouble(Settings.Company_Gre),Convert.ToDouble(directLng),Convert.ToDouble(directLat));
                        }
                        else
                        {
                            CalculateDistanceinThread();
                        }
                    }

                    checkBoxEx_Msg.Checked = fa["NO_MESSAGES"].ToString() == "1";
                    // DOB is split as the first two characters for the day, the last four for the
                    // year, and the text between the first and last '-' for the month. For
                    // example, "07-03-1990" gives 07, 03 and 1990.
                    if (fa["DOB"].ToString() != "")
                    {
                        string Dob = fa["DOB"].ToString();
                        string day = Dob.Substring(0, 2);
                        string Year = Dob.Substring(Dob.Length - 4);

                        int indxOSlash = Dob.IndexOf('-');
                        int lastIndOSlash = Dob.LastIndexOf('-');
                        string MM = Dob.Substring(indxOSlash + 1, lastIndOSlash - indxOSlash - 1);

                        ddBox.Text = day;
                        MMBox.Text = MM;
                        yyyyBox.Text = Year;
                    }
                    // A customer flagged as hoax has the hoax display applied through HoaxCustomer
                    // and a confirmation is shown. All other customers have it cleared through
                    // UnHoaxCustomer.
                    if (Convert.ToInt16(fa["HOAX"]) == 1)
                    {
                        HoaxCustomer();
                        if (MessageBox.Show("Invalid customer, can not take order, are you sure?", "Confrim Hoax Costumer",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                        }

                    }
                    else
                    {
                        UnHoaxCustomer();

                    }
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
                    // With no match, _customerId of 0 marks a new customer, and the typed number
                    // is written back after RemoveLinePrefix has changed it.
                    _customerId = 0;
                    MainTabCustomers.Enabled = true;
                    txtTelNumber.Text = callerPhoneNumber;
                    NewCustomerlbl.Visible = true;
                    btnNewAddress.Visible = false;
                    txtPostCode.Text = Settings.DefaultPostCode;
                }

                // Both the matched and the unmatched path set the checkout customer id here, so
                // checkout never keeps a previous caller's id.
                CheckoutCustomerId = _customerId;
                fa.Close();

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "BringCustomerData in Main Form");
                // The reader is closed on failure as well, because it shares DatabaseManager.fbcon
                // with the other queries and an open one would block them.
                if (fa != null && !fa.IsClosed) fa.Close();
            }
        }
    }
}
