/*
 * Lists a person's achievement history for selection, filtered by a year choice. GetViewModel sets
 * the person and league, the year choices with All Years preselected, and the title. It also sets
 * whether adding new entries is allowed for the current local association. Search loads that
 * person's records, applies the year filter, orders them by DateBowled, and converts each into a
 * row carrying an application status message. The same three strings serve as the year choices'
 * shown text, their values, and what the filter compares against.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class BowlerAchievementHistorySearchBuilder : ViewModelBuilder, IBowlerAchievementHistorySearchBuilder
    {
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IBowlerAchievementValidationService _bowlerAchievementValidationService;
        private readonly IPersonService _personService;
        private readonly IBowlerAchievementApplicationService _applicationService;

        /// <summary>
        /// These texts are compared by value in FilterAchievementListByYear, so changing one here
        /// changes both the shown choice and what it matches.
        /// </summary>
        public string CurrentYear { get { return "Current Year"; } }
        public string LastYear { get { return "Last Year"; } }
        public string AllYears { get { return "All Years"; } }

        /// <summary>
        /// Passes null as the base's first argument and the association service as its second;
        /// GetViewModel reads the association through the inherited _localAssociationService.
        /// </summary>
        public BowlerAchievementHistorySearchBuilder(IBowlerAchievementService bowlerAchievementService, IPersonService personService, 
            ILocalAssociationService localAssociationService, IBowlerAchievementApplicationService applicationService, IBowlerAchievementValidationService bowlerAchievementValidationService)
            : base(null, localAssociationService)
        {
            _bowlerAchievementService = bowlerAchievementService;
            _personService = personService;
            _applicationService = applicationService;
            _bowlerAchievementValidationService = bowlerAchievementValidationService;
        }

        public BowlerAchievementHistorySearchViewModel GetViewModel(long personId, long? leagueId)
        {
            var viewModel = new BowlerAchievementHistorySearchViewModel();
            viewModel.PersonId = personId;
            viewModel.LeagueId = leagueId;
            viewModel.Years = GetYearFilters();
            viewModel.SelectedYearFilter = AllYears;

            LocalAssociation association = _localAssociationService.GetAssociation();
            viewModel.IsNewEnabled = _bowlerAchievementValidationService.CanAddNewBowlerAchievement(association);
            Person person = _personService.Get(personId, true);

            // The title stays at its default when no person is found for personId.
            if (person != null)
            {
                viewModel.Title = string.Format("Select Achievement/Award for {0}", person.FullName);
            }
            return viewModel;
        }

        public List<SimpleLookup> GetYearFilters()
        {
            return new List<SimpleLookup>
            {
                new SimpleLookup(CurrentYear, CurrentYear),
                new SimpleLookup(LastYear, LastYear),
                new SimpleLookup(AllYears, AllYears)
            };
        }

        public BowlerAchievementHistorySearchViewModel Search(BowlerAchievementHistorySearchViewModel viewModel)
        {
            IEnumerable<BowlerAchievement> achievements =
                _bowlerAchievementService.GetBowlerAchievementsByPersonId(viewModel.PersonId);

            achievements = FilterAchievementListByYear(viewModel, achievements).ToList();
            
            // Rows are built in ascending DateBowled order.
            List<BowlerAchievementHistoryItemViewModel> viewList =
                Convert(achievements.OrderBy(x => x.DateBowled));

            viewModel.BowlerAchievementHistories = new SortableBindingList<BowlerAchievementHistoryItemViewModel>(viewList);

            viewModel.ResultsCount = GetResultsCount("Achievement/Award", viewModel.BowlerAchievementHistories.Count);

            return viewModel;
        }

        /// <summary>
        /// Any value other than the Current Year or Last Year text, including All Years or null,
        /// returns the list as loaded.
        /// </summary>
        private IEnumerable<BowlerAchievement> FilterAchievementListByYear(BowlerAchievementHistorySearchViewModel viewModel, IEnumerable<BowlerAchievement> achievementList)
        {
            if (viewModel.SelectedYearFilter == CurrentYear)
            {
                // Each date is moved 153 days forward before its year is taken, and today is moved
                // the same way. Dates late in a calendar year therefore count with the following
                // year, and a record matches when its shifted year equals today's.
                achievementList = achievementList.Where(x => x.DateBowled.AddDays(153).Year == System.DateTime.Today.AddDays(153).Year);
            }
            else if (viewModel.SelectedYearFilter == LastYear)
            {
                // Keeps records whose shifted year is exactly one less than today's shifted year.
                achievementList = achievementList.Where(x => x.DateBowled.AddDays(153).Year == System.DateTime.Today.AddDays(153).Year - 1);
            }

            //default is All

            return achievementList;
        }

        private List<BowlerAchievementHistoryItemViewModel> Convert(IEnumerable<BowlerAchievement> achievements)
        {
            var list = new List<BowlerAchievementHistoryItemViewModel>();
            var collection = achievements.ToList();

            foreach (BowlerAchievement achievement in collection)
            {
                list.Add(Convert(achievement));
            }

            return list;
        }

        /// <summary>
        /// Calls the application service once per record for the status message, so conversion
        /// makes one such call per row.
        /// </summary>
        private BowlerAchievementHistoryItemViewModel Convert(BowlerAchievement achievement)
        {
            var achievementViewModel = new BowlerAchievementHistoryItemViewModel
            {
                Id = achievement.Id,
                CenterName = achievement.CenterName,
                BowledInName = achievement.BowledInName,
                DateBowled = achievement.DateBowled,
                AchievementName = achievement.AchievementName,
                ApplicationStatusMessage = _applicationService.GetApplicationStatus(achievement)
            };

            return achievementViewModel;
        }
    }
}
