/*
 * Socket error arguments: the error message and a close code, or 0.
 */
using System;

namespace MelroLor.PaymentSense.Helpers
{
    public class PsErrorEventArgs : EventArgs
    {
        public string Message { get; set; }

        public ushort Code { get; set; }
    }
}
