/*
 * Tests a terminal connection using the URI, key and terminal id set on the form's properties
 * before it is shown. On load it subscribes to the connection engine's events and connects on a
 * worker task. A Connected status triggers a request for the connected terminals, and the reply
 * fills the list and the status line. Because events can arrive off the UI thread, every handler
 * posts its work back with BeginInvoke. Closing unsubscribes all four handlers before
 * disconnecting.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelroLor.ExternalResources;

using MelroLor.PaymentSense.Enums;
using MelroLor.PaymentSense.ErrorMessages;
using MelroLor.PaymentSense.Helpers;
using MelroLor.PaymentSense.ResponseMessages;

namespace MelroLor.SharedObjects.PaymentSense
{
    /// <summary>
    /// Connects to the PaymentSense service with the settings it is given (not the saved ones),
    /// shows the connection status and the terminals the service reports.
    /// </summary>
    public partial class PaymentSenseConnectionTest : Form
    {
        private MelroLor.PaymentSense.Engine.IPaymentSenseConnect _paymentSenseConnect;

        private MelroLor.PaymentSense.Helpers.IRequestMessageBuilder _requestMessageBuilder;

        /// <summary>
        /// Sent only with the connectedTerminals request, which carries an amount of 0.
        /// </summary>
        const string Currency = "GBP";

        public string PaymentProcessorUri { get; set; }

        public string PaymentProcessorKey { get; set; }

        public string PaymentTerminalId { get; set; }

        public PaymentSenseConnectionTest()
        {
            InitializeComponent();
        }

        private void PaymentSenseConnectionTest_Load(object sender, EventArgs e)
        {
            lblTerminalId.Text = PaymentTerminalId;
            MajorActivityStatus.Text = "Connecting...";

            _requestMessageBuilder = new RequestMessageBuilder();
            _paymentSenseConnect = new MelroLor.PaymentSense.Engine.PaymentSenseConnect(_requestMessageBuilder);
            _paymentSenseConnect.TerminalResponseMessageEvent += OnTerminalResponseMessage;
            _paymentSenseConnect.ConnectionStatusChangedEvent += OnPsConnectionStatusChanged;
            _paymentSenseConnect.PaymentSenseErrorEvent += OnPsErrorRecevied;
            _paymentSenseConnect.TechnicalErrorMessageEvent += OnTechnicalErrorMessage;

            // Runs on a thread-pool task so Load returns and the form stays responsive while
            // connecting; the outcome comes back only through the events subscribed above.
            Task.Factory.StartNew(() => _paymentSenseConnect.ConnectPaymentSense(PaymentProcessorUri, PaymentProcessorKey, ApiType.pac, "V0"));
        }

        private void PaymentSenseConnectionTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            _paymentSenseConnect.TerminalResponseMessageEvent -= OnTerminalResponseMessage;
            _paymentSenseConnect.ConnectionStatusChangedEvent -= OnPsConnectionStatusChanged;
            _paymentSenseConnect.PaymentSenseErrorEvent -= OnPsErrorRecevied;
            _paymentSenseConnect.TechnicalErrorMessageEvent -= OnTechnicalErrorMessage;
            _paymentSenseConnect.DisconnectPaymentSense();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void OnPsConnectionStatusChanged(object sender, EventArgs e)
        {
            // BeginInvoke queues the update on the form's UI thread without waiting, since the
            // controls may only be touched from the thread that created them.
            this.BeginInvoke(new Action(() =>
            {
                var mEvent = e as ConnectionStatusEventArgs;
                if (mEvent != null)
                {
                    if (mEvent.ConnectionStatus == ConnectionStatus.Connected)
                    {
                        this.connectionIcon.Image = BritImage.OK;
                        this.MajorActivityStatus.Text = "Finding Terminals...";
                        // Connected is the only trigger for listing terminals. The reply arrives
                        // through TerminalResponseMessageEvent and ends in ProcessMessage.
                        this._paymentSenseConnect.SendMessage(string.Empty, Currency, "connectedTerminals", 0);
                    }
                    else
                    {
                        this.connectionIcon.Image = BritImage.del;
                        this.MajorActivityStatus.Text = "Disconnected";
                        // A code 1002 whose description reports a connection exception is shown
                        // with the 1006 URL message instead of the API key message. Every other
                        // code goes to FeedbackUser unchanged.
                        if (mEvent.Code == 1002 && mEvent.Description.Contains("An exception has occurred while connecting"))
                        {
                            FeedbackUser(1006);
                        }
                        else
                        {
                            FeedbackUser(mEvent.Code);
                        }
                    }
                }
            }));
        }

        private void OnTechnicalErrorMessage(object sender, TechnicalErrorMessage e)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.connectionIcon.Image = BritImage.del;
                this.MajorActivityStatus.Text = "Disconnected";
                // Any technical error is treated as a lost connection and shown with the 1006
                // message.
                FeedbackUser(1006);
            }));
        }

        private void OnPsErrorRecevied(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                var mEvent = e as PsErrorEventArgs;
                if (mEvent != null)
                {
                    // Service errors change only the operation line; the icon and the status stay
                    // as they were.
                    this.CurrentOperation.Text = mEvent.Message;
                }
            }));
        }

        private void OnTerminalResponseMessage(object sender, TerminalResponseMessage e)
        {
            // A null message is dropped before any UI work is queued.
            if (e != null)
                this.BeginInvoke(new Action(() =>
                {
                    this.ProcessMessage(e);
                }));
        }

        /// <summary>
        /// Lists every terminal the service reports; "Ready" only when the given terminal id is
        /// one of them.
        /// </summary>
        private void ProcessMessage(TerminalResponseMessage e)
        {
            // A reply without a result leaves the list and status from the previous reply.
            if (e.result == null)
                return;

            Boolean foundTerminal = false;
            // Cleared first so each reply replaces the list rather than adding to it. The id is
            // compared with ==, so case and spacing must match exactly.
            lstTerminals.Items.Clear();
            foreach (var ter in e.result)
            {
                lstTerminals.Items.Add(ter.tpi);
                if (PaymentTerminalId == ter.tpi)
                {
                    foundTerminal = true;
                }
            }

            if (foundTerminal)
                this.MajorActivityStatus.Text = "Ready";
            else
                this.MajorActivityStatus.Text = "Terminal not found";
        }

        /// <summary>
        /// Codes 1000, 1001 and 1099 share the terminal-availability message. Any code not listed
        /// leaves the previous AlertMessage text in place.
        /// </summary>
        private void FeedbackUser(UInt16 code)
        {
            switch (code)
            {
                case 1000:
                case 1001:
                case 1099:
                    {
                        AlertMessage.Text = "Unavailable terminal or no data available. Please check that the PDQ is idle, that its network and power cables are connected and that it is not in StandAlone Mode.";
                        break;
                    }
                case 1002:
                    {
                        AlertMessage.Text = "API Key is incorrect";
                        break;
                    }
                case 1006:
                    {
                        AlertMessage.Text = "Can not connect to PDQ, Please check URL settings and make sure PDQ is not in standalone mode";
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
