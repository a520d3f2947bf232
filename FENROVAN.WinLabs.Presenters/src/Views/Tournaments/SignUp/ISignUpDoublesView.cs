/*
 * Declares what a doubles sign-up screen offers its presenter. It binds and validates a
 * SignUpDoublesViewModel and carries the entry and event ids along with the squad and division
 * choices.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface ISignUpDoublesView : IBindingValidatingView<SignUpDoublesViewModel>, IBaseView, IDisposable
    {
        long EntryId { get; set; }
        long EventId { get; set; }

        /// <summary>
        /// Read-only here, while the singles and team views also let callers set it.
        /// </summary>
        SignUpTeamParticipantRow SelectedTeamParticipant { get; }
        int SelectedSquad_ChoiceNumber { get; set; }
        /// <summary>
        /// Nullable, unlike the squad choice, so null is a valid division choice.
        /// </summary>
        int? SelectedDivision_ChoiceNumber { get; set; }
        bool NoAutoAssignDivision { get; set; }

        void Reload(long? entryId);
        void UpdateRegisterTab(long entryId);

        bool IsManualDivisionSelection { get; set; }
    }
}
