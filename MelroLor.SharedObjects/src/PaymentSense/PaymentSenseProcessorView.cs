/*
 * Drives one card payment on a terminal from a modal form. On load it subscribes to the connection
 * object's events and starts connecting on a worker task. Once a connected status arrives, it
 * requests the connected terminals and sends a sale or refund for TotalAmount in minor units.
 * Every event handler marshals onto the UI thread with BeginInvoke before touching controls, and
 * the transaction result decides whether Done is enabled or Close replaces Cancel. IsConnected is
 * the flag shared by Connect, ClearScreen, Disconnect and the status handler, and every form close
 * goes through FormClosing, which disconnects.
 */
using MelroLor.PaymentSense.Engine;
using MelroLor.PaymentSense.Helpers;
using MelroLor.PaymentSense.RequestMessages.PAC;
using MelroLor.PaymentSense.ResponseMessages;
using MelroLor.SharedObjects.Enums;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.PaymentSense
{
    public partial class PaymentSenseProcessorView : Form
    {
        /// <summary>
        /// Created in InitializePaymentSense, so the Load handler must run before any send or
        /// disconnect goes through it.
        /// </summary>
        private IPaymentSenseConnect _paymentSenseConnect;
        private IRequestMessageBuilder _requestMessageBuilder;
        /// <summary>
        /// Set true only when a Connected status arrives, and false on Disconnect or any other
        /// status. While it is true, Connect skips a new attempt; while it is false, ClearScreen
        /// shows Disconnected.
        /// </summary>
        private bool IsConnected = false;
        /// <summary>
        /// Passed as the currency on every message this form sends.
        /// </summary>
        private const string Currency = "GBP";
        public PaymentSenseProcessorView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Set by the caller before the form is shown and read when the connection comes up: Sale
        /// and Refund send a transaction, while any other value connects but sends none.
        /// </summary>
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// Formatted with two decimals for the display and, with the point removed, as the integer
        /// amount sent to the terminal.
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// Wired to btnCancel in the designer. It only sends a cancel request after confirmation
        /// and does not close the form; the outcome arrives later as a cancel response.
        /// </summary>
        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            CancelTransaction();
        }

        /// <summary>
        /// Done stays disabled until a SUCCESSFUL result or a confirmed timeout, and Close stays
        /// hidden until a failure path shows it. The handlers are attached before Connect starts,
        /// so the connected status cannot arrive before they are listening.
        /// </summary>
        private void PaymentSenseProcessorView_Load(object sender, EventArgs e)
        {

            btnDone.Enabled = false;
            btnClose.Visible = false;
            InitializePaymentSense();
            Connect();
        }

        private void PaymentSenseProcessorView_FormClosing(object sender, FormClosingEventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// The builder and connection are created only when none exists, but the nine handlers are
        /// added on each call, outside that check.
        /// </summary>
        private void InitializePaymentSense()
        {
            if (_paymentSenseConnect == null)
            {
                _requestMessageBuilder = new RequestMessageBuilder();
                _paymentSenseConnect = new PaymentSenseConnect(_requestMessageBuilder);
            }

            _paymentSenseConnect.TerminalResponseMessageEvent += OnTerminalResponseMessage;
            _paymentSenseConnect.TerminalNotificationResponseMessageEvent += OnTerminalNotificationResponseMessage;
            _paymentSenseConnect.TransactionResponseMessageEvent += OnTransactionResponseMessage;
            _paymentSenseConnect.CancelTransactionResponseMessageEvent += OnCancelTransactionMessage;
            _paymentSenseConnect.VerifySignatureResponseMessageEvent += OnVerifySignatureResponseMessage;
            _paymentSenseConnect.ConnectionStatusChangedEvent += OnPsConnectionStatusChanged;
            _paymentSenseConnect.PaymentSenseErrorEvent += OnPsErrorRecevied;
            _paymentSenseConnect.PaymentSenseMessageEvent += OnPsMessageRecevied;
            _paymentSenseConnect.TechnicalErrorMessageEvent += OnTechnicalErrorMessageRecevied;
        }

        private void Connect()
        {
            if (IsConnected)
            {
                return;
            }
            // Runs on a pool thread so the form stays responsive while connecting. The outcome
            // comes back through ConnectionStatusChangedEvent rather than a return value. The API
            // type and version string are fixed here.
            Task.Factory.StartNew(() => _paymentSenseConnect.ConnectPaymentSense(Settings.PaymentProcessorUri, Settings.PaymentProcessorKey, MelroLor.PaymentSense.Enums.ApiType.pac, "V0"));
        }

        /// <summary>
        /// Called from FormClosing and when the configured terminal is not among those reported.
        /// IsConnected is cleared before ClearScreen so that the screen switches to Disconnected
        /// with the failure icon.
        /// </summary>
        private void Disconnect()
        {
            _paymentSenseConnect.DisconnectPaymentSense();
            IsConnected = false;
            ClearScreen();
        }

        private void Duplicate()
        {
            CurrentOperation.Text = string.Empty;
            AlertMessage.Text = string.Empty;
            _paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "duplicate");
        }


        /// <summary>
        /// inputAmount holds the amount in minor units as digits; for example, 12.50 arrives as
        /// "1250" and is sent as 1250. An empty string updates the labels but sends nothing, and
        /// Convert.ToInt32 throws on text that is not a number.
        /// </summary>
        private void Sale(string inputAmount)
        {
            lblTransactionDetail.Text = string.Format("Total = {0} , Gratuity = {1} , Cashback = {2}", 0d, 0d, 0d);
            MajorActivityStatus.Text = "Sale";
            txtTotalAmount.Text = TotalAmount.ToString("0.00");
            if (!string.IsNullOrEmpty(inputAmount))
            {
                _paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "sale", Convert.ToInt32(inputAmount));
            }
        }

        /// <summary>
        /// Same flow as Sale, sending a refund message instead of a sale.
        /// </summary>
        private void Refund(string inputAmount)
        {
            lblTransactionDetail.Text = string.Format("Total = {0} , Gratuity = {1} , Cashback = {2}", 0d, 0d, 0d);
            MajorActivityStatus.Text = "Refund";
            txtTotalAmount.Text = TotalAmount.ToString("0.00");
            if (!string.IsNullOrEmpty(inputAmount))
            {
                _paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "refund", Convert.ToInt32(inputAmount));
            }
        }

        /// <summary>
        /// Nothing is sent if the operator answers No; a confirmed request is answered through
        /// ProcessCancelTransactionResponseMessage.
        /// </summary>
        private void CancelTransaction()
        {
            var result = MessageBox.Show("Are you sure you want to cancel this transaction ?", "Cancelation Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                _paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "cancelTransaction");
            }
        }

        /// <summary>
        /// Echoes the id from the terminal's verify-signature request with true, which tells the
        /// terminal to accept the signature.
        /// </summary>
        private void AcceptSignature(int transactionId)
        {
            _paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "signatureVerificationResponse", true, transactionId);
        }

        /// <summary>
        /// Same message as AcceptSignature but with false, so the terminal treats the signature as
        /// rejected.
        /// </summary>
        private void RejectSignature(int transactionId)
        {
            _paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "signatureVerificationResponse", false, transactionId);
        }

        /// <summary>
        /// Status text and icon are reset only while disconnected; the operation and alert labels
        /// are cleared in both cases.
        /// </summary>
        private void ClearScreen()
        {
            if (!IsConnected)
            {
                MajorActivityStatus.Text = "Disconnected";
                connectionIcon.Image = ExternalResources.BritImage.del;
            }
            CurrentOperation.Text = string.Empty;
            AlertMessage.Text = string.Empty;
        }

        private void PromptToVarifyTransaction()
        {
            MessageBox.Show("Communication with the PDQ has failed adn payment may or may not  have been taken. Please manually check if the transaction was successful on the PDQ.", "Communication with the PDQ Failed");
        }

        /// <summary>
        /// Returns true for Yes and false for No; the timeout path uses this answer as the
        /// transaction outcome.
        /// </summary>
        private bool PromptToConfirmTransaction()
        {
            var result = MessageBox.Show("Please manually record this transaction. Was this transaction successful ?", "Transaction Outcome", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Raised on the connection's thread; null messages are dropped, and the rest are queued to
        /// the UI thread. The following handlers follow the same pattern.
        /// </summary>
        private void OnTerminalResponseMessage(object sender, TerminalResponseMessage e)
        {
            if (e == null)
            {
                return;
            }
            this.BeginInvoke(new Action(() => ProcessMessage(e)));
        }


        private void OnTerminalNotificationResponseMessage(object sender, TerminalNotificationResponseMessage e)
        {
            if (e == null)
            {
                return;
            }
            this.BeginInvoke(new Action(() => ProcessTerminalNotificationMessage(e)));
        }

        private void OnTransactionResponseMessage(object sender, TransactionResponseMessage e)
        {
            if (e == null)
            {
                return;
            }
            this.BeginInvoke(new Action(() => ProcessTransactionResponseMessage(e)));
        }

        private void OnCancelTransactionMessage(object sender, CancelTransactionResponseMessage e)
        {
            if (e == null)
            {
                return;
            }
            this.BeginInvoke(new Action(() => ProcessCancelTransactionResponseMessage(e)));
        }

        private void OnVerifySignatureResponseMessage(object sender, VerifySignatureRequestMessage e)
        {
            if (e == null)
            {
                return;
            }
            this.BeginInvoke(new Action(() => ProcessVerifySignatureResponseMessage(e)));
        }

        private void OnPsConnectionStatusChanged(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                // Only ConnectionStatusEventArgs is handled; any other argument type is ignored.
                ConnectionStatusEventArgs evnArg = e as ConnectionStatusEventArgs;
                if (evnArg != null)
                {
                    if (evnArg.ConnectionStatus == MelroLor.PaymentSense.Enums.ConnectionStatus.Connected)
                    {
                        connectionIcon.Image = ExternalResources.BritImage.OK;
                        IsConnected = true;
                        MajorActivityStatus.Text = "Finding Terminals...";
                        // The terminal list request and the transaction are sent back to back,
                        // without waiting for the list reply that ProcessMessage checks.
                        _paymentSenseConnect.SendMessage(string.Empty, Currency, "connectedTerminals", 0);
                        if (PaymentType == PaymentType.Sale)
                        {
                            // For example, a TotalAmount of 12.5 formats as "12.50" and is passed
                            // as "1250".
                            Sale(TotalAmount.ToString("0.00").Replace(".", ""));
                        }
                        else if (PaymentType == PaymentType.Refund)
                        {
                            Refund(TotalAmount.ToString("0.00").Replace(".", ""));
                        }
                    }
                    else
                    {
                        ClearScreen();
                        // A 1002 code whose description reports a connection exception is shown
                        // with the 1006 message instead; every other code goes to FeedbackUser
                        // unchanged.
                        if (evnArg.Code == 1002 && evnArg.Description.Contains("An exception has occurred while connecting"))
                        {
                            FeedbackUser(1006);
                        }
                        else
                        {
                            FeedbackUser(evnArg.Code);
                        }
                        IsConnected = false;
                        connectionIcon.Image = ExternalResources.BritImage.del;
                    }
                }
            }));
        }

        private void OnPsErrorRecevied(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                MelroLor.PaymentSense.Helpers.PsErrorEventArgs evnArg = e as MelroLor.PaymentSense.Helpers.PsErrorEventArgs;
                if (evnArg != null)
                {
                }
            }));
        }

        private void OnPsMessageRecevied(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                // Only WebSocketSharp message args update the label with their raw data; other
                // argument types leave it unchanged.
                WebSocketSharp.MessageEventArgs eventArgs = e as WebSocketSharp.MessageEventArgs;
                if (eventArgs != null)
                {
                    CurrentOperation.Text = eventArgs.Data;
                }
            }));
        }

        private void OnTechnicalErrorMessageRecevied(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                // Only reveals Close, so the operator can leave the form with an Abort result.
                btnClose.Visible = true;
            }));
        }

        private void ProcessMessage(TerminalResponseMessage e)
        {
            // Already runs on the UI thread, but queues its body once more with BeginInvoke.
            this.BeginInvoke(new Action(() =>
            {
                if (e.result == null)
                {
                    return;
                }
                bool terminalFound = false;
                // Stops at the first reported terminal whose tpi equals the configured id and
                // shows that id. If nothing matches, including when the list is empty, the form
                // disconnects.
                foreach (var result in e.result)
                {
                    MelroLor.PaymentSense.Model.Terminal terminal = new MelroLor.PaymentSense.Model.Terminal() { tpi = result.tpi, capabilities = result.capabilities };
                    if (Settings.PaymentTerminalId == terminal.tpi)
                    {
                        lblTerminalId.Text = terminal.tpi;
                        terminalFound = true;
                        break;
                    }
                }
                if (terminalFound)
                {
                    if (string.IsNullOrEmpty(Settings.PaymentTerminalId))
                    {
                        MajorActivityStatus.Text = "Disconnected";
                    }
                }
                else
                {
                    Disconnect();
                }
            }));
        }

        private void ProcessTerminalNotificationMessage(TerminalNotificationResponseMessage e)
        {
            this.BeginInvoke(new Action(() =>
            {
                CurrentOperation.Text = e.@params.notificationValue;
            }));
        }

        private void ProcessTransactionResponseMessage(TransactionResponseMessage e)
        {
            this.BeginInvoke(new Action(() =>
            {
                if (e.result == null)
                {
                    FeedbackUser(1000);
                    return;
                }

                // A null transactionResult is shown as UNKNOWN and falls through to the default
                // case, which leaves the buttons as they were.
                CurrentOperation.Text = e.result.transactionResult == null ? "UNKNOWN" : e.result.transactionResult;
                var transactionResult = e.result.transactionResult;
                switch (transactionResult)
                {
                    case "VOID":
                        AlertMessage.Text = "Transaction Void";
                        btnClose.Visible = true;
                        btnCancel.Visible = false;
                        break;
                    case "TIMED_OUT":
                        AlertMessage.Text = "Transaction Timed Out";
                        // The operator is warned first and then asked for the outcome. Yes is
                        // handled like a success, enabling Done; No is handled like a
                        // cancellation, showing Close.
                        PromptToVarifyTransaction();
                        if (PromptToConfirmTransaction())
                        {
                            AlertMessage.Text = "Transaction Successful";
                            btnDone.Enabled = true;
                            btnCancel.Enabled = false;
                        }
                        else
                        {
                            AlertMessage.Text = "Transaction Cancelled";
                            btnClose.Visible = true;
                            btnCancel.Visible = false;
                        }
                        break;
                    case "CANCELLED":
                        AlertMessage.Text = "Transaction Cancelled";
                        btnClose.Visible = true;
                        btnCancel.Visible = false;
                        break;
                    case "UNSUCCESSFUL":
                        AlertMessage.Text = "Please check Terminal Connection";
                        // Besides the alert text, FeedbackUser swaps Cancel for Close and shows
                        // the terminal communication message.
                        FeedbackUser(1099);
                        break;
                    case "SUCCESSFUL":
                        btnDone.Enabled = true;
                        btnCancel.Enabled = false;
                        btnClose.Visible = false;
                        // Amounts arrive in minor units and are divided by 100, so 1250 shows as
                        // 12.50. Because of the #.00 format, a zero amount shows as .00.
                        lblTransactionDetail.Text = string.Format("Total = {0:#.00} , Gratuity = {1:#.00} , Cashback = {2:#.00}", (Convert.ToDecimal(e.result.amountTotal) / 100), (Convert.ToDecimal(e.result.amountGratuity) / 100), (Convert.ToDecimal(e.result.amountCashback) / 100));
                        break;
                    default:
                        break;
                }

            }));
        }

        /// <summary>
        /// Cancel is swapped for Close before any message is shown, so even 1005 and unlisted
        /// codes, which show no box, leave Close as the way out. Codes 1000, 1001 and 1099 all show
        /// the same terminal message.
        /// </summary>
        private void FeedbackUser(ushort code) 
        {
            btnClose.Visible = true;
            btnCancel.Visible = false;
            switch (code)
            {
                case 1000:
                case 1001:
                    MessageBox.Show("Unavailable terminal or no data available. Please check that the PDQ is idle and no action is prompted on its screen, that its network and power cables are correctly connected and that it is not in StandAlone Mode. Also ensure that the PDQ is not currently in use at another till. Finally, restart the PDQ and, if the problem persists, please contact Customer Support. ", "PDQ communication failed");
                    break;
                case 1002:
                    MessageBox.Show("API Key is incorrect, Please contact LorraZo Support! ", "API Key is incorrect");
                    break;
                case 1005:
                    break;
                case 1006:
                    MessageBox.Show("Can not connect to PDQ, Please check URL settings and make sure PDQ is not in standalone mode, For further assistance, please contact LorraZo Support!  ", "Connection Failed");
                    break;
                case 1099:
                    MessageBox.Show("Unavailable terminal or no data available. Please check that the PDQ is idle and no action is prompted on its screen, that its network and power cables are correctly connected and that it is not in StandAlone Mode. Also ensure that the PDQ is not currently in use at another till. Finally, restart the PDQ and, if the problem persists, please contact Customer Support. ", "PDQ communication failed");
                    break;
                default: 
                break;
            }

        }

        private void ProcessCancelTransactionResponseMessage(CancelTransactionResponseMessage e)
        {
            this.BeginInvoke(new Action(() =>
            {
                // A null cancelled field is shown as CANCELLED, and the buttons stay as they are.
                // Any value is shown as not cancellable and swaps Cancel for Close. The alert
                // repeats the same text.
                CurrentOperation.Text = e.result.cancelled == null ? "CANCELLED" : "Transaction can not be cancelled";
                AlertMessage.Text = CurrentOperation.Text;
                if (e.result.cancelled != null)
                {
                    btnClose.Visible = true;
                    btnCancel.Visible = false;
                }
            }));
        }

        private void ProcessVerifySignatureResponseMessage(VerifySignatureRequestMessage e)
        {
            // The Yes/No box blocks the UI thread until answered, and the answer is sent back with
            // the request's id.
            this.BeginInvoke(new Action(() =>
            {
                CurrentOperation.Text = "Is the signature accepted ?";
                var result = MessageBox.Show("Is the signature accepted ?", "Verify Signature", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    AcceptSignature(e.id);
                }
                else
                    RejectSignature(e.id);
            }));
        }

        /// <summary>
        /// Returns OK to whoever opened the form. Close then raises FormClosing, which disconnects.
        /// </summary>
        private void btnDone_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns Abort instead of OK, so the caller can tell this exit apart from Done;
        /// FormClosing still disconnects.
        /// </summary>
        private void btnClose_ClickButtonArea_1(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Abort;
            this.Close();
        }
    }
}
