/*
 * Describes the team sign-up screen, bound to a SignUpTeamViewModel, with entry and event ids,
 * squad and division choices and a hook to refresh the register tab.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface ISignUpTeamView : IBindingValidatingView<SignUpTeamViewModel>, IBaseView, IDisposable
    {
        void Reload(long? entryId);

        long EntryId { get; set; }
        long EventId { get; set; }

        SignUpTeamParticipantRow SelectedTeamParticipant { get; set; }
        int SelectedSquad_ChoiceNumber { get; set; }
        /// <summary>
        /// Nullable while the squad choice is a plain int, so only the division choice can be left
        /// empty.
        /// </summary>
        int? SelectedDivision_ChoiceNumber { get; set; }

        bool NoAutoAssignDivision { get; set; }

        void UpdateRegisterTab(long entryId);
        bool IsManualDivisionSelection { get; set; }
    }
}
