/*
 * A bound, validating view for AwardDetailViewModel, shaped like the achievement detail view: an
 * id, an IsLocal flag and an ItemSaved callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAwardDetailView : IBindingValidatingView<AwardDetailViewModel>
    {
        long AwardId { get; set; }
        bool IsLocal { get; set; }
        EventHandler<AwardSavedEventArgs> ItemSaved { get; set; }
    }
}
