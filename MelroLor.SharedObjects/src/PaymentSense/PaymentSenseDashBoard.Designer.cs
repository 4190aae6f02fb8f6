using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelroLor.ExternalResources;

using MelroLor.SharedObjects.Controls.ExButton;

using MelroLor.PaymentSense.Helpers;
using MelroLor.PaymentSense.Enums;
using MelroLor.PaymentSense.Model;
using MelroLor.PaymentSense.RequestMessages;
using MelroLor.PaymentSense.RequestMessages.PAC;
using MelroLor.PaymentSense.ResponseMessages;
using MelroLor.PaymentSense.Engine;
using WebSocketSharp;

namespace MelroLor.SharedObjects.PaymentSense
{
    public class PaymentSenseDashBoard : Form
    {
        #region Attributes

        private MelroLor.PaymentSense.Engine.IPaymentSenseConnect _paymentSenseConnect;
        
        private MelroLor.PaymentSense.Helpers.IRequestMessageBuilder _requestMessageBuilder;
        
        private bool IsConnected = false;
        
        #endregion
        
        const string Currency = "GBP";

        public PaymentSenseDashBoard()
        {
            InitializeComponent();
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void PaymentSenseDashBoard_Load(object sender, EventArgs e)
        {
            InitializePaymentSense();
            Connect();
        }

        private void PaymentSenseDashBoard_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Disconnect();
        }


        private void btnDuplicate_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.Duplicate();
        }

