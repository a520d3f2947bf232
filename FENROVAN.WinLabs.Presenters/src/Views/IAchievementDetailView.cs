/*
 * A bound, validating view for AchievementDetailViewModel. It carries the achievement id, an
 * IsLocal flag and an ItemSaved callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAchievementDetailView : IBindingValidatingView<AchievementDetailViewModel>
    {
        long AchievementId { get; set; }
        bool IsLocal { get; set; }
        EventHandler<AchievementSavedEventArgs> ItemSaved { get; set; }
    }
}
