/*
 * Contract for the bound, validating merchandise ordering view tied to a bowler achievement by id
 * and entity. It has a Person entity alongside and an assignable ItemSaved handler.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement
{
    public interface IMerchandiseOrderingView : IBindingValidatingView<MerchandiseOrderViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        long BowlerAchievementId { get; set; }
        BowlerAchievement BowlerAchievement { get; set; }
        Person Person { get; set; }

    }
}
