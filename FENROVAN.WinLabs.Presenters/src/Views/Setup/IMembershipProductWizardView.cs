using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Views.Setup
{
    /// <summary>
    /// Wizard that makes the membership products available for the coming season.
    /// </summary>
    public interface IMembershipProductWizardView : IBindingValidatingView<MembershipProductWizardViewModel>
    {
    }
}
