/*
 * Error details from an engine error message: a message text and a code, both strings.
 */
namespace MelroLor.PaymentSense.ErrorMessages.PAT
{
    public class ErrorNotificationParameter
    {
        public string message;

        public string code;
    }
}
