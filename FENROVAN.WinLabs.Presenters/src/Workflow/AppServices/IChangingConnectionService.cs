/*
 * Declares a service whose one method takes the main view it works against.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.AppServices
{
    using FENROVAN.WinLabs.Presenters.Views;

    public interface IChangingConnectionService
    {
        void Show(IMainView mainView);
    }
}
