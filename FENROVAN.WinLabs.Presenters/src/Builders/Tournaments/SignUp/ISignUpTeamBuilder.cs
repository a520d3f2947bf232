/*
 * Declares the operations behind the team sign-up screen: building a SignUpTeamViewModel, editing
 * its participant rows, assigning squads and divisions, creating TrnTeam and TrnTeamParticipant
 * entities, and looking up fees. It follows the singles builder closely with two differences:
 * UpdateTeamRows returns nothing, and CreateTeamParticipant works from one
 * SignUpTeamParticipantRow and a team id rather than from the whole view model and view.
 */
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISignUpTeamBuilder
    {
        SignUpTeamViewModel GetViewModel(long? entryId = null, long? EventId = null);
        SignUpTeamViewModel CreateNewTeamRow(SignUpTeamViewModel viewModel);
        List<TrnTeamParticipant> GetTeamParticipantList(SignUpTeamViewModel viewModel);
        void UpdateTeamRows(SignUpTeamViewModel viewModel, SignUpTeamParticipantRow signUpTeamParticipantRow, long teamId);
        SignUpTeamViewModel DeleteTeamRows(SignUpTeamViewModel viewModel, SignUpTeamParticipantRow SelectedTeamParticipant);
        SignUpTeamViewModel Autofill(SignUpTeamViewModel viewModel, ISignUpTeamView View, TrnTeam Team);
        bool IsAllTeamMates_Defined(SignUpTeamViewModel viewModel, ISignUpTeamView View);
        /// <summary>
        /// As in the singles builder, the returned division id is nullable, so a caller must handle
        /// getting no id back.
        /// </summary>
        long? AssignDivision(SignUpTeamViewModel viewModel, ISignUpTeamView View, long TeamId, string DivisionType);
        SignUpTeamViewModel UpdateTeamSquad(SignUpTeamViewModel viewModel, long squadId, ISignUpTeamView View);
        SignUpTeamViewModel UpdateTeamDivision(SignUpTeamViewModel viewModel, long divisionId, ISignUpTeamView view);
        TrnTeamParticipant CreateTeamParticipant(SignUpTeamParticipantRow participantRow, long teamId);
        TrnTeam CreateTeam(SignUpTeamViewModel viewModel, ISignUpTeamView View);
        SignUpTeamViewModel RefreshTotal(SignUpTeamViewModel viewModel);
        double GetHandicapFee(long handicapDivisionId, short PlayersPerTeam);
        double GetScratchFee(long scratchDivisionId, short PlayersPerTeam);
    }
}
