/*
 * Supplies the view model for tournament average history; GetViewModel returns a newly created
 * model with every field at the view model's defaults, whatever event id is passed.
 */
namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    using FENROVAN.WinLABS.Business.Tournament;
    using ViewModels.Tournaments;

    public class TournamentAverageHistoryBuilder : ViewModelBuilder, ITournamentAverageHistoryBuilder
    {
        private readonly ITournamentService _tournamentService;

        public TournamentAverageHistoryBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <param name="trnEventId">The TRN event id.</param>
        public TournamentAverageHistoryViewModel GetViewModel(long? trnEventId = null)
        {
            // No lookup is made, so null, zero and any other id all give the same empty model.
            var viewModel = new TournamentAverageHistoryViewModel();
            return viewModel;
        }
    }
}
