using System.Collections.Generic;

namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    /// <summary>
    /// This class defines the Report Banking parameters for a payment acceptance terminal - Report Notification
    /// </summary>
    public class ReportBanking
    {
        /// <summary>
        /// Banking figures of a report, split between the current and previous sessions.
        /// </summary>
        public string currency { get; set; }

        public IssuerTotalParamters currentSessionIssuerTotals { get; set; }

        public IssuerTotalParamters previousSessionIssuerTotals { get; set; }

        public IssuerTotalParamters currentSessionTotals { get; set; }

        public IssuerTotalParamters previousSessionTotals { get; set; }

        /// <summary>
        /// Transaction numbers in each session; either list may be null when absent.
        /// </summary>
        public List<string> currentSessionTransactionNumbers { get; set; }

        public List<string> previousSessionTransactionNumbers { get; set; }
    }
}
