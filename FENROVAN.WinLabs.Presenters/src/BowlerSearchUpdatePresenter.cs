/*
 * Drives a screen that searches the bowlers of a league session, lists their details and lets the
 * user activate, edit, add, delete, change membership and update averages. GetViewModelBindings
 * and Search both pass search results through CreateBowlerDetails into the bound view model's
 * Bowlers list. Edits to the selected bowler go through the base Save, for which this class
 * supplies the Validate and SaveViewModel overrides. Registered domain events re-run Search after
 * any person or participant save, except while ActiveChanged or ChangeMembership are saving, which
 * they signal through two shared flags; Dispose must be called to unregister those events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Main;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
    public class BowlerSearchUpdatePresenter : SavingPresenter<BowlerSearchUpdateViewModel>, ISearchable, IDisposable
    {
        private readonly IBowlerSearchBuilder _searchBuilder;
        private readonly IBowlerDetailBuilder _detailBuilder;
        private readonly IBowlerDetailValidator _validator;
        private readonly ILeagueService _leagueService;
        private readonly IOBParticipantService _obParticipantService;
        private readonly Func<IBowlerDetailManagerView> _viewFactory;
        private readonly Func<IBowlerAverageUpdateView> _averageViewFactory;
        private readonly IEntityDomainEvents _domainEvents;
        private readonly LastSelectionService _lastSelectionService;
        private readonly IOBParticipantValidationService _participantValidationService;
        /// <summary>
        /// True only while ActiveChanged is saving, so that OnPersonSaved and OnParticipantSaved
        /// skip the full Search that the save would otherwise trigger.
        /// </summary>
        private bool _activatingBowler;
        /// <summary>
        /// True only while ChangeMembership is saving, with the same effect on the event handlers
        /// as _activatingBowler.
        /// </summary>
        private bool _changeMembership;

        public BowlerSearchUpdatePresenter(IBowlerSearchBuilder searchBuilder,
                                           IBowlerDetailBuilder detailBuilder,
                                           IBowlerDetailValidator validator,
                                           ILeagueService leagueService,
                                           IOBParticipantService obParticipantService,
                                           Func<IBowlerDetailManagerView> viewFactory,
                                           Func<IBowlerAverageUpdateView> averageViewFactory,
                                           IEntityDomainEvents domainEvents,
                                           LastSelectionService lastSelectionService,
                                           IOBParticipantValidationService participantValidationService)
        {
            _searchBuilder = searchBuilder;
            _detailBuilder = detailBuilder;
            _validator = validator;
            _leagueService = leagueService;
            _obParticipantService = obParticipantService;
            _viewFactory = viewFactory;
            _averageViewFactory = averageViewFactory;
            _domainEvents = domainEvents;
            _lastSelectionService = lastSelectionService;
            _participantValidationService = participantValidationService;
            // The same delegates are removed in Dispose; until then, every saved Person or
            // OBParticipant calls Search on this presenter.
            _domainEvents.Register<Person>(OnPersonSaved);
            _domainEvents.Register<OBParticipant>(OnParticipantSaved);
        }

        public IBowlerSearchUpdateView View { get; set; }

        protected override IBindingValidatingView<BowlerSearchUpdateViewModel> GetView()
        {
            return View;
        }

        protected override BowlerSearchUpdateViewModel GetViewModelBindings()
        {
            var viewModel = new BowlerSearchUpdateViewModel();
            // League can be null, in which case CreateBowlerDetails returns an empty list whatever
            // the search finds.
            viewModel.League = _leagueService.Get(View.SessionId, true);
            var bowlerSearchModel = _searchBuilder.GetViewModel(View.SessionId, View.CenterId);
            viewModel.SearchModel = bowlerSearchModel;
            viewModel.Bowlers = CreateBowlerDetails(viewModel, bowlerSearchModel.Bowlers);
            viewModel.ResultsCount = bowlerSearchModel.ResultsCount;
            viewModel.IsBowlerSelectable = bowlerSearchModel.IsBowlerSelectable;
            return viewModel;
        }

        /// <summary>
        /// Returns null when there is nothing to save, meaning no selected bowler or a value equal
        /// to OriginalIsActive; otherwise it returns the save result. For example, if
        /// OriginalIsActive is true and the box is unchecked, the value is false and a save runs.
        /// </summary>
        public bool? ActiveChanged(bool currentActiveValue)
        {
            BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
            BowlerDetailViewModel selectedBowler = viewModel.SelectedBowler;

            if (selectedBowler == null) return null;
            if (currentActiveValue == selectedBowler.OriginalIsActive) return null;
            // The finally block resets the flag even if Save throws, so later external saves still
            // refresh the list.
            _activatingBowler = true;
            try
            {
                bool result = Save();
                // Only a successful save reloads the selected row from the stored person, which
                // keeps the row current without a full re-search.
                if (result) UpdateSelectedBowler(selectedBowler);
                return result;
            }
            finally
            {
                _activatingBowler = false;
            }
        }

        /// <summary>
        /// Reloads person data into the given row, keyed by the row's PersonId and its league's Id.
        /// </summary>
        private void UpdateSelectedBowler(BowlerDetailViewModel selectedBowler)
        {
            _detailBuilder.UpdateBowlerDetailPerson(selectedBowler, selectedBowler.PersonId, selectedBowler.League.Id);
        }

        public bool IsMembershipEnabled()
        {
            BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
            return _detailBuilder.IsMembershipEnabled(viewModel.SelectedBowler);
        }

        protected override bool Validate(BowlerSearchUpdateViewModel viewModel)
        {
            BowlerDetailViewModel selectedBowler = viewModel.SelectedBowler;
            // With no selected bowler the save is refused; otherwise the detail validator checks
            // the row and reports its findings to View.
            if (selectedBowler == null) return false;
            bool isValid = _validator.Validatate(selectedBowler, View);
            return isValid;
        }

        /// <summary>
        /// Builds the participant from the selected row and finds or creates that participant's
        /// average for the session's league. It copies the row's values into that average, then
        /// saves participant, average and membership ids in a single service call.
        /// </summary>
        protected override BaseResponse SaveViewModel(BowlerSearchUpdateViewModel viewModel)
        {
            BowlerDetailViewModel selectedBowler = viewModel.SelectedBowler;
            OBParticipant participant = _detailBuilder.GetBowler(selectedBowler);
            League league = _leagueService.Get(View.SessionId, true);
            BowlerAverage average = _detailBuilder.GetOrCreateBowlerAverage(participant, league);
            _detailBuilder.UpdateAverage(selectedBowler, average);
            ChangeResponse response = _obParticipantService.SaveBowlerWithMembershipAndAverages(participant, average, selectedBowler.PrimaryMembershipId, selectedBowler.MembershipProductId);
            // The league is read again after the save, so the view model holds the post-save
            // league.
            viewModel.League = _leagueService.Get(View.SessionId, true);
            return response;
        }

        public void Dispose()
        {
            _domainEvents.Unregister<Person>(OnPersonSaved);
            _domainEvents.Unregister<OBParticipant>(OnParticipantSaved);
        }

        /// <summary>
        /// Re-runs the search with the current criteria and replaces Bowlers, ResultsCount and
        /// IsBowlerSelectable; it does nothing before the view is bound.
        /// </summary>
        public void Search()
        {
            if( View.BindingView == null )
                return;
            BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null)
                return;
            BowlerSearchResults bowlerResults = _searchBuilder.Search(viewModel.SearchModel);
            viewModel.Bowlers = CreateBowlerDetails(viewModel, bowlerResults.Bowlers);
            viewModel.ResultsCount = bowlerResults.ResultsCount;
            viewModel.IsBowlerSelectable = bowlerResults.IsBowlerSelectable;
        }

        public void OnBowlerSelected()
        {
            // With no BowlerSelected handler, the remembered selection is cleared. Otherwise the
            // handler gets the selected PersonId and that person is remembered, or the selection
            // is cleared when no row is selected.
            if (View.BowlerSelected == null)
            {
                _lastSelectionService.ChangePerson(null);
                return;
            }

            BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null || viewModel.SelectedBowler == null)
                _lastSelectionService.ChangePerson(null);
            else
            {
                View.BowlerSelected(this, new IdEventArgs(viewModel.SelectedBowler.PersonId));
                _lastSelectionService.ChangePerson(viewModel.SelectedBowler.Person);
            }
        }

        /// <summary>
        /// Applies a new membership product to the row and saves. If the save fails, the previous
        /// product name and id are put back so the row matches what is stored.
        /// </summary>
        public void ChangeMembership(BowlerDetailViewModel item, long? productId)
        {
            string currentProductName = item.SelectedProductName;
            long? currentProductId = item.MembershipProductId;
            // A non-null productId must match one of item.Products, or First throws; null clears
            // the name to an empty string.
            if (productId.HasValue)
                item.SelectedProductName = item.Products.First(x => x.Id == productId).Name;
            else
                item.SelectedProductName = "";

            item.MembershipProductId = productId;
            _changeMembership = true;
            try
            {
                bool result = Save();
                if(!result)
                {
                    item.SelectedProductName = currentProductName;
                    item.MembershipProductId = currentProductId;
                }
                else 
                {
                    UpdateSelectedBowler(item);
                }
            }
            finally
            {
                _changeMembership = false;
            }
        }

        #region Details

        /// <summary>
        /// Opens the detail dialog modally for the selected bowler, with the person fixed. A
        /// selected bowler is required, since its Person and League are dereferenced.
        /// </summary>
        public void EditBowler()
        {
            using (IBowlerDetailManagerView view = _viewFactory())
            {
                BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
                BowlerDetailViewModel selectedBowler = viewModel.SelectedBowler;
                view.Title = "Bowler: " + selectedBowler.Person.FullName;
                view.PersonId = selectedBowler.PersonId;
                view.SessionId = selectedBowler.League.Id;
                view.IsPersonChangeable = false;
                view.ShowSaveAndAddButton = true;
                view.ShowDialog(View);
            }
        }

        #endregion

        #region Averages

        /// <summary>
        /// Runs a fresh search with the current criteria and gives the average dialog those results
        /// plus a clone of the search model with an emptied Bowlers list. While the dialog is open,
        /// AveragesUpdated copies each reported average into the current list.
        /// </summary>
        public void UpdateAverages()
        {
            using (IBowlerAverageUpdateView view = _averageViewFactory())
            {
                view.Updated += AveragesUpdated;
                BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
                BowlerSearchResults bowlerResults = _searchBuilder.Search(viewModel.SearchModel);
                view.Bowlers = bowlerResults.Bowlers;
                view.LeagueId = viewModel.SearchModel.LeagueId;
                view.SearchModel = viewModel.SearchModel.Clone();
                view.SearchModel.Bowlers = new SortableBindingList<BowlerSearchPersonViewModel>();
                view.CreatingView = View;
                view.ShowDialog(View);
            }
        }

        private void AveragesUpdated(object sender, IdNameEventArgs args)
        {
            BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Rows are matched by Id. An update is ignored when no listed row matches or when the
            // payload is not a BowlerSearchPersonViewModel.
            BowlerDetailViewModel bowlerDetail = viewModel.Bowlers.FirstOrDefault(x => x.Id == args.Id);
            var bowlerSearchPersonViewModel = args.Entity as BowlerSearchPersonViewModel;
            if (bowlerSearchPersonViewModel != null && bowlerDetail != null)
                bowlerDetail.Average = bowlerSearchPersonViewModel.Average;
        }

        #endregion

        public void Add()
        {
            BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
            // If the league cannot take new participants, the validation messages are shown and no
            // dialog opens.
            ValidationResponse canAddResponse = _participantValidationService.ValidateLeagueForNewParticipant(viewModel.League);
            if(!canAddResponse.IsSuccessful)
            {
                ShowValidations(canAddResponse);
                return;
            }
            using (IBowlerDetailManagerView view = _viewFactory())
            {
                view.Title = "Add Bowler";
                view.IsPersonChangeable = true;
                view.ShowSaveAndAddButton = true;
                // The new bowler is tied to the search model's league id, and here the person can
                // be chosen.
                view.SessionId = viewModel.SearchModel.LeagueId;
                view.ShowDialog(View);
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the bowler from the session's league. Success
        /// re-runs Search so the row disappears; failure shows the service's validations.
        /// </summary>
        public void Delete()
        {
            BowlerSearchUpdateViewModel viewModel = View.BindingView.GetBoundViewModel();
            BowlerDetailViewModel selectedBowler = viewModel.SelectedBowler;
            if (selectedBowler == null) return;
            string message = string.Format("Are you sure that you want to remove the bowler {0}? This action is permanent. It will also void or delete thier memberships and averages through this league", selectedBowler.Person.FullName);
            bool response = View.AskYesNoQuestion(message);
            if(response)
            {
                ChangeResponse deletedResponse = _obParticipantService.RemoveBowlerFromLeague(selectedBowler.PersonId, View.SessionId);
                if (deletedResponse.IsSuccessful)
                    Search();
                else
                    ShowValidations(deletedResponse);
            }
        }

        private void OnPersonSaved(EntitySavedEventArgs<Person> person)
        {
            //if one of these is true it is handled already
            if (_activatingBowler || _changeMembership) return;
            // Saves made elsewhere, such as in the detail dialogs, reach this handler and refresh
            // the list.
            Search();
        }
        

        private void OnParticipantSaved(EntitySavedEventArgs<OBParticipant> person)
        {
            //if one of these is true it is handled already
            if (_activatingBowler || _changeMembership) return;
            Search();
        }
        /// <summary>
        /// Creates the bowler details.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <param name="bowlers">The bowlers.</param>
        private SortableBindingList<BowlerDetailViewModel> CreateBowlerDetails(BowlerSearchUpdateViewModel viewModel, IList<BowlerSearchPersonViewModel> bowlers)
        {
            if (viewModel.League == null)
            {
                return new SortableBindingList<BowlerDetailViewModel>();
            }
            // Search rows are reduced to participant ids, and full detail rows are then loaded for
            // those ids in this league.
            var bowlerIds = bowlers.Select(x => x.ParticipantId).ToList();
            List<BowlerDetailViewModel> detailViewModel = _detailBuilder.LoadBowlerDetail(bowlerIds, viewModel.League);
            return new SortableBindingList<BowlerDetailViewModel>(detailViewModel);
        }
    }
}
