/*
 * Tournament search contract reloaded by an optional session; it holds the selected Tournament and
 * its id, separate selected and populated callbacks, and an editability flag.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentSearchView : IBindingValidatingView<TournamentSearchViewModel>
    {
        void Reload(long? sessionId);

        Tournament SelectedTournament { get; set; }

        long SelectedTournamentId { get; set; }
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        bool IsEditable { get; set; }

        EventHandler<IdNameEventArgs> ItemPopulated { get; set; }
    }
}
