/*
 * Keeps the order list's cash-up workflow and its refund flow. Selected order rows are copied into
 * a cash-up grid and hidden in the order list, and every change to the cash-up grid recomputes
 * shared per-payment totals and summary labels before the DriverCashUp dialog receives them. A
 * refund asks for permission, an optional login, a reason and an amount. Card orders paid through
 * DOJO are sent to a terminal over REST: a POST creates the transaction, then GET requests poll it
 * until it finishes. A successful result sets Success, and the waiting form's Closed handler then
 * writes the refund to ORDER_HEADER. Every other order is written to the database straight away,
 * and _client, _saleRequest, _frmWaiting and Success are shared across these steps.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MelroLor.SharedObjects;
using System.Data;
using System.Windows.Forms;
using MelroLor.SharedObjects.PaymentSense;
using MelroLor.SharedObjects.CustomerManagement;
using System.Globalization;
using MelroLor.SharedObjects.Enums;
using MelroLor.SharedObjects.DriverManager;
using MelroLor.SharedObjects.Permission;
using Npgsql;
using System.Diagnostics;
using RestSharp;
using Newtonsoft.Json;
using System.Net;
using MelroLor.SharedObjects.YasnaLoggerCore;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;

namespace MelroLor.Forms
{
    public partial class OrdersForm : Form
    {
        /// <summary>
        /// Builds one new cash-up row per visible selected order with seven cells in a fixed order:
        /// ORDER_ID, ORDER_NO, ORDER_TYPE, ORDER_DATE, Total, PAYMENT_METHOD, Address. Other
        /// methods read the cash-up grid by column names such as ORDERID, ORDERNO, TOTAL_AMOUNT,
        /// PAYMENTMETHOD and FULL_ADDRESS, so this cell order has to match that grid's column
        /// order. A null cell value makes ToString throw, and the catch below logs it.
        /// </summary>
        private void AddtoCashupList()
        {
            try
            {
                if (DGVOrderList.Rows.Count > 0)
                {
                    for (int i = 0; i < DGVOrderList.SelectedRows.Count; i++)
                    {
                        // Rows hidden by an earlier add are already in the cash-up list, so
                        // skipping hidden rows keeps an order from being copied twice.
                        if (DGVOrderList.SelectedRows[i].Visible == true)
                        {
                            int index = DGVOrderList.SelectedRows[i].Index;

                            DataGridViewRow dr = new DataGridViewRow();

                            DataGridViewCell dcell = new DataGridViewTextBoxCell();
                            dcell.Value = DGVOrderList.Rows[index].Cells["ORDER_ID"].Value.ToString();
                            dr.Cells.Add(dcell);

                            dcell = new DataGridViewTextBoxCell();
                            dcell.Value = DGVOrderList.Rows[index].Cells["ORDER_NO"].Value.ToString();
                            dr.Cells.Add(dcell);

                            dcell = new DataGridViewTextBoxCell();
                            dcell.Value = DGVOrderList.Rows[index].Cells["ORDER_TYPE"].Value.ToString();
                            dr.Cells.Add(dcell);

                            dcell = new DataGridViewTextBoxCell();
                            dcell.Value = DGVOrderList.Rows[index].Cells["ORDER_DATE"].Value.ToString();
                            dr.Cells.Add(dcell);

                            dcell = new DataGridViewTextBoxCell();
                            dcell.Value = DGVOrderList.Rows[index].Cells["Total"].Value.ToString();
                            dr.Cells.Add(dcell);

                            dcell = new DataGridViewTextBoxCell();
                            dcell.Value = DGVOrderList.Rows[index].Cells["PAYMENT_METHOD"].Value.ToString();
                            dr.Cells.Add(dcell);

                            dcell = new DataGridViewTextBoxCell();
                            dcell.Value = DGVOrderList.Rows[index].Cells["Address"].Value.ToString();
                            dr.Cells.Add(dcell);

                            dr.Height = 30;

                            dgvcashuplist.Rows.Add(dr);
                        }
                    }

                    // Totals are recomputed from the whole cash-up grid, not just from the rows
                    // added here.
                    CalculateCashUp();

                    // Rows are hidden, not removed, so RemoveFromCashupList can show them again by
                    // matching ORDER_ID.
                    for (int i = 0; i < DGVOrderList.SelectedRows.Count; i++)
                    {
                        int index = DGVOrderList.SelectedRows[i].Index;
                        DGVOrderList.Rows[index].Visible = false;
                    }

                    // Selects the first row that is still visible, so the order list keeps a
                    // current row for the next add or refund.
                    for (int i = 0; i < DGVOrderList.Rows.Count; i++)
                    {
                        if (DGVOrderList.Rows[i].Visible == true)
                        {
                            DGVOrderList.Rows[i].Selected = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "AddtoCashupList in order list");
            }
        }
        /// <summary>
        /// For each selected cash-up row, reads its ORDERID and makes every order-list row with
        /// that id visible again. It then deletes the selected cash-up rows and recomputes the
        /// totals.
        /// </summary>
        private void RemoveFromCashupList()
        {
            try
            {
                if (dgvcashuplist.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvcashuplist.SelectedRows.Count; i++)
                    {
                        int index = dgvcashuplist.SelectedRows[i].Index;
                        int ORDER_ID = Convert.ToInt32(dgvcashuplist.Rows[index].Cells["ORDERID"].Value);

                        // Linear scan with no early exit, so every order-list row carrying the
                        // same id is shown again.
                        for (int j = 0; j < DGVOrderList.Rows.Count; j++)
                        {
                            if (ORDER_ID == Convert.ToInt32(DGVOrderList.Rows[j].Cells["ORDER_ID"].Value))
                            {
                                DGVOrderList.Rows[j].Visible = true;
                            }
                        }
                    }
                }

                // Each RemoveAt shrinks SelectedRows, so counting down from the last entry keeps i
                // inside the shrinking collection.
                for (int i = dgvcashuplist.SelectedRows.Count - 1; i >= 0; i--)
                {
                    int index = dgvcashuplist.SelectedRows[i].Index;
                    dgvcashuplist.Rows.RemoveAt(index);
                }

                if (DGVOrderList.Rows.Count > 0)
                {
                    DGVOrderList.Rows[0].Selected = true;
                }

                // Runs even when nothing was removed, so the labels always match the grid after
                // this call.
                CalculateCashUp();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "RemoveFromCashupList in order list");
            }
        }
        /// <summary>
        /// Refuses to start with an empty list. Otherwise it gathers the cash-up rows' order ids
        /// into a bracketed, comma-separated list and puts order number, address and total into a
        /// "CashupOrders" table for the dialog.
        /// </summary>
        private void CashUp()
        {
            try
            {
                if (dgvcashuplist.Rows.Count == 0)
                {
                    MessageManager.ShowMessageBox("Please select few orders to cashup first ");
                }
                else
                {
                    DataSet cashup = new DataSet();
                    DataTable dt = new DataTable();
                    dt.TableName = "CashupOrders";

                    dt.Columns.Add("ORDER_NO");
                    dt.Columns.Add("CUSTOMER_ADDRESS");
                    dt.Columns.Add("TOTAL_AMOUNT");

                    string CashupOrderList = "(";

                    for (int i = 0; i < dgvcashuplist.Rows.Count; i++)
                    {
                        // Going through ToInt32 before ToString means only whole numbers reach the
                        // list; a cell that is not a number throws, and the catch logs it.
                        CashupOrderList = CashupOrderList + Convert.ToInt32(dgvcashuplist.Rows[i].Cells["ORDERID"].Value).ToString() + ",";

                        DataRow dr = dt.NewRow();
                        dr["ORDER_NO"] = Convert.ToString(dgvcashuplist.Rows[i].Cells["ORDERNO"].Value);
                        dr["CUSTOMER_ADDRESS"] = Convert.ToString(dgvcashuplist.Rows[i].Cells["FULL_ADDRESS"].Value);
                        dr["TOTAL_AMOUNT"] = Convert.ToString(dgvcashuplist.Rows[i].Cells["TOTAL_AMOUNT"].Value);
                        dt.Rows.Add(dr);
                    }

                    // The list cannot be empty at this point, so there is always a trailing comma
                    // to drop: ids 15 and 22 give "(15,22," and then "(15,22)".
                    CashupOrderList = CashupOrderList.Substring(0, CashupOrderList.Length - 1);
                    CashupOrderList += ")";

                    cashup.Tables.Add(dt);

                    // The totals come from the fields last set by CalculateCashUp. They match the
                    // grid because every add and remove ends by calling it.
                    DriverCashUp driverCashUp = new DriverCashUp()
                    {
                        CashupOrderList = CashupOrderList,

                        TotalOrdertoCashUp = dgvcashuplist.Rows.Count,
                        DriverName = "",
                        Title = "Cashup",

                        TotalCashOrders = TotalCashOrders,
                        TotalCashAmount = TotalCashAmount,

                        TotalCardOrders = TotalCardOrders,
                        TotalCardAmount = TotalCardAmount,

                        TotalChequeOrders = TotalChequeOrders,
                        TotalChequeAmount = TotalChequeAmount,


                        TotalAmount = TotalAmount,
                        TotalOrders = TotalOrders,
                        CashupOrders = cashup
                    };

                    // The list is cleared, the summary reset and the orders reloaded only when the
                    // dialog returns OK; otherwise the cash-up list stays as it was.
                    if (driverCashUp.ShowDialog() == DialogResult.OK)
                    {
                        dgvcashuplist.Rows.Clear();
                        ClearCashupSummary();
                        FillOrderList();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CashUp in Order List");
            }
        }
        /// <summary>
        /// Resets all counters, then walks every cash-up row and adds its amount to the overall
        /// total and to the bucket for its trimmed, upper-cased payment method. Example: a "cash"
        /// row of 10.00, a "Card " row of 5.50 and an "ONLINE" row of 3.00 give cash "1 Orders,
        /// 10.00", card "1 Orders,  5.50" and total "2 Orders,  15.50".
        /// </summary>
        private void CalculateCashUp()
        {
            try
            {
                ClearCashupSummary();
                if (dgvcashuplist.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvcashuplist.Rows.Count; i++)
                    {
                        double Amount = Convert.ToDouble(dgvcashuplist.Rows[i].Cells["TOTAL_AMOUNT"].Value);
                        string PaymentMethod = dgvcashuplist.Rows[i].Cells["PAYMENTMETHOD"].Value.ToString().Trim().ToUpper();

                        switch (PaymentMethod)
                        {
                            case "CASH":
                                {
                                    TotalOrders += 1;
                                    TotalAmount += Amount;

                                    TotalCashAmount += Amount;
                                    TotalCashOrders += 1;
                                    lblCashPaymentSummary.Text = TotalCashOrders.ToString() + " Orders,  " + TotalCashAmount.ToString("0.00");
                                }
                                break;
                            case "CARD":
                                {
                                    TotalOrders += 1;
                                    TotalAmount += Amount;

                                    TotalCardAmount += Amount;
                                    TotalCardOrders += 1;
                                    lblCardPaymentSummary.Text = TotalCardOrders.ToString() + " Orders,  " + TotalCardAmount.ToString("0.00");
                                }
                                break;
                            case "CHEQUE":
                                {
                                    TotalOrders += 1;
                                    TotalAmount += Amount;

                                    TotalChequeAmount += Amount;
                                    TotalChequeOrders += 1;
                                    lblChequePaymentSummary.Text = TotalChequeOrders.ToString() + " Orders,  " + TotalChequeAmount.ToString("0.00");
                                }
                                break;
                            // Any method other than CASH, CARD or CHEQUE is left out of every
                            // count, including the overall total.
                            default:
                                break;
                        }
                    }

                    // Set only when rows exist; with an empty grid the label keeps the "0 Orders,
                    // 0.00" text from ClearCashupSummary.
                    lblTotalAmountSummary.Text = TotalOrders.ToString() + " Orders,  " + TotalAmount.ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateCashUp in Order List");
            }
        }
        /// <summary>
        /// Zeroes the eight shared counters and resets the four summary labels. CalculateCashUp
        /// depends on this, because it only adds to the counters.
        /// </summary>
        private void ClearCashupSummary()
        {
            try
            {
                TotalOrders = 0;
                TotalAmount = 0;

                TotalCashOrders = 0;
                TotalCashAmount = 0;

                TotalCardOrders = 0;
                TotalCardAmount = 0;

                TotalChequeOrders = 0;
                TotalChequeAmount = 0;


                lblCashPaymentSummary.Text = "0 Orders,  0.00";
                lblCardPaymentSummary.Text = "0 Orders,  0.00";
                lblChequePaymentSummary.Text = "0 Orders,  0.00";

                lblTotalAmountSummary.Text = "0 Orders,  0.00";
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClearCashupSummary in Order List");
            }
        }

        private void btnRefundOrder_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            try
            {
                // The permission check comes before anything else, so an unauthorised user gets no
                // login, reason or amount prompt.
                if (UserManager.CanRefundOrder)
                {
                    RefundOrder();
                }
                else
                {
                    MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnRefundOrder_ClickButtonArea");
            }
        }
        /// <summary>
        /// Set true by PollTransactionStatusAsync only when the terminal reports SUCCESSFUL, and
        /// read and cleared by _frmWaiting_Closed.
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// Clearing Success before the write means a later waiting-form close cannot record the
        /// same refund again unless a new successful poll sets it.
        /// </summary>
        private void _frmWaiting_Closed(object sender, EventArgs e)
        {
            if (Success)
            {
                Success = false;
                RefundDojoOrderOnDatabase(_frmWaiting._initAmount, _frmWaiting._content);
            }
        }
        /// <summary>
        /// The order is taken from the row of ds.Tables[0] at the grid's first selected index at
        /// the moment this runs. It therefore depends on the grid row index matching the table row
        /// and on the selection when the waiting form closes.
        /// </summary>
        private void RefundDojoOrderOnDatabase(double refundAmount, string cancelReason = "")
        {
            int ORDER_ID = Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_ID"]);
            // InvariantCulture always writes the amount with a dot, e.g. 12.5 becomes "12.5". The
            // reason is bound as a parameter after each apostrophe is turned into a backtick.
            NpgsqlCommand cmd = new NpgsqlCommand("update ORDER_HEADER set ORDER_REFUNDED = 1,REFUND_AMOUNT="+ refundAmount.ToString(CultureInfo.InvariantCulture) + ",REFUND_REASON=@reason WHERE ORDER_ID = " + ORDER_ID, DatabaseManager.fbcon);
            cmd.Parameters.AddWithValue("@reason", cancelReason.Replace("'","`"));
            cmd.ExecuteNonQuery();
            // Flags the order for cloud upload, then reloads the order list so the refund shows.
            MarkToUploadToCloud(ORDER_ID);
            FillOrderList();
        }

        #region Dojo

        /// <summary>
        /// Builds a new RestClient on each call, with accept, Basic auth, Software-House-Id and
        /// Installer-Id as default headers. Either id header falls back to the literal
        /// "SOFTWARE_HOUSE_ID" when its setting is null or empty.
        /// </summary>
        private void InitializeClient()
        {
            string software = "SOFTWARE_HOUSE_ID";
            string installer = "SOFTWARE_HOUSE_ID";
            if (!string.IsNullOrEmpty(Settings.SoftwareHouseId))
                software = Settings.SoftwareHouseId;
            if (!String.IsNullOrEmpty(Settings.InstallerId))
                installer = Settings.InstallerId;
            _client = new RestClient(Settings.DojoBaseUrl);
            _client.AddDefaultHeader("accept", "application/connect.v2+json");
            _client.AddDefaultHeader("Authorization", GetAuthHeader(Settings.DojoApiKey));
            _client.AddDefaultHeader("Software-House-Id",software );
            _client.AddDefaultHeader("Installer-Id", installer);
        }
        /// <summary>
        /// Builds an HTTP Basic header from the fixed user part "melrolor" and the API key as
        /// password. For example, key "abc" gives the token "melrolor:abc", which is UTF-8 encoded,
        /// Base64 encoded and prefixed with "Basic ".
        /// </summary>
        private string GetAuthHeader(string apiKey)
        {
            string token = $"melrolor:{apiKey}";
            byte[] bytes = Encoding.UTF8.GetBytes(token);
            string base64Encoded = Convert.ToBase64String(bytes);
            return $"Basic {base64Encoded}";
        }
        /// <summary>
        /// Creates a REFUND transaction on the configured terminal. On success it stores the
        /// response in _saleRequest, whose RequestId is later needed by polling and signature
        /// handling, and then awaits polling. On failure or exception it closes the waiting form
        /// without setting Success, so no refund is written.
        /// </summary>
        private async Task MakeDojoRefundTransactionAsync(double amount)
        {
            try
            {
                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("MakeDojoSaleTransactionAsync started with amount: " + amount);

                InitializeClient();
                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("HTTP client initialized.");

                RestRequest request = new RestRequest(
                    $"/pac/terminals/{Settings.DojoTerminalId}/transactions",
                    Method.Post
                );
                // The amount goes out in minor units: 12.50 becomes 1250. Convert.ToInt32 rounds
                // to the nearest whole number instead of truncating.
                request.AddJsonBody(new { type = "REFUND", amountInMinorUnit = Convert.ToInt32((amount) * 100), currency = "GBP", includesFutureSale = false });

                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"Sending POST request to /pac/terminals/{Settings.DojoTerminalId}/transactions with amount: {amount}.");

                RestResponse response = await _client.ExecuteAsync(request);
                if (response.IsSuccessful && response.Content != null)
                {
                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("POST request successful. Response Content: " + response.Content);

                    _saleRequest = JsonConvert.DeserializeObject<Checkout.SaleResult>(response.Content);
                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("SaleRequest Deserialized: Request ID: " + _saleRequest.RequestId);

                    // Display the request ID on the waiting form
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Request ID: " + _saleRequest.RequestId)));

                    // Awaited, so this method finishes only once polling has ended and the waiting
                    // form has been told to close.
                    await PollTransactionStatusAsync(Settings.DojoTerminalId, _saleRequest.RequestId);
                }
                else
                {
                    LogHelper.Instance.GetSmartSession("MelroLor").LogError($"POST request failed. Response Status: {response.StatusCode}, Error Message: {response.ErrorMessage}");

                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Request Creation Failed!")));
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.GetSmartSession("MelroLor").LogError("Exception in MakeDojoSaleTransactionAsync: " + ex.Message + ", StackTrace: " + ex.StackTrace);

                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Error: " + ex.Message)));
                // The 1.5 s pause keeps the error text on screen before the form closes.
                await Task.Delay(1500);
                _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
            }
        }
        /// <summary>
        /// Sends a GET for the request every second until a response's notifications include
        /// TRANSACTION_FINISHED. There is no attempt limit, so the loop ends only on that
        /// notification or an exception, and failed GETs are retried.
        /// </summary>
        private async Task PollTransactionStatusAsync(string terminalId, string requestId)
        {
            try
            {
                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("Polling for transaction status started for Request ID: " + requestId);

                bool transactionFinished = false;
                while (!transactionFinished)
                {
                    RestRequest request = new RestRequest($"/pac/terminals/{terminalId}/transactions/{requestId}", Method.Get);
                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("Sending GET request to /pac/terminals/" + terminalId + "/transactions/" + requestId);

                    RestResponse response = await _client.ExecuteAsync(request);
                    if (response.IsSuccessful && response.Content != null)
                    {
                        LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("GET request successful. Response Content: " + response.Content);

                        Checkout.DojoTransactionResult transactionStatus = JsonConvert.DeserializeObject<Checkout.DojoTransactionResult>(response.Content);
                        if (transactionStatus != null)
                        {
                            // A response with no notifications shows nothing new, and the loop
                            // polls again after the 1 s wait.
                            if (transactionStatus.Notifications?.Count > 0)
                            {
                                // While the first notification is SIGNATURE_VERIFICATION, the
                                // accept/reject buttons are shown. continue then skips both waits
                                // and goes straight to the next GET; the operator's choice reaches
                                // the terminal through HandleSignatureVerificationAsync.
                                if (transactionStatus.Notifications[0] == "SIGNATURE_VERIFICATION")
                                {
                                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText(transactionStatus.Notifications[0])));
                                    _frmWaiting.Invoke(new Action(() => _frmWaiting.ShowAcceptRejectButtons()));
                                    continue;
                                }
                                else
                                {
                                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText(transactionStatus.Notifications[0])));
                                }
                                await Task.Delay(500);
                                // Looks through the whole notification list, so the finish is
                                // detected even when another notification comes first.
                                if (transactionStatus.Notifications.Contains("TRANSACTION_FINISHED"))
                                {
                                    transactionFinished = true;

                                    // Success is set before the form is closed, so it is already
                                    // true when the Closed handler runs; any other result leaves
                                    // it false and nothing is written.
                                    if (transactionStatus.TransactionResult == "SUCCESSFUL")
                                    {
                                        LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("Transaction successful.");
                                        Success = true;
                                        _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Transaction Successful!")));
                                        await Task.Delay(3000);
                                    }
                                    else
                                    {
                                        LogHelper.Instance.GetSmartSession("MelroLor").LogError("Transaction failed. Result: " + transactionStatus.TransactionResult);
                                        // TIMED_OUT is swapped for a readable message telling the
                                        // operator to check the outcome on the terminal.
                                        if (transactionStatus.TransactionResult == "TIMED_OUT")
                                            transactionStatus.TransactionResult = "Communication with the PDQ has failed, please check the outcome of this transaction";
                                        _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Result: " + transactionStatus.TransactionResult)));
                                        await Task.Delay(3000);
                                    }

                                    _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
                                }
                            }
                        }
                    }
                    else
                    {
                        LogHelper.Instance.GetSmartSession("MelroLor").LogError($"GET request failed. Response Status: {response.StatusCode}, Error Message: {response.ErrorMessage}");

                        _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Failed to get transaction status, retrying...")));
                        // A failed GET with a body is parsed for userMessage, which stays on
                        // screen for 3 s before the next retry.
                        if (!string.IsNullOrEmpty(response.Content))
                        {
                            var error = JsonConvert.DeserializeObject<ErrorMessage>(response.Content);
                            if (error != null && !string.IsNullOrEmpty(error.userMessage))
                            {
                                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText(error.userMessage)));
                                await Task.Delay(3000);
                            }
                        }

                    }
                    // One second between polls for every path except the signature case.
                    await Task.Delay(1000);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends polling and closes the form, leaving Success as it was.
                LogHelper.Instance.GetSmartSession("MelroLor").LogError("Exception in PollTransactionStatusAsync: " + ex.Message + ", StackTrace: " + ex.StackTrace);

                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Error while polling: " + ex.Message)));
                await Task.Delay(3000);
                _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
            }
        }
        /// <summary>
        /// async void, so every exception has to be caught here; the outer catch logs them. A login
        /// is required only when Settings.PWRefund_Order is on, and the refund stops if the reason
        /// dialog is cancelled or the database connection fails.
        /// </summary>
        private async void RefundOrder()
        {
            try
            {
                if (!Settings.PWRefund_Order || new Login().ShowDialog() == DialogResult.OK)
                {
                    Cancelreasonsform cancelreasonsform = new Cancelreasonsform();
                    if (cancelreasonsform.ShowDialog() == DialogResult.OK)
                    {
                        if (DatabaseManager.ConnectToDataBase())
                        {
                            NumericKeyBoard kb = new NumericKeyBoard();
                            kb.Title = "Refund Amount";
                            kb.CloseOnEnter = true;
                            kb.ShowDialog();

                            double refundAmount = Convert.ToDouble(kb.FinalInputString);
                            kb.Dispose();

                            // Only the first selected row is refunded.
                            int index = Convert.ToInt32(DGVOrderList.SelectedRows[0].Index);
                            string paymentMethod = DGVOrderList.Rows[index].Cells["PAYMENT_METHOD"].Value.ToString().Trim().ToUpper();
                            string paymentMethodName = DGVOrderList.Rows[index].Cells["PaymentMethodName"].Value.ToString().Trim().ToUpper();

                            // Only orders whose payment method is CARD and whose method name is
                            // DOJO go to the terminal; cash, cheque and other card providers are
                            // written directly below.
                            if (paymentMethod == "CARD" && paymentMethodName == "DOJO")
                            {
                                try
                                {
                                    // A new waiting form is made for each refund and given the
                                    // amount and reason, which _frmWaiting_Closed later reads back
                                    // from it.
                                    _frmWaiting = new FrmWaiting("DOJO", refundAmount, cancelreasonsform.CancelReason);
                                    _frmWaiting.Closed += _frmWaiting_Closed;

                                    // The accept/reject choice shown during polling is forwarded
                                    // to the terminal through this handler.
                                    _frmWaiting.OnSignatureVerification += async (isAccepted) =>
                                    {
                                        await HandleSignatureVerificationAsync(isAccepted);
                                    };
                                    _frmWaiting.ShowForm();
                                    // The database write does not happen here; it happens only
                                    // when the waiting form closes with Success set.
                                    await MakeDojoRefundTransactionAsync(refundAmount);

                                }
                                catch (Exception e)
                                {
                                    ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "SendToDojoAndPrint");
                                }
                            }
                            else
                            {
                                // Same update as RefundDojoOrderOnDatabase, run at once because no
                                // terminal result is needed.
                                int ORDER_ID = Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_ID"]);
                                NpgsqlCommand cmd = new NpgsqlCommand("update ORDER_HEADER set ORDER_REFUNDED = 1,REFUND_AMOUNT=" + refundAmount.ToString(CultureInfo.InvariantCulture) + ",REFUND_REASON=@reason WHERE ORDER_ID = " + ORDER_ID, DatabaseManager.fbcon);
                                cmd.Parameters.AddWithValue("@reason", cancelreasonsform.CancelReason.Replace("'", "`"));
                                cmd.ExecuteNonQuery();
                                MarkToUploadToCloud(ORDER_ID);
                                FillOrderList();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Refund Order in Order Form");
            }
        }
        /// <summary>
        /// Sends the operator's accept or reject choice as a PUT to the current request's signature
        /// endpoint, using _saleRequest.RequestId. This needs MakeDojoRefundTransactionAsync to
        /// have stored _saleRequest first.
        /// </summary>
        private async Task HandleSignatureVerificationAsync(bool isAccepted)
        {
            try
            {
                InitializeClient(); // Ensure client is initialized

                RestRequest request = new RestRequest(
                    $"/pac/terminals/{Settings.DojoTerminalId}/transactions/{_saleRequest.RequestId}/signature",
                    Method.Put
                );

                request.AddJsonBody(new { accepted = isAccepted });

                LogHelper.Instance.GetSmartSession("MelroLor").LogMessage($"Sending PUT request to /pac/terminals/{Settings.DojoTerminalId}/transactions/{_saleRequest.RequestId}/signature with accepted: {isAccepted}");

                RestResponse response = await _client.ExecuteAsync(request);

                // Only HTTP 202 Accepted counts as success; any other status, including another
                // 2xx, shows a failure and closes the waiting form.
                if (response.IsSuccessful && response.StatusCode == HttpStatusCode.Accepted)
                {
                    LogHelper.Instance.GetSmartSession("MelroLor").LogMessage("Signature verification request accepted.");
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Signature Verification in progress...")));
                }
                else
                {
                    LogHelper.Instance.GetSmartSession("MelroLor").LogError($"Signature verification failed. Status: {response.StatusCode}, Message: {response.ErrorMessage}");

                    _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Signature Verification Failed!")));
                    await Task.Delay(3000);
                    _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.GetSmartSession("MelroLor").LogError("Exception in HandleSignatureVerificationAsync: " + ex.Message + ", StackTrace: " + ex.StackTrace);

                _frmWaiting.Invoke(new Action(() => _frmWaiting.SetLabelText("Error during signature verification: " + ex.Message)));
                await Task.Delay(3000);
                _frmWaiting.Invoke(new Action(() => _frmWaiting.CloseForm()));
            }

        }
        #endregion

        #region Paymentsense
        /// <summary>
        /// Opens the Paymentsense dialog as a sale for the given amount. It returns true only when
        /// the dialog ends with OK, and false on cancel or on any exception, which is logged.
        /// </summary>
        private bool TakeCardPayment(decimal totalAmount)
        {
            try
            {
                PaymentSenseProcessorView paymentView = new PaymentSenseProcessorView();
                paymentView.PaymentType = PaymentType.Sale;
                paymentView.TotalAmount = Convert.ToDecimal(totalAmount);

                if (paymentView.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TakeCardPayment");
            }
            return false;
        }
        #endregion
    }
}
