/*
 * Saves the settings form and serves its buttons. The Save handler builds a single list of column
 * names and control values, and that list drives both the UPDATE text and its parameters. After
 * the row is written, it copies a subset of those values into the static Settings so the running
 * program sees them without reloading. Smaller helpers turn check boxes into 0/1 flags and pickers
 * into times. The remaining handlers cancel, close, update the schema, look up the company
 * postcode, pick colours and folders, enable dependent boxes and open the on-screen keyboard for
 * individual boxes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects.DbMigration;
using MelroLor.SharedObjects.Delivery;
using MelroLor.SharedObjects.Helpers.PostCodeApi;
using MelroLor.SharedObjects.Models.Enumerations;
using Npgsql;

namespace MelroLor.SharedObjects.Managment
{
    public partial class settings_tab : Form
    {
        /// <summary>
        /// Writes every SETTINGS column settings_tab_Load shows back in one UPDATE (no WHERE, the
        /// table holds the one settings row), then refreshes the static Settings the running till
        /// keeps for those columns, the way MainPage's LoadSystemSettings reads them.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If the connection fails, the handler returns with no message and nothing is
                // written; otherwise the command below runs on DatabaseManager.fbcon.
                if (!DatabaseManager.ConnectToDataBase()) return;

                // One UP_TO_MIN_ORDER column stands behind the four "minimum order first" boxes;
                // the box on the page of the chosen charge type is the one saved.
                CheckBox upToMinOrder;
                // SelectedIndex is compared with the DeliveryChargeType values, so the combo's
                // item order must match that enum. Any other index, including -1 when nothing is
                // selected, falls to the mileage box.
                switch (cmbDeliveryChargeType.SelectedIndex)
                {
                    // ByArea picks the area page's box.
                    case (int)DeliveryChargeType.ByArea: upToMinOrder = chkCheckMinOrderFirstArea; break;
                    // ByPostCode picks the postcode page's box.
                    case (int)DeliveryChargeType.ByPostCode: upToMinOrder = chkCheckMinOrderFirstPCode; break;
                    // Custom picks the custom page's box.
                    case (int)DeliveryChargeType.Custom: upToMinOrder = chkCheckMinOrderFirstCustom; break;
                    // Mileage and every index not named above share this box.
                    default: upToMinOrder = chkCheckMinOrderFirstMilage; break;
                }
                // The dressing method is the ticked box (0 before 1) with its own value; neither
                // ticked stores NULL, which the load leaves alone.
                object dressingType = DressMethodcheckBox0.Checked ? 0 : DressMethodcheckBox1.Checked ? (object)1 : DBNull.Value;
                // Follows the same order as dressingType, so the type and value always come from
                // the same box. For example, with both boxes ticked, type 0 is stored with
                // DressMethodvalue0.
                object dressingValue = DressMethodcheckBox0.Checked ? DressMethodvalue0.Value : DressMethodcheckBox1.Checked ? (object)DressMethodvalue1.Value : DBNull.Value;

                // The same list produces both the SET clause and the parameters, so they cannot
                // drift apart. ("CITY", txtComp1City.Text) becomes "CITY = @CITY" plus a parameter
                // @CITY. Each name must be a real SETTINGS column and must appear only once,
                // because a repeated name gives a repeated parameter. To save a new setting, add
                // one pair here. DEL_CHARGE_TYPE stores the raw index, so -1 is written when no
                // charge type is selected.
                var columns = new (string Name, object Value)[]
                {
                    ("COMPANY_NAME", MainCompname.Text), ("COMPANY_ADDRESS", txtComp1AddressLine1.Text),
                    ("COMPANY_TEL1", MainTelphone1.Text), ("COMPANY_TEL2", MainTelephone2.Text),
                    ("COMPANY_ADDRESS_LINE2", txtComp1AddressLine2.Text), ("POST_CODE", txtComp1PostCode.Text),
                    ("CITY", txtComp1City.Text), ("COMPANY_VAT", VATtxt.Text),
                    ("SOURCEGRN", txtComp1GRN.Text), ("SOURCEGRE", txtComp1GRE.Text),
                    ("COMPANY2_NAME", CompanyName2txt.Text), ("COMPANY2_TEL1", TEL1txt2.Text), ("COMPANY2_TEL2", TEL2txt2.Text),
                    ("COMPANY2_ADDRESS", Addresstxt2.Text), ("COMPANY2_ADDRESS_LINE2", Comp2AddressLine2.Text),
                    ("COMPANY2_POSTCODE", PostCode2.Text), ("COMPANY2_CITY", Citytxt2.Text), ("COMPANY2_VAT", Vat2txt.Text),
                    ("ADDITIONCOMPINFO", Flag(checkBox1)), ("COMPANY_DEFAULT", Flag(checkBox2)),
                    ("SPEICIALOFFERPOSITION", Flag(SpecialofferCheckBox)), ("ASKMOREMENU", Flag(checkBoxAskmore)),
                    ("CUSTOM1", Custom1txt.Text), ("CUSTOM2", Custom2txt.Text), ("CUSTOM3", Custom3txt.Text),
                    ("CUSTOM4", Custom4txt.Text), ("CUSTOM5", Custom5txt.Text),
                    ("ORDER_COLOUR", ColorTranslator.ToHtml(Op4pictureBox1.BackColor)),
                    ("OPEN_TILL_END_SHIFT", Flag(Op4checkBox1)), ("SAME_LINE_OPTIONS", Flag(Op4checkBox2)),
                    ("ASK_NAME_TW", Flag(Op4checkBox11)), ("PRINT_ITEM_LABELS", Flag(Op4checkBox10)),
                    ("SORT_BY_CAT_POS", Flag(Op4checkBox6)), ("SAVE_CANCELED_REASON", Flag(Op4checkBox7)),
                    ("SAVE_CANCELED_ORDERS", Flag(Op4checkBox8)), ("TRACK_STOCK", Flag(Op4checkBox9)),
                    ("RESET_ORDER_IDS", Flag(Op4checkBox3)), ("ASK_NAME_COL", Flag(Op4checkBox4)),
                    ("YES_PREFIX", Op4textBox1.Text), ("NO_PREFIX", Op4textBox2.Text),
                    ("YES_PREFIX_SL", txtYesSecondLang.Text), ("NO_PREFIX_SL", txtNoSecondLang.Text),
                    ("ORDER_QUEUE", Op4numericUpDown2.Value), ("ORDER_AGE", Op4numericUpDown3.Value),
                    ("NUMBER_SHIFTS", Op4numericUpDown4.Value), ("DEFAULT_DISCOUNT", Op4numericUpDown5.Value),
                    ("SAVE_COL_CUST", Flag(Op4checkBox5)), ("HANADH_PREC", Op4numericUpDown1.Value),
                    ("REINTER_DELIVERY", Op4textBox3.Text), ("REINTER_DELIVERY_MSG", Op4textBox4.Text),
                    ("DEL_CHARGE_TYPE", (short)cmbDeliveryChargeType.SelectedIndex), ("DELIVERY_RADIUS", Op5numericUpDown1.Value),
                    ("MINORDERVALUE", Op5numericUpDown2.Value), ("CALC_CHANGE", Op5numericUpDown3.Value),
                    ("MINORDERMSG", Op5textBox1.Text), ("FREE_DEL_LINE", Op5textBox2.Text),
                    ("DELIVERY_CHARGE", Op5numericUpDown8.Value), ("NO_FREE_DELIVERY", Flag(Op5checkBox1)),
                    ("DEL_CHARGE_UP_TO_MINIMUM", Flag(Op5checkBox2)), ("UP_TO_MIN_ORDER", Flag(upToMinOrder)),
                    ("TEXT_MSG_URL", txtaddressURL.Text), ("TEXT_MSG_USERNAME", txtlocalApiKey.Text),
                    ("TEXT_MSG_PW", txtsmsPassword.Text), ("TEXT_MSG_SENDER", txtSenderId.Text),
                    ("USE_TABLES", Flag(chkusetables)), ("EXC_SC_DISC", Flag(chkExclueServiceCharges)),
                    ("SERVICE_CHARGE", nudServiceCharges.Value), ("USER_LOGIN", Flag(chkUserLoginRequired)),
                    ("FORCE_RELOGIN", Flag(chkForceReLogin)), ("PROMPT_DELIVERY_CHARGES", Flag(chkAskfordeliverycharges)),
                    ("FORCE_PAYMENT", Flag(chkforcepayment)), ("FORCE_CUSTOMER_DETAIL", Flag(chkforcecustomerdetail)),
                    ("ROUND_DELIVERY_ORDER", Flag(chkRoundDeliveryOrder)), ("ROUND_COLLECTION_ORDER", Flag(chkRoundCollectionOrder)),
                    ("ROUND_TAKEAWAY_ORDER", Flag(chkRoundTakeawayOrders)), ("ROUND_EATIN_ORDER", Flag(chkRoundEatInOrders)),
                    ("START_TIME", TimeOfDay(StartTime)), ("FINISH_TIME", TimeOfDay(CloseTime)),
                    ("USE_MEMBER_SCHEME", Flag(UseMemberScheme)),
                    ("AREA_CODE", txtAreaCode1.Text), ("AREA_CODE2", txtAreaCode2.Text),
                    ("AREA_CODE3", txtAreaCode3.Text), ("AREA_CODE4", txtAreaCode4.Text),
                    ("CHECK_TEL_DIGITS", Flag(chkCheckTotalTelDigits)), ("DEFAULT_POSTCODE", txtDefaultPostCode.Text),
                    ("SUR_CHARGE", surcharge.Value), ("SURCHARGE_AMOUNT", SurchargeAmount.Value),
                    // No selection keeps the column NULL, which the till reads as CASH.
                    ("TW_DEF_PAY_METHOD", cmbTakeawayDefPayment.SelectedItem ?? DBNull.Value),
                    ("COL_DEF_PAY_METHOD", cmbCollectionDefPayment.SelectedItem ?? DBNull.Value),
                    ("DEL_DEF_PAY_METHOD", cmbDeliveryDefPayment.SelectedItem ?? DBNull.Value),
                    ("EAT_IN_DEF_PAY_METHOD", cmbEatInDefPayment.SelectedItem ?? DBNull.Value),
                    ("DISPLAY_PRE_ORDERS", Flag(chkDisplayPrevOrders)), ("DISABLE_GENERAL_ITEM", Flag(chkDisableGeneralItem)),
                    ("DELIVERY_DESC", DeliveryDescription.Text), ("COLLECTION_DESC", CollectionDescription.Text),
                    ("TAKEAWAY_DESC", TakeawayDescription.Text), ("EATIN_DESC", EatInDescription.Text),
                    ("INTERNET_DESC", WebDelDes.Text), ("NET_COL_DESC", WebColDes.Text),
                    ("YES_PREFIXES_SEPARATE", Flag(chkYesSepLine)), ("YES_PREFIXES_SINGLE", Flag(chkYesSingLine)),
                    ("NO_PREFIXES_SEPARATE", Flag(chkNoSepLine)), ("NO_PREFIXES_SINGLE", Flag(chkNoSingLine)),
                    ("ALL_PREFIXES_SINGLE", Flag(chkAllSingLine)),
                    ("PP_DRIVER_SCREEN_BTN", Flag(PWDriverScreen)), ("PP_DRIVER_PAYMENT_BTN", Flag(PWDriverPayment)),
                    ("PP_DRIVER_ANAL", Flag(PWDriverAnalysis)), ("PP_EDITCUSTOMER", Flag(PPEditCustomer)),
                    ("PP_DELETECUSTOMER", Flag(PPDeleteCustomer)), ("PP_EDIT_ORDER", Flag(PWEditPAy)),
                    ("PP_CANCEL_ORDER", Flag(PWCancel)), ("PP_DISCOUNT", Flag(PWDiscount)),
                    ("PP_CHANGEPRICE", Flag(chkPWChangePrice)), ("PP_EXPORT_DATA", Flag(PWDataExport)),
                    ("PP_TIMESHEET", Flag(PWTimeSheet)), ("PP_GENERALITEM", Flag(PWGeneralItem)),
                    ("PP_REFUND_ORDER", Flag(chkPPRefundOrder)), ("PP_TAKINGS", Flag(PWTakingPay)),
                    ("PP_MANAGEMENT", Flag(PWMaintenance)),
                    ("ORDERSTARTNO", nudOrderStartNo.Value), ("NOTELLINES", nudNoofTelLines.Value),
                    ("AUTO_DETECT_OFFERS", Flag(chkautodetectoffers)), ("PROMPT_FOR_OFFER", Flag(chkpromptforoffers)),
                    ("SPLIT_SERVICE_CHARGES", Flag(chkSplitServiceCharges)), ("PROMPT_FOR_GUESTS", Flag(chkPromptForGuests)),
                    ("AUTO_CLEAR_TABLE", Flag(chkAutoClearTable)), ("PROMPT_SAVE_ZREPORT", Flag(chkPromptZReport)),
                    ("GROUP_RECEIPT_ITEMS", Flag(chkGroupReceiptItems)), ("CALCULATE_DIRECT_DISTANCE", Flag(chkCalculateDirectLineDistance)),
                    ("FLAG_ORDERS", Flag(chkFlagOrders)), ("RESET_ORDER_AFTERZ", Flag(chkResetZOrderNo)),
                    ("USE_DISTANCE_MATRIX", Flag(chkUseDistanceMaxtix)), ("USE_LOGO", Flag(chkUseLogo)),
                    ("DRESSINGMETHODTYPE", dressingType), ("DRESSINGMETHODVALUE", dressingValue),
                };
                // Numbers go as numeric and times as intervals; PostgreSQL casts them to the
                // smallint, integer and time columns on assignment.
                var update = new NpgsqlCommand("UPDATE SETTINGS SET " + string.Join(", ", columns.Select(c => c.Name + " = @" + c.Name)), DatabaseManager.fbcon);
                // Each value is bound under its column's name. The DBNull entries go as nulls and
                // leave those columns NULL.
                foreach (var column in columns)
                    update.Parameters.AddWithValue("@" + column.Name, column.Value);
                // If this throws, control jumps to the catch before RefreshStaticSettings, so
                // Settings keeps the values it held before the click.
                update.ExecuteNonQuery();

                // Runs only after the UPDATE succeeds, so memory is refreshed only with values the
                // row now holds.
                RefreshStaticSettings();
                // The success message appears only after both the write and the in-memory refresh
                // have finished.
                MessageManager.ShowMessageBox("Settings saved successfully !");
            }
            catch (Exception ex)
            {
                // Catches errors from the connection, the UPDATE and RefreshStaticSettings alike.
                // An error in the refresh arrives here after the row is already written.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "tsbSave_Click");
                // Every failure shows the same message; the details are only in the error log.
                MessageManager.ShowMessageBox("The settings could not be saved !");
            }
        }

        /// <summary>
        /// Turns a check box into the 0/1 smallint that the flag columns hold. Ticked gives 1 and
        /// clear gives 0.
        /// </summary>
        private static short Flag(CheckBox box)
        {
            // The cast is needed because the conditional yields an int, while the flag columns are
            // written as short.
            return (short)(box.Checked ? 1 : 0);
        }

        /// <summary>The picker's time to the second, as a time column holds it.</summary>
        private static TimeSpan TimeOfDay(DateTimePicker picker)
        {
            // Keeps only the hour, minute and second, dropping the picker's date and milliseconds.
            // A picker at 14:30:45.250 on any day gives 14:30:45.
            return new TimeSpan(picker.Value.Hour, picker.Value.Minute, picker.Value.Second);
        }

        /// <summary>
        /// Gives the static Settings the values just saved, as MainPage's LoadSystemSettings
        /// would read them back from SETTINGS.
        /// </summary>
        private void RefreshStaticSettings()
        {
            // Only the columns assigned below reach Settings here; the other saved columns are
            // written to SETTINGS and nothing more.
            Settings.Company_Name = MainCompname.Text;
            Settings.Company_PostCode = txtComp1PostCode.Text;
            Settings.Company_Telephone = MainTelphone1.Text;
            Settings.Company_Gre = txtComp1GRE.Text;
            Settings.Company_Grn = txtComp1GRN.Text;
            // Convert.ToInt32 rounds a decimal to the nearest whole number, with halves going to
            // the even one (2.5 gives 2). A box with no decimal places always holds a whole number
            // anyway.
            Settings.OrderStartNo = Convert.ToInt32(nudOrderStartNo.Value);
            Settings.CheckTelDigits = chkCheckTotalTelDigits.Checked;
            Settings.ForceLogin4FirstOrder = chkUserLoginRequired.Checked;
            Settings.ForceReLogin4EachOrder = chkForceReLogin.Checked;
            Settings.ForcePayment = chkforcepayment.Checked;
            Settings.ForceCutomerDetail = chkforcecustomerdetail.Checked;
            Settings.DefaultPostCode = txtDefaultPostCode.Text;
            // Of the four area code boxes, only the first becomes the default area code.
            Settings.DefaultAreaCode = txtAreaCode1.Text;
            Settings.PWDriver_Analysis = PWDriverAnalysis.Checked;
            Settings.PWDriver_Screen = PWDriverScreen.Checked;
            Settings.PWDriver_Payment = PWDriverPayment.Checked;
            Settings.PW_EditCustomer = PPEditCustomer.Checked;
            Settings.PW_DeleteCustomer = PPDeleteCustomer.Checked;
            Settings.PWEditOrder = PWEditPAy.Checked;
            Settings.PWCancel_Order = PWCancel.Checked;
            Settings.PWRefund_Order = chkPPRefundOrder.Checked;
            Settings.PW_Discount = PWDiscount.Checked;
            Settings.PW_PriceChange = chkPWChangePrice.Checked;
            Settings.PWData_Export = PWDataExport.Checked;
            // The PP_TAKINGS box (PWTakingPay) controls the overall reports setting.
            Settings.PWOverall_Reports = PWTakingPay.Checked;
            // The PP_MANAGEMENT box (PWMaintenance) controls the setup setting.
            Settings.PWSetup = PWMaintenance.Checked;
            Settings.Prompt4DeliveryCharges = chkAskfordeliverycharges.Checked;
            Settings.PWTimesheets = PWTimeSheet.Checked;
            Settings.PWGeneralItem = PWGeneralItem.Checked;
            Settings.Delivery_Desc = DeliveryDescription.Text;
            Settings.Collection_Desc = CollectionDescription.Text;
            Settings.Takeaway_Desc = TakeawayDescription.Text;
            Settings.EatIn_Desc = EatInDescription.Text;
            Settings.WebDelivery_Desc = WebDelDes.Text;
            Settings.WebCollection_Desc = WebColDes.Text;
            Settings.DisplayPrevOrders = chkDisplayPrevOrders.Checked;
            Settings.DisableGeneraltem = chkDisableGeneralItem.Checked;
            // No selection gives "CASH", which matches the NULL that the save writes for the same
            // case. A selected item is stored as its text.
            Settings.TakeawayDefaultPayment = Convert.ToString(cmbTakeawayDefPayment.SelectedItem ?? "CASH");
            Settings.CollectionDefaultPayment = Convert.ToString(cmbCollectionDefPayment.SelectedItem ?? "CASH");
            Settings.DeliveryDefaultPayment = Convert.ToString(cmbDeliveryDefPayment.SelectedItem ?? "CASH");
            Settings.EatInDefaultPayment = Convert.ToString(cmbEatInDefPayment.SelectedItem ?? "CASH");
            // TimeSpan.ToString() on a time with no days or fractions gives hh:mm:ss. A start
            // picker at 9:00 gives "09:00:00".
            Settings.StartTime = TimeOfDay(StartTime).ToString();
            Settings.EndTime = TimeOfDay(CloseTime).ToString();
            Settings.SMS_UserName = txtlocalApiKey.Text;
            Settings.SMS_Password = txtsmsPassword.Text;
            Settings.SMS_URL = txtaddressURL.Text;
            Settings.SMS_Company = txtSenderId.Text;
            Settings.AutoDetectOffers = chkautodetectoffers.Checked;
            Settings.PromptforDetectedOffer = chkpromptforoffers.Checked;
            Settings.PromptZReportSaveAction = chkPromptZReport.Checked;
            Settings.FlagOrders = chkFlagOrders.Checked;
            Settings.ResetOrderAfterZ = chkResetZOrderNo.Checked;
            Settings.SplitServiceCharges = chkSplitServiceCharges.Checked;
            Settings.PromptForGuests = chkPromptForGuests.Checked;
            Settings.AutoClearTables = chkAutoClearTable.Checked;
            // The decimal box value is converted to the double that Settings holds, so 12.5
            // becomes 12.5.
            Settings.ServiceChargesPercent = Convert.ToDouble(nudServiceCharges.Value);
            Settings.UseTables = chkusetables.Checked;
            Settings.ExcluedeServiceCharges = chkExclueServiceCharges.Checked;
            // The same raw index saved as DEL_CHARGE_TYPE is passed to the calculator, which
            // returns the active charge type.
            Settings.ActiveDeliveryChargeType = new DeliveryChargeCalculator().WhichDeliveryChargeApplicable(cmbDeliveryChargeType.SelectedIndex);
            // Op5textBox1 is saved as MINORDERMSG.
            Settings.Min_Order_Charge_Message = Op5textBox1.Text;
            // Op5textBox2 is saved as FREE_DEL_LINE.
            Settings.Print_Free_DelMessage_Receipt = Op5textBox2.Text;
            Settings.GroupReceiptItems = chkGroupReceiptItems.Checked;
            Settings.CalculateDirectDistance = chkCalculateDirectLineDistance.Checked;
            Settings.RoundDeliveryOrders = chkRoundDeliveryOrder.Checked;
            Settings.RoundCollectionOrders = chkRoundCollectionOrder.Checked;
            Settings.RoundTakeawayOrders = chkRoundTakeawayOrders.Checked;
            Settings.RoundEatInOrders = chkRoundEatInOrders.Checked;
            Settings.UseDistanceMatrix = chkUseDistanceMaxtix.Checked;
            Settings.UseLogo = chkUseLogo.Checked;
        }

        /// <summary>Drops the edits by loading the form again from the database.</summary>
        private void tsbCancel_Click(object sender, EventArgs e)
        {
            // Runs the load handler again with the same arguments, so every control is read back
            // from the stored row.
            settings_tab_Load(sender, e);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // Closes without writing anything; edits that were not saved are lost.
            Close();
        }

        private void btnUpdateDatabase_Click(object sender, EventArgs e)
        {
            // A new ScriptManager replaces the form's scriptManager field on every click.
            scriptManager = new ScriptManager();
            // UpdateDatabase reports success as a bool, and only that bool picks the message
            // shown.
            if (scriptManager.UpdateDatabase())
                MessageManager.ShowMessageBox("Database updated successfully !");
            else
                MessageManager.ShowMessageBox("Database could not be updated, please check the error log !");
        }

        /// <summary>
        /// The postcode lookup of the business setup screen, on the same boxes: the address goes
        /// to line 1, the longitude to GRE and the latitude to GRN.
        /// </summary>
        private async void btnComp1Lookup_Click(object sender, EventArgs e)
        {
            // The whole body is inside the try because this handler is async void. An exception
            // escaping it would have no caller to catch it.
            try
            {
                // The lookup uses whatever text is in the postcode box when the button is clicked.
                FensaVexCodeResult result = await FensaVexCodeApi.GetPostcodeInfo(txtComp1PostCode.Text);
                // On a failed result the three boxes keep their text, and nothing tells the user.
                if (result.IsSuccess)
                {
                    // These boxes are only filled here; nothing reaches SETTINGS until Save is
                    // clicked.
                    txtComp1AddressLine1.Text = result.DisplayName;
                    // The invariant culture always writes a point as the decimal separator,
                    // whatever the machine's culture, so a longitude prints as -0.1278 and never
                    // as -0,1278.
                    txtComp1GRE.Text = result.Lon.ToString(CultureInfo.InvariantCulture);
                    txtComp1GRN.Text = result.Lat.ToString(CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnComp1Lookup_Click");
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // FullOpen shows the custom colour part of the dialog straight away.
            Op1colorDialog1.FullOpen = true;
            // On cancel, the button keeps its current colour.
            if (Op1colorDialog1.ShowDialog() != DialogResult.OK)
                return;
            // The chosen colour is kept only as the button's back colour.
            button8.BackColor = Op1colorDialog1.Color;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // On cancel, the path box keeps its text.
            if (dlgbrowsefolder.ShowDialog() == DialogResult.OK)
                txtDBPath.Text = dlgbrowsefolder.SelectedPath;
        }

        /// <summary>
        /// Rounding up to the minimum order only matters when the charge is not applied to every
        /// order, so that box is usable only while this one is clear.
        /// </summary>
        private void Op5checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of the box: ticked disables the minimum order group, and
            // cleared enables it again.
            gbMinOrderValue.Enabled = !Op5checkBox1.Checked;
        }

        /// <summary>
        /// Opens the on-screen keyboard with the box's text and puts back what it returns.
        /// </summary>
        private static void ShowKeyboard(TextBoxBase box)
        {
            // The keyboard starts with the box's current text.
            Controls.Keyboard keyboard = new Controls.Keyboard(box.Text);
            // ShowDialog blocks until the keyboard closes, so value is read only after the user
            // has finished.
            keyboard.ShowDialog();
            // The text is replaced with whatever the keyboard holds once it closes.
            box.Text = Convert.ToString(keyboard.value);
            // The keyboard is disposed here because a form shown with ShowDialog is not disposed
            // when it closes.
            keyboard.Dispose();
        }

        /// <summary>As ShowKeyboard, for a number box; the typed text must be a number in range.</summary>
        private static void ShowKeyboard(NumericUpDown box)
        {
            // The keyboard starts with the current number as text, for example "12.50" for 12.50.
            Controls.Keyboard keyboard = new Controls.Keyboard(box.Value.ToString());
            keyboard.ShowDialog();
            // Convert.ToDecimal throws on text that is not a number. The Value setter throws when
            // the number is outside the box's minimum and maximum. Neither error is caught here,
            // so either one leaves the box unchanged and skips the Dispose below.
            box.Value = Convert.ToDecimal(keyboard.value);
            keyboard.Dispose();
        }

        /// <summary>
        /// Each handler passes one box to ShowKeyboard. Text boxes go through the TextBoxBase
        /// overload.
        /// </summary>
        private void button28_Click(object sender, EventArgs e) { ShowKeyboard(MainCompname); }
        private void button29_Click(object sender, EventArgs e) { ShowKeyboard(MainTelphone1); }
        private void button30_Click(object sender, EventArgs e) { ShowKeyboard(VATtxt); }
        private void button31_Click(object sender, EventArgs e) { ShowKeyboard(MainTelephone2); }
        private void button32_Click(object sender, EventArgs e) { ShowKeyboard(txtComp1PostCode); }
        private void button33_Click(object sender, EventArgs e) { ShowKeyboard(txtComp1City); }
        private void button43_Click(object sender, EventArgs e) { ShowKeyboard(txtComp1AddressLine2); }
        private void button36_Click(object sender, EventArgs e) { ShowKeyboard(CompanyName2txt); }
        private void button37_Click(object sender, EventArgs e) { ShowKeyboard(TEL1txt2); }
        private void button38_Click(object sender, EventArgs e) { ShowKeyboard(Vat2txt); }
        private void button39_Click(object sender, EventArgs e) { ShowKeyboard(TEL2txt2); }
        private void button40_Click(object sender, EventArgs e) { ShowKeyboard(PostCode2); }
        private void button42_Click(object sender, EventArgs e) { ShowKeyboard(Citytxt2); }
        private void button44_Click(object sender, EventArgs e) { ShowKeyboard(Comp2AddressLine2); }
        private void button34_Click(object sender, EventArgs e) { ShowKeyboard(PopUpMSG); }
        private void button48_Click(object sender, EventArgs e) { ShowKeyboard(txtAreaCode2); }
        private void button49_Click(object sender, EventArgs e) { ShowKeyboard(txtAreaCode3); }
        private void button50_Click(object sender, EventArgs e) { ShowKeyboard(txtAreaCode4); }
        private void btnYesSL_Click(object sender, EventArgs e) { ShowKeyboard(txtYesSecondLang); }
        private void btnNoSL_Click(object sender, EventArgs e) { ShowKeyboard(txtNoSecondLang); }
        /// <summary>
        /// The dressing value boxes, Op4numericUpDown1 and the Op5UpDown boxes are NumericUpDown,
        /// so they use the number overload and its parsing.
        /// </summary>
        private void DressMethodbutton0_Click(object sender, EventArgs e) { ShowKeyboard(DressMethodvalue0); }
        private void DressMethodbutton1_Click(object sender, EventArgs e) { ShowKeyboard(DressMethodvalue1); }
        private void Op4button11_Click(object sender, EventArgs e) { ShowKeyboard(Op4numericUpDown1); }
        private void button45_Click(object sender, EventArgs e) { ShowKeyboard(Op5UpDownFreedel); }
        private void button46_Click(object sender, EventArgs e) { ShowKeyboard(Op5UpDownDelCharge); }
    }
}
