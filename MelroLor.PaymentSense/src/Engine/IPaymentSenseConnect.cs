using MelroLor.PaymentSense.Enums;
using MelroLor.PaymentSense.ErrorMessages;
using MelroLor.PaymentSense.ErrorMessages.PAT;
using MelroLor.PaymentSense.Model;
using MelroLor.PaymentSense.RequestMessages.PAC;
using MelroLor.PaymentSense.RequestMessages.PAT;
using MelroLor.PaymentSense.ResponseMessages;
using MelroLor.PaymentSense.ResponseMessages.PAT;
using System;

namespace MelroLor.PaymentSense.Engine
{
   /// <summary>
   /// Contract between the till and the local payment server. Incoming terminal traffic is surfaced
   /// as events, and outgoing requests go through the SendMessage overloads. Because it is
   /// IDisposable, callers should dispose it so the connection is released, and subscribers should
   /// detach their handlers first.
   /// </summary>
   public interface IPaymentSenseConnect : IDisposable
    {
       /// <summary>
       /// Terminal response message received
       /// </summary>
        event EventHandler<TerminalResponseMessage> TerminalResponseMessageEvent;
        /// <summary>
        ///  Terminal Notification response message received
        /// </summary>
        event EventHandler<TerminalNotificationResponseMessage> TerminalNotificationResponseMessageEvent;
        /// <summary>
        /// Transaction Response message received
        /// </summary>
        event EventHandler<TransactionResponseMessage> TransactionResponseMessageEvent;
        /// <summary>
        /// CancelTransaction response message received
        /// </summary>
        event EventHandler<CancelTransactionResponseMessage> CancelTransactionResponseMessageEvent;
        /// <summary>
        /// Signature verify request message received 
        /// </summary>
        event EventHandler<VerifySignatureRequestMessage> VerifySignatureResponseMessageEvent;
        /// <summary>
        /// Emit an error notification response message received.
        /// </summary>
        event EventHandler<ErrorNotificationResponseMessage> ErrorNotificationResponseMessageEvent;
        /// <summary>
        /// Pat receipt request message received
        /// </summary>
        event EventHandler<POSReceiptRequestMessage> POSReceiptRequestMessageEvent;
        /// <summary>
        /// Table list request message received
        /// </summary>
        event EventHandler<TableListRequestMessage> TableListRequestMessageEvent;
        /// <summary>
        /// The pay at table (PAT) “lockTable” message is sent by the terminal to the EPOS to query whether
        /// the table which the customer has selected to ‘pay at table’ is currently available at the EPOS
        /// Table lock request message received
        /// </summary>
        event EventHandler<TableLockRequestMessage> TableLockRequestMessageEvent;
        /// <summary>
        /// Report Notification Response Message
        /// </summary>
        event EventHandler<ReportNotificationResponseMessage> ReportNotificationResponseMessageEvent;
        /// <summary>
        /// The pay at table (PAT) “unlockTable” notification message is sent by the terminal to the EPOS
        /// to notify that the table which the customer has selected to ‘pay at table’ is now available at the
        /// EPOS.
        // The notification message is sent by the terminal to the EPOS
        /// </summary>
        event EventHandler<TableUnlockNotificationResponseMessage> TableUnlockNotificationResponseMessageEvent;
        /// <summary>
        ///The pay at table (PAT) “transactionNotification” message is sent by the terminal to the EPOS at
        /// the completion of the payment transaction, which includes the amount of the tip that the
        /// customer has entered at the end of the payment transaction.
        /// </summary>
        event EventHandler<PatTransactionNotificationResponseMessage> PatTransactionNotificationResponseMessageEvent;
        /// <summary>
        /// event that indicates the connection status with the payment server
        /// </summary>
        event EventHandler ConnectionStatusChangedEvent;
        /// <summary>
        /// Websocket error; the arguments are a PsErrorEventArgs (message, and close code when
        /// known), to be cast by the handler.
        /// </summary>
        event EventHandler PaymentSenseErrorEvent;
        /// <summary>
        /// Every text message as received; the arguments are the WebSocketSharp.MessageEventArgs
        /// (Data holds the raw text), to be cast by the handler.
        /// </summary>
        event EventHandler PaymentSenseMessageEvent;
        /// <summary>
        /// Wrong messages
        /// </summary>
        event EventHandler<TechnicalErrorMessage> TechnicalErrorMessageEvent;
        /// <summary>
        /// Connect to the paymentsense api server.
        /// </summary>
        /// <param name="hostAddress">Host address (ws://localhost:50837)</param>
        /// <param name="apiKey">Api key if configured in Api Setup, otherwise set to empty string</param>
        /// <param name="apiType">Payment Api Type (pac or pat)</param>
        /// <param name="apiVersion">All commands sent by the EPOS or terminal should include a "version":"1.0" field. This indicates the version of the integration specification.</param>
        bool ConnectPaymentSense(string hostAddress, string apiKey, ApiType apiType, string apiVersion);
        /// <summary>
        /// Disconnect from the paymentsense server
        /// </summary>
        bool DisconnectPaymentSense();
        /// <summary>
        /// Send request message without parameteres.
        /// </summary>
        /// <param name="tpi">Terminal Pid (0 for all terminals)</param>
        /// <param name="currrncy">iso166 currency code</param>
        /// <param name="operationType">ConnectCommands Class</param>
        bool SendMessage(string tpi, string currrncy,string operationType);
        /// <summary>
        /// Send request message with amount parameter
        /// </summary>
        /// <param name="tpi">Terminal Pid (0 for all terminals)</param>
        /// <param name="currrncy">iso166 currency code</param>
        /// <param name="operationType">ConnectCommands Class</param>
        /// <param name="amount">It should be given by penny. (Ex: GBP 100, = £1.00)</param>
        bool SendMessage(string tpi, string currrncy, string operationType, int amount);
        /// <summary>
        /// Send pat request messages
        /// </summary>
        /// <param name="tpi">Terminal Pid (0 for all terminals)</param>
        /// <param name="currrncy">iso166 currency code</param>
        /// <param name="operationType">ConnectCommands Class</param>
        /// <param name="transactionId">It is the ID field received from the Terminal in the SignatureVerificationRequest.</param>
        bool SendMessage(string tpi, string currrncy, string operationType, bool signatureResponse, int transactionId);
        
        /// <summary>
        /// Send request message for advanced operations
        /// </summary>
        /// <param name="id">Id for the transaction sequence . (minimum value 100)</param>
        /// <param name="tpi">Terminal Pid (0 for all terminals)</param>
        /// <param name="currrncy">iso166 currency code</param>
        /// <param name="operationType">ConnectCommands Class</param>
        /// <param name="obj">See the regarding request/response message classes in the Library to fill correct object parameter. Ex: ConnectTerminalsRequestObject</param>
        bool SendMessage(int id, string tpi, string currrncy, string operationType, object obj);
    }
}
