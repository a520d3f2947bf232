/*
 * Contract for a bound, validating view that edits one BowlerAchievement entity. It has an
 * ItemSaved handler of IdNameEventArgs that the caller assigns.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement
{
    public interface IBowlerAchievementApplicationView : IBindingValidatingView<BowlerAchievementApplicationViewModel>
    {
        BowlerAchievement BowlerAchievement { get; set; }
        /// <summary>
        /// A settable delegate property rather than an event, so assigning it with = replaces any
        /// earlier handler.
        /// </summary>
        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
    }
}
