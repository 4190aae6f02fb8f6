/*
 * Connects to a PaymentSense engine over a secure WebSocket, sends JSON-RPC requests and replies,
 * and turns incoming JSON into typed events. ConnectPaymentSense must run first: it builds the
 * socket and wires its callbacks, and sends do nothing until a live socket exists. Requests come
 * from the injected IRequestMessageBuilder, and table or receipt replies come from a
 * ResponseMessageBuilder; both are serialised with Newtonsoft. OnPaymentSenseMessageReceived
 * routes incoming text by error, reply id or method, and saves report notifications as XML files
 * first.
 */
using MelroLor.PaymentSense.Callbacks;
using MelroLor.PaymentSense.Enums;
using MelroLor.PaymentSense.ErrorMessages;
using MelroLor.PaymentSense.ErrorMessages.PAT;
using MelroLor.PaymentSense.Helpers;
using MelroLor.PaymentSense.Model;
using MelroLor.PaymentSense.RequestMessages.PAC;
using MelroLor.PaymentSense.RequestMessages.PAT;
using MelroLor.PaymentSense.ResponseMessages;
using MelroLor.PaymentSense.ResponseMessages.PAT;

using log4net;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

using WebSocketSharp;

namespace MelroLor.PaymentSense.Engine
{
    public class PaymentSenseConnect : IPaymentSenseConnect, IDisposable
    {
        /// <summary>
        /// Replaced on each ConnectPaymentSense call and null before the first one; every send and
        /// DisconnectPaymentSense check it for null before use.
        /// </summary>
        private WebSocket _websocket;
        /// <summary>
        /// Used only for outgoing requests and signature answers; PAT replies use a
        /// ResponseMessageBuilder created per call instead.
        /// </summary>
        private readonly IRequestMessageBuilder _requestMessageBuilder;
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Events

        /// <summary>
        /// Transaction Result Event. Involved in the transaction response from the paymentsense terminal
        /// </summary>
        public event EventHandler<TerminalResponseMessage> TerminalResponseMessageEvent;

        /// <summary>
        /// Raised for a terminal notification method pushed by the engine, carrying its
        /// notificationValue and tpi.
        /// </summary>
        public event EventHandler<TerminalNotificationResponseMessage> TerminalNotificationResponseMessageEvent;

        /// <summary>
        /// Shared by replies to sale, refund and duplicate requests; subscribers tell them apart by
        /// the message id, which holds the CommandId that was sent.
        /// </summary>
        public event EventHandler<TransactionResponseMessage> TransactionResponseMessageEvent;

        public event EventHandler<CancelTransactionResponseMessage> CancelTransactionResponseMessageEvent;

        /// <summary>
        /// Raised for a terminal's signature verification request; the answer goes out through the
        /// SendMessage overload that takes signatureResponse and transactionId.
        /// </summary>
        public event EventHandler<VerifySignatureRequestMessage> VerifySignatureResponseMessageEvent;

        public event EventHandler<ErrorNotificationResponseMessage> ErrorNotificationResponseMessageEvent;

        /// <summary>
        /// Raised for a terminal's POS receipt request; it is answered through the PAT SendMessage
        /// overload with a PosReceiptResponseParameter.
        /// </summary>
        public event EventHandler<POSReceiptRequestMessage> POSReceiptRequestMessageEvent;

        /// <summary>
        /// Raised for a terminal's table list request; it is answered through the PAT SendMessage
        /// overload with an IList&lt;string&gt; of tables.
        /// </summary>
        public event EventHandler<TableListRequestMessage> TableListRequestMessageEvent;

        /// <summary>
        /// Raised for a terminal's table lock request; it is answered through the PAT SendMessage
        /// overload with a TableLockResponseParameter.
        /// </summary>
        public event EventHandler<TableLockRequestMessage> TableLockRequestMessageEvent;

        /// <summary>
        /// Raised only after the report has been written to disk, or after the write failed and was
        /// logged.
        /// </summary>
        public event EventHandler<ReportNotificationResponseMessage> ReportNotificationResponseMessageEvent;

        public event EventHandler<TableUnlockNotificationResponseMessage> TableUnlockNotificationResponseMessageEvent;

        public event EventHandler<PatTransactionNotificationResponseMessage> PatTransactionNotificationResponseMessageEvent;

