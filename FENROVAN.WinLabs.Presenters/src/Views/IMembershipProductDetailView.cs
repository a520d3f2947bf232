/*
 * Contract for the bound, validating detail view of one membership product by id. It can be a copy
 * and can switch its controls to read-only.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IMembershipProductDetailView : IBindingValidatingView<MembershipProductDetailViewModel>
    {
        long ProductId { get; set; }
        bool IsCopy { get; set; }
        void SetControlsToReadonly();
    }
}
