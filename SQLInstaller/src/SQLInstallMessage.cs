/*
 * Holds one setup outcome as an exit code, a result name and message text; Success is true only
 * when ExitCode equals SQL2012MessageContainer.SuccessCode.
 */
namespace SQLInstaller
{
    public class SqlInstallMessage
    {
        public SqlInstallMessage(int exitCode, string result, string message)
        {
            ExitCode = exitCode;
            Result = result;
            Message = message;
        }

        public int ExitCode { get; set; }
        public string Result { get; set; }
        public string Message { get; set; }
        public bool Success => ExitCode == SQL2012MessageContainer.SuccessCode;
    }
}