        /// <summary>
        /// Web socket connection status change event
        /// </summary>
        public event EventHandler ConnectionStatusChangedEvent;

        /// <summary>
        /// Paymentsense Error event
        /// </summary>
        public event EventHandler PaymentSenseErrorEvent;

        /// <summary>
        /// Paymentsense message event
        /// </summary>
        public event EventHandler PaymentSenseMessageEvent;

        /// <summary>
        /// Technical error event
        /// </summary>
        public event EventHandler<TechnicalErrorMessage> TechnicalErrorMessageEvent;

        #endregion Events

        /// <summary>
        /// Stores the builder without a check; no socket exists until ConnectPaymentSense runs.
        /// </summary>
        public PaymentSenseConnect(IRequestMessageBuilder requestMessageBuilder)
        {
            _requestMessageBuilder = requestMessageBuilder;
        }

        /// <summary>
        /// Creates a websocket connection with PaymentSense integration Engine
        /// </summary>
        /// <param name="hostAddress">Websocket url</param>
        /// <param name="apiKey">payment sense authentication key</param>
        /// <returns>True or false</returns>
        public bool ConnectPaymentSense(string hostAddress, string apiKey, ApiType apiType, string apiVersion)
        {
            try
            {
                // A live earlier socket is closed first, and its OnClose callback still runs
                // WebsocketClosed, so subscribers get a Disconnected status for the old
                // connection.
                if (_websocket != null && _websocket.IsAlive)
                {
                    _websocket.Close(CloseStatusCode.Normal);
                }

                string url = "wss://" + hostAddress + "/" + apiType.ToString() + "/?token=" + apiKey + "&api-version=" + apiVersion;
                _websocket = new WebSocket(url);
                // Makes websocket-sharp raise OnMessage for pings as well, which is why
                // WebsocketMessageReceived tests IsPing first.
                _websocket.EmitOnPing = true;

                // The handlers are attached to the new instance only; each lambda drops the sender
                // and forwards just the event arguments.
                _websocket.OnOpen += (sender, e) => WebsocketOpened(e);
                _websocket.OnMessage += (sender, e) => WebsocketMessageReceived(e);
                _websocket.OnError += (sender, e) => WebsocketErrorReceived(e);
                _websocket.OnClose += (sender, e) => WebsocketClosed(e);

                _websocket.Connect();

                // True means only that nothing threw; the open state itself is reported through
                // ConnectionStatusChangedEvent.
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // The event carries an empty TechnicalErrorMessage; the exception itself reaches
                // only the console.
                TechnicalErrorMessage err = new TechnicalErrorMessage();
                TechnicalErrorMessageEvent?.Invoke(this, err);
                return false;
            }
        }

        /// <summary>
        /// Closes the Websocket connection if it’s not already closed
        /// </summary>
        /// <returns>weather websocket close successfully</returns>
        public bool DisconnectPaymentSense()
        {
            // False when no connection was ever made.
            if (_websocket == null)
            {
                return false;
            }
            _websocket.Close();
            // True when the socket is no longer alive once Close returns.
            return !_websocket.IsAlive;
        }

        /// <summary>
        /// Send request for available Terminal
        /// </summary>
        /// <param name="tpi">The serial number of the terminal. Used to uniquely identify the terminal.</param>
        /// <param name="currrncy"> The terminal’s currency code. For example “826” for GBP</param>
        /// <param name="operationType">The operation to perform.</param>
        public bool SendMessage(string tpi, string currrncy, string operationType)
        {
            // Fills amount 0 and no signature data, for commands that need only a terminal and
            // currency, such as connected terminals, cancel or the reports.
            SendMessage(tpi, currrncy, operationType, 0, false, 0);
            return true;
        }

        /// <summary>
        /// Send Transaction Request Message to PaymentSenseClientEngine
        /// </summary>
        /// <param name="operationType">Should be 'Sale','Refund' or 'PreAuth'</param>
        public bool SendMessage(string tpi, string currrncy, string operationType, int amount)
        {
            // Passes the amount on to the request parameters; the signature arguments are set to
            // false and 0.
            SendMessage(tpi, currrncy, operationType, amount, false, 0);
            return true;
        }

