namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Transaction kinds, with implicit values from 0 in declaration order. This set is wider than
    /// the commands in ConnectCommands, which only offer sale, refund, cancel and duplicate
    /// requests. Appending is the only change that keeps the existing numeric values the same.
    /// </summary>
    public enum TransactionType
    {
        /// <summary>
        /// Sale
        /// </summary>
        Sale,
        /// <summary>
        /// Refund
        /// </summary>
        Refund,
        /// <summary>
        /// Void
        /// </summary>
        Void,
        /// <summary>
        /// Duplicate a transaction
        /// </summary>
        Duplicate,
        /// <summary>
        /// Cash Advance
        /// </summary>
        CashAdvance,
        /// <summary>
        /// PWCB
        /// </summary>
        PWCB,
        /// <summary>
        /// Pre-Authorisation
        /// </summary>
        PreAuth,
        /// <summary>
        /// Completion (Subsequent Authorisation)
        /// </summary>
        Completion,
        /// <summary>
        /// Verify Card Holder
        /// </summary>
        VerifyCardHolder,
        /// <summary>
        /// Verify Account
        /// </summary>
        VerifyAccount,
        /// <summary>
        /// Reverse last transaction
        /// </summary>
        Reversal,
        /// <summary>
        /// Cancel Current Transaction
        /// </summary>
        CancelCurrentTransaction,
    }
}
