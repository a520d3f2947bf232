/*
 * Builds and refreshes the view model for awarding prizes within one tournament division.
 * GetViewModel picks a session and a division, and every other action ends in PopulateAwardPrizes,
 * which reloads the division's teams and prizes and rebuilds the eligible-team and award-prize
 * lists. Actions after GetViewModel take the same view model back and rely on the session, event
 * division and division it already holds. AssignPrizes and DisclaimPrize write through the prize
 * and team services before that reload.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentAwardPrizesBuilder : ViewModelBuilder, ITournamentAwardPrizesBuilder
    {
        #region Fields
        private ITournamentService _tournamentService;
        /// <summary>
        /// Used only to save a team after its prize is disclaimed or reclaimed.
        /// </summary>
        private readonly ITrnTeamService _teamService;
        /// <summary>
        /// Used only to run prize assignment for the selected division.
        /// </summary>
        private readonly ITrnDivisionPrizeService _divisionPrizeService;
        #endregion
        #region Constructors

        public TournamentAwardPrizesBuilder(ITournamentService tournamentService, ITrnTeamService teamService, ITrnDivisionPrizeService divisionPrizeService)
        {
            _tournamentService = tournamentService;
            _teamService = teamService;
            _divisionPrizeService = divisionPrizeService;
        }

        #endregion
        #region ITournamentAwardPrizesBuilder

        /// <summary>
        /// With a null session id or an id of 0, the view model comes back empty. Otherwise the
        /// division whose Id equals divisionId is selected, falling back to the first event
        /// division when divisionId is null or matches none. Prize lists are filled only when some
        /// division ends up selected.
        /// </summary>
        public TournamentAwardPrizesViewModel GetViewModel(long? sessionId = null, long? eventId = null, long? divisionId = null)
        {
            var viewModel = new TournamentAwardPrizesViewModel();

            if (sessionId != null && (sessionId != null && sessionId != 0))
            {
                viewModel.SelectedSession = _tournamentService.Get((long)sessionId);
                viewModel.ListOfEventDivisions = _tournamentService.GetEventDivisions((long)sessionId);
                if (divisionId != null && viewModel.ListOfEventDivisions.Any())
                {
                    viewModel.SelectedEventDivision = viewModel.ListOfEventDivisions.FirstOrDefault(x => x.Id == divisionId);
                }
                if (viewModel.SelectedEventDivision == null && viewModel.ListOfEventDivisions.Any())
                {
                    viewModel.SelectedEventDivision = viewModel.ListOfEventDivisions.FirstOrDefault();
                }
                if (viewModel.SelectedEventDivision != null)
                {
                    // A null event-division Id becomes 0 here, and that 0 is then the id used for
                    // the division and prize lookups.
                    viewModel.SelectedDivisionId = viewModel.SelectedEventDivision.Id.GetValueOrDefault();
                    viewModel.SelectedDivision = _tournamentService.GetTrnDivisionByID(viewModel.SelectedDivisionId);
                    PopulateAwardPrizes(viewModel);
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Re-selects the event division from SelectedDivisionId, which the view has already set.
        /// When that id is 0, only SelectedEventDivision changes and the previously loaded division
        /// and lists are kept.
        /// </summary>
        public TournamentAwardPrizesViewModel SelectEventAndDivision(TournamentAwardPrizesViewModel viewModel)
        {
            viewModel.SelectedEventDivision =
                viewModel.ListOfEventDivisions.FirstOrDefault(x => x.Id == viewModel.SelectedDivisionId);
            if (viewModel.SelectedDivisionId != 0)
            {
                viewModel.SelectedDivision = _tournamentService.GetTrnDivisionByID(viewModel.SelectedDivisionId);
                PopulateAwardPrizes(viewModel);
            }

            return viewModel;
        }

        /// <summary>
        /// HideDuplicateTeams is read inside PopulateAwardPrizes and passed to the team query, so
        /// re-populating is all that toggling it needs.
        /// </summary>
        public TournamentAwardPrizesViewModel ShowHideDuplicateTeams(TournamentAwardPrizesViewModel viewModel)
        {
            PopulateAwardPrizes(viewModel);
            return viewModel;
        }

        public TournamentAwardPrizesViewModel AssignPrizes(TournamentAwardPrizesViewModel viewModel)
        {
            // The lists are reloaded only when the service reports success; on false the view
            // model is returned as it came in.
            if (_divisionPrizeService.AssignPrizes(viewModel.SelectedDivisionId))
            {
                PopulateAwardPrizes(viewModel);
            }

            return viewModel;
        }
        /// <summary>
        /// Toggles the selected team's disclaim flag for the division's type and zeroes that type's
        /// prize in both directions, so reclaiming a prize does not bring back its amount.
        /// </summary>
        public TournamentAwardPrizesViewModel DisclaimPrize(TournamentAwardPrizesViewModel viewModel)
        {
            var team = _tournamentService.GetTrnTeamByID(viewModel.SelectedTrnTeamAwardPrize.Id);

            if (viewModel.SelectedDivision.Type == DivisionTypes.Scratch.Code)
            {
                team.DisclaimedScratchPrize = !team.DisclaimedScratchPrize;
                team.ScratchPrize = 0;
            }
            else
            {
                team.DisclaimedHandicappedPrize = !team.DisclaimedHandicappedPrize;
                team.HandicappedPrize = 0;
            }
            _teamService.Save(team);
            PopulateAwardPrizes(viewModel);
            return viewModel;
        }

        /// <summary>
        /// Needs SelectedEventDivision, SelectedDivision and SelectedSession already set, and the
        /// event division's Code must parse as a long because it is passed as the first argument of
        /// the team query. Scratch divisions read each team's scratch fields; every other type
        /// reads the handicapped ones.
        /// </summary>
        public TournamentAwardPrizesViewModel PopulateAwardPrizes(TournamentAwardPrizesViewModel viewModel)
        {
            var allTeams = _tournamentService.GetTrnTeamsByEventAndDivision(long.Parse(viewModel.SelectedEventDivision.Code), viewModel.SelectedEventDivision.Id.GetValueOrDefault(), viewModel.SelectedDivision.Type, viewModel.HideDuplicateTeams);
            var prizes = _tournamentService.GetTrnDivisionPrizesByDivisionId(viewModel.SelectedDivisionId);
            List<TrnTeam> eligibleTeams;
            // A team is eligible only if it paid the fee for this type, has not disclaimed its
            // prize and is neither disqualified nor marked duplicate.
            if (viewModel.SelectedDivision.Type == DivisionTypes.Scratch.Code)
            {
                eligibleTeams = allTeams.Where(x => x.PaidScratchFee && !x.DisclaimedScratchPrize && !x.Disqualified && !x.DuplicateTeam).ToList();
            }
            else
            {
                eligibleTeams =
                    allTeams.Where(x =>
                        (x.PaidHandicappedFee && !x.DisclaimedHandicappedPrize && !x.Disqualified && !x.DuplicateTeam))
                        .ToList();
            }

            var entries = _tournamentService.GetTrnEntriesBySessionId(viewModel.SelectedSession.Id);
            var awardPrizes = new SortableBindingList<TrnTeamAwardPrize>();
            // Every returned team goes into the award list, eligible or not, so disclaimed,
            // disqualified and duplicate teams appear in it too.
            foreach (var team in allTeams)
            {
                // First requires each team's TrnEntryId to match one of the session's entries; a
                // missing entry number becomes 0.
                var entryNum = entries.First(x => x.Id == team.TrnEntryId).EntryNumber ?? 0;
                if (viewModel.SelectedDivision.Type == DivisionTypes.Scratch.Code)
                {
                    var newItem = new TrnTeamAwardPrize(team.Id, team.TrnEntryId, team.ScratchRanking ?? 0, team.Name, entryNum,
                        team.EnteringAverage ?? 0, team.PaidScratchFee, team.ScratchScore ?? 0, team.ScratchPrize ?? 0,
                        team.DisclaimedScratchPrize, team.DuplicateTeam, team.Disqualified);

                    awardPrizes.Add(newItem);
                }
                else
                {
                    var newItem = new TrnTeamAwardPrize(team.Id, team.TrnEntryId, team.HandicappedRanking ?? 0, team.Name, entryNum,
                        team.EnteringAverage ?? 0, team.PaidHandicappedFee, team.HandicappedScore ?? 0, team.HandicappedPrize ?? 0,
                        team.DisclaimedHandicappedPrize, team.DuplicateTeam, team.Disqualified);

                    awardPrizes.Add(newItem);
                }
            }

            viewModel.ListOfDivisionPrizes = prizes;
            viewModel.ListOfEligibleTeams = eligibleTeams;
            // Null rankings were stored as 0, so those teams sort ahead of ranked ones: ranks
            // null, 2 and 1 come out as 0, 1, 2.
            viewModel.ListOfAwardPrizes = new SortableBindingList<TrnTeamAwardPrize>(awardPrizes.OrderBy(x => x.Rank));

            return viewModel;
        }

        #endregion
    }
}
