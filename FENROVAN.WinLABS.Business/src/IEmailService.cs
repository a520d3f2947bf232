namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Starts a new email in the user's mail program.
    /// </summary>
    public interface IEmailService
    {
        /// <summary>
        /// Opens the mail message.
        /// </summary>
        /// <param name="to">The recipients.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="body">The body.</param>
        void OpenMailMessage(string to, string subject = null, string body = null);
    }
}
