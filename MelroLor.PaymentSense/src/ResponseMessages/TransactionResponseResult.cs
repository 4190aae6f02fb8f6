/*
 * Result of a sale, refund or duplicate transaction as read by Newtonsoft: the terminal, the
 * transaction identifiers and outcome, amounts as integers, and card details such as scheme,
 * verification method and account number, all kept as text.
 */
namespace MelroLor.PaymentSense.ResponseMessages
{
    public class TransactionResponseResult
    {
        public string tpi { get; set; }

        /// <summary>
        /// Newtonsoft matches member names without regard to case when reading, so a JSON
        /// transactionId also binds here.
        /// </summary>
        public string transactionid { get; set; }

        public string transactionNumber { get; set; }

        public string transactionResult { get; set; }

        public string transactionTime { get; set; }

        public string transactionType { get; set; }

        public int amountBase { get; set; }

        public int amountCashback { get; set; }

        public int amountGratuity { get; set; }

        public int amountTotal { get; set; }

        public string applicationId { get; set; }

        public string applicationLabel { get; set; }

        public string authCode { get; set; }

        public string currency { get; set; }

        public string cardSchemeName { get; set; }

        public string cardholderVerificationMethod { get; set; }

        public string dateOfExpiry { get; set; }

        public string dateOfStart { get; set; }

        public string paymentMethod { get; set; }

        public string primaryAccountNumber { get; set; }

        public string primaryAccountNumberSequence { get; set; }
    }
}
