/*
 * Builds the membership history screen for a bowler: a title from the bowler's name and a list of
 * that bowler's memberships. Search turns each stored membership into a row, filling in a missing
 * bowling year or season from the linked league and purchase date without changing the stored
 * record. It also asks the validation service whether each row may be deleted. The rows are sorted
 * by GoodThrough before being wrapped in a bindable list.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class BowlerMembershipHistorySearchBuilder : ViewModelBuilder, IBowlerMembershipHistorySearchBuilder
    {
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly ILeagueService _leagueService;
        private readonly IPersonService _personService;
        private readonly FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation.IBowlerMembershipValidationService _bowlerMembershipValidationService;

        public BowlerMembershipHistorySearchBuilder(IBowlerMembershipService bowlerMembershipService,
                                                    IPersonService personService,
                                                    ILeagueSeasonService leagueSeasonService,
                                                    ILeagueService leagueService,
                                                    FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation.IBowlerMembershipValidationService bowlerMembershipValidationService)
        {
            _bowlerMembershipService = bowlerMembershipService;
            _personService = personService;
            _leagueSeasonService = leagueSeasonService;
            _leagueService = leagueService;
            _bowlerMembershipValidationService = bowlerMembershipValidationService;
        }

        /// <summary>
        /// The title is set only when the bowler is found; otherwise it keeps the view model's
        /// default.
        /// </summary>
        public BowlerMembershipHistorySearchViewModel GetViewModel(long bowlerId)
        {
            var vm = new BowlerMembershipHistorySearchViewModel();
            vm.BowlerId = bowlerId;

            var person = _personService.Get(bowlerId, true);

            if (person != null)
                vm.Title = string.Format("Select Membership for {0}", person.FullName);
            return vm;
        }

        public SortableBindingList<BowlerMembershipHistorySearchItemViewModel> Search(long bowlerId)
        {
            var bowlerMembershipDtos = _bowlerMembershipService.GetByPersonId(bowlerId);

            var items = new List<BowlerMembershipHistorySearchItemViewModel>();

            foreach (var membershipHistoryDto in bowlerMembershipDtos)
            {
                var bowlingYear = membershipHistoryDto.BowlingYear;
                var season = membershipHistoryDto.Season;
                // League data is needed only when the row lacks a bowling year or season, so only
                // then is the league loaded, at most once per row.
                if ((bowlingYear == null || string.IsNullOrEmpty(season)))
                {
                    League league = null;
                    if (membershipHistoryDto.OBSessionId != null)
                        league = _leagueService.Get(membershipHistoryDto.OBSessionId.Value, true);

                    // A missing bowling year is taken as the year in which the membership year
                    // range for the league and purchase date begins.
                    if (bowlingYear == null)
                    {
                        var bowlerRange = _bowlerMembershipService.GetMembershipYearRange(league,
                                                                                          membershipHistoryDto.PurchaseDate);
                        bowlingYear = (short)bowlerRange.From.Year;
                    }
                    // The season is filled from the league only when one is linked. Otherwise it
                    // stays empty, and if the lookup below finds no season, the row's Season is
                    // left unset.
                    if (string.IsNullOrEmpty(season) && league != null)
                    {
                        season = league.Season;
                    }
                }

                var viewModel = new BowlerMembershipHistorySearchItemViewModel(membershipHistoryDto);
                viewModel.PurchaseDate = membershipHistoryDto.PurchaseDate;
                viewModel.BowlingYear = _leagueSeasonService.GetBowlingYearRangeString(bowlingYear);

                var leagueSeason = _leagueSeasonService.GetLeagueSeasonByCode(season);
                if (leagueSeason != null)
                {
                    viewModel.Season = leagueSeason.Name;
                }
                viewModel.Alias = membershipHistoryDto.Alias;
                viewModel.ProductCode = membershipHistoryDto.MembershipProduct.Abbreviation;
                viewModel.GoodFrom = membershipHistoryDto.GoodFrom;
                viewModel.GoodThrough = membershipHistoryDto.GoodThrough;
                // TotalDues is the sum of the three dues levels; for example, 10 local, 15 state
                // and 25 national give 50.
                viewModel.TotalDues = membershipHistoryDto.LocalDues +
                                      membershipHistoryDto.StateDues +
                                      membershipHistoryDto.NationalDues;
                viewModel.Void = membershipHistoryDto.Voided;

                // Deletability is the success flag of the deletion validation, checked separately
                // for each row.
                viewModel.IsDeletable = (_bowlerMembershipValidationService.ValidateDeletion(membershipHistoryDto)).IsSuccessful;
                items.Add(viewModel);
            }

            // Sorts by ascending GoodThrough, so the membership that expires earliest comes first.
            items.Sort((x, y) => x.GoodThrough.CompareTo(y.GoodThrough));

            return new SortableBindingList<BowlerMembershipHistorySearchItemViewModel>(items);
        }
    }
}