        /// <summary>
        /// The merchant attendant 's signature response to the cardholder's signature
        /// Or a  signature response message from merchant attendant
        /// </summary>
        /// <param name="signatureResponse">Weather signature is accepted or not</param>
        public bool SendMessage(string tpi, string currrncy, string operationType, bool signatureResponse, int transactionId)
        {
            // transactionId becomes the JSON-RPC id of the answer; it and signatureResponse count
            // only when operationType is ConnectCommands.SignatureVerificationResponse, and other
            // commands go through BuildRequestMessage with amount 0.
            SendMessage(tpi, currrncy, operationType, 0, signatureResponse, transactionId);
            return true;
        }

        /// <summary>
        /// PAT function
        /// </summary>
        public bool SendMessage(int id, string tpi, string currrncy, string operationType, object obj)
        {
            // obj must match operationType: an IList<string> of tables, a
            // TableLockResponseParameter or a PosReceiptResponseParameter; id is written as the
            // reply's id.
            SendPatResponseMessage(id, tpi, currrncy, operationType, obj);

            return true;
        }

        /// <summary>
        /// Disposes only the current socket; a null socket is skipped by the null-conditional call.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_websocket)?.Dispose();
        }

        /// <summary>
        /// Returns false only when no socket exists; a socket that is not alive gets nothing sent.
        /// Example: tpi "t1", currency "826", SaleTransaction and amount 1000 build Parameter {t1,
        /// 826, AVAILABLE, 1000}, which BuildRequestMessage puts under params with the
        /// SaleTransaction CommandId as id.
        /// </summary>
        private bool SendMessage(string tpi, string currrncy, string operationType, int amount, bool acceptSignature, int transactionId)
        {
            if (_websocket == null)
            {
                return false;
            }
            if (_websocket.IsAlive)
            {
                Logger.Error($"Sending new message for ({tpi}) {operationType}");

                // status is fixed at AVAILABLE; TerminalDetails, sale and refund requests carry
                // it, while cancel, duplicate and report requests keep only tpi.
                Parameter parameters = new Parameter
                {
                    tpi = tpi,
                    currency = currrncy,
                    status = "AVAILABLE",
                    amount = amount
                };

                var requestMessage = string.Empty;
                // The signature answer is a reply rather than a request, so it takes its own
                // builder method and its id from transactionId instead of a CommandId.
                if (operationType == ConnectCommands.SignatureVerificationResponse)
                {
                    requestMessage = JsonConvert.SerializeObject(_requestMessageBuilder.BuildSignatureVarificationResponseMessage(operationType, acceptSignature, transactionId));
                }
                else
                {
                    requestMessage = JsonConvert.SerializeObject(_requestMessageBuilder.BuildRequestMessage(operationType, parameters));
                }
                if (!string.IsNullOrEmpty(requestMessage))
                {
                    _websocket.Send(requestMessage);
                }
            }
            return true;
        }

        /// <summary>
        /// Uses the same socket checks as the private SendMessage; a new ResponseMessageBuilder is
        /// made on each call instead of the injected builder.
        /// </summary>
        private bool SendPatResponseMessage(int id, string tpi, string currrncy, string operationType, object obj)
        {
            if (_websocket == null)
            {
                return false;
            }
            if (_websocket.IsAlive)
            {
                Logger.Error($"Sending new message for ({tpi}) {operationType}");

                var requestMessage = string.Empty;

                var patMessageBuilder = new ResponseMessageBuilder();
                object msg = null;

                // The checks are independent, and a cast to the wrong type throws
                // InvalidCastException out to the caller; an operationType that matches none of
                // them leaves msg null, so nothing is sent.
                if (operationType == ConnectCommands.TableListResponse)
                {
                    msg = patMessageBuilder.BuildTableListResponseMessage(id, operationType, currrncy, (IList<string>)obj);
                }

                if (operationType == ConnectCommands.TableLockResponse)
                {
                    msg = patMessageBuilder.BuildTableLockResponseMessage(id, operationType, currrncy, (TableLockResponseParameter)obj);
                }
                if (operationType == ConnectCommands.PosReceiptResponse)
                {
                    msg = patMessageBuilder.BuildPosReceiptResponseMessage(id, operationType, currrncy, (PosReceiptResponseParameter)obj);
                }
                if (msg != null)
                {
                    requestMessage = JsonConvert.SerializeObject(msg);
                }

                if (!string.IsNullOrEmpty(requestMessage))
                {
                    _websocket.Send(requestMessage);
                }
            }

            return true;
        }

