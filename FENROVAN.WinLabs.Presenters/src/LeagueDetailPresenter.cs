/*
 * Drives the league detail dialog. It loads a LeagueDetailViewModel through the builder, validates
 * and saves it through the league services, and handles view actions: active status, center,
 * schedule dates, lane selections, officers and the account register. Overrides of the
 * SavingPresenter members load, validate and save the view model, and Validate may open the
 * officer dialog before a save goes ahead. Three pieces of state carry across calls: whether the
 * league was loaded active, whether officers were reviewed, and a guard against reopening the
 * officer review while it runs. Schedule date changes go through a delayed event that rebuilds
 * lane conditions and game formats later.
 */
namespace FENROVAN.WinLabs.Presenters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Business.Officers;
    using FENROVAN.WinLABS.Business.StartNewSeasons;
    using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.Builders;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.Presenters;
    using FENROVAN.WinLabs.Presenters.ViewModels;
    using FENROVAN.WinLabs.Presenters.Views;

    public class LeagueDetailPresenter : SavingPresenter<LeagueDetailViewModel>
    {
        private readonly ILeagueService _leagueService;
        private readonly ILeagueValidationService _leagueValidationService;
        private readonly ILeagueOfficerService _officerService;
        private readonly ILeagueAccountTransactionService _leagueRegisterService;
        private readonly ILeagueDetailBuilder _builder;
        private readonly Func<ILeagueOfficerView> _leagueOfficerViewFactory;
        private readonly Func<ILeagueDetailView> _leagueDetailViewFactory;
        private readonly IRestartLeagueService _restartLeagueService;
        /// <summary>
        /// Active status as last loaded or saved. It lets GetMustShowOfficers tell a league just
        /// switched to active, which must have its officers reviewed, from one that was already
        /// active.
        /// </summary>
        private bool _loadedAsActive;
        /// <summary>
        /// Set when the user opens officers through the public ViewOfficers on an editable league.
        /// Each load clears it, so the review is required again.
        /// </summary>
        private bool _reviewedOfficers;
        private IDelayedEventWinFormsService _laneConditionDelayedEvent;

        public LeagueDetailPresenter(
            ILeagueService leagueService,
            ILeagueDetailBuilder builder,
            Func<ILeagueOfficerView> leagueOfficerViewFactory,
            ILeagueAccountTransactionService leagueRegisterService,
            ILeagueOfficerService officerService,
            ILeagueValidationService leagueValidationService,
            IRestartLeagueService restartLeagueService, 
            Func<ILeagueDetailView> leagueDetailViewFactory,
            IDelayedEventWinFormsService laneConditionDelayedEvent)
        {
            this._leagueService = leagueService; 
            this._builder = builder;
            this._leagueOfficerViewFactory = leagueOfficerViewFactory;
            this._leagueRegisterService = leagueRegisterService;
            this._officerService = officerService;
            this._leagueValidationService = leagueValidationService;
            this._restartLeagueService = restartLeagueService;
            _leagueDetailViewFactory = leagueDetailViewFactory;
            _laneConditionDelayedEvent = laneConditionDelayedEvent;
            // Subscribed for the presenter's lifetime. The handler reads View.BindingView, so View
            // must be assigned before any schedule date change can raise the event.
            this._laneConditionDelayedEvent.Event += _laneConditionDelayedEvent_Event;
        }

        public ILeagueDetailView View { get; set; }

        /// <summary>
        /// Reads the session and center ids from View, so View must be set before loading. Each
        /// load resets the officer review flag and records the loaded active status.
        /// </summary>
        protected override LeagueDetailViewModel GetViewModelBindings()
        {
            var viewModel = this._builder.GetViewModel(this.View.SessionIdToLoad, View.CenterIdToLoad);
            
            this.View.Title = viewModel.Title;
            this._loadedAsActive = viewModel.IsActive;
            this._reviewedOfficers = false;
            return viewModel;
        }

        protected override IBindingValidatingView<LeagueDetailViewModel> GetView()
        {
            return this.View;
        }

        protected override bool Validate(LeagueDetailViewModel viewModel)
        {
            var league = this._builder.GetModel(viewModel, View.CenterIdToLoad);

            var leagueValidations = this._leagueValidationService.Validate(league);
            var isLeagueValid = leagueValidations.IsSuccessful;
            
            var addingOfficerValidations = new ValidationResponse();

            // Officer checks run only when the league itself validated. GetMustShowOfficers writes
            // its reason into addingOfficerValidations, and that is shown together with the league
            // results before any dialog opens.
            var addOfficers = isLeagueValid && this.GetMustShowOfficers(viewModel, addingOfficerValidations);

            var validations = new ValidationResponse();
            validations.AddResponse(leagueValidations);
            validations.AddResponse(addingOfficerValidations);
            this.ShowValidations(validations);

            var continueValidation = true;

            if (isLeagueValid)
            {
                // The _reviewingOfficers guard means a validation that runs while this officer
                // dialog is open does not open another one.
                if (addOfficers && !this._reviewingOfficers)
                {
                    this._reviewingOfficers = true;
                    
                    try
                    {
                        this.ViewOfficers(viewModel);
                        // Officers are verified again after the dialog closes, and if they still
                        // fail the save stops here.
                        var officerValidations = this.VerifyLeagueOfficers(viewModel);
                        if (!officerValidations.IsSuccessful)
                        {
                            continueValidation = false;
                        }
                    }
                    finally
                    {
                        // Clearing the guard in finally lets later validations open the dialog
                        // again, even if the dialog threw.
                        this._reviewingOfficers = false;
                    }
                }
            }

            if (!continueValidation || !isLeagueValid)
            {
                var validationMessages = leagueValidations.GetAllValidationMessages();
                // When the league validation rejects an edited ScheduleBegins, the date from the
                // built league model is copied back into the view model and rebound, so the form
                // shows it.
                var containsScheduleBeginErorr =
                    validationMessages.Any(m => m.Message == LeagueValidationService.ScheduleBeginsCannotBeEditedText);
                    
                if (containsScheduleBeginErorr)
                {
                    viewModel.ScheduleBegins = league.ScheduleBegins;
                    this.View.BindingView.Bind(viewModel);
                }
                return false;
            }

            // The warning appears only when the builder says traveling, the view model was not
            // marked traveling, the center is unchanged and it is the traveling center. It never
            // blocks the save.
            var isTraveling = this._builder.GetIsTravelingFromViewModel(viewModel);
            var travelingCenter = this._builder.GetTravelCenterLookup(viewModel);
            if (isTraveling && !viewModel.IsTraveling && viewModel.CenterId == viewModel.InitialCenterId &&
                viewModel.CenterId == travelingCenter.Id)
            {
                this.View.SendWarningMessage("Only leagues marked as “Travel” can be in the TRAVELING Center");
            }

            // The builder's value replaces the view model's flag for the steps that follow.
            viewModel.IsTraveling = isTraveling;
            
            return true;
        }

        /// <summary>
        /// A failed save response is returned unchanged, before anything is written back to the
        /// view model.
        /// </summary>
        protected override BaseResponse SaveViewModel(LeagueDetailViewModel viewModel)
        {
            var league = this._builder.GetModel(viewModel, View.CenterIdToLoad);

            var saveResponse = this._leagueService.Save(league);
            if (!saveResponse.IsSuccessful)
            {
                return saveResponse;
            }

            // Writes back the new id, officer contact and initial center. Resetting
            // InitialCenterId stops CenterChanged from asking until the center changes again, and
            // _loadedAsActive now treats the league as loaded active.
            viewModel.Id = league.Id;
            viewModel.Contact = this._builder.GetLeagueOfficerName(viewModel.Id);
            viewModel.InitialCenterId = viewModel.CenterId;
            this._loadedAsActive = viewModel.IsActive;

            this.View.BindingView.Bind(viewModel);
            var message = string.Format("{0} was saved", viewModel.LeagueName);
            View.SendConfirmationMessage(message);
            return ValidationResponse.Success;
        }

        protected override void AfterSaveAction(LeagueDetailViewModel viewModel)
        {
            // HasToggledToActive comes from ChangeActiveStatus. The officer transmit flag is set
            // for the league only in this after-save step.
            if (viewModel.HasToggledToActive)
            {
                this._officerService.SetXmitChangeFlagByLeague(viewModel.Id);
            }

            base.AfterSaveAction(viewModel);
        }

        public bool ButtonOfficersSelected;

        /// <summary>
        /// Entry point for the officers button. A read-only league opens the dialog without
        /// counting as reviewed.
        /// </summary>
        public void ViewOfficers()
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            if (!viewModel.IsReadOnly)
            {
                this._reviewedOfficers = true;
            }

            this.ViewOfficers(viewModel);
        }
        
        private void ViewOfficers(LeagueDetailViewModel viewModel)
        {
			using (var officerView = this._leagueOfficerViewFactory())
			{
				officerView.Title = "Officers for league: " + viewModel.LeagueName;
				officerView.SessionId = viewModel.Id;
				officerView.LeagueType = Choice.Get<LeagueMixTypes>(viewModel.LeagueTypeCode);
				officerView.IsManaged = viewModel.IsManaged;
				officerView.IsYouth = viewModel.IsYouthLeague;
				officerView.IsOldLeague = 
					this._leagueService.IsLeagueOldForEditOfficers(viewModel.ScheduleBegins, viewModel.ScheduleEnds);
				// An unsaved league (Id 0) has no id for officers to attach to, so the officer
				// dialog saves the league first through ViewOfficers_BeforeSave.
				if (viewModel.Id == 0)
				{
					officerView.BeforeSave += this.ViewOfficers_BeforeSave;
				}

				// After officers are saved, the contact shown on the league form is refreshed from
				// the stored officers.
				officerView.AfterSave += (sender, args) =>
				{
					viewModel.Contact = this._builder.GetLeagueOfficerName(viewModel.Id);
					this.View.BindingView.Bind(viewModel);
				};
				
				officerView.ShowDialog(this.View);
			}
        }

        /// <summary>
        /// Opens the register only for a saved league. The dirty flag is captured first because
        /// UpdateBalance rebinds while the dialog is open. A form that was clean before is reset to
        /// clean afterwards, so balance changes alone leave it clean.
        /// </summary>
        public void Register(ILeagueRegisterView registerView)
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            if (!this.MakeSureLeagueIsSavedFirst(viewModel))
            {
                return;
            }

            var viewModelPreviouslyDirty = viewModel.IsDirty;

            registerView.UpdateBalance += this.UpdateBalance;

            registerView.ShowDialog(this.View);

            if (!viewModelPreviouslyDirty)
            {
                viewModel.ResetDirtyStatus();
            }
        }

        private void UpdateBalance(object sender, BalanceChangedEventArg e)
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel.AccountAmount = e.Balance;
            // Keeps the title up to and including its last space, then appends the balance as
            // currency and a closing bracket. For example, "Bowlers [Balance: 12.00]" with a
            // balance of 30 becomes "Bowlers [Balance: " plus 30 formatted as currency plus "]".
            // With no space, LastIndexOf gives -1 and the old title is dropped entirely.
            viewModel.Title = viewModel.Title.Substring(0, viewModel.Title.LastIndexOf(' ') + 1) + e.Balance.ToString("C") + "]";

            this.View.Title = viewModel.Title;
            this.View.BindingView.Bind(viewModel);
            // The new balance is written to the league account through the service, not only
            // shown.
            this._leagueRegisterService.UpdateBalance(viewModel.Id, e.Balance);
        }

        public void ChangeActiveStatus(bool newStatus)
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel.IsActive = newStatus;

            // Only deactivating a saved league is checked; a new league or an activation just
            // takes the value. A league in the CurrentPresentLeague stage is forced back to
            // active. Otherwise a league with active participants goes through the restart flow.
            if (!newStatus && viewModel.Id != 0)
            {
                var stage = this._leagueService.GetLeagueStage(true, viewModel.ScheduleBegins, viewModel.ScheduleEnds);
                var running = (stage == LeagueStage.CurrentPresentLeague);
                if (running)
                {
                    this.View.SendWarningMessage(string.Format(
                        "This league cannot be deactivated because it has not ended ({0}).",
                        viewModel.ScheduleEnds.GetValueOrDefault().ToShortDateString()));
                    viewModel.IsActive = true;
                    this.View.BindingView.Bind(viewModel);
                }
                else if (viewModel.HasActiveParticipants)
                {
                    this.RestartLeague(viewModel);
                }
            }

            // True only when the league was inactive on load and is active now. AfterSaveAction
            // acts on it.
            viewModel.HasToggledToActive = !viewModel.OriginalIsActive && viewModel.IsActive;
            
        }

        /// <summary>
        /// Any center other than the one loaded or last saved asks for confirmation, and a no
        /// restores the initial center. The view is rebound in every case, so the control shows the
        /// kept value.
        /// </summary>
        public void CenterChanged()
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            var centerChanged = viewModel.CenterId != viewModel.InitialCenterId;

            if (centerChanged)
            {
                var confirmation =
                    this.View.AskYesNoQuestion(
                        "Are you sure you want to move this league to a different center?",
                        false);

                if (!confirmation)
                {
                    viewModel.CenterId = viewModel.InitialCenterId;
                }
            }

            this.View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Lane conditions are not rebuilt here. The delayed event service later raises Event,
        /// which _laneConditionDelayedEvent_Event handles.
        /// </summary>
        public void ScheduleDateChanged()
        {
            _laneConditionDelayedEvent.ScheduleEvent();
        }

        /// <summary>
        /// A league with an id returns true at once. An unsaved league is validated and the user is
        /// asked to save. After Save the id is checked again, and still 0 means the save did not go
        /// through.
        /// </summary>
        private bool MakeSureLeagueIsSavedFirst(LeagueDetailViewModel viewModel)
        {
            if (viewModel.Id == default(long))
            {
                var isValid = this.Validate();
                if (isValid)
                {
                    var saveNow =
                        this.View.AskYesNoQuestion("The League must be saved first. " +
                                                   Environment.NewLine + "Do you want to save it to continue?", false);
                    if (saveNow)
                    {
                        this.Save();

                        if (viewModel.Id == default(long))
                        {
                            //Validations were not successful
                            return false;
                        }
                    }
                    else
                    {
                        // User does not want to save
                        return false;
                    }
                }
                else
                {
                    this.View.SendWarningMessage("The League must be saved first. ");
                    return false;
                }
            }

            return true;
        }

        public void ClearLaneSelection()
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel.SelectedLaneConditions.Clear();
        }
        
        /// <summary>
        /// Keeps SelectedLaneConditions free of duplicates: adding a present lane or removing an
        /// absent one changes nothing. The has-selection flag is recomputed either way.
        /// </summary>
        public void LaneSelectedChanged(LaneConditions lane, bool isSelected)
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            if (isSelected)
            {
                if (!viewModel.SelectedLaneConditions.Contains(lane))
                {
                    viewModel.SelectedLaneConditions.Add(lane);
                }
            }
            else
            {
                if (viewModel.SelectedLaneConditions.Contains(lane))
                {
                    viewModel.SelectedLaneConditions.Remove(lane);
                }
            }

            viewModel.HasSelectedLaneConditions = viewModel.SelectedLaneConditions.Any();
        }

        /// <summary>
        /// Runs before the officer dialog of an unsaved league saves. It saves the league and
        /// cancels the officer save if that fails; otherwise it hands the new league id to the
        /// officer view as its SessionId.
        /// </summary>
        private void ViewOfficers_BeforeSave(object sender, System.ComponentModel.CancelEventArgs args)
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            var view = (ILeagueOfficerView)sender;
            var saveSuccessful = this.Save();
            if (!saveSuccessful)
            {
                args.Cancel = true;
                return;
            }

            view.SessionId = viewModel.Id;
        }

        /// <summary>
        /// True while Validate has the officer dialog open. Validate and GetMustShowOfficers both
        /// skip officer handling while it is set.
        /// </summary>
        private bool _reviewingOfficers;
        
        /// <summary>
        /// Decides whether Validate must show the officer dialog and adds the reason to
        /// validations. An inactive league, a review in progress or ButtonOfficersSelected gives
        /// false. A new league gets an information message and a league switched to active without
        /// review gets a warning. Any other active league is shown only when its officers fail
        /// verification.
        /// </summary>
        private bool GetMustShowOfficers(LeagueDetailViewModel viewModel, ValidationResponse validations)
        {
            var addOfficers = false;

            // New ribbon business rule:  Active leagues must have proper officers.
            if (viewModel.IsActive && !this._reviewingOfficers)
            {
                // user viewed officers
                if (this.ButtonOfficersSelected)
                {
                    return false;
                }

                // new league
                if (viewModel.Id == 0)
                {
                    validations.AddInformationMessage("Review the officers");
                    addOfficers = true;
                }
                else if (!this._loadedAsActive && !this._reviewedOfficers)
                {
                    validations.AddWarningMessage("You must review the officers");
                    addOfficers = true; 
                }
                else
                {
                    // Check if the league has proper officers
                    var officerValidations = this.VerifyLeagueOfficers(viewModel);
                    if (!officerValidations.IsSuccessful)
                    {
                        validations.AddResponse(officerValidations);
                        addOfficers = true;
                    }
                }
            }

            return addOfficers;
        }

        /// <summary>
        /// Reactivates and saves before asking, so the league stays active if the save fails or the
        /// user declines. On yes, DeleteInactiveLeague runs with the league name, then the restart
        /// service. Success closes this form and opens the returned league; failure shows its
        /// validations.
        /// </summary>
        private void RestartLeague(LeagueDetailViewModel viewModel)
        {
            viewModel.IsActive = true;
            
            var saveSuccessful = this.Save();
            if (!saveSuccessful)
            {
                return;
            }
            
            // The league has participants with the deactivate option
            // The system asks if he wants to restart the league,
            // If so performs the start season logic.
            //      Remove all inactive bowlers from the league
            //      Deactivate all league related bowlers
            //      Combine all league register entries into the same one with ending balance.
            var message = new StringBuilder();
            message.AppendLine(
                "This league has active bowlers.  Deactivating the league will:");
            message.AppendLine();
            message.AppendLine("1. Remove all inactive bowlers from the league.");
            message.AppendLine("2. Deactivate all active bowlers in the league.");
            message.AppendLine("3. Combine all league register entries into a single balance forward entry.");
            message.AppendLine();
            message.AppendLine("This is what start new season does to all leagues at the beginning of the season.");
            message.AppendLine("Because of this, you should only do this for leagues that were still bowling when start new season was run.");
            message.AppendLine();
            message.AppendLine("Are you sure you want to deactivate and restart this league?");

            var answer = this.View.AskYesNoQuestion(message.ToString(), true);
            if (answer)
            {
                this._leagueService.DeleteInactiveLeague(viewModel.LeagueName);
                
                //Restart Now.
                var response = this._restartLeagueService.RestartLeague(viewModel.Id);
                if (response.IsSuccessful)
                {
                    this.View.Close();

                    this.OpenLeague(response.NewLeague);
                }
                else
                {
                    ShowValidations(response);
                }
            }
        }

        /// <summary>
        /// Opens the restarted league in a new detail dialog through MainView.Sync, after this form
        /// has closed. The center id is passed only when the new league has one.
        /// </summary>
        private void OpenLeague(League newLeague)
        {
            this.View.MainView.Sync(() =>
            {
                using (var leagueDetailView = this._leagueDetailViewFactory())
                {
                    leagueDetailView.SessionIdToLoad = newLeague.Id;
                    if (newLeague.CenterId != null)
                    {
                        leagueDetailView.CenterIdToLoad = newLeague.CenterId.Value;
                    }
                    
                    leagueDetailView.ShowDialog();
                }
            });
        }
        
        private ValidationResponse VerifyLeagueOfficers(LeagueDetailViewModel viewModel)
        {
            var leagueType = Choice.Get<LeagueMixTypes>(viewModel.LeagueTypeCode);
            var validations =
                this._officerService.VerifyLeagueOfficers(viewModel.Id, viewModel.IsManaged,
                    viewModel.IsYouthLeague, leagueType);

            return validations;
        }

        /// <summary>
        /// Runs after a delayed schedule date change. The builder recreates the bowling year,
        /// season and displayed lane conditions, and selections no longer displayed are dropped.
        /// For example, selected A and C with only A and B displayed leaves only A selected. Game
        /// formats are refreshed last.
        /// </summary>
        private void _laneConditionDelayedEvent_Event(object sender, EventArgs e)
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            this._builder.CreateBowlingYearAndSeason(viewModel);
            this._builder.UpdateDisplayedLaneConditions(viewModel);

            viewModel.SelectedLaneConditions = viewModel.SelectedLaneConditions.Where(l => viewModel.DisplayLaneConditions.Contains(l)).ToList();
            viewModel.HasSelectedLaneConditions = viewModel.SelectedLaneConditions.Any();
            
            this.View.UpdateLaneConditions(viewModel);
            this._builder.UpdateGameFormats(viewModel);
        }
    }
}
