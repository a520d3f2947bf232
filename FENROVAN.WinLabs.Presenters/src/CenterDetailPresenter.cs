using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Presenter for the "Center" tab of the center manager: loads a center (or a blank one when
    /// the view has no center id), saves it, deletes it and fills the address from a zip code
    /// lookup. Saves and deletes are announced through the view's ItemSaved and ItemDeleted.
    /// </summary>
    public class CenterDetailPresenter : SavingPresenter<CenterDetailViewModel>
    {
        private readonly ICenterDetailBuilder _builder;
        private readonly ICenterService _centerService;

        public ICenterDetailView View { get; set; }

        public CenterDetailPresenter(ICenterDetailBuilder builder, ICenterService centerService)
        {
            _builder = builder;
            _centerService = centerService;
        }

        /// <summary>
        /// Load runs again on every reload of the tab, so the zip handler is taken off before it
        /// is put on, keeping a single subscription.
        /// </summary>
        protected override CenterDetailViewModel GetViewModelBindings()
        {
            View.ZipCodeText.ZipCodeSelected -= ZipCodeSelected;
            View.ZipCodeText.ZipCodeSelected += ZipCodeSelected;

            return _builder.GetViewModel(View.CenterId);
        }

        protected override IBindingValidatingView<CenterDetailViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// A center saved for the first time takes the stored id, so the view and its listeners
        /// go on with the saved center.
        /// </summary>
        protected override BaseResponse SaveViewModel(CenterDetailViewModel viewModel)
        {
            Center center = _builder.GetModel(viewModel);
            SaveResponse response = _centerService.Save(center);

            if (response.IsSuccessful)
            {
                if (response.Payload != null)
                {
                    center.Id = response.Payload.Id;
                }
                viewModel.Id = center.Id;
                View.CenterId = center.Id;

                if (View.ItemSaved != null)
                {
                    View.ItemSaved(this, new CenterSavedEventArgs { Center = center });
                }
            }

            return response;
        }

        /// <summary>
        /// Deletes the loaded center after the user confirms. The service refuses centers that
        /// still have active leagues or tournament squads; its messages are shown then.
        /// </summary>
        public void Delete()
        {
            if (!View.CenterId.HasValue)
            {
                return;
            }

            Center center = _centerService.Get(View.CenterId.Value, true);
            if (center == null)
            {
                return;
            }

            string message = string.Format("Are you sure that you want to remove the center {0}? This action is permanent.", center.Name);
            if (!View.AskYesNoQuestion(message, true))
            {
                return;
            }

            DeleteResponse response = _centerService.Delete(center);
            ShowValidations(response);

            if (response.IsSuccessful)
            {
                // Nothing is left to edit, so unsaved-change checks must not stop the close.
                if (BaseBoundViewModel != null)
                {
                    BaseBoundViewModel.ResetDirtyStatus();
                }
                View.RemoveChangedPresenter(this);

                if (View.ItemDeleted != null)
                {
                    View.ItemDeleted(this, new CenterSavedEventArgs { Center = center });
                }
                View.Close();
            }
        }

        private void ZipCodeSelected(object sender, ZipCodeEventArgs args)
        {
            CenterDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateViewModelFrom(viewModel, args);
            View.BindingView.Bind(viewModel);
        }
    }
}
