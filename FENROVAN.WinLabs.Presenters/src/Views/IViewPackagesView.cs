/*
 * Container view exposing the sent and received package views read-only, plus its own
 * IsTransmitting flag, which both inner views also declare.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IViewPackagesView : IBaseView
    {
        IPackagesSentView TransmitPackagesSent { get; }
        IPackagesReceivedView PackagesReceivedView { get; }
        bool IsTransmitting { get; set; }
    }
}
