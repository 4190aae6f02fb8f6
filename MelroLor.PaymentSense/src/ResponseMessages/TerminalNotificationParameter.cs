/*
 * Parameters of a terminal notification: a notification value and the terminal's tpi.
 */
using System;

namespace MelroLor.PaymentSense.ResponseMessages
{
    public class TerminalNotificationParameter
    {
        public string notificationValue;

        public String tpi;
    }
}
