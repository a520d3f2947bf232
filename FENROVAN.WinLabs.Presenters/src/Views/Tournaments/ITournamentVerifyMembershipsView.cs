/*
 * Membership-verification options contract shaped like the averages one: session and squad ids,
 * one, all or all-bowling squad flags, and the SkipMembership and RevifyMembership choices.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
   public interface  ITournamentVerifyMembershipsView : IBindingValidatingView<TournamentVerifyMembershipsViewModel>
    {
        long SelectedSessionId { get; set; }
        long SelectedSquadId { get; set; }

        /// <summary>
        /// This carries IdEventArgs, not IdNameEventArgs, the same as the averages and
        /// lane-assignment contracts.
        /// </summary>
        EventHandler<IdEventArgs> ItemChanged { get; set; }

        bool IsOneSquad { get; set; }
        bool IsAllSquads { get; set; }
        bool IsAllSquadsBowling { get; set; }
        bool SkipMembership { get; set; }
        bool RevifyMembership { get; set; }
    }
}
