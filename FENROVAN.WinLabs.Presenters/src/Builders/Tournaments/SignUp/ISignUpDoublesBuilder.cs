/*
 * Declares team sign-up for a doubles entry. It builds the view model for an optional entry and
 * event, adds, updates and deletes team rows, checks that teammates are defined, assigns squads
 * and divisions, creates team and participant entities, and computes totals and fees. Unlike the
 * all-events builder, several members here work from a single SignUpTeamParticipantRow instead of
 * the view.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISignUpDoublesBuilder
    {
        SignUpDoublesViewModel GetViewModel(long? entryId = null, long? eventId = null);
        SignUpDoublesViewModel CreateNewTeamRow(SignUpDoublesViewModel viewModel);
        List<TrnTeamParticipant> GetTeamParticipantList(SignUpDoublesViewModel viewModel);
        /// <summary>
        /// Takes the participant row to apply instead of the view.
        /// </summary>
        SignUpDoublesViewModel UpdateTeamRow(SignUpDoublesViewModel viewModel, SignUpTeamParticipantRow signUpTeamParticipantRow, long TeamId);
        SignUpDoublesViewModel DeleteTeamRows(SignUpDoublesViewModel viewModel, SignUpTeamParticipantRow SelectedTeamParticipant);
        Boolean IsAllTeamMates_Defined(SignUpDoublesViewModel viewModel, ISignUpDoublesView View);
        long? AssignDivision(SignUpDoublesViewModel viewModel, ISignUpDoublesView View, long TeamId, String DivisionType);
        SignUpDoublesViewModel UpdateTeamSquad(SignUpDoublesViewModel viewModel, long squadId, ISignUpDoublesView View);
        SignUpDoublesViewModel UpdateTeamDivision(SignUpDoublesViewModel viewModel, long divisionId, ISignUpDoublesView view);
        /// <summary>
        /// Builds the participant from one row and a team id, with no view model or view.
        /// </summary>
        TrnTeamParticipant CreateTeamParticipant(SignUpTeamParticipantRow participantRow, long teamId);
        TrnTeam CreateTeam(SignUpDoublesViewModel viewModel, ISignUpDoublesView View);

        /// <summary>
        /// Returns a double computed from the rows alone, rather than a refreshed view model.
        /// </summary>
        double RefreshTotal(IList<SignUpTeamParticipantRow> teamParticipantRows);
        double GetHandicapFee(long handicapDivisionId, short PlayersPerTeam);
        double GetScratchFee(long scratchDivisionId, short PlayersPerTeam);
    }
}
