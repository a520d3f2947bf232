/*
 * Runs the delete-averages tool. The builder supplies the initial view model, and Execute reads
 * the bound values, parses the year, resolves the season and passes them, with an optional cut-off
 * date, to the bowler average service. Success shows an information message and closes the view; a
 * failure, caught and logged by DeleteAverages, leaves the view open with a warning.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    public class DeleteAveragesPresenter : BindingBasePresenter<DeleteAveragesViewModel>
    {
        private readonly IDeleteAveragesView _view;
        private readonly IToolService _toolService;
        private readonly IDeleteAveragesBuilder _deleteAveragesBuilder;
        private readonly IBowlerAverageService _bowlerAverageService;

        public DeleteAveragesPresenter(IToolService toolService, IDeleteAveragesView view, IDeleteAveragesBuilder deleteAveragesBuilder, IBowlerAverageService bowlerAverageService)
        {
            _toolService = toolService;
            _view = view;
            _deleteAveragesBuilder = deleteAveragesBuilder;
            _bowlerAverageService = bowlerAverageService;
        }

        protected override DeleteAveragesViewModel GetViewModelBindings()
        {
            return _deleteAveragesBuilder.GetViewModel();
        }

        protected override IBindingValidatingView<DeleteAveragesViewModel> GetView()
        {
            return _view;
        }

        public void Execute()
        {
            var viewModel = _view.BindingView.GetBoundViewModel();
            // ParseYear returns null for an entry it cannot parse; the method then warns and stops
            // before any deletion.
            int? averageYear = StartNewSeasonActionBuilder.ParseYear(viewModel.AverageYear);
            if(!averageYear.HasValue)
            {
                _view.SendWarningMessage("Invalid average year");
                return;
            }
            var season = Choice.Get<LeagueSeasons>(viewModel.SeasonToDelete);
            // A null date is passed through unchanged to DeleteAverageBowled.
            DateTime? date = viewModel.DateAfterDelete;
            bool isSuccessful = DeleteAverages(averageYear.Value, season, date);
            string title = "Delete Averages Tool";
            string msgFormat = "{0} completed {1}";
            string message;
            // The view closes only on success, so after a failure the user can adjust the inputs
            // and try again.
            if(isSuccessful)
            {
                message = string.Format(msgFormat, title, "successfully");
                _view.SendInformationMessage(message);
                _view.Close();
            }
            else
            {
                message = string.Format(msgFormat, title, "with errors");
                _view.SendWarningMessage(message);
            }
        }

        /// <summary>
        /// Turns any exception from the service into false after logging it through the view, so
        /// Execute only has to choose the message.
        /// </summary>
        private bool DeleteAverages(int year, LeagueSeasons season, DateTime? endingAfterDate)
        {
            try
            {
                _bowlerAverageService.DeleteAverageBowled(year, season, endingAfterDate);
                return true;
            }
            catch (Exception ex)
            {
                _view.LogError(ex);
                return false;
            }
        }
    }
}
