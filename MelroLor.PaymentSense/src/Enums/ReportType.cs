namespace MelroLor.PaymentSense.Enums
{
    /// <summary>
    /// Report kinds numbered from 0. EndofDayReport here is 0, while CommandId.EndofDayReport is 8,
    /// so the two enums cannot be cast to each other by number. A report type has to be mapped by
    /// name to its CommandId or ConnectCommands string.
    /// </summary>
    public enum ReportType
    {
        /// <summary>
        /// Generate a merchant copy of EOD report from terminal
        /// </summary>
        EndofDayReport,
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
