/*
 * Builds a division entry fee view model for an optional session. It updates the required-fee part
 * and the linage-fee part from one flag each, returning the view model each time. It then converts
 * the view model into a TrnDivision.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentDivisionEntryFeeBuilder
    {
        TournamentDivisionEntryFeeViewModel GetViewModel(long? sessionId = null);
        TournamentDivisionEntryFeeViewModel UpdateRequiredFeesProperties(TournamentDivisionEntryFeeViewModel viewModel, bool IsFeeOptional);
        TournamentDivisionEntryFeeViewModel UpdateLinageFeeProperties(TournamentDivisionEntryFeeViewModel viewModel, bool IsLinageFeeInclude);
        TrnDivision CreateTrnDivision(TournamentDivisionEntryFeeViewModel viewModel);
    }
}
