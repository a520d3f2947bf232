/*
 * Builds a division prize list view model for an optional session, and converts it into a
 * TrnDivision. The other members each take the view model and return one. They cover payout ratio
 * settings, places paid, using or dropping estimates, and recomputing the cash to distribute and
 * the equal cash remaining. They also cover the cash already in the prize list and the error
 * state.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentDivisionPrizeListBuilder
    {
        TournamentDivisionPrizeListViewModel GetViewModel(long? sessionId = null);
        /// <summary>
        /// This is the only member that also needs the prize list view.
        /// </summary>
        TournamentDivisionPrizeListViewModel UpdateIsPayoutRatioProperties(TournamentDivisionPrizeListViewModel viewModel, ITournamentDivisionPrizeListView View);
        TournamentDivisionPrizeListViewModel IncreasePlacesPaid(TournamentDivisionPrizeListViewModel viewModel);
        TournamentDivisionPrizeListViewModel UseEstimate(TournamentDivisionPrizeListViewModel viewModel);
        TournamentDivisionPrizeListViewModel UnUseEstimate(TournamentDivisionPrizeListViewModel viewModel);
        /// <summary>
        /// This separate member handles using or dropping estimates for entries other than zero.
        /// </summary>
        TournamentDivisionPrizeListViewModel UseOrUnUseEstimate_OtherThanZero(TournamentDivisionPrizeListViewModel viewModel);
        TournamentDivisionPrizeListViewModel ReCalculateTotalCashToDistributeAndEqualCashRemaining(TournamentDivisionPrizeListViewModel viewModel);
        TournamentDivisionPrizeListViewModel UpdateLessCashAlreadyInPrizeList(TournamentDivisionPrizeListViewModel viewModel);
        TournamentDivisionPrizeListViewModel refreshErrorProperties(TournamentDivisionPrizeListViewModel viewModel);
        TrnDivision CreateTrnDivision(TournamentDivisionPrizeListViewModel viewModel);
    }
}
