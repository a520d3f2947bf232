/*
 * Maps zip codes between the ZipCode entity and the detail view model. State and country choices
 * are prepared through the base SetUpCountryStates with "Select State" and "Select Country"
 * prompts. Both GetViewModel overloads end in the id-based one, and GetModel rebuilds an entity
 * from the edited fields.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class ZipCodeDetailBuilder : ViewModelBuilder, IZipCodeDetailBuilder
    {
        private readonly IZipCodeService _zipCodeService;

        public ZipCodeDetailBuilder(ILookupService lookupService, ILocalAssociationService localAssociationService, IZipCodeService zipCodeService)
            : base(lookupService, localAssociationService)
        {
            _zipCodeService = zipCodeService;
        }
        public ZipCodeDetailViewModel GetViewModel(string zipCode)
        {
            // The literal 0 binds to the long overload rather than this string one. That yields an
            // empty model with prompts only, into which the given code is then placed.
            var viewModel = GetViewModel(0);
            viewModel.Code = zipCode;
            return viewModel;
        }

        public ZipCodeDetailViewModel GetViewModel(long zipCodeId)
        {
            var viewModel = new ZipCodeDetailViewModel();
            // Id 0 means a new zip code: nothing is loaded and no state or country is preselected.
            // Any other id loads the stored record and preselects its state and country.
            if (zipCodeId != 0)
            {
                var model = _zipCodeService.Get(zipCodeId, true);

                viewModel.Id = model.Id;
                viewModel.Code = model.Code;
                viewModel.City = model.City;
                viewModel.AreaCode = model.AreaCode;
                SetUpCountryStates(viewModel, model.State, model.Country, "Select State", "Select Country");
            }
            else
            {
                SetUpCountryStates(viewModel, null, null, "Select State", "Select Country");
            }
            return viewModel;
        }

        public ZipCode GetModel(ZipCodeDetailViewModel viewModel)
        {
            // AreaCode is read back from the view model, as filled by GetViewModel.
            return new ZipCode
                   {
                       Id = viewModel.Id,
                       AreaCode = viewModel.AreaCode,
                       City = viewModel.City,
                       Code = viewModel.Code,
                       Country = viewModel.Country,
                       State = viewModel.State
                   };
        }
    }
}
