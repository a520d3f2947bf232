/*
 * Contract for disqualifying a team; it holds an optional team id, a disqualified flag, the reason
 * and who disqualified the team, plus a change callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentDisqualifyTeamView : IBindingValidatingView<TournamentDisqualifyTeamViewModel>
    {
        long? SelectedTeamId { get; set; }

        bool Disqualified { get; set; }
        string Reason { get; set; }
        string DisqualifiedBy { get; set; }

        EventHandler<IdNameEventArgs> ItemChanged { get; set; }
    }
}
