/*
 * Builds the bowler search screen. It turns the center list and a center's recent leagues into
 * dropdown lookups, then loads the bowlers enrolled in the chosen league. GetViewModel locks the
 * center and league to the values it is given and runs an initial search. Each search asks the
 * league service for bowler sessions, fetches the current memberships for those people in one
 * call, and merges both into rows. The rows go into a SortableBindingList for the grid. A center
 * or league id of 0 stands for "nothing selected", and every lookup list starts with such a
 * placeholder.
 */
namespace FENROVAN.WinLabs.Presenters.Builders
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.ViewModels;

    #endregion Namespaces

    public class BowlerSearchBuilder : ViewModelBuilder, IBowlerSearchBuilder
    {
        #region Class Variables

        private readonly ILeagueService _leagueService;
        private readonly ICenterService _centerService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IBowlerAverageService _averageService;

        #endregion Class Variables

        #region Constructor

        public BowlerSearchBuilder(ILeagueService leagueService, ICenterService centerService, IBowlerMembershipService bowlerMembershipService, IBowlerAverageService averageService)
        {
            _leagueService = leagueService;
            _centerService = centerService;
            _bowlerMembershipService = bowlerMembershipService;
            _averageService = averageService;
        }
        #endregion Constructor

        public BowlerSearchViewModel GetViewModel(long sessionId, long centerId)
        {
            // BowlerSearchViewModel is passed to Search below as a
            // BowlerSearchParametersViewModel, so the filters set here are the ones the initial
            // search uses.
            var viewModel = new BowlerSearchViewModel { Centers = GetCenters() };
            viewModel.CenterId = centerId;

            viewModel.IsCenterSelectionEnabled = false;

            // Uses the session-aware list so the preselected league still appears even when its
            // bowling year falls outside the two-year window.
            viewModel.AvailableLeagues = GetAvailableLeaguesOrBySessionId(centerId, sessionId);
            viewModel.LeagueId = sessionId;
            viewModel.IsLeagueSelectionEnabled = false;
            viewModel.IsActive = true;

            // The auto-search flag may flip viewModel.IsActive to false, and that value stays on
            // the returned model, so the screen then shows that inactive bowlers were loaded.
            var results = Search(viewModel, true);
            viewModel.Bowlers = results.Bowlers;
            viewModel.IsBowlerSelectable = results.IsBowlerSelectable;
            viewModel.ResultsCount = results.ResultsCount;

            return viewModel;
        }

        private List<SimpleLookup> GetCenters()
        {
            var centers = _centerService.Get();
            var lookups = new List<SimpleLookup>(centers.Count);
            // The lambda parameter is named session but receives each center; its name and id
            // become the lookup's text and value.
            lookups.AddRange(centers.Select(session => new SimpleLookup(session.Name, session.Id)));
            // Inserted after filling so the placeholder sits at index 0 with value 0, which the
            // rest of the builder treats as no selection.
            lookups.Insert(0, new SimpleLookup("Select Center", 0));
            return lookups;
        }

        public List<SimpleLookup> GetAvailableLeagues(long centerId)
        {
            // No center selected means no league query at all.
            if (centerId == 0)
                return new List<SimpleLookup>();

            var sessionList = _leagueService.GetOBSessionsByCenterId(centerId);
            sessionList = FilterSessionListByYear(sessionList);
            return ConvertToLeagueLookup(sessionList);
        }

        public BowlerSearchResults Search(BowlerSearchParametersViewModel viewModel)
        {
            return Search(viewModel, false);
        }

        public List<SimpleLookup> GetAvailableLeaguesOrBySessionId(long centerId, long sessionId)
        {
            if (centerId == 0)
                return new List<SimpleLookup>();

            var sessionList = _leagueService.GetOBSessionsByCenterId(centerId);
            // The selected session is looked up in the unfiltered list first, because the year
            // filter below may drop it.
            var selectedSession = sessionList.FirstOrDefault(s => s.Id == sessionId);
            var filteredList = FilterSessionListByYear(sessionList);

            // Adds the session back only when it exists for this center and the year filter
            // removed it. If the session id does not exist for the center, nothing is added.
            if (selectedSession != null && !filteredList.Contains(selectedSession))
            {
                filteredList.Add(selectedSession);
            }

            return ConvertToLeagueLookup(filteredList);
        }

        public SortableBindingList<BowlerSearchPersonViewModel> LoadBowlers(BowlerSearchParametersViewModel viewModel)
        {
            var bowlerSessions = GetBowlerSessions(viewModel);
            var memberships = GetMemberships(bowlerSessions);
            var viewModelRows = GetViewModelRows(bowlerSessions, memberships);
            return new SortableBindingList<BowlerSearchPersonViewModel>(viewModelRows);
        }
        
        public BowlerSearchPersonViewModel LoadBowler(long participantId)
        {
            // Matches memberships only by this one person. The IsCurrent filter that LoadBowlers
            // applies through GetMemberships is not used here.
            var bowlerSession = _leagueService.GetBowlerSessionByParticipant(participantId);
            var memberships = _bowlerMembershipService.GetBowlerMembershipsByPeople(new[] { bowlerSession.PersonId });
            var viewModelRows = GetViewModelRows(new List<BowlerSession> { bowlerSession }, memberships);
            return viewModelRows.FirstOrDefault();
        }

        #region Private Functions

        private BowlerSearchResults Search(BowlerSearchParametersViewModel viewModel, bool autoSearchOnActiveStatus)
        {
            var results = new BowlerSearchResults();

            results.Bowlers = LoadBowlers(viewModel);

            // Fallback for the initial load only: if no active bowlers match, the search is
            // repeated for inactive ones. If that also finds none, IsActive is put back to true,
            // so the filter is only changed when the retry finds something.
            if (autoSearchOnActiveStatus && results.Bowlers.Count == 0)
            {
                viewModel.IsActive = false;
                results.Bowlers = LoadBowlers(viewModel);
                if (results.Bowlers.Count == 0)
                    viewModel.IsActive = true;
            }

            results.IsBowlerSelectable = results.Bowlers.Count > 0;
            // The count is taken after any retry, so it reflects whichever list is actually shown.
            results.ResultsCount = GetResultsCount("Bowler", results.Bowlers.Count);

            return results;
        }

        private List<BowlerSearchPersonViewModel> GetViewModelRows(IEnumerable<BowlerSession> bowlerSessions, List<BowlerMembership> memberships)
        {
            var list = new List<BowlerSearchPersonViewModel>();
            foreach (var bowlerSession in bowlerSessions)
            {
                var row = new BowlerSearchPersonViewModel();
                row.PersonId = bowlerSession.PersonId;
                row.ParticipantId = bowlerSession.ParticipantId;
                row.LeagueId = bowlerSession.SessionId;
                row.NationalId = bowlerSession.NationalId;
                row.SessionName = bowlerSession.SessionName;
                row.BowlingYear = bowlerSession.BowlingYear;
                row.FullName = NameCreator.FullNameLastFirstWithInitialAndLineage(bowlerSession);
                row.Lineage = bowlerSession.Lineage;
                row.FullAddress = bowlerSession.Address1+", " + bowlerSession.City+" " + bowlerSession.State + " " + bowlerSession.Zip;
                row.Active = bowlerSession.Active;
                row.DoNotAllowUpdates = bowlerSession.DoNotAllowUpdates;
                row.BowlerAverageId = bowlerSession.BowlerAverageId;
                row.Pins = bowlerSession.Pins;
                row.Games = bowlerSession.Games;
                row.Average = bowlerSession.Average;

                // Blanks out a record where every number is zero. Example: Pins 0, Games 0,
                // Average 0 makes Average and Games null, so the grid shows empty cells instead of
                // a 0 average. A null Average or null Games leaves the values untouched.
                if ((row.Pins == null || row.Pins == 0) && (row.Average == 0 && row.Average != null && row.Games == 0 && row.Games != null))
                {
                    row.Average = null;
                    row.Games = null;
                }

                // Runs after the zero check above, so it sees Games as null for records that were
                // blanked.
                row.CalculatedAverage = _averageService.CalculateAverage(row.GamesValue, row.Pins);

                row.IsDeceased = bowlerSession.IsDeceased;
                row.IsSuspended = bowlerSession.IsSuspended;
                    
                // Uses only the first membership found for the person; further memberships for the
                // same person are ignored.
                var membership = memberships.FirstOrDefault(x => x.PersonId == bowlerSession.PersonId);
                row.Membership = GetMembershipName(membership, bowlerSession.SessionId);
                
                list.Add(row);
            }
            return list;
        }

        private List<BowlerMembership> GetMemberships(List<BowlerSession> bowlerSessions)
        {

            // One service call covers all people in the result set; only memberships flagged
            // IsCurrent are kept.
            var memberships = _bowlerMembershipService.GetBowlerMembershipsByPeople(bowlerSessions.Select(x => x.PersonId));
            memberships = memberships.Where(x => x.IsCurrent).ToList();
            return memberships;
        }

        private string GetMembershipName(BowlerMembership membership, long leagueId)
        {
            // A bowler with no current membership gets an empty membership column rather than
            // null.
            if (membership == null)
                return "";

            var membershipName = membership.Alias;

            // Marks a membership held through a different league with a leading "* ". Example:
            // alias "A" on session 5 shown on a row for league 7 becomes "* A".
            if(membership.OBSessionId != leagueId)
                membershipName = string.Format("* {0}", membershipName);

            return membershipName;
        }

        private List<BowlerSession> GetBowlerSessions(BowlerSearchParametersViewModel viewModel)
        {
            long? leagueId = null;
            // A league id of 0 becomes null, and with no league the search returns an empty list
            // without calling the service.
            if (viewModel.LeagueId != 0)
                leagueId = viewModel.LeagueId;

            if(!leagueId.HasValue)
                return new List<BowlerSession>();

            long? centerId = null;
            // Center id 0 is passed on as null instead of 0.
            if (viewModel.CenterId != 0)
                centerId = viewModel.CenterId;

            var bowlerSessions = _leagueService.GetBowlerSessions(centerId, leagueId, viewModel.LastName, viewModel.FirstName, viewModel.NationalId, viewModel.Primary, viewModel.Secondary, viewModel.Email, viewModel.IsActive);

            return bowlerSessions.ToList();
        }

        private static List<SimpleLookup> ConvertToLeagueLookup(List<League> sessionList)
        {
            var lookups = new List<SimpleLookup>(sessionList.Count);
            lookups.AddRange(sessionList.Select(session => new SimpleLookup(session.NameAndYear, session.Id)));
            // Sorted by display text before the placeholder is inserted, so "Select League" stays
            // first whatever the names are.
            lookups = lookups.OrderBy(x => x.Name).ToList();
            lookups.Insert(0, new SimpleLookup("Select League", 0));
            return lookups;
        }
        private static List<League> FilterSessionListByYear(List<League> sessionList)
        {
            // Keeps leagues whose BowlingYear equals the current calendar year or the one before
            // it. For a current year Y, leagues from Y and Y-1 pass, and Y-2 is dropped.
            int currentYear = DateTime.Now.Year;
            int lastYear = currentYear - 1;
            sessionList = sessionList.Where(x => x.BowlingYear == currentYear || x.BowlingYear == lastYear).ToList();
            return sessionList;
        }
        #endregion Private Functions
    }
}
