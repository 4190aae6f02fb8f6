using MelroLor.PaymentSense.ResponseMessages;

namespace MelroLor.PaymentSense.RequestMessages.PAT
{
    /// <summary>
    /// This class is related to the request for POS Receipt for Payment Acceptance Terminal
    /// </summary>
    public class POSReceiptRequestMessage : ResponseMessageBase
    {
        /// <summary>
        /// Terminal request for a POS receipt; answered by a PosReceiptResponse carrying the same
        /// id.
        /// </summary>
        public string method { get; set; }

        public POSReceiptParameter @params { get; set; }
    }
}
