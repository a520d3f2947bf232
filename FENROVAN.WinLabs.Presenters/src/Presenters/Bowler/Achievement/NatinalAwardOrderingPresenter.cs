/*
 * Orders a national award for a bowler achievement. The builder supplies the model and turns it
 * back into the achievement to save. Validation asks for pin personalization text whenever
 * personalization is enabled. A successful save raises ItemSaved and closes the view; a failed
 * save shows the service's validations and keeps the view open. The remaining helpers toggle
 * personalization when a top design is picked and report whether the award can be personalized at
 * all.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;

namespace FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement
{
    public class NatinalAwardOrderingPresenter : SavingPresenter<NationalAwardOrderingViewModel>
    {
        private readonly INationalAwardOrderingBuilder _builder;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IAwardService _awardService;

        public NatinalAwardOrderingPresenter(
            INationalAwardOrderingBuilder builder,
            IBowlerAchievementService bowlerAchievementService,
            IAwardService awardService)
        {
            _builder = builder;
            _bowlerAchievementService = bowlerAchievementService;
            _awardService = awardService;
        }

        public INationalAwardOrderingView View { get; set; }

        protected override NationalAwardOrderingViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.BowlerAchievement);
        }

        protected override IBindingValidatingView<NationalAwardOrderingViewModel> GetView()
        {
            return View;
        }

        protected override bool Validate(NationalAwardOrderingViewModel viewModel)
        {
            // Whitespace-only text counts as missing. The rule applies only while personalization
            // is enabled, and the base checks run only after it passes.
            if (string.IsNullOrWhiteSpace(viewModel.PinPersonalization) && viewModel.IsPinPersonalizationEnabled)
            {
                    View.SendWarningMessage("Personalizations are available for the Prestige Top Pin Option. Please enter the required PinPersonalization");
                    // Moves focus to the empty field after the warning so the user can type the
                    // text straight away.
                    View.FocusPinPersonalization();
                    return false;
            }
            return base.Validate(viewModel);
        }

        protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse SaveViewModel(NationalAwardOrderingViewModel viewModel)
        {
            var bowlerAchievement = _builder.GetBowlerAchievement(viewModel);

            var response = _bowlerAchievementService.Save(bowlerAchievement);

            if (response.IsSuccessful)
            {
                if (View.ItemSaved != null)
                {
                    View.ItemSaved(this, new IdNameEventArgs(bowlerAchievement, bowlerAchievement.AchievementName));
                }
                View.Close();
            }
            else
            {
                // Messages are shown only for a failed save; on success the view is already
                // closed.
                ShowValidations(response);
            }
            return response;
        }

        /// <summary>
        /// Lets the builder set whether personalization is enabled on the bound model from the
        /// chosen top design; nothing is rebound here.
        /// </summary>
        public void TopDesignSelected()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.SetPersonalizationEnabled(viewModel);
        }

        /// <summary>
        /// Returns false when the award has no AwardData. View.BowlerAchievement and its
        /// NationalAward must be set, since both are dereferenced without checks.
        /// </summary>
        public bool IsAwardPersonlizable()
        {
            var isPersonalizable = false;

            if (View.BowlerAchievement.NationalAward.AwardData != null)
            {
                isPersonalizable = View.BowlerAchievement.NationalAward.AwardData.IsPersonalizable;
            }

            return isPersonalizable;

        }
    }
}
