/*
 * Holds an error message given at construction in a private property.
 */
namespace MelroLor.SharedObjects.ZPos.Helpers
{
    public class ErrorInfo
    {
        public ErrorInfo(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        private string ErrorMessage { get; set; }
    }
}
