/*
 * Wizard step choosing what to transmit, with three flags: changes since the last transmittal, new
 * and changed award applications, or all data again.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ITransmitDataSelectionView : ITransmitWizardView
    {
        bool IsSendAllDataChangedSinceLastTransmittal { get; set; }
        bool IsSendNewAndChangedAwardApplications { get; set; }
        bool IsResendAllData { get; set; }
    }
}
