/*
 * Runs the award search screen. GetViewModel supplies the starting filters. Search filters the
 * stored awards, fetches the achievements they link to in one batched call, and pairs each award
 * with its achievement in a sortable row list plus a results count. GetAwardList stacks its
 * filters as Where clauses, which run at its closing ToList.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class AwardSearchBuilder : ViewModelBuilder, IAwardSearchBuilder
    {
        private readonly IAwardService _awardService;
        private readonly IAchievementService _achievementService;

        public AwardSearchBuilder(IAwardService awardService, IAchievementService achievementService)
        {
            _awardService       = awardService;
            _achievementService = achievementService;
        }

        /// <summary>
        /// A new search starts filtered to FENROVAN-owned awards that are currently available.
        /// </summary>
        public AwardSearchViewModel GetViewModel()
        {
            var viewModel = new AwardSearchViewModel
            {
                IsOwnbedByFENROVAN       = true,
                IsCurrentlyAvailable = true
            };

            return viewModel;
        }

        public AwardSearchViewModel Search(AwardSearchViewModel viewModel)
        {
            var awards =
                GetAwardList(viewModel);

            List<long> achievementIds =
                awards.Where(award => award.AchievementId.HasValue).Select(award => award.AchievementId.Value).ToList();

            // Ids are passed as collected, so awards sharing an achievement repeat its id in the
            // request.
            List<Achievement> achievements =
                _achievementService.Get(achievementIds);

            var rows = new List<AwardSearchRowModel>();

            foreach (Award award in awards)
            {
                AwardSearchRowModel row;

                if (award.AchievementId.HasValue)
                {
                    // If the batch lacks the id, achievement is null and the two-argument row
                    // constructor receives null.
                    Achievement achievement = achievements.FirstOrDefault(x => x.Id == award.AchievementId.Value);
                    row          = new AwardSearchRowModel(award, achievement);
                }
                else
                {
                    row = new AwardSearchRowModel(award);
                }
                

                rows.Add(row);
            }

            viewModel.Awards = new SortableBindingList<AwardSearchRowModel>(rows);

            viewModel.ResultsCount = GetResultsCount("Award", viewModel.Awards.Count);

            return viewModel;

        }

        private List<Award> GetAwardList(AwardSearchViewModel viewModel)
        {
            IEnumerable<Award> awardList = _awardService.Get();

            // Ownership is always filtered: true keeps FENROVAN-sponsored awards and false keeps
            // Local-sponsored ones, so one search never returns both.
            if (viewModel.IsOwnbedByFENROVAN)
            {
                OwnerChoices ownershipType = OwnerChoices.FENROVAN;
                awardList = awardList.Where(z => z.Sponsor == ownershipType.Code);
            }
            else
            {
                OwnerChoices ownershipType = OwnerChoices.Local;
                awardList = awardList.Where(z => z.Sponsor == ownershipType.Code);
            }

            // Same availability window as the detail builder's achievement list: both bounds are
            // optional, and today counts on each end.
            if (viewModel.IsCurrentlyAvailable)
                awardList = awardList.Where(z => (!z.AvailableFrom.HasValue && !z.AvailableThru.HasValue) ||
                                                 (!z.AvailableFrom.HasValue && z.AvailableThru.Value >= System.DateTime.Now.Date) ||
                                                 (z.AvailableFrom.HasValue && z.AvailableFrom.Value <= System.DateTime.Now.Date && z.AvailableThru.HasValue && z.AvailableThru.Value >= System.DateTime.Now.Date) ||
                                                 (z.AvailableFrom.HasValue && z.AvailableFrom.Value <= System.DateTime.Now.Date && !z.AvailableThru.HasValue));

            // Name is a case-insensitive prefix match on the trimmed search text; for example "
            // tro" matches "Trophy".
            if (!string.IsNullOrEmpty(viewModel.Name))
                awardList = awardList.Where(z => z.Name.ToLower().StartsWith(viewModel.Name.Trim().ToLower()));

            // National code must match exactly, ignoring case, after trimming; awards with an
            // empty code never match a non-empty search.
            if (!string.IsNullOrEmpty(viewModel.NationalCode))
                awardList = awardList.Where(z => !string.IsNullOrEmpty(z.NationalCode) && z.NationalCode.ToLower() == viewModel.NationalCode.Trim().ToLower());

            var awards = awardList.ToList();

            return awards;
        }
    }
}
