/*
 * One payment within a PAT transaction notification, read by Newtonsoft; amounts are integers, and
 * time stays an unparsed string.
 */
namespace MelroLor.PaymentSense.ResponseMessages.PAT
{
    public class Payments
    {
        public int amountCashback { get; set; }

        public int amountGratuity { get; set; }

        public int amountPaid { get; set; }

        public string authCode { get; set; }

        public string cardSchemeName { get; set; }

        public string currency { get; set; }

        public string paymentId { get; set; }

        public string paymentMethod { get; set; }

        public string time { get; set; }
    }
}
