namespace SQLInstaller.Services
{
    /// <summary>
    /// Outcome of one InstallerValidator check. A failure carries the full text for the user and a
    /// short summary for the page and the log; Successful carries neither.
    /// </summary>
    public class InstallerValidation
    {
        public static InstallerValidation Successful
        {
            get { return new InstallerValidation(); }
        }

        private InstallerValidation()
        {
            Success = true;
        }

        public InstallerValidation(string message, string summary)
        {
            Message = message;
            Summary = summary;
        }

        public bool Success { get; private set; }
        public string Message { get; private set; }
        public string Summary { get; private set; }
    }
}
