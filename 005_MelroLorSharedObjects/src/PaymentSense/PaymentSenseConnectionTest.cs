using MelroLor.PaymentSense.Engine;
using MelroLor.PaymentSense.Helpers;
using MelroLor.PaymentSense.ResponseMessages;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.PaymentSense
{
    /// <summary>
    /// Tries the terminal settings typed on the workstation screen before they are saved: connects with them,
    /// asks for the connected terminals and says whether the terminal id is among them.
    /// </summary>
    public partial class PaymentSenseConnectionTest : Form
    {
        private IPaymentSenseConnect _paymentSenseConnect;
        private const string Currency = "GBP";

        public PaymentSenseConnectionTest()
        {
            InitializeComponent();
        }

        public string PaymentProcessorUri { get; set; }
        public string PaymentProcessorKey { get; set; }
        public string PaymentTerminalId { get; set; }

        private void PaymentSenseConnectionTest_Load(object sender, EventArgs e)
        {
            lblTerminalId.Text = PaymentTerminalId;
            _paymentSenseConnect = new PaymentSenseConnect(new RequestMessageBuilder());
            _paymentSenseConnect.TerminalResponseMessageEvent += OnTerminalResponseMessage;
            _paymentSenseConnect.ConnectionStatusChangedEvent += OnPsConnectionStatusChanged;
            _paymentSenseConnect.TechnicalErrorMessageEvent += (s, args) => BeginInvoke(new Action(() => FeedbackUser(1006)));
            Task.Factory.StartNew(() => _paymentSenseConnect.ConnectPaymentSense(PaymentProcessorUri, PaymentProcessorKey, MelroLor.PaymentSense.Enums.ApiType.pac, "V0"));
        }

        private void PaymentSenseConnectionTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            _paymentSenseConnect.DisconnectPaymentSense();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }

        private void OnPsConnectionStatusChanged(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                var status = (ConnectionStatusEventArgs)e;
                if (status.ConnectionStatus == MelroLor.PaymentSense.Enums.ConnectionStatus.Connected)
                {
                    connectionIcon.Image = ExternalResources.BritImage.OK;
                    MajorActivityStatus.Text = "Finding Terminals...";
                    _paymentSenseConnect.SendMessage(string.Empty, Currency, "connectedTerminals", 0);
                }
                else
                {
                    connectionIcon.Image = ExternalResources.BritImage.del;
                    // As on the payment screen, a failed connect comes as 1002 with this text and means 1006.
                    FeedbackUser(status.Code == 1002 && status.Description.Contains("An exception has occurred while connecting") ? (ushort)1006 : status.Code);
                }
            }));
        }

        private void OnTerminalResponseMessage(object sender, TerminalResponseMessage e)
        {
            BeginInvoke(new Action(() =>
            {
                var terminals = (e.result ?? new System.Collections.Generic.List<TerminalResponseResult>()).Select(t => t.tpi).ToList();
                CurrentOperation.Text = "Terminals: " + string.Join(", ", terminals);
                MajorActivityStatus.Text = terminals.Contains(PaymentTerminalId) ? "Ready" : "Terminal not found";
            }));
        }

        /// <summary>The payment screen's messages for a connection that failed; 1005 (closed from here) shows nothing.</summary>
        private void FeedbackUser(ushort code)
        {
            switch (code)
            {
                case 1002:
                    MajorActivityStatus.Text = "API Key is incorrect";
                    MessageBox.Show("API Key is incorrect, Please contact LorraZo Support! ", "API Key is incorrect");
                    break;
                case 1005:
                    break;
                default:
                    MajorActivityStatus.Text = "Can not connect";
                    MessageBox.Show("Can not connect to PDQ, Please check URL settings and make sure PDQ is not in standalone mode, For further assistance, please contact LorraZo Support!  ", "Connection Failed");
                    break;
            }
        }
    }
}
