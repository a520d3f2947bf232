/*
 * Drives the division detail screen of tournament sign-up. The builder loads a view model from the
 * view's tournament, event, division and choice number, and the presenter copies its flags onto
 * the view. The inherited save cycle then validates, stores the division, and raises ItemSaved
 * with the stored id. The Update* methods react to edits: each reads the currently bound view
 * model, lets the builder adjust it, and then either notifies listeners through
 * DivisionDetailsChanged, calls the inherited Save, or does both. Two further methods open the
 * entry-fee and prize-list dialogs and rebind the summaries when those dialogs report a save.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using ITournamentService = FENROVAN.WinLABS.Business.Tournament.ITournamentService;
using ITrnDivisionService = FENROVAN.WinLABS.Business.Tournament.ITrnDivisionService;
using ITrnEventService = FENROVAN.WinLABS.Business.Tournament.ITrnEventService;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    public class DivisionDetailPresenter : SavingPresenter<DivisionDetailViewModel>
    {
        private readonly ITournamentService _tournamentService;
        private readonly ITrnDivisionService _divisionService;
        private readonly ITrnEventService _eventService;
        private readonly IDivisionDetailBuilder _builder;

        public DivisionDetailPresenter(IDivisionDetailBuilder builder, 
            ITournamentService tournamentService,
            ITrnDivisionService divisionService,
            ITrnEventService eventService)
        {
            _tournamentService = tournamentService;
            _divisionService = divisionService;
            _eventService = eventService;
            _builder = builder;
        }

        public IDivisionDetailView View { get; set; }

        protected override DivisionDetailViewModel GetViewModelBindings()
        {
            // The builder needs all four view keys, so the view must have them set before binding
            // starts.
            DivisionDetailViewModel viewModel = _builder.GetViewModel(View.TournamentId, View.EventId, View.DivisionId, View.ChoiceNumber);
            // The view's flag properties are filled from the loaded model so its option controls
            // start in the stored state. IsBoth and IsNone come from the model's IsBothGenders and
            // IsNoneGenders.
            View.IsScratch = viewModel.IsScratch;
            View.IsHandicap = viewModel.IsHandicap;
            View.IsOldest = viewModel.IsOldest;
            View.IsYoungest = viewModel.IsYoungest;
            View.IsTeam = viewModel.IsTeam;
            View.IsMale = viewModel.IsMale;
            View.IsFemale = viewModel.IsFemale;
            View.IsBoth = viewModel.IsBothGenders;
            View.IsNone = viewModel.IsNoneGenders;
            View.IsAutomatically = viewModel.IsAutomatically;
            View.IsManually = viewModel.IsManually;

            return viewModel;
        }

        protected override void AfterBindingAction(DivisionDetailViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
        }

        protected override bool Validate(DivisionDetailViewModel viewModel)
        {
            // The save fails when the division name is null or empty, or when the nullable
            // ChoiceNumber is null or 0.
            if (string.IsNullOrEmpty(viewModel.DivisionName) ||
                viewModel.ChoiceNumber == 0 || viewModel.ChoiceNumber == null)
            {
                View.SendWarningMessage("Enter a valid choice Number");
                return false;
            }
            return true;
        }

        protected override bool BeforeSaveAction(DivisionDetailViewModel viewModel)
        {
            // Nothing is checked here, so saving is never blocked at this stage.
            return true;
        }

        protected override BaseResponse SaveViewModel(DivisionDetailViewModel viewModel)
        {
            var response = new SaveResponse();
            // The view's boolean controls are copied into the model first, so the division entity
            // is built from what is on screen rather than from the model as it was last bound.
            viewModel = _builder.populateViewModelBooleanProperties(viewModel, View);
            TrnDivision division = _builder.CreateTrnDivision(viewModel);
            response.AddResponse(_divisionService.Save(division));
            // The id is read only after Save has run, and AfterSaveAction reports this value.
            viewModel.SelectedDivisionId = division.Id;
            // Only divisions whose Type equals the Handicapped code also save an event built from
            // the same model. Both service responses are gathered into one SaveResponse.
            if (division.Type == DivisionTypes.Handicapped.Code)
            {
                TrnEvent evnt = _builder.CreateTrnEvent(viewModel);
                response.AddResponse(_eventService.Save(evnt));
            }

            return response;
        }

        protected override void AfterSaveAction(DivisionDetailViewModel viewModel)
        {
            base.AfterSaveAction(viewModel);
            // ItemSaved is raised only when something has subscribed to it.
            if (View.ItemSaved != null)
                View.ItemSaved(this, new IdEventArgs(viewModel.SelectedDivisionId));
        }

        protected override IBindingValidatingView<DivisionDetailViewModel> GetView()
        {
            return View;
        }

        public void UpdateHandicapAndScratchProperties()
        {
            DivisionDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The entity is rebuilt after the builder's update, so listeners receive the division
            // with the new handicap and scratch settings. The presenter then saves it.
            viewModel = _builder.UpdateHandicapAndScratchProperties(viewModel, View);
            viewModel.SelectedDivision = _builder.CreateTrnDivision(viewModel);
            if (View.DivisionDetailsChanged != null)
            {
                View.DivisionDetailsChanged(this, new IdNameEventArgs<TrnDivision>(viewModel.SelectedDivision, viewModel.SelectedDivision.Name));
            }
            Save();
        }

        public void UpdateDivisionName(string divisionName)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel.DivisionName = divisionName;
            // SelectedDivision is built lazily here, the first time the name is edited. Later
            // edits change its Name in place.
            if (viewModel.SelectedDivision == null)
            {
                viewModel.SelectedDivision = _builder.CreateTrnDivision(viewModel);
            }
            viewModel.DivisionName = divisionName;
            viewModel.SelectedDivision.Name = divisionName;
            // Listeners are told about the rename, but nothing is saved here.
            if (View.DivisionDetailsChanged != null)
            {
                View.DivisionDetailsChanged(this, new IdNameEventArgs<TrnDivision>(viewModel.SelectedDivision, divisionName));
            }
        }

        public void UpdateDivisionNumber(string divisionNumber)
        {
            short divisionNumberToSave;
            DivisionDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The number is ignored when the text is not a valid short or is exactly "0". For
            // example, "abc" and "70000" both fail TryParse and return, while "5" sets 5.
            if (!short.TryParse(divisionNumber, out divisionNumberToSave) || divisionNumber == 0.ToString())
            {
                return;
            }

            if (viewModel.SelectedDivision == null)
            {
                viewModel.SelectedDivision = _builder.CreateTrnDivision(viewModel);
            }

            // The parsed number is written to both the entity and the model so that they agree. As
            // with renaming, nothing is saved.
            viewModel.SelectedDivision.ChoiceNumber = divisionNumberToSave;
            viewModel.ChoiceNumber = divisionNumberToSave;

            if (View.DivisionDetailsChanged != null)
            {
                View.DivisionDetailsChanged(this, new IdNameEventArgs<TrnDivision>(viewModel.SelectedDivision, viewModel.SelectedDivision.Name));
            }
        }

        public void UpdateAgeAppliesToProperties()
        {
            DivisionDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The age, gender and assignment updates all follow the same pattern: the builder
            // reads the view's controls into the model, and then the whole division is saved.
            viewModel = _builder.UpdateAgeAppliesToProperties(viewModel, View);
            Save();
        }

        public void UpdateGenderRequiredProperties()
        {
            DivisionDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.UpdateGenderRequiredProperties(viewModel, View);
            Save();
        }

        public void UpdateAutomaticallyAndManuallyProperties()
        {
            DivisionDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.UpdateAutomaticallyAndManuallyProperties(viewModel, View);
            Save();
        }

        public void entryFeeForm(ITournamentDivisionEntryFeeView entryFeeForm)
        {
            DivisionDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The handler is attached before the dialog is shown. It captures the local model, so
            // each save from the dialog builds on the summary produced by the previous one and
            // then rebinds the view.
            entryFeeForm.ItemSaved += ((sender, args) =>
                                            {
                                                viewModel = _builder.UpdateEntryFeeSummary(viewModel, args.Name, (TrnDivision)args.Entity);
                                                View.BindingView.Bind(viewModel);
                                            });
            entryFeeForm.TrnDivisionId = View.DivisionId;
            var evnt = _eventService.Get(View.EventId, true);
            var div = _divisionService.Get(View.DivisionId, true);
            // The title is set only when both the event and the division are found.
            if (evnt != null && div != null)
            {
                entryFeeForm.Title = evnt.Name + " " + div.Name + " Entry Fees";
            }
            entryFeeForm.ShowDialog();
            // This runs after ShowDialog returns and stores the division with any fee summary the
            // dialog produced.
            Save();
        }
        public void prizeListForm(ITournamentDivisionPrizeListView prizeListForm)
        {
            DivisionDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            prizeListForm.ItemSaved += ((sender, args) =>
            {
                // The prize-list dialog refreshes only the prize fund summary, and the division is
                // not saved after it closes.
                viewModel = _builder.UpdatePrizeFundSummary(viewModel);
                View.BindingView.Bind(viewModel);
            });
            prizeListForm.TrnDivisionId = View.DivisionId;
            var evnt = _eventService.Get(View.EventId, true);
            var div = _divisionService.Get(View.DivisionId, true);
            if (evnt != null && div != null)
            {
                prizeListForm.Title = evnt.Name + " " + div.Name + " Entry Fees";
            }

            prizeListForm.ShowDialog();
        }
    }
}
