/*
 * Pushed terminal notification, identified by method instead of an id; raised through
 * TerminalNotificationResponseMessageEvent.
 */
using MelroLor.PaymentSense.Enums;
using System;

namespace MelroLor.PaymentSense.ResponseMessages
{
    public class TerminalNotificationResponseMessage : EventArgs
    {
        public String jsonrpc { get; set; }

        public string method { get; set; }

        public TerminalNotificationParameter @params;
    }
}
