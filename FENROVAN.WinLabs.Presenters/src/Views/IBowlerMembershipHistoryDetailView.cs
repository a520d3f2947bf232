/*
 * A bound, validating view for one membership-history record. MembershipId and LeagueId are
 * nullable, BowlerId is required, and ItemSaved takes IdNameEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;



namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerMembershipHistoryDetailView :IBindingValidatingView<BowlerMembershipHistoryDetailViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        long? MembershipId { get; set; }
        long BowlerId { get; set; }
        long? LeagueId { get; set; }
    }
}
