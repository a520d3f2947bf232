/*
 * Builds the view model for the tournament progress bar.
 */
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentProgressBarBuilder : ViewModelBuilder, ITournamentProgressBarBuilder
    {
        private readonly ITournamentService _tournamentService;

        public TournamentProgressBarBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// Returns a new default view model on each call; the tournament id does not change the
        /// result.
        /// </summary>
        public TournamentProgressBarViewModel GetViewModel(long? tournamentId = null)
        {
            var viewModel = new TournamentProgressBarViewModel();
            return viewModel;
        }
    }
}
