using MelroLor.PaymentSense.Model;
using MelroLor.PaymentSense.ResponseMessages;

namespace MelroLor.PaymentSense.Helpers
{
    /// <summary>
    /// RequestMessage Builder
    /// </summary>
    public interface IRequestMessageBuilder
    {
        /// <summary>
        /// Builds a request message.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns>RequestMessage.</returns>
        RequestMessage BuildRequestMessage(string command, Parameter parameters);
        /// <summary>
        /// Builds a signature varification response message.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="accepted">if set to <c>true</c> [accepted].</param>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <returns>VerifySignatureResponseMessage.</returns>
        VerifySignatureResponseMessage BuildSignatureVarificationResponseMessage(string command, bool accepted, int transactionId);
    }
}
