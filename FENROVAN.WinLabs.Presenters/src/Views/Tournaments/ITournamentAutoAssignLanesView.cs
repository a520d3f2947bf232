/*
 * Options contract for assigning lanes automatically; it holds a session and a squad plus boolean
 * choices for scope, starting lane and other placement options.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
   public interface ITournamentAutoAssignLanesView : IBindingValidatingView<TournamentAutoAssignLanesViewModel>    
    {
        long SelectedSessionId { get; set; }
        long SelectedSquadId { get; set; }

        EventHandler<IdEventArgs> ItemChanged { get; set; }

        /// <summary>
        /// The scope flags are separate settable booleans, so nothing here forces exactly one of
        /// one squad, all squads or all bowling squads to be true.
        /// </summary>
        bool IsOneSquad { get; set; }
        bool IsAllSquads { get; set; }
        bool IsAllSquadsBowling { get; set; }
        bool IsFromCenterLane { get; set; }
        bool IsLowLane { get; set; }
        bool IsFirstEntries { get; set; }
        bool IsHighAverage { get; set; }
        bool IsLowNumbered { get; set; }
        bool IsHighNumbered { get; set; }
   }
}
