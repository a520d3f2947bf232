/*
 * Declares a single Close call for whatever handles a confirmation message.
 */
namespace FENROVAN.WinLabs.Presenters.Views.Base
{
    public interface IConfirmationMessageHandler
    {
        void Close();
    }
}
