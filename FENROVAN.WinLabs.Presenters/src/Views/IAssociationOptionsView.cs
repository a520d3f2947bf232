using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// Screen for the association's options.
    /// </summary>
    public interface IAssociationOptionsView : IBindingValidatingView<AssociationOptionsViewModel>
    {
    }
}
