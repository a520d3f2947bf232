/*
 * Declares building the average-and-membership view model for one roster participant of an entry,
 * found by entry, roster participant and person ids. It also declares updates to the view model's
 * membership, its entering-average verified flag and its manual verification flag.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISignUpAverageAndMembershipBuilder
    {
        SignUpAverageAndMembershipViewModel GetViewModel(
            long EntryId, long RosterParticipantId, long PersonId);

        SignUpAverageAndMembershipViewModel UpdateMembership(
            SignUpAverageAndMembershipViewModel viewModel);

        SignUpAverageAndMembershipViewModel UpdateEnteringAverageVerified(
            SignUpAverageAndMembershipViewModel viewModel, 
            bool enteringAverageVerified);

        SignUpAverageAndMembershipViewModel ManuallyVerifyEnteringAverage(
            SignUpAverageAndMembershipViewModel viewModel,
            bool averageManuallyVerified);
    }
}
