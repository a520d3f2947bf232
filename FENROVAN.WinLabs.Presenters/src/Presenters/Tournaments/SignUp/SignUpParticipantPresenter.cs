/*
 * Base class for sign-up presenters that place roster bowlers into numbered team slots. Each load
 * first clears the injected duplicate-alert service, then defers to the base presenter. Static
 * helpers select a team's filled rows, spot a bowler repeated in another slot and look up bowler
 * names. Instance checks compare a row's stored division with a chosen one, and a per-cell alert
 * query is passed on to the same service.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    public abstract class SignUpParticipantPresenter<TViewModel> : SavingPresenter<TViewModel>
        where TViewModel : BaseViewModel
    {
        private readonly IDuplicateAlertService _duplicateAlertService;

        protected SignUpParticipantPresenter(IDuplicateAlertService duplicateAlertService)
        {
            _duplicateAlertService = duplicateAlertService;
        }

        public override void Load()
        {
            // Alert state is cleared before base.Load runs, so the load starts with no alerts left
            // from earlier use.
            _duplicateAlertService.Reset();
            base.Load();
        }

        protected static List<SignUpTeamParticipantRow> GetTeamParticipants(
            IList<SignUpTeamParticipantRow> teamParticipants, long teamId)
        {
            // Rows whose RosterParticipantId is 0 are left out, so empty slots are not compared as
            // duplicates.
            var participants = teamParticipants
                .Where(x => x.TeamId == teamId && x.RosterParticipantId != 0).ToList();
            return participants;
        }

        protected static bool IsBowlerAlreadyInTeamCore(SignUpTeamParticipantRow teamParticipant,
                                                           List<SignUpTeamParticipantRow> teamParticipants)
        {
            // A match counts only if its Number differs, so the row does not match itself; bowler
            // 7 in slots 1 and 3 returns true for either row.
            var isInTeam =
                teamParticipants.Any(x => x.RosterParticipantId == teamParticipant.RosterParticipantId
                                          && x.Number != teamParticipant.Number);

            return isInTeam;
        }

        protected static string GetBowlerName(List<TeamPlayer> bowlerNames, long rosterParticipantId)
        {
            var teamPlayer = bowlerNames.FirstOrDefault(x => x.Id == rosterParticipantId);
            // An unknown id gives an empty string rather than null.
            var bowlerName = teamPlayer != null ? teamPlayer.BowlerName : "";
            return bowlerName;
        }

        protected bool IsHandicapped(string divisionType, SignUpTeamParticipantRow selectedTeamParticipant, long divisionId)
        {
            // True only when a non-null row already has a handicap division (non-zero) other than
            // divisionId.
            return divisionType == DivisionTypes.Handicapped.Code
                   && selectedTeamParticipant != null && selectedTeamParticipant.HandicapDivisionId != 0
                   && selectedTeamParticipant.HandicapDivisionId != divisionId;
        }

        protected bool IsScratch(string divisionType, SignUpTeamParticipantRow selectedTeamParticipant, long divisionId)
        {
            // Same rule as IsHandicapped, applied to the scratch division.
            return divisionType == DivisionTypes.Scratch.Code
                   && selectedTeamParticipant != null && selectedTeamParticipant.ScratchDivisionId != 0
                   && selectedTeamParticipant.ScratchDivisionId != divisionId;
        }

        public bool ShouldShowDuplicateAlertFor(SignUpTeamParticipantRow teamParticipant, int columnIndex)
        {
            // A cell is identified by the row's Id plus the column index.
            return _duplicateAlertService.ShouldShowDuplicateAlertFor(teamParticipant.Id, columnIndex);
        }
    }
}
