using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// Dialog that names and creates a new association database.
    /// </summary>
    public interface IAssociationNewView : IBindingValidatingView<AssociationNewViewModel>
    {
    }
}
