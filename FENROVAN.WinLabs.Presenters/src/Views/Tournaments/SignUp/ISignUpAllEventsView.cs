/*
 * Sign-up-all-events contract reloaded by an optional entry; it holds the selected team
 * participant, the squad and division choice numbers, and the division assignment flags.
 */
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using System;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface ISignUpAllEventsView : IBindingValidatingView<SignUpAllEventsViewModel>
    {
        void Reload(long? entryId);

        long EntryId { get; set; }
        long EventId { get; set; }
        SignUpTeamParticipantRow SelectedTeamParticipant { get; set; }
        int SelectedSquad_ChoiceNumber { get; set; }
        /// <summary>
        /// The division choice is nullable while the squad choice is not, so having no division
        /// choice is expressed as null.
        /// </summary>
        Nullable<int> SelectedDivision_ChoiceNumber { get; set; }
        bool NoAutoAssignDivision { get; set; }

        void UpdateRegisterTab(long entryId);

        bool IsManualDivisionSelection { get; set; }
    }
}
