using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// List of the association's officials, with add, copy, edit and delete.
    /// </summary>
    public interface IAssociationOfficialSearchView : IBindingValidatingView<AssociationOfficialSearchViewModel>
    {
    }
}
