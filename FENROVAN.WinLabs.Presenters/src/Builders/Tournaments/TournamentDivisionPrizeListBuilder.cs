/*
 * Builds and edits the prize-list screen model for one tournament division, and copies the edited
 * values back onto the stored division. GetViewModel loads the division, its prizes, its teams and
 * its event, then derives the cash totals and resizes the prize list to the number of places paid.
 * The other public methods take the same view model, change it in place and return it, so the
 * presenter can chain them. The order of cash updates matters: TotalCashToDistribute must be
 * current before EqualsCashRemaining is derived from it and LessCashAlreadyInPrizeList.
 * PaidTeamCount decides which teams count as paid by the division type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{

    public class TournamentDivisionPrizeListBuilder : ViewModelBuilder, ITournamentDivisionPrizeListBuilder
    {
        /// <summary>
        /// Used for every division, prize, team and event lookup; injected once and never replaced.
        /// </summary>
        private readonly ITournamentService _tournamentService;

        public TournamentDivisionPrizeListBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// With a null or zero id, or an unknown division, the view model comes back as constructed
        /// with none of the fields below filled.
        /// </summary>
        public TournamentDivisionPrizeListViewModel GetViewModel(long? divisionId = null)
        {
	        var viewModel = new TournamentDivisionPrizeListViewModel();
            
            if (divisionId.HasValue && divisionId.Value !=0)
            {
                var trnDivision = _tournamentService.GetTrnDivisionByID(divisionId.Value);
                if (trnDivision != null)
                {
                    var divisionPrizes = _tournamentService.GetTrnDivisionPrizesByDivisionId(divisionId.Value);
                    if (divisionPrizes != null && divisionPrizes.Count > 0)
                    {
                        // Sorted by WinningRank so that list position matches rank, which
                        // IncreasePlacesPaid relies on when it trims from the end.
                        viewModel.ListOfPrizes = divisionPrizes.OrderBy(x => x.WinningRank).ToList();
                    }
                    var divisionTeams = _tournamentService.GetTrnTeamsByDivisionID(divisionId.Value);
                    if (divisionTeams.Any())
                    {
                        viewModel.UseEstimate = false;
                        // For a division that is neither handicapped nor scratch, PaidTeamCount
                        // gives null and the view model's existing count is kept.
                        viewModel.divisionTeamCount = PaidTeamCount(trnDivision, divisionTeams) ?? viewModel.divisionTeamCount;
                    }
                    else
                    {
                        // With no registered teams, the division's ExpectedTeams (0 when unset)
                        // stands in for the team count.
                        viewModel.UseEstimate = true;
                        viewModel.ExpectedTeams = trnDivision.ExpectedTeams.GetValueOrDefault();
                        viewModel.divisionTeamCount = viewModel.ExpectedTeams;
                    }
                    viewModel.Id = trnDivision.Id;
                    viewModel.TrnEventId = trnDivision.TrnEventId;
                    var trnEvent = _tournamentService.GetTrnEventByID(trnDivision.TrnEventId);
                    // Fee per team is the per-player prize fee times players per team, e.g. 4
                    // players × 5.0 = 20.0. PlayersPerTeam must have a value or .Value throws.
                    viewModel.PrizeFeePerTeam = trnEvent.PlayersPerTeam.Value * trnDivision.PrizeFee.GetValueOrDefault();
                    // E.g. 10 teams × 20.0 = 200.0 from entry fees.
                    viewModel.TotalCashFromEntryFees = viewModel.divisionTeamCount * viewModel.PrizeFeePerTeam;
                    viewModel.CashFromSponsors = trnDivision.CashFromSponsors.GetValueOrDefault();
                    viewModel.CashForSpecialPrizes = trnDivision.CashForSpecialPrizes.GetValueOrDefault();
                    viewModel.AddCashForLastPlaceTies = trnDivision.AddCashForLastPlaceTies.GetValueOrDefault();
                    viewModel.CashForLastPlaceTies = trnDivision.CashForLastPlaceTies.GetValueOrDefault();
                    // Continuing the example, 200.0 + 50.0 sponsors − 30.0 special prizes = 220.0
                    // to distribute. This must be set before the next call, which subtracts prize
                    // amounts from it.
                    viewModel.TotalCashToDistribute = viewModel.TotalCashFromEntryFees + viewModel.CashFromSponsors - viewModel.CashForSpecialPrizes;
                    viewModel = UpdateLessCashAlreadyInPrizeList(viewModel);
                    viewModel.PayoutRatio = trnDivision.PayoutRatio.GetValueOrDefault();
                    viewModel.PrizeFundType = trnDivision.PrizeFundType;
                    // Both branches read the places-paid count from ManualPrizeFundSize; only the
                    // two mode flags differ. The cast to int drops any fraction.
                    if (viewModel.PrizeFundType == PrizeFundTypes.AutomaticPrize.Code)
                    {
                        viewModel.IsPayOutRatio = true;
                        viewModel.IsPlacesPaid = false;
                        viewModel.NumberOFPlacesPaid = (int)trnDivision.ManualPrizeFundSize.GetValueOrDefault();
                    }
                    else
                    {
                        viewModel.IsPayOutRatio = false;
                        viewModel.IsPlacesPaid = true;
                        viewModel.NumberOFPlacesPaid = (int)trnDivision.ManualPrizeFundSize.GetValueOrDefault();
                    }
                    // Pads or trims ListOfPrizes so its length equals NumberOFPlacesPaid.
                    viewModel = IncreasePlacesPaid(viewModel);
                    viewModel.FirstPlaceCash = trnDivision.FirstPlaceCash.GetValueOrDefault();
                    viewModel.LastPlaceCash = trnDivision.LastPlaceCash.GetValueOrDefault();
                    viewModel.Overlay = trnDivision.Overlay.GetValueOrDefault();
                    viewModel.ShowLinageFee = trnDivision.ShowLinageFee;
                    viewModel.SecondPlaceCash = trnDivision.SecondPlaceCash.GetValueOrDefault();
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Sets both mode flags and the matching PrizeFundType code from the view's payout-ratio
        /// choice, so the three stay consistent.
        /// </summary>
        public TournamentDivisionPrizeListViewModel UpdateIsPayoutRatioProperties(TournamentDivisionPrizeListViewModel viewModel, ITournamentDivisionPrizeListView View)
        {
            if (View.IsPayoutRatio)
            {
                viewModel.IsPayOutRatio = true;
                viewModel.PrizeFundType = PrizeFundTypes.AutomaticPrize.Code;
                viewModel.IsPlacesPaid = false;
            }
            else
            {
                viewModel.IsPayOutRatio = false;
                viewModel.PrizeFundType = PrizeFundTypes.ManualPrize.Code;
                viewModel.IsPlacesPaid = true;
            }
            return viewModel;
        }
        /// <summary>
        /// Keeps ListOfPrizes the same length as NumberOFPlacesPaid. E.g. 3 prizes and 5 places
        /// adds ranks 4 and 5 with Id 0, meaning not yet stored. 5 prizes and 2 places calls
        /// RemoveRange(2, 3), dropping the last three. A negative place count makes RemoveRange
        /// throw.
        /// </summary>
        public TournamentDivisionPrizeListViewModel IncreasePlacesPaid(TournamentDivisionPrizeListViewModel viewModel)
        {         
            if (viewModel.NumberOFPlacesPaid > viewModel.ListOfPrizes.Count)
            {
                var startingPosition = viewModel.ListOfPrizes.Count;
                var incrementCount = viewModel.NumberOFPlacesPaid - startingPosition;

                for (int i = 1; i <= incrementCount; i++)
                {
                    viewModel.ListOfPrizes.Add(new TrnDivisionPrize { WinningRank = (short)(startingPosition+i), Id = 0,TrnDivisionId= viewModel.Id });
                }
            }
            else if (viewModel.NumberOFPlacesPaid < viewModel.ListOfPrizes.Count)
            {
                var decrementStarting = viewModel.ListOfPrizes.Count;
                var decrementToEnd = decrementStarting - viewModel.NumberOFPlacesPaid;
                viewModel.ListOfPrizes.RemoveRange(viewModel.NumberOFPlacesPaid, decrementToEnd);
            }
            return viewModel;
        }
        /// <summary>
        /// In estimate mode the team count is whatever is currently in the view model. Otherwise
        /// the count is reloaded from the registered teams.
        /// </summary>
        public TournamentDivisionPrizeListViewModel UseOrUnUseEstimate_OtherThanZero(TournamentDivisionPrizeListViewModel viewModel)
        {
            if (viewModel.UseEstimate)
            {
                viewModel.TotalCashFromEntryFees = viewModel.divisionTeamCount * viewModel.PrizeFeePerTeam;
                viewModel = ReCalculateTotalCashToDistributeAndEqualCashRemaining(viewModel);
            }
            else
            {
                viewModel = UnUseEstimate(viewModel);
            }
            return viewModel;
        }
        /// <summary>
        /// Zeroes the team count and entry fees, so the total to distribute becomes sponsor cash
        /// minus special-prize cash until a count is entered.
        /// </summary>
        public TournamentDivisionPrizeListViewModel UseEstimate(TournamentDivisionPrizeListViewModel viewModel)
        {
            viewModel.UseEstimate = true;
            viewModel.divisionTeamCount = 0;
            viewModel.TotalCashFromEntryFees = 0.0f;
            viewModel = ReCalculateTotalCashToDistributeAndEqualCashRemaining(viewModel);
            return viewModel;
        }
        public TournamentDivisionPrizeListViewModel UnUseEstimate(TournamentDivisionPrizeListViewModel viewModel)
        {
            viewModel.UseEstimate = false;
            // Like GetViewModel, this counts only teams that paid this division's fee; with
            // no teams the previous count is kept.
            var divisionTeams = _tournamentService.GetTrnTeamsByDivisionID(viewModel.Id);
            if (divisionTeams.Any())
            {
                // Unlike GetViewModel, a division of another type falls back to counting every
                // team rather than keeping the old count.
                viewModel.divisionTeamCount = PaidTeamCount(_tournamentService.GetTrnDivisionByID(viewModel.Id), divisionTeams) ?? divisionTeams.Count;
            }
            viewModel.TotalCashFromEntryFees = viewModel.divisionTeamCount * viewModel.PrizeFeePerTeam;
            viewModel = ReCalculateTotalCashToDistributeAndEqualCashRemaining(viewModel);
            return viewModel;
        }

        /// <summary>
        /// The teams that paid the division's fee; null for a division that is neither
        /// handicapped nor scratch.
        /// </summary>
        private static int? PaidTeamCount(TrnDivision trnDivision, List<TrnTeam> divisionTeams)
        {
            if (trnDivision != null && trnDivision.Type == DivisionTypes.Handicapped.Code)
                return divisionTeams.Count(x => x.PaidHandicappedFee);
            if (trnDivision != null && trnDivision.Type == DivisionTypes.Scratch.Code)
                return divisionTeams.Count(x => x.PaidScratchFee);
            return null;
        }
        /// <summary>
        /// Uses the stored LessCashAlreadyInPrizeList as is. Call UpdateLessCashAlreadyInPrizeList
        /// first if prize amounts changed.
        /// </summary>
        public TournamentDivisionPrizeListViewModel ReCalculateTotalCashToDistributeAndEqualCashRemaining(TournamentDivisionPrizeListViewModel viewModel)
        {
            viewModel.TotalCashToDistribute = viewModel.TotalCashFromEntryFees + viewModel.CashFromSponsors - viewModel.CashForSpecialPrizes;
            viewModel.EqualsCashRemaining = viewModel.TotalCashToDistribute - viewModel.LessCashAlreadyInPrizeList;
            return viewModel;
        }
        /// <summary>
        /// Sums CashAmount over the prize list, counting unset amounts as 0. E.g. prizes of 100,
        /// null and 40 give 140, leaving 220 − 140 = 80 remaining.
        /// </summary>
        public TournamentDivisionPrizeListViewModel UpdateLessCashAlreadyInPrizeList(TournamentDivisionPrizeListViewModel viewModel)
        {
            float lessCashToDistribute = 0.0f;
            foreach (var prize in viewModel.ListOfPrizes)
            {
                lessCashToDistribute = lessCashToDistribute + prize.CashAmount.GetValueOrDefault();
            }
            viewModel.LessCashAlreadyInPrizeList = lessCashToDistribute;
            viewModel.EqualsCashRemaining = viewModel.TotalCashToDistribute - viewModel.LessCashAlreadyInPrizeList;
            return viewModel;
        }        
        /// <summary>
        /// Clears every error field so a later validation pass starts with no error shown.
        /// </summary>
        public TournamentDivisionPrizeListViewModel refreshErrorProperties(TournamentDivisionPrizeListViewModel viewModel)
        {
            viewModel.IsError = false;
            viewModel.ErrorMessage = "";            
            viewModel.suggestedValue = 0;
            viewModel.BadField = "";
            return viewModel;
        }
        /// <summary>
        /// Reloads the stored division and overwrites its prize settings. The id must name an
        /// existing division, or the assignments below fail on null. The entity is only returned,
        /// not saved here.
        /// </summary>
        public TrnDivision CreateTrnDivision(TournamentDivisionPrizeListViewModel viewModel)
        {
            var trnDivision = _tournamentService.GetTrnDivisionByID(viewModel.Id);
            if (viewModel.UseEstimate)
            {
                // In estimate mode the typed team count becomes ExpectedTeams. This also changes
                // the passed view model.
                viewModel.ExpectedTeams = viewModel.divisionTeamCount;

            }
            trnDivision.ExpectedTeams = viewModel.ExpectedTeams;
            trnDivision.CashFromSponsors = viewModel.CashFromSponsors;
            trnDivision.CashForSpecialPrizes = viewModel.CashForSpecialPrizes;
            trnDivision.AddCashForLastPlaceTies = viewModel.AddCashForLastPlaceTies;
            trnDivision.CashForLastPlaceTies = viewModel.CashForLastPlaceTies;
            // The cast to short drops any fraction and can wrap values beyond the short range.
            trnDivision.PayoutRatio = (short)viewModel.PayoutRatio;
            trnDivision.PrizeFundType = viewModel.PrizeFundType;
            trnDivision.FirstPlaceCash = viewModel.FirstPlaceCash;
            trnDivision.LastPlaceCash = viewModel.LastPlaceCash;
            trnDivision.ManualPrizeFundSize = viewModel.NumberOFPlacesPaid;
            trnDivision.Overlay = viewModel.Overlay;
            trnDivision.ShowLinageFee = viewModel.ShowLinageFee;
            trnDivision.SecondPlaceCash = viewModel.SecondPlaceCash;
            return trnDivision;
        }
    }
}
