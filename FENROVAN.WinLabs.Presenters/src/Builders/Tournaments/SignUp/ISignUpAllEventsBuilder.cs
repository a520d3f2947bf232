/*
 * Declares team sign-up for an all-events entry. It builds the view model for an optional entry
 * and event, adds, updates and deletes team rows, checks that teammates are defined, and assigns
 * squads and divisions. It also creates TrnTeam and TrnTeamParticipant entities, adds bowlers from
 * teams, and computes totals and fees. Most members take the SignUpAllEventsViewModel, and many
 * also need the view.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISignUpAllEventsBuilder
    {
        SignUpAllEventsViewModel GetViewModel(long? entryId = null, long? EventId = null);
        SignUpAllEventsViewModel createNewTeamRow(SignUpAllEventsViewModel viewModel);
        List<TrnTeamParticipant> GetTeamParticipantList(SignUpAllEventsViewModel viewModel);
        SignUpAllEventsViewModel UpdateTeamRow(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, long TeamId);
        SignUpAllEventsViewModel DeleteTeamRows(SignUpAllEventsViewModel viewModel, SignUpTeamParticipantRow SelectedTeamParticipant);
        Boolean IsAllTeamMates_Defined(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View);
        /// <summary>
        /// Returns a nullable id, so callers must handle a null result; the caller passes
        /// DivisionType as a string.
        /// </summary>
        long? AssignDivision(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, long TeamId, String DivisionType);
        SignUpAllEventsViewModel UpdateTeamSquad(SignUpAllEventsViewModel viewModel, long squadId, ISignUpAllEventsView View);
        SignUpAllEventsViewModel UpdateTeamDivision(SignUpAllEventsViewModel viewModel, long DivisionId, ISignUpAllEventsView View);
        TrnTeamParticipant CreateTeamParticipant(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, long TeamId);
        TrnTeam CreateTeam(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View);

        /// <summary>
        /// Takes the list of TrnTeam entities to add bowlers from, along with the view model and
        /// view.
        /// </summary>
        SignUpAllEventsViewModel AddAllBowlers(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, List<TrnTeam> Teams);
        SignUpAllEventsViewModel RefreshTotal(SignUpAllEventsViewModel viewModel);
        /// <summary>
        /// Both fee lookups take only a division id and a players-per-team count, and return a
        /// double.
        /// </summary>
        double GetHandicapFee(long handicapDivisionId, short PlayersPerTeam);
        double GetScratchFee(long scratchDivisionId, short PlayersPerTeam);
    }
}
