/*
 * Cancel result; cancelled is kept as text, not as a bool.
 */
namespace MelroLor.PaymentSense.ResponseMessages
{
    public class CancelTransactionResult
    {
        public string cancelled { get; set; }

        public string tpi { get; set; }
    }
}
