/*
 * A bound, validating view for AssociationPropertiesViewModel that exposes a read-only zip code
 * text control.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationPropertiesView : IBindingValidatingView<AssociationPropertiesViewModel>
    {
        IZipCodeTextView ZipCodeText { get; }
    }
}
