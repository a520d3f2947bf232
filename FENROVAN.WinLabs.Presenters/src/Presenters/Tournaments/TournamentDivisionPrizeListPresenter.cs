using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for a division's prize list: the cash to distribute (from entry fees, estimated
    /// or from the teams already in the division, plus sponsors, less special prizes) and the
    /// prize of each place paid.
    /// </summary>
    public class TournamentDivisionPrizeListPresenter : SavingPresenter<TournamentDivisionPrizeListViewModel>
    {
        private readonly ITournamentDivisionPrizeListBuilder _builder;
        private readonly ITrnDivisionService _divisionService;
        private readonly ITrnDivisionPrizeService _divisionPrizeService;
        private readonly ITournamentService _tournamentService;

        public ITournamentDivisionPrizeListView View { get; set; }

        public TournamentDivisionPrizeListPresenter(ITournamentDivisionPrizeListBuilder builder, ITrnDivisionService divisionService, ITrnDivisionPrizeService divisionPrizeService, ITournamentService tournamentService)
        {
            _builder = builder;
            _divisionService = divisionService;
            _divisionPrizeService = divisionPrizeService;
            _tournamentService = tournamentService;
        }

        protected override TournamentDivisionPrizeListViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.TrnDivisionId);
            if (viewModel.ListOfPrizes == null)
            {
                viewModel.ListOfPrizes = new List<TrnDivisionPrize>();
            }

            viewModel.NumberOFPlacesPaid = viewModel.ListOfPrizes.Count;
            _builder.UpdateLessCashAlreadyInPrizeList(viewModel);
            return viewModel;
        }

        protected override IBindingValidatingView<TournamentDivisionPrizeListViewModel> GetView()
        {
            return View;
        }

        protected override void AfterBindingAction(TournamentDivisionPrizeListViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            View.IsPayoutRatio = viewModel.IsPayOutRatio;
            View.IsPlacesPaid = viewModel.IsPlacesPaid;
        }

        /// <summary>
        /// The view switched between a payout ratio and a number of places paid.
        /// </summary>
        public void UpdateIsPayoutRatioProperties()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateIsPayoutRatioProperties(viewModel, View);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Adds empty places, or drops the last ones, to match the number of places paid.
        /// </summary>
        public void UpdatePlacesPaid()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.IncreasePlacesPaid(viewModel);
            _builder.UpdateLessCashAlreadyInPrizeList(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// With the estimate the cash from entry fees comes from the expected teams; without it,
        /// from the teams in the division.
        /// </summary>
        public void UseEstimateChanged(bool useEstimate)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (useEstimate)
            {
                _builder.UseEstimate(viewModel);
            }
            else
            {
                _builder.UnUseEstimate(viewModel);
            }

            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Recomputes the totals after a figure or a place's prize changed.
        /// </summary>
        public void Recalculate()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UseOrUnUseEstimate_OtherThanZero(viewModel);
            _builder.ReCalculateTotalCashToDistributeAndEqualCashRemaining(viewModel);
            _builder.UpdateLessCashAlreadyInPrizeList(viewModel);
            _builder.refreshErrorProperties(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Stores the division's figures and its places: places no longer listed are deleted.
        /// </summary>
        protected override BaseResponse SaveViewModel(TournamentDivisionPrizeListViewModel viewModel)
        {
            var response = new SaveResponse();
            var division = _builder.CreateTrnDivision(viewModel);
            response.AddResponse(_divisionService.Save(division));

            var prizes = viewModel.ListOfPrizes ?? new List<TrnDivisionPrize>();
            var keptIds = prizes.Where(x => x.Id != 0).Select(x => x.Id).ToList();
            foreach (var stored in _tournamentService.GetTrnDivisionPrizesByDivisionId(division.Id))
            {
                if (!keptIds.Contains(stored.Id))
                {
                    response.AddResponse(_divisionPrizeService.Delete(stored));
                }
            }

            foreach (var prize in prizes)
            {
                prize.TrnDivisionId = division.Id;
                response.AddResponse(_divisionPrizeService.Save(prize));
            }

            if (response.IsSuccessful && View.ItemSaved != null)
            {
                View.ItemSaved(this, new IdNameEventArgs(division, division.Name));
            }

            return response;
        }
    }
}
