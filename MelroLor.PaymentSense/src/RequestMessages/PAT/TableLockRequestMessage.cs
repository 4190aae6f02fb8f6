using MelroLor.PaymentSense.ResponseMessages;

namespace MelroLor.PaymentSense.RequestMessages.PAT
{
    /// <summary>
    /// This class is related to the request for Lock Table for Payment Acceptance Terminal
    /// </summary>
    public class TableLockRequestMessage : ResponseMessageBase
    {
        /// <summary>
        /// Hides the base id; set this one so the answer echoes it.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Terminal request to lock a table, answered by TableLockResponse with the same id.
        /// </summary>
        public string method { get; set; }

        public TableLockParameter @params { get; set; }
    }
}
