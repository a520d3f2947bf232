/*
 * Declares the operations of a division detail screen. They build its view model for an optional
 * session, event, division and choice number, and refresh groups of its boolean, handicap,
 * scratch, age, gender and assignment properties from the view. They also create TrnDivision and
 * TrnEvent entities from the view model and update its entry-fee and prize-fund summaries.
 */
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface IDivisionDetailBuilder
    {
        DivisionDetailViewModel GetViewModel(long? sessionId = null, long? SelectedEventId = null, long? SelectedDivisionId = null, short? ChoiceNumber = null);
        TrnDivision CreateTrnDivision(DivisionDetailViewModel viewModel);
        DivisionDetailViewModel populateViewModelBooleanProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View);
        DivisionDetailViewModel UpdateHandicapAndScratchProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View);
        DivisionDetailViewModel UpdateAgeAppliesToProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View);
        DivisionDetailViewModel UpdateGenderRequiredProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View);
        DivisionDetailViewModel UpdateAutomaticallyAndManuallyProperties(DivisionDetailViewModel viewModel, IDivisionDetailView View);
        TrnEvent CreateTrnEvent(DivisionDetailViewModel viewModel);
        /// <summary>
        /// Takes the summary text and a TrnDivision as well as the view model, whereas
        /// UpdatePrizeFundSummary takes the view model alone.
        /// </summary>
        DivisionDetailViewModel UpdateEntryFeeSummary(DivisionDetailViewModel viewModel, string EntryFeeSummary, TrnDivision trnDivision);
        DivisionDetailViewModel UpdatePrizeFundSummary(DivisionDetailViewModel viewModel);
    }
}
