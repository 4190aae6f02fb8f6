/*
 * Reply to a sale, refund or duplicate request, holding its transaction result.
 */
namespace MelroLor.PaymentSense.ResponseMessages
{
    public class TransactionResponseMessage : ResponseMessageBase
    {
        public TransactionResponseResult result { get; set; }
    }
}
