/*
 * Presents and saves a bowler achievement application, plugging into the SavingPresenter save flow
 * by supplying the view model, the view and SaveViewModel. The remaining public methods are
 * actions that the view triggers: setting the local-copy-only flag, closing or reopening the
 * application, and refulfilling the national or local award. Each action reads the view's bound
 * view model, converts it to an entity with the builder and calls the services. Most actions then
 * call _builder.GetViewModel with that view model; the two refulfil methods instead set the view
 * model's date field directly. View must be assigned before any member is used, because every
 * method dereferences it without a check.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement
{
    public class BowlerAchievementApplicationPresenter : SavingPresenter<BowlerAchievementApplicationViewModel>
    {
        private readonly IBowlerAchievementApplicationBuilder _builder;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IBowlerAchievementApplicationService _applicationService;
        private readonly IAwardService _awardService;

        public BowlerAchievementApplicationPresenter(IBowlerAchievementApplicationBuilder builder, IBowlerAchievementService bowlerAchievementService, IBowlerAchievementApplicationService applicationService, IAwardService awardService)
        {
            _builder = builder;
            _bowlerAchievementService = bowlerAchievementService;
            _applicationService = applicationService;
            _awardService = awardService;
        }

        /// <summary>
        /// Assigned from outside the presenter. The builder reads its BowlerAchievement to create
        /// the initial bindings.
        /// </summary>
        public IBowlerAchievementApplicationView View { get; set; }

        protected override BowlerAchievementApplicationViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.BowlerAchievement);
        }

        protected override IBindingValidatingView<BowlerAchievementApplicationViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// The stored record is loaded before building the new entity so the two RulesViolated
        /// values can be compared. On a successful save, ItemSaved is raised and the view is
        /// closed. On failure the view stays open, and the response is returned either way.
        /// </summary>
        protected override BaseResponse SaveViewModel(BowlerAchievementApplicationViewModel viewModel)
        {
            var oldApplication = _bowlerAchievementService.Get(viewModel.BowlerAchievementId);
            var bowlerAchievement = _builder.GetBowlerAchievement(viewModel);

            // The notice appears only when rules violated goes from empty to filled, for example
            // from null or "" to any text. A new application (no stored record) never triggers it.
            if (oldApplication != null && string.IsNullOrEmpty(oldApplication.RulesViolated) && !string.IsNullOrEmpty(bowlerAchievement.RulesViolated))
            {
                View.SendInformationMessage("If the bowler is applying for an award fulfilled nationally, please be sure to send a hardcopy of the application with a letterexplaining the rule violation to Bowling HQ.");
            }

            var saveResponse = _bowlerAchievementService.Save(bowlerAchievement);

            if (saveResponse.IsSuccessful)
            {
                // ItemSaved is a delegate that may have no subscriber, so it is invoked only when
                // set.
                if (View.ItemSaved != null)
                {
                    View.ItemSaved(this, new IdNameEventArgs(bowlerAchievement, bowlerAchievement.AchievementName));
                }

                View.Close();
            }

            return saveResponse;
        }

        /// <summary>
        /// Handles a change to the local-copy-only flag. For a transmitted, nationally fulfilled
        /// application, the flag may stay on only when both the accepted date and the fulfilled
        /// date are present; otherwise the user is warned and the flag is forced off. The entity
        /// flag and the view model flag are kept equal in both branches.
        /// </summary>
        public void CheckHistoricalChanged()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel.IsLocalCopyOnly && viewModel.BowlerAchievement.Transmitted && viewModel.BowlerAchievement.IsFulfilledNationally)
            {
                if (!(viewModel.BowlerAchievement.NationalAwardDateAccepted.HasValue && viewModel.BowlerAchievement.NationalAwardDateFulfilled.HasValue))
                {
                    View.SendWarningMessage("This award application is for a nationally fulfilled award.  To stop the fulfillment progress, please contact the awards department at x1234.");
                    viewModel.BowlerAchievement.LocalCopyOnly = false;
                    viewModel.IsLocalCopyOnly = false;
                }
                else
                {
                    viewModel.BowlerAchievement.LocalCopyOnly = true;
                    viewModel.IsLocalCopyOnly = true;
                }
            }

            // Runs on every call, including when the earlier condition does not apply, and always
            // uses the final flag value.
            _applicationService.SetLocalCopyOnly(viewModel.BowlerAchievement, viewModel.IsLocalCopyOnly);
            _builder.GetViewModel(viewModel);
        }

        public void CloseIncompleteApplication()
        {
            bool isClosureApproved = View.AskYesNoQuestion("This application is incomplete. Are you sure you want to close it?");
            
            // Declining leaves the application and the view untouched.
            if (isClosureApproved)
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                var bowlerAchievement = _builder.GetBowlerAchievement(viewModel);
                bowlerAchievement.ApplicationClosed = true;
                // Closing updates the status before calling CloseApplication. Reopening below uses
                // the reverse order: it reopens first and updates the status afterwards.
                _applicationService.UpdateApplicationStatus(bowlerAchievement);
                _applicationService.CloseApplication(bowlerAchievement);

                _builder.GetViewModel(viewModel);
            }
        }

        public void ReopenApplication()
        {
            bool isOpenApproved = View.AskYesNoQuestion("This application is closed. Are you sure you want to reopen it?");

            if (isOpenApproved)
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                var bowlerAchievement = _builder.GetBowlerAchievement(viewModel);
                bowlerAchievement.ApplicationClosed = false;
                _applicationService.ReopenApplication(bowlerAchievement);
                _applicationService.UpdateApplicationStatus(bowlerAchievement);

                _builder.GetViewModel(viewModel);
            }
        }

        /// <summary>
        /// Asks first. When approved, it increases the allocated quantity on the national award,
        /// clears its fulfilled date and Printed700Flag, saves the award and then the achievement,
        /// and reports both results together.
        /// </summary>
        public void RefulfillNational()
        {
            bool isApproved = View.AskYesNoQuestion("Are you sure you want to print the award pick ticket and reduce inventory for the national award again?");

            if (isApproved)
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                var bowlerAchievement = _builder.GetBowlerAchievement(viewModel);

                // The award object may not be loaded on the built entity, so it is fetched by id.
                // With neither the object nor an id present, nothing happens and no message is
                // shown.
                if (bowlerAchievement.NationalAward == null && bowlerAchievement.NationalAwardId.HasValue)
                {
                    bowlerAchievement.NationalAward = _awardService.Get(bowlerAchievement.NationalAwardId.Value);
                }

                if (bowlerAchievement.NationalAward != null)
                {
                    bowlerAchievement.NationalAward.AddAllocatedQuantity();
                    bowlerAchievement.NationalAwardDateFulfilled = null;
                    bowlerAchievement.Printed700Flag = false;

                    // The bound view model is updated directly here, because this method does not
                    // rebuild it through the builder.
                    viewModel.NationalAwardDateFulfilled = null;

                    // Both save results are merged so that ShowValidations reports the award save
                    // and the achievement save together. ItemSaved is raised only when the merged
                    // response succeeded. The award is saved before the achievement.
                    var saveResponse = new SaveResponse();
                    saveResponse.AddResponse(_awardService.Save(bowlerAchievement.NationalAward));
                    saveResponse.AddResponse(_bowlerAchievementService.Save(bowlerAchievement));

                    ShowValidations(saveResponse);

                    if (saveResponse.IsSuccessful && View.ItemSaved != null)
                    {
                        View.ItemSaved(this, new IdNameEventArgs(bowlerAchievement, bowlerAchievement.AchievementName));
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as RefulfillNational, applied to the local award, its id and its local
        /// fulfilled date. Printed700Flag is cleared here as well.
        /// </summary>
        public void RefulfillLocal()
        {
            bool isApproved = View.AskYesNoQuestion("Are you sure you want to print the award pick ticket and reduce inventory for the local award again?");

            if (isApproved)
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                var bowlerAchievement = _builder.GetBowlerAchievement(viewModel);

                if (bowlerAchievement.LocalAward == null && bowlerAchievement.LocalAwardId.HasValue)
                {
                    bowlerAchievement.LocalAward = _awardService.Get(bowlerAchievement.LocalAwardId.Value);
                }

                if (bowlerAchievement.LocalAward != null)
                {
                    bowlerAchievement.LocalAward.AddAllocatedQuantity();
                    bowlerAchievement.LocalAwardDateFulfilled = null;
                    bowlerAchievement.Printed700Flag = false;

                    viewModel.LocalAwardDateFulfilled = null;

                    var saveResponse = new SaveResponse();
                    saveResponse.AddResponse(_awardService.Save(bowlerAchievement.LocalAward));
                    saveResponse.AddResponse(_bowlerAchievementService.Save(bowlerAchievement));

                    ShowValidations(saveResponse);

                    if (saveResponse.IsSuccessful && View.ItemSaved != null)
                    {
                        View.ItemSaved(this, new IdNameEventArgs(bowlerAchievement, bowlerAchievement.AchievementName));
                    }
                }
            }
        }
    }
}
