/*
 * Immutable pair of a title and a message, returned by the report, option and filter validator
 * interfaces.
 */
namespace FENROVAN.WinLABS.Reporting.Common
{
    public class ValidationError
    {
        public readonly string ErrorTitle;
        public readonly string ErrorMessage;
        public ValidationError(string errorTitle, string errorMessage)
        {
            ErrorTitle = errorTitle;
            ErrorMessage = errorMessage;
        }
    }
}
