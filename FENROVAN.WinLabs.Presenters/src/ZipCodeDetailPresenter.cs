/*
 * Loads, saves and closes the zip code edit dialog. The view model is fetched by code when the
 * view supplies one, otherwise by numeric id; on save it is mapped to a model and sent to the zip
 * code service. View must be set before use, since every override reads it.
 */
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Validation;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters
{
    public class ZipCodeDetailPresenter : SavingPresenter<ZipCodeDetailViewModel>
    {
        private readonly IZipCodeDetailBuilder _builder;
        private readonly IZipCodeService _zipCodeService;

        public ZipCodeDetailPresenter(IZipCodeDetailBuilder builder, IZipCodeService zipCodeService)
        {
            _builder = builder;
            _zipCodeService = zipCodeService;
        }

        public IZipCodeDetailView View { get; set; }

        protected override ZipCodeDetailViewModel GetViewModelBindings()
        {
            // Code wins: a blank or null View.ZipCode falls back to View.ZipCodeId.
            return string.IsNullOrEmpty(View.ZipCode) ? _builder.GetViewModel(View.ZipCodeId) : _builder.GetViewModel(View.ZipCode);
        }

        protected override IBindingValidatingView<ZipCodeDetailViewModel> GetView()
        {
            return View;
        }

        protected override bool Validate(ZipCodeDetailViewModel viewModel)
        {
            // Adds no presenter-level checks; every view model passes here.
            return true;
        }

        protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse SaveViewModel(ZipCodeDetailViewModel viewModel)
        {
            var zipCodeModel = _builder.GetModel(viewModel);
            var response = _zipCodeService.Save(zipCodeModel);
            // On success, ItemSaved (if anyone subscribed) receives the view model's values, then
            // the dialog closes; a failed response is returned without closing the dialog.
            if (response.IsSuccessful)
            {
                if (View.ItemSaved != null)
                {
                    var args = new ZipCodeEventArgs
                        {
                            Id = viewModel.Id,
                            Code = viewModel.Code,
                            City = viewModel.City,
                            State = viewModel.State,
                            Country = viewModel.Country
                        };
                    View.ItemSaved(this, args);
                }
                View.Close();
            }
            return response;
        }
    }
}
