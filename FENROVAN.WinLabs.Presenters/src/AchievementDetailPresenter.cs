/*
 * Loads an achievement into a view model through the builder, using the id and local flag that the
 * view exposes, and saves edits back through the achievement service. The inherited
 * SavingPresenter drives this flow and reaches the view through GetView. View must therefore be
 * assigned before the base class asks for bindings or saves.
 */
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class AchievementDetailPresenter : SavingPresenter<AchievementDetailViewModel>
    {
        private readonly IAchievementDetailBuilder _builder;
        private readonly IAchievementService _achievementService;
        public AchievementDetailPresenter(IAchievementDetailBuilder builder, IAchievementService achievementService)
        {
            _builder = builder;
            _achievementService = achievementService;
        }

        /// <summary>
        /// Set by the caller; every override below reads it.
        /// </summary>
        public IAchievementDetailView View { get; set; }

        protected override AchievementDetailViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.AchievementId, View.IsLocal);
        }

        protected override IBindingValidatingView<AchievementDetailViewModel> GetView()
        {
            return View;
        }

        protected override BaseResponse SaveViewModel(AchievementDetailViewModel viewModel)
        {
            var achievement = _builder.GetAchievement(viewModel);
            var response = _achievementService.Save(achievement);
            // Only on success is the service-assigned Id copied into both the entity and the view
            // model, the ItemSaved handler told, and the view closed. On failure the view stays
            // open, and the response is returned either way.
            if (response.IsSuccessful)
            {
                achievement.Id = response.Payload.Id;
                viewModel.AchievementId = achievement.Id;
                if (View.ItemSaved != null)
                {
                    var args = new AchievementSavedEventArgs();
                    args.Achievement = achievement;
                    View.ItemSaved(this, args);
                }
                View.Close();
            }
            return response;
        }
    }
}
