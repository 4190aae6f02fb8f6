using MelroLor.PaymentSense.ResponseMessages.PAT;
using System.Collections.Generic;

namespace MelroLor.PaymentSense.Helpers
{
    /// <summary>
    /// Pat api response message builder
    /// </summary>
    public interface IResponseMessageBuilder
    {
        /// <summary>
        /// Builds a table list response message.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="command">The command.</param>
        /// <param name="currency">The currency.</param>
        /// <param name="tableList">The table list.</param>
        /// <returns>TableListResponseMessage.</returns>
        TableListResponseMessage BuildTableListResponseMessage(int id, string command, string currency, IList<string> tableList);
        /// <summary>
        /// Builds a table lock response message.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="command">The command.</param>
        /// <param name="currency">The currency.</param>
        /// <param name="param">The parameter.</param>
        /// <returns>TableLockResponseMessage.</returns>
        TableLockResponseMessage BuildTableLockResponseMessage(int id, string command, string currency, TableLockResponseParameter param);
        /// <summary>
        /// Builds a pos receipt response message.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="command">The command.</param>
        /// <param name="currency">The currency.</param>
        /// <param name="param">The parameter.</param>
        /// <returns>PosReceiptResponseMessage.</returns>
        PosReceiptResponseMessage BuildPosReceiptResponseMessage(int id, string command, string currency, PosReceiptResponseParameter param);
    }
}
