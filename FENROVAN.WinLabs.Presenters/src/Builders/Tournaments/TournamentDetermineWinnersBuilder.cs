/*
 * Builds the view model for a screen that lists tournament team winners. For a session it loads
 * the event divisions, picks the requested one or else the first, and then loads the teams of that
 * event and division into a scratch or a handicapped winner list. GetViewModel,
 * SelectEventAndDivision and ShowHideDuplicateTeams all end in PopulateWinners. PopulateWinners
 * needs SelectedSession, SelectedEventDivision and SelectedDivision to be set on the model
 * beforehand. The event division's Code is parsed as a long and used as the event id for both the
 * team and squad queries.
 */
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using System.Collections.Generic;
using System;

using FENROVAN.WinLABS.Reporting.Common.Reports;
namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentDetermineWinnersBuilder : ViewModelBuilder, ITournamentDetermineWinnersBuilder
    {
        private ITournamentService _tournamentService;

        public TournamentDetermineWinnersBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// A null or zero sessionId returns an empty model with no divisions loaded.
        /// HideDuplicateTeams is stored on the model only when a division ends up selected, and
        /// PopulateWinners then passes it to the team query.
        /// </summary>
        public TournamentDetermineWinnersViewModel GetViewModel(bool HideDuplicateTeams,long? sessionId = null, long? eventId = null, long? divisionId = null)
        {                                 
            var model = new TournamentDetermineWinnersViewModel();

            if (sessionId.HasValue)
            {
                if (sessionId.Value != 0 || sessionId == null)
                {
                    model.SelectedSession = _tournamentService.Get(sessionId.Value);
                    model.ListOfEventDivisions = _tournamentService.GetEventDivisions(sessionId.Value);

                    // If divisionId matches no event division Id, for example 7 when the list
                    // holds Ids 3 and 4, the check below falls back to the first division.
                    if (divisionId.HasValue && model.ListOfEventDivisions.Any())
                        model.SelectedEventDivision = model.ListOfEventDivisions.FirstOrDefault(x => x.Id == divisionId);

                    if (model.SelectedEventDivision == null && model.ListOfEventDivisions.Any())
                        model.SelectedEventDivision = model.ListOfEventDivisions.FirstOrDefault();

                    if (model.SelectedEventDivision != null)
                    {
                        // A null Id becomes 0 here, so the division lookup is made with 0.
                        model.SelectedDivisionId = model.SelectedEventDivision.Id.GetValueOrDefault();
                        model.SelectedDivision = _tournamentService.GetTrnDivisionByID(model.SelectedDivisionId);
                        model.HideDuplicateTeams = HideDuplicateTeams;
                        PopulateWinners(model); 
                    }
                   
                }

            }

            return model;
        }

        private void PopulateWinners(TournamentDetermineWinnersViewModel viewModel)
        {
            // Code must hold a numeric string, because long.Parse throws a FormatException for any
            // other text.
            var listOfTeams = _tournamentService.GetTrnTeamsByEventAndDivision(long.Parse(viewModel.SelectedEventDivision.Code),
                                                                      viewModel.SelectedEventDivision.Id.GetValueOrDefault(),
                                                                      viewModel.SelectedDivision.Type,
                                                                      viewModel.HideDuplicateTeams);

            // All entries of the session are fetched once and searched per team, to find the entry
            // number that matches team.TrnEntryId.
            var listOfEntries = _tournamentService.GetTrnEntriesBySessionId(viewModel.SelectedSession.Id);

            // The event's squads are fetched once. When this list is null or empty, each team's
            // squad is fetched separately from the service instead.
            var listOfSquads = _tournamentService.GetTrnSquadsByEventID(long.Parse(viewModel.SelectedEventDivision.Code));

            var tempScratch = new SortableBindingList<TrnTeamWinnerScratch>();

            var tempHandicapped = new SortableBindingList<TrnTeamWinnerHandicapped>();

            foreach (var team in listOfTeams)
            {
                var EntryNumber = listOfEntries.FirstOrDefault(x => x.Id == team.TrnEntryId).EntryNumber.GetValueOrDefault();
                // The squad number stays 0 when the team has no squad or its squad cannot be
                // found.
                short squadNumber = 0;
                long squadId = 0;

                // A null, zero or negative squad id is treated as no squad, and squadId stays 0.
                if (team.TrnSquadId != null && team.TrnSquadId > 0)
                {
                    squadId = team.TrnSquadId.Value;
                    if (listOfSquads != null && listOfSquads.Count >0)
                    {
                        var squad = listOfSquads.FirstOrDefault(x => x.Id == team.TrnSquadId.Value);
                        squadNumber = squad != null ? squad.ChoiceNumber.GetValueOrDefault() : squadNumber;
                    }
                    else
                    {
                        var squad = _tournamentService.GetTrnSquadByID(team.TrnSquadId.Value);
                        squadNumber = squad != null ? squad.ChoiceNumber.GetValueOrDefault() : squadNumber;
                    }
                }
                else
                    squadId = 0;

                //Scratch
                if (viewModel.SelectedDivision.Type == DivisionTypes.Scratch.Code)
                {
                    // Only a division whose type equals the scratch code produces scratch rows.
                    // Every other type goes to the handicapped list, which also carries the
                    // handicap and the handicapped score.
                    var winnerScratch = new TrnTeamWinnerScratch(
                                team.Id, team.TrnEntryId, squadId, team.ScratchRanking.GetValueOrDefault(), team.Name
                                , EntryNumber, team.EnteringAverage.GetValueOrDefault(), team.PaidScratchFee, team.PaidHandicappedFee, squadNumber
                                , team.ScratchScore.GetValueOrDefault(), team.DuplicateTeam, team.Disqualified);
                    tempScratch.Add(winnerScratch);
                }
                else
                {
                    //Handicapped
                    var winnerHandicapped = new TrnTeamWinnerHandicapped(
                                                team.Id, team.TrnEntryId, squadId, team.HandicappedRanking.GetValueOrDefault(), team.Name
                                                , EntryNumber, team.EnteringAverage.GetValueOrDefault(), team.PaidScratchFee, team.PaidHandicappedFee, squadNumber
                                                , team.ScratchScore.GetValueOrDefault(), team.DuplicateTeam, team.Disqualified, team.Handicap.GetValueOrDefault(), team.HandicappedScore.GetValueOrDefault());
                    tempHandicapped.Add(winnerHandicapped);
                }
            }

            // Both lists are replaced on each call, so the list that does not match the division
            // type ends up empty. Rankings that are missing become 0 and sort first. Teams with
            // equal ranks keep their query order, because OrderBy is stable.
            viewModel.ListOfWinnersScratch = new SortableBindingList<TrnTeamWinnerScratch>(tempScratch.OrderBy(x => x.Rank));
            viewModel.ListOfWinnersHandicapped = new SortableBindingList<TrnTeamWinnerHandicapped>(tempHandicapped.OrderBy(x => x.Rank));
        }

        /// <summary>
        /// Resolves SelectedDivisionId against the already loaded ListOfEventDivisions. When
        /// SelectedDivisionId is 0, the division is not reloaded and the winner lists keep their
        /// previous contents.
        /// </summary>
        public TournamentDetermineWinnersViewModel SelectEventAndDivision(TournamentDetermineWinnersViewModel viewModel)
        {
            viewModel.SelectedEventDivision = viewModel.ListOfEventDivisions.FirstOrDefault(x => x.Id == viewModel.SelectedDivisionId);
            if (viewModel.SelectedDivisionId != 0)
            {
                viewModel.SelectedDivision = _tournamentService.GetTrnDivisionByID(viewModel.SelectedDivisionId);
                PopulateWinners(viewModel); 
              
            }
            return viewModel;
        }

        /// <summary>
        /// Rebuilds both winner lists using the HideDuplicateTeams value the caller has already set
        /// on the model.
        /// </summary>
        public TournamentDetermineWinnersViewModel ShowHideDuplicateTeams(TournamentDetermineWinnersViewModel viewModel)
        {
            PopulateWinners(viewModel);
            return viewModel;
        }

    }

}
