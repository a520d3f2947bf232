/*
 * Builds the sign-up view model for one roster participant's entering average and membership, and
 * applies the rules linking the two verification checkboxes. GetViewModel reads the participant
 * and the entry through the tournament service and fills the average, the verification flag and
 * the membership name. The membership name is the product name of the person's current primary
 * membership. The two verify methods keep EnteringAverageVerified and AverageManuallyVerified in
 * step.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public class SignUpAverageAndMembershipBuilder : ViewModelBuilder, ISignUpAverageAndMembershipBuilder
    {
        private readonly IPersonService _personService;
        private readonly ITournamentService _tournamentService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly IBowlerMembershipService _bowlerMembershipService;

        public SignUpAverageAndMembershipBuilder(IPersonService personService, ITournamentService tournamentService,
            IBowlerAverageService bowlerAverageService, IBowlerMembershipService bowlerMembershipService)
        {
            _personService = personService;
            _tournamentService = tournamentService;
            _bowlerAverageService = bowlerAverageService;
            _bowlerMembershipService = bowlerMembershipService;
        }

        public SignUpAverageAndMembershipViewModel GetViewModel(long EntryId,long RosterParticipantId,long PersonId)
        {
            SignUpAverageAndMembershipViewModel viewModel = new SignUpAverageAndMembershipViewModel();

            TrnRosterParticipant participant = _tournamentService.GetTrnRosterParticipantByID(RosterParticipantId);
            // When no participant is found, the model keeps its defaults with RosterParticipantId
            // 0, and no membership or average is loaded.
            if (participant != null)
            {
                viewModel.RosterParticipantId = participant.Id;
                viewModel.EnteringAverage = participant.EnteringAverage;
                viewModel.EnteringAverageVerified = participant.EnteringAverageVerified;
                viewModel.PersonId = participant.PersonId;
                viewModel.Membership = GetMembership(participant.PersonId);
            }
            else
            {
                viewModel.RosterParticipantId = 0;
                participant = new TrnRosterParticipant();
                participant.TrnEntryId = EntryId;
                participant.Id = 0;
            }

            TrnEntry entry = _tournamentService.GetTrnEntryByID(EntryId);
            if(entry != null)
            {
                // TournamentId is taken from the entry's OBSessionId and stays at its default if
                // the entry is not found.
                viewModel.TournamentId = entry.OBSessionId;
            }

            return viewModel;
        }

        /// <summary>
        /// Person id 0 short-circuits to an empty string without calling the membership service; an
        /// empty string is also returned when there is no membership or product.
        /// </summary>
        public string GetMembership(long personId)
        {
            if(personId == 0)
            {
                return "";
            }

            BowlerMembership membership = _bowlerMembershipService.GetCurrentPrimaryMembership(personId);

            if(membership != null && membership.MembershipProduct != null)
            {
                return membership.MembershipProduct.Name;
            }

            return "";
        }

        /// <summary>
        /// Unlike GetMembership, this leaves the existing Membership text unchanged when no current
        /// primary membership is found.
        /// </summary>
        public SignUpAverageAndMembershipViewModel UpdateMembership(SignUpAverageAndMembershipViewModel viewModel)
        {
            if(viewModel.PersonId == 0)
            {
                return viewModel;
            }

            BowlerMembership membership = _bowlerMembershipService.GetCurrentPrimaryMembership(viewModel.PersonId);

            if (membership != null && membership.MembershipProduct != null)
            {
                viewModel.Membership = membership.MembershipProduct.Name;
            }
            return viewModel;
        }

        /// <summary>
        /// Either way, AverageManuallyVerified is cleared, so toggling the normal checkbox always
        /// drops a manual verification.
        /// </summary>
        public SignUpAverageAndMembershipViewModel UpdateEnteringAverageVerified(SignUpAverageAndMembershipViewModel viewModel, bool enteringAverageVerified)
        {
            if (enteringAverageVerified)
            {
                viewModel.EnteringAverageVerified = true;
                viewModel.AverageManuallyVerified = false;
            }
            else
            {
                viewModel.EnteringAverageVerified = false;
                viewModel.AverageManuallyVerified = false;
            }
            return viewModel;
        }

        /// <summary>
        /// Manual verification is accepted only for a non-zero average; a null average counts as 0
        /// and is rejected, which also clears the normal verification flag.
        /// </summary>
        public SignUpAverageAndMembershipViewModel ManuallyVerifyEnteringAverage(SignUpAverageAndMembershipViewModel viewModel, bool averageManuallyVerified)
        {
            if (averageManuallyVerified)
            {
                if (viewModel.EnteringAverage.GetValueOrDefault() != 0)
                {
                    viewModel.AverageManuallyVerified = true;
                    viewModel.EnteringAverageVerified = true;
                }else
                {
                    viewModel.AverageManuallyVerified = false;
                    viewModel.EnteringAverageVerified = false;
                }
            }
            else
            {
                viewModel.AverageManuallyVerified = false;
                viewModel.EnteringAverageVerified = false;
            }
            return viewModel;
        }
    }
}
