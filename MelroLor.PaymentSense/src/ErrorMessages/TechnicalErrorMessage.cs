/*
 * Empty event arguments raised on connection or message-handling failures; they carry no details.
 */
using System;

namespace MelroLor.PaymentSense.ErrorMessages
{
    public class TechnicalErrorMessage : EventArgs
    {
    }
}
