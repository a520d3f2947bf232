/*
 * A bound, validating view for AssociationDetailsViewModel that also carries Id and NationalID as
 * longs.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationDetailsView : IBindingValidatingView<AssociationDetailsViewModel>
    {
        long Id { get; set; }
        long NationalID { get; set; }
    }
}
