/*
 * Keeps the message given to the constructor in a private property, readable only inside this
 * class.
 */
namespace MelroLor.SharedObjects.JustEatOrders.Helpers
{
    public class ErrorInfo
    {
        public ErrorInfo(string errorMessage)
        {
            this.ErrorMessage = errorMessage;
        }
        private string ErrorMessage { get; set; }
    }
}
