/*
 * Division prize-list contract; IsPayoutRatio and IsPlacesPaid are independent settable flags, so
 * this interface does not make them exclusive.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentDivisionPrizeListView : IBindingValidatingView<TournamentDivisionPrizeListViewModel>
    {
        bool IsPayoutRatio { get; set; }
        bool IsPlacesPaid { get; set; }
        long TrnDivisionId { get; set; }

        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
    }
}
