/*
 * Shared helpers for view model builders: result-count text for searches, and the state and
 * country fields of an address view model. The lookup and association services are set only by the
 * two-argument constructor. SetUpCountryStates therefore needs that constructor, because the
 * parameterless one leaves both services null.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;

namespace FENROVAN.WinLabs.Presenters.Builders
{
	public abstract class ViewModelBuilder
    {
        private const string _defaultState = "Select State";
        protected ILookupService _lookupService;
        protected ILocalAssociationService _localAssociationService;

        protected ViewModelBuilder() { }

        protected ViewModelBuilder(ILookupService lookupService, ILocalAssociationService localAssociationService)
        {
            _lookupService = lookupService;
            _localAssociationService = localAssociationService;
        }

        public string GetResultsCount(string searchTypeName, int count)
        {
            // The plural is formed by appending s, so "League" with 3 gives "Search returned 3
            // Leagues"; for irregular plurals pass both forms to the other overload.
            string pluralText = searchTypeName + "s";
            return GetResultsCount(count, pluralText, searchTypeName);
        }

        public string GetResultsCount(int count, string pluralSearchTypeName, string singleSearchTypeName)
        {
            string text;
            // Only a count of exactly 1 uses the singular; zero and negative counts use the
            // plural.
            if (count == 1)
            {
                text = string.Format("Search returned {0} {1}", count, singleSearchTypeName);
            }
            else
            {
                text = string.Format("Search returned {0} {1}", count, pluralSearchTypeName);
            }

            return text;
        }

        public void SetUpCountryStates(ICountryStateViewModel viewModel, string state, string country, string defaultState = _defaultState, string defaultCountry = "Select Country")
        {
            viewModel.States = _lookupService.GetStates(defaultState);
            viewModel.Countries = _lookupService.GetCountryCodes(defaultCountry);

            if (string.IsNullOrEmpty(state))
            {
                viewModel.State = "";
            }
            else
            {
                viewModel.State = state;
            }
            // When the lists are built with the all-countries placeholder, the country is cleared
            // even if a country was passed in.
            if (defaultCountry == Country.AllCountries.Name)
            {
                viewModel.Country = "";
            }
            else
            {
                if (string.IsNullOrEmpty(country))
                {
                    // With no country given, the association's default country is used, or an
                    // empty string when no options are stored.
                    LocalAssociationOptions options = _localAssociationService.GetOptions();
                    if (options != null)
                    {
                        viewModel.Country = options.DefaultCountry;
                    }
                    else
                    {
                        viewModel.Country = "";
                    }

                }
                else
                {
                    viewModel.Country = country;
                }
            }
        }

        public static bool ShouldShowStateList(string country)
        {
            // Returns true for the USA code and for a null or empty country, and false for any
            // other code.
            if (country != Country.USA.Code && !string.IsNullOrEmpty(country))
            {
                return false;
            }

            return true;
        }
    }
}
