using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// One step of the create-new-transmittal wizard, bound to the transmit view model.
    /// </summary>
    public interface ITransmitWizardView : IBindingValidatingView<TransmitViewModel>
    {
    }
}