        #region Websocket events

        /// <summary>
        /// Raises ConnectionStatusChangedEvent with Connected and no close code, so Code stays 0.
        /// </summary>
        private void WebsocketOpened(EventArgs e)
        {
            Logger.Info("Web socket opened !");

            ConnectionStatusEventArgs eventArgs = new ConnectionStatusEventArgs
            {
                ConnectionStatus = Enums.ConnectionStatus.Connected,
                Description = e.ToString()
            };
            OnConnectionStatusChanged(eventArgs);
        }

        /// <summary>
        /// Passes the close reason and code on with Disconnected; this also runs when
        /// ConnectPaymentSense or DisconnectPaymentSense closes the socket.
        /// </summary>
        private void WebsocketClosed(CloseEventArgs e)
        {
            Logger.Info("Web socket Closed !");

            ConnectionStatusEventArgs eventArgs = new ConnectionStatusEventArgs
            {
                ConnectionStatus = Enums.ConnectionStatus.Disconnected,
                Description = e.Reason,
                Code = e.Code
            };
            OnConnectionStatusChanged(eventArgs);
        }

        private void WebsocketMessageReceived(MessageEventArgs e)
        {
            // Pings are logged with the time of day and go no further.
            if (e.IsPing)
            {
                Logger.Info("Ping received ! " + DateTime.Now.TimeOfDay);
                Console.WriteLine("Ping received ! " + DateTime.Now.TimeOfDay);
            }
            else if (e.IsText)
            {
                Logger.Info("New text message received ! " + e.Data);
                Console.WriteLine(e.Data);
                OnPaymentSenseMessageReceived(e);
            }
            else if (e.IsBinary)
            {
                Logger.Info("New binary message received ! " + e.RawData);
            }
        }

        /// <summary>
        /// Passes the message text on, with the close code when the exception carries one; the
        /// exception itself is only logged.
        /// </summary>
        private void WebsocketErrorReceived(WebSocketSharp.ErrorEventArgs e)
        {
            Logger.Error("web socket error received ! " + e.Exception);

            PsErrorEventArgs eventArgs = new PsErrorEventArgs()
            {
                Message = e.Message,
                Code = e.Exception is WebSocketException socketException ? (ushort)socketException.Code : (ushort)0
            };
            OnError(eventArgs);
        }

        #endregion Websocket events

        /// <summary>
        /// Saves the Reports generated from PAT Plus
        /// </summary>
        /// <param name="reportType"> the report type to name the file</param>
        /// <param name="e"> the web socket event arguments, contains the response message from PAT Plus</param>
        private void SaveReport(string reportType, MessageEventArgs e)
        {
            try
            {
                // ReportPath is relative, so the folder is created under the process's current
                // directory on first use.
                if (!Directory.Exists(ReportPath))
                {
                    Directory.CreateDirectory(ReportPath);
                }
                // The whole JSON-RPC message, not just the report, becomes XML under an element
                // named root; JSON that cannot map to XML throws and ends in the catch below.
                XmlDocument doc = JsonConvert.DeserializeXmlNode(e.Data, "root");
                // The file name is reportType plus a timestamp with the day before the month and
                // an unpadded month. A null reportType leaves only the timestamp, and two reports
                // of one type in the same second share a name, so the later one replaces the
                // earlier.
                using (XmlTextWriter xmlFile = new XmlTextWriter(ReportPath + reportType + DateTime.Now.ToString("yyyy-dd-M--HH-mm-ss") + ".xml", null))
                {
                    xmlFile.Formatting = System.Xml.Formatting.Indented;
                    doc.Save(xmlFile);
                }
            }
            catch (Exception exp)
            {
                // Any failure, including directory creation or XML conversion, is logged and not
                // rethrown.
                Logger.Error(exp);
            }
        }

        /// <summary>
        /// Relative folder with a trailing separator, so names are joined by plain string
        /// concatenation.
        /// </summary>
        private static readonly string ReportPath = "Reports" + Path.DirectorySeparatorChar;

        #region Event Handler

