/*
 * Presenter for one bowler achievement record that ties the achievement detail view to a builder,
 * which turns view-model edits into recalculated fields and into a BowlerAchievement entity, and
 * to the achievement, application, league and option services. Field-change handlers read the
 * bound view model, let the builder recompute dependent values, and then ask the view to redraw
 * its send-to section. SaveViewModel and Validate are the hooks this presenter supplies to its
 * SavingPresenter base. Child dialogs opened from here save this record first when it is editable,
 * and their ItemSaved events lead back to a save. Closing and Copy add the incomplete-application
 * prompt and open a copy in a new dialog.
 */
using System;
using System.Text;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;

namespace FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement
{
    /// <summary>
    /// Every public handler reads View.BindingView.GetBoundViewModel(), so View must be assigned
    /// before any handler runs.
    /// </summary>
    public class BowlerAchievementDetailPresenter : SavingPresenter<ViewModels.BowlerAchievementDetailViewModel>
    {
        /// <summary>
        /// The dialog fields are factories: each call creates a new dialog, which the calling
        /// method disposes through a using block once ShowDialog returns.
        /// </summary>
        private readonly Func<IAchievementDetailView> _achievementDetailView;
        private readonly Func<IFulfillmentShippingAddressView> _addressView;
        private readonly Func<IBowlerAchievementApplicationView> _applicationView;
        private readonly Func<IHighScoreInfoView> _highScoreView;
        private readonly Func<ILeagueSelectionView> _leagueSearch;
        private readonly Func<ICenterSearchView> _centerSearch;
        private readonly Func<IMerchandiseOrderingView> _merchandiseOrderView;
        private readonly Func<INationalAwardOrderingView> _orderView;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IBowlerAchievementApplicationService _applicationService;
        private readonly IBowlerAchievementDetailBuilder _builder;
        private readonly ILeagueService _leagueService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IOBParticipantService _obParticipantService;
        private readonly Func<IBowlerAchievementDetailView> _bowlerAchievementDetailViewFactory;
        /// <summary>
        /// When true, a successful save is followed by the incomplete-application warning, shown
        /// without the fix-now question.
        /// </summary>
        public bool ShowSaveMessage;

        /// <summary>
        /// Only stores its dependencies and touches no view, so View can be assigned after
        /// construction.
        /// </summary>
        public BowlerAchievementDetailPresenter(
            IBowlerAchievementDetailBuilder builder,
            ILeagueService leagueService,
            IOBParticipantService obParticipantService,
            IBowlerAchievementService bowlerAchievementService,
            IBowlerAchievementApplicationService applicationService,
            Func<ILeagueSelectionView> leagueSearch,
            Func<ICenterSearchView> centerSearch,
            Func<IBowlerAchievementApplicationView> applicationView,
            Func<IHighScoreInfoView> highScoreView,
            Func<INationalAwardOrderingView> orderView,
            Func<IFulfillmentShippingAddressView> addressView,
            Func<IAchievementDetailView> achievementDetailView,
            Func<IMerchandiseOrderingView> merchandiseOrderView,
            IApplicationOptionService applicationOptionService,
            Func<IBowlerAchievementDetailView> bowlerAchievementDetailViewFactory)
        {
            _builder = builder;
            _leagueService = leagueService;
            _obParticipantService = obParticipantService;
            _bowlerAchievementService = bowlerAchievementService;
            _applicationService = applicationService;
            _leagueSearch = leagueSearch;
            _centerSearch = centerSearch;
            _applicationView = applicationView;
            _highScoreView = highScoreView;
            _orderView = orderView;
            _addressView = addressView;
            _achievementDetailView = achievementDetailView;
            _merchandiseOrderView = merchandiseOrderView;
            _applicationOptionService = applicationOptionService;
            _bowlerAchievementDetailViewFactory = bowlerAchievementDetailViewFactory;
        }

        public IBowlerAchievementDetailView View { get; set; }

        /// <summary>
        /// SetupSendTo runs after AchievementChanged, so it works on the view model as
        /// AchievementChanged left it; the view then redraws its send-to controls from that result.
        /// </summary>
        public void AchievementSelected()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            _builder.AchievementChanged(viewModel);
            _builder.SetupSendTo(viewModel);
            View.SetSendTo(viewModel);
        }

