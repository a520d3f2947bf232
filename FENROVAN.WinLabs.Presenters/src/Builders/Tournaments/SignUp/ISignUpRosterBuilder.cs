/*
 * Declares the roster tab of an entry sign-up. It builds the view model for an optional entry and
 * selected participant, builds a TrnRosterParticipant from the view model and view, and looks up
 * participants, persons, memberships and the next lineup number. It also loads a new participant
 * and refreshes the view model for a given person or after average and membership changes.
 */
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISignUpRosterBuilder
    {
        SignUpRosterViewModel GetViewModel(
            long? entryId = null, long? selectedRosterParticipantId = null);

        TrnRosterParticipant BuildParticipantFromViewModel(
            SignUpRosterViewModel viewModel, ISignUpRosterView View);

        TrnRosterParticipant GetSelectedParticipant(
            long participantId);

        /// <summary>
        /// Takes only an optional entry id, unlike GetViewModel, which also accepts a selected
        /// participant.
        /// </summary>
        SignUpRosterViewModel GetRosterItemsOnly(long? entryId = null);
        long GetPersonId(long participantId);
        Person GetPerson(long personId);
        int GetNextLineupNumber(long entryId);
        string GetMembership(long personId);

        SignUpRosterViewModel LoadNew(
            SignUpRosterViewModel viewModel,
            ISignUpRosterView View);

        /// <summary>
        /// Takes the Person to apply along with the view model and view.
        /// </summary>
        SignUpRosterViewModel ReUpdateViewModel(
            SignUpRosterViewModel vm,
            ISignUpRosterView View,
            Person person);

        SignUpRosterViewModel UpdateAverageAndMembersip(
            SignUpRosterViewModel viewModel,
            ISignUpRosterView View);
    }
}
