/*
 * Builds the JSON-RPC 2.0 replies to a terminal's table list, table lock and POS receipt requests;
 * the engine serialises them and sends them with the id it was given.
 */
using MelroLor.PaymentSense.Enums;

using MelroLor.PaymentSense.ResponseMessages.PAT;

using System.Collections.Generic;
using System.Linq;

namespace MelroLor.PaymentSense.Helpers
{
    /// <summary>
    /// Holds no state, so the engine can create one per reply.
    /// </summary>
    public class ResponseMessageBuilder : IResponseMessageBuilder
    {
        private const string Jsonrpc = "2.0";

        /// <summary>
        /// The tables go out with the currency as the result; a null list sends tables null.
        /// </summary>
        public TableListResponseMessage BuildTableListResponseMessage(int id, string command, string currency, IList<string> tableList)
        {
            // ToList copies the caller's list, so later changes to that list do not reach the
            // reply.
            return new TableListResponseMessage
            {
                jsonrpc = Jsonrpc,
                id = id,
                result = new TableListResponseParameter { currency = currency, tables = tableList?.ToList() },
            };
        }

        public TableLockResponseMessage BuildTableLockResponseMessage(int id, string command, string currency, TableLockResponseParameter param)
        {
            // The caller's parameter object becomes the result as it is; command and currency do
            // not affect the reply.
            return new TableLockResponseMessage
            {
                jsonrpc = Jsonrpc,
                id = id,
                result = param,
            };
        }

        public PosReceiptResponseMessage BuildPosReceiptResponseMessage(int id, string command, string currency, PosReceiptResponseParameter param)
        {
            return new PosReceiptResponseMessage
            {
                jsonrpc = Jsonrpc,
                id = id,
                result = param,
            };
        }
    }


    /// <summary>
    /// The class for Terminal response message event
    /// </summary>
    public class TerminalResponseMessageEventArgs : System.EventArgs
    {
    }
}
