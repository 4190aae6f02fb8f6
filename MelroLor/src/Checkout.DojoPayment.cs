/*
 * Runs a card sale on a payment terminal through a REST API while a waiting form shows progress,
 * then saves the order and prints it once that form closes. SendToDojoAndPrint creates
 * _frmWaiting, hooks its Closed and signature events and shows it. It then awaits
 * MakeDojoSaleTransactionAsync, which posts the sale, stores the reply in _saleRequest and polls
 * until the terminal reports the transaction finished. On a successful result the poll sets
 * Success before closing the form, and the Closed handler reads and resets that flag before
 * saving. The same partial class also prints kitchen tickets, labels and customer receipts, opens
 * the till, rounds totals and fills the checkout summary.
 */
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.YasnaLoggerCore;
using Newtonsoft.Json;
using Npgsql;
using RestSharp;
using Kjs.AppLife.Update.Controller;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Remoting.Contexts;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    #region Partial Classes

    public partial class Checkout : Form
    {
        /// <summary>
        /// Sends the amount to the terminal in minor units and returns only after polling ends, or
        /// after the request fails or throws. For example, 12.34 is posted as 1234. Convert.ToInt32
        /// rounds rather than truncates, so a product such as 1233.9999 from floating-point
        /// arithmetic still becomes 1234.
        /// </summary>
        private async Task MakeDojoSaleTransactionAsync(double amount)
        {
            try
            {
                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"MakeDojoSaleTransactionAsync started with amount: {amount}");

                // _client must be set before either REST call below, and the signature handler
                // reads the same client.
                InitializeClient();
                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("HTTP client initialized.");

                var request = new RestRequest($"/pac/terminals/{Settings.DojoTerminalId}/transactions", Method.Post);
                request.AddJsonBody(new { type = "SALE", amount = Convert.ToInt32(amount * 100), currency = "GBP", cashbackEnabled = false });
                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"Sending POST request to /pac/terminals/{Settings.DojoTerminalId}/transactions with amount: {amount}.");

                var response = await _client.ExecuteAsync(request);
                if (response.IsSuccessful && response.Content != null)
                {
                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"POST request successful. Response Content: {response.Content}");
                    // The reply is kept in a field, not a local, because
                    // HandleSignatureVerificationAsync later builds its URL from
                    // _saleRequest.RequestId.
                    _saleRequest = JsonConvert.DeserializeObject<SaleResult>(response.Content);
                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"SaleRequest Deserialized: Request ID: {_saleRequest.RequestId}");

                    // Invoke runs the label update on the thread that owns the waiting form, so it
                    // works on whichever thread resumes after the await.
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText($"Request ID: {_saleRequest.RequestId}")));
                    // Awaiting here keeps the caller waiting until polling has closed the form.
                    await PollTransactionStatusAsync(Settings.DojoTerminalId, _saleRequest.RequestId);
                }
                else
                {
                    // On a failed POST, Success is never set, so the Closed handler returns
                    // without saving the order.
                    LogHelper.Instance.GetSmartSession("MelroLor").LogError($"POST request failed. Response Status: {response.StatusCode}, Error Message: {response.ErrorMessage}");
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Request Creation Failed!")));
                    
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
                    
                }
            }
            catch (Exception ex)
            {
                // The error stays on screen for 1.5 seconds before the form closes, and the order
                // is not saved.
                LogHelper.Instance.GetSmartSession("MelroLor").LogError($"Exception in MakeDojoSaleTransactionAsync: {ex.Message}, StackTrace: {ex.StackTrace}");
                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText($"Error: {ex.Message}")));
                await Task.Delay(1500);
                _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
            }
        }
        /// <summary>
        /// Loops GET requests about once a second. The loop ends only when the notifications
        /// contain TRANSACTION_FINISHED or when an exception is thrown. A failed GET does not stop
        /// it; the loop shows a retry message and goes round again.
        /// </summary>
        private async Task PollTransactionStatusAsync(string terminalId, string requestId)
        {
            try
            {
                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"Polling for transaction status started for Request ID: {requestId}");
                bool transactionFinished = false;
                while (!transactionFinished)
                {
                    var request = new RestRequest($"/pac/terminals/{terminalId}/transactions/{requestId}", Method.Get);
                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"Sending GET request to /pac/terminals/{terminalId}/transactions/{requestId}");

                    var response = await _client.ExecuteAsync(request);
                    if (response.IsSuccessful && response.Content != null)
                    {
                        LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"GET request successful. Response Content: {response.Content}");
                        var transactionStatus = JsonConvert.DeserializeObject<DojoTransactionResult>(response.Content);
                        // A null reply or an empty notification list skips straight to the
                        // one-second delay and the next poll.
                        if (transactionStatus?.Notifications?.Count > 0)
                        {
                            // Only the first notification is tested here. The continue skips the
                            // delay at the bottom, so while the terminal waits for a signature the
                            // next poll follows at once and the buttons are shown again on each
                            // pass.
                            if (transactionStatus.Notifications[0] == "SIGNATURE_VERIFICATION")
                            {
                                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText(transactionStatus.Notifications[0])));

                                _frmWaiting.Invoke(new Action(() => _frmWaiting.ShowAcceptRejectButtons()));

                                continue;
                            }

                            // The first notification is always displayed. The whole list is then
                            // searched for the finished marker, so it is found even when it is not
                            // first.
                            _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText(transactionStatus.Notifications[0])));
                            
                            await Task.Delay(500);
                            if (transactionStatus.Notifications.Contains("TRANSACTION_FINISHED"))
                            {
                                // The flag only ends the loop after this pass, so the one-second
                                // delay below still runs after the form is closed.
                                transactionFinished = true;
                                if (transactionStatus.TransactionResult == "SUCCESSFUL")
                                {
                                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("Transaction successful.");
                                    // Success must be set before CloseForm, because closing raises
                                    // the Closed handler, which only saves when this flag is true.
                                    Success = true;
                                    //Invoking SetLabelText on the main UI thread
                                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText($"Transaction Successful!")));
                                    await Task.Delay(3000);
                                }
                                else
                                {
                                    LogHelper.Instance.GetSmartSession("MelroLor").LogError($"Transaction failed. Result: {transactionStatus.TransactionResult}");
                                    // Only the displayed text changes. The log line above has
                                    // already recorded the raw TIMED_OUT result.
                                    if (transactionStatus.TransactionResult == "TIMED_OUT") transactionStatus.TransactionResult = "Communication with the PDQ has failed, please check the outcome of this transaction";
                                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText($"Result: {transactionStatus.TransactionResult}")));
                                    await Task.Delay(3000);
                                }

                                //closing form
                                _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
                            }
                        }
                    }
                    else
                    {
                        LogHelper.Instance.GetSmartSession("MelroLor").LogError($"GET request failed. Response Status: {response.StatusCode}, Error Message: {response.ErrorMessage}");
                        _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Failed to get transaction status, retrying...")));
                        // Show detailed error if present
                        if (!string.IsNullOrEmpty(response.Content))
                        {
                            // The failed body is read as an ErrorMessage. If it is not valid JSON,
                            // deserialising throws, and the outer catch ends polling and closes
                            // the form.
                            var error = JsonConvert.DeserializeObject<ErrorMessage>(response.Content);
                            if (error != null && !string.IsNullOrEmpty(error.userMessage))
                            {
                                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText(error.userMessage)));
                                await Task.Delay(3000);
                            }

                        }
                    }
                    // Each pass waits one second. After a failed GET that carried a user message,
                    // this is added to the three seconds that message was shown.
                    await Task.Delay(1000);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends polling. Success keeps whatever value it had, so the form
                // closes without a save unless the sale had already been marked successful.
                LogHelper.Instance.GetSmartSession("MelroLor").LogError($"Exception in PollTransactionStatusAsync: {ex.Message}, StackTrace: {ex.StackTrace}");
                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText($"Error while polling: {ex.Message}")));
                await Task.Delay(3000);
                //closing form
                _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
            }
        }

        /// <summary>
        /// Written by the polling loop and read by the Closed handlers. The handlers reset it to
        /// false before saving, so a second close cannot save the same order twice.
        /// </summary>
        public bool Success {  get; set; }
        /// <summary>
        /// Attached in SendToDojoAndPrint. After a successful payment it saves the order and prints
        /// it, then closes checkout with OK. If SaveOrder returns false, nothing is printed and
        /// checkout stays open.
        /// </summary>
        private void _frmWaiting_Closed(object sender, EventArgs e)
        {
            if (!Success)
                return;
            Success = false;
            if (SaveOrder(true))
            {
                DoPrinting();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void _frmWaiting_Closed_NoPrint(object sender, EventArgs e)
        {
            if (_frmWaiting.ManualClose)
            {
            }
            // Same flow as _frmWaiting_Closed without DoPrinting. Success is reset before
            // SaveOrder for the same reason.
            if(!Success) return;
            Success = false;
            if (SaveOrder(true))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// Only for the payment method described as DOJO, compared without regard to case. It sets
        /// the field, OrderInfo and the text box to the full order total, so the amount received
        /// matches what the terminal charges, then calls SetAmountReceived.
        /// </summary>
        private void FixSendToPosValue()
        {
            try
            {
                if (OrderInfo.PaymentMethodDescription.ToUpper() == "DOJO")
                {
                    AmountReceived = OrderInfo.totalorderprice.ToString("0.00");
                    OrderInfo.AmountReceived = OrderInfo.totalorderprice;
                    txtAmountReceived.Text = Convert.ToDouble(OrderInfo.totalorderprice).ToString("0.00");
                    SetAmountReceived();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClearAmount in Checkout");
            }
        }


        /// <summary>
        /// The method is async void, so the caller cannot await it or see its exceptions. The catch
        /// here logs any that arise before the first await completes. Both handlers are attached
        /// before the form is shown and before the sale starts, so a close or a signature request
        /// is never missed.
        /// </summary>
        private async void SendToDojoAndPrint()
        {
            try
            {
                _frmWaiting = new FrmWaiting("DOJO", OrderInfo.totalorderprice, "");

                _frmWaiting.Closed += _frmWaiting_Closed;
                // The handler is async, so whatever raises the event gets control back at the
                // first await inside HandleSignatureVerificationAsync. The polling loop keeps
                // running in parallel and reports the final result.
                _frmWaiting.OnSignatureVerification += async (isAccepted) =>
                {
                    await HandleSignatureVerificationAsync(isAccepted);
                };
                _frmWaiting.ShowForm();

                await MakeDojoSaleTransactionAsync(OrderInfo.totalorderprice);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SendToDojoAndPrint");
            }
        }
        /// <summary>
        /// Sends the operator's accept or reject decision for the signature. It needs _saleRequest
        /// from a sale that was created first, or the URL build throws into the catch. Only a 202
        /// Accepted counts as success; any other status, including 200, shows a failure and closes
        /// the form.
        /// </summary>
        private async Task HandleSignatureVerificationAsync(bool isAccepted)
        {
            try
            {
                InitializeClient();
                var request = new RestRequest($"/pac/terminals/{Settings.DojoTerminalId}/transactions/{_saleRequest.RequestId}/signature", Method.Put);
                request.AddJsonBody(new { accepted = isAccepted });
                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"Sending PUT request to /pac/terminals/{Settings.DojoTerminalId}/transactions/{_saleRequest.RequestId}/signature with accepted: {isAccepted}");
                var response = await _client.ExecuteAsync(request);
                if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.Accepted)
                {
                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"Signature verification request accepted.");
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Signature Verification in progress...")));
                }
                else
                {
                    LogHelper.Instance.GetSmartSession("MelroLor").LogError($"Signature verification failed. Status: {response.StatusCode}, Message: {response.ErrorMessage}");
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Signature Verification Failed!")));
                    await Task.Delay(3000);
                    // Closing the form
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.GetSmartSession("MelroLor").LogError($"Exception in HandleSignatureVerificationAsync: {ex.Message}, StackTrace: {ex.StackTrace}");
                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText($"Error during signature verification: {ex.Message}")));
                await Task.Delay(3000);
                _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
            }
        }



        /// <summary>
        /// Saves without the printing done by SaveOrder(true). It then prints to each kitchen
        /// printer that is named, enabled for this order and has a non-blank document path, then
        /// does the labels, and finally closes with OK. If saving fails, it returns at once and
        /// checkout stays open.
        /// </summary>
        private void SaveNoPrint()
        {
            try
            {
                if (!SaveOrder(false)) return;

                // The kitchen printer check compares the name to NONE exactly, with case. The
                // label printer checks below compare after ToUpper.
                if (Settings.Kitchen_Printer_1 != "NONE" && _shouldKitchenPrinter1 == true
                    && Settings.Printer1_Kitchen_Document_Path.Trim() != "")
                {
                    PrintKitchenReceipt(Settings.Kitchen_Printer_1, Settings.Printer1Copies, Settings.Printer1_Kitchen_Document_Path, 1);
                }
                if (Settings.Kitchen_Printer_2 != "NONE" && _shouldKitchenPrinter2 == true
                    && Settings.Printer2_Kitchen_Document_Path.Trim() != "")
                {
                    PrintKitchenReceipt(Settings.Kitchen_Printer_2, Settings.Printer2Copies, Settings.Printer2_Kitchen_Document_Path, 2);
                }
                if (Settings.Kitchen_Printer_3 != "NONE" && _shouldKitchenPrinter3 == true
                    && Settings.Printer3_Kitchen_Document_Path.Trim() != "")
                {
                    PrintKitchenReceipt(Settings.Kitchen_Printer_3, Settings.Printer3Copies, Settings.Printer3_Kitchen_Document_Path, 3);
                }
                if (Settings.Kitchen_Printer_4 != "NONE" && _shouldKitchenPrinter4 == true
                    && Settings.Printer4_Kitchen_Document_Path.Trim() != "")
                {
                    PrintKitchenReceipt(Settings.Kitchen_Printer_4, Settings.Printer4Copies, Settings.Printer4_Kitchen_Document_Path, 4);
                }

                // Label printing runs only when it is enabled in settings. Each printer with a
                // non-blank name that is not NONE prints, and when that printer's prompt setting
                // is on, only after a yes from the user.
                if (Settings.PrintLabels)
                {
                    if (Settings.Label_Receipt_Printer_1.ToUpper() != "NONE" && Settings.Label_Receipt_Printer_1.Trim() != "")
                    {
                        if (Settings.PrompBeforeLabelPrinter1)
                        {
                            if (MessageManager.ShowYesNoMessageBox("Do you want to print Labels on " + Settings.Label_Receipt_Printer_1 + " ? "))
                            {
                                PrintLabels(Settings.Label_Receipt_Printer_1, Settings.Label_Printer1_Report_Path, 1);
                            }
                        }
                        else
                        {
                            PrintLabels(Settings.Label_Receipt_Printer_1, Settings.Label_Printer1_Report_Path, 1);
                        }
                    }
                    if (Settings.Label_Receipt_Printer_2.ToUpper() != "NONE" && Settings.Label_Receipt_Printer_2.Trim() != "")
                    {
                        if (Settings.PrompBeforeLabelPrinter2)
                        {
                            if (MessageManager.ShowYesNoMessageBox("Do you want to print Labels on " + Settings.Label_Receipt_Printer_2 + " ? "))
                            {
                                PrintLabels(Settings.Label_Receipt_Printer_2, Settings.Label_Printer2_Report_Path, 2);
                            }
                        }
                        else
                        {
                            PrintLabels(Settings.Label_Receipt_Printer_2, Settings.Label_Printer2_Report_Path, 2);
                        }
                    }
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Save No Print incheck out");
            }
        }

        /// <summary>
        /// Till_Type 1 opens the drawer through the raw printer helper and 2 through a USB trigger.
        /// Any other value does nothing.
        /// </summary>
        private void OpenTill()
        {
            try
            {
                if (Settings.Till_Type == 1)
                {
                    RawPrinterHelper.OpenCashDrawer();
                }
                else if (Settings.Till_Type == 2)
                {
                    ErrorManager.WriteToErrorLog("Opening cash drawer using USB Trigger", string.Empty, "USB Trigger");
                    RawPrinterHelper.TriggerUsb();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "OpenTill");
            }
        }

        /// <summary>
        /// Shows the amounts that SetCheckOutSummary stored in OrderInfo, so it should run after
        /// that method. ShowDialog blocks until the final screen is closed.
        /// </summary>
        private void ShowFinalOrderScreen()
        {
            //We don't worry about errors of this method
            try
            {
                var frmResponse = new FinalScreen();
                frmResponse.OrderAmount = OrderInfo.AmountDue;
                frmResponse.AmountReceived = OrderInfo.AmountReceived;
                frmResponse.OrderChange = OrderInfo.ChangeGiven;

                frmResponse.ShowDialog();

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ShowFinalOrderScreen");
            }
        }

        private void SetCheckOutSummary()
        {
            try
            {
                #region Checkout Summary Tab
                lblTotal.Text = OrderInfo.totalorderprice.ToString("0.00");
                lblServiceCharges.Text = OrderInfo.ServiceCharge.ToString("0.00");
                lblPaymentCharges.Text = OrderInfo.PaymentCharge.ToString("0.00");

                lblDeliveryCharges.Text = OrderInfo.DeliveryCharge.ToString("0.00");
                // The discount adds up over calls: each call adds newDiscountValue to the stored
                // DiscountValue again.
                OrderInfo.DiscountValue = OrderInfo.DiscountValue + newDiscountValue;
                lblDiscountValue.Text = OrderInfo.DiscountValue.ToString("0.00");
                lblVatCharges.Text = OrderInfo.VatCharge.ToString("0.00");


                // The discount is not subtracted here. For example, a total of 20.00 plus charges
                // of 0.50, 1.00, 2.00 and 0.00 gives 23.50 due.
                OrderInfo.AmountDue = OrderInfo.totalorderprice + OrderInfo.PaymentCharge + OrderInfo.ServiceCharge + OrderInfo.DeliveryCharge + OrderInfo.VatCharge;

                lblAmountDue.Text = OrderInfo.AmountDue.ToString("0.00");

                // The change is clamped at zero. Receiving 25.00 against 23.50 gives 1.50.
                // Receiving 20.00 gives -3.50, which is stored and shown as 0.
                OrderInfo.ChangeGiven = OrderInfo.AmountReceived - OrderInfo.AmountDue;
                if (OrderInfo.ChangeGiven > 0)
                {
                    lblChangeGiven.Text = OrderInfo.ChangeGiven.ToString("0.00");
                }
                else
                {
                    lblChangeGiven.Text = "0.00";
                    OrderInfo.ChangeGiven = 0;
                }

                UpdateCustomerDisplay(true);
                #endregion
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SetCheckOutSummary");
            }
        }

        /// <summary>
        /// Rounds to the nearest 0.05 only when the setting for the order's type is on; types that
        /// are not listed are returned unchanged. For example, 12.38 / 0.05 = 247.6 rounds to 248,
        /// which gives 12.40. The type is trimmed and uppercased first. Any exception, such as a
        /// null Order_Type, returns the input unchanged.
        /// </summary>
        private double RoundValue(double totalOrderValue)
        {
            try
            {
                double retVal = totalOrderValue;
                switch (OrderInfo.Order_Type.ToUpper().Trim())
                {
                    case "DELIVERY":
                        if (MelroLor.SharedObjects.Settings.RoundDeliveryOrders)
                        {
                            retVal = Math.Round(totalOrderValue / .05) * .05;
                        }
                        break;
                    case "COLLECTION":
                        if (MelroLor.SharedObjects.Settings.RoundCollectionOrders)
                        {
                            retVal = Math.Round(totalOrderValue / .05) * .05;
                        }
                        break;
                    case "TAKEAWAY":
                        if (MelroLor.SharedObjects.Settings.RoundTakeawayOrders)
                        {
                            retVal = Math.Round(totalOrderValue / .05) * .05;
                        }
                        break;
                    case "EATIN":
                        if (MelroLor.SharedObjects.Settings.RoundEatInOrders)
                        {
                            retVal = Math.Round(totalOrderValue / .05) * .05;
                        }
                        break;
                    default:
                        break;
                }
                return retVal;
            }
            catch (Exception)
            {
                //Ignore
            }
            return totalOrderValue;

        }

        private void PrintLabels(string printerName, string printerDocPath, Int16 printerNo)
        {
            try
            {
                // The compiled report is cached per label size: printer 1 uses LabelPrinter1Size
                // and every other number uses LabelPrinter2Size. The first call compiles the
                // layout at printerDocPath into that file, and later calls load the compiled file.
                string compiledReportPath = Settings.GetReportFilePath((printerNo == 1 ? Settings.LabelPrinter1Size : Settings.LabelPrinter2Size) + ".dll", true, false);

                StiReport stiReport;
                if (!System.IO.File.Exists(compiledReportPath))
                {
                    stiReport = new StiReport();
                    stiReport.Load(printerDocPath);
                    stiReport.Compile(compiledReportPath);
                }
                else
                {
                    stiReport = StiReport.GetReportFromAssembly(compiledReportPath, true);
                }

                PrinterSettings printerSettings = new PrinterSettings();

                // An empty name leaves PrinterSettings on the system default printer.
                if (printerName != "")
                {
                    printerSettings.PrinterName = printerName;
                }

                int i = 0;

                for (i = 0; i < OrderInfo.orddet.Count; i++)
                {
                    // One label per unit: an item with quantity 3 prints three labels, or three
                    // sets of decoded labels.
                    for (int j = 0; j < OrderInfo.orddet[i].OrderItemQty; j++)
                    {
                        // Items assigned to this printer print their own description and price.
                        // Every other item is passed to DecodeOfferItemToMenuItems, which yields
                        // nothing for codes it does not handle, so those items print no label.
                        if (OrderInfo.orddet[i].LabelPrinterNo == printerNo)
                        {
                            stiReport["ITEM"] = OrderInfo.orddet[i].OrderItemDescription;
                            stiReport["PRICE"] = OrderInfo.orddet[i].ItemPrice.ToString();
                            PrintLabel(stiReport, printerSettings);
                        }
                        else
                        {
                            //This is a Offer Item Printer
                            string itemCode = OrderInfo.orddet[i].OrderItemCode;//(Offer Item Code)
                            List<string> results = DecodeOfferItemToMenuItems(itemCode, printerNo);
                            foreach (var label in results)
                            {
                                stiReport["ITEM"] = label;
                                // The price is blanked because the decoded name comes from the
                                // menu table, not from an order line that carries a price.
                                stiReport["PRICE"] = string.Empty;
                                PrintLabel(stiReport, printerSettings);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintLabels in checkout");
            }
        }

        /// <summary>
        /// Reuses the report object passed in. It fills the order, shop and customer variables on
        /// each call, because the caller changes only ITEM and PRICE between labels. It renders and
        /// prints without a dialog.
        /// </summary>
        private void PrintLabel(StiReport report, PrinterSettings printerSettings)
        {
            //run time Print Report
            report["ORDER_NO"] = Convert.ToString(OrderInfo.OrderNo);
            report["SHOP_NAME"] = MelroLor.SharedObjects.Settings.Company_Name;
            report["TELEPHONE"] = MelroLor.SharedObjects.Settings.Company_Telephone;
            report["WEBSITE"] = MelroLor.SharedObjects.Settings.Company_Website;
            report["SLOGAN"] = Settings.Company_Slogan;

            report["CUSTOMER_NAME"] = OrderInfo.Customer_Name;
            report["CUSTOMER_TELEPHONE"] = OrderInfo.Customer_Telephone;
            report["CUSTOMER_ADDRESS"] = OrderInfo.Customer_Address;
            report["CUSTOMER_CITY"] = OrderInfo.Customer_City;
            report["CUSTOMER_POSTCODE"] = OrderInfo.Customer_PostCode;

            report.Render(false);
            report.Print(false, printerSettings);
        }

        /// <summary>
        /// Returns the menu item names in an offer code that are assigned to the given label
        /// printer. Only codes starting with WW are split. For each part that contains SPN, the
        /// text before its first T is used as a menu number. A part without a T, or with a
        /// non-numeric number, throws, and the catch in PrintLabels stops the remaining labels.
        /// </summary>
        private List<string> DecodeOfferItemToMenuItems(string valueToDecode, int printerNo)
        {
            List<string> retVal = new List<string>();

            if (valueToDecode.StartsWith("WW"))
            {
                string[] itemMatches = valueToDecode.Split(new string[] { "H0I" }, StringSplitOptions.None);
                if (itemMatches.Length > 0)
                {
                    foreach (var itemMatch in itemMatches)
                    {
                        if (itemMatch.Contains("SPN"))
                        {
                            string tempVal = itemMatch.Substring(0, itemMatch.IndexOf("T"));
                            if (!String.IsNullOrEmpty(tempVal))
                            {
                                // The printer filter is in SQL, so menu items that are assigned
                                // elsewhere, or to no label printer at all, return no row and add
                                // nothing.
                                NpgsqlCommand cmd = new NpgsqlCommand("select MENULABELPRINTER,NAME from TBLMENU where MENUNUMBER=@menuNumber"
                                    + " and MENULABELPRINTER > 0 and MENULABELPRINTER = @printerNo",
                                    DatabaseManager.fbcon);
                                cmd.Parameters.AddWithValue("menuNumber", Convert.ToInt64(tempVal));
                                cmd.Parameters.AddWithValue("printerNo", printerNo);
                                // Only the first matching row is used. The reader is closed before
                                // the next part is looked up, because Npgsql allows only one open
                                // reader per connection and this command shares
                                // DatabaseManager.fbcon.
                                NpgsqlDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
                                if (dr.Read())
                                {
                                    string menuItemName = dr[1].ToString();
                                    retVal.Add(menuItemName);
                                }
                                dr.Close();
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        private void PrintCustomerReceipt()
        {

            try
            {
                // When the prompt setting is off, the receipt prints straight away; otherwise it
                // prints only after a yes.
                if (!MelroLor.SharedObjects.Settings.PrompBeforeCustomerPrint || MelroLor.SharedObjects.MessageManager.ShowYesNoMessageBox("Do you want to print this receipt on " + MelroLor.SharedObjects.Settings.Default_Receipt_Printer + " ? "))
                {
                    string orderDesc = MelroLor.SharedObjects.Settings.Delivery_Desc;

                    string customTicket = MelroLor.SharedObjects.Settings.GetReportFilePath("CustomerTicket.mrt", false, false);
                    string customTicketCompiled = MelroLor.SharedObjects.Settings.GetReportFilePath("CustomerTicket.dll", true, false);



                    // The type is uppercased but not trimmed here, unlike in RoundValue. Unknown
                    // types keep the delivery description set above.
                    switch (OrderInfo.Order_Type.ToUpper())
                    {
                        case "DELIVERY":
                            orderDesc = MelroLor.SharedObjects.Settings.Delivery_Desc;
                            break;
                        case "COLLECTION":
                            orderDesc = MelroLor.SharedObjects.Settings.Collection_Desc;
                            break;
                        case "TAKEAWAY":
                            orderDesc = MelroLor.SharedObjects.Settings.Takeaway_Desc;
                            break;
                        case "EATIN":
                            orderDesc = MelroLor.SharedObjects.Settings.EatIn_Desc;
                            break;
                        default:
                            break;
                    }

                    StiReport report;
                    // The compiled report file is created from CustomerTicket.mrt on first use and
                    // loaded from the compiled file after that.
                    if (!System.IO.File.Exists(customTicketCompiled))
                    {
                        report = new StiReport();
                        report.Load(customTicket);
                        report.Compile(customTicketCompiled);
                    }
                    else
                    {
                        report = StiReport.GetReportFromAssembly(customTicketCompiled, true);
                    }

                    // The report receives only the order header id and the description; everything
                    // else on the ticket is left to the report itself.
                    report["ORDERHEADERIDVAR"] = Convert.ToInt32(OrderInfo.order_header_id);
                    report["ORDER_DESC"] = orderDesc;



                    PrinterSettings printerSettings = new PrinterSettings();
                    // With no default printer name set, PrinterSettings keeps the system default
                    // and the explicit Render call is skipped before Print.
                    if (MelroLor.SharedObjects.Settings.Default_Receipt_Printer != "")
                    {
                        printerSettings.PrinterName = Settings.Default_Receipt_Printer;
                        report.Render(false);
                    }

                    report.Print(false, printerSettings);


                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PrintCustomerReceipt in checkout");
            }
        }
    }

    #endregion
}
