/*
 * One connected terminal: its tpi, capabilities, currency and status, all read as text.
 */
using MelroLor.PaymentSense.Enums;

namespace MelroLor.PaymentSense.ResponseMessages
{
    public class TerminalResponseResult
    {
        public string tpi;

        public string[] capabilities;

        public string currency;

        public string status;
    }
}
