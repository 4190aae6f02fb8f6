/*
 * Shape of an incoming JSON-RPC error; the engine raises it whenever a message contains an error
 * key.
 */
using MelroLor.PaymentSense.ResponseMessages.PAT;
using System;

namespace MelroLor.PaymentSense.ErrorMessages.PAT
{
    public class ErrorNotificationResponseMessage : EventArgs
    {
        public string jsonrpc { get; set; }

        public int id { get; set; }

        public ErrorNotificationParameter error;
    }
}
