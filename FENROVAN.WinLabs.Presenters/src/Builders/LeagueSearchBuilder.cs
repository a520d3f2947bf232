/*
 * Builds the league search screen's view model and runs league searches for it. GetViewModel fills
 * the center, bowling-year and season lists, picks a default year and season, then calls
 * SearchCore; Search calls SearchCore again on a model the view has already filled. SearchCore
 * either loads one league by id or filters a base set of leagues by center, name, year, active
 * flag, season and person. Fill sets each league's CombinedBowlingYear, and Convert turns each
 * league into a grid row, looking up its center name, weekday name and secretary name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
	public class LeagueSearchBuilder : ViewModelBuilder, ILeagueSearchBuilder
	{
		/// <summary>
		/// Code of the "All" entry in the bowling-year list.
		/// </summary>
		public static readonly string AllBowlingYears = "-1";
		public static readonly string AllSeason = "";


		private readonly ICenterService _centerService;
		private readonly ILeagueService _leagueService;
		private readonly ILeagueSeasonService _leagueSeasonService;
		private readonly IOBParticipantService _obParticipantService;
		private readonly ILeagueOfficerService _officerService;

		public LeagueSearchBuilder(ICenterService centerService, ILeagueService leagueService, ILeagueSeasonService leagueSeasonService, IOBParticipantService obParticipantService, ILookupService lookupService, ILeagueOfficerService officerService)
		{
			_centerService = centerService;
			_leagueService = leagueService;
			_leagueSeasonService = leagueSeasonService;
			_obParticipantService = obParticipantService;
			_lookupService = lookupService;
			_officerService = officerService;
		}

		/// <summary>
		/// Builds a fresh model with its lookup lists and defaults, then runs the first search with
		/// those defaults.
		/// </summary>
		public LeagueSearchViewModel GetViewModel(long centerId, long? initialLeagueId, long? personId)
		{
			var viewModel = new LeagueSearchViewModel();

			var maxBowlingYearAndSeason = _leagueService.GetCurrentMaxBowlingYearAndSeason();

			viewModel.Centers = LoadCenters();
			viewModel.AvailableBowlingYears = GetBowlingYears(centerId, maxBowlingYearAndSeason);
			viewModel.Seasons = GetSeasons();
			viewModel.CenterId = centerId;
			// Center selection is enabled only when no center is fixed (centerId 0), matching the
			// "Select Center" entry's id of 0.
			viewModel.IsCenterSelectionEnabled = viewModel.CenterId == 0;
			viewModel.ShowActiveLeagues = true;
			// Defaults come from the newest league year and season; without them, the first entry
			// of each list is used instead.
			if (maxBowlingYearAndSeason != null)
			{
				viewModel.LeagueBowlingYearString = _leagueSeasonService.GetBowlingYearRangeString(maxBowlingYearAndSeason.BowlingYear);
				viewModel.SelectedSeason = maxBowlingYearAndSeason.Season;
			}
			else
			{
				if (viewModel.AvailableBowlingYears.Count > 0){
					viewModel.LeagueBowlingYearString = viewModel.AvailableBowlingYears.First().Code;
				}
				if (viewModel.Seasons.Count > 0)
				{
					viewModel.SelectedSeason = viewModel.Seasons.First().Code;
				}
			}

			SearchCore(viewModel, initialLeagueId, personId);

			return viewModel;
		}

		public void Search(LeagueSearchViewModel viewModel, long? initialLeagueId, long? personId)
		{
			SearchCore(viewModel, initialLeagueId, personId);
		}

		/// <summary>
		/// The year string is parsed up front, but only the filtered search in the else branch uses
		/// it.
		/// </summary>
		private void SearchCore(LeagueSearchViewModel viewModel, long? initialLeagueId, long? personId)
		{
			var bowlingYear = _leagueSeasonService.GetBowlingYear(viewModel.LeagueBowlingYearString);
			List<League> searchLeagues;
			if (initialLeagueId != null && initialLeagueId > 0){
				searchLeagues = SearchLeagues(initialLeagueId.Value);

				// The list holds just the fetched league, so First finds it. Its name, year range
				// and season are then copied into the filter fields so the screen shows criteria
				// that match it.
				var league = searchLeagues.First(x => x.Id == initialLeagueId);
				viewModel.LeagueName = league.Name;
				viewModel.LeagueBowlingYearString = _leagueSeasonService.GetBowlingYearRangeString(league.BowlingYear);
				viewModel.SelectedSeason = league.Season;
			}
			else{
				searchLeagues = SearchLeagues(viewModel.CenterId, viewModel.LeagueName, bowlingYear, viewModel.ShowActiveLeagues, viewModel.SelectedSeason, personId);
			}
			viewModel.Sessions = ConvertToViewModel(searchLeagues, viewModel.Centers);
			viewModel.ResultsCount = GetResultsCount("League", viewModel.Sessions.Count);
			viewModel.IsLeagueSelectable = viewModel.Sessions.Count > 0;


			// Selection order: the initial league if it is among the rows, else the first row,
			// else null when there are no rows.
			var selectedItem = (LeagueSearchItemViewModel) null;
			if (initialLeagueId != null && initialLeagueId > 0){
				selectedItem = viewModel.Sessions.FirstOrDefault(l => l.Id == initialLeagueId.Value);
			}
			if (selectedItem == null && viewModel.Sessions.Count > 0)
			{
				selectedItem = viewModel.Sessions.FirstOrDefault();
			}
			viewModel.SelectedLeague = selectedItem;
		}

		/// <summary>
		/// This method is used to get one sesion with the passed in session ID.
		/// </summary>
		private List<League> SearchLeagues(long initialLeagueId)
		{
			// SearchCore only calls this with ids above zero, so this guards other callers.
			if (initialLeagueId == 0){
				throw new ArgumentException("");
			}

			var searchCriteria = new List<League>();
			searchCriteria.Add(_leagueService.Get(initialLeagueId, true));

			Fill(searchCriteria);

			return searchCriteria;
		}

		/// <summary>
		/// Picks a base set by center, then narrows it with each filter that has a value; the
		/// active filter is always applied.
		/// </summary>
		private List<League> SearchLeagues(long centerId, string leagueName, int? bowlingYear, bool isActive, string selectedSeason, long? personId)
		{
			IEnumerable<League> duplicates;

			// With no center and a season code that resolves, a known year and active leagues
			// requested, the active leagues of that season are fetched; otherwise all leagues with
			// the requested active flag are fetched.
			if (centerId == 0)
			{
				var leagueSeason = default(LeagueSeasons);
				if (!string.IsNullOrEmpty(selectedSeason)){
					leagueSeason = _leagueSeasonService.GetLeagueSeasonByCode(selectedSeason);
				}
				if (leagueSeason != null && bowlingYear != null && isActive != false){
					var leagueIdList = _leagueService.GetActiveLeaguesInSeason(bowlingYear.Value, leagueSeason);
					duplicates = _leagueService.Get(leagueIdList);
				}
				else{
					duplicates = _leagueService.GetByActive(isActive);
				}
				
			}
			else
			{
				// With a center, its OB sessions form the base set, which the filters below then
				// narrow.
				duplicates = _leagueService.GetOBSessionsByCenterId(centerId);
			}

			if (!string.IsNullOrEmpty(leagueName))
			{
				// Leagues without a name are dropped first so StartsWith is never called on null.
				duplicates = duplicates.Where(x => !string.IsNullOrEmpty(x.Name));
				// Prefix match ignoring case: "tue" matches "Tuesday Mixed" but not "Mixed
				// Tuesday".
				duplicates = duplicates.Where(x => x.Name.StartsWith(leagueName, StringComparison.InvariantCultureIgnoreCase));
			}

			if (bowlingYear != null)
			{
				duplicates = duplicates.Where(x => x.BowlingYear == bowlingYear);
			}

			duplicates = duplicates.Where(x => x.Active == isActive);

			if (!string.IsNullOrEmpty(selectedSeason))
			{
				duplicates = duplicates.Where(x => x.Season == selectedSeason);
			}

			// The person filter only narrows the list when the person has participant records; a
			// person with none leaves the list as it is.
			if (personId != null){
				var obParticipants = _obParticipantService.GetByPersonId(personId.Value);
				if (obParticipants.Any()){
					duplicates = duplicates.Where(l => obParticipants.Any(p => p.OBSessionId == l.Id));
				}
			}
			// Materialized first so that Fill changes the same objects that are sorted and
			// returned.
			var searchCriteria = duplicates.ToList();
			Fill(searchCriteria);

			// Newest bowling year first, then alphabetical by name within a year.
			var result = searchCriteria.OrderByDescending(n => n.BowlingYear)
				.ThenBy(n => n.Name).ToList();

			return result;
		}

		public List<SimpleLookup> GetBowlingYears(long centerId)
		{
			var maxBowlingYearAndSeason = _leagueService.GetCurrentMaxBowlingYearAndSeason();
			return GetBowlingYears(centerId, maxBowlingYearAndSeason);
		}

		/// <summary>
		/// Builds the year list from the "All" entry and the years the service reports.
		/// </summary>
		private List<SimpleLookup> GetBowlingYears(long centerId, LeagueBowlingYearAndSeason maxBowlingYearAndSeason)
		{
			var simpleAll = new SimpleLookup("All", AllBowlingYears);
			var bowlingYears = new List<SimpleLookup> { simpleAll };

			// A centerId of 0 is passed to the service as null.
			long? argCenterId = centerId;
			if (centerId == 0){
				argCenterId = null;
			}
			foreach (var number in _leagueService.GetAllBowlingYears(argCenterId))
			{
				var simpleLookup = GetBowlYearRangeSimpleLookup(number);
				bowlingYears.Add(simpleLookup);
			}

			// Makes sure the current year is listed: the newest league year, or today's calendar
			// year when there is none. If no league uses that year yet, its entry is added.
			var time = maxBowlingYearAndSeason != null ? maxBowlingYearAndSeason.BowlingYear : (short)DateTime.Today.Year;
			var bowlingYearRange = _leagueSeasonService.GetBowlingYearRangeString(time);
			if (!bowlingYears.Any(b=>b.Code == bowlingYearRange)){
				var simpleLookup = GetBowlYearRangeSimpleLookup(time);
				bowlingYears.Insert(0, simpleLookup);
			}

			// Sorted by Id descending; year entries use the year itself as Id, so the latest year
			// comes first.
			return bowlingYears.OrderByDescending(x => x.Id).ToList();
		}

		/// <summary>
		/// Id holds the numeric year for sorting; Name and Code both hold the range string, the
		/// same form as LeagueBowlingYearString.
		/// </summary>
		private SimpleLookup GetBowlYearRangeSimpleLookup(short year)
		{
			var bowlingYearRange = _leagueSeasonService.GetBowlingYearRangeString(year);
			var simpleLookup = new SimpleLookup
			{
				Id = year,
				Name = bowlingYearRange,
				Code = bowlingYearRange
			};
			return simpleLookup;
		}

		/// <summary>
		/// The "All" entry comes first, then Summer and Winter, using the codes that leagues are
		/// filtered on.
		/// </summary>
		private List<SimpleLookup> GetSeasons()
		{
			var simpleAll = new SimpleLookup("All", AllSeason);
			return new List<SimpleLookup>{
				simpleAll,
				new SimpleLookup(LeagueSeasons.Summer.Name, LeagueSeasons.Summer.Code),
				new SimpleLookup(LeagueSeasons.Winter.Name, LeagueSeasons.Winter.Code),
			};
		}

		/// <summary>
		/// Centers come in the service's order, with a "Select Center" entry of id 0 placed first.
		/// </summary>
		private List<SimpleLookup> LoadCenters()
		{
			var centers = _centerService.Get();
			var simpleLookups = new List<SimpleLookup>();
			// select center first
			simpleLookups.AddRange(centers.Select(x => new SimpleLookup(x.Name,x.Id)));
			simpleLookups.Insert(0, new SimpleLookup("Select Center", 0));
			return simpleLookups;
		}

		/// <summary>
		/// The weekday codes come with a blank entry placed first.
		/// </summary>
		private List<SimpleLookup> LoadDayOfWeeks()
		{
			var simpleLookups = _lookupService.GetDayOfWeekCodes(String.Empty);
			simpleLookups.Insert(0, new SimpleLookup("", (string)null));
			return simpleLookups;
		}

		/// <summary>
		/// Each league's year range string is built from its ScheduleBegins value.
		/// </summary>
		private void Fill(List<League> leagues)
		{
			foreach (var league in leagues)
			{
				league.CombinedBowlingYear = _leagueSeasonService.GetBowlingYearRangeString(league.ScheduleBegins);
			}
		}

		/// <summary>
		/// Rows keep the order of the input list, so the year and name sort is kept.
		/// </summary>
		private SortableBindingList<LeagueSearchItemViewModel> ConvertToViewModel(List<League> searchLeagues, List<SimpleLookup> centers)
		{
			var searchItemViewModels = new SortableBindingList<LeagueSearchItemViewModel>();
			foreach (var searchLeague in searchLeagues)
			{
				var itemViewModel = Convert(centers, searchLeague);
				searchItemViewModels.Add(itemViewModel);
			}
			return searchItemViewModels;
		}

		/// <summary>
		/// CenterName is null when the league's center is not in the list. Each row reloads the
		/// weekday codes and makes its own officer lookup.
		/// </summary>
		private LeagueSearchItemViewModel Convert(List<SimpleLookup> centers, League searchLeague)
		{
			return new LeagueSearchItemViewModel
			{
				League =searchLeague,
				Id = searchLeague.Id,
				Name = searchLeague.Name,
				CenterName = centers.Where(c => c.Id == searchLeague.CenterId).Select(c => c.Name).FirstOrDefault(),
				SanctionNo = searchLeague.SanctionNo,
				CombinedBowlingYear = searchLeague.CombinedBowlingYear,
				SeasonName = searchLeague.SeasonName,
				Teams = searchLeague.Teams,
				BowlersPerTeam = searchLeague.BowlersPerTeam,
				LeagueType = searchLeague.LeagueType.Name,
				ScheduleBegins = searchLeague.ScheduleBegins,
				ScheduleEnds = searchLeague.ScheduleEnds,
				AccountBalance = searchLeague.AccountBalance,
				StartTime = searchLeague.TimeBowls,
				DOWBowls = LoadDayOfWeeks().Where(d => d.Code == searchLeague.DOWBowls).Select(d => d.Name).FirstOrDefault(),
				SecretaryName = GetSecretaryName(searchLeague.Id),
			};
		}

		/// <summary>
		/// Returns the full name of the first officer whose role matches the secretary code, or
		/// null if the league has none.
		/// </summary>
		private string GetSecretaryName(long leagueId){
			var officers = _officerService.GetOBOfficersByOBSessionId(leagueId);
			var result = officers.Where(x => x.Role == LeagueOfficers.Secretary.Code)
				.Select(x => x.FullName)
				.FirstOrDefault();
			return result;
		}
	}
}
