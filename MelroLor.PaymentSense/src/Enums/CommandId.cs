namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Commands the till can ask for. The values up to DuplicateTransaction run from 0 to 6, then
    /// EndofDayReport is fixed at 8, so 7 is skipped and the reports take 8 to 11. Code that
    /// converts this enum to or from an integer must not assume the values are contiguous, and
    /// inserting a member before EndofDayReport shifts only the values ahead of it.
    /// </summary>
    public enum CommandId
    {
        /// <summary>
        /// Signature verification is required from terminal in sale and refund operations.
        /// </summary>
        VerifySignature,
        /// <summary>
        /// Get connected terminals
        /// </summary>
        ConnectedTerminals,
        /// <summary>
        /// Get terminal details by Id (Terminal Pid)
        /// </summary>
        TerminalDetails,
        /// <summary>
        /// Process sale transaction
        /// </summary>
        SaleTransaction,
        /// <summary>
        /// Process refund transaction 
        /// </summary>
        RefundTransaction,
        /// <summary>
        /// Cancel transaction 
        /// </summary>
        CancelTransaction,
        /// <summary>
        /// Duplicate transaction
        /// </summary>
        DuplicateTransaction,
        /// <summary>
        /// Generate a merchant copy of EOD report from terminal
        /// </summary>
        EndofDayReport=8,
        /// <summary>
        /// Generate a merchant copy of X report from terminal
        /// </summary>
      
        XReport,
        /// <summary>
        /// Generate a merchant copy of Z report from terminal
        /// </summary>
        ZReport,
        /// <summary>
        /// Generate a merchant copy of Banking report from terminal
        /// </summary>
        BankingReport,
    }
}
