/*
 * Arguments for connection status changes: the new status, a description, and the close code,
 * which stays 0 on open.
 */
using MelroLor.PaymentSense.Enums;

using System;

namespace MelroLor.PaymentSense.Helpers
{
    public class ConnectionStatusEventArgs : EventArgs
    {
        public ConnectionStatus ConnectionStatus { get; set; }

        public string Description { get; set; }

        public ushort Code { get; set; }
    }
}
