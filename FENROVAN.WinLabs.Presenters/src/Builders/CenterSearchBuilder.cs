/*
 * Provides the center search screen: an empty filter form, and the filtered list of centers.
 * GetCenters fetches every center from the service and narrows the list in memory, applying each
 * filter only when its field is filled in. Traveling, youth and hidden centers are left out unless
 * the caller or the form asks for them.
 */
namespace FENROVAN.WinLabs.Presenters.Builders
{
    #region Namespaces

    using System.Collections.Generic;
    using System.Linq;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.ViewModels;

    #endregion Namespaces

    public class CenterSearchBuilder : ViewModelBuilder, ICenterSearchBuilder
    {
        #region Class Variables

        private readonly ICenterService _centerService;
        /// <summary>
        /// Names of the "all" entries, used as the placeholder texts for the state and country
        /// dropdowns.
        /// </summary>
        private readonly string DefaultState = State.AllStates.Name;
        private readonly string DefaultCountry = FENROVAN.WinLABS.Entities.Country.AllCountries.Name;

        #endregion Class Variables

        #region Constructor

        public CenterSearchBuilder(ILookupService lookupService, ILocalAssociationService localAssociationService, ICenterService centerService)
        {
            _centerService = centerService;
            // These fields are not declared here, so they belong to ViewModelBuilder; this
            // constructor sets them directly instead of calling a base constructor.
            _lookupService = lookupService;
            _localAssociationService = localAssociationService;
        }

        #endregion Constructor

        public CenterSearchViewModel GetViewModel()
        {
            CenterSearchViewModel viewModel = new CenterSearchViewModel();
            SetUpCountryStates(viewModel, null, null, DefaultState, DefaultCountry);

            return viewModel;
        }

        public SortableBindingList<Center> GetCenters(CenterSearchViewModel viewModel, bool includeTraveling = false, bool includeYouth = false)
        {  
            IEnumerable<Center> list = _centerService.Get();

            if (!string.IsNullOrEmpty(viewModel.Name))
                list = list.Where(t => t.Name.ToLower().StartsWith(viewModel.Name.Trim().ToLower()));

            if (viewModel.CertificationNumber.HasValue)
                list = list.Where(t => t.CertificationNo.ToString().ToLower().StartsWith(viewModel.CertificationNumber.Value.ToString()));

            if (!string.IsNullOrEmpty(viewModel.State))
                list = list.Where(c => c.State == viewModel.State);

            // The "all countries" entry means no country filter.
            if (!string.IsNullOrEmpty(viewModel.Country) && viewModel.Country != FENROVAN.WinLABS.Entities.Country.AllCountries.Name)
                list = list.Where(c => c.Country == viewModel.Country);

            if (!includeTraveling)
                list = list.Where(x => !x.IsTraveling);

            if (!includeYouth)
                list = list.Where(x => !x.IsYouth);

            if (!viewModel.ShowHiddenCenters)
                list = list.Where(c => !c.IsHidden);

            return new SortableBindingList<Center>(list);
        }
    }
}
