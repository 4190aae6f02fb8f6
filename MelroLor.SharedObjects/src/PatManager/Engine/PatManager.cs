/*
 * Links the till to a PaymentSense terminal in PAT mode and answers the terminal's requests from
 * table and order data. StartPatEngine builds the connection object once, wires its events to the
 * handlers here, then starts connecting on a task. Status changes set IsConnected and are passed
 * on through UpdatePatConnectionStatus. Each incoming message goes through an On handler that
 * drops null messages and a Process method that asks TableController for data and replies with
 * SendMessage, using the request id and GBP. An error notification marks the link down and starts
 * a background loop that tries to connect again every 30 seconds until a Connected status arrives.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using MelroLor.PaymentSense.RequestMessages.PAT;
using MelroLor.PaymentSense.ResponseMessages.PAT;
using MelroLor.PaymentSense.ErrorMessages.PAT;
using MelroLor.PaymentSense.Helpers;
using MelroLor.PaymentSense.Enums;
using MelroLor.SharedObjects.PatManager.Helpers;
using MelroLor.PaymentSense.Engine;

namespace MelroLor.SharedObjects.PatManager.Engine
{
    public class PatManager : IPatManager
    {
        /// <summary>
        /// Created only in InitializePaymentSense, and the other members use it without a null
        /// check, so StartPatEngine has to run before StopPatEngine.
        /// </summary>
        private IPaymentSenseConnect         _paymentSenseConnect;
        private IRequestMessageBuilder       _requestMessageBuilder;
        /// <summary>
        /// Set only by connection-status and error events. Connect returns early while it is true,
        /// and the retry loop keeps running while it is false.
        /// </summary>
        private bool                         IsConnected;
        private const string                 Currency = "GBP";
        /// <summary>
        /// A new worker replaces this one on each error notification.
        /// </summary>
        private BackgroundWorker             _bgPatLinkManager;
        
        // Public method
        public void StartPatEngine()
        {
            // The connection object has to exist before Connect uses it.
            InitializePaymentSense();
            Connect(ApiType.pat);
        }

        public void StopPatEngine()
        {
            Disconnect();
        }

        public event PatConnectionStatusHandler UpdatePatConnectionStatus;
        
        /// <summary>
        /// Returns without connecting when the key or URI setting is empty or a link is already up.
        /// Otherwise the connect call runs on a task so the caller does not wait, and its outcome
        /// arrives later through ConnectionStatusChangedEvent.
        /// </summary>
        private void Connect(ApiType apiType)
        {
           
            if (string.IsNullOrEmpty(Settings.PaymentProcessorKey) || string.IsNullOrEmpty(Settings.PaymentProcessorUri))
            {
                ErrorManager.WriteToErrorLog("Can not connect to Payment sense in PAT mode", "Invalid Settings", "PAT Connect");
                return;
            }

            if (this.IsConnected)
                return;
            
            Task.Factory.StartNew(() => _paymentSenseConnect.ConnectPaymentSense(Settings.PaymentProcessorUri, Settings.PaymentProcessorKey, apiType, "V0"));
        }
        
        /// <summary>
        /// IsConnected is not changed here.
        /// </summary>
        private void Disconnect()
        {
            _paymentSenseConnect.DisconnectPaymentSense();
        }
        
        private void InitializePaymentSense()
        {
            // The connection object and its handlers are made once, so a second StartPatEngine
            // does not make each event fire twice.
            if (_paymentSenseConnect == null)
            {
                _requestMessageBuilder = new RequestMessageBuilder();
                _paymentSenseConnect   = new PaymentSenseConnect(_requestMessageBuilder);
                _paymentSenseConnect.ErrorNotificationResponseMessageEvent  += this.OnErrorNotificationResponseMessageEvent;
                _paymentSenseConnect.POSReceiptRequestMessageEvent          += this.OnPosReceiptRequestMessageMessage;
                _paymentSenseConnect.TableListRequestMessageEvent           += this.OnTableListRequestMessage;
                _paymentSenseConnect.TableLockRequestMessageEvent           += this.OnTableLockRequestMessage;
                _paymentSenseConnect.ReportNotificationResponseMessageEvent += this.OnReportNotificationResponseMessage;
                _paymentSenseConnect.TableUnlockNotificationResponseMessageEvent += this.OnTableUnlockNotificationResponseMessage;
                _paymentSenseConnect.PatTransactionNotificationResponseMessageEvent += this.OnPatTransactionNotificationResponseMessage;
                _paymentSenseConnect.ConnectionStatusChangedEvent += OnPsConnectionStatusChanged;
            }
        }
        /// <summary>
        /// Only writes to the error log: code 1002 logs an API-key message, 1000, 1001 and 1099 log
        /// terminal-communication guidance, and 1006 logs a connection-failed message, while 1003
        /// to 1005 and any other code log nothing.
        /// </summary>
        private void FeedbackUser(ushort code)
        {
            
            switch (code)
            {
                case 1002:
                    ErrorManager.WriteToErrorLog("API Key is incorrect", "Code = " + code, "FeedbackUser");
                    break;
                case 1000:
                case 1001:
                case 1099:
                    ErrorManager.WriteToErrorLog("PDQ communication failed", @"Unavailable terminal or no data available. Please check that the PDQ is idle and no action is prompted on its screen, that its network and power cables are correctly connected and that it is not in StandAlone Mode. Also ensure that the PDQ is not currently in use at another till. Finally, restart the PDQ and, if the problem persists, please contact Customer Support. " , "FeedbackUser");
                    break;
                case 1003:
                case 1004:
                case 1005:
                    break;
                case 1006:
                    ErrorManager.WriteToErrorLog("Connection Failed", @"Can not connect to PDQ, Please check URL settings and make sure PDQ is not in standalone mode, For further assistance, please contact LorraZo Support!  ", "FeedbackUser");
                    break;
            }
        }
        private void OnPsConnectionStatusChanged(object sender, EventArgs e)
        {
            // A direct cast gives null for a null argument but throws for any other argument type,
            // so the null test only guards the null case.
            var args = (ConnectionStatusEventArgs)e;

            if (args != null)
            {
                if (args.ConnectionStatus == ConnectionStatus.Connected) 
                {
                    IsConnected = true;
                    ErrorManager.WriteToErrorLog("Pat connection established", e.ToString(), "OnPsConnectionStatusChanged");
                    OnUpdatePatConnectionStatus(IsConnected);
                }
                else
                {
                    // A 1002 whose description says an exception occurred while connecting is
                    // reported with the 1006 connection-failed message instead of the API-key one.
                    if (args.Code == 1002 && args.Description.Contains("An exception has occurred while connecting"))
                    {
                        FeedbackUser(1006);
                    }
                    else
                        FeedbackUser(args.Code);
                    IsConnected = false;
                    OnUpdatePatConnectionStatus(IsConnected);
                }
            }
        }
        
        private void OnTableListRequestMessage(object sender,TableListRequestMessage e)
        {
            if (e != null)
                ProcessTableListRequestMessage(e);
        }

        /// <summary>
        /// Replies with the names from GetBusyTableList, which are null when no table qualifies or
        /// the query fails.
        /// </summary>
        private void ProcessTableListRequestMessage(TableListRequestMessage e)
        {
            if (e != null)
            {
                var tableList = TableController.GetBusyTableList();
                _paymentSenseConnect.SendMessage(e.id,"0",Currency, "tableListResponse", tableList);
            }
        }

        private void OnTableLockRequestMessage(object sender, TableLockRequestMessage e)
        {
            if (e != null)
                ProcessTableLockRequestMessage(e);
        }
        /// <summary>
        /// Sends a TableLockResponse only when the lock succeeds and the amount is above zero;
        /// otherwise nothing is sent.
        /// </summary>
        private void ProcessTableLockRequestMessage(TableLockRequestMessage e)
        {
            if (TableController.LockTable(e.@params.tableId))
            {
                // Turns pounds into pence by formatting with two decimals and dropping the point:
                // 12.5 becomes 12.50 and then 1250, and 5 becomes 05.00 and then 500.
                double amountToPay = Convert.ToInt32(TableController.GetOrderAmount(e.@params.tableId).ToString("00.00").Replace(".",""));
                if(amountToPay > 0)
                {
                    // The second formatting leaves the whole number as it is, since #.## on 1250
                    // gives 1250, so the amount goes out in pence.
                    var tableLockResponse = new TableLockResponseParameter
                    {
                        amount = Convert.ToInt32(amountToPay.ToString("#.##").Replace(".", "")),
                        confirmed = true,
                        currency = Currency 
                    };
                    _paymentSenseConnect.SendMessage(e.id, "0", Currency, "TableLockResponse", tableLockResponse);

                }
            }
        }

        private void OnPosReceiptRequestMessageMessage(object sender, POSReceiptRequestMessage e)
        {
            if (e != null)
                ProcessPosReceiptRequestMessage(e);
        }

        /// <summary>
        /// The receipt lines come from the latest eat-in order on the requested table; when none is
        /// found, receiptLines is null.
        /// </summary>
        private void ProcessPosReceiptRequestMessage(POSReceiptRequestMessage e)
        {
            PosReceiptResponseParameter response = new PosReceiptResponseParameter();

            var receiptLines = TableController.GetEposReceipt(e.@params.tableId);

            response.receiptLines = receiptLines;

            _paymentSenseConnect.SendMessage(e.id, "0", Currency, "PosReceiptResponse", response);

        }

        private void OnPatTransactionNotificationResponseMessage(object sender, PatTransactionNotificationResponseMessage e)
        {
            if (e != null)
                ProcessPatTransactionNotificationMessage(e);
        }

        /// <summary>
        /// Logs the notification and records the card payment against the table. amountTotal and
        /// amountGratuity are passed on in pence, and TakePayment divides them by 100.
        /// </summary>
        private void ProcessPatTransactionNotificationMessage(PatTransactionNotificationResponseMessage e)
        {
            if (e != null)
            {
                ErrorManager.WriteToErrorLog("Pat Transaction notification", e.ToString(), "PatTransactionNotificationResponseMessage");
                double amount   = e.@params.amountTotal;
                double gratuity = e.@params.amountGratuity;
                string table    = e.@params.tableId;
                string waiterId = e.@params.waiterId;
                TableController.TakePayment(table,amount,gratuity);
            }
        }

        private void OnTableUnlockNotificationResponseMessage(object sender, TableUnlockNotificationResponseMessage e)
        {
            if (e != null)
                ProcessTableUnlockNotificationMessage(e);
        }

        /// <summary>
        /// Clears IS_LOCKED for the table named in the notification.
        /// </summary>
        private void ProcessTableUnlockNotificationMessage(TableUnlockNotificationResponseMessage e)
        {
            if (e != null)
                TableController.UnLockTable(e.@params.tableId);
        }

        private void OnReportNotificationResponseMessage(object sender, ReportNotificationResponseMessage e)
        {
            if (e != null)
                ProcessReportNotificationMessage(e);
        }

        private void ProcessReportNotificationMessage(ReportNotificationResponseMessage e)
        {
            if (e != null)
                ErrorManager.WriteToErrorLog("Process PAT Report", e.ToString(), "ReportNotificationResponseMessage");
        }
        
        private void OnErrorNotificationResponseMessageEvent(object sender, ErrorNotificationResponseMessage e)
        {
            if (e != null)
                ProcessErrorNotificationMessage(e);

        }
        /// <summary>
        /// IsConnected is cleared first so that Connect, when called from the retry loop, does not
        /// return early.
        /// </summary>
        private void ProcessErrorNotificationMessage(ErrorNotificationResponseMessage e)
        {
            IsConnected = false;
            ErrorManager.WriteToErrorLog("Pat Error Received", e.error.message, "ErrorNotificationResponseMessage");
            OnUpdatePatConnectionStatus(IsConnected);
            StartRetryEngine();
        }

        /// <summary>
        /// Each call builds a fresh worker, which is not busy, so the IsBusy test passes and the
        /// worker starts; EngineStarted detaches itself from the worker when its loop ends.
        /// </summary>
        private void StartRetryEngine()
        {
            _bgPatLinkManager = new BackgroundWorker
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
            _bgPatLinkManager.DoWork += EngineStarted;
            if (!_bgPatLinkManager.IsBusy)
                _bgPatLinkManager.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread: it calls Connect, sleeps 30 seconds and repeats until
        /// OnPsConnectionStatusChanged sets IsConnected.
        /// </summary>
        private void EngineStarted(object o, DoWorkEventArgs args)
        {
            while ( ! IsConnected)
            {
                Connect(ApiType.pat);
                Thread.Sleep(30000);
            }

            _bgPatLinkManager.DoWork -= EngineStarted;
        }
                
        /// <summary>
        /// Raises UpdatePatConnectionStatus with the current link state; when there are no
        /// subscribers, nothing happens.
        /// </summary>
        protected virtual void OnUpdatePatConnectionStatus(bool e)
        {
            if (UpdatePatConnectionStatus != null)
                UpdatePatConnectionStatus(this, e);
        }

    }
}
