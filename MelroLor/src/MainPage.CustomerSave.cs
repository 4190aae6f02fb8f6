/*
 * Loads a saved order back into the cart for editing, saves or updates the customer shown on the
 * form, swaps in another stored address, and changes item quantities in the cart grid (DgvCart).
 * The order loader reads the order header first, sets the order type and charges, then fills one
 * grid row per detail row and mirrors it on the customer display. The save and update methods
 * build the same customer and address objects from the text boxes, then store the resulting ids in
 * the form fields used at checkout. The quantity handlers treat column 0 as the quantity, column 3
 * as the line total and column 27 as a flag that needs the CanChangeBasketItem permission. After
 * each change they refresh the customer display and the totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CustomerManagement;
using MelroLor.SharedObjects.Permission;
using Npgsql;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Rebuilds the cart for the order with the given id so it can be edited, in two passes
        /// over the same connection. The first pass reads the header row for charges, discount,
        /// table and customer; the second reads the detail rows into the grid. Once every row is
        /// added, totals are recalculated and the first screen tab is shown.
        /// </summary>
        private void FillOrderInfo2Edit(int orderId2Edit)
        {
            try
            {
                // If the connection cannot be opened, the method returns quietly and leaves the
                // cart and labels as they were.
                if (!DatabaseManager.ConnectToDataBase()) return;
                NpgsqlCommand firstCmd = new NpgsqlCommand(
                    "SELECT a.ORDER_NO,a.TRANS_TYPE, a.CUSTOMER_ID, a.ADDRESS_ID,a.CUSTOMER_NAME, a.CUST_TELEPHONE,b.FULL_ADDRESS,b.POST_CODE,a.ORDER_TYPE,a.DELIVERY_CHARGE,a.SERVICE_CHARGE,a.SURCHARGE,a.DISC_VALUE,a.HIDDEN_DISCOUNT,t.EATIN_TABLES_ID,t.Table_Name FROM ((ORDER_HEADER a left Join CUSTOMERS b on a.CUSTOMER_ID=B.CUSTOMER_ID) LEFT JOIN EATIN_TABLES t ON a.TABLE_ID=t.EATIN_TABLES_ID) where a.ORDER_ID=" +
                    orderId2Edit, DatabaseManager.fbcon);
                // This reader is not in a using block, so it is closed by hand further down.
                NpgsqlDataReader rs = firstCmd.ExecuteReader();

                // If no header row matches, this stays empty, none of the switch cases match, and
                // the order type is left unchanged.
                string orderType = "";
                if (rs.Read())
                {

                    orderType = rs["ORDER_TYPE"].ToString();
                    txtDeliveryCharge.Text = rs["DELIVERY_CHARGE"].ToString();
                    lblEditMode.Visible = true;
                    // A null charge, discount or table column counts as 0, and a null table name
                    // counts as "", so an order with no table gets SelectedTableId 0.
                    _checkoutDiscountValue = DBNull.Value.Equals(rs["DISC_VALUE"]) ? 0 : Convert.ToDouble(rs["DISC_VALUE"]);
                    _checkoutServiceCharge = DBNull.Value.Equals(rs["SERVICE_CHARGE"]) ? 0 : Convert.ToDouble(rs["SERVICE_CHARGE"]);
                    _checkoutSurcharge = DBNull.Value.Equals(rs["SURCHARGE"]) ? 0 : Convert.ToDouble(rs["SURCHARGE"]);
                    HiddenDiscount = DBNull.Value.Equals(rs["HIDDEN_DISCOUNT"]) ? 0 : Convert.ToDouble(rs["HIDDEN_DISCOUNT"]);
                    SelectedTableId = DBNull.Value.Equals(rs["EATIN_TABLES_ID"]) ? 0 : Convert.ToInt32(rs["EATIN_TABLES_ID"]);
                    SelectedTableName = DBNull.Value.Equals(rs["Table_Name"]) ? "" : Convert.ToString(rs["Table_Name"]);
                    // Customer details are loaded only for a positive customer id;
                    // BringCustomerData looks the customer up by the stored telephone, not by the
                    // id.
                    if (!DBNull.Value.Equals(rs["CUSTOMER_ID"]) && Convert.ToInt32(rs["CUSTOMER_ID"]) > 0)
                    {

                        _customerTelephone = rs["CUST_TELEPHONE"].ToString();
                        txtTelNumber.Text = _customerTelephone.Trim();
                        BringCustomerData(_customerTelephone);
                    }

                }

                // The header reader must be closed before the detail command runs, because Npgsql
                // allows only one open reader per connection at a time.
                if (!rs.IsClosed) rs.Close();

                // Only these four upper-cased values select a type; for example " eatin " becomes
                // "EATIN" and matches, while any other value leaves the current order type as it
                // is.
                var upperType = orderType.Trim().ToUpper();
                switch (upperType)
                {
                    case "DELIVERY":
                        SelectOrderType("DELIVERY");
                        break;
                    case "COLLECTION":
                        SelectOrderType("COLLECTION");
                        break;
                    case "TAKEAWAY":
                        SelectOrderType("TAKEAWAY");
                        break;
                    case "EATIN":
                        SelectOrderType("EATIN");
                        break;

                }
                // The cart is emptied first, so loading the same order twice does not duplicate
                // its lines.
                DgvCart.Rows.Clear();
                NpgsqlCommand dataOneCmd = new NpgsqlCommand(
                    "SELECT a.ORDERDETAILSQTY, a.ORDDETAILSCODE, a.ORDDETAILSDESCRIPTION, a.ORDDETAILSPRICE, a.ORDDETAILSNOTE, a.ORDDETAILSNOOFITEMS, a.ORDDETAILSORDER,a.ORDDETAILSNUMBER,a.ORDDETAILSTYPE, a.ORDDETAILSITEMID, a.ORDDETAILSITEMSIZEID, a.SECONDLANGDESC, a.PRINTER_NO, a.GROUP_NO, a.PAID,a.QUICK_FIND_NO,a.LABEL_PRINTER_NO,a.KITCHEN_SCREEN,a.KITCHEN_PRINTER_2,a.KITCHEN_PRINTER_3,a.KITCHEN_PRINTER_4,a.DELIVERY_PRICE,a.TAKEAWAY_PRICE,a.EATIN_PRICE,a.VATABLE,a.ITEM_CATEGORY_NAME,a.FOOD_GROUP_NAME,a.VAT_AMOUNT FROM TBLORDERDETAILS AS a where a.ORDER_HEADER_ID=" +
                    orderId2Edit,
                    DatabaseManager.fbcon);
                using (NpgsqlDataReader rs2 = dataOneCmd.ExecuteReader())
                {
                while (rs2.Read())
                {
                    // A detail row whose quantity is null or empty gives "" from ToString and is
                    // skipped, so it adds no grid row and nothing to the customer display.
                    if (rs2[0].ToString() == "")
                    {
                        continue;
                    }
                    else
                    {

                        int newRowIndex = DgvCart.Rows.Count;
                        DgvCart.Rows.Add();
                        // z walks the grid columns and the select list together, so grid columns 0
                        // to 17 take the first 18 selected fields in order; adding or reordering a
                        // selected field shifts every column after it.
                        int z = 0;

                        // The quantity must be an integer string; anything else throws, the catch
                        // below logs it, and the rows added so far stay in the cart.
                        int qty = Convert.ToInt32(rs2[z].ToString());
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        string desc = rs2[z].ToString();
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        string price = rs2[z].ToString();
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        string noote = rs2[z].ToString();
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = rs2[z].ToString();
                        z++;
                        // Columns 16 and 17 take LABEL_PRINTER_NO and KITCHEN_SCREEN, with null
                        // shown as "0".
                        DgvCart[z, newRowIndex].Value = DBNull.Value.Equals(rs2[z]) ? "0" : rs2[z].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = DBNull.Value.Equals(rs2[z]) ? "0" : rs2[z].ToString();
                        // These three increments take z from 18 to 21 without writing anything, so
                        // grid columns 18, 19 and 20 stay empty and the three extra kitchen
                        // printers land in columns 21, 22 and 23.
                        z++;
                        z++;
                        z++;
                        z++;
                        DgvCart[z, newRowIndex].Value = DBNull.Value.Equals(rs2["KITCHEN_PRINTER_2"]) ? "0" : rs2["KITCHEN_PRINTER_2"].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = DBNull.Value.Equals(rs2["KITCHEN_PRINTER_3"]) ? "0" : rs2["KITCHEN_PRINTER_3"].ToString();
                        z++;
                        DgvCart[z, newRowIndex].Value = DBNull.Value.Equals(rs2["KITCHEN_PRINTER_4"]) ? "0" : rs2["KITCHEN_PRINTER_4"].ToString();
                        z++;
                        // From here on the columns are given as fixed numbers 24 to 31, so the
                        // remaining z increments no longer decide where values go.
                        DgvCart[24, newRowIndex].Value = DBNull.Value.Equals(rs2["DELIVERY_PRICE"]) ? "0" : rs2["DELIVERY_PRICE"].ToString();
                        z++;
                        DgvCart[25, newRowIndex].Value = DBNull.Value.Equals(rs2["TAKEAWAY_PRICE"]) ? "0" : rs2["TAKEAWAY_PRICE"].ToString();
                        z++;
                        DgvCart[26, newRowIndex].Value = DBNull.Value.Equals(rs2["EATIN_PRICE"]) ? "0" : rs2["EATIN_PRICE"].ToString();
                        z++;
                        // Column 27 is set to 1 for every line loaded from a saved order. The
                        // minus, set-quantity and remove handlers refuse to change such a line
                        // unless the user has CanChangeBasketItem.
                        DgvCart[27, newRowIndex].Value = 1;
                        DgvCart[28, newRowIndex].Value = DBNull.Value.Equals(rs2["VATABLE"]) ? "0" : rs2["VATABLE"].ToString();
                        z++;
                        DgvCart[29, newRowIndex].Value = DBNull.Value.Equals(rs2["Item_Category_Name"]) ? string.Empty : rs2["Item_Category_Name"].ToString();
                        z++;
                        DgvCart[30, newRowIndex].Value = DBNull.Value.Equals(rs2["Food_Group_Name"]) ? string.Empty : rs2["Food_Group_Name"].ToString();
                        z++;
                        // A null VAT amount is stored as an empty string, not "0", unlike the
                        // price and printer columns above.
                        DgvCart[31, newRowIndex].Value = DBNull.Value.Equals(rs2["VAT_AMOUNT"]) ? string.Empty : rs2["VAT_AMOUNT"].ToString();
                        z++;
                        // The customer-facing display gets the same line. The price text is parsed
                        // with Convert.ToDecimal, so a non-numeric price throws and is logged.
                        AddToScreenCustomerDisplay(qty, desc, Convert.ToDecimal(price), noote);
                    }
                }

                rs2.Close();
                }

                // Totals are recalculated once, after every line is in the grid.
                GetPriceRefreshed();
                lblEditMode.Visible = true;
                tbMain.SelectTab("ScreenOneTab");
                // For eat-in orders the order id is kept in the shared settings.
                if (orderType.Trim().ToUpper() == "EATIN")
                {
                    SharedObjects.Settings.Order2Add = orderId2Edit;
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere is only logged. The cart may then hold some of the order's
                // lines, and the edit-mode label may already be visible.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FillOrderInfo2Edit");
            }
        }
        /// <summary>
        /// Runs on the background worker. It passes the current postcode text to CalculateDistance,
        /// and any exception is logged rather than passed on to the completed handler.
        /// </summary>
        private void bgDistanceCalculation_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CalculateDistance(txtPostCode.Text);
            }
            catch (Exception ex)
            {

                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "bgDistanceCalculation_DoWork");

            }

        }

        private void bgDistanceCalculation_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs after the worker finishes and copies whatever FinalDistance holds at that point
        /// into the distance box.
        /// </summary>
        private void bgDistanceCalculation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            txtDistance.Text = Convert.ToString(FinalDistance);
        }

        /// <summary>
        /// The map setting is upper-cased before the test, so "Google Maps" and "google maps" both
        /// open the Google directions. Any other value opens ShowMapPointDirections.
        /// </summary>
        private void btnDirections_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (MelroLor.SharedObjects.Settings.Map_Type.ToUpper() == "GOOGLE MAPS")
                {
                    ShowGoogleDirections();
                }
                else
                {
                    ShowMapPointDirections();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnDirections_ClickButtonArea in main page");
            }
        }

        /// <summary>
        /// Builds a customer and an address from the form fields, saves them through
        /// SaveCustomerInfo, and on success stores the returned ids and the customer details in the
        /// checkout fields. Any exception is logged, and the checkout fields keep their earlier
        /// values.
        /// </summary>
        private void SaveCustomer()
        {
            try
            {
                // A telephone with four or fewer characters after trimming, for example "0123",
                // saves nothing and gives no message.
                if (txtTelNumber.Text.Trim().Length <= 4)
                {
                    return;
                }

                ICustomer customer = new Customer();
                ICustomerAddress customerAddress = new CustomerAddress();
                // The display address starts as a single space, and each later part is appended to
                // it.
                string flatSpaceAddress = " ";
                string flatno = "";
                // The date of birth is set only when all three combo boxes have a selected value.
                // It is built from the selected items as day-month-year with dashes, and otherwise
                // left null.
                customer.DOB = (ddBox.SelectedValue == null || MMBox.SelectedValue == null ||
                                yyyyBox.SelectedValue == null)
                    ? null
                    : ddBox.SelectedItem + "-" + MMBox.SelectedItem + "-" + yyyyBox.SelectedItem;

                customer.Telephone = txtTelNumber.Text.Trim();
                customer.FlatNo = "";
                if (txtFlatNo.Text.Length != 0)
                {
                    flatno = txtFlatNo.Text;
                    // The check is case-sensitive. "3" becomes "Flat 3" and the address becomes
                    // "Flat 3 / ". A value already containing "Flat", such as "Flat 3", is
                    // appended to the leading space instead, giving "  Flat 3 / ".
                    if (!flatno.Contains("Flat"))
                    {
                        flatno = "Flat " + flatno;
                        flatSpaceAddress = flatno + " / ";
                        customer.FlatNo = flatno;
                    }
                    else
                        flatSpaceAddress = flatSpaceAddress + " " + flatno + " / ";
                }


                customer.Building = "";
                if (txtBuildingName.Text.Length != 0)
                {
                    // The building name is added without a separating space, because it follows
                    // either the leading space or the "/ " after the flat.
                    flatSpaceAddress += txtBuildingName.Text;
                    customer.Building = txtBuildingName.Text;
                }
                customer.HouseNo = "";
                if (txtHouseNo.Text.Length != 0)
                {
                    flatSpaceAddress = flatSpaceAddress + " " + txtHouseNo.Text;
                    customer.HouseNo = txtHouseNo.Text;
                }
                customer.Street = "";
                if (txtStreet.Text.Length != 0)
                {
                    flatSpaceAddress = flatSpaceAddress + " " + txtStreet.Text;
                    customer.Street = txtStreet.Text;
                }
                customer.City = "";
                if (txtCity.Text.Length != 0)
                {
                    flatSpaceAddress = flatSpaceAddress + " " + txtCity.Text;
                    customer.City = txtCity.Text;
                }

                customer.PostCode = "";
                if (txtPostCode.Text.Length != 0)
                {
                    flatSpaceAddress = flatSpaceAddress + " " + txtPostCode.Text;
                    customer.PostCode = txtPostCode.Text.Trim();
                }

                // Worked example: flat "3", building "Oak House", house "12", street "Mill Lane",
                // city "Townby", postcode "AB1 2CD" gives "Flat 3 / Oak House 12 Mill Lane Townby
                // AB1 2CD".
                string finalAddress = flatSpaceAddress;
                customer.FullAddress = finalAddress;
                // This overwrites the flat number set inside the branch, so the customer always
                // gets flatno: "" when empty, the prefixed value, or the typed value when it
                // already contains "Flat".
                customer.FlatNo = flatno;
                customer.Email = textBoxEmail.Text;
                customer.NoMessage = Convert.ToBoolean(checkBoxEx_Msg.Checked);
                // Apostrophes in the name and address notes are replaced with backticks before
                // saving, while the driver notes are saved as typed.
                customer.Name = txtCustomerName.Text.Trim().Replace("'", "`");
                customer.IsMember = Convert.ToBoolean(checkBoxMember.Checked);
                customer.Hoax = Convert.ToBoolean(checkBoxHoax.Checked);
                customer.GRE = _customerLng;
                customer.GRN = _customerLat;
                customer.DriverNotes = txtComments.Text.Trim();

                double distanceValue = 0.0;

                // TryParse sets distanceValue to 0 when the text is not a number, so a blank or
                // invalid distance is saved as 0.
                double.TryParse(txtDistance.Text, out distanceValue);
                customerAddress.Distance = distanceValue;


                // As with the distance, a delivery charge that is not a number is stored as 0.
                double deliveryChargeValue = 0.0;
                double.TryParse(txtDeliveryCharge.Text, out deliveryChargeValue);
                customerAddress.DeliveryCharge = deliveryChargeValue;
                customerAddress.PostCode = txtPostCode.Text;
                customerAddress.AddressNotes = txtComments.Text.Replace("'", "`").Trim();

                customerAddress.GRE = _customerLng;
                customerAddress.GRN = _customerLat;
                customerAddress.FlatNo = flatno;
                customerAddress.HouseNo = txtHouseNo.Text;
                customerAddress.Street = txtStreet.Text;
                customerAddress.Building = txtBuildingName.Text;
                customerAddress.City = txtCity.Text;

                customer.CustomerAddress = customerAddress;
                // SaveCustomerInfo returns the customer id first and the address id second. Both
                // are copied into the form fields before the id is checked.
                Tuple<int, int> custAddressId = customer.SaveCustomerInfo();
                _customerId = custAddressId.Item1;
                _checkoutAddressId = custAddressId.Item2;
                // A customer id of zero or less counts as a failed save. The message is shown and
                // the checkout name, id and labels keep their earlier values.
                if (_customerId <= 0)
                {
                    MessageManager.ShowMessageBox("OOps ! there is some technical fault, please contact support");
                    return;
                }
                // These fields are what checkout reads, so they are set only after a successful
                // save.
                CheckoutCustomerName = txtCustomerName.Text;
                CheckoutCustomerId = _customerId;
                _customerName = CheckoutCustomerName;
                _customerTelephone = txtTelNumber.Text.Trim();
                // The short address kept for checkout is only the house number and street, not the
                // full display address.
                _customerAddress = txtHouseNo.Text + " " + txtStreet.Text;
                _customerPostCode = txtPostCode.Text;
                NewCustomerlbl.Visible = false;
                _customerAddress = txtHouseNo.Text + " " + txtStreet.Text;
                _customerPostCode = txtPostCode.Text;
                _customerTelephone = txtTelNumber.Text.Trim();
                lblCustomerAddress.ForeColor = Color.Black;
                lblCustomerAddress.Text = finalAddress;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveCustomer");
            }
        }

        /// <summary>
        /// Builds the same customer and address objects as SaveCustomer, but writes them to the
        /// existing record through UpdateCustomerInfo with the current _customerId. It has no
        /// telephone length check, and customer.Telephone is not assigned here.
        /// </summary>
        private void UpdateCustomer()
        {
            try
            {
                ICustomer customer = new Customer();
                ICustomerAddress customerAddress = new CustomerAddress();
                string flatSpaceAddress = " ";
                string flatno = "";
                customer.DOB = (ddBox.SelectedValue == null || MMBox.SelectedValue == null ||
                                yyyyBox.SelectedValue == null)
                    ? null
                    : ddBox.SelectedItem + "-" + MMBox.SelectedItem + "-" + yyyyBox.SelectedItem;

                customer.FlatNo = "";
                // The flat handling matches SaveCustomer: "3" becomes "Flat 3 / ", and a value
                // containing "Flat" gets the extra leading spaces.
                if (txtFlatNo.Text.Length != 0)
                {
                    flatno = txtFlatNo.Text;
                    if (!flatno.Contains("Flat"))
                    {
                        flatno = "Flat " + flatno;
                        flatSpaceAddress = flatno + " / ";
                        customer.FlatNo = flatno;
                    }
                    else
                        flatSpaceAddress = flatSpaceAddress + " " + flatno + " / ";
                }
                customer.Building = "";
                if (txtBuildingName.Text.Length != 0)
                {
                    flatSpaceAddress += txtBuildingName.Text;
                    customer.Building = txtBuildingName.Text;
                }
                customer.HouseNo = "";
                if (txtHouseNo.Text.Length != 0)
                {
                    flatSpaceAddress = flatSpaceAddress + " " + txtHouseNo.Text;
                    customer.HouseNo = txtHouseNo.Text;
                }
                customer.Street = "";
                if (txtStreet.Text.Length != 0)
                {
                    flatSpaceAddress = flatSpaceAddress + " " + txtStreet.Text;
                    customer.Street = txtStreet.Text;
                }
                customer.City = "";
                if (txtCity.Text.Length != 0)
                {
                    flatSpaceAddress = flatSpaceAddress + " " + txtCity.Text;
                    customer.City = txtCity.Text;
                }
                // This display address has no postcode, so "Flat 3 / Oak House 12 Mill Lane
                // Townby" is shown. The postcode is stored only on the address object.
                string finalAddress = flatSpaceAddress;
                customer.FullAddress = finalAddress;
                customer.FlatNo = flatno;
                customer.Email = textBoxEmail.Text;
                customer.NoMessage = Convert.ToBoolean(checkBoxEx_Msg.Checked);
                customer.Name = txtCustomerName.Text.Trim().Replace("'", "`");
                customer.IsMember = Convert.ToBoolean(checkBoxMember.Checked);
                customer.Hoax = Convert.ToBoolean(checkBoxHoax.Checked);
                customer.GRE = _customerLng;
                customer.GRN = _customerLat;
                customer.DriverNotes = txtComments.Text.Trim();
                // The second and third telephones and the additional info are sent as empty
                // strings on every update.
                customer.Telephone2 = "";
                customer.Telephone3 = "";
                customer.AdditionalInfo = "";

                double distanceValue = 0.0;
                // A distance or delivery charge that is not a number is stored as 0, as in
                // SaveCustomer.
                if (double.TryParse(txtDistance.Text, out distanceValue))
                {
                    customerAddress.Distance = distanceValue;
                }
                else
                {
                    customerAddress.Distance = 0.0;
                }

                double deliveryChargeValue = 0.0;
                if (double.TryParse(txtDeliveryCharge.Text, out deliveryChargeValue))
                {
                    customerAddress.DeliveryCharge = deliveryChargeValue;
                }
                else
                {
                    customerAddress.DeliveryCharge = 0.0;
                }
                customerAddress.PostCode = txtPostCode.Text;
                customerAddress.AddressNotes = txtComments.Text.Replace("'", "`").Trim();

                customerAddress.GRE = _customerLng;
                customerAddress.GRN = _customerLat;
                customerAddress.FlatNo = flatno;
                customerAddress.HouseNo = txtHouseNo.Text;
                customerAddress.Street = txtStreet.Text;
                customerAddress.Building = txtBuildingName.Text;
                customerAddress.City = txtCity.Text;

                customer.CustomerAddress = customerAddress;
                // UpdateCustomerInfo returns the address id, which becomes the checkout address.
                // _customerId has to be set before this runs.
                _checkoutAddressId = customer.UpdateCustomerInfo(_customerId);
                lblCustomerAddress.ForeColor = Color.Black;
                lblCustomerAddress.Text = finalAddress;
                // After the update, the customer tab is brought to the front of the customer/bill
                // tabs.
                tbcustomerBill.SelectedTab = CustomerTab;

                _customerTelephone = txtTelNumber.Text.Trim();
                _customerAddress = txtHouseNo.Text + " " + txtStreet.Text;
                _customerPostCode = txtPostCode.Text;
                _customerTelephone = txtTelNumber.Text.Trim();
                lblCustomerAddress.ForeColor = Color.Black;
                lblCustomerAddress.Text = finalAddress;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UpdateCustomer");
            }
        }

        /// <summary>
        /// Opens a modal picker for the current customer's addresses. It then loads the chosen
        /// address into the address text boxes; distance, delivery charge and checkout ids are not
        /// recalculated here.
        /// </summary>
        private void btnChangeAddress_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                ChoosingAddress frmaddress = new ChoosingAddress(_customerId);
                frmaddress.ShowDialog();
                // The picker returns the chosen address id as a string. It is read after
                // ShowDialog returns, so it reflects the user's final choice.
                string valueone = frmaddress.PassedAddressID;

                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand myCommand = DatabaseManager.fbcon.CreateCommand();

                    // A parameter value of 0 turns off its own filter. With address id 0 the query
                    // returns every address of the customer, and with both values 0 it returns
                    // every address.
                    myCommand.CommandText = @"
    SELECT address_id, address, post_code, DISTANCE, DELIVERY_CHARGE, CITY, FLATNO, POST_CODE_DISTRICT, POST_CODE_SUB_SECTOR, POST_CODE_SECTOR
    FROM customer_addresses
    WHERE (ADDRESS_ID = @IADDRESS_ID OR @IADDRESS_ID = 0)
    AND (CUSTOMER_ID = @ICUSTOMER_ID OR @ICUSTOMER_ID = 0)";

                    // Convert.ToInt32 turns a null string into 0, which widens the query as above;
                    // text that is not a number throws and is logged.
                    myCommand.Parameters.AddWithValue("@IADDRESS_ID", Convert.ToInt32(valueone));
                    myCommand.Parameters.AddWithValue("@ICUSTOMER_ID", _customerId);

                    NpgsqlDataReader MyReader = myCommand.ExecuteReader();
                    DataTable dt = new DataTable();
                    dt.Load(MyReader);
                    MyReader.Close();

                    // Only the first returned row is used. If no row matches, Rows[0] throws and
                    // the catch logs it without changing the form.
                    txtPostCode.Text = dt.Rows[0]["POST_CODE"].ToString();
                    txtCity.Text = dt.Rows[0]["CITY"].ToString();
                    txtBuildingName.Text = dt.Rows[0]["ADDRESS"].ToString();
                    txtDistance.Text = dt.Rows[0]["DISTANCE"].ToString();
                    txtFlatNo.Text = dt.Rows[0]["FLATNO"].ToString();
                    txtHouseNo.Text = dt.Rows[0]["POST_CODE_DISTRICT"].ToString();
                    // txtBuildingName is written twice, so after this step it holds
                    // POST_CODE_SUB_SECTOR, not ADDRESS.
                    txtBuildingName.Text = dt.Rows[0]["POST_CODE_SUB_SECTOR"].ToString();
                    txtStreet.Text = dt.Rows[0]["POST_CODE_SECTOR"].ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnAnotherAddress_Click");
            }
        }

        /// <summary>
        /// Adds one to the selected line and scales its total by the unit price. Unlike the minus,
        /// set-quantity and remove handlers, it does not check the column 27 flag or the user's
        /// permission.
        /// </summary>
        private void btnQtyPlus_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (DgvCart.Rows.Count > 0 && !(DgvCart.CurrentRow.Index < 0))
                {
                    int r = DgvCart.CurrentRow.Index;
                    int q = Convert.ToInt32(DgvCart[0, r].Value.ToString());
                    // The unit price is derived from the line total, for example a total of 7.50
                    // for quantity 3 gives 2.50, and quantity 4 then gives a total of 10.00.
                    double up  = Convert.ToDouble(DgvCart[3, r].Value.ToString()) / q;
                    q += 1;
                    DgvCart[0, r].Value = q.ToString();
                    // The line total is written back as a double. The display update reads it back
                    // through Convert.ToDecimal.
                    DgvCart[3, r].Value = up * Convert.ToDouble(DgvCart[0, r].Value.ToString());
                    UpdateScreenCustomerDisplay(r, q, DgvCart[2, r].Value.ToString(), Convert.ToDecimal(DgvCart[3, r].Value));
                    GetPriceRefreshed();
                }
                else
                {
                    MessageBox.Show(
                        "Before you push this button, Please select the item that you want to increase its quantity");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnQtyPlus_ClickButtonArea");
            }
        }


        /// <summary>
        /// Takes one off the selected line's quantity, or removes the line when the quantity is
        /// already 1. Totals and the customer display are kept in step either way.
        /// </summary>
        private void btnQtyMinus_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (DgvCart.Rows.Count > 0 && !(DgvCart.CurrentRow.Index < 0))
                {
                    int x = DgvCart.CurrentRow.Index;
                    // Lines with a non-zero column 27, which every line loaded from a saved order
                    // has, can only be changed by users with CanChangeBasketItem.
                    if (!UserManager.CanChangeBasketItem && Convert.ToInt32(DgvCart[27, x].Value) != 0)
                    {
                        MessageManager.ShowMessageBox("You are not authorized for this area");
                        return;
                    }
                    int q = Convert.ToInt32(DgvCart[0, x].Value.ToString());
                    // For example, quantity 2 with total 5.00 becomes quantity 1 with total 2.50,
                    // while quantity 1 removes the row.
                    if (q > 1)
                    {
                        double up = Convert.ToDouble(DgvCart[3, x].Value.ToString()) / q;
                        q -= 1;
                        DgvCart[0, x].Value = q.ToString();
                        DgvCart[3, x].Value = up * Convert.ToDouble(DgvCart[0, x].Value.ToString());
                        UpdateScreenCustomerDisplay(x, q, DgvCart[2, x].Value.ToString(), Convert.ToDecimal(DgvCart[3, x].Value));
                        GetPriceRefreshed();
                    }
                    else
                    {
                        // After removal, the row above becomes current so further presses act on
                        // it. When the first row is removed, the current cell is not moved here.
                        DgvCart.Rows.RemoveAt(x);
                        if (x > 0)
                        {
                            DgvCart.CurrentCell = DgvCart[0, x - 1];
                            DgvCart.CurrentRow.Selected = true;
                        }
                        // The customer display removes the item at the same index as the grid row,
                        // so both lists must hold their items in the same order.
                        RemoveFromScreenCustomerDisplay(x);
                        GetPriceRefreshed();
                    }
                }
                else
                {
                    MessageBox.Show(
                        "Before you push this button, Please select the item that you want to decrease its quantity");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnQtyMinus_ClickButtonArea");
            }
        }


        /// <summary>
        /// Replaces the selected line's quantity with a number typed on the on-screen keypad,
        /// keeping the same unit price. It has the same permission check on column 27 as the minus
        /// and remove handlers.
        /// </summary>
        private void btnQty_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (DgvCart.Rows.Count > 0 && !(DgvCart.CurrentRow.Index < 0))
                {
                    int x = DgvCart.CurrentRow.Index;
                    if (!UserManager.CanChangeBasketItem && Convert.ToInt32(DgvCart[27, x].Value) != 0)
                    {
                        MessageManager.ShowMessageBox("You are not authorized for this area");
                        return;
                    }
                    int q = Convert.ToInt32(DgvCart[0, x].Value.ToString());
                    // The unit price is taken before the keypad opens, using the old quantity, for
                    // example total 9.00 at quantity 3 gives 3.00.
                    double up = Convert.ToDouble(DgvCart[3, x].Value.ToString()) / q;
                    NumericKeyBoard keyBoard = new NumericKeyBoard();
                    keyBoard.CloseOnEnter = true;
                    // The keypad is modal and closes on Enter, so the value is read only after the
                    // user has finished.
                    keyBoard.ShowDialog();
                    // Text that is not a number throws. The catch logs it and leaves the line
                    // unchanged.
                    q = Convert.ToInt32(keyBoard.FinalInputString);
                    keyBoard.Dispose();
                    // A value below 1 is ignored, so the line keeps its old quantity and is not
                    // removed. Entering 5 with a unit price of 3.00 sets the total to 15.00.
                    if (q >= 1)
                    {
                        DgvCart[0, x].Value = q.ToString();
                        DgvCart[3, x].Value = up * Convert.ToDouble(DgvCart[0, x].Value.ToString());
                        UpdateScreenCustomerDisplay(x, q, DgvCart[2, x].Value.ToString(), Convert.ToDecimal(DgvCart[3, x].Value));
                        GetPriceRefreshed();
                    }
                }
                else
                {
                    MessageBox.Show(
                        "Before you push this button, Please select the item that you want to change its quantity");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnQty_ClickButtonArea");
            }
        }


        /// <summary>
        /// Removes the selected line from the cart, subject to the same column 27 permission check,
        /// then refreshes totals and the customer display.
        /// </summary>
        private void btnCutItem_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (DgvCart.Rows.Count > 0 && !(DgvCart.CurrentRow.Index < 0))
                {
                    int x = DgvCart.CurrentRow.Index;
                    if (!UserManager.CanChangeBasketItem && Convert.ToInt32(DgvCart[27, x].Value) != 0)
                    {
                        MessageManager.ShowMessageBox("You are not authorized for this area");
                        return;
                    }                   
                    // After removal, the row above becomes current, as in the minus handler.
                    // Removing the first row leaves the current cell where the grid puts it.
                    DgvCart.Rows.RemoveAt(x);
                    if (x > 0)
                    {
                        DgvCart.CurrentCell = DgvCart[0, x - 1];
                        DgvCart.CurrentRow.Selected = true;
                    }
                    // Totals are recalculated before the customer display drops the item at the
                    // same index as the removed row.
                    GetPriceRefreshed();
                    RemoveFromScreenCustomerDisplay(x);
                }
                else
                {
                    MessageBox.Show(
                        "Before you push this button, Please select the item that you want to delete from the order");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnCutItem_ClickButtonArea");
            }
        }
    }
}
