/*
 * Declares read-only lookups for countries and states. States can be listed in full, by country id
 * or by country code string.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ICountryStateService
    {
        List<Country> GetCountries();
        List<State> GetStates();
        List<State> GetStatesByCountry(long countryId);
        List<State> GetStatesByCountryCode(string countryCode);
    }
}
