/*
 * Serves countries and states from the cache service, loading each list from its provider only
 * when the cache has none, and filters states by country id or by country code.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
namespace FENROVAN.WinLABS.Business
{
    public class CountryStateService : BaseService, ICountryStateService
    {
        private readonly ICacheService _cacheService;
        private readonly ICountryProvider _countryProvider;
        private readonly IStateProvider _stateProvider;

        public CountryStateService(IConfiguration config, ICacheService cacheService, ICountryProvider countryProvider, IStateProvider stateProvider)
            : base(config)
        {
            _cacheService = cacheService;
            _countryProvider = countryProvider;
            _stateProvider = stateProvider;
        }

        public List<Country> GetCountries()
        {
            // The cache is keyed by list type, so every caller shares one country list, and a null
            // from the cache triggers the load.
            var list = _cacheService.GetFromCache<List<Country>>();
            if (list == null)
            {
                list = _countryProvider.Get();
                _cacheService.AddToCache(list);
            }
            return list;
        }

        public List<State> GetStates()
        {
            var list = _cacheService.GetFromCache<List<State>>();
            if (list == null)
            {
                list = _stateProvider.Get();
                _cacheService.AddToCache(list);
            }
            return list;
        }


        public List<State> GetStatesByCountry(long countryId)
        {
            return GetStates().Where(x => x.CountryId == countryId).ToList();
        }


        public List<State> GetStatesByCountryCode(string countryCode)
        {
            // Codes are compared case-sensitively. An unknown code returns every state rather than
            // an empty list.
            var country = GetCountries().FirstOrDefault(x => x.Code == countryCode);
            if (country != null)
                return GetStatesByCountry(country.Id);
            return GetStates();
        }


    }
}
