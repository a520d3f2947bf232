/*
 * A bound, validating view for BowlerDetailViewModel with a nested person detail view, a nullable
 * BowlerId, a required SessionId and a Reload method.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerDetail : IBindingValidatingView<BowlerDetailViewModel>
    {
        void Reload();
        long? BowlerId { get; set; }
        long SessionId { get; set; }
        bool IsPersonChangeable { get; set; }
        IPersonDetailView PersonDetailView { get; set; }
        bool ShowSaveAndAddButton { get; set; }
    }
}
