/*
 * Finds achievements for the search screen by loading every achievement and narrowing the sequence
 * with filters taken from the search view model. GetViewModel supplies the starting filter state.
 * Search applies the filters, then writes the sorted rows and a results-count label back into the
 * same view model it was given. The Where clauses are lazy, so all filtering runs once, when the
 * rows are built into a list.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class AchievementSearchBuilder : ViewModelBuilder, IAchievementSearchBuilder
    {
        private readonly IAchievementService _achievementService;

        public AchievementSearchBuilder(IAchievementService achievementService)
        {
            _achievementService = achievementService;
        }


        public AchievementSearchViewModel GetViewModel()
        {
            // Starting filters: owned by FENROVAN, both age groups shown, and only achievements
            // currently available.
            return new AchievementSearchViewModel { IsOwnedByFENROVAN = true, IsAdultAndYouth = true, IsCurrentlyAvailable = true};
        }
        public AchievementSearchViewModel Search(AchievementSearchViewModel viewModel)
        {
            IEnumerable<Achievement> achievementList;
            achievementList = _achievementService.Get();
            // Exactly one owner code is kept: FENROVAN when the flag is set, otherwise Local.
            // Achievements with any other sponsor code never appear.
            if (viewModel.IsOwnedByFENROVAN)
            {
                OwnerChoices ownershipType = OwnerChoices.FENROVAN;
                achievementList = achievementList.Where(z => z.Sponsor==ownershipType.Code );
            }
            else
            {
                OwnerChoices ownershipType = OwnerChoices.Local;
                achievementList = achievementList.Where(z => z.Sponsor == ownershipType.Code);
            }

            if (viewModel.IsCurrentlyAvailable)
            {
                // IsAvailableOn is tested against today's date at the moment the list is
                // enumerated.
                achievementList = achievementList.Where(z => z.IsAvailableOn(System.DateTime.Today));
            }

            if (string.IsNullOrEmpty(viewModel.Name) == false)
            {
                // Case-insensitive prefix match on the trimmed search text. For example, searching
                // " ab" finds "Abacus" but not "Cab".
                achievementList = achievementList.Where(z => z.Name.ToLower().StartsWith(viewModel.Name.Trim().ToLower()));
            }


            // The age filter applies only when both groups are not shown. IsAdultHidden is checked
            // first, so IsYouthHidden takes effect only when adult rows are not hidden.
            if (!viewModel.IsAdultAndYouth)
            {
                if (viewModel.IsAdultHidden)
                {
                    achievementList = achievementList.Where(z => AgeCategories.GetAgeType(z.Name) != AgeCategories.Adult);
                }
                else if (viewModel.IsYouthHidden)
                {
                    achievementList = achievementList.Where(z => AgeCategories.GetAgeType(z.Name) != AgeCategories.Youth);
                }

            }

            if (string.IsNullOrEmpty(viewModel.NationalCode) == false)
            {
                // Whenever a code is searched, achievements without a national code are dropped
                // before the prefix test.
                achievementList = achievementList.Where(z => !string.IsNullOrEmpty(z.NationalCode) && z.NationalCode.ToLower().StartsWith(viewModel.NationalCode.Trim().ToLower()));
            }
            // Achievements with the same name are ordered by the start of their availability
            // window, then by its end.
            var sortedList = achievementList.OrderBy(x => x.Name).
                ThenBy(x => x.AvailableFrom).
                ThenBy(x => x.AvailableThru);
            viewModel.Achievements = new SortableBindingList<AchievementSearchRowModel>(sortedList.Select(x => new AchievementSearchRowModel(x)).ToList());
            viewModel.ResultsCount = GetResultsCount("Achievement", viewModel.Achievements.Count);

            return viewModel;
        }
    }
}
