/*
 * Fills the settings form from the database when it loads. It first derives the server text box
 * from the connection's server name and clears the four default-payment combo boxes and the hidden
 * payment-ID list. It then connects, lists payment methods, and copies every column of the
 * SETTINGS table into the matching control, mirroring some values into static Settings properties.
 * Last it fills the delivery-charge grids and the dressing-method controls. Each step runs in
 * order inside one try block, so the first exception skips all later steps and is only written to
 * the error log.
 */
using MelroLor.PaymentSense;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Managment
{
    public partial class settings_tab : Form
    {
        /// <summary>
        /// Runs the whole load sequence. Every reader is opened on the shared DatabaseManager.fbcon
        /// connection and closed before the next one is opened.
        /// </summary>
        private void settings_tab_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps only the part before the first slash, and only when the slash is not the
                // first character. For example, "db1/5432" gives "db1", while "/db1" has its slash
                // at index 0 and is shown whole.
                if (DatabaseManager.ServerName.IndexOf("/", StringComparison.Ordinal) > 0)
                    txtDBServer.Text = DatabaseManager.ServerName.Substring(0, DatabaseManager.ServerName.IndexOf("/", StringComparison.Ordinal));
                else
                {
                    txtDBServer.Text = DatabaseManager.ServerName;
                }
                // Training mode is not read from SETTINGS. It always starts unchecked when the
                // form opens.
                chkTrainingMode.Checked = false;




                // The lists are cleared before refilling, so loading the form again does not add
                // duplicate payment methods.
                PaymentMethodIDs.Items.Clear();
                cmbTakeawayDefPayment.Items.Clear();
                cmbCollectionDefPayment.Items.Clear();
                cmbDeliveryDefPayment.Items.Clear();
                cmbEatInDefPayment.Items.Clear();
                // If the connection fails, loading stops here. The combos stay empty and all other
                // controls keep their designer values.
                if (!DatabaseManager.ConnectToDataBase()) return;
                // Rows come back in PAY_ORDER sequence. Each row adds its ID to PaymentMethodIDs
                // and its description to all four combos in the same step, so index i in every
                // list refers to the same payment method.
                NpgsqlDataReader drPayMethods = new NpgsqlCommand("SELECT a.PAYID, a.PAY_DESC " +
                                      " FROM PAY_METHOD_TYPES a order by a.PAY_ORDER",
                    DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                while (drPayMethods.Read())
                {
                    // Rows with an empty ID are skipped in all five lists together, which keeps
                    // the ID list and the description combos aligned by index.
                    if (drPayMethods[0].ToString() == "")
                    {
                    }
                    else
                    {
                        PaymentMethodIDs.Items.Add(drPayMethods[0].ToString());
                        cmbTakeawayDefPayment.Items.Add(drPayMethods[1].ToString());
                        cmbCollectionDefPayment.Items.Add(drPayMethods[1].ToString());
                        cmbDeliveryDefPayment.Items.Add(drPayMethods[1].ToString());
                        cmbEatInDefPayment.Items.Add(drPayMethods[1].ToString());
                    }
                }
                drPayMethods.Close();



                // SETTINGS is read with SELECT * and each column is picked out by name. A renamed
                // or missing column throws here and ends the whole load.
                var dr = new NpgsqlCommand("SELECT *  " +
                                      " FROM SETTINGS a",
                    DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                // The loop copies each row into the controls, so with several rows the last one
                // wins. With no rows, every control keeps its designer value.
                using (dr)
                while (dr.Read())
                {
                    MainCompname.Text = dr["COMPANY_NAME"].ToString();
                    txtComp1AddressLine1.Text = dr["COMPANY_ADDRESS"].ToString();
                    MainTelphone1.Text = dr["COMPANY_TEL1"].ToString();
                    MainTelephone2.Text = dr["COMPANY_TEL2"].ToString();
                    txtComp1AddressLine2.Text = dr["COMPANY_ADDRESS_LINE2"].ToString();
                    txtComp1PostCode.Text = dr["POST_CODE"].ToString();
                    txtComp1City.Text = dr["CITY"].ToString();
                    VATtxt.Text = dr["COMPANY_VAT"].ToString();
                    txtComp1GRN.Text = dr["SOURCEGRN"].ToString();
                    txtComp1GRE.Text = dr["SOURCEGRE"].ToString();
                    CompanyName2txt.Text = dr["COMPANY2_NAME"].ToString();
                    TEL1txt2.Text = dr["COMPANY2_TEL1"].ToString();
                    TEL2txt2.Text = dr["COMPANY2_TEL2"].ToString();
                    Addresstxt2.Text = dr["COMPANY2_ADDRESS"].ToString();
                    Comp2AddressLine2.Text = dr["COMPANY2_ADDRESS_LINE2"].ToString();
                    PostCode2.Text = dr["COMPANY2_POSTCODE"].ToString();
                    Citytxt2.Text = dr["COMPANY2_CITY"].ToString();
                    Vat2txt.Text = dr["COMPANY2_VAT"].ToString();
                    // Flags stored as text or numbers count as set only when the value renders
                    // exactly as "1". A null renders as an empty string and so leaves the box
                    // unchecked.
                    checkBox1.Checked = dr["ADDITIONCOMPINFO"].ToString() == "1";
                    checkBox2.Checked = dr["COMPANY_DEFAULT"].ToString() == "1";
                    SpecialofferCheckBox.Checked = dr["SPEICIALOFFERPOSITION"].ToString() == "1";
                    checkBoxAskmore.Checked = dr["ASKMOREMENU"].ToString() == "1";
                    Custom1txt.Text = dr["CUSTOM1"].ToString();
                    Custom2txt.Text = dr["CUSTOM2"].ToString();
                    Custom3txt.Text = dr["CUSTOM3"].ToString();
                    Custom4txt.Text = dr["CUSTOM4"].ToString();
                    Custom5txt.Text = dr["CUSTOM5"].ToString();
                    // ColorTranslator.FromHtml parses HTML colour text such as "#FF0000" or a
                    // named colour. Text it cannot parse throws and stops the load.
                    Op4pictureBox1.BackColor = ColorTranslator.FromHtml((dr["ORDER_COLOUR"].ToString()));
                    Op4checkBox1.Checked = dr["OPEN_TILL_END_SHIFT"].ToString() == "1";
                    Op4checkBox2.Checked = dr["SAME_LINE_OPTIONS"].ToString() == "1";
                    Op4checkBox11.Checked = dr["ASK_NAME_TW"].ToString() == "1";
                    Op4checkBox10.Checked = dr["PRINT_ITEM_LABELS"].ToString() == "1";
                    Op4checkBox6.Checked = dr["SORT_BY_CAT_POS"].ToString() == "1";
                    Op4checkBox7.Checked = dr["SAVE_CANCELED_REASON"].ToString() == "1";
                    Op4checkBox8.Checked = dr["SAVE_CANCELED_ORDERS"].ToString() == "1";
                    Op4checkBox9.Checked = dr["TRACK_STOCK"].ToString() == "1";
                    Op4checkBox3.Checked = dr["RESET_ORDER_IDS"].ToString() == "1";
                    Op4checkBox4.Checked = dr["ASK_NAME_COL"].ToString() == "1";
                    Op4textBox1.Text = dr["YES_PREFIX"].ToString();
                    Op4textBox2.Text = dr["NO_PREFIX"].ToString();
                    txtYesSecondLang.Text = dr["YES_PREFIX_SL"].ToString();
                    txtNoSecondLang.Text = dr["NO_PREFIX_SL"].ToString();
                    // Each NumericUpDown throws ArgumentOutOfRangeException if the stored number
                    // lies outside the control's Minimum–Maximum range. A null value also throws,
                    // because an empty string cannot be converted.
                    Op4numericUpDown2.Value = Convert.ToDecimal(dr["ORDER_QUEUE"].ToString());
                    Op4numericUpDown3.Value = Convert.ToDecimal(dr["ORDER_AGE"].ToString());
                    Op4numericUpDown4.Value = Convert.ToDecimal(dr["NUMBER_SHIFTS"].ToString());
                    Op4numericUpDown5.Value = Convert.ToDecimal(dr["DEFAULT_DISCOUNT"].ToString());
                    Op4checkBox5.Checked = dr["SAVE_COL_CUST"].ToString() == "1";
                    Op4numericUpDown1.Value = Convert.ToDecimal(dr["HANADH_PREC"].ToString());
                    Op4textBox3.Text = dr["REINTER_DELIVERY"].ToString();
                    Op4textBox4.Text = dr["REINTER_DELIVERY_MSG"].ToString();

                    chkYesSepLine.Checked = dr["ASK_NAME_TW"].ToString() == "1";


                    // The stored number is used directly as a list position. For example, 0
                    // selects the first charge type, and it must be below the number of items in
                    // the combo.
                    cmbDeliveryChargeType.SelectedIndex = Convert.ToInt32(dr["DEL_CHARGE_TYPE"].ToString());
                    Op5numericUpDown1.Value = Convert.ToInt32(dr["DELIVERY_RADIUS"].ToString());
                    Op5numericUpDown2.Value = Convert.ToDecimal(dr["MINORDERVALUE"].ToString());
                    Op5numericUpDown3.Value = Convert.ToInt32(dr["CALC_CHANGE"].ToString());
                    Op5textBox1.Text = dr["MINORDERMSG"].ToString();
                    Op5textBox2.Text = dr["FREE_DEL_LINE"].ToString();
                    Op5numericUpDown8.Value = Convert.ToDecimal(dr["DELIVERY_CHARGE"].ToString());
                    Op5checkBox1.Checked = dr["NO_FREE_DELIVERY"].ToString() == "1";
                    Op5checkBox2.Checked = dr["DEL_CHARGE_UP_TO_MINIMUM"].ToString() == "1";

                    // One stored UP_TO_MIN_ORDER value drives the same checkbox on each of the
                    // four delivery-charge tabs.
                    chkCheckMinOrderFirstMilage.Checked = dr["UP_TO_MIN_ORDER"].ToString() == "1";
                    chkCheckMinOrderFirstArea.Checked = dr["UP_TO_MIN_ORDER"].ToString() == "1";
                    chkCheckMinOrderFirstPCode.Checked = dr["UP_TO_MIN_ORDER"].ToString() == "1";
                    chkCheckMinOrderFirstCustom.Checked = dr["UP_TO_MIN_ORDER"].ToString() == "1";

                    // The address combo is selected by matching the stored text against its items
                    // instead of setting free text.
                    txtaddressURL.SelectedItem = dr["TEXT_MSG_URL"].ToString();
                    txtlocalApiKey.Text = dr["TEXT_MSG_USERNAME"].ToString();
                    txtsmsPassword.Text = dr["TEXT_MSG_PW"].ToString();
                    // A null sender becomes an empty string. The other text fields rely on a null
                    // already rendering as "".
                    txtSenderId.Text = DBNull.Value.Equals(dr["TEXT_MSG_SENDER"]) ? "" : dr["TEXT_MSG_SENDER"].ToString();

                    chkusetables.Checked = dr["USE_TABLES"].ToString() == "1";
                    chkExclueServiceCharges.Checked = dr["EXC_SC_DISC"].ToString() == "1";
                    // A null service charge shows as 0 instead of throwing in the conversion.
                    nudServiceCharges.Value = DBNull.Value.Equals(dr["SERVICE_CHARGE"]) ? 0 : Convert.ToInt32(dr["SERVICE_CHARGE"]);
                    chkUserLoginRequired.Checked = dr["USER_LOGIN"].ToString() == "1";
                    // Login and payment rules are copied into static Settings properties at load
                    // time, so other code sees the stored values without this form being saved.
                    Settings.ForceLogin4FirstOrder = chkUserLoginRequired.Checked;
                    // Convert.ToBoolean accepts a boolean column, a number (0 is false, anything
                    // else is true) or the text "True"/"False". A null is mapped to false first,
                    // because converting DBNull would throw.
                    chkForceReLogin.Checked = (DBNull.Value.Equals(dr["FORCE_RELOGIN"])) ? false : Convert.ToBoolean(dr["FORCE_RELOGIN"]);
                    Settings.ForceReLogin4EachOrder = chkForceReLogin.Checked;

                    chkAskfordeliverycharges.Checked = (DBNull.Value.Equals(dr["PROMPT_DELIVERY_CHARGES"])) ? false : Convert.ToBoolean(dr["PROMPT_DELIVERY_CHARGES"]);
                    Settings.Prompt4DeliveryCharges = chkAskfordeliverycharges.Checked;
                    chkforcepayment.Checked = (DBNull.Value.Equals(dr["FORCE_PAYMENT"])) ? false : Convert.ToBoolean(dr["FORCE_PAYMENT"]);
                    Settings.ForcePayment = chkforcepayment.Checked;

                    chkforcecustomerdetail.Checked = (DBNull.Value.Equals(dr["FORCE_CUSTOMER_DETAIL"])) ? false : Convert.ToBoolean(dr["FORCE_CUSTOMER_DETAIL"]);
                    Settings.ForceCutomerDetail = chkforcecustomerdetail.Checked;

                    chkRoundDeliveryOrder.Checked = (DBNull.Value.Equals(dr["ROUND_DELIVERY_ORDER"])) ? false : Convert.ToBoolean(dr["ROUND_DELIVERY_ORDER"]);
                    chkRoundCollectionOrder.Checked = (DBNull.Value.Equals(dr["ROUND_COLLECTION_ORDER"])) ? false : Convert.ToBoolean(dr["ROUND_COLLECTION_ORDER"]);
                    chkRoundTakeawayOrders.Checked = (DBNull.Value.Equals(dr["ROUND_TAKEAWAY_ORDER"])) ? false : Convert.ToBoolean(dr["ROUND_TAKEAWAY_ORDER"]);
                    chkRoundEatInOrders.Checked = (DBNull.Value.Equals(dr["ROUND_EATIN_ORDER"])) ? false : Convert.ToBoolean(dr["ROUND_EATIN_ORDER"]);

                    // Times are parsed as en-GB text, so a date part is read day-before-month,
                    // whatever the machine's own culture is.
                    StartTime.Value = Convert.ToDateTime(dr["START_TIME"].ToString(), new CultureInfo("en-GB"));
                    CloseTime.Value = Convert.ToDateTime(dr["FINISH_TIME"].ToString(), new CultureInfo("en-GB"));

                    UseMemberScheme.Checked = dr["USE_MEMBER_SCHEME"].ToString() == "1";
                    // Each of the four area-code fields falls back to an empty box when its column
                    // is null.
                    txtAreaCode1.Text = DBNull.Value.Equals(dr["AREA_CODE"]) ? "" : dr["AREA_CODE"].ToString();
                    txtAreaCode2.Text = DBNull.Value.Equals(dr["AREA_CODE2"]) ? "" : dr["AREA_CODE2"].ToString();
                    txtAreaCode3.Text = DBNull.Value.Equals(dr["AREA_CODE3"]) ? "" : dr["AREA_CODE3"].ToString();
                    txtAreaCode4.Text = DBNull.Value.Equals(dr["AREA_CODE4"]) ? "" : dr["AREA_CODE4"].ToString();
                    chkCheckTotalTelDigits.Checked = (DBNull.Value.Equals(dr["CHECK_TEL_DIGITS"])) ? false : Convert.ToBoolean(dr["CHECK_TEL_DIGITS"]);


                    txtDefaultPostCode.Text = dr["DEFAULT_POSTCODE"].ToString();
                    // The surcharge values go through Convert.ToInt32, so decimal text such as
                    // "2.5" throws a FormatException instead of being rounded.
                    surcharge.Value = Convert.ToInt32(dr["SUR_CHARGE"].ToString());
                    SurchargeAmount.Value = Convert.ToInt32(dr["SURCHARGE_AMOUNT"].ToString());
                    // These combos were filled with PAY_DESC text above, so the stored default
                    // must match a payment description exactly to be selected.
                    cmbTakeawayDefPayment.SelectedItem = dr["TW_DEF_PAY_METHOD"].ToString();
                    cmbCollectionDefPayment.SelectedItem = dr["COL_DEF_PAY_METHOD"].ToString();
                    cmbDeliveryDefPayment.SelectedItem = dr["DEL_DEF_PAY_METHOD"].ToString();
                    cmbEatInDefPayment.SelectedItem = dr["EAT_IN_DEF_PAY_METHOD"].ToString();
                    chkDisplayPrevOrders.Checked = dr["DISPLAY_PRE_ORDERS"].ToString() == "1";
                    chkDisableGeneralItem.Checked = DBNull.Value.Equals(dr["DISABLE_GENERAL_ITEM"]) ? false : Convert.ToBoolean(dr["DISABLE_GENERAL_ITEM"]);

                    DeliveryDescription.Text = dr["DELIVERY_DESC"].ToString();
                    CollectionDescription.Text = dr["COLLECTION_DESC"].ToString();
                    TakeawayDescription.Text = dr["TAKEAWAY_DESC"].ToString();
                    EatInDescription.Text = dr["EATIN_DESC"].ToString();
                    WebDelDes.Text = dr["INTERNET_DESC"].ToString();
                    WebColDes.Text = dr["NET_COL_DESC"].ToString();

                    // YES_PREFIXES_SEPARATE is applied to chkYesSepLine at this point, after the
                    // earlier assignment from ASK_NAME_TW, so this later value is the one the form
                    // shows.
                    chkYesSepLine.Checked = DBNull.Value.Equals(dr["YES_PREFIXES_SEPARATE"]) ? false : Convert.ToBoolean(dr["YES_PREFIXES_SEPARATE"]);
                    chkYesSingLine.Checked = DBNull.Value.Equals(dr["YES_PREFIXES_SINGLE"]) ? false : Convert.ToBoolean(dr["YES_PREFIXES_SINGLE"]);
                    chkNoSepLine.Checked = DBNull.Value.Equals(dr["NO_PREFIXES_SEPARATE"]) ? false : Convert.ToBoolean(dr["NO_PREFIXES_SEPARATE"]);
                    chkNoSingLine.Checked = DBNull.Value.Equals(dr["NO_PREFIXES_SINGLE"]) ? false : Convert.ToBoolean(dr["NO_PREFIXES_SINGLE"]);
                    chkAllSingLine.Checked = DBNull.Value.Equals(dr["ALL_PREFIXES_SINGLE"]) ? false : Convert.ToBoolean(dr["ALL_PREFIXES_SINGLE"]);

                    // These password-protection columns have no null check, so a null in any of
                    // them throws and ends the load.
                    PWDriverScreen.Checked = Convert.ToBoolean(dr["PP_DRIVER_SCREEN_BTN"]);
                    PWDriverPayment.Checked = Convert.ToBoolean(dr["PP_DRIVER_PAYMENT_BTN"]);
                    PWDriverAnalysis.Checked = Convert.ToBoolean(dr["PP_DRIVER_ANAL"]);
                    PPEditCustomer.Checked = Convert.ToBoolean(dr["PP_EDITCUSTOMER"]);
                    PPDeleteCustomer.Checked = Convert.ToBoolean(dr["PP_DELETECUSTOMER"]);
                    PWEditPAy.Checked = Convert.ToBoolean(dr["PP_EDIT_ORDER"]);
                    PWCancel.Checked = Convert.ToBoolean(dr["PP_CANCEL_ORDER"]);
                    PWDiscount.Checked = Convert.ToBoolean(dr["PP_DISCOUNT"]);
                    // Here a null is swapped for 0 or false before conversion, and both convert to
                    // false.
                    chkPWChangePrice.Checked = Convert.ToBoolean(DBNull.Value.Equals(dr["PP_CHANGEPRICE"]) ? 0 : dr["PP_CHANGEPRICE"]);
                    PWDataExport.Checked = Convert.ToBoolean(dr["PP_EXPORT_DATA"]);
                    PWTimeSheet.Checked = Convert.ToBoolean(DBNull.Value.Equals(dr["PP_TIMESHEET"]) ? 0 : dr["PP_TIMESHEET"]);
                    PWGeneralItem.Checked = Convert.ToBoolean(DBNull.Value.Equals(dr["PP_GENERALITEM"]) ? 0 : dr["PP_GENERALITEM"]);
                    chkPPRefundOrder.Checked = Convert.ToBoolean(DBNull.Value.Equals(dr["PP_REFUND_ORDER"]) ? false : dr["PP_REFUND_ORDER"]);
                    PWTakingPay.Checked = Convert.ToBoolean(dr["PP_TAKINGS"]);
                    PWMaintenance.Checked = Convert.ToBoolean(dr["PP_MANAGEMENT"]);

                    // The same order start number is shown in the form and stored in
                    // Settings.OrderStartNo for use elsewhere.
                    nudOrderStartNo.Value = Convert.ToInt32(dr["ORDERSTARTNO"]);
                    Settings.OrderStartNo = Convert.ToInt32(dr["ORDERSTARTNO"]);
                    nudNoofTelLines.Value = Convert.ToDecimal(dr["NOTELLINES"].ToString());
                    chkautodetectoffers.Checked = DBNull.Value.Equals(dr["AUTO_DETECT_OFFERS"]) ? false : Convert.ToBoolean(dr["AUTO_DETECT_OFFERS"]);
                    chkpromptforoffers.Checked = DBNull.Value.Equals(dr["PROMPT_FOR_OFFER"]) ? false : Convert.ToBoolean(dr["PROMPT_FOR_OFFER"]);
                    chkSplitServiceCharges.Checked = DBNull.Value.Equals(dr["SPLIT_SERVICE_CHARGES"]) ? false : Convert.ToBoolean(dr["SPLIT_SERVICE_CHARGES"]);
                    chkPromptForGuests.Checked = DBNull.Value.Equals(dr["PROMPT_FOR_GUESTS"]) ? false : Convert.ToBoolean(dr["PROMPT_FOR_GUESTS"]);
                    chkAutoClearTable.Checked = DBNull.Value.Equals(dr["AUTO_CLEAR_TABLE"]) ? false : Convert.ToBoolean(dr["AUTO_CLEAR_TABLE"]);
                    chkPromptZReport.Checked = (DBNull.Value.Equals(dr["PROMPT_SAVE_ZREPORT"])) ? false : Convert.ToBoolean(dr["PROMPT_SAVE_ZREPORT"]);
                    chkGroupReceiptItems.Checked = (DBNull.Value.Equals(dr["GROUP_RECEIPT_ITEMS"])) ? false : Convert.ToBoolean(dr["GROUP_RECEIPT_ITEMS"]);
                    chkCalculateDirectLineDistance.Checked = (DBNull.Value.Equals(dr["CALCULATE_DIRECT_DISTANCE"])) ? false : Convert.ToBoolean(dr["CALCULATE_DIRECT_DISTANCE"]);
                    chkFlagOrders.Checked = (DBNull.Value.Equals(dr["FLAG_ORDERS"])) ? false : Convert.ToBoolean(dr["FLAG_ORDERS"]);
                    chkResetZOrderNo.Checked = (DBNull.Value.Equals(dr["RESET_ORDER_AFTERZ"])) ? false : Convert.ToBoolean(dr["RESET_ORDER_AFTERZ"]);
                    chkUseDistanceMaxtix.Checked = (DBNull.Value.Equals(dr["USE_DISTANCE_MATRIX"])) ? false : Convert.ToBoolean(dr["USE_DISTANCE_MATRIX"]);
                    chkUseLogo.Checked = (DBNull.Value.Equals(dr["USE_LOGO"])) ? false : Convert.ToBoolean(dr["USE_LOGO"]);
                }

                // The reader is closed before the delivery grids run their own queries on the same
                // connection.
                dr.Close();



                // The three delivery-charge tables are loaded in turn. LoadDeliverybyMilage
                // catches and logs its own errors, so a failure there does not stop the steps that
                // follow.
                LoadDeliverybyArea();


                LoadDeliverybyMilage();

                LoadDeliverybyPostCodeArea();

                // Reads the dressing method type and value from SETTINGS again, separately from
                // the main reader.
                var dressingMethodReader = new NpgsqlCommand("SELECT a.DRESSINGMETHODTYPE, a.DRESSINGMETHODVALUE " +
                                      " FROM SETTINGS a",
                    DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                while (dressingMethodReader.Read())
                {
                    // A row with an empty type is skipped, leaving both checkboxes and values as
                    // designed.
                    if (dressingMethodReader[0].ToString() == "")
                    {
                    }
                    else
                    {
                        // Only one checkbox can end up checked, because each one compares the same
                        // type against a different code, "0" or "1".
                        DressMethodcheckBox0.Checked = dressingMethodReader[0].ToString() == "0";
                        DressMethodcheckBox1.Checked = dressingMethodReader[0].ToString() == "1";
                        // The active method takes the stored value and the other one is reset to a
                        // fixed default. For example, type "1" with value "75" sets
                        // DressMethodvalue1 to 75 and DressMethodvalue0 to 100, and any other type
                        // sets both defaults, 100 and 50.
                        switch (dressingMethodReader[0].ToString())
                        {
                            case "0":
                                DressMethodvalue0.Value = Convert.ToDecimal(dressingMethodReader[1].ToString());
                                DressMethodvalue1.Value = 50;
                                break;
                            case "1":
                                DressMethodvalue1.Value = Convert.ToDecimal(dressingMethodReader[1].ToString());
                                DressMethodvalue0.Value = 100;
                                break;
                            default:
                                DressMethodvalue1.Value = 50;
                                DressMethodvalue0.Value = 100;
                                break;

                        }


                    }
                }
                dressingMethodReader.Close();
            }
            catch (Exception ex)
            {
                // The message, stack trace and a label naming this step go to the error log. No
                // message is shown to the user, and the form stays partly filled.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "setting_tab_Load");
            }
        }

        /// <summary>
        /// Fills dgvByMilage with the mileage-based delivery charges, one grid row per
        /// DELIVERY_CHARGES row that has a mileage.
        /// </summary>
        private void LoadDeliverybyMilage()
        {
            try
            {
                var table = new DataTable();


                // Rows with no mileage are left out, and the rest are sorted by distance, nearest
                // first. Both figures are rounded to two places, and the charge has a space put in
                // front of it, which turns it into text. For example, 3.456 miles and a charge of
                // 2.5 show as 3.46 and " 2.50".
                var drs = new NpgsqlCommand(@"SELECT DEL_CHARGE_ID, ROUND(DELIVERY_MILES::numeric, 2) AS DeliveryDistance, 
                                             ' ' || ROUND(DEL_CHARGE::numeric, 2) AS DeliveryCharge
                                             FROM DELIVERY_CHARGES WHERE DELIVERY_MILES IS NOT NULL ORDER BY DELIVERY_MILES ASC",
                    DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);

                // DataTable.Load reads the whole result into the table before the reader is
                // closed.
                table.Load(drs);

                drs.Close();


                // The columns are renamed by position, so the order of the SELECT list must stay
                // ID, distance, charge.
                table.Columns[1].ColumnName = "DeliveryDistance (Miles)";
                table.Columns[2].ColumnName = "Delivery Charge";

                // Binding replaces whatever the grid showed before, so calling this again
                // refreshes the grid instead of adding rows.
                dgvByMilage.DataSource = table;

                // The ID column is hidden but kept in the bound table, so code working with a row
                // can still find its DEL_CHARGE_ID.
                if (dgvByMilage.ColumnCount > 0)
                {
                    dgvByMilage.Columns[0].FillWeight = 100;
                    dgvByMilage.Columns[0].Visible = false;
                }

                dgvByMilage.Refresh();
            }
            catch (Exception ex)
            {
                // Errors are logged under this method's name, and the grid keeps any earlier
                // contents.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDeliverybyMilage");
            }
        }
    }
}
