/*
 * Declares what a singles sign-up presenter asks of its builder. It builds and edits a
 * SignUpSinglesViewModel, turns its rows into TrnTeam and TrnTeamParticipant entities, assigns
 * squads and divisions, and looks up division fees. Most members take the view model and return a
 * SignUpSinglesViewModel, and several also take the ISignUpSinglesView the screen supplies.
 */
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISignUpSinglesBuilder
    {
        /// <summary>
        /// Both ids are nullable and default to null, so a caller may pass neither, one or both.
        /// </summary>
        SignUpSinglesViewModel GetViewModel(long? entryId = null, long? EventId = null);
        SignUpSinglesViewModel createNewTeamRow(SignUpSinglesViewModel viewModel);
        List<TrnTeamParticipant> GetTeamParticipantList(SignUpSinglesViewModel viewModel);
        SignUpSinglesViewModel UpdateTeamRow(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, long TeamId);
        SignUpSinglesViewModel DeleteTeamRows(SignUpSinglesViewModel viewModel, SignUpTeamParticipantRow SelectedTeamParticipant);
        bool IsAllTeamMates_Defined(SignUpSinglesViewModel viewModel, ISignUpSinglesView View);
        /// <summary>
        /// The result is a nullable id, so a caller must handle getting no division id back. The
        /// division type is passed as a plain string.
        /// </summary>
        long? AssignDivision(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, long TeamId, string DivisionType);
        SignUpSinglesViewModel UpdateTeamSquad(SignUpSinglesViewModel viewModel, long squadId, ISignUpSinglesView View);
        SignUpSinglesViewModel UpdateTeamDivision(SignUpSinglesViewModel viewModel, long DivisionId, ISignUpSinglesView View);
        TrnTeamParticipant CreateTeamParticipant(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, long TeamId);
        TrnTeam CreateTeam(SignUpSinglesViewModel viewModel, ISignUpSinglesView View);
        SignUpSinglesViewModel RefreshTotal(SignUpSinglesViewModel viewModel);
        SignUpSinglesViewModel AddAllBowlers(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, List<TrnTeam> Teams);
        /// <summary>
        /// Each fee depends on two things: a division id and a players-per-team count passed as a
        /// short. GetScratchFee takes the same pair of arguments.
        /// </summary>
        double GetHandicapFee(long handicapDivisionId, short PlayersPerTeam);
        double GetScratchFee(long scratchDivisionId, short PlayersPerTeam);
    }
}
