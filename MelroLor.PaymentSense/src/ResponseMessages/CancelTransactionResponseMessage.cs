/*
 * Reply to a cancel request, raised through CancelTransactionResponseMessageEvent.
 */
namespace MelroLor.PaymentSense.ResponseMessages
{
    public class CancelTransactionResponseMessage : ResponseMessageBase
    {
        public CancelTransactionResult result { get; set; }
    }
}
