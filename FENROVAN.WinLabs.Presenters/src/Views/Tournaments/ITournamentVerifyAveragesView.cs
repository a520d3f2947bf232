/*
 * Average-verification options contract with session and squad ids, scope flags for one, all or
 * all-bowling squads, and the SkipAverage and RevifyAverage choices.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentVerifyAveragesView : IBindingValidatingView<TournamentVerifyAveragesViewModel>
    {
        long SelectedSessionId { get; set; }
        long SelectedSquadId { get; set; }
        bool IsOneSquad { get; set; }
        bool IsAllSquadsBowling { get; set; }
        bool IsAllSquads { get; set; }
        /// <summary>
        /// Both of these are plain settable flags, so this contract does not enforce exclusivity
        /// between them.
        /// </summary>
        bool SkipAverage { get; set; }
        bool RevifyAverage { get; set; }

        EventHandler<IdEventArgs> ItemChanged { get; set; }
    }
}