        private void btnBanking_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.Banking();
        }

        private void btnEndOfDay_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.EndOfDay();
        }

        private void btnZBalance_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.ZBalance();
        }

        private void easyPosButton1_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.XBalance();
        }

        private void InitializePaymentSense()
        {
            if (_paymentSenseConnect == null)
            {
                _requestMessageBuilder = new RequestMessageBuilder();
                _paymentSenseConnect = new MelroLor.PaymentSense.Engine.PaymentSenseConnect(_requestMessageBuilder);
            }

            _paymentSenseConnect.TerminalResponseMessageEvent += OnTerminalResponseMessage;
            _paymentSenseConnect.TerminalNotificationResponseMessageEvent += OnTerminalNotificationResponseMessage;
            _paymentSenseConnect.TransactionResponseMessageEvent += OnTransactionResponseMessage;
            _paymentSenseConnect.CancelTransactionResponseMessageEvent += OnCancelTransactionMessage;
            _paymentSenseConnect.VerifySignatureResponseMessageEvent += OnVerifySignatureResponseMessage;
            _paymentSenseConnect.ConnectionStatusChangedEvent += OnPsConnectionStatusChanged;
            _paymentSenseConnect.PaymentSenseErrorEvent += OnPsErrorRecevied;
            _paymentSenseConnect.PaymentSenseMessageEvent += OnPsMessageRecevied;
        }


        private void Connect()
        {
            if (IsConnected)
                return;

            try
            {
                Task.Factory.StartNew(() => _paymentSenseConnect.ConnectPaymentSense(Settings.PaymentProcessorUri, Settings.PaymentProcessorKey, ApiType.pac, "V0"));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Payment Sense dashboard Connect");
                MessageBox.Show("Something is not right, Please contact Contoso Retail Systems support team");
                return;
            }
        }

        private void Disconnect()
        {
            this._paymentSenseConnect.DisconnectPaymentSense();
            this.IsConnected = false;
            ClearScreen();
        }




        #region Commands 
        private void Duplicate()
        {
            this.CurrentOperation.Text = String.Empty;
            this.AlertMessage.Text = String.Empty;

            this._paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "duplicate");
        }

        private void EndOfDay()
        {
            this.CurrentOperation.Text = String.Empty;
            this.AlertMessage.Text = String.Empty;

            this._paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "reportEndOfDay");
        }

        private void Banking()
        {
            this.CurrentOperation.Text = String.Empty;
            this.AlertMessage.Text = String.Empty;

            this._paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "reportBanking");
        }

        private void XBalance()
        {
            this.CurrentOperation.Text = String.Empty;
            this.AlertMessage.Text = String.Empty;

            this._paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "reportXBalance");
        }

        private void ZBalance()
        {
            this.CurrentOperation.Text = String.Empty;
            this.AlertMessage.Text = String.Empty;

            this._paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "reportZBalance");
        }

        private void AcceptSignature(Int32 transactionId)
        {
            this._paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "signatureVerificationResponse", true, transactionId);
        }

        private void RejectSignature(Int32 transactionId)
        {
            this._paymentSenseConnect.SendMessage(Settings.PaymentTerminalId, Currency, "signatureVerificationResponse", false, transactionId);
        }

        private void ClearScreen()
        {
            if (!IsConnected)
            {
                this.MajorActivityStatus.Text = "Disconnected";
                this.connectionIcon.Image = BritImage.del;
            }
            this.CurrentOperation.Text = String.Empty;
            this.AlertMessage.Text = String.Empty;
        }
        #endregion

        #region Confirmation
        private void PromptToVarifyTransaction()
        {
            MessageBox.Show("Communication with the PDQ has failed adn payment may or may not  have been taken. Please manually check if the transaction was successful on the PDQ.", "Communication with the PDQ Failed");
        }

        private Boolean PromptToConfirmTransaction()
        {
            return (MessageBox.Show("Please manually record this transaction. Was this transaction successful ?", "Transaction Outcome", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }
        #endregion


        #region Event Receivers

        private void OnTerminalResponseMessage(object sender, TerminalResponseMessage e)
        {
            if (e != null)
                this.BeginInvoke(new Action(() =>
                {
                    this.ProcessMessage(e);
                }));
        }


        private void OnTerminalNotificationResponseMessage(object sender, TerminalNotificationResponseMessage e)
        {
            if (e != null)
                this.BeginInvoke(new Action(() =>
                {
                    this.ProcessTerminalNotificationMessage(e);
                }));
        }


        private void OnTransactionResponseMessage(object sender, TransactionResponseMessage e)
        {
            if (e != null)
                this.BeginInvoke(new Action(() =>
                {
                    this.ProcessTransactionResponseMessage(e);
                }));
        }

        private void OnCancelTransactionMessage(object sender, CancelTransactionResponseMessage e)
        {
            if (e != null)
                this.BeginInvoke(new Action(() =>
                {
                    this.ProcessCancelTransactionResponseMessage(e);
                }));
        }

        private void OnVerifySignatureResponseMessage(object sender, VerifySignatureRequestMessage e)
        {
            if (e != null)
                this.BeginInvoke(new Action(() =>
                {
                    this.ProcessVerifySignatureResponseMessage(e);
                }));
        }

        private void OnPsConnectionStatusChanged(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                var mEvent = e as ConnectionStatusEventArgs;
                if (mEvent != null)
                {
                    if (mEvent.ConnectionStatus == ConnectionStatus.Connected)
                    {
                        this.connectionIcon.Image = BritImage.OK;
                        this.IsConnected = true;
                        this.MajorActivityStatus.Text = "Finding Terminals...";
                        this._paymentSenseConnect.SendMessage(string.Empty, Currency, "connectedTerminals", 0);
                    }
                    else
                    {
                        ClearScreen();

                        if(mEvent.Code == 1002 && mEvent.Description.Contains("An exception has occurred while connecting"))
                        {
                            FeedbackUser(1006);
                        }
                        else{
                            FeedbackUser(mEvent.Code);
                        }
                            
                        this.IsConnected = false;
                        this.connectionIcon.Image = BritImage.del;
                    }
                        
                }
            }));
        }

        private void OnPsErrorRecevied(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                var mEvent = e as PsErrorEventArgs;
                if (mEvent != null)
                {
                    FeedbackUser(mEvent.Code);
                }
            }));
        }

        private void OnPsMessageRecevied(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                var mEvent = e as MessageEventArgs;
                if (mEvent != null)
                    this.CurrentOperation.Text = mEvent.Data;
            }));
        }
        #endregion

        #region Event Processors

        private void ProcessMessage(TerminalResponseMessage e)
        {

            this.BeginInvoke(new Action(() =>
            {
                if (e.result == null)
                    return;


                Boolean foundTerminal = false;
                foreach (var ter in e.result)
                {
                    var item = new Terminal()
                    {
                        tpi = ter.tpi,
                        capabilities = ter.capabilities
                    };

                    if (Settings.PaymentTerminalId == item.tpi)
                    {
                        lblTerminalId.Text = item.tpi;
                        foundTerminal = true;
                        break;
                    }
                }

                if (!foundTerminal)
                    this.Disconnect();
                else
                {
                    if (!String.IsNullOrEmpty(Settings.PaymentTerminalId))
                        this.MajorActivityStatus.Text = "Ready";
                    else
                        this.MajorActivityStatus.Text = "Disconnected";
                }
            }));
        }

        private void ProcessTerminalNotificationMessage(TerminalNotificationResponseMessage e)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.CurrentOperation.Text = e.@params.notificationValue;
            }));
        }

        private void ProcessTransactionResponseMessage(TransactionResponseMessage e)
        {
            this.BeginInvoke(new Action(() =>
            {
                if (e.result == null)
                {
                    this.FeedbackUser(1000);
                    return;
                }

                this.CurrentOperation.Text = e.result.transactionResult == null ? "UNKNOWN" : e.result.transactionResult;

                var transactionResult = e.result.transactionResult;

                switch (transactionResult)
                {
                    case "VOID": this.AlertMessage.Text = "Transaction Void"; break;
                    case "TIMED_OUT":
                        {
                            this.AlertMessage.Text = "Transaction Timed Out";
                            this.PromptToVarifyTransaction();

                            if (this.PromptToConfirmTransaction())
                                this.AlertMessage.Text = "Transaction Successful";
                            else
                                this.AlertMessage.Text = "Transaction Cancelled";
                            break;
                        }
                    case "CANCELLED": this.AlertMessage.Text = "Transaction Cancelled"; break;
                    case "UNSUCCESSFUL":
                        {
                            this.AlertMessage.Text = "Please check Terminal Connection";
                            FeedbackUser(1099);
                            break;
                        }
                    default: break;
                }
            }));
        }

        private void FeedbackUser(UInt16 code)
        {
            switch (code)
            {
                case 1000:
                case 1001:
                case 1099:
                    {
                        MessageBox.Show("Unavailable terminal or no data available. Please check that the PDQ is idle and no action is prompted on its screen, that its network and power cables are correctly connected and that it is not in StandAlone Mode. Also ensure that the PDQ is not currently in use at another till. Finally, restart the PDQ and, if the problem persists, please contact Customer Support. ", "PDQ communication failed");
                        break;
                    }
                case 1002:
                    {
                        MessageBox.Show("API Key is incorrect, Please contact Contoso Retail Systems Support! ", "API Key is incorrect");
                            break;
                    }
                case 1003:
                case 1004:
                case 1005:
                    {
                        break;
                    }
                case 1006:
                    {
                        MessageBox.Show("Can not connect to PDQ, Please check URL settings and make sure PDQ is not in standalone mode, For further assistance, please contact Contoso Retail Systems Support!  ", "Connection Failed");
                        break;
                    }
                default:
                    break;
            }
        }

        private void ProcessCancelTransactionResponseMessage(CancelTransactionResponseMessage e)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.CurrentOperation.Text = (e.result.cancelled) == null ? "CANCELLED" : "Transaction can not be cancelled";
                this.AlertMessage.Text = this.CurrentOperation.Text;
            }));
        }

        private void ProcessVerifySignatureResponseMessage(VerifySignatureRequestMessage e)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.CurrentOperation.Text = "Please Verify Signature !";

                if (MessageBox.Show("Is the signature accepted ?", "Verify Signature", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    this.AcceptSignature(e.id);
                else
                    this.RejectSignature(e.id);
            }));
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DesignerRectTracker designerRectTracker1 = new DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentSenseDashBoard));
            cBlendItems cBlendItems1 = new cBlendItems();
            DesignerRectTracker designerRectTracker2 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker3 = new DesignerRectTracker();
            cBlendItems cBlendItems2 = new cBlendItems();
            DesignerRectTracker designerRectTracker4 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker5 = new DesignerRectTracker();
            cBlendItems cBlendItems3 = new cBlendItems();
            DesignerRectTracker designerRectTracker6 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker7 = new DesignerRectTracker();
            cBlendItems cBlendItems4 = new cBlendItems();
            DesignerRectTracker designerRectTracker8 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker9 = new DesignerRectTracker();
            cBlendItems cBlendItems5 = new cBlendItems();
            DesignerRectTracker designerRectTracker10 = new DesignerRectTracker();
            DesignerRectTracker designerRectTracker11 = new DesignerRectTracker();
            cBlendItems cBlendItems6 = new cBlendItems();
            DesignerRectTracker designerRectTracker12 = new DesignerRectTracker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.easyPosButton1 = new EasyPosButtonLib.EasyPosButton();
            this.btnZBalance = new EasyPosButtonLib.EasyPosButton();
            this.btnEndOfDay = new EasyPosButtonLib.EasyPosButton();
            this.btnBanking = new EasyPosButtonLib.EasyPosButton();
            this.btnDuplicate = new EasyPosButtonLib.EasyPosButton();
            this.connectionIcon = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTerminalId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AlertMessage = new System.Windows.Forms.Label();
            this.CurrentOperation = new System.Windows.Forms.Label();
            this.MajorActivityStatus = new System.Windows.Forms.Label();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.easyPosButton1);
            this.panel1.Controls.Add(this.btnZBalance);
            this.panel1.Controls.Add(this.btnEndOfDay);
            this.panel1.Controls.Add(this.btnBanking);
            this.panel1.Controls.Add(this.btnDuplicate);
            this.panel1.Controls.Add(this.connectionIcon);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblTerminalId);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.AlertMessage);
            this.panel1.Controls.Add(this.CurrentOperation);
            this.panel1.Controls.Add(this.MajorActivityStatus);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(7, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1009, 750);
            this.panel1.TabIndex = 1;
            // 
            // easyPosButton1
            // 
            this.easyPosButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.easyPosButton1.BackColor = System.Drawing.Color.Transparent;
            this.easyPosButton1.BorderColor = System.Drawing.Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.easyPosButton1.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.easyPosButton1.ColorFillBlend = cBlendItems1;
            this.easyPosButton1.Corners.All = 0;
            this.easyPosButton1.Corners.LowerLeft = 0;
            this.easyPosButton1.Corners.LowerRight = 0;
            this.easyPosButton1.Corners.UpperLeft = 0;
            this.easyPosButton1.Corners.UpperRight = 0;
            this.easyPosButton1.FocalPoints.CenterPtX = 1F;
            this.easyPosButton1.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.easyPosButton1.FocusPtTracker = designerRectTracker2;
            this.easyPosButton1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyPosButton1.Image = ((System.Drawing.Image)(resources.GetObject("easyPosButton1.Image")));
            this.easyPosButton1.ImageIndex = 0;
            this.easyPosButton1.ImageSize = new System.Drawing.Size(24, 24);
            this.easyPosButton1.Location = new System.Drawing.Point(41, 384);
            this.easyPosButton1.Margin = new System.Windows.Forms.Padding(0);
            this.easyPosButton1.Name = "easyPosButton1";
            this.easyPosButton1.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.easyPosButton1.Size = new System.Drawing.Size(202, 75);
            this.easyPosButton1.TabIndex = 117;
            this.easyPosButton1.Text = "X Balance";
            this.easyPosButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.easyPosButton1.TextMargin = new System.Windows.Forms.Padding(0);
            this.easyPosButton1.TextShadow = System.Drawing.Color.Black;
            this.easyPosButton1.TextShadowShow = false;
            this.easyPosButton1.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.easyPosButton1.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.easyPosButton1_ClickButtonArea);
            // 
            // btnZBalance
            // 
            this.btnZBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZBalance.BackColor = System.Drawing.Color.Transparent;
            this.btnZBalance.BorderColor = System.Drawing.Color.Black;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnZBalance.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnZBalance.ColorFillBlend = cBlendItems2;
            this.btnZBalance.Corners.All = 0;
            this.btnZBalance.Corners.LowerLeft = 0;
            this.btnZBalance.Corners.LowerRight = 0;
            this.btnZBalance.Corners.UpperLeft = 0;
            this.btnZBalance.Corners.UpperRight = 0;
            this.btnZBalance.FocalPoints.CenterPtX = 1F;
            this.btnZBalance.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnZBalance.FocusPtTracker = designerRectTracker4;
            this.btnZBalance.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZBalance.Image = ((System.Drawing.Image)(resources.GetObject("btnZBalance.Image")));
            this.btnZBalance.ImageIndex = 0;
            this.btnZBalance.ImageSize = new System.Drawing.Size(24, 24);
            this.btnZBalance.Location = new System.Drawing.Point(41, 587);
            this.btnZBalance.Margin = new System.Windows.Forms.Padding(0);
            this.btnZBalance.Name = "btnZBalance";
            this.btnZBalance.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZBalance.Size = new System.Drawing.Size(202, 75);
            this.btnZBalance.TabIndex = 116;
            this.btnZBalance.Text = "Z Balance";
            this.btnZBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZBalance.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnZBalance.TextShadow = System.Drawing.Color.Black;
            this.btnZBalance.TextShadowShow = false;
            this.btnZBalance.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnZBalance.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnZBalance_ClickButtonArea);
            // 
            // btnEndOfDay
            // 
            this.btnEndOfDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEndOfDay.BackColor = System.Drawing.Color.Transparent;
            this.btnEndOfDay.BorderColor = System.Drawing.Color.Black;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnEndOfDay.CenterPtTracker = designerRectTracker5;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnEndOfDay.ColorFillBlend = cBlendItems3;
            this.btnEndOfDay.Corners.All = 0;
            this.btnEndOfDay.Corners.LowerLeft = 0;
            this.btnEndOfDay.Corners.LowerRight = 0;
            this.btnEndOfDay.Corners.UpperLeft = 0;
            this.btnEndOfDay.Corners.UpperRight = 0;
            this.btnEndOfDay.FocalPoints.CenterPtX = 1F;
            this.btnEndOfDay.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnEndOfDay.FocusPtTracker = designerRectTracker6;
            this.btnEndOfDay.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEndOfDay.Image = ((System.Drawing.Image)(resources.GetObject("btnEndOfDay.Image")));
            this.btnEndOfDay.ImageIndex = 0;
            this.btnEndOfDay.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEndOfDay.Location = new System.Drawing.Point(41, 485);
            this.btnEndOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.btnEndOfDay.Name = "btnEndOfDay";
            this.btnEndOfDay.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEndOfDay.Size = new System.Drawing.Size(202, 75);
            this.btnEndOfDay.TabIndex = 115;
            this.btnEndOfDay.Text = "End Of Day";
            this.btnEndOfDay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEndOfDay.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnEndOfDay.TextShadow = System.Drawing.Color.Black;
            this.btnEndOfDay.TextShadowShow = false;
            this.btnEndOfDay.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnEndOfDay.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnEndOfDay_ClickButtonArea);
            // 
            // btnBanking
            // 
            this.btnBanking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBanking.BackColor = System.Drawing.Color.Transparent;
            this.btnBanking.BorderColor = System.Drawing.Color.Black;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
            this.btnBanking.CenterPtTracker = designerRectTracker7;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray};
            cBlendItems4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnBanking.ColorFillBlend = cBlendItems4;
            this.btnBanking.Corners.All = 0;
            this.btnBanking.Corners.LowerLeft = 0;
            this.btnBanking.Corners.LowerRight = 0;
            this.btnBanking.Corners.UpperLeft = 0;
            this.btnBanking.Corners.UpperRight = 0;
            this.btnBanking.FocalPoints.CenterPtX = 1F;
            this.btnBanking.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
            this.btnBanking.FocusPtTracker = designerRectTracker8;
            this.btnBanking.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBanking.Image = ((System.Drawing.Image)(resources.GetObject("btnBanking.Image")));
            this.btnBanking.ImageIndex = 0;
            this.btnBanking.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBanking.Location = new System.Drawing.Point(41, 247);
            this.btnBanking.Margin = new System.Windows.Forms.Padding(0);
            this.btnBanking.Name = "btnBanking";
            this.btnBanking.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBanking.Size = new System.Drawing.Size(202, 75);
            this.btnBanking.TabIndex = 114;
            this.btnBanking.Text = "Banking";
            this.btnBanking.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBanking.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnBanking.TextShadow = System.Drawing.Color.Black;
            this.btnBanking.TextShadowShow = false;
            this.btnBanking.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnBanking.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnBanking_ClickButtonArea);
            // 
            // btnDuplicate
            // 
            this.btnDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDuplicate.BackColor = System.Drawing.Color.Transparent;
            this.btnDuplicate.BorderColor = System.Drawing.Color.Black;
            designerRectTracker9.IsActive = false;
            designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
            this.btnDuplicate.CenterPtTracker = designerRectTracker9;
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray,
        System.Drawing.Color.DimGray};
            cBlendItems5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDuplicate.ColorFillBlend = cBlendItems5;
            this.btnDuplicate.Corners.All = 0;
            this.btnDuplicate.Corners.LowerLeft = 0;
            this.btnDuplicate.Corners.LowerRight = 0;
            this.btnDuplicate.Corners.UpperLeft = 0;
            this.btnDuplicate.Corners.UpperRight = 0;
            this.btnDuplicate.FocalPoints.CenterPtX = 1F;
            this.btnDuplicate.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker10.IsActive = false;
            designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
            this.btnDuplicate.FocusPtTracker = designerRectTracker10;
            this.btnDuplicate.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDuplicate.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicate.Image")));
            this.btnDuplicate.ImageIndex = 0;
            this.btnDuplicate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDuplicate.Location = new System.Drawing.Point(41, 154);
            this.btnDuplicate.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDuplicate.Size = new System.Drawing.Size(202, 75);
            this.btnDuplicate.TabIndex = 113;
            this.btnDuplicate.Text = "Duplicate";
            this.btnDuplicate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDuplicate.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnDuplicate.TextShadow = System.Drawing.Color.Black;
            this.btnDuplicate.TextShadowShow = false;
            this.btnDuplicate.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDuplicate.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDuplicate_ClickButtonArea);
            // 
            // connectionIcon
            // 
            this.connectionIcon.Image = ((System.Drawing.Image)(resources.GetObject("connectionIcon.Image")));
            this.connectionIcon.Location = new System.Drawing.Point(921, 26);
            this.connectionIcon.Name = "connectionIcon";
            this.connectionIcon.Size = new System.Drawing.Size(42, 41);
            this.connectionIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.connectionIcon.TabIndex = 84;
            this.connectionIcon.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(763, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 27);
            this.label3.TabIndex = 83;
            this.label3.Text = "Connection";
            // 
            // lblTerminalId
            // 
            this.lblTerminalId.AutoSize = true;
            this.lblTerminalId.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminalId.ForeColor = System.Drawing.Color.Blue;
            this.lblTerminalId.Location = new System.Drawing.Point(222, 35);
            this.lblTerminalId.Name = "lblTerminalId";
            this.lblTerminalId.Size = new System.Drawing.Size(109, 29);
            this.lblTerminalId.TabIndex = 82;
            this.lblTerminalId.Text = "????????";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(34, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 42);
            this.label1.TabIndex = 81;
            this.label1.Text = "Terminal :";
            // 
            // AlertMessage
            // 
            this.AlertMessage.AutoSize = true;
            this.AlertMessage.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlertMessage.ForeColor = System.Drawing.Color.Blue;
            this.AlertMessage.Location = new System.Drawing.Point(542, 528);
            this.AlertMessage.Name = "AlertMessage";
            this.AlertMessage.Size = new System.Drawing.Size(28, 29);
            this.AlertMessage.TabIndex = 79;
            this.AlertMessage.Text = "...";
            // 
            // CurrentOperation
            // 
            this.CurrentOperation.AutoSize = true;
            this.CurrentOperation.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentOperation.ForeColor = System.Drawing.Color.Maroon;
            this.CurrentOperation.Location = new System.Drawing.Point(524, 369);
            this.CurrentOperation.Name = "CurrentOperation";
            this.CurrentOperation.Size = new System.Drawing.Size(65, 37);
            this.CurrentOperation.TabIndex = 78;
            this.CurrentOperation.Text = "???";
            // 
            // MajorActivityStatus
            // 
            this.MajorActivityStatus.AutoSize = true;
            this.MajorActivityStatus.Font = new System.Drawing.Font("Arial Narrow", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MajorActivityStatus.ForeColor = System.Drawing.Color.Black;
            this.MajorActivityStatus.Location = new System.Drawing.Point(482, 187);
            this.MajorActivityStatus.Name = "MajorActivityStatus";
            this.MajorActivityStatus.Size = new System.Drawing.Size(189, 75);
            this.MajorActivityStatus.TabIndex = 77;
            this.MajorActivityStatus.Text = "Ready";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker11;
            cBlendItems6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            cBlendItems6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems6;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker12;
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageIndex = 0;
            this.btnClose.Location = new System.Drawing.Point(861, 681);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(135, 55);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Location = new System.Drawing.Point(7, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1009, 10);
            this.panel2.TabIndex = 117;
            // 
            // PaymentSenseDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PaymentSenseDashBoard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaymentSenseDashBoard_FormClosing);
            this.Load += new System.EventHandler(this.PaymentSenseDashBoard_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionIcon)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox connectionIcon;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label lblTerminalId;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label AlertMessage;
        internal System.Windows.Forms.Label CurrentOperation;
        internal System.Windows.Forms.Label MajorActivityStatus;
        internal EasyPosButtonLib.EasyPosButton btnClose;
        internal EasyPosButtonLib.EasyPosButton btnZBalance;
        internal EasyPosButtonLib.EasyPosButton btnEndOfDay;
        internal EasyPosButtonLib.EasyPosButton btnBanking;
        internal EasyPosButtonLib.EasyPosButton btnDuplicate;
        private System.Windows.Forms.Panel panel2;
        internal EasyPosButtonLib.EasyPosButton easyPosButton1;

        #endregion
    }
}
