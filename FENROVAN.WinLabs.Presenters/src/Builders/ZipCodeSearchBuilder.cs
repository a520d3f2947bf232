/*
 * Backs zip code searching. GetViewModel prepares state and country choices with prompts, and
 * GetZipCodes filters every zip code from the service into a sortable list. CreateArguments copies
 * a chosen row into ZipCodeEventArgs for handlers.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class ZipCodeSearchBuilder : ViewModelBuilder, IZipCodeSearchBuilder
    {
        private readonly IZipCodeService _service;

        public ZipCodeSearchBuilder(ILookupService lookupService, ILocalAssociationService localAssociationService, IZipCodeService service)
            : base(lookupService, localAssociationService)
        {
            _service = service;
        }

        public ZipCodeSearchViewModel GetViewModel()
        {
            var viewModel = new ZipCodeSearchViewModel();

            SetUpCountryStates(viewModel, null, null, "Select State", "Select Country");

            return viewModel;
        }

        public SortableBindingList<ZipCode> GetZipCodes(string code, string state, string country)
        {
            // Every zip code is loaded and sorted by code before filtering. The filters below then
            // narrow that in-memory list and keep its order.
            var zipCodeList = _service.Get().OrderBy(z => z.Code).AsQueryable();

            // Code matches as a case-insensitive prefix after trimming, so " 12" finds 12345.
            // State and country must match exactly, and an empty filter is skipped.
            if (!string.IsNullOrEmpty(code))
            {
                code = code.Trim();
                zipCodeList = zipCodeList.Where(z => z.Code.ToLower().StartsWith(code.ToLower()));
            }
            if (!string.IsNullOrEmpty(state))
            {
                zipCodeList = zipCodeList.Where(z => z.State == state);
            }
            if (!string.IsNullOrEmpty(country))
            {
                zipCodeList = zipCodeList.Where(z => z.Country == country);
            }

            // City names are rewritten in place on the returned entities, so NEW YORK becomes New
            // York.
            foreach (var zip in zipCodeList)
            {
                zip.City = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(zip.City.ToLower());
            }

            return new SortableBindingList<ZipCode>(zipCodeList);
        }

        public ZipCodeEventArgs CreateArguments(ZipCode selectedZipCode)
        {
            return new ZipCodeEventArgs
            {
                Id = selectedZipCode.Id,
                Code = selectedZipCode.Code,
                City = selectedZipCode.City,
                State = selectedZipCode.State,
                Country = selectedZipCode.Country
            };
        }
    }
}
