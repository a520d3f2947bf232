/*
 * Edits and saves the high-score details of a bowler achievement. GetViewModelBindings builds the
 * model from the view's achievement and fills the manufacturer combo. When saving,
 * BeforeSaveAction copies the combo choice into MakeOfBall, Validate requires it, and
 * SaveViewModel rebuilds the achievement and saves it through the achievement service. An
 * association search can also set the home association on the bound model.
 */
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement
{
    public class HighScoreInfoPresenter : SavingPresenter<HighScoreInfoViewModel>
    {
        private readonly IHighScoreInfoBuilder _builder;
        private readonly IBowlerAchievementService _bowlerAchievementService;

        public HighScoreInfoPresenter(IHighScoreInfoBuilder builder, IBowlerAchievementService bowlerAchievementService)
        {
            _builder = builder;
            _bowlerAchievementService = bowlerAchievementService;
        }

        public IHighScoreInfoView View { get; set; }

        protected override HighScoreInfoViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.BowlerAchievement);
            // The combo shows manufacturer names only, and the stored make is preselected by that
            // name.
            View.BallManufacturers = viewModel.BallManufacturers.Select(x=>x.Name).ToList();
            View.SelectedBallManufacturer = viewModel.MakeOfBall;
            return viewModel;
        }

        protected override IBindingValidatingView<HighScoreInfoViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Copies the combo choice into the model before validation, since the combo is not
        /// data-bound.
        /// </summary>
        protected override bool BeforeSaveAction(HighScoreInfoViewModel viewModel)
        {
            // The base result is discarded, so this override always returns true and never stops
            // the save itself.
            base.BeforeSaveAction(viewModel);
            viewModel.MakeOfBall = View.SelectedBallManufacturer;
            return true;
        }

        protected override bool Validate(HighScoreInfoViewModel viewModel)
        {
            // An empty or null make blocks the save. Whitespace alone is not caught here.
            if (string.IsNullOrEmpty(viewModel.MakeOfBall))
            {
                View.SendMessage("The ball manufacturer is required");
                return false;
            }
            // Once a make is present, the base class checks decide the outcome.
            return base.Validate(viewModel);
        }

        protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse SaveViewModel(HighScoreInfoViewModel viewModel)
        {
            var bowlerAchievement = _builder.GetBowlerAchievement(viewModel);

            var response = _bowlerAchievementService.Save(bowlerAchievement);

            // On success, ItemSaved gets the achievement and its name, then the dialog closes. A
            // failed response goes back to the caller with the dialog still open, and no
            // validations are shown here.
            if (response.IsSuccessful)
            {
                if (View.ItemSaved != null)
                {
                    View.ItemSaved(this, new IdNameEventArgs(bowlerAchievement, bowlerAchievement.AchievementName));
                }
                View.Close();
            }
            return response;
        }

        /// <summary>
        /// A selection that is not an Association is ignored. A missing NationalId is passed on as
        /// 0.
        /// </summary>
        public void SearchForAssociation(IAssociationSearchView searchView)
        {
            // A new handler is added on each call, so reusing one search view would run the
            // handler once per earlier call for a single pick.
            searchView.ItemSelected += (sender, args) =>
                                           {
                                               var viewModel = View.BindingView.GetBoundViewModel();

                                               var association = args.Entity as Association;
                                               if (association != null)
                                               {
                                                   _builder.SetupHomeAssociation(association.NationalId.GetValueOrDefault(), viewModel);
                                                   // Rebinding makes the controls show whatever the
                                                   // builder changed on the bound model.
                                                   View.BindingView.Bind(viewModel);
                                               }
                                           };
            searchView.ShowDialog(View);
        }
    }

}
