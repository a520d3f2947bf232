/*
 * Contract for the bound, validating detail view of a bowler achievement. It is keyed by a
 * nullable achievement id, a required person id and an optional session id, with flags for
 * achievement and award problems and for copying.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement
{
    public interface IBowlerAchievementDetailView : IBindingValidatingView<BowlerAchievementDetailViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        /// <summary>
        /// Null is a valid value here, unlike PersonId, which is a plain long.
        /// </summary>
        long? BowlerAchievementId { get; set; }
        long PersonId { get; set; }
        long? SessionId { get; set; }
        string LocalLeagueFulfillmentLabel { get; set; }
        bool IsProblemWithAchievement { get; set; }
        bool IsProblemWithNationalAward { get; set; }
        bool IsProblemWithLocalAward { get; set; }
        bool IsCopy { get; set; }

        /// <summary>
        /// Each of these three setters receives the whole view model, so the view reads whichever
        /// fields it needs rather than being handed a single value.
        /// </summary>
        void SetSendTo(BowlerAchievementDetailViewModel viewModel);
        void SetBowledIn(BowlerAchievementDetailViewModel viewModel);
        void SetHand(BowlerAchievementDetailViewModel viewModel);
    }
}