        /// <summary>
        /// Call when websocket status change.
        /// </summary>
        /// <param name="e">The Event arguments</param>
        protected virtual void OnConnectionStatusChanged(ConnectionStatusEventArgs e)
        {
            // Subscribers receive the arguments typed as EventArgs and must cast them to
            // ConnectionStatusEventArgs.
            ConnectionStatusChangedEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Call when PaymentSense error
        /// </summary>
        /// <param name="e">The Event arguments</param>
        protected virtual void OnError(PsErrorEventArgs e)
        {
            // PaymentSenseErrorEvent is a plain EventHandler, so subscribers must cast its
            // arguments to PsErrorEventArgs.
            PaymentSenseErrorEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Call when receive message from PaymentSense. Every text goes to PaymentSenseMessageEvent
        /// first; then an "error" goes to ErrorNotificationResponseMessageEvent, a reply (no method)
        /// to the event of its CommandId, and a terminal request or notification to the event of its
        /// method. Text that cannot be read, or a handler that throws, is logged and raises
        /// TechnicalErrorMessageEvent.
        /// </summary>
        /// <param name="e">The Event arguments</param>
        protected virtual void OnPaymentSenseMessageReceived(MessageEventArgs e)
        {
            // Subscribers get the websocket-sharp MessageEventArgs as EventArgs and read the raw
            // text from its Data.
            PaymentSenseMessageEvent?.Invoke(this, e);
            try
            {
                JObject message = JObject.Parse(e.Data);
                string method = (string)message["method"];
                // The error check comes first, so a message carrying both an error and a method is
                // treated as an error.
                if (message["error"] != null)
                {
                    ErrorNotificationResponseMessageEvent?.Invoke(this, message.ToObject<ErrorNotificationResponseMessage>());
                }
                else if (method == null)
                {
                    // A missing or null id makes the int cast throw, which lands in the catch
                    // below; ids with no case, such as TerminalDetails or the report ids, raise no
                    // typed event.
                    switch ((CommandId)(int)message["id"])
                    {
                        case CommandId.ConnectedTerminals:
                            TerminalResponseMessageEvent?.Invoke(this, message.ToObject<TerminalResponseMessage>());
                            break;
                        case CommandId.SaleTransaction:
                        case CommandId.RefundTransaction:
                        case CommandId.DuplicateTransaction:
                            TransactionResponseMessageEvent?.Invoke(this, message.ToObject<TransactionResponseMessage>());
                            break;
                        case CommandId.CancelTransaction:
                            CancelTransactionResponseMessageEvent?.Invoke(this, message.ToObject<CancelTransactionResponseMessage>());
                            break;
                    }
                }
                else
                {
                    // Methods with no case are ignored, after PaymentSenseMessageEvent has already
                    // fired.
                    switch (method)
                    {
                        case ConnectCommands.TerminalNotification:
                            TerminalNotificationResponseMessageEvent?.Invoke(this, message.ToObject<TerminalNotificationResponseMessage>());
                            break;
                        case ConnectCommands.SignatureVerificationRequest:
                            VerifySignatureResponseMessageEvent?.Invoke(this, message.ToObject<VerifySignatureRequestMessage>());
                            break;
                        case ConnectCommands.TableListRequest:
                            TableListRequestMessageEvent?.Invoke(this, message.ToObject<TableListRequestMessage>());
                            break;
                        case ConnectCommands.TableLockRequest:
                            TableLockRequestMessageEvent?.Invoke(this, message.ToObject<TableLockRequestMessage>());
                            break;
                        case ConnectCommands.PosReceiptRequest:
                            POSReceiptRequestMessageEvent?.Invoke(this, message.ToObject<POSReceiptRequestMessage>());
                            break;
                        case ConnectCommands.TableUnlockNotification:
                            TableUnlockNotificationResponseMessageEvent?.Invoke(this, message.ToObject<TableUnlockNotificationResponseMessage>());
                            break;
                        case ConnectCommands.TransactionResponse:
                            PatTransactionNotificationResponseMessageEvent?.Invoke(this, message.ToObject<PatTransactionNotificationResponseMessage>());
                            break;
                        case ConnectCommands.ReportResponse:
                            var report = message.ToObject<ReportNotificationResponseMessage>();
                            // The file is written before subscribers run; SaveReport catches its
                            // own failures, so the event below fires either way.
                            SaveReport(report.@params?.reportType, e);
                            ReportNotificationResponseMessageEvent?.Invoke(this, report);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                TechnicalErrorMessageEvent?.Invoke(this, new TechnicalErrorMessage());
            }
        }

        #endregion Event Handler
    }
}
