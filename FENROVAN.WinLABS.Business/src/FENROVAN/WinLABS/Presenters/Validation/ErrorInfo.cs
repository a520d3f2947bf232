/*
 * Holds one validation failure as property name and message, and prints it as "Property :
 * Message".
 */
namespace FENROVAN.WinLabs.Presenters.Validation 
{
    public class ErrorInfo
    {
        public string Message;
        public string Property;

        public ErrorInfo(string property, string message)
        {
            Property = property;
            Message = message;
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", Property, Message);
        }
    }
}
