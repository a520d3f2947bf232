/*
 * Builds the local and national award choice lists on a bowler achievement detail view model and
 * then sets which award is selected in each. SetAwards fills the lists first and picks the
 * selection second. That order matters because auto-selection and the national fulfilled-by lookup
 * both read the lists. The full award catalogue is loaded once into the view model, and the
 * achievement service then filters it into available local and national awards. Each list that has
 * any entry gets an empty Award inserted at position 0, so real awards start at index 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public class BowlerAchievementDetailAwardBuilder : IBowlerAchievementDetailAwardBuilder
    {
        private readonly IAwardService _awardService;
        private readonly IBowlerAchievementService _bowlerAchievementService;

        public BowlerAchievementDetailAwardBuilder(IBowlerAchievementService bowlerAchievementService, IAwardService awardService)
        {
            _bowlerAchievementService = bowlerAchievementService;
            _awardService = awardService;
        }

        /// <summary>
        /// Only the dates are touched here, and only when resetDates is true; unlike the national
        /// side, no fulfilled-by value is set.
        /// </summary>
        public void SetLocalAward(BowlerAchievementDetailViewModel viewModel, bool resetDates)
        {
            if (resetDates)
            {
                viewModel.LocalAwardAcceptedDate = DateTime.Now;
                viewModel.LocalAwardFulfilledDate = null;
            }
        }

        public void SetNationalAward(BowlerAchievementDetailViewModel viewModel, bool resetDates)
        {
            var nationalAward = GetNationalAward(viewModel);

            // This becomes null when no national award is selected, the selected id is not in
            // NationalAwards, or the matching entry does not carry an Award.
            viewModel.NationalFulfilledBy = nationalAward != null ? nationalAward.FulfilledByChoice : null;

            if (resetDates)
            {
                viewModel.NationalAwardAcceptedDate = DateTime.Now;
                viewModel.NationalAwardFulfilledDate = null;
            }
        }

      
        /// <summary>
        /// A null achievement is passed, so awards already stored on an achievement are not added
        /// back into the lists when they are no longer available.
        /// </summary>
        public void SetAwards(BowlerAchievementDetailViewModel viewModel, bool resetDates = true, bool autoSelect = false, bool resetSelection = true)
        {
            SetAwardLists(viewModel, null);
            SetAwardSelection(viewModel, resetDates, autoSelect, resetSelection);
        }

        public void SetAwardLists(BowlerAchievementDetailViewModel viewModel, BowlerAchievement bowlerAchievement)
        {
            // The catalogue is fetched only while the list is empty, so repeated calls reuse it;
            // Awards must not be null.
            if (viewModel.Awards.Count == 0)
                viewModel.Awards = _awardService.Get();

            viewModel.LocalAwards = GetLocalAwards(viewModel, bowlerAchievement);
            viewModel.NationalAwards = GetNationaAwards(viewModel, bowlerAchievement);
        }

        public void SetAwardSelection(BowlerAchievementDetailViewModel viewModel, bool resetDates = true, bool autoSelect = false, bool resetSelection = true)
        {
            // The selection has to be set first, because SetNationalAward looks up NationalAwardId
            // in the lists.
            SelectDefaultNationalAndLocalAward(viewModel, autoSelect, resetSelection);
            SetNationalAward(viewModel, resetDates);
            SetLocalAward(viewModel, resetDates);
        }

        public Award GetNationalAward(BowlerAchievementDetailViewModel viewModel)
        {
            // The result is null when no entry matches or the matching entry's AttachedEntity is
            // not an Award.
            var awardSimpleLookup = viewModel.NationalAwards.FirstOrDefault(x => x.Id == viewModel.NationalAwardId);

            Award award = null;
            if (awardSimpleLookup != null)
            {
                award = awardSimpleLookup.AttachedEntity as Award;
            }

            return award;
        }

        public Award GetLocalAward(BowlerAchievementDetailViewModel viewModel)
        {
            var awardSimpleLookup = viewModel.LocalAwards.FirstOrDefault(x => x.Id == viewModel.LocalAwardId);

            Award award = null;
            if (awardSimpleLookup != null)
            {
                award = awardSimpleLookup.AttachedEntity as Award;
            }

            return award;
        }

        private static void SelectDefaultNationalAndLocalAward(BowlerAchievementDetailViewModel viewModel, bool autoSelect, bool resetSelection)
        {
            long? nationalAwardId = null;
            long? localAwardId = null;

            // With resetSelection true, the stored ids are ignored and the selection starts empty;
            // otherwise it starts from the ids on the view model's achievement.
            if (!resetSelection)
            {
                if (viewModel.BowlerAchievement.LocalAwardId.HasValue)
                    localAwardId = viewModel.BowlerAchievement.LocalAwardId.Value;

                if (viewModel.BowlerAchievement.NationalAwardId.HasValue)
                    nationalAwardId = viewModel.BowlerAchievement.NationalAwardId.Value;
            }

            if (autoSelect)
            {
                // A count of 2 means the blank placeholder plus exactly one real award, so index 1
                // is that award. For example, available [A] becomes [blank, A] and A is selected.
                // With two or more real awards, nothing is auto-selected.
                if (nationalAwardId == null && viewModel.NationalAwards.Count == 2)
                    nationalAwardId = viewModel.NationalAwards[1].Id;

                if (localAwardId == null && viewModel.LocalAwards.Count == 2)
                    localAwardId = viewModel.LocalAwards[1].Id;
            }

            // The previous ids are overwritten with the same values, so any earlier previous
            // selection is lost.
            viewModel.NationalAwardId = nationalAwardId;
            viewModel.LocalAwardId = localAwardId;
            viewModel.PreviousNationalAwardId = nationalAwardId;
            viewModel.PreviousLocalAwardId = localAwardId;
        }

        private List<SimpleLookup> GetLocalAwards(BowlerAchievementDetailViewModel viewModel, BowlerAchievement bowlerAchievement)
        {
            var awards = new List<SimpleLookup>();
            var localAwards = this._bowlerAchievementService.GetAvailableLocalAwards(viewModel.Awards, viewModel.BowlerAchievement);

            foreach (var localAward in localAwards)
            {
                this.AddAward(awards, localAward);
            }

            // When an achievement is given and its assigned award is not among the available ones,
            // that award is inserted at the front so the current value still appears.
            if (bowlerAchievement != null)
            {
                if (bowlerAchievement.LocalAward != null)
                {
                    if (awards.All(x => x.Id != bowlerAchievement.LocalAward.Id))
                        this.AddAward(awards, bowlerAchievement.LocalAward, 0);
                }
            }

            // The blank placeholder goes in front only when the list has entries, so an empty list
            // stays empty. For example, available [A, B] with stored C gives [C, A, B], then
            // [blank, C, A, B].
            if (awards.Count >= 1)
                this.AddAward(awards, new Award(), 0);

            return awards;
        }

        /// <summary>
        /// This mirrors the local list, but availability here also depends on the person and
        /// session.
        /// </summary>
        private List<SimpleLookup> GetNationaAwards(BowlerAchievementDetailViewModel viewModel, BowlerAchievement bowlerAchievement)
        {
            var awards = new List<SimpleLookup>();
            var nationalAwards = this._bowlerAchievementService.GetAvailableNationalAwards(viewModel.Awards, viewModel.Person, viewModel.BowlerAchievement, viewModel.Session);

            foreach (var nationalAward in nationalAwards)
            {
                this.AddAward(awards, nationalAward);
            }

            if (bowlerAchievement != null)
            {
                if (bowlerAchievement.NationalAward != null)
                {
                    if (awards.All(x => x.Id != bowlerAchievement.NationalAward.Id))
                        this.AddAward(awards, bowlerAchievement.NationalAward, 0);
                }
            }

            if (awards.Count >= 1)
                this.AddAward(awards, new Award(), 0);

            return awards;
        }

        /// <summary>
        /// A null index appends the award; any other index inserts it there and shifts the later
        /// entries down.
        /// </summary>
        private void AddAward(List<SimpleLookup> awards, Award itemToAdd, int? index = null)
        {
            var award = new SimpleLookup(itemToAdd.DisplayName, itemToAdd.Id, itemToAdd);

            if (index == null)
                awards.Add(award);
            else
                awards.Insert(index.Value, award);
        }
    }
}