        /// <summary>
        /// Unlike AchievementSelected, this does not call SetupSendTo; only the builder's date
        /// logic and the view redraw run.
        /// </summary>
        public void DateBowledChanged()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            _builder.DateBowledChanged(viewModel);
            View.SetSendTo(viewModel);
        }

        public void ShowDateBowledWarnings()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The test is strict: a date exactly two years before today gives no warning, and the
            // day before that does.
            if (viewModel.DateBowled < DateTime.Today.AddYears(-2))
            {
                var message = new StringBuilder();
                message.AppendLine("This score was bowled over two years ago.  ");
                message.AppendLine(
                    "Please send the application along with documentation showing the bowler was a member, the league/tournament was sanctioned and the score was bowled to Bowling HQ.");
                message.AppendLine();
                message.AppendLine();
                message.AppendLine("You can continue to enter the achievement into WinLABS but it will not be approved without the supporting documentation.  ");
                message.AppendLine("If you are simply entering historical data, be sure to indicate this in the status screen.");

                // The message is only a warning; nothing here stops the user from going on or
                // saving.
                View.SendWarningMessage(message.ToString());
            }
        }

        public void GameFormatSelected()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            _builder.GameFormatChanged(viewModel);
            View.SetSendTo(viewModel);
        }

        public void LocalAwardSelected()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The award is set first and the local send-to afterward, so the send-to is worked out
            // from the award already chosen.
            _builder.SetLocalAward(viewModel, true);
            _builder.SetLocalSendto(viewModel);
            View.SetSendTo(viewModel);
        }

        /// <summary>
        /// Works on the view model it is given, not on the bound one, and does not refresh the
        /// view.
        /// </summary>
        public void AchievementChangedPreserveAwards(BowlerAchievementDetailViewModel viewModel)
        {
            _builder.AchievementChangedPreserveAwards(viewModel);
        }

        public void NationalAwardSelected()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();

            // Follows the same order as LocalAwardSelected: set the national award, then its
            // send-to, then redraw.
            _builder.SetNationalAward(viewModel, true);
            _builder.SetNationalSendTo(viewModel);
            View.SetSendTo(viewModel);
        }

        public void ResetLeagueOrTournament(FENROVAN.WinLABS.Entities.OBSessionTypes sessionType)
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();

            // Any session type other than League ends up stored as Tournament. League sets the
            // local send-to to LeagueSecretary, and every other type sets it to LocalBowler.
            viewModel.BowledIn = sessionType;
            if (viewModel.BowledIn == FENROVAN.WinLABS.Entities.OBSessionTypes.League)
            {
                viewModel.BowledIn = FENROVAN.WinLABS.Entities.OBSessionTypes.League;
                viewModel.LocalSendTo = FENROVAN.WinLABS.Entities.LocalSendto.LeagueSecretary;
            }
            else
            {
                viewModel.BowledIn = FENROVAN.WinLABS.Entities.OBSessionTypes.Tournament;
                viewModel.LocalSendTo = FENROVAN.WinLABS.Entities.LocalSendto.LocalBowler;
            }

            // Recomputes whether the league name can be edited, clears league and center by
            // passing null, and then rebuilds the send-to for the new session type.
            ChangeIsLeagueNameEnabled(viewModel);
            _builder.SetLeagueAndCenter(viewModel, null);
            _builder.SetupSendTo(viewModel);
        }

        public void ResetNationalSendTo()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Passes the view model's BowlerAchievement entity rather than the view model itself,
            // and the view is not redrawn afterward.
            _builder.ResetNationalSendTo(viewModel.BowlerAchievement);
        }

        public void SearchForCenter()
        {
            using (ICenterSearchView presenter = _centerSearch())
            {
                // With LookupOnly set, the dialog is used only to pick a center.
                presenter.LookupOnly = true;
                presenter.ItemSelected += (sender, args) =>
                    {
                        // Reads the bound view model when the user makes a choice, not when the
                        // dialog opens. A selection that is not a Center is ignored, and a Center
                        // is applied by its args.Id.
                        BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();

                        var center = args.Entity as FENROVAN.WinLABS.Entities.Center;
                        if (center != null)
                        {
                            _builder.SetCenter(viewModel, args.Id);
                        }
                    };

                presenter.ShowDialog(View);
            }
        }

        public void SearchForLeague()
        {
            using (ILeagueSelectionView selection = _leagueSearch())
            {
                // This view model is read before the dialog opens and the selection handler uses
                // that same instance. The league is loaded by the session id taken from the event
                // argument.
                BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
                selection.PersonId = viewModel.PersonId;
                selection.LeagueSelectButton += delegate (object sender, CenterIdSessionIdEventArg arg)
                    {
                        FENROVAN.WinLABS.Entities.League league = _leagueService.Get(arg.SessionId, true);
                        _builder.SetLeagueAndCenter(viewModel, league);
                        _builder.SetupSendTo(viewModel);
                    };

                selection.ShowDialog(View);
            }
        }

        public void ShowAchivement()
        {
            using (IAchievementDetailView midiPrez = _achievementDetailView())
            {
                BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
                // AchievementId is set only when the view model has one; otherwise the dialog
                // opens without it.
                if (viewModel.AchievementId != null)
                {
                    midiPrez.AchievementId = viewModel.AchievementId.Value;
                }
                midiPrez.ShowDialog(View);
            }
        }

        public void ShowAddress()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // An editable record must save successfully before the child dialog opens, and a
            // failed save cancels the action. A read-only record skips the save.
            if (viewModel.CanEdit && Save() == false)
            {
                return;
            }
            using (IFulfillmentShippingAddressView presenter = _addressView())
            {
                presenter.BowlerAchievement = _builder.GetBowlerAchievement(viewModel);
                presenter.BowlerAchievementId = viewModel.BowlerAchievementId;
                // When the child dialog saves, ItemSaved resets the builder's entity and saves
                // this record again.
                presenter.ItemSaved += ItemSaved;
                presenter.ShowDialog(View);
            }
        }

        public void ShowApplication()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Follows the same pattern as ShowAddress: save first when editable, and stop if that
            // save fails.
            if (viewModel.CanEdit && Save() == false)
            {
                return;
            }
            using (IBowlerAchievementApplicationView presenter = _applicationView())
            {
                presenter.BowlerAchievement = _builder.GetBowlerAchievement(viewModel);
                presenter.ItemSaved += ItemSaved;
                presenter.ShowDialog(View);
            }
        }

        public void ShowAwardOrderInfo()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel.CanEdit && Save() == false)
            {
                return;
            }
            // Both visibility checks run once, on the entity built here, before either dialog
            // opens. When both are true, the merchandise dialog is shown first and then the
            // national award dialog.
            FENROVAN.WinLABS.Entities.BowlerAchievement bowlerAchievement = _builder.GetBowlerAchievement(viewModel);
            bool isOrderInfoVisible = _bowlerAchievementService.IsOrderInfoVisible(bowlerAchievement);
            bool isMerchandiseOrderInfoVisible = _bowlerAchievementService.IsMerchandiseOrderInfoVisible(bowlerAchievement);

            if (isMerchandiseOrderInfoVisible)
            {
                using (IMerchandiseOrderingView presenter = _merchandiseOrderView())
                {
                    presenter.BowlerAchievement = viewModel.BowlerAchievement;
                    presenter.BowlerAchievementId = viewModel.BowlerAchievementId;
                    presenter.Person = viewModel.Person;
                    presenter.ItemSaved += ItemSaved;
                    presenter.ShowDialog(View);
                }
            }

            if (isOrderInfoVisible)
            {
                using (INationalAwardOrderingView presenter = _orderView())
                {
                    presenter.BowlerAchievement = viewModel.BowlerAchievement;
                    presenter.BowlerAchievementId = viewModel.BowlerAchievementId;
                    presenter.ItemSaved += ItemSaved;
                    presenter.ShowDialog(View);
                }
            }
        }

        public void ShowOtherInfo()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Follows the same save-first rule as the other child dialogs.
            if (viewModel.CanEdit && Save() == false)
            {
                return;
            }
            using (IHighScoreInfoView presenter = _highScoreView())
            {
                presenter.BowlerAchievement = _builder.GetBowlerAchievement(viewModel);
                presenter.ItemSaved += ItemSaved;
                presenter.ShowDialog(View);
            }
        }

        /// <summary>
        /// Redraws the bowled-in, send-to and hand sections from the newly bound view model before
        /// the base class's own post-binding step.
        /// </summary>
        protected override void AfterBindingAction(BowlerAchievementDetailViewModel viewModel)
        {
            View.SetBowledIn(viewModel);
            View.SetSendTo(viewModel);
            View.SetHand(viewModel);
            base.AfterBindingAction(viewModel);
        }

        protected override IBindingValidatingView<BowlerAchievementDetailViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// The stored LastBowlerAchievementDateBowled option goes to the builder together with the
        /// view's id, copy flag, session and person. SaveViewModel updates that option after each
        /// successful save.
        /// </summary>
        protected override BowlerAchievementDetailViewModel GetViewModelBindings()
        {
            FENROVAN.WinLABS.Entities.ApplicationOption applicationOption = _applicationOptionService.GetOption();
            BowlerAchievementDetailViewModel viewModel = _builder.GetViewModel(
                View.BowlerAchievementId, 
                View.IsCopy, 
                View.SessionId, 
                View.PersonId, 
                applicationOption.LastBowlerAchievementDateBowled);
            ChangeIsLeagueNameEnabled(viewModel);
            // viewModel.Person must be set here, since the title is built from its FirstNameFirst.
            View.Title = "Achievement/Award for " + viewModel.Person.FirstNameFirst;
            return viewModel;
        }

        protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse SaveViewModel(BowlerAchievementDetailViewModel viewModel)
        {
            FENROVAN.WinLABS.Entities.BowlerAchievement bowlerAchievement = _builder.GetBowlerAchievement(viewModel);
            // The application status is updated before the save, so the stored entity carries the
            // status worked out from its current data.
            _applicationService.UpdateApplicationStatus(bowlerAchievement);
            FENROVAN.WinLABS.Business.FENROVANSystem.Responses.SaveResponse response = _bowlerAchievementService.Save(bowlerAchievement);
            // On failure the response is returned as it is, and the view model, the options and
            // the dirty state are left alone.
            if (response.IsSuccessful)
            {
                if (View.ItemSaved != null)
                {
                    // Listeners get the entity in the event arguments with an empty name.
                    View.ItemSaved(this, new IdNameEventArgs(viewModel.BowlerAchievement, ""));
                }

                _builder.UpdateViewModel(viewModel, bowlerAchievement);
                // The view model is refreshed from the saved entity and then marked clean, so that
                // refresh does not count as an unsaved change.
                viewModel.ResetDirtyStatus(false);
                FENROVAN.WinLABS.Entities.ApplicationOption applicationOption = _applicationOptionService.GetOption();
                // Remembers this record's date bowled; GetViewModelBindings reads it back for the
                // next record opened.
                applicationOption.LastBowlerAchievementDateBowled = viewModel.BowlerAchievement.DateBowled;
                _applicationOptionService.Save(applicationOption);

                if (ShowSaveMessage)
                {
                    ShowApplicationStatusMessage(false);
                }
            }
            return response;
        }

        protected override bool Validate(BowlerAchievementDetailViewModel viewModel)
        {
            // The check applies only when a session is selected. A bowler with no participant row
            // passes, and only an existing participant that is inactive fails, with a warning.
            if (viewModel.SessionId != null)
            {
                FENROVAN.WinLABS.Entities.OBParticipant participant = _obParticipantService.GetByPersonIdAndSessionId(viewModel.PersonId, viewModel.SessionId.Value);
                if (participant != null && participant.Active == false)
                {
                    View.SendWarningMessage("Bowler must be active in the selected league");
                    return false;
                }
            }


            return true;
        }

        private void ItemSaved(object sender, IdNameEventArgs idNameEventArgs)
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Called when a child dialog saves. The builder resets the achievement and then this
            // record is saved again; the result of Save is not checked.
            _builder.ResetBowlerAchievement(viewModel);
            Save();
        }

        public bool Closing()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // A record that has never been saved returns false and shows no prompt.
            if (viewModel.BowlerAchievementId == FENROVAN.WinLABS.Entities.EntityBase.NewId)
            {
                return false;
            }
            // Returns true only when the user answers yes to fixing the incomplete application
            // now.
            return ShowApplicationStatusMessage(true) == true;
        }

        /// <summary>
        /// Returns true when a warning was shown, or when the question was asked and answered yes.
        /// It returns false when the status is already Complete, when there are no reasons, when
        /// the application is closed, or when the answer is no.
        /// </summary>
        private bool ShowApplicationStatusMessage(bool includeFixNowQuestion)
        {
            string title = "Application Incomplete - WILL NOT TRANSMIT";
            string preReasonMessage = "This application cannot be completed for the following reasons:";
            string question = title;
            if (includeFixNowQuestion)
            {
                // With the question included, the last line reads "Application Incomplete - WILL
                // NOT TRANSMIT: Do you want to fix this now?".
                question += ": Do you want to fix this now?";
            }

            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            FENROVAN.WinLABS.Entities.BowlerAchievement bowlerAchievement = _builder.GetBowlerAchievement(viewModel);
            // The Complete check uses the status as the builder produced it, before
            // UpdateApplicationStatus recomputes it just below.
            if (bowlerAchievement.ApplicationStatusChoice != FENROVAN.WinLABS.Entities.ApplicationStatus.Complete)
            {
                _applicationService.UpdateApplicationStatus(bowlerAchievement);
                // The invalid-achievement and not-accepted reasons are joined and trimmed, so if
                // both are empty or whitespace no message is shown.
                string reasons = bowlerAchievement.AchievementInvalidReasons + bowlerAchievement.NationalAwardNotAcceptedReasons;
                reasons = reasons.Trim();

                if (reasons != "" && bowlerAchievement.ApplicationClosed == false )
                {
                    var message = new StringBuilder();
                    message.AppendLine(preReasonMessage);
                    message.AppendLine();
                    message.AppendLine(reasons);
                    message.AppendLine();
                    message.AppendLine(question);

                    string messageStr = message.ToString();
                    if (includeFixNowQuestion)
                    {
                        // The question defaults to no (false). The answer is returned directly.
                        bool yesFix = View.AskYesNoQuestion(messageStr, title, false);
                        return yesFix;
                    }
                    View.SendWarningMessage(messageStr);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The league name can be edited only when the record is editable and was not bowled in a
        /// league. For example, a Tournament with CanEdit true enables it, and a League is disabled
        /// whatever CanEdit is.
        /// </summary>
        private static void ChangeIsLeagueNameEnabled(BowlerAchievementDetailViewModel viewModel)
        {
            if (viewModel.BowledIn == FENROVAN.WinLABS.Entities.OBSessionTypes.League || !viewModel.CanEdit)
            {
                viewModel.IsLeagueNameEnabled = false;
            }
            else
            {
                viewModel.IsLeagueNameEnabled = true;
            }
        }

        public void Copy()
        {
            BowlerAchievementDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // The parent is captured before View.Close so the copy dialog can be owned by it after
            // this dialog closes.
            IBaseView parent = View.Parent;

            // Has this not yet been saved?
            if (viewModel.BowlerAchievementId == FENROVAN.WinLABS.Entities.EntityBase.NewId)
            {
                // A copy needs a saved id, so a new record is saved first and a failed save
                // cancels the copy.
                if (!Save())
                {
                    return;
                }
            }

            View.Close();
            // CopyCore is scheduled through the main view instead of being called directly, so it
            // runs after this dialog's close has been handled.
            View.MainView.SyncronizeScheduled(
                () => CopyCore(viewModel, parent));
        }

        private void CopyCore(BowlerAchievementDetailViewModel viewModel, IBaseView parent)
        {
            // If this view is still visible when the scheduled call runs, no copy opens; likewise
            // if the record still has the new id.
            if (View.IsVisible)
            {
                return;
            }
            if (viewModel.BowlerAchievementId == FENROVAN.WinLABS.Entities.EntityBase.NewId)
            {
                return;
            }

            using (IBowlerAchievementDetailView view = _bowlerAchievementDetailViewFactory())
            {
                // The new dialog forwards its saves to this view's ItemSaved listeners and reuses
                // this record's id, person and session. IsCopy is passed on to the builder when
                // the new dialog binds.
                view.ItemSaved += View.ItemSaved;
                view.BowlerAchievementId = viewModel.BowlerAchievementId;
                view.PersonId = viewModel.PersonId;
                view.SessionId = View.SessionId;
                view.IsCopy = true;
                view.ShowDialog(parent);
            }
        }
    }
}
