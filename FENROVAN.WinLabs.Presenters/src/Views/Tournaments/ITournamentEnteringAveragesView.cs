/*
 * Entering-averages view contract that holds both the Tournament entity and TournamentId as
 * separate settable members, alongside a change callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
  public  interface ITournamentEnteringAveragesView : IBindingValidatingView<TournamentEnteringAveragesViewModel>
    {
        EventHandler<IdNameEventArgs> ItemChanged { get; set; }
        Tournament Tournament { get; set; }
        long TournamentId { get; set; }
    }
}
