/*
 * Contract for the bound, validating national award ordering view of a bowler achievement. Beyond
 * the id, entity and ItemSaved handler, its one method moves focus to the pin personalization
 * input.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement
{
    public interface INationalAwardOrderingView : IBindingValidatingView<NationalAwardOrderingViewModel>
    {

        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        long BowlerAchievementId { get; set; }
        BowlerAchievement BowlerAchievement { get; set; }
        void FocusPinPersonalization();
    }
}
