namespace MelroLor.PaymentSense.Model
{
    /// <summary>
    /// Operation type for request messages
    /// </summary>
    public  static class ConnectCommands
    {
        #region PAC    
        /// <summary>
        /// Gets the connected terminals.
        /// </summary>
        public const string ConnectedTerminals = "connectedTerminals";
        /// <summary>
        /// Terminals the details.
        /// </summary>
        public const string TerminalDetails = "terminalDetails";
        /// <summary>
        /// Requests the sale transaction.
        /// </summary>
        public const string SaleTransaction = "sale";
        /// <summary>
        /// Requests the refund transaction.
        /// </summary>
        public const string RefundTransaction = "refund";
        /// <summary>
        /// Cancel transaction
        /// </summary>
        public const string CancelTransaction = "cancelTransaction";
        /// <summary>
        /// Duplicate transaction
        /// </summary>
        public const string DuplicateTransaction = "duplicate";        
        /// <summary>
        /// End of Day Report
        /// </summary>
        public const string EndofDayReport = "reportEndOfDay";
        /// <summary>
        /// X - Report
        /// </summary>
        public const string XReport = "reportXBalance";
        /// <summary>
        /// Z - Report
        /// </summary>
        public const string ZReport = "reportZBalance";
        /// <summary>
        /// Banking Report
        /// </summary>
        public const string BankingReport = "reportBanking";

        #endregion

        #region PAT
        /// <summary>
        /// Signatures the verification response.
        /// </summary>
        public const string SignatureVerificationResponse = "signatureVerificationResponse";
        /// <summary>
        /// Terminals the notification.
        /// </summary>
        public const string SignatureVerificationRequest = "signatureVerificationRequest";
        /// <summary>
        /// Terminals the notification.
        /// </summary>
        public const string TerminalNotification = "terminalNotification";        
        /// <summary>
        /// Table the list request.
        /// </summary>
        public const string TableListRequest = "tableListRequest";
        /// <summary>
        /// Table the lock request.
        /// </summary>
        public const string TableLockRequest = "tableLockRequest";
        /// <summary>
        /// Pos the receipt request.
        /// </summary>
        public const string PosReceiptRequest = "posReceiptRequest";
        /// <summary>
        /// Table the list response.
        /// </summary>
        public const string TableListResponse = "tableListResponse";
        /// <summary>
        /// Table the lock response.
        /// </summary>
        public const string TableLockResponse = "TableLockResponse";    
        /// <summary>
        /// Pos the receipt response.
        /// </summary>
        public const string PosReceiptResponse = "PosReceiptResponse";

        /// <summary>
        /// Transactions the response.
        /// </summary>
        public const string TransactionResponse = "transactionResponse";
        /// <summary>
        /// Table the unlock notification.
        /// </summary>
        public const string TableUnlockNotification = "tableUnlockNotification";

        /// <summary>
        /// Report Response
        /// </summary>
        public const string ReportResponse= "reportResponse";
        #endregion        
    }
}
