/*
 * Drives a dialog for updating a bowler's average within a league, built on the shared saving
 * presenter. The builder turns the view's league id and search model into the bound view model,
 * Validate checks the selected bowler, and SaveViewModel writes the participant and average back
 * through the participant service. The constructor subscribes to Person saved events and Dispose
 * removes that subscription, so a disposed presenter no longer refreshes its view. The View
 * property must be set before binding, validating or saving, because every one of these reads it.
 */
using System;
using System.Linq;
using System.Text;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Validation;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class BowlerAverageUpdatePresenter : SavingPresenter<BowlerAverageUpdateViewModel>, IDisposable
    {
        /// <summary>
        /// Supplies the view model, the average record to save, and the reloaded bowler list after
        /// a person is saved.
        /// </summary>
        private readonly IBowlerAverageUpdateBuilder _builder;
        private readonly IOBParticipantService _obParticipantService;
        private readonly IBowlerAverageService _averageService;
        private readonly Func<IBowlerDetailManagerView> _viewFactory;
        private readonly IEntityDomainEvents _domainEvents;
        private readonly IBowlerAverageValidationService _validationService;

        public BowlerAverageUpdatePresenter(
            IBowlerAverageUpdateBuilder builder, 
            IOBParticipantService obParticipantService,
            IBowlerAverageService averageService,
            Func<IBowlerDetailManagerView> viewFactory, 
            IEntityDomainEvents domainEvents, 
            IBowlerAverageValidationService validationService)
        {
            _builder = builder;
            _obParticipantService = obParticipantService;
            _averageService = averageService;
            _viewFactory = viewFactory;
            _domainEvents = domainEvents;
            _validationService = validationService;
            // Subscribed here so a Person saved from the Add dialog, or from anywhere else that
            // raises these domain events, refreshes this view; paired with the Unregister in
            // Dispose.
            _domainEvents.Register<Person>(OnPersonSaved);
        }

        public IBowlerAverageUpdateView View { get; set; }

        protected override BowlerAverageUpdateViewModel GetViewModelBindings()
        {
            // Uses LeagueId and SearchModel from the view, so both must be set on View before the
            // bindings are requested.
            return _builder.GetViewModel(View.LeagueId, View.SearchModel);
        }

        protected override IBindingValidatingView<BowlerAverageUpdateViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// With no selected bowler there is nothing to check and the model passes; otherwise every
        /// failed rule adds one line, so two failures give a two-line warning and block the save.
        /// </summary>
        protected override bool Validate(BowlerAverageUpdateViewModel viewModel)
        {
            if (viewModel.SelectedBowler != null)
            {
                var validations = DataValidator.Validate(viewModel.SelectedBowler).ToList();
                if (validations.Count > 0)
                {
                    var sb = new StringBuilder();
                    foreach (var validation in validations)
                    {
                        sb.AppendLine(validation.Message);
                    }
                    View.SendWarningMessage(sb.ToString());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the service response, so a rejected save fails; the Updated event fires only
        /// when the save succeeded.
        /// </summary>
        protected override BaseResponse SaveViewModel(BowlerAverageUpdateViewModel viewModel)
        {
            // Saves nothing and still reports success when no bowler is selected, so the caller
            // goes on as if the save had worked.
            if (viewModel.SelectedBowler == null)
            {
                return BaseResponse.Success;
            }
            // Loads the participant for the selected bowler, and the builder derives the average
            // record from it and the view model.
            var obParticipant = _obParticipantService.Get(viewModel.SelectedBowler.Id, true);
            var ba = _builder.GetAverage(viewModel, obParticipant);
            // A null average in the grid is saved as 0.
            ba.Average = viewModel.SelectedBowler.Average.GetValueOrDefault();
            var response = _obParticipantService.SaveBowlerAndAverage(obParticipant, ba);
            // Runs before the success check, so rejected responses show their messages and
            // successful ones pass through it as well.
            ShowValidations(response);
            if (response.IsSuccessful && View.Updated != null)
            {
                // Passes the selected bowler and its full name so listeners can find the updated
                // row by id and show it by name.
                var args = new IdNameEventArgs(viewModel.SelectedBowler, viewModel.SelectedBowler.FullName);
                View.Updated(this, args);
            }
            return response;
        }

        public void Dispose()
        {
            _domainEvents.Unregister<Person>(OnPersonSaved);
        }

        public void CalculateAverage(BowlerPersonAverageViewModel selectedBowler)
        {
            // A null game count is sent as 0 games, together with the entered pins.
            selectedBowler.CalculatedAverage = _averageService.CalculateAverage(
                selectedBowler.Games.GetValueOrDefault(), 
                selectedBowler.Pins);
        }

        public ValidationResponse ValidateAverage(BowlerPersonAverageViewModel selectedBowler)
        {
            // Null games or a null average are checked as 0.
            return _validationService.ValidateAverage(
                selectedBowler.Games.GetValueOrDefault(),
                selectedBowler.Pins,
                selectedBowler.Average.GetValueOrDefault());
        }

        public void Add()
        {
            // The dialog is disposed when ShowDialog returns; it starts in person-changeable mode
            // and is scoped to the current league through SessionId.
            using (var view = _viewFactory())
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                view.Title = "Add Bowler";
                view.IsPersonChangeable = true;
                view.SessionId = viewModel.LeagueId;
                view.ShowDialog(View);
            }
        }

        private void OnPersonSaved(EntitySavedEventArgs<Person> args)
        {
            // Reloads the bowler list into the current bound model and rebinds it, then selects
            // the saved person by id so the new or changed bowler is highlighted.
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.LoadBowlers(viewModel);
            View.BindingView.Bind(viewModel);
            View.SelectBowler(args.Entity.Id);
        }
    }
}
