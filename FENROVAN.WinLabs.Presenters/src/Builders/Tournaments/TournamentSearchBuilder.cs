/*
 * Builds the view models for a tournament search screen from the tournament service. GetViewModel
 * loads the selected tournament and a list of start-year choices. Search filters and sorts the
 * full tournament list in memory and writes the results, the first match and a count back into the
 * same view model. Several helpers turn tournament start dates or bowling years into SimpleLookup
 * options; the league season service supplies the range text for some of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentSearchBuilder : ViewModelBuilder, ITournamentSearchBuilder
    {
        /// <summary>
        /// Code of the "All" choice. Search treats a StartOfBowlingYear of -1 as no year filter,
        /// which lines up with this value.
        /// </summary>
        public static readonly string AllBowlingYears = "-1";
        private readonly ITournamentService _tournamentService;
        private readonly ILeagueSeasonService _leagueSeasonService;

        public TournamentSearchBuilder(ITournamentService tournamentService, ILeagueSeasonService leagueSeasonService)
        {
            _tournamentService = tournamentService;
            _leagueSeasonService = leagueSeasonService;
        }

        public TournamentSearchViewModel GetViewModel(long? sessionId = null)
        {
            var viewModel = new TournamentSearchViewModel();
            // An id of 0 is handled like a missing id, so no tournament is loaded for it.
            if (sessionId != null && sessionId != 0)
            {
                viewModel.Tournament = _tournamentService.Get(sessionId.Value);
            }
            viewModel.StartOfBowlingYears = GetStartingYears();
            if (viewModel.StartOfBowlingYears.Count > 0)
            {
                // Preselects whichever option ends up first after GetStartingYears sorts the list
                // by Id.
                viewModel.StartOfBowlingYearString = viewModel.StartOfBowlingYears.First().Code;
            }
            return viewModel;
        }

        public TournamentSearchViewModel Search(TournamentSearchViewModel viewModel)
        {
            IEnumerable<Tournament> tournaments = _tournamentService.GetTournaments();
            // Newest start dates come first, so FirstOrDefault below picks the latest matching
            // tournament.
            tournaments = tournaments.Any() ? tournaments.OrderByDescending(x => x.ScheduleBegins) : tournaments;

            if (!String.IsNullOrEmpty(viewModel.Name))
            {
                // Matching ignores case and looks for a substring. The search text is trimmed, and
                // tournaments with no name never match.
                tournaments = tournaments.Where(x => x.Name != null && x.Name.ToLower().Contains(viewModel.Name.Trim().ToLower()));
            }

            if (!viewModel.StartOfBowlingYear.HasValue)
            {
                // A view model with no start year selects only tournaments that have no start date
                // at all.
                tournaments = tournaments.Where(x => !x.ScheduleBegins.HasValue);
            }
            else
            {
                // -1 means "All", so no year filter is added. Any other value is compared with the
                // calendar year of ScheduleBegins; for example, 2023 keeps every tournament
                // starting on any date in 2023.
                if (viewModel.StartOfBowlingYear != -1 || viewModel.StartOfBowlingYear == null)
                {
                    tournaments = tournaments.Where(x => x.ScheduleBegins.HasValue && x.ScheduleBegins.Value.Year == viewModel.StartOfBowlingYear);
                }
            }
            
            if (!viewModel.ShowHiddenTournaments)
            {
                tournaments = tournaments.Where(t => !t.Hidden);
            }
            // Materialises the filtered query so the grid and the count work from the same fixed
            // list.
            viewModel.Tournaments = new SortableBindingList<Tournament>(tournaments.ToList());
            viewModel.Tournament = tournaments.FirstOrDefault();
            viewModel.ResultsCount = GetResultsCount("Tournament", viewModel.Tournaments.Count());
            return viewModel;
        }

        public List<SimpleLookup> GetStartingYears()
        {
            var retval = new List<SimpleLookup>();
            retval.Add(new SimpleLookup("All", AllBowlingYears));
            var tournaments = _tournamentService.GetTournaments();
            var localYears = new List<int?>();
            foreach (var tournament in tournaments)
            {
                if (tournament.ScheduleBegins.HasValue)
                {
                    localYears.Add(tournament.ScheduleBegins.Value.Year);
                }
                else
                {
                    // A null is kept so that tournaments with no start date still get an option,
                    // which matches the no-value branch in Search.
                    localYears.Add(null);
                }
            }
            localYears = localYears.Distinct().ToList();
            foreach (var localYear in localYears)
            {
                SimpleLookup item = new SimpleLookup();
                item.Id = localYear == null ? null : (long?)localYear;
                // A null year turns into empty text here, because Nullable.ToString returns an
                // empty string when there is no value.
                item.Name = localYear.ToString();
                item.Code = localYear.ToString();
                retval.Add(item);
            }
            // Sorting uses long? ordering, so the null-year entry sorts before any real year.
            return retval.OrderBy(x => x.Id).ToList();
        }

        public List<SimpleLookup> GetStartingYears1()
        {
            var retval = new List<SimpleLookup>();
            retval.Add(new SimpleLookup("All", AllBowlingYears));
            var tournaments = _tournamentService.GetTournaments();
            
            var localStartingDates = new List<DateTime?>();
            foreach (var tournament in tournaments)
            {
                if (tournament.ScheduleBegins.HasValue)
                {
                    localStartingDates.Add(tournament.ScheduleBegins);
                }
                else
                {
                    localStartingDates.Add(null);
                }
            }
            // Distinct works on whole dates here, not on years. Two tournaments starting on
            // different days of 2023 therefore produce two options that share Id 2023.
            localStartingDates = localStartingDates.Distinct().ToList();
            foreach (var date in localStartingDates)
            {
                var item = new SimpleLookup();
                // A null date falls back to DateTime.MinValue, so its Id becomes year 1.
                item.Id = date.GetValueOrDefault().Year;
                item.Name = _leagueSeasonService.GetBowlingYearRangeString(date);
                item.Code = _leagueSeasonService.GetBowlingYearRangeString(date);
                retval.Add(item);
            }
            return retval.OrderBy(x => x.Id).ToList();
        }

        private string GetTournamentYear(DateTime? startingDate)
        {
            var result = "";
            var yearGoesFromAugust = 8;
            
            if (startingDate.HasValue)
            {
                // The season starts in August. For example, 2023-03-15 gives "2022-2023" and
                // 2023-09-01 gives "2023-2024". A null date gives empty text.
                if (startingDate.Value.Month < yearGoesFromAugust)
                {
                    result += (startingDate.Value.Year - 1) + "-" + startingDate.Value.Year;
                }
                else
                {
                    result += (startingDate.Value.Year) + "-" + (startingDate.Value.Year + 1);
                }
            }
            return result;
        }

        private List<SimpleLookup> GetBowlingYears(long centerId, LeagueBowlingYearAndSeason maxBowlingYearAndSeason)
        {
            var retval = new List<SimpleLookup>();
            retval.Add(new SimpleLookup("All", AllBowlingYears));
            var tournaments = _tournamentService.GetTournaments();

            // Uses the stored BowlingYear rather than the start date. Tournaments with no bowling
            // year are skipped in the loop below.
            var bowlingYears = tournaments.Select(x => x.BowlingYear).Distinct().ToList();
            //// Only bowling years where a tournament is defined are offered as drop down options.
            foreach (short? year in bowlingYears)
            {
                if (year.HasValue)
                {
                    var bowlYearRangeSimpleLookup = GetBowlYearRangeSimpleLookup(year.Value);
                    retval.Add(bowlYearRangeSimpleLookup);
                }
            }
            // Without a latest league season, the current calendar year is used as the bowling
            // year.
            short bowlingYear = maxBowlingYearAndSeason != null ? maxBowlingYearAndSeason.BowlingYear : (short)DateTime.Today.Year; 
            string bowlingYearRange = _leagueSeasonService.GetBowlingYearRangeString(bowlingYear);
            //// Add if it doesn't exist yet.
            if (!retval.Any(b => b.Code == bowlingYearRange))
            {
                var leagueBowlYearRangeSimpleLookup = GetBowlYearRangeSimpleLookup(bowlingYear);
                retval.Insert(0, leagueBowlYearRangeSimpleLookup);
            }
            // The descending sort runs after the insert, so the current year ends up by Id among
            // the other options and not at the top.
            return retval.OrderByDescending(x => x.Id).ToList();
        }

        private SimpleLookup GetBowlYearRangeSimpleLookup(short year)
        {
            var rangeString = _leagueSeasonService.GetBowlingYearRangeString(year);
            // Name and Code both hold the range text, while Id keeps the numeric year that the
            // lists are sorted by.
            return new SimpleLookup { Id = year, Name = rangeString, Code = rangeString };
        }
    }
}
