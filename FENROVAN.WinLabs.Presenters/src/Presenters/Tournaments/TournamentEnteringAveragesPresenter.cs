using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for a tournament's entering-average rules: the average years, rerating and the
    /// seasons an estimated average is taken from. Saving stores them on the tournament.
    /// </summary>
    public class TournamentEnteringAveragesPresenter : SavingPresenter<TournamentEnteringAveragesViewModel>
    {
        private readonly ITournamentEnteringAveragesBuilder _builder;
        private readonly ITournamentService _tournamentService;

        public ITournamentEnteringAveragesView View { get; set; }

        public TournamentEnteringAveragesPresenter(ITournamentEnteringAveragesBuilder builder, ITournamentService tournamentService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
        }

        protected override TournamentEnteringAveragesViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.TournamentId);
            View.Tournament = viewModel.Tournament;
            return viewModel;
        }

        protected override IBindingValidatingView<TournamentEnteringAveragesViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Stores the rules on the tournament; listeners are told only when it was stored.
        /// </summary>
        protected override BaseResponse SaveViewModel(TournamentEnteringAveragesViewModel viewModel)
        {
            var tournament = _builder.PackageTournament(viewModel);
            if (tournament == null || _tournamentService.Save(tournament) == 0)
            {
                return BaseResponse.Failure;
            }

            if (View.ItemChanged != null)
            {
                View.ItemChanged(this, new IdNameEventArgs(tournament, tournament.Name));
            }

            return new SaveResponse();
        }
    }
}
