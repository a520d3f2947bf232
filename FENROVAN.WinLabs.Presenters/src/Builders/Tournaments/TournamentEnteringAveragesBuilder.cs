/*
 * Builds the entering-averages settings model for a tournament and writes those settings back onto
 * the tournament entity. Defaults come from the association options and fixed values, and stored
 * tournament values override them when the tournament exists. The estimated-average season is
 * stored as one code but shown as four flags. GetViewModel turns the code into flags, and
 * GetEstAvgSeason turns the flags back into a code for PackageTournament. The season-year list
 * runs from 1998 up to the current tournament season, where a season starts in August.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentEnteringAveragesBuilder : ViewModelBuilder, ITournamentEnteringAveragesBuilder
    {
        private readonly ILookupService _LookupService;
        private readonly ILocalAssociationService _AssociationServiceService;
        private readonly ITournamentService _TournamentService;
        public TournamentEnteringAveragesBuilder(ILookupService LookupService, ILocalAssociationService AssociationServiceService, ITournamentService TournamentService)
        {
            _LookupService = LookupService;
            _AssociationServiceService = AssociationServiceService;
            _TournamentService = TournamentService;
        }

        public TournamentEnteringAveragesViewModel GetViewModel(long tournamentId)
        {
            var viewModel = new TournamentEnteringAveragesViewModel();
            var tournament = _TournamentService.Get(tournamentId);

            // Association default, overridden below by the tournament's own value or 21 when a
            // tournament is found.
            viewModel.EstAvgMinGames = (short) _AssociationServiceService.GetOptions().DefaultAverageMinGames;
            viewModel.CurrentAverageYear_List = GetCurrentAverageYear_List();
            viewModel.AverageYearPriority_List = _LookupService.GetTournamentSeasons("");
            viewModel.AverageYearPriority = TournamentSeasons.CurrentYearIfNoPriorYear.Code;
            viewModel.RerateUsingCurrentLeagueAvgs = true;
            viewModel.RerateUsingPriorLeagueAvgs = false;
            if (tournament != null)
            {
                viewModel.Tournament = tournament;
                viewModel.TournamentId = tournamentId;
                // The default of 10 applies when CurrentAvgYear is unset, not when
                // MinimumReratePoints is.
                viewModel.MinimumReratePoints = tournament.CurrentAvgYear == null ? (short)10 : tournament.MinimumReratePoints;
                // Falls back from CurrentAvgYear to BowlingYear, and then to the calendar year
                // when both are unset or zero.
                viewModel.CurrentAverageYear = tournament.CurrentAvgYear.HasValue ? tournament.CurrentAvgYear.Value : tournament.BowlingYear.GetValueOrDefault();
                if (viewModel.CurrentAverageYear == 0) { viewModel.CurrentAverageYear = (short)DateTime.Today.Year; }
                // Current year Y gives the text "Y-1 - Y".
                viewModel.PriorAverageYear = (viewModel.CurrentAverageYear - 1) + " - " + viewModel.CurrentAverageYear;
                viewModel.CurrentAverageYear_List = GetCurrentAverageYear_List();
                if (!string.IsNullOrEmpty(tournament.AvgYearPriority)) { viewModel.AverageYearPriority = tournament.AvgYearPriority; }
                // Choosing CurrentYearIfNoPriorYear forces re-rating with current league averages
                // on, whatever the stored flag says.
                viewModel.RerateUsingCurrentLeagueAvgs = viewModel.AverageYearPriority == TournamentSeasons.CurrentYearIfNoPriorYear.Code || tournament.RerateUsingCurrentLeagueAvgs;
                viewModel.RerateUsingPriorLeagueAvgs = tournament.RerateUsingPriorLeagueAvgs;
                viewModel.EstAvgMinGames = tournament.EstAvgMinGames.HasValue ? tournament.EstAvgMinGames.Value : (short)21;
                viewModel.EstAvgSeasons = string.IsNullOrEmpty(tournament.EstAvgSeasons) ? DefaultAverageSeasons.WinterOnly.Code : tournament.EstAvgSeasons;


            }

            // Sets exactly one of the four flags for each known season code. An unrecognised code
            // leaves the flags as they were.
            if (viewModel.EstAvgSeasons == DefaultAverageSeasons.SummerOnly.Code)
            {
                viewModel.Summer = true;
                viewModel.SummerNoWinter = false;
                viewModel.SummerAndWinter = false;
                viewModel.Winter = false;
            }

            if (viewModel.EstAvgSeasons == DefaultAverageSeasons.WinterOnly.Code)
            {
                viewModel.Winter = true;
                viewModel.SummerNoWinter = false;
                viewModel.SummerAndWinter = false;
                viewModel.Summer = false;
            }

            if (viewModel.EstAvgSeasons == DefaultAverageSeasons.SummerIfNoWinter.Code)
            {
                viewModel.Winter = false;
                viewModel.SummerNoWinter = true;
                viewModel.SummerAndWinter = false;
                viewModel.Summer = false;
            }

            if (viewModel.EstAvgSeasons == DefaultAverageSeasons.WinterAndSummer.Code)
            {
                viewModel.Winter = false;
                viewModel.SummerNoWinter = false;
                viewModel.SummerAndWinter = true;
                viewModel.Summer = false;
            }
           
            return viewModel;
        }
        /// <summary>
        /// Returns null when the tournament id is not found. Otherwise it updates the loaded entity
        /// without saving it.
        /// </summary>
        public Tournament PackageTournament(TournamentEnteringAveragesViewModel viewModel)
        {
            var tournament = _TournamentService.Get(viewModel.TournamentId);

            if (tournament != null)
            {
                tournament.CurrentAvgYear = viewModel.CurrentAverageYear;
                tournament.AvgYearPriority = viewModel.AverageYearPriority;
                tournament.MinimumReratePoints = viewModel.MinimumReratePoints;
                tournament.RerateUsingCurrentLeagueAvgs = viewModel.RerateUsingCurrentLeagueAvgs;
                tournament.RerateUsingPriorLeagueAvgs = viewModel.RerateUsingPriorLeagueAvgs;
                tournament.EstAvgMinGames = viewModel.EstAvgMinGames;
                tournament.EstAvgSeasons = GetEstAvgSeason(viewModel).Code;
                // Averages are always aggregated as book averages, whatever was stored before.
                tournament.AvgAggregationMethod = AverageTypes.BookAverage.Code;
                int result;
                // TryParse leaves result at 0 when the code is not a whole number, so
                // LaneConditions becomes 0 in that case.
                int.TryParse(LaneConditions.Red.Code, out result);
                tournament.LaneConditions = result;
            }
            return tournament;
        }

        /// <summary>
        /// Flags are checked in a fixed order and the first set one wins. With none set, the result
        /// is WinterOnly.
        /// </summary>
        public DefaultAverageSeasons GetEstAvgSeason(TournamentEnteringAveragesViewModel viewModel)
        {
            if (viewModel.Summer) 
                return DefaultAverageSeasons.SummerOnly;

            if (viewModel.SummerAndWinter) 
                return DefaultAverageSeasons.WinterAndSummer;

            if (viewModel.SummerNoWinter) 
                return DefaultAverageSeasons.SummerIfNoWinter;

            if (viewModel.Winter) 
                return DefaultAverageSeasons.WinterOnly;

            return DefaultAverageSeasons.WinterOnly;
        }
        /// <summary>
        /// Each entry pairs year y with the text "y - y+1". The list runs from 1998 through the
        /// current tournament year inclusive.
        /// </summary>
        public List<CurrentAverageYear_Item> GetCurrentAverageYear_List()
        {
            
            var list = new List<CurrentAverageYear_Item>();
            int seasonCurrentYear = GetTournamentYear(DateTime.Today);
            for (short year = 1998; year < (seasonCurrentYear + 1); year++)
            {
                list.Add(new CurrentAverageYear_Item() { year = year, format = year + " - " + (year+1)});
            }
            return list;
        }
        /// <summary>
        /// A date in months 1–7 belongs to the season named by its own year. From August on it
        /// belongs to the next year's season.
        /// </summary>
        private int GetTournamentYear(DateTime startingDate) 
        { 
            var startMonth = 8;
            if (startingDate.Month < startMonth) 
                return startingDate.Year; 
            return startingDate.Year + 1; 
        }        
    }

}
