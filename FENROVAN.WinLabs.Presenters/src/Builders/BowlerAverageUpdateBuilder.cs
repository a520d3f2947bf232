/*
 * Builds the per-league screen for updating bowler averages, and turns an edited row back into a
 * BowlerAverage entity. GetViewModel with a league id loads the league and runs the bowler search
 * held in the search view model. It builds one row per found bowler, each with its own edit flag,
 * and fills the league header. The overload that takes a bowler list skips the search. LoadBowlers
 * reruns the search with the league id and search view model already stored on the view model.
 * GetAverage reads the selected row and gets or creates the average through the bowler detail
 * builder.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class BowlerAverageUpdateBuilder : ViewModelBuilder, IBowlerAverageUpdateBuilder
    {
        public BowlerAverageUpdateBuilder(IBowlerDetailBuilder bowlerDetailBuilder, ILeagueService leagueService,
                                          IBowlerSearchBuilder searchBuilder,
                                          ILeagueSeasonService seasonService,
                                          IBowlerAverageValidationService bowlerAverageValidationService,
                                          IOBParticipantService participantService,
                                          IPersonService personService, IBowlerAverageService bowlerAverageService)
        {
            _bowlerDetailBuilder = bowlerDetailBuilder;
            _leagueService = leagueService;
            _searchBuilder = searchBuilder;
            _seasonService = seasonService;
            _bowlerAverageValidationService = bowlerAverageValidationService;
            _participantService = participantService;
            _personService = personService;
            _bowlerAverageService = bowlerAverageService;
        }
        private readonly IBowlerDetailBuilder _bowlerDetailBuilder;
        private readonly ILeagueService _leagueService;
        private readonly IOBParticipantService _participantService;
        private readonly IPersonService _personService;
        private readonly IBowlerSearchBuilder _searchBuilder;
        private readonly ILeagueSeasonService _seasonService;
        private readonly IBowlerAverageValidationService _bowlerAverageValidationService;
        private readonly IBowlerAverageService _bowlerAverageService;

        public BowlerAverageUpdateViewModel GetViewModel(long leagueId, BowlerSearchViewModel searchViewModel)
        {
            BowlerAverageUpdateViewModel viewModel = new BowlerAverageUpdateViewModel();
            // A league id of 0 returns an empty view model with no league data, search or rows.
            if (leagueId == 0)
            {
                return viewModel;
            }
            League league = _leagueService.Get(leagueId, true);
            // Must be stored before LoadBowlersCore, which passes it to the search.
            viewModel.SearchViewModel = searchViewModel;
            LoadBowlersCore(viewModel, league);
            viewModel.LeagueId = leagueId;
            viewModel.LeagueName = league.Name;
            viewModel.LeagueYear = league.BowlingYear;
            // Only this overload fills the year range, the search results count and CanAddBowlers.
            viewModel.LeagueYearRange = _seasonService.GetBowlingYearRangeString(league.BowlingYear);
            // An empty season gives "" instead of calling the lookup.
            viewModel.LeagueSeason = String.IsNullOrEmpty(league.Season) ? "" : Choice.Get<LeagueSeasons>(league.Season).Name;
            viewModel.CanAddBowlers = CanAddBowlers(league);
            return viewModel;
        }

        /// <summary>
        /// This overload builds the rows from the bowlers argument and does not run a search.
        /// </summary>
        public BowlerAverageUpdateViewModel GetViewModel(SortableBindingList<BowlerSearchPersonViewModel> bowlers, long leagueId)
        {
            // Unlike the id-based overload, this one has no 0 check and leaves SearchViewModel,
            // ResultsCount, LeagueYearRange and CanAddBowlers unset.
            BowlerAverageUpdateViewModel viewModel = new BowlerAverageUpdateViewModel();
            League league = _leagueService.Get(leagueId, true);
            LoadBowlerRows(viewModel, league, bowlers);
            viewModel.LeagueId = leagueId;
            viewModel.LeagueName = league.Name;
            viewModel.LeagueYear = league.BowlingYear;
            viewModel.LeagueSeason = String.IsNullOrEmpty(league.Season) ? "" : Choice.Get<LeagueSeasons>(league.Season).Name;
            return viewModel;
        }

        /// <summary>
        /// Reads viewModel.SelectedBowler, so a row must be selected, and reloads the league from
        /// the stored LeagueId.
        /// </summary>
        public BowlerAverage GetAverage(BowlerAverageUpdateViewModel viewModel, OBParticipant participant)
        {
            BowlerPersonAverageViewModel bowlerViewModel = viewModel.SelectedBowler;

            League league = _leagueService.Get(viewModel.LeagueId, true);
            BowlerAverage newAverage = _bowlerDetailBuilder.GetOrCreateBowlerAverage(participant, league);
            newAverage.Pins = bowlerViewModel.Pins;
            // Null games becomes 0; for example, pins 1500 with no games entered gives Games 0.
            newAverage.Games = bowlerViewModel.Games ?? default(short);
            // Runs after Pins and Games are assigned, because CalculateAverage receives the
            // updated entity.
            newAverage.CalculatedAverage = _bowlerAverageService.CalculateAverage(newAverage);
            newAverage.PersonId = bowlerViewModel.PersonId;

            return newAverage;
        }

        /// <summary>
        /// Depends on LeagueId and SearchViewModel set by an earlier GetViewModel call; the search
        /// then replaces Bowlers and ResultsCount.
        /// </summary>
        public void LoadBowlers(BowlerAverageUpdateViewModel viewModel)
        {
            League league = _leagueService.Get(viewModel.LeagueId, true);
            LoadBowlersCore(viewModel, league);
        }

        private void LoadBowlersCore(BowlerAverageUpdateViewModel viewModel, League league)
        {
            BowlerSearchResults results = _searchBuilder.Search(viewModel.SearchViewModel);
            viewModel.ResultsCount = results.ResultsCount;
            SortableBindingList<BowlerSearchPersonViewModel> foundBowlers = results.Bowlers;
            LoadBowlerRows(viewModel, league, foundBowlers);
        }

        /// <summary>
        /// Replaces viewModel.Bowlers with a new list. For each bowler it loads the participant and
        /// person, and loads the stored average only when the search row has an average id. Without
        /// that id, the validation service receives a null average.
        /// </summary>
        private void LoadBowlerRows(BowlerAverageUpdateViewModel viewModel, League league, SortableBindingList<BowlerSearchPersonViewModel> foundBowlers)
        {

            SortableBindingList<BowlerPersonAverageViewModel> bowlers = new SortableBindingList<BowlerPersonAverageViewModel>();
            foreach (BowlerSearchPersonViewModel bowler in foundBowlers)
            {
                OBParticipant participant = _participantService.Get(bowler.ParticipantId, true);
                Person person = _personService.Get(bowler.PersonId, true);
                BowlerAverage average = null;
                if(bowler.BowlerAverageId != null)
                {
                    average = _bowlerAverageService.Get(bowler.BowlerAverageId.Value, true);
                }
                BowlerPersonAverageViewModel vm = Convert(bowler);
                vm.CanEditAverages = _bowlerAverageValidationService.IsAveragesEditable(average, league, participant, person);
                bowlers.Add(vm);
            }

            viewModel.Bowlers = bowlers;
        }

        /// <summary>
        /// Adding bowlers follows the league service's answer on whether the league's associated
        /// data is editable.
        /// </summary>
        private bool CanAddBowlers(League league)
        {
            if (_leagueService.IsLeagueAssociatedDataEditable(league))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The row's Id takes the participant id; the search row's average id is not carried over.
        /// </summary>
        private static BowlerPersonAverageViewModel Convert(BowlerSearchPersonViewModel bowler)
        {
            BowlerPersonAverageViewModel newBowler = new BowlerPersonAverageViewModel
                                                         {
                                                             Id = bowler.ParticipantId,
                                                             PersonId = bowler.PersonId,
                                                             Games = bowler.Games,
                                                             Pins = bowler.Pins,
                                                             Average = bowler.Average,
                                                             CalculatedAverage = bowler.CalculatedAverage,
                                                             FullName = bowler.FullName,
                                                             DoNotAllowUpdates = bowler.DoNotAllowUpdates,
                                                             NationalId = bowler.NationalId
                                                         };

            return newBowler;
        }
    }
}
